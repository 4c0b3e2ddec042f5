/*
 * Edits a phone number through a masked box with the mask (###)###-####. With DataMode Raw, the
 * box's value holds the typed characters without the mask's parentheses and dash. SetValue and
 * GetValue both pass the text through StripStr. Both turn a missing or database-null value into
 * "".
 */
using CydeVo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;



namespace NorroTra.Modules.Common
{
    public class PhoneEditor : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        private UltraMaskedEdit PhoneBox;

        public PhoneEditor()
        {
            InitializeComponent();
        }

        public void SetValue(string value)
        {
            // A null value clears the box instead of being passed to StripStr.
            if (value == null)
            {
                this.PhoneBox.Value = "";
                return;
            }

            this.PhoneBox.Value = value.StripStr();
        }

        public string GetValue()
        {
            if (this.PhoneBox.Value == null)
            {
                return "";
            }

            // Checked after the null test, because the value may be DBNull rather than null.
            if (PhoneBox.IsDbNull())
            {
                return "";
            }

            return this.PhoneBox.Value.ToString().StripStr();
        }

        public bool ReadOnly
        {
            get { return this.PhoneBox.ReadOnly; }
            set { this.PhoneBox.ReadOnly = value; }
        }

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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.PhoneBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.SuspendLayout();
            // 
            // PhoneBox
            // 
            this.PhoneBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PhoneBox.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.PhoneBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.PhoneBox.InputMask = "(###)###-####";
            this.PhoneBox.Location = new System.Drawing.Point(0, 0);
            this.PhoneBox.Margin = new System.Windows.Forms.Padding(0);
            this.PhoneBox.Name = "PhoneBox";
            this.PhoneBox.NonAutoSizeHeight = 20;
            this.PhoneBox.Size = new System.Drawing.Size(110, 25);
            this.PhoneBox.TabIndex = 120;
            this.PhoneBox.Tag = "";
            // 
            // PhoneEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PhoneBox);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(120, 26);
            this.Name = "PhoneEditor";
            this.Size = new System.Drawing.Size(110, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
