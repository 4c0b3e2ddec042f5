namespace NorroTra.Modules.Inventory
{
    partial class DmpoView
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.DiscPctEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.CapRateEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.DmpoEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.DiscPctEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapRateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(32, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Use DMPO";
            // 
            // DiscPctEditor
            // 
            this.DiscPctEditor.Location = new System.Drawing.Point(187, 128);
            this.DiscPctEditor.MaskInput = "nnn%";
            this.DiscPctEditor.Name = "DiscPctEditor";
            this.DiscPctEditor.PromptChar = ' ';
            this.DiscPctEditor.Size = new System.Drawing.Size(131, 26);
            this.DiscPctEditor.TabIndex = 2;
            // 
            // CapRateEditor
            // 
            this.CapRateEditor.FormatString = "";
            this.CapRateEditor.Location = new System.Drawing.Point(187, 169);
            this.CapRateEditor.MaskInput = "$n,nnn,nnn.nn";
            this.CapRateEditor.Name = "CapRateEditor";
            this.CapRateEditor.PromptChar = ' ';
            this.CapRateEditor.Size = new System.Drawing.Size(131, 26);
            this.CapRateEditor.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(32, 89);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(97, 19);
            this.ultraLabel2.TabIndex = 85;
            this.ultraLabel2.Text = "DMPO Name";
            // 
            // NameEditor
            // 
            this.NameEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.NameEditor.Location = new System.Drawing.Point(185, 85);
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.Size = new System.Drawing.Size(133, 27);
            this.NameEditor.TabIndex = 1;
            this.NameEditor.Tag = "FacilityID";
            this.NameEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.NameEditor_InitializeLayout);
            this.NameEditor.AfterCloseUp += new System.EventHandler(this.NameEditor_AfterCloseUp);
            this.NameEditor.Leave += new System.EventHandler(this.NameEditor_Leave);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(32, 132);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(149, 19);
            this.ultraLabel3.TabIndex = 160;
            this.ultraLabel3.Text = "Discount Percentage";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(32, 173);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel4.TabIndex = 161;
            this.ultraLabel4.Text = "Per Visit Cap";
            // 
            // DmpoEditor
            // 
            this.DmpoEditor.AutoSize = true;
            this.DmpoEditor.Description = "";
            this.DmpoEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DmpoEditor.Location = new System.Drawing.Point(181, 41);
            this.DmpoEditor.Name = "DmpoEditor";
            this.DmpoEditor.Size = new System.Drawing.Size(137, 33);
            this.DmpoEditor.TabIndex = 0;
            // 
            // DmpoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DmpoEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.NameEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.DiscPctEditor);
            this.Controls.Add(this.CapRateEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DmpoView";
            this.Size = new System.Drawing.Size(490, 333);
            ((System.ComponentModel.ISupportInitialize)(this.DiscPctEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapRateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor DiscPctEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CapRateEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo NameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private NorroTra.Modules.Common.ObranexCheckBox DmpoEditor;
    }
}
