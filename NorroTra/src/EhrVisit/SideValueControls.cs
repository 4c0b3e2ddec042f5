using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// The posture measurement controls: a row of side buttons and a value list, in the manner of
    /// NoneLeftRightDropdown. The side is kept as the buttons' back colour: the normal side shows
    /// the Normal colour, any other chosen side the Abnormal colour, and none chosen reads "".
    /// </summary>
    public class SideValueControl : UserControl
    {
        private readonly string NormalSide;
        private readonly List<UltraButton> Buttons = new List<UltraButton>();
        private UltraComboEditor ValueEditor;
        private bool Loading { get; set; }

        protected SideValueControl(string normalSide, params string[] sides)
        {
            NormalSide = normalSide;
            InitializeComponent(sides);
        }

        public event EventHandler OnValueChanged;
        public event EventHandler OnWnlSelected;

        /// <summary>
        /// "" is Undetermined, the normal side Normal, and any other side Abnormal.
        /// </summary>
        public WnlType Wnl_Type => GetSide() == "" ? WnlType.Undetermined : GetSide() == NormalSide ? WnlType.Normal : WnlType.Abnormal;

        public bool ValueVisible
        {
            get { return ValueEditor.Visible; }
            set { ValueEditor.Visible = value; }
        }

        public void Initialize(List<string> dropDownData)
        {
            ValueEditor.DataSource = dropDownData;
            ValueEditor.SelectedIndex = -1;
        }

        public string GetValue()
        {
            return ValueEditor.Text;
        }

        public void SetValue(string value)
        {
            Loading = true;
            ValueEditor.Text = value;
            Loading = false;
        }

        public string GetSide()
        {
            foreach (var b in Buttons)
                if (Methods.GetBackColor(b) != Methods.WnlColor(WnlType.Undetermined))
                    return b.Text;
            return "";
        }

        /// <summary>
        /// Resets every button, then marks the one whose text matches, ignoring case.
        /// </summary>
        public void SetSide(string value)
        {
            foreach (var b in Buttons)
            {
                var wnl = b.Text.ToLower() != value.ToLower() ? WnlType.Undetermined : b.Text == NormalSide ? WnlType.Normal : WnlType.Abnormal;
                Methods.SetBackColorAndUnderline(b, Methods.WnlColor(wnl));
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Clicking an unselected button selects it; clicking the selected one clears the side.
            var b = (UltraButton)sender;
            SetSide(Methods.GetBackColor(b) == Methods.WnlColor(WnlType.Undetermined) ? b.Text : "");
            OnWnlSelected?.Invoke(this, EventArgs.Empty);
            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ValueEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // A value does not fit the normal side, so the side is cleared to undetermined.
            if (GetValue().Length > 0 && NormalSide.Length > 0 && GetSide() == NormalSide)
                SetSide("");
            OnWnlSelected?.Invoke(this, EventArgs.Empty);
            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent(string[] sides)
        {
            SuspendLayout();
            int x = 4;
            foreach (var s in sides)
            {
                var b = new UltraButton
                {
                    Location = new Point(x, 4),
                    Name = s + "Button",
                    ShowFocusRect = false,
                    Size = new Size(s.Length > 2 ? 16 + s.Length * 9 : 30, 29),
                    TabIndex = Buttons.Count,
                    Text = s
                };
                b.Click += Button_Click;
                Buttons.Add(b);
                Controls.Add(b);
                x += b.Width + 6;
            }
            ValueEditor = new UltraComboEditor
            {
                Location = new Point(x, 5),
                Name = "ValueEditor",
                Size = new Size(70, 26),
                TabIndex = Buttons.Count
            };
            ValueEditor.ValueChanged += ValueEditor_ValueChanged;
            Controls.Add(ValueEditor);
            Name = GetType().Name;
            Size = new Size(x + 76, 35);
            ResumeLayout(false);
            SetSide("");
        }
    }

    /// <summary>None, left, right, anterior or posterior, with a measurement.</summary>
    public class LeftRightAntPost : SideValueControl
    {
        public LeftRightAntPost() : base("None", "None", "L", "R", "A", "P") { }
    }

    /// <summary>Left or right, with a measurement.</summary>
    public class LeftRightDropdown : SideValueControl
    {
        public LeftRightDropdown() : base("", "L", "R") { }
    }

    /// <summary>A measurement only, from the posture measurement list.</summary>
    public class LeftRightValue : SideValueControl
    {
        public LeftRightValue() : base("")
        {
            Initialize(Constants.PostureMeasureList);
        }
    }

    /// <summary>A finding's grade (Normal, Mild, Moderate, Severe), with a measurement.</summary>
    public class RenvatecValue : SideValueControl
    {
        public RenvatecValue() : base("Normal", "Normal", "Mild", "Moderate", "Severe") { }
    }

    /// <summary>
    /// A check box with a description. SetValue sets it quietly; a click raises ValueChanged
    /// with the new state.
    /// </summary>
    public class PryzmCheckBox : CheckBox
    {
        private bool Loading { get; set; }

        public new event EventHandler<ZendeTor.BoolEventArgs> ValueChanged;

        public string Description
        {
            get { return Text; }
            set { Text = value; }
        }

        public void SetValue(bool value)
        {
            Loading = true;
            Checked = value;
            Loading = false;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!Loading)
                ValueChanged?.Invoke(this, new ZendeTor.BoolEventArgs(Checked));
        }
    }
}
