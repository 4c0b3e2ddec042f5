namespace NorroTra.Modules.ChargeEntry
{
    partial class ChooseProviderView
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.flmMain = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.lblDesc = new Infragistics.Win.Misc.UltraLabel();
            this.grpRend = new Infragistics.Win.Misc.UltraGroupBox();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ChargeRendLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CaseRendLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RendSearch = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grpTreat = new Infragistics.Win.Misc.UltraGroupBox();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ChargeTreatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CaseTreatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TreatSearch = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.flmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRend)).BeginInit();
            this.grpRend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RendSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTreat)).BeginInit();
            this.grpTreat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // flmMain
            // 
            this.flmMain.ContainerControl = this;
            this.flmMain.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.flmMain.HorizontalGap = 0;
            this.flmMain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.flmMain.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.flmMain.WrapItems = false;
            // 
            // lblDesc
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Center";
            this.lblDesc.Appearance = appearance1;
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(2, 3);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(499, 37);
            this.lblDesc.TabIndex = 10;
            this.lblDesc.Text = "There are differences between the patient's Case and Charge providers. \r\nPlease choose which to use.";
            this.lblDesc.UseAppStyling = false;
            // 
            // grpRend
            // 
            this.grpRend.Controls.Add(this.UltraLabel2);
            this.grpRend.Controls.Add(this.UltraLabel1);
            this.grpRend.Controls.Add(this.ChargeRendLabel);
            this.grpRend.Controls.Add(this.CaseRendLabel);
            this.grpRend.Controls.Add(this.RendSearch);
            this.grpRend.Location = new System.Drawing.Point(0, 45);
            this.grpRend.Name = "grpRend";
            this.grpRend.Size = new System.Drawing.Size(503, 128);
            this.grpRend.TabIndex = 7;
            this.grpRend.Text = "Billing (Rendering) Provider";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(39, 27);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel2.TabIndex = 12;
            this.UltraLabel2.Text = "Case: ";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(17, 53);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(68, 19);
            this.UltraLabel1.TabIndex = 11;
            this.UltraLabel1.Text = "Charges:";
            // 
            // ChargeRendLabel
            // 
            this.ChargeRendLabel.AutoSize = true;
            this.ChargeRendLabel.Location = new System.Drawing.Point(92, 53);
            this.ChargeRendLabel.Name = "ChargeRendLabel";
            this.ChargeRendLabel.Size = new System.Drawing.Size(127, 19);
            this.ChargeRendLabel.TabIndex = 10;
            this.ChargeRendLabel.Text = "[Charge Provider]";
            // 
            // CaseRendLabel
            // 
            this.CaseRendLabel.AutoSize = true;
            this.CaseRendLabel.Location = new System.Drawing.Point(92, 27);
            this.CaseRendLabel.Name = "CaseRendLabel";
            this.CaseRendLabel.Size = new System.Drawing.Size(112, 19);
            this.CaseRendLabel.TabIndex = 9;
            this.CaseRendLabel.Text = "[Case Provider]";
            // 
            // RendSearch
            // 
            this.RendSearch.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.RendSearch.DisplayMember = "Name";
            this.RendSearch.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RendSearch.DropDownWidth = 470;
            this.RendSearch.Location = new System.Drawing.Point(17, 78);
            this.RendSearch.Name = "RendSearch";
            this.RendSearch.Size = new System.Drawing.Size(476, 27);
            this.RendSearch.TabIndex = 7;
            this.RendSearch.Tag = "RendProvID";
            this.RendSearch.ValueMember = "ID";
            this.RendSearch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RendSearch_InitializeLayout);
            // 
            // grpTreat
            // 
            this.grpTreat.Controls.Add(this.UltraLabel3);
            this.grpTreat.Controls.Add(this.UltraLabel4);
            this.grpTreat.Controls.Add(this.ChargeTreatLabel);
            this.grpTreat.Controls.Add(this.CaseTreatLabel);
            this.grpTreat.Controls.Add(this.TreatSearch);
            this.grpTreat.Location = new System.Drawing.Point(0, 178);
            this.grpTreat.Name = "grpTreat";
            this.grpTreat.Size = new System.Drawing.Size(503, 135);
            this.grpTreat.TabIndex = 8;
            this.grpTreat.Text = "Treating Provider";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(39, 29);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel3.TabIndex = 14;
            this.UltraLabel3.Text = "Case: ";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(17, 55);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(68, 19);
            this.UltraLabel4.TabIndex = 13;
            this.UltraLabel4.Text = "Charges:";
            // 
            // ChargeTreatLabel
            // 
            this.ChargeTreatLabel.AutoSize = true;
            this.ChargeTreatLabel.Location = new System.Drawing.Point(92, 55);
            this.ChargeTreatLabel.Margin = new System.Windows.Forms.Padding(4);
            this.ChargeTreatLabel.Name = "ChargeTreatLabel";
            this.ChargeTreatLabel.Size = new System.Drawing.Size(127, 19);
            this.ChargeTreatLabel.TabIndex = 11;
            this.ChargeTreatLabel.Text = "[Charge Provider]";
            // 
            // CaseTreatLabel
            // 
            this.CaseTreatLabel.AutoSize = true;
            this.CaseTreatLabel.Location = new System.Drawing.Point(92, 29);
            this.CaseTreatLabel.Margin = new System.Windows.Forms.Padding(4);
            this.CaseTreatLabel.Name = "CaseTreatLabel";
            this.CaseTreatLabel.Size = new System.Drawing.Size(112, 19);
            this.CaseTreatLabel.TabIndex = 10;
            this.CaseTreatLabel.Text = "[Case Provider]";
            // 
            // TreatSearch
            // 
            this.TreatSearch.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.TreatSearch.DisplayMember = "Name";
            this.TreatSearch.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TreatSearch.DropDownWidth = 470;
            this.TreatSearch.Location = new System.Drawing.Point(17, 82);
            this.TreatSearch.Name = "TreatSearch";
            this.TreatSearch.Size = new System.Drawing.Size(476, 27);
            this.TreatSearch.TabIndex = 8;
            this.TreatSearch.Tag = "TreatProvID";
            this.TreatSearch.ValueMember = "ID";
            this.TreatSearch.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TreatSearch_InitializeLayout);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(203, 318);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(96, 29);
            this.OkButton.TabIndex = 9;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ChooseProviderView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.grpRend);
            this.Controls.Add(this.grpTreat);
            this.Controls.Add(this.OkButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChooseProviderView";
            this.Size = new System.Drawing.Size(506, 350);
            ((System.ComponentModel.ISupportInitialize)(this.flmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRend)).EndInit();
            this.grpRend.ResumeLayout(false);
            this.grpRend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RendSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTreat)).EndInit();
            this.grpTreat.ResumeLayout(false);
            this.grpTreat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraFlowLayoutManager flmMain;
        private Infragistics.Win.Misc.UltraLabel lblDesc;
        private Infragistics.Win.Misc.UltraGroupBox grpRend;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel ChargeRendLabel;
        private Infragistics.Win.Misc.UltraLabel CaseRendLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo RendSearch;
        private Infragistics.Win.Misc.UltraGroupBox grpTreat;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel ChargeTreatLabel;
        private Infragistics.Win.Misc.UltraLabel CaseTreatLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo TreatSearch;
        private Infragistics.Win.Misc.UltraButton OkButton;
    }
}
