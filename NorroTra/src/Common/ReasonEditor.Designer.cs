namespace NorroTra.Modules.Common
{
    partial class ReasonEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ReasonCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.EditButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ReasonCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // ReasonCombo
            // 
            this.ReasonCombo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ReasonCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReasonCombo.Location = new System.Drawing.Point(0, 0);
            this.ReasonCombo.Margin = new System.Windows.Forms.Padding(0);
            this.ReasonCombo.MaxLength = 350;
            this.ReasonCombo.Name = "ReasonCombo";
            this.ReasonCombo.Size = new System.Drawing.Size(376, 26);
            this.ReasonCombo.TabIndex = 0;
            this.ReasonCombo.TextChanged += new System.EventHandler(this.ReasonCombo_TextChanged);
            this.ReasonCombo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ReasonCombo_KeyUp);
            // 
            // AddButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.plus;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddButton.Appearance = appearance1;
            this.AddButton.AutoSize = true;
            this.AddButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddButton.Location = new System.Drawing.Point(376, 0);
            this.AddButton.Margin = new System.Windows.Forms.Padding(0);
            this.AddButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddButton.Name = "AddButton";
            this.AddButton.ShowFocusRect = false;
            this.AddButton.Size = new System.Drawing.Size(25, 26);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 1;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // EditButton
            // 
            appearance2.Image = global::NorroTra.Properties.Resources.edit;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.EditButton.Appearance = appearance2;
            this.EditButton.AutoSize = true;
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Location = new System.Drawing.Point(401, 0);
            this.EditButton.Margin = new System.Windows.Forms.Padding(0);
            this.EditButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.EditButton.Name = "EditButton";
            this.EditButton.ShowFocusRect = false;
            this.EditButton.Size = new System.Drawing.Size(25, 26);
            this.EditButton.StyleSetName = "ButtonLink";
            this.EditButton.TabIndex = 2;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // ReasonEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReasonCombo);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.EditButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ReasonEditor";
            this.Size = new System.Drawing.Size(426, 26);
            ((System.ComponentModel.ISupportInitialize)(this.ReasonCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor ReasonCombo;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.Misc.UltraButton EditButton;
    }
}
