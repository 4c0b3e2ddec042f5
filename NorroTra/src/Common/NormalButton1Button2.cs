/*
 * A row of three buttons that act as a single-choice selector: clicking an unselected button makes
 * its text the value and highlights it, and clicking the highlighted one clears the value.
 * Wnl_Type maps the value "normal" to Normal, any other text to Abnormal, and an empty value to
 * Undetermined. Assigning Value in code only repaints the buttons, while a click repaints and then
 * raises both events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public class NormalButton1Button2 : UserControl
    {
        private IContainer components;
        private UltraButton Button2;
        private UltraButton Button1;
        private UltraButton NormalButton;

        public NormalButton1Button2()
        {
            InitializeComponent();
            NormalButton.Click += Button_Click;
            Button1.Click += Button_Click;
            Button2.Click += Button_Click;
        }

        #region Events

        public event EventHandler OnValueChanged;
        public event EventHandler OnWnlSelected;

        #endregion

        public WnlType Wnl_Type
        {
            get
            {
                if (string.IsNullOrEmpty(_Value)) return WnlType.Undetermined;

                return _Value.ToLower() == "normal" ? WnlType.Normal : WnlType.Abnormal;
            }
        }

        public string Button1Text
        {
            get => Button1.Text;
            set => Button1.Text = value;
        }

        public string Button2Text
        {
            get => Button2.Text;
            set => Button2.Text = value;
        }

        #region Value

        public string Value
        {
            set
            {
                _Value = value;
                SetValue();
            }
            get => _Value;
        }

        private string _Value { get; set; }

        private void SetValue()
        {
            // Every button is first repainted with the Undetermined color, so the previous
            // highlight is cleared before the new one is applied.
            List<UltraButton> btns = new() { NormalButton, Button1, Button2 };
            foreach (UltraButton btn in btns)
            {
                Methods.SetBackColorAndUnderline(btn, Methods.WnlColor(WnlType.Undetermined));
            }

            if (string.IsNullOrEmpty(_Value)) return;

            foreach (UltraButton btn in btns)
            {
                // The match on the button's text ignores case, so setting Value to "PRONATED"
                // still highlights Button1.
                if (btn.Text.ToLower() != _Value.ToLower())
                {
                    continue;
                }

                if (_Value.ToLower() == "normal")
                {
                    Methods.SetBackColorAndUnderline(btn, Methods.WnlColor(WnlType.Normal));
                }
                else
                {
                    Methods.SetBackColorAndUnderline(btn, Methods.WnlColor(WnlType.Abnormal));
                }
            }

        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Selection state is read from the button's current color rather than from _Value. If
            // the button has the Undetermined color, its text becomes the value. Otherwise the
            // value is cleared, so clicking the highlighted "Normal" sets it to "".
            _Value = (Methods.GetBackColor((UltraButton)sender) == Methods.WnlColor(WnlType.Undetermined)) ?
                         ((UltraButton)sender).Text : "";

            SetValue();

            // Both events fire after the repaint, in this order, and on deselecting as well as
            // selecting.
            OnWnlSelected?.Invoke(this, EventArgs.Empty);

            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }



        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Button2 = new UltraButton();
            Button1 = new UltraButton();
            NormalButton = new UltraButton();
            SuspendLayout();
            // 
            // Button2
            // 
            Button2.Location = new Point(185, 3);
            Button2.Name = "Button2";
            Button2.ShowFocusRect = false;
            Button2.Size = new Size(85, 29);
            Button2.TabIndex = 5;
            Button2.Text = "Supinated";
            // 
            // Button1
            // 
            Button1.Location = new Point(94, 3);
            Button1.Name = "Button1";
            Button1.ShowFocusRect = false;
            Button1.Size = new Size(85, 29);
            Button1.TabIndex = 4;
            Button1.Text = "Pronated";
            // 
            // NormalButton
            // 
            NormalButton.Location = new Point(3, 3);
            NormalButton.Name = "NormalButton";
            NormalButton.ShowFocusRect = false;
            NormalButton.Size = new Size(85, 29);
            NormalButton.TabIndex = 3;
            NormalButton.Text = "Normal";
            // 
            // NormalButton1Button2
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(NormalButton);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "NormalButton1Button2";
            Size = new Size(283, 35);
            ResumeLayout(false);
        }

        #endregion
    }

}
