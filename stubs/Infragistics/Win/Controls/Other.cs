// Stand-in for smaller parts of the control suite that no registry serves: the form manager and
// its dock areas (Infragistics.Win.UltraWinForm), tabbed MDI (UltraWinTabbedMdi), spell checker
// (UltraWinSpellChecker), print document (Printing), calculator (UltraWinEditors.UltraWinCalc),
// scroll bar settings (UltraWinScrollBar), the formatted-text font dialog (SupportDialogs),
// application styling (AppStyling) and the calc-engine types (CalcEngine). Each does the plain
// Windows Forms thing: the form manager sets the form's caption, tabbed MDI shows each MDI child
// filling the MDI area, the spell checker offers the text for correction in a dialog.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win
{
    /// <summary>How a grid header's text is turned (degrees) and flows.</summary>
    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            Degrees = degrees;
            FlowDirection = flowDirection;
        }

        public int Degrees { get; }
        public TextFlowDirection FlowDirection { get; }
    }
}

namespace Infragistics.Win.UltraWinForm
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public class CaptionButtonAppearances
    {
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class CaptionButtonsAppearances
    {
        public CaptionButtonAppearances DefaultButtonAppearances { get; } = new CaptionButtonAppearances();
    }

    public class FormStyleSettings
    {
        private readonly UltraFormManager owner;
        private string caption;
        internal FormStyleSettings(UltraFormManager owner) { this.owner = owner; }

        /// <summary>The form's caption; set on the managed form.</summary>
        public string Caption
        {
            get { return caption; }
            // Setting the caption only changes the managed form's Text here. The suite's form
            // manager draws its own styled caption area, and this stub never draws one.
            set { caption = value; if (owner.Form != null && value != null) owner.Form.Text = value; }
        }

        public Appearance CaptionAreaAppearance { get; set; } = new Appearance();
        public CaptionButtonsAppearances CaptionButtonsAppearances { get; } = new CaptionButtonsAppearances();
    }

    public class UltraFormManager : Component, ISupportInitialize
    {
        private Form form;

        public UltraFormManager() { FormStyleSettings = new FormStyleSettings(this); }
        public UltraFormManager(IContainer container) : this() { container?.Add(this); }

        public Form Form
        {
            get { return form; }
            set { form = value; if (form != null && FormStyleSettings.Caption != null) form.Text = FormStyleSettings.Caption; }
        }

        public FormStyleSettings FormStyleSettings { get; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An edge area of a managed form; an empty strip here.</summary>
    public class UltraFormDockArea : Control
    {
        private DockedPosition dockedPosition;

        /// <summary>
        /// The dock area is kept at zero size here, so it takes no room and draws nothing. The
        /// suite's dock areas draw the managed form's styled caption bar and borders.
        /// </summary>
        public UltraFormDockArea() { Size = Size.Empty; }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
                Size = Size.Empty;
            }
        }

        public UltraFormManager FormManager { get; set; }
        public int InitialResizeAreaExtent { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiTabDragStyle { None, WithinGroup, WithinAndAcrossGroups }
    public enum MdiTabCloseAction { Default, Close, Hide, None }

    public class MdiTab
    {
        internal MdiTab(Form form) { Form = form; }
        public Form Form { get; }
        public string Key { get { return Form?.Name; } }
        public string Text { get { return Form?.Text; } }
    }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }

    public class CancelableMdiTabEventArgs : CancelEventArgs
    {
        public CancelableMdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);
    public delegate void CancelableMdiTabEventHandler(object sender, CancelableMdiTabEventArgs e);

    public class MdiTabSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public MdiTabDragStyle AllowDrag { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public Appearance TabAppearance { get; set; } = new Appearance();
        public MdiTabCloseAction TabCloseAction { get; set; }
    }

    public class MdiTabGroupSettings
    {
        public Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
    }

    /// <summary>Each MDI child of MdiParent is a tab that fills the MDI area, as the tab shows it (and
    /// goes on filling it as the area is resized); TabClosing/TabClosed are raised as the children close.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;

        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public event MdiTabEventHandler TabClosed;
        public event CancelableMdiTabEventHandler TabClosing;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnChildActivate;
            }
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public string SettingsKey { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();

        private readonly HashSet<Form> watched = new HashSet<Form>();
        private MdiClient area;

        /// <summary>
        /// No tab strip is drawn here: each new child is only resized to fill the MDI client area.
        /// The suite's manager shows the MDI children as tabs.
        /// </summary>
        private void OnChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent?.ActiveMdiChild;
            if (child == null || !watched.Add(child)) return;
            if (area == null)
            {
                area = mdiParent.Controls.OfType<MdiClient>().First();
                area.Resize += (s, a) => { foreach (var form in watched) Fill(form); };
            }
            Fill(child);
            var tab = new MdiTab(child);
            child.FormClosing += (s, a) =>
            {
                var closing = new CancelableMdiTabEventArgs(tab);
                TabClosing?.Invoke(this, closing);
                if (closing.Cancel) a.Cancel = true;
            };
            child.FormClosed += (s, a) => { watched.Remove(child); TabClosed?.Invoke(this, new MdiTabEventArgs(tab)); };
        }

        private void Fill(Form child)
        {
            if (child.WindowState == FormWindowState.Normal) child.Bounds = new Rectangle(Point.Empty, area.ClientSize);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSpellChecker
{
    public class WordCorrectedEventArgs : EventArgs
    {
        public WordCorrectedEventArgs(string originalWord, string newWord) { OriginalWord = originalWord; NewWord = newWord; }
        public string OriginalWord { get; }
        public string NewWord { get; }
    }

    public delegate void WordCorrectedEventHandler(object sender, WordCorrectedEventArgs e);

    /// <summary>
    /// No dictionary ships here, so the check offers the control's whole text in a dialog for the
    /// user to correct; a change counts as a corrected word.
    /// </summary>
    public class UltraSpellChecker : Component, ISupportInitialize
    {
        public UltraSpellChecker() { }
        public UltraSpellChecker(IContainer container) { container?.Add(this); }

        public event WordCorrectedEventHandler WordCorrected;

        public Control ContainingControl { get; set; }
        public bool ShowDialogsModal { get; set; } = true;

        /// <summary>
        /// No dictionary is checked and no word is marked here. The control's whole text goes to a
        /// plain dialog, and one WordCorrected carries the whole old and new text. The suite's
        /// checker reports each corrected word separately.
        /// </summary>
        public void ShowSpellCheck(Control control)
        {
            if (control == null) return;
            using (var form = new Form { Text = "Spelling", Size = new Size(480, 320), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = control.Text };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(ContainingControl?.FindForm()) == DialogResult.OK && box.Text != control.Text)
                {
                    string old = control.Text;
                    control.Text = box.Text;
                    WordCorrected?.Invoke(this, new WordCorrectedEventArgs(old, box.Text));
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Printing
{
    public class UltraPrintDocument : PrintDocument
    {
        public UltraPrintDocument() { }
        public UltraPrintDocument(IContainer container) { container?.Add(this); }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollMode { Default, Immediate, Deferred, Continuous }
    public enum ScrollTipStyle { Default, Show, Hide }
}

namespace Infragistics.Win.UltraWinEditors.UltraWinCalc
{
    /// <summary>
    /// A text box that works out the arithmetic typed into it on Enter. As on a calculator, a
    /// number typed first, or after a result, replaces the value shown; an operator goes on from it.
    /// </summary>
    public class UltraCalculator : TextBox, ISupportInitialize
    {
        private bool shown = true;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The suite's calculator is a keypad of buttons; this stub is a bare text box whose
        /// expression DataTable.Compute works out on Enter.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (shown && (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '(')) Text = "";
            if (!char.IsControl(e.KeyChar)) shown = false;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Enter) return;
            try
            {
                object result = new System.Data.DataTable().Compute(Text, null);
                Text = Convert.ToString(result, System.Globalization.CultureInfo.CurrentCulture);
                SelectionStart = Text.Length;
                shown = true;
            }
            catch (Exception ex) when (ex is System.Data.EvaluateException || ex is System.Data.SyntaxErrorException) { }
            e.Handled = true;
        }
    }
}

namespace Infragistics.Win.SupportDialogs.FormattedTextEditor
{
    /// <summary>A font dialog with its parts named so callers can find and read them.</summary>
    public class FontDialog : Form
    {
        public FontDialog()
        {
            Text = "Font";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 250);
            var name = new UltraTextEditor { Name = "ufneName", Location = new Point(90, 12), Width = 210 };
            var size = new UltraComboEditor { Name = "cbSize", Location = new Point(90, 42), Width = 80 };
            foreach (int s in new[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36 }) size.Items.Add(s.ToString(), s.ToString());
            var group = new Infragistics.Win.Misc.UltraGroupBox { Name = "ugbEdit", Text = "Style", Location = new Point(12, 72), Size = new Size(296, 60) };
            group.Controls.Add(new UltraCheckEditor { Name = "chkBold", Text = "Bold", Location = new Point(10, 24), AutoSize = true });
            group.Controls.Add(new UltraCheckEditor { Name = "chkItalic", Text = "Italic", Location = new Point(100, 24), AutoSize = true });
            group.Controls.Add(new UltraCheckEditor { Name = "chkUnderline", Text = "Underline", Location = new Point(190, 24), AutoSize = true });
            var fore = new UltraColorPicker { Name = "cpForeColor", Location = new Point(90, 142), Width = 150 };
            var back = new UltraColorPicker { Name = "cpBackColor", Location = new Point(90, 172), Width = 150 };
            var backLabel = new Label { Name = "lblBackColor", Text = "Back color", Location = new Point(12, 175), AutoSize = true };
            var resetBack = new Button { Name = "btnResetFontBackColor", Text = "Reset", Location = new Point(246, 171), Width = 60 };
            resetBack.Click += (s, e) => back.Color = Color.Empty;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 212) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(232, 212) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Font", Location = new Point(12, 15), AutoSize = true }, name,
                new Label { Text = "Size", Location = new Point(12, 45), AutoSize = true }, size, group,
                new Label { Text = "Color", Location = new Point(12, 145), AutoSize = true }, fore, backLabel, back, resetBack, ok, cancel
            });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>Application styles: a style library is read and kept; controls keep their own look.</summary>
    public static class StyleManager
    {
        public static bool IsLoaded { get; private set; }

        public static void Load(Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            // The style library is read to its end and discarded here, so loading it changes no
            // control's look. The suite applies the loaded styles to its controls.
            using (var reader = new StreamReader(stream)) reader.ReadToEnd();
            IsLoaded = true;
        }

        public static void Load(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName)) Load(stream);
        }

        public static void Reset() { IsLoaded = false; }
    }
}

namespace Infragistics.Win.CalcEngine
{
    /// <summary>Something that holds a formula the calc engine works out.</summary>
    public interface IFormulaProvider
    {
    }

    /// <summary>A function a formula may call.</summary>
    public abstract class UltraCalcFunction
    {
    }
}
