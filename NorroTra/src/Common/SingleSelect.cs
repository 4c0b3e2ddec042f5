/*
 * Three toggle buttons beside a label record a choice by their back color: a button whose color
 * differs from the Undetermined color counts as selected. Clicks recolor the buttons and then
 * raise OnButtonClicked and OnValueChanged, while SetValue recolors them from a stored value
 * without raising either event. GetValue reads the selection back from the colors, and IsNormal
 * compares it with the buttons flagged as normal, so color is the only state these methods share.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ZendeTor;
using CydeVo;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public partial class SingleSelect : UserControl
    {
        public SingleSelect()
        {
            InitializeComponent();
            this.btn1.Click += Button1_Click;
            this.btn2.Click += Button2_Click;
            this.btn3.Click += Button3_Click;
        }

        public event EventHandler<TextEventArgs> OnButtonClicked;
        public event EventHandler OnValueChanged;
        public bool Button1Normal { get; set; }
        public bool Button2Normal { get; set; }
        public bool Button3Normal { get; set; }
        public string NormalValue { get; set; }
        public string LabelText
        {
            get
            {
                return this.Label1.Text;
            }
            set
            {
                this.Label1.Text = value;
            }
        }
        public string ButtonLabel1
        {
            get { return this.btn1.Text; }
            set { this.btn1.Text = value; }
        }
        public string ButtonLabel2
        {
            get { return this.btn2.Text; }
            set { this.btn2.Text = value; }
        }
        public string ButtonLabel3
        {
            get { return this.btn3.Text; }
            set { this.btn3.Text = value; }
        }
        public bool ButtonVisible1
        {
            get { return this.btn1.Visible; }
            set { this.btn1.Visible = value; }
        }
        public bool ButtonVisible2
        {
            get { return this.btn2.Visible; }
            set { this.btn2.Visible = value; }
        }
        public bool ButtonVisible3
        {
            get { return this.btn3.Visible; }
            set { this.btn3.Visible = value; }
        }
        public int Button1Width
        {
            get { return this.btn1.Width; }
            set { this.btn1.Width = value; }
        }
        public int Button2Width
        {
            get { return this.btn2.Width; }
            set { this.btn2.Width = value; }
        }
        public int Button3Width
        {
            get { return this.btn3.Width; }
            set { this.btn3.Width = value; }
        }
        /// <summary>
        /// Collects the text of every control whose runtime type name is exactly UltraButton and
        /// whose back color is not the Undetermined color; Label1 is an UltraLabel and is skipped.
        /// With nothing selected the list is empty when it goes to AddCommas.
        /// </summary>
        public string GetValue()
        {
            var values = new List<string>();
            foreach (Control c in Controls)
            {
                if (c.GetType().Name == "UltraButton" &&
                    ((UltraButton)c).GetBackColor() != Methods.WnlColor(WnlType.Undetermined))
                {
                    values.Add(c.Text);
                }
            }
            return values.AddCommas();
        }
        /// <summary>
        /// Resets all three buttons to Undetermined first so that buttons absent from value lose
        /// any earlier color, then colors each button whose text is in the split value: Normal when
        /// the text equals NormalValue, Abnormal otherwise. No event is raised.
        /// </summary>
        public void SetValue(string value)
        {
            var selected_values = value.RemoveCommas();
            btn1.SetWnlColor(WnlType.Undetermined);
            btn2.SetWnlColor(WnlType.Undetermined);
            btn3.SetWnlColor(WnlType.Undetermined);
            foreach (Control c in Controls)
            {
                if (c.GetType().Name == "UltraButton" && selected_values.Contains(c.Text))
                {
                    if (c.Text == NormalValue)
                    {
                        ((UltraButton)c).SetWnlColor(WnlType.Normal);
                    }
                    else
                    {
                        ((UltraButton)c).SetWnlColor(WnlType.Abnormal);
                    }
                }
            }
        }
        /// <summary>
        /// An empty selection counts as normal. Otherwise the whole GetValue string must equal the
        /// text of a button whose ButtonNNormal flag is set; these flags are independent of
        /// NormalValue, which only SetValue uses.
        /// </summary>
        public bool IsNormal()
        {
            if (this.GetValue().Length == 0) return true;
            if (Button1Normal && btn1.Text == this.GetValue()) return true;
            if (Button2Normal && btn2.Text == this.GetValue()) return true;
            if (Button3Normal && btn3.Text == this.GetValue()) return true;
            return false;
        }
        /// <summary>
        /// Clicking a colored btn1 resets it to Undetermined; clicking an uncolored one sets it
        /// Normal and resets btn2 and btn3, so selecting btn1 leaves it the only colored button.
        /// Both events fire after the recolor, on selection and deselection alike, so handlers
        /// calling GetValue see the new state.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (btn1.GetBackColor() != Methods.WnlColor(WnlType.Undetermined))
            {
                btn1.SetWnlColor(WnlType.Undetermined);
            }
            else
            {
                btn1.SetWnlColor(WnlType.Normal);
                btn2.SetWnlColor(WnlType.Undetermined);
                btn3.SetWnlColor(WnlType.Undetermined);
            }
            OnButtonClicked?.Invoke(this, new TextEventArgs(((Control)sender).Text));
            OnValueChanged?.Invoke(this, System.EventArgs.Empty);
        }
        /// <summary>
        /// Selecting btn2 resets only btn1 and leaves btn3 as it was, so btn2 and btn3 can both be
        /// colored Abnormal at once.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (btn2.GetBackColor() != Methods.WnlColor(WnlType.Undetermined))
            {
                btn2.SetWnlColor(WnlType.Undetermined);
            }
            else
            {
                btn1.SetWnlColor(WnlType.Undetermined);
                btn2.SetWnlColor(WnlType.Abnormal);
            }
            OnButtonClicked?.Invoke(this, new TextEventArgs(((Control)sender).Text));
            OnValueChanged?.Invoke(this, System.EventArgs.Empty);
        }
        private void Button3_Click(object sender, EventArgs e)
        {
            if (btn3.GetBackColor() != Methods.WnlColor(WnlType.Undetermined))
            {
                btn3.SetWnlColor(WnlType.Undetermined);
            }
            else
            {
                btn1.SetWnlColor(WnlType.Undetermined);
                btn3.SetWnlColor(WnlType.Abnormal);
            }
            OnButtonClicked?.Invoke(this, new TextEventArgs(((Control)sender).Text));
            OnValueChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
