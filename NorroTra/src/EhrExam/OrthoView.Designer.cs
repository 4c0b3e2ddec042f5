namespace NorroTra.Modules.EhrExam
{
    partial class OrthoView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.OrthoGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AllWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrthoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Controls.Add(this.OrthoGrid);
            this.GridPanel.Location = new System.Drawing.Point(1, 2);
            this.GridPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(702, 453);
            this.GridPanel.TabIndex = 330;
            // 
            // OrthoGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OrthoGrid.DisplayLayout.Appearance = appearance1;
            this.OrthoGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OrthoGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OrthoGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.OrthoGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OrthoGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OrthoGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.OrthoGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OrthoGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OrthoGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OrthoGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.OrthoGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OrthoGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OrthoGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.OrthoGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OrthoGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.OrthoGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.OrthoGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OrthoGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.OrthoGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.OrthoGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OrthoGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.OrthoGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OrthoGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OrthoGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OrthoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrthoGrid.Location = new System.Drawing.Point(0, 0);
            this.OrthoGrid.Name = "OrthoGrid";
            this.OrthoGrid.Size = new System.Drawing.Size(702, 453);
            this.OrthoGrid.StyleSetName = "ButtonGrid";
            this.OrthoGrid.TabIndex = 0;
            this.OrthoGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_AfterCellUpdate);
            this.OrthoGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OrthoGrid_InitializeLayout);
            this.OrthoGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_ClickCellButton);
            // 
            // AllWnlButton
            // 
            this.AllWnlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AllWnlButton.Location = new System.Drawing.Point(127, 458);
            this.AllWnlButton.Name = "AllWnlButton";
            this.AllWnlButton.Size = new System.Drawing.Size(87, 29);
            this.AllWnlButton.StyleSetName = "ButtonLink";
            this.AllWnlButton.TabIndex = 331;
            this.AllWnlButton.Text = "All Normal";
            this.AllWnlButton.Click += new System.EventHandler(this.AllWnlButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddButton.Location = new System.Drawing.Point(1, 458);
            this.AddButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(120, 29);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 329;
            this.AddButton.Text = "Add Ortho Test";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // OrthoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.AllWnlButton);
            this.Controls.Add(this.AddButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OrthoView";
            this.Size = new System.Drawing.Size(705, 488);
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrthoGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.Misc.UltraButton AllWnlButton;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid OrthoGrid;
    }
}
