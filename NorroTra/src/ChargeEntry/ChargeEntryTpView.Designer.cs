namespace NorroTra.Modules.ChargeEntry
{
    partial class ChargeEntryTpView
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
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DataLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.TitleLabel.Appearance = appearance1;
            this.TitleLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(150, 23);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Treatment Plan";
            // 
            // DataLabel
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.DataLabel.Appearance = appearance2;
            this.DataLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLabel.Location = new System.Drawing.Point(0, 23);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(150, 127);
            this.DataLabel.TabIndex = 1;
            this.DataLabel.TabStop = true;
            this.DataLabel.Value = null;
            // 
            // ChargeEntryTpView
            // 
            this.Controls.Add(this.DataLabel);
            this.Controls.Add(this.TitleLabel);
            this.Name = "ChargeEntryTpView";
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel DataLabel;
    }
}
