namespace NorroTra.Modules.EhrVisit {
    partial class VisitRomView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import values from previous visit", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitRomView));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View appearance on visit documentation", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ThoracicGroupBox = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ThoracicRom = new NorroTra.Modules.EhrVisit.RomView();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.SeveritySelector = new NorroTra.Modules.Common.RenvatecSelect2();
            this.ImportButton = new Infragistics.Win.Misc.UltraButton();
            this.ReportButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.CervicalGroupBox = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.CervicalRom = new NorroTra.Modules.EhrVisit.RomView();
            this.LumbarGroupBox = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.LumbarRom = new NorroTra.Modules.EhrVisit.RomView();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.DivePanel1 = new System.Windows.Forms.Panel();
            this.DivPanel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ThoracicGroupBox)).BeginInit();
            this.ThoracicGroupBox.SuspendLayout();
            this.UltraExpandableGroupBoxPanel1.SuspendLayout();
            this.FillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolLayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CervicalGroupBox)).BeginInit();
            this.CervicalGroupBox.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LumbarGroupBox)).BeginInit();
            this.LumbarGroupBox.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ThoracicGroupBox
            // 
            this.ThoracicGroupBox.Controls.Add(this.UltraExpandableGroupBoxPanel1);
            this.ThoracicGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ThoracicGroupBox.ExpandedSize = new System.Drawing.Size(922, 285);
            this.ThoracicGroupBox.Location = new System.Drawing.Point(0, 345);
            this.ThoracicGroupBox.Name = "ThoracicGroupBox";
            this.ThoracicGroupBox.Size = new System.Drawing.Size(922, 285);
            this.ThoracicGroupBox.StyleSetName = "MenuHeader";
            this.ThoracicGroupBox.TabIndex = 2;
            this.ThoracicGroupBox.Text = "Thoracic";
            this.ThoracicGroupBox.ExpandedStateChanged += new System.EventHandler(this.ThoracicGroupBox_ExpandedStateChanged);
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.ThoracicRom);
            this.UltraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 21);
            this.UltraExpandableGroupBoxPanel1.Name = "UltraExpandableGroupBoxPanel1";
            this.UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(916, 261);
            this.UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ThoracicRom
            // 
            this.ThoracicRom.BackColor = System.Drawing.Color.White;
            this.ThoracicRom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThoracicRom.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThoracicRom.HasPositiveData = false;
            this.ThoracicRom.JointPlayVisible = false;
            this.ThoracicRom.Location = new System.Drawing.Point(0, 0);
            this.ThoracicRom.Name = "ThoracicRom";
            this.ThoracicRom.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ThoracicRom.Size = new System.Drawing.Size(916, 261);
            this.ThoracicRom.TabIndex = 0;
            this.ThoracicRom.ThoracicPanelVisible = true;
            this.ThoracicRom.ThoracicValue = "False|False";
            this.ThoracicRom.Title = "";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 16);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(122, 19);
            this.UltraLabel2.TabIndex = 327;
            this.UltraLabel2.Text = "Severity Selector";
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(410, 11);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(75, 29);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 131;
            this.ClearButton.Text = "Clear All";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.UltraLabel2);
            this.FillPanel.Controls.Add(this.SeveritySelector);
            this.FillPanel.Controls.Add(this.ClearButton);
            this.FillPanel.Controls.Add(this.ImportButton);
            this.FillPanel.Controls.Add(this.ReportButton);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(922, 50);
            this.FillPanel.TabIndex = 0;
            // 
            // SeveritySelector
            // 
            this.SeveritySelector.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SeveritySelector.Location = new System.Drawing.Point(10, 10);
            this.SeveritySelector.Name = "SeveritySelector";
            this.SeveritySelector.Size = new System.Drawing.Size(573, 31);
            this.SeveritySelector.TabIndex = 372;
            // 
            // ImportButton
            // 
            appearance.Image = global::NorroTra.Properties.Resources.file_import;
            appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ImportButton.Appearance = appearance;
            this.ImportButton.AutoSize = true;
            this.ImportButton.Location = new System.Drawing.Point(490, 14);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.ShowFocusRect = false;
            this.ImportButton.Size = new System.Drawing.Size(22, 22);
            this.ImportButton.StyleSetName = "ButtonLink";
            this.ImportButton.TabIndex = 370;
            ultraToolTipInfo1.ToolTipText = "Import values from previous visit";
            this.Ttm.SetUltraToolTip(this.ImportButton, ultraToolTipInfo1);
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ReportButton
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ReportButton.Appearance = appearance2;
            this.ReportButton.AutoSize = true;
            this.ReportButton.Location = new System.Drawing.Point(517, 14);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.ShowFocusRect = false;
            this.ReportButton.Size = new System.Drawing.Size(22, 22);
            this.ReportButton.StyleSetName = "ButtonLink";
            this.ReportButton.TabIndex = 371;
            ultraToolTipInfo2.ToolTipText = "View appearance on visit documentation";
            this.Ttm.SetUltraToolTip(this.ReportButton, ultraToolTipInfo2);
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // ToolLayoutManager
            // 
            this.ToolLayoutManager.ContainerControl = this.FillPanel;
            this.ToolLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolLayoutManager.Margins.Left = 5;
            this.ToolLayoutManager.Margins.Top = 8;
            this.ToolLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.ToolLayoutManager.VerticalGap = 2;
            // 
            // CervicalGroupBox
            // 
            this.CervicalGroupBox.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.CervicalGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CervicalGroupBox.ExpandedSize = new System.Drawing.Size(905, 285);
            this.CervicalGroupBox.Location = new System.Drawing.Point(0, 50);
            this.CervicalGroupBox.Name = "CervicalGroupBox";
            this.CervicalGroupBox.Size = new System.Drawing.Size(922, 285);
            this.CervicalGroupBox.StyleSetName = "MenuHeader";
            this.CervicalGroupBox.TabIndex = 1;
            this.CervicalGroupBox.Text = "Cervical";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.CervicalRom);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 21);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(916, 261);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // CervicalRom
            // 
            this.CervicalRom.BackColor = System.Drawing.Color.White;
            this.CervicalRom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CervicalRom.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CervicalRom.HasPositiveData = false;
            this.CervicalRom.JointPlayVisible = false;
            this.CervicalRom.Location = new System.Drawing.Point(0, 0);
            this.CervicalRom.Name = "CervicalRom";
            this.CervicalRom.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.CervicalRom.Size = new System.Drawing.Size(916, 261);
            this.CervicalRom.TabIndex = 0;
            this.CervicalRom.ThoracicPanelVisible = true;
            this.CervicalRom.ThoracicValue = "False|False";
            this.CervicalRom.Title = "";
            // 
            // LumbarGroupBox
            // 
            this.LumbarGroupBox.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.LumbarGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LumbarGroupBox.ExpandedSize = new System.Drawing.Size(922, 285);
            this.LumbarGroupBox.Location = new System.Drawing.Point(0, 640);
            this.LumbarGroupBox.Name = "LumbarGroupBox";
            this.LumbarGroupBox.Size = new System.Drawing.Size(922, 285);
            this.LumbarGroupBox.StyleSetName = "MenuHeader";
            this.LumbarGroupBox.TabIndex = 3;
            this.LumbarGroupBox.Text = "Lumbar";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.LumbarRom);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 21);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(916, 261);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // LumbarRom
            // 
            this.LumbarRom.BackColor = System.Drawing.Color.White;
            this.LumbarRom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LumbarRom.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LumbarRom.HasPositiveData = false;
            this.LumbarRom.JointPlayVisible = false;
            this.LumbarRom.Location = new System.Drawing.Point(0, 0);
            this.LumbarRom.Name = "LumbarRom";
            this.LumbarRom.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LumbarRom.Size = new System.Drawing.Size(916, 261);
            this.LumbarRom.TabIndex = 0;
            this.LumbarRom.ThoracicPanelVisible = true;
            this.LumbarRom.ThoracicValue = "False|False";
            this.LumbarRom.Title = "";
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // DivePanel1
            // 
            this.DivePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.DivePanel1.Location = new System.Drawing.Point(0, 335);
            this.DivePanel1.Name = "DivePanel1";
            this.DivePanel1.Size = new System.Drawing.Size(922, 10);
            this.DivePanel1.TabIndex = 4;
            // 
            // DivPanel2
            // 
            this.DivPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.DivPanel2.Location = new System.Drawing.Point(0, 630);
            this.DivPanel2.Name = "DivPanel2";
            this.DivPanel2.Size = new System.Drawing.Size(922, 10);
            this.DivPanel2.TabIndex = 5;
            // 
            // VisitRomView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LumbarGroupBox);
            this.Controls.Add(this.DivPanel2);
            this.Controls.Add(this.ThoracicGroupBox);
            this.Controls.Add(this.DivePanel1);
            this.Controls.Add(this.CervicalGroupBox);
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitRomView";
            this.Size = new System.Drawing.Size(922, 903);
            ((System.ComponentModel.ISupportInitialize)(this.ThoracicGroupBox)).EndInit();
            this.ThoracicGroupBox.ResumeLayout(false);
            this.UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            this.FillPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolLayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CervicalGroupBox)).EndInit();
            this.CervicalGroupBox.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LumbarGroupBox)).EndInit();
            this.LumbarGroupBox.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ThoracicGroupBox;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1;
        private RomView ThoracicRom;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private System.Windows.Forms.Panel FillPanel;
        private RomView LumbarRom;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolLayoutManager;
        private Infragistics.Win.Misc.UltraExpandableGroupBox CervicalGroupBox;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox LumbarGroupBox;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
        private Infragistics.Win.Misc.UltraButton ImportButton;
        private Infragistics.Win.Misc.UltraButton ReportButton;
        private System.Windows.Forms.Panel DivPanel2;
        private System.Windows.Forms.Panel DivePanel1;
        private RomView CervicalRom;
        private Common.RenvatecSelect2 SeveritySelector;
    }
}
