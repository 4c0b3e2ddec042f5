namespace NorroTra.Modules.TpPcp
{
    partial class PcpTemplateView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ItemPanel = new System.Windows.Forms.Panel();
            this.ItemBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ItemSearch = new NorroTra.Modules.Common.SearchBox();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.ItemLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.TabSvc = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.SvcControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.TotalPanel = new System.Windows.Forms.Panel();
            this.TotalGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.FreqPanel = new System.Windows.Forms.Panel();
            this.ItemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSearch)).BeginInit();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabSvc)).BeginInit();
            this.TabSvc.SuspendLayout();
            this.TotalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemPanel
            // 
            this.ItemPanel.Controls.Add(this.ItemBar);
            this.ItemPanel.Controls.Add(this.ItemSearch);
            this.ItemPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ItemPanel.Location = new System.Drawing.Point(0, 40);
            this.ItemPanel.Name = "ItemPanel";
            this.ItemPanel.Padding = new System.Windows.Forms.Padding(10);
            this.ItemPanel.Size = new System.Drawing.Size(300, 728);
            this.ItemPanel.TabIndex = 0;
            // 
            // ItemBar
            // 
            this.ItemBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.FontData.SizeInPoints = 11F;
            this.ItemBar.Appearance = appearance1;
            this.ItemBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.SmallImages;
            this.ItemBar.GroupSpacing = 0;
            this.ItemBar.Location = new System.Drawing.Point(10, 44);
            this.ItemBar.Margin = new System.Windows.Forms.Padding(5);
            this.ItemBar.Margins.Bottom = 0;
            this.ItemBar.Margins.Left = 0;
            this.ItemBar.Margins.Right = 0;
            this.ItemBar.Margins.Top = 10;
            this.ItemBar.Name = "ItemBar";
            this.ItemBar.Size = new System.Drawing.Size(280, 673);
            this.ItemBar.TabIndex = 1;
            this.ItemBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ItemSearch
            // 
            this.ItemSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.ItemSearch.Location = new System.Drawing.Point(10, 10);
            this.ItemSearch.Name = "ItemSearch";
            this.ItemSearch.Size = new System.Drawing.Size(280, 26);
            this.ItemSearch.TabIndex = 0;
            this.ItemSearch.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.ItemSearch_OnSearchTextChanged);
            this.ItemSearch.OnClear += new System.EventHandler(this.ItemSearch_OnClear);
            // 
            // ToolPanel
            // 
            this.ToolPanel.Controls.Add(this.DeleteButton);
            this.ToolPanel.Controls.Add(this.ItemLabel);
            this.ToolPanel.Controls.Add(this.ClearButton);
            this.ToolPanel.Controls.Add(this.DescriptionEditor);
            this.ToolPanel.Controls.Add(this.DescriptionLabel);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1024, 40);
            this.ToolPanel.TabIndex = 1;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::NorroTra.Properties.Resources.trash_alt;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DeleteButton.Appearance = appearance2;
            this.DeleteButton.Location = new System.Drawing.Point(992, 5);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.ShowFocusRect = false;
            this.DeleteButton.Size = new System.Drawing.Size(29, 29);
            this.DeleteButton.StyleSetName = "ButtonLink";
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ItemLabel
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ItemLabel.Appearance = appearance3;
            this.ItemLabel.AutoSize = true;
            this.ItemLabel.Location = new System.Drawing.Point(10, 11);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(145, 19);
            this.ItemLabel.StyleSetName = "MenuHeader";
            this.ItemLabel.TabIndex = 4;
            this.ItemLabel.Text = "Products && Services";
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::NorroTra.Properties.Resources.times_square;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ClearButton.Appearance = appearance4;
            this.ClearButton.Location = new System.Drawing.Point(887, 5);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(99, 29);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 2;
            this.ClearButton.Text = "Clear All";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(390, 7);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(352, 26);
            this.DescriptionEditor.TabIndex = 1;
            // 
            // DescriptionLabel
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.DescriptionLabel.Appearance = appearance5;
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(300, 11);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(83, 19);
            this.DescriptionLabel.StyleSetName = "MenuHeader";
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Description";
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.TabSvc);
            this.MainPanel.Controls.Add(this.TotalPanel);
            this.MainPanel.Controls.Add(this.FreqPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(300, 40);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(724, 728);
            this.MainPanel.TabIndex = 3;
            // 
            // TabSvc
            // 
            this.TabSvc.Controls.Add(this.SvcControlPage);
            this.TabSvc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabSvc.Location = new System.Drawing.Point(0, 159);
            this.TabSvc.Name = "TabSvc";
            this.TabSvc.SharedControlsPage = this.SvcControlPage;
            this.TabSvc.Size = new System.Drawing.Size(724, 569);
            this.TabSvc.TabIndex = 6;
            ultraTab1.Key = "sum";
            ultraTab1.Text = "Unit Summary";
            ultraTab2.Key = "det";
            ultraTab2.Text = "Detail";
            this.TabSvc.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabSvc.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabSvc_SelectedTabChanged);
            // 
            // SvcControlPage
            // 
            this.SvcControlPage.Location = new System.Drawing.Point(1, 26);
            this.SvcControlPage.Name = "SvcControlPage";
            this.SvcControlPage.Size = new System.Drawing.Size(720, 540);
            // 
            // TotalPanel
            // 
            this.TotalPanel.Controls.Add(this.TotalGrid);
            this.TotalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TotalPanel.Location = new System.Drawing.Point(0, 123);
            this.TotalPanel.Name = "TotalPanel";
            this.TotalPanel.Size = new System.Drawing.Size(724, 36);
            this.TotalPanel.TabIndex = 5;
            // 
            // TotalGrid
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TotalGrid.DisplayLayout.Appearance = appearance6;
            this.TotalGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TotalGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.TotalGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TotalGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.TotalGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TotalGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TotalGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.TotalGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TotalGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TotalGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TotalGrid.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.TotalGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TotalGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.TotalGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TotalGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.TotalGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TotalGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.TotalGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.TotalGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.TotalGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TotalGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.TotalGrid.DisplayLayout.Override.RowAppearance = appearance16;
            this.TotalGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TotalGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.TotalGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TotalGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TotalGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TotalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalGrid.Location = new System.Drawing.Point(0, 0);
            this.TotalGrid.Name = "TotalGrid";
            this.TotalGrid.Size = new System.Drawing.Size(724, 36);
            this.TotalGrid.StyleSetName = "WhiteGrid";
            this.TotalGrid.TabIndex = 0;
            this.TotalGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalGrid_InitializeLayout);
            this.TotalGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.TotalGrid_InitializeRow);
            // 
            // FreqPanel
            // 
            this.FreqPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FreqPanel.Location = new System.Drawing.Point(0, 0);
            this.FreqPanel.Name = "FreqPanel";
            this.FreqPanel.Size = new System.Drawing.Size(724, 123);
            this.FreqPanel.TabIndex = 4;
            // 
            // PcpTemplateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ItemPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PcpTemplateView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.ItemPanel.ResumeLayout(false);
            this.ItemPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSearch)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabSvc)).EndInit();
            this.TabSvc.ResumeLayout(false);
            this.TotalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel ItemPanel;
        private NorroTra.Modules.Common.SearchBox ItemSearch;
        private System.Windows.Forms.Panel ToolPanel;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ItemBar;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel FreqPanel;
        private System.Windows.Forms.Panel TotalPanel;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabSvc;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage SvcControlPage;
        private Infragistics.Win.UltraWinGrid.UltraGrid TotalGrid;
        private Infragistics.Win.Misc.UltraLabel DescriptionLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.Misc.UltraLabel ItemLabel;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
    }
}
