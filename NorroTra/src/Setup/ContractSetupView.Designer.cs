namespace NorroTra.Modules.Setup
{
    partial class ContractSetupView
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

        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.WellnessDiscountEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.WellnessAmountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.WellnessUnitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessDiscountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessAmountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessUnitsEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(25, 60);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(116, 19);
            this.ultraLabel1.TabIndex = 32;
            this.ultraLabel1.Text = "Visits per Month";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(25, 92);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(119, 19);
            this.ultraLabel5.TabIndex = 31;
            this.ultraLabel5.Text = "Amount per Visit";
            // 
            // WellnessDiscountEditor
            // 
            this.WellnessDiscountEditor.Location = new System.Drawing.Point(154, 124);
            this.WellnessDiscountEditor.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.WellnessDiscountEditor.MaskInput = "{double:2.1} %";
            this.WellnessDiscountEditor.MaxValue = 100;
            this.WellnessDiscountEditor.MinValue = 0;
            this.WellnessDiscountEditor.Name = "WellnessDiscountEditor";
            this.WellnessDiscountEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.WellnessDiscountEditor.PromptChar = ' ';
            this.WellnessDiscountEditor.Size = new System.Drawing.Size(100, 26);
            this.WellnessDiscountEditor.TabIndex = 2;
            this.WellnessDiscountEditor.ValueChanged += new System.EventHandler(this.DiscountEditor_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(25, 124);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(123, 19);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = "Product Discount";
            // 
            // WellnessAmountEditor
            // 
            this.WellnessAmountEditor.Location = new System.Drawing.Point(154, 92);
            this.WellnessAmountEditor.MaxValue = 999.99m;
            this.WellnessAmountEditor.MinValue = 0m;
            this.WellnessAmountEditor.Name = "WellnessAmountEditor";
            this.WellnessAmountEditor.PromptChar = ' ';
            this.WellnessAmountEditor.Size = new System.Drawing.Size(100, 26);
            this.WellnessAmountEditor.TabIndex = 1;
            this.WellnessAmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.WellnessAmountEditor.ValueChanged += new System.EventHandler(this.AmountEditor_ValueChanged);
            // 
            // WellnessUnitsEditor
            // 
            this.WellnessUnitsEditor.Location = new System.Drawing.Point(154, 60);
            this.WellnessUnitsEditor.MaxValue = 31;
            this.WellnessUnitsEditor.MinValue = 1;
            this.WellnessUnitsEditor.Name = "WellnessUnitsEditor";
            this.WellnessUnitsEditor.PromptChar = ' ';
            this.WellnessUnitsEditor.Size = new System.Drawing.Size(100, 26);
            this.WellnessUnitsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.WellnessUnitsEditor.TabIndex = 0;
            this.WellnessUnitsEditor.ValueChanged += new System.EventHandler(this.VisitsEditor_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(25, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(165, 19);
            this.ultraLabel2.StyleSetName = "LargeMenuHeader";
            this.ultraLabel2.TabIndex = 34;
            this.ultraLabel2.Text = "Wellness Club Defaults";
            // 
            // ContractSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.WellnessDiscountEditor);
            this.Controls.Add(this.WellnessUnitsEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.WellnessAmountEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ContractSetupView";
            this.Size = new System.Drawing.Size(348, 265);
            ((System.ComponentModel.ISupportInitialize)(this.WellnessDiscountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessAmountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessUnitsEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor WellnessDiscountEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor WellnessAmountEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor WellnessUnitsEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
