namespace NorroTra.Modules.CareCalc
{
    partial class CareCalcSummary
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.DmpoLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DmpoDescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.PatRespLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RespDescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // DmpoLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.DmpoLabel.Appearance = appearance1;
            this.DmpoLabel.Location = new System.Drawing.Point(299, 55);
            this.DmpoLabel.Name = "DmpoLabel";
            this.DmpoLabel.Size = new System.Drawing.Size(187, 22);
            this.DmpoLabel.StyleSetName = "MenuHeader";
            this.DmpoLabel.TabIndex = 8;
            this.DmpoLabel.Text = "$0.00";
            // 
            // DmpoDescriptionLabel
            // 
            appearance2.FontData.UnderlineAsString = "True";
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.DmpoDescriptionLabel.Appearance = appearance2;
            this.DmpoDescriptionLabel.Location = new System.Drawing.Point(299, 23);
            this.DmpoDescriptionLabel.Name = "DmpoDescriptionLabel";
            this.DmpoDescriptionLabel.Size = new System.Drawing.Size(187, 26);
            this.DmpoDescriptionLabel.StyleSetName = "LargeMenuHeader";
            this.DmpoDescriptionLabel.TabIndex = 7;
            this.DmpoDescriptionLabel.Text = "DMPO";
            // 
            // PatRespLabel
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.PatRespLabel.Appearance = appearance3;
            this.PatRespLabel.Location = new System.Drawing.Point(105, 55);
            this.PatRespLabel.Name = "PatRespLabel";
            this.PatRespLabel.Size = new System.Drawing.Size(188, 22);
            this.PatRespLabel.StyleSetName = "MenuHeader";
            this.PatRespLabel.TabIndex = 6;
            this.PatRespLabel.Text = "$0.00";
            // 
            // RespDescriptionLabel
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.RespDescriptionLabel.Appearance = appearance4;
            this.RespDescriptionLabel.Location = new System.Drawing.Point(63, 23);
            this.RespDescriptionLabel.Name = "RespDescriptionLabel";
            this.RespDescriptionLabel.Size = new System.Drawing.Size(230, 26);
            this.RespDescriptionLabel.StyleSetName = "LargeMenuHeader";
            this.RespDescriptionLabel.TabIndex = 5;
            this.RespDescriptionLabel.Text = "Total Patient Responsibility";
            // 
            // CareCalcSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DmpoLabel);
            this.Controls.Add(this.DmpoDescriptionLabel);
            this.Controls.Add(this.PatRespLabel);
            this.Controls.Add(this.RespDescriptionLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CareCalcSummary";
            this.Size = new System.Drawing.Size(807, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel DmpoLabel;
        private Infragistics.Win.Misc.UltraLabel DmpoDescriptionLabel;
        private Infragistics.Win.Misc.UltraLabel PatRespLabel;
        private Infragistics.Win.Misc.UltraLabel RespDescriptionLabel;
    }
}
