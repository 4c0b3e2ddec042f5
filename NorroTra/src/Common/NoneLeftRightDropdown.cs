/*
 * Pairs three side buttons (None, L, R) with a combo box of values. The chosen side is held in
 * button colours taken from Methods.WnlColor: None shows the Normal colour, L or R the Abnormal
 * colour, and unchosen buttons the Undetermined colour. Initialize must be called to wire the
 * button clicks and fill the combo; each call adds another click subscription. Changes made by the
 * user raise OnWnlSelected and then OnValueChanged. SetValue and SetSide raise neither event, and
 * SetValue uses the Loading flag to silence the combo's handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace NorroTra.Modules.Common
{
    public class NoneLeftRightDropdown : UserControl
    {
        public NoneLeftRightDropdown()
        {
            InitializeComponent();
        }

        public void Initialize(List<string> dropDownData)
        {
            // Scans the control's own Controls, which hold the combo as well as the buttons, so
            // the type-name test keeps out the combo.
            foreach (Control c in Controls)
            {
                if (c.GetType().Name == "UltraButton")
                {
                    c.Click += Button_Click;
                }
            }
            ValueEditor.DataSource = dropDownData;
        }

        private bool Loading { get; set; }

        private void ValueEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skips everything during SetValue, so a programmatic value does not reset the side.
            if (Loading) return;

            // Choosing a value while None is selected clears the side. For example, with None
            // selected and "2" picked, the side becomes "" and Wnl_Type becomes Undetermined.
            if (GetValue().Length > 0 && GetSide() == "None")
            {
                SetSide("");
            }

            OnWnlSelected?.Invoke(this, EventArgs.Empty);
            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // A Gainsboro button counts as unselected, so clicking it selects it alone. Clicking a
            // button of any other colour clears every side.
            if (Methods.GetBackColor((Infragistics.Win.Misc.UltraButton)sender) == System.Drawing.Color.Gainsboro)
            {
                SetSide(((Control)sender).Text);
            }
            else
            {
                SetSide("");
            }
            OnWnlSelected?.Invoke(this, EventArgs.Empty);
            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OnValueChanged;
        public event EventHandler OnWnlSelected;

        /// <summary>
        /// "" gives Undetermined, "None" gives Normal, and "L" or "R" gives Abnormal.
        /// </summary>
        public WnlType Wnl_Type => GetSide() == "" ? WnlType.Undetermined : GetSide() == "None" ? WnlType.Normal : WnlType.Abnormal;

        #region " Get and Set values "

        public string GetValue()
        {
            return ValueEditor.Text;
        }

        public void SetValue(string value)
        {
            // The flag is raised around the assignment so that ValueEditor_ValueChanged returns
            // early and raises no events.
            Loading = true;
            ValueEditor.Text = value;
            Loading = false;
        }

        public string GetSide()
        {
            foreach (Control c in Controls)
            {
                // Any button not coloured Gainsboro counts as selected. The first one found in
                // Controls order (R, L, None) wins.
                if (c.GetType().Name == "UltraButton" && Methods.GetBackColor((Infragistics.Win.Misc.UltraButton)c) != System.Drawing.Color.Gainsboro)
                {
                    return c.Text;
                }
            }
            return "";
        }

        public void SetSide(string value)
        {
            foreach (Control c in Controls)
            {
                if (c.GetType().Name == "UltraButton")
                {
                    // Every button is reset first, so at most one stays marked, and a value
                    // matching no button leaves all of them reset.
                    Methods.SetBackColorAndUnderline((Infragistics.Win.Misc.UltraButton)c, Methods.WnlColor(WnlType.Undetermined));
                    // Matching ignores case, so "l" selects L. The None check that follows
                    // compares against the button's own text.
                    if ((c.Text.ToLower() == value.ToLower()))
                    {
                        if (c.Text == "None")
                        {
                            Methods.SetBackColorAndUnderline((Infragistics.Win.Misc.UltraButton)c, Methods.WnlColor(WnlType.Normal));
                        }
                        else
                        {
                            Methods.SetBackColorAndUnderline((Infragistics.Win.Misc.UltraButton)c, Methods.WnlColor(WnlType.Abnormal));
                        }
                    }
                }
            }
        }



        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraButton RightButton;
        private Infragistics.Win.Misc.UltraButton LeftButton;
        private Infragistics.Win.Misc.UltraButton NoneButton;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ValueEditor;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            RightButton = new Infragistics.Win.Misc.UltraButton();
            LeftButton = new Infragistics.Win.Misc.UltraButton();
            NoneButton = new Infragistics.Win.Misc.UltraButton();
            ValueEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)ValueEditor).BeginInit();
            SuspendLayout();
            // 
            // RightButton
            // 
            RightButton.Location = new System.Drawing.Point(98, 4);
            RightButton.Name = "RightButton";
            RightButton.ShowFocusRect = false;
            RightButton.Size = new System.Drawing.Size(30, 29);
            RightButton.TabIndex = 6;
            RightButton.Text = "R";
            // 
            // LeftButton
            // 
            LeftButton.Location = new System.Drawing.Point(62, 4);
            LeftButton.Name = "LeftButton";
            LeftButton.ShowFocusRect = false;
            LeftButton.Size = new System.Drawing.Size(30, 29);
            LeftButton.TabIndex = 5;
            LeftButton.Text = "L";
            // 
            // NoneButton
            // 
            NoneButton.Location = new System.Drawing.Point(4, 4);
            NoneButton.Name = "NoneButton";
            NoneButton.ShowFocusRect = false;
            NoneButton.Size = new System.Drawing.Size(52, 29);
            NoneButton.TabIndex = 4;
            NoneButton.Text = "None";
            // 
            // ValueEditor
            // 
            ValueEditor.Location = new System.Drawing.Point(134, 5);
            ValueEditor.Name = "ValueEditor";
            ValueEditor.Size = new System.Drawing.Size(57, 26);
            ValueEditor.TabIndex = 7;
            ValueEditor.ValueChanged += ValueEditor_ValueChanged;
            // 
            // NoneLeftRightDropdown
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(RightButton);
            Controls.Add(LeftButton);
            Controls.Add(NoneButton);
            Controls.Add(ValueEditor);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "NoneLeftRightDropdown";
            Size = new System.Drawing.Size(194, 36);
            ((System.ComponentModel.ISupportInitialize)ValueEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion // Component Designer generated code
    }
}
