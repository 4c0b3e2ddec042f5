namespace NorroTra.Modules.DoctorHome
{
    partial class BodyRegionView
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyRegionView));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.BodyFront = new NorroTra.Modules.Common.BodyImageView();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.BodyBack = new NorroTra.Modules.Common.BodyImageView();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ButtonPanel = new NorroTra.Modules.Common.SelectButtonPanel();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.BodyFront);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(301, 462);
            // 
            // BodyFront
            // 
            this.BodyFront.AutoScroll = true;
            this.BodyFront.Location = new System.Drawing.Point(36, 16);
            this.BodyFront.Name = "BodyFront";
            this.BodyFront.Size = new System.Drawing.Size(235, 435);
            this.BodyFront.Sticky = false;
            this.BodyFront.TabIndex = 215;
            this.BodyFront.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.BodyFront_OnRegionClick);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.BodyBack);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(301, 462);
            // 
            // BodyBack
            // 
            this.BodyBack.AutoScroll = true;
            this.BodyBack.Location = new System.Drawing.Point(33, 19);
            this.BodyBack.Name = "BodyBack";
            this.BodyBack.Size = new System.Drawing.Size(235, 435);
            this.BodyBack.Sticky = false;
            this.BodyBack.TabIndex = 220;
            this.BodyBack.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.BodyBack_OnRegionClick);
            // 
            // TabMain
            // 
            this.TabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(305, 491);
            this.TabMain.TabIndex = 332;
            this.TabMain.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "front";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anterior";
            ultraTab2.Key = "back";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Posterior";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(301, 462);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPanel.ButtonHeight = 22;
            this.ButtonPanel.Code = null;
            this.ButtonPanel.CurrentValue = null;
            this.ButtonPanel.Location = new System.Drawing.Point(308, 3);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Selected = ((System.Collections.Generic.List<string>)(resources.GetObject("ButtonPanel.Selected")));
            this.ButtonPanel.Size = new System.Drawing.Size(269, 485);
            this.ButtonPanel.TabIndex = 333;
            this.ButtonPanel.VerticalGap = 2;
            this.ButtonPanel.OnItemSelected += new System.EventHandler<ZendeTor.TextEventArgs>(this.ButtonPanel_OnItemSelected);
            this.ButtonPanel.OnItemDeselected += new System.EventHandler<ZendeTor.TextEventArgs>(this.ButtonPanel_OnItemDeselected);
            // 
            // BodyRegionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BodyRegionView";
            this.Size = new System.Drawing.Size(580, 491);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private NorroTra.Modules.Common.BodyImageView BodyFront;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private NorroTra.Modules.Common.BodyImageView BodyBack;
        private NorroTra.Modules.Common.SelectButtonPanel ButtonPanel;
    }
}
