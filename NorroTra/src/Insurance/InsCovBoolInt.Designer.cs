namespace NorroTra.Modules.Insurance
{
    partial class InsCovBoolInt
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.Misc.UltraLabel lblLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optYesNo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numInt;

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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.lblLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.optYesNo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.numInt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt)).BeginInit();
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
            // lblLabel2
            // 
            this.lblLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblLabel2.Appearance = appearance2;
            this.lblLabel2.AutoSize = true;
            this.lblLabel2.Location = new System.Drawing.Point(395, 7);
            this.lblLabel2.Name = "lblLabel2";
            this.lblLabel2.Size = new System.Drawing.Size(54, 19);
            this.lblLabel2.TabIndex = 22;
            this.lblLabel2.Text = "# Days";
            // 
            // optYesNo
            // 
            this.optYesNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.optYesNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optYesNo.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Yes";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.optYesNo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optYesNo.Location = new System.Drawing.Point(296, 6);
            this.optYesNo.Name = "optYesNo";
            this.optYesNo.Size = new System.Drawing.Size(95, 20);
            this.optYesNo.TabIndex = 21;
            this.optYesNo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optYesNo.ValueChanged += new System.EventHandler(this.optYesNo_ValueChanged);
            // 
            // numInt
            // 
            this.numInt.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.numInt.Location = new System.Drawing.Point(453, 3);
            this.numInt.MaskInput = "nnn";
            this.numInt.MaxValue = 999;
            this.numInt.MinValue = 0;
            this.numInt.Name = "numInt";
            this.numInt.Nullable = true;
            this.numInt.PromptChar = ' ';
            this.numInt.Size = new System.Drawing.Size(64, 26);
            this.numInt.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numInt.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.numInt.TabIndex = 23;
            this.numInt.Tag = "";
            this.numInt.Leave += new System.EventHandler(this.numInt_Leave);
            // 
            // InsCovBoolInt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLabel2);
            this.Controls.Add(this.optYesNo);
            this.Controls.Add(this.numInt);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InsCovBoolInt";
            this.Size = new System.Drawing.Size(520, 33);
            ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
