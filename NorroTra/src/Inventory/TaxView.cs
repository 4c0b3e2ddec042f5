/*
 * Lets the user enter a tax code, description and rate inside a host form. Initialize pre-fills
 * the fields. Save sets Saved and closes the parent form, and Cancel closes it with Saved left
 * false. The caller reads Saved and the trimmed field properties after the form closes. The
 * designer caps the code at 8 upper-cased characters, the description at 50, and the rate at 0 to
 * 100.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using ZendeTor;

namespace NorroTra.Modules.Inventory
{
    public class TaxView : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel PromptLabel;
        internal Infragistics.Win.Misc.UltraButton CancelButton;
        internal Infragistics.Win.Misc.UltraButton SaveButton;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor RateEditor;
        internal Infragistics.Win.Misc.UltraLabel Label11;
        internal Infragistics.Win.Misc.UltraLabel Label6;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;

        public TaxView()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Starts false and is only ever set true, by Save.
        /// </summary>
        public bool Saved { get; private set; }

        public string Prompt { get { return PromptLabel.Text; } set { PromptLabel.Text = value; } }

        public string SaveButtonLabel { get { return this.SaveButton.Text; } set { this.SaveButton.Text = value; } }

        /// <summary>
        /// Trimmed on read, so stray spaces around the code are never returned.
        /// </summary>
        public string Code { get { return this.CodeEditor.Text.Trim(); } set { this.CodeEditor.Text = value; } }

        public string Description { get { return this.DescriptionEditor.Text.Trim(); } set { this.DescriptionEditor.Text = value; } }

        public decimal Rate
        {
            get
            {
                // An empty rate box has a null value and reads as 0, so a cleared field cannot be
                // told apart from a zero rate.
                if(this.RateEditor.Value != null)
                {
                    // The editor holds a double, so it is converted here to match the decimal
                    // property.
                    return Convert.ToDecimal(this.RateEditor.Value);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this.RateEditor.Value = value;
            }
        }

        /// <summary>Edit existing tax</summary>
        public void Initialize(string code, string description, decimal rate)
        {
            this.Code = code;
            this.Description = description;
            this.Rate = rate;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.Saved = true;
            // Needs the control to be hosted on a form; ParentForm is used directly.
            this.ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.RateEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.RateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(453, 31);
            this.PromptLabel.TabIndex = 133;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(301, 154);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.AutoSize = true;
            this.SaveButton.Location = new System.Drawing.Point(376, 154);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(5, 120);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(38, 19);
            this.UltraLabel4.TabIndex = 132;
            this.UltraLabel4.Text = "Rate";
            // 
            // RateEditor
            // 
            this.RateEditor.Location = new System.Drawing.Point(95, 114);
            this.RateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.RateEditor.MaskInput = "nnn.nnnn %";
            this.RateEditor.MaxValue = 100;
            this.RateEditor.MinValue = 0;
            this.RateEditor.Name = "RateEditor";
            this.RateEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.RateEditor.PromptChar = ' ';
            this.RateEditor.Size = new System.Drawing.Size(144, 26);
            this.RateEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.RateEditor.TabIndex = 2;
            this.RateEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(5, 84);
            this.Label11.Margin = new System.Windows.Forms.Padding(4);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(83, 19);
            this.Label11.TabIndex = 131;
            this.Label11.Text = "Description";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(5, 49);
            this.Label6.Margin = new System.Windows.Forms.Padding(4);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(42, 19);
            this.Label6.TabIndex = 130;
            this.Label6.Text = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionEditor.Location = new System.Drawing.Point(95, 79);
            this.DescriptionEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(348, 26);
            this.DescriptionEditor.TabIndex = 1;
            this.DescriptionEditor.Tag = "Address2";
            // 
            // CodeEditor
            // 
            this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeEditor.Location = new System.Drawing.Point(95, 44);
            this.CodeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CodeEditor.MaxLength = 8;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(133, 26);
            this.CodeEditor.TabIndex = 0;
            this.CodeEditor.Tag = "Address";
            // 
            // TaxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.RateEditor);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.CodeEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TaxView";
            this.Size = new System.Drawing.Size(453, 188);
            ((System.ComponentModel.ISupportInitialize)(this.RateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
