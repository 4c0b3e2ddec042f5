namespace NorroTra.Modules.Search
{
    partial class SearchSprocView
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.lblPrompt = new Infragistics.Win.Misc.UltraLabel();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblSearch1 = new Infragistics.Win.Misc.UltraLabel();
            this.CtrlSearch1 = new NorroTra.Modules.Common.SearchBox();
            this.lblSearch2 = new Infragistics.Win.Misc.UltraLabel();
            this.CtrlSearch2 = new NorroTra.Modules.Common.SearchBox();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.SearchPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.SearchPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch2)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            this.SearchPanel2.SuspendLayout();
            this.SearchPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.lblPrompt);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(857, 45);
            this.TopPanel.TabIndex = 5;
            // 
            // lblPrompt
            // 
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblPrompt.Appearance = appearance6;
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Location = new System.Drawing.Point(41, 11);
            this.lblPrompt.Margin = new System.Windows.Forms.Padding(2);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(62, 19);
            this.lblPrompt.TabIndex = 7;
            this.lblPrompt.Text = "[prompt]";
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance15;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Location = new System.Drawing.Point(3, 3);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(847, 353);
            this.ListGrid.TabIndex = 2;
            this.ListGrid.Text = "UltraGrid1";
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            this.ListGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ListGrid_ClickCellButton);
            this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
            // 
            // lblSearch1
            // 
            this.lblSearch1.Location = new System.Drawing.Point(3, 3);
            this.lblSearch1.Name = "lblSearch1";
            this.lblSearch1.Size = new System.Drawing.Size(150, 30);
            this.lblSearch1.TabIndex = 8;
            this.lblSearch1.Text = "[prompt]";
            // 
            // CtrlSearch1
            // 
            this.CtrlSearch1.Location = new System.Drawing.Point(159, 3);
            this.CtrlSearch1.Name = "CtrlSearch1";
            this.CtrlSearch1.Size = new System.Drawing.Size(197, 26);
            this.CtrlSearch1.TabIndex = 0;
            this.CtrlSearch1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_Search);
            // 
            // lblSearch2
            // 
            this.lblSearch2.Location = new System.Drawing.Point(3, 3);
            this.lblSearch2.Name = "lblSearch2";
            this.lblSearch2.Size = new System.Drawing.Size(150, 30);
            this.lblSearch2.TabIndex = 10;
            this.lblSearch2.Text = "[prompt]";
            // 
            // CtrlSearch2
            // 
            this.CtrlSearch2.Location = new System.Drawing.Point(159, 3);
            this.CtrlSearch2.Name = "CtrlSearch2";
            this.CtrlSearch2.Size = new System.Drawing.Size(197, 26);
            this.CtrlSearch2.TabIndex = 1;
            this.CtrlSearch2.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch2_Search);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelledButton.Appearance = appearance14;
            this.CancelledButton.Location = new System.Drawing.Point(684, 7);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 4;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.Gainsboro;
            this.SelectButton.Appearance = appearance10;
            this.SelectButton.Location = new System.Drawing.Point(765, 7);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(75, 29);
            this.SelectButton.TabIndex = 3;
            this.SelectButton.Text = "Select";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.CancelledButton);
            this.BottomPanel.Controls.Add(this.SelectButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 487);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(857, 45);
            this.BottomPanel.TabIndex = 6;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.ListGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 125);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(857, 362);
            this.GridPanel.TabIndex = 9;
            // 
            // SearchPanel2
            // 
            this.SearchPanel2.Controls.Add(this.lblSearch2);
            this.SearchPanel2.Controls.Add(this.CtrlSearch2);
            this.SearchPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel2.Location = new System.Drawing.Point(0, 80);
            this.SearchPanel2.Name = "SearchPanel2";
            this.SearchPanel2.Size = new System.Drawing.Size(857, 45);
            this.SearchPanel2.TabIndex = 8;
            // 
            // SearchPanel1
            // 
            this.SearchPanel1.Controls.Add(this.lblSearch1);
            this.SearchPanel1.Controls.Add(this.CtrlSearch1);
            this.SearchPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel1.Location = new System.Drawing.Point(0, 45);
            this.SearchPanel1.Name = "SearchPanel1";
            this.SearchPanel1.Size = new System.Drawing.Size(857, 35);
            this.SearchPanel1.TabIndex = 7;
            // 
            // SearchSprocView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.SearchPanel2);
            this.Controls.Add(this.SearchPanel1);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SearchSprocView";
            this.Size = new System.Drawing.Size(857, 532);
            this.Load += new System.EventHandler(this.SearchSprocView_Load);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch2)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.GridPanel.ResumeLayout(false);
            this.SearchPanel2.ResumeLayout(false);
            this.SearchPanel2.PerformLayout();
            this.SearchPanel1.ResumeLayout(false);
            this.SearchPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        internal System.Windows.Forms.Panel TopPanel;
        internal Infragistics.Win.Misc.UltraLabel lblPrompt;
        internal Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        internal Infragistics.Win.Misc.UltraLabel lblSearch1;
        internal Common.SearchBox CtrlSearch1;
        internal Infragistics.Win.Misc.UltraLabel lblSearch2;
        internal Common.SearchBox CtrlSearch2;
        internal Infragistics.Win.Misc.UltraButton CancelledButton;
        internal Infragistics.Win.Misc.UltraButton SelectButton;
        internal System.Windows.Forms.Panel BottomPanel;
        internal System.Windows.Forms.Panel GridPanel;
        internal System.Windows.Forms.FlowLayoutPanel SearchPanel2;
        internal System.Windows.Forms.FlowLayoutPanel SearchPanel1;
    }
}
