/*
 * Shows an HTML text in an embedded editor and tracks whether it differs from the last loaded or
 * saved copy. The editor's own Save button and the panel's Save button both raise OnSave, and the
 * handler is expected to call Saved so that Changed turns false. Initialize chooses which panel
 * buttons are shown and whether the text can be edited. ShowBasicTools can later make the text
 * editable as well.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Html
{
    /// <summary>
    /// Shows an HTML text, read-only unless the basic tools are shown; then it can be edited and
    /// saved through the editor's Save button (OnSave).
    /// </summary>
    public partial class HtmlOnlyView : UserControl
    {
        public HtmlOnlyView()
        {
            InitializeComponent();
            // Both Save buttons go to the same handler, so a listener cannot tell which one was
            // pressed.
            HtmlEditor.BtnSave.Click += SaveTool_Click;
            SaveButton.Click += SaveTool_Click;
            PrintButton.Click += PrintButton_Click;
            CloseButton.Click += CloseButton_Click;
        }

        /// <summary>
        /// Carries no data; the handler reads BodyHtml itself.
        /// </summary>
        public event EventHandler OnSave;

        public string BodyHtml
        {
            get { return HtmlEditor.BodyHtml; }
        }

        /// <summary>True while the text differs from what was last loaded or saved.</summary>
        public bool Changed
        {
            // A plain string comparison against SavedHtml; before any LoadHtml or Saved call, it
            // is compared with the initial value.
            get { return HtmlEditor.BodyHtml != SavedHtml; }
        }

        private string SavedHtml { get; set; } = "";

        public void Initialize()
        {
            // All panel buttons are hidden and the text is read-only.
            Initialize(false, false, false, false);
        }

        public void Initialize(bool showSave, bool showPrint, bool showClose, bool allowEdit)
        {
            SaveButton.Visible = showSave;
            PrintButton.Visible = showPrint;
            CloseButton.Visible = showClose;
            // When no button is shown, the panel is hidden and the editor fills the whole control.
            ButtonPanel.Visible = showSave || showPrint || showClose;
            SetEditable(allowEdit);
            // This call only hides Toolbar1, because a false argument never reaches SetEditable,
            // so the allowEdit choice from the line above stands.
            ShowBasicTools(false);
        }

        /// <summary>The editor's toolbars, with Save; showing them makes the text editable.</summary>
        public void ShowBasicTools(bool show)
        {
            HtmlEditor.Toolbar1.Visible = show;
            HtmlEditor.Toolbar2.Visible = false;
            HtmlEditor.ToolbarFooter.Visible = false;
            // Hiding the tools does not make the text read-only again.
            if (show)
                SetEditable(true);
        }

        public void LoadHtml(string html)
        {
            HtmlEditor.BodyHtml = html ?? "";
            // The text is read back from the editor rather than taken from html, so Changed
            // compares the editor's text with what the editor held right after loading.
            SavedHtml = HtmlEditor.BodyHtml;
        }

        /// <summary>Takes the current text as saved.</summary>
        public void Saved()
        {
            SavedHtml = HtmlEditor.BodyHtml;
        }

        private void SetEditable(bool editable)
        {
            // Only TextBox controls directly inside the editor are switched.
            foreach (var t in HtmlEditor.Controls.OfType<TextBox>())
                t.ReadOnly = !editable;
        }

        private void SaveTool_Click(object sender, EventArgs e)
        {
            OnSave?.Invoke(this, EventArgs.Empty);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            HtmlEditor.BtnPrint.PerformClick();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Does nothing when the view is not on a form.
            ParentForm?.Close();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.PrintButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HtmlEditor
            // 
            this.HtmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor.Name = "HtmlEditor";
            this.HtmlEditor.TabIndex = 0;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CloseButton);
            this.ButtonPanel.Controls.Add(this.PrintButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Height = 36;
            this.ButtonPanel.Name = "ButtonPanel";
            // 
            // CloseButton
            // 
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(90, 28);
            this.CloseButton.Text = "Close";
            // 
            // PrintButton
            // 
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(90, 28);
            this.PrintButton.Text = "Print";
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 28);
            this.SaveButton.Text = "Save";
            // 
            // HtmlOnlyView
            // 
            this.Controls.Add(this.HtmlEditor);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "HtmlOnlyView";
            this.Size = new System.Drawing.Size(700, 500);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor;
        /// <summary>
        /// The panel flows right to left, so Close, added first, sits at the right edge, with Print
        /// and Save to its left.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.Misc.UltraButton PrintButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;

        #endregion
    }
}
