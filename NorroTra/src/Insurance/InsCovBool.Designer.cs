namespace NorroTra.Modules.Insurance
{
    partial class InsCovBool
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optYesNo;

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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.optYesNo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.lblCaption.Appearance = appearance1;
            this.lblCaption.Location = new System.Drawing.Point(0, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(290, 20);
            this.lblCaption.TabIndex = 11;
            this.lblCaption.Text = "Caption";
            // 
            // optYesNo
            // 
            this.optYesNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.optYesNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optYesNo.ItemOrigin = new System.Drawing.Point(1, 1);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Yes";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.optYesNo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optYesNo.Location = new System.Drawing.Point(424, 7);
            this.optYesNo.Name = "optYesNo";
            this.optYesNo.Size = new System.Drawing.Size(93, 18);
            this.optYesNo.TabIndex = 12;
            this.optYesNo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optYesNo.ValueChanged += new System.EventHandler(this.YesNoEditor_ValueChanged);
            // 
            // InsCovBool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.optYesNo);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InsCovBool";
            this.Size = new System.Drawing.Size(520, 33);
            ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
