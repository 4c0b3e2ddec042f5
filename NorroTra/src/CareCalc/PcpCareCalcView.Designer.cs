namespace NorroTra.Modules.CareCalc
{
    partial class PcpCareCalcView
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
            if (disposing)
            {
                components?.Dispose();
                if (Tbm != null)
                {
                    Tbm.ToolClick -= Tbm_ToolClick;
                    Tbm.Dispose();
                }
                if (TotalGrid != null)
                {
                    TotalGrid.InitializeLayout -= TotalGrid_InitializeLayout;
                    TotalGrid.InitializeRow -= TotalGrid_InitializeRow;
                    TotalGrid.ClickCellButton -= TotalGrid_ClickCellButton;
                    TotalGrid.DoubleClickCell -= TotalGrid_DoubleClickCell;
                    TotalGrid.Dispose();
                }
                if (ServiceGrid != null)
                {
                    ServiceGrid.InitializeLayout -= ItemSummaryGrid_InitializeLayout;
                    ServiceGrid.InitializeRow -= ItemSummaryGrid_InitializeRow;
                    ServiceGrid.Dispose();
                }
                if (ProductGrid != null)
                {
                    ProductGrid.InitializeLayout -= ItemSummaryGrid_InitializeLayout;
                    ProductGrid.InitializeRow -= ItemSummaryGrid_InitializeRow;
                    ProductGrid.Dispose();
                }
                if (DetailGrid != null)
                {
                    DetailGrid.InitializeLayout -= DetailGrid_InitializeLayout;
                    DetailGrid.InitializeRow -= DetailGrid_InitializeRow;
                    DetailGrid.DoubleClickRow -= DetailGrid_DoubleClickRow;
                    DetailGrid.CellChange -= DetailGrid_CellChange;
                    DetailGrid.AfterRowExpanded -= DetailGrid_AfterRowExpanded;
                    DetailGrid.AfterRowCollapsed -= DetailGrid_AfterRowExpanded;
                    DetailGrid.Dispose();
                }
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.TotalPanel = new System.Windows.Forms.Panel();
            this.TotalGridPanel = new System.Windows.Forms.Panel();
            this.DetailButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ShowDetailButton = new Infragistics.Win.Misc.UltraButton();
            this.ExpandDetailButton = new Infragistics.Win.Misc.UltraButton();
            this.CollapseDetailButton = new Infragistics.Win.Misc.UltraButton();
            this.VisitsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ServicePanel = new System.Windows.Forms.Panel();
            this.ServiceGridPanel = new System.Windows.Forms.Panel();
            this.ServicesLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.RespPanel = new System.Windows.Forms.Panel();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ProductPanel = new System.Windows.Forms.Panel();
            this.ProductGridPanel = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.InsRespPanel = new System.Windows.Forms.Panel();
            this.TotalPanel.SuspendLayout();
            this.DetailButtonPanel.SuspendLayout();
            this.ServicePanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.ProductPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TotalPanel
            // 
            this.TotalPanel.Controls.Add(this.TotalGridPanel);
            this.TotalPanel.Controls.Add(this.DetailButtonPanel);
            this.TotalPanel.Controls.Add(this.VisitsLabel);
            this.TotalPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TotalPanel.Location = new System.Drawing.Point(0, 0);
            this.TotalPanel.Name = "TotalPanel";
            this.TotalPanel.Size = new System.Drawing.Size(367, 193);
            this.TotalPanel.TabIndex = 0;
            // 
            // TotalGridPanel
            // 
            this.TotalGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalGridPanel.Location = new System.Drawing.Point(0, 29);
            this.TotalGridPanel.Name = "TotalGridPanel";
            this.TotalGridPanel.Size = new System.Drawing.Size(367, 133);
            this.TotalGridPanel.TabIndex = 4;
            // 
            // DetailButtonPanel
            // 
            this.DetailButtonPanel.Controls.Add(this.ShowDetailButton);
            this.DetailButtonPanel.Controls.Add(this.ExpandDetailButton);
            this.DetailButtonPanel.Controls.Add(this.CollapseDetailButton);
            this.DetailButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DetailButtonPanel.Location = new System.Drawing.Point(0, 162);
            this.DetailButtonPanel.Name = "DetailButtonPanel";
            this.DetailButtonPanel.Size = new System.Drawing.Size(367, 31);
            this.DetailButtonPanel.TabIndex = 7;
            // 
            // ShowDetailButton
            // 
            appearance1.TextHAlignAsString = "Left";
            this.ShowDetailButton.Appearance = appearance1;
            this.ShowDetailButton.AutoSize = true;
            this.ShowDetailButton.Location = new System.Drawing.Point(3, 3);
            this.ShowDetailButton.Name = "ShowDetailButton";
            this.ShowDetailButton.Padding = new System.Drawing.Size(5, 0);
            this.ShowDetailButton.ShowFocusRect = false;
            this.ShowDetailButton.Size = new System.Drawing.Size(104, 25);
            this.ShowDetailButton.StyleSetName = "ButtonLink";
            this.ShowDetailButton.TabIndex = 5;
            this.ShowDetailButton.Text = "Show Detail";
            this.ShowDetailButton.Click += new System.EventHandler(this.ShowDetailButton_Click);
            // 
            // ExpandDetailButton
            // 
            appearance2.TextHAlignAsString = "Left";
            this.ExpandDetailButton.Appearance = appearance2;
            this.ExpandDetailButton.AutoSize = true;
            this.ExpandDetailButton.Location = new System.Drawing.Point(113, 3);
            this.ExpandDetailButton.Name = "ExpandDetailButton";
            this.ExpandDetailButton.Padding = new System.Drawing.Size(5, 0);
            this.ExpandDetailButton.ShowFocusRect = false;
            this.ExpandDetailButton.Size = new System.Drawing.Size(95, 25);
            this.ExpandDetailButton.StyleSetName = "ButtonLink";
            this.ExpandDetailButton.TabIndex = 7;
            this.ExpandDetailButton.Text = "Expand All";
            this.ExpandDetailButton.Visible = false;
            this.ExpandDetailButton.Click += new System.EventHandler(this.ExpandDetailButton_Click);
            // 
            // CollapseDetailButton
            // 
            appearance3.TextHAlignAsString = "Left";
            this.CollapseDetailButton.Appearance = appearance3;
            this.CollapseDetailButton.AutoSize = true;
            this.CollapseDetailButton.Location = new System.Drawing.Point(214, 3);
            this.CollapseDetailButton.Name = "CollapseDetailButton";
            this.CollapseDetailButton.Padding = new System.Drawing.Size(5, 0);
            this.CollapseDetailButton.ShowFocusRect = false;
            this.CollapseDetailButton.Size = new System.Drawing.Size(103, 25);
            this.CollapseDetailButton.StyleSetName = "ButtonLink";
            this.CollapseDetailButton.TabIndex = 6;
            this.CollapseDetailButton.Text = "Collapse All";
            this.CollapseDetailButton.Visible = false;
            this.CollapseDetailButton.Click += new System.EventHandler(this.CollapseDetailButton_Click);
            // 
            // VisitsLabel
            // 
            appearance4.FontData.UnderlineAsString = "True";
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.VisitsLabel.Appearance = appearance4;
            this.VisitsLabel.AutoSize = true;
            this.VisitsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VisitsLabel.Location = new System.Drawing.Point(0, 0);
            this.VisitsLabel.Name = "VisitsLabel";
            this.VisitsLabel.Padding = new System.Drawing.Size(5, 5);
            this.VisitsLabel.Size = new System.Drawing.Size(367, 29);
            this.VisitsLabel.StyleSetName = "LargeMenuHeader";
            this.VisitsLabel.TabIndex = 3;
            this.VisitsLabel.Text = "Visits";
            // 
            // ServicePanel
            // 
            this.ServicePanel.Controls.Add(this.ServiceGridPanel);
            this.ServicePanel.Controls.Add(this.ServicesLabel);
            this.ServicePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ServicePanel.Location = new System.Drawing.Point(367, 0);
            this.ServicePanel.Name = "ServicePanel";
            this.ServicePanel.Size = new System.Drawing.Size(226, 193);
            this.ServicePanel.TabIndex = 1;
            // 
            // ServiceGridPanel
            // 
            this.ServiceGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceGridPanel.Location = new System.Drawing.Point(0, 29);
            this.ServiceGridPanel.Name = "ServiceGridPanel";
            this.ServiceGridPanel.Size = new System.Drawing.Size(226, 164);
            this.ServiceGridPanel.TabIndex = 3;
            // 
            // ServicesLabel
            // 
            appearance5.FontData.UnderlineAsString = "True";
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ServicesLabel.Appearance = appearance5;
            this.ServicesLabel.AutoSize = true;
            this.ServicesLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ServicesLabel.Location = new System.Drawing.Point(0, 0);
            this.ServicesLabel.Name = "ServicesLabel";
            this.ServicesLabel.Padding = new System.Drawing.Size(5, 5);
            this.ServicesLabel.Size = new System.Drawing.Size(226, 29);
            this.ServicesLabel.StyleSetName = "LargeMenuHeader";
            this.ServicesLabel.TabIndex = 2;
            this.ServicesLabel.Text = "Services";
            // 
            // DetailPanel
            // 
            this.DetailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailPanel.Location = new System.Drawing.Point(0, 0);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Padding = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.DetailPanel.Size = new System.Drawing.Size(807, 205);
            this.DetailPanel.TabIndex = 2;
            this.DetailPanel.Visible = false;
            // 
            // RespPanel
            // 
            this.RespPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RespPanel.Location = new System.Drawing.Point(0, 205);
            this.RespPanel.Name = "RespPanel";
            this.RespPanel.Size = new System.Drawing.Size(807, 100);
            this.RespPanel.TabIndex = 3;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ProductPanel);
            this.TopPanel.Controls.Add(this.ServicePanel);
            this.TopPanel.Controls.Add(this.TotalPanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 33);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(807, 193);
            this.TopPanel.TabIndex = 4;
            // 
            // ProductPanel
            // 
            this.ProductPanel.Controls.Add(this.ProductGridPanel);
            this.ProductPanel.Controls.Add(this.ultraLabel2);
            this.ProductPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductPanel.Location = new System.Drawing.Point(593, 0);
            this.ProductPanel.Name = "ProductPanel";
            this.ProductPanel.Size = new System.Drawing.Size(214, 193);
            this.ProductPanel.TabIndex = 2;
            // 
            // ProductGridPanel
            // 
            this.ProductGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductGridPanel.Location = new System.Drawing.Point(0, 29);
            this.ProductGridPanel.Name = "ProductGridPanel";
            this.ProductGridPanel.Size = new System.Drawing.Size(214, 164);
            this.ProductGridPanel.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance6.FontData.UnderlineAsString = "True";
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Padding = new System.Drawing.Size(5, 5);
            this.ultraLabel2.Size = new System.Drawing.Size(214, 29);
            this.ultraLabel2.StyleSetName = "LargeMenuHeader";
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Products";
            // 
            // ToolPanel
            // 
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(807, 33);
            this.ToolPanel.TabIndex = 5;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.DetailPanel);
            this.BottomPanel.Controls.Add(this.RespPanel);
            this.BottomPanel.Controls.Add(this.InsRespPanel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomPanel.Location = new System.Drawing.Point(0, 226);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(807, 305);
            this.BottomPanel.TabIndex = 6;
            this.BottomPanel.Visible = true;
            // 
            // InsRespPanel
            // 
            this.InsRespPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.InsRespPanel.Location = new System.Drawing.Point(732, 0);
            this.InsRespPanel.Name = "InsRespPanel";
            this.InsRespPanel.Size = new System.Drawing.Size(75, 205);
            this.InsRespPanel.TabIndex = 4;
            // 
            // PcpCareCalcView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PcpCareCalcView";
            this.Size = new System.Drawing.Size(807, 531);
            this.TotalPanel.ResumeLayout(false);
            this.TotalPanel.PerformLayout();
            this.DetailButtonPanel.ResumeLayout(false);
            this.DetailButtonPanel.PerformLayout();
            this.ServicePanel.ResumeLayout(false);
            this.ServicePanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.ProductPanel.ResumeLayout(false);
            this.ProductPanel.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel TotalPanel;
        private System.Windows.Forms.Panel ServicePanel;
        private System.Windows.Forms.Panel DetailPanel;
        private Infragistics.Win.Misc.UltraLabel VisitsLabel;
        private System.Windows.Forms.FlowLayoutPanel DetailButtonPanel;
        private Infragistics.Win.Misc.UltraButton ExpandDetailButton;
        private Infragistics.Win.Misc.UltraButton CollapseDetailButton;
        private System.Windows.Forms.Panel RespPanel;
        private Infragistics.Win.Misc.UltraButton ShowDetailButton;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel ToolPanel;
        private System.Windows.Forms.Panel ProductPanel;
        private System.Windows.Forms.Panel ServiceGridPanel;
        private Infragistics.Win.Misc.UltraLabel ServicesLabel;
        private System.Windows.Forms.Panel ProductGridPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel TotalGridPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel InsRespPanel;
    }
}
