namespace NorroTra.Modules.Common
{
    partial class CalculatorView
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UltraCalculator1 = new Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.CalcButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.lblPlan = new Infragistics.Win.Misc.UltraLabel();
            this.PlanGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numDown = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numTotal = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCalculator1)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlanGrid)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.UltraCalculator1);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(440, 444);
            // 
            // UltraCalculator1
            // 
            this.UltraCalculator1.Location = new System.Drawing.Point(15, 15);
            this.UltraCalculator1.Name = "UltraCalculator1";
            this.UltraCalculator1.Size = new System.Drawing.Size(406, 383);
            this.UltraCalculator1.TabIndex = 4;
            this.UltraCalculator1.Text = "0.";
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.BottomPanel);
            this.UltraTabPageControl2.Controls.Add(this.GridPanel);
            this.UltraTabPageControl2.Controls.Add(this.TopPanel);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(440, 444);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.CalcButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BottomPanel.Location = new System.Drawing.Point(0, 381);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(440, 38);
            this.BottomPanel.TabIndex = 2;
            // 
            // CalcButton
            // 
            appearance1.BackColor = System.Drawing.Color.Green;
            appearance1.ForeColor = System.Drawing.Color.White;
            this.CalcButton.Appearance = appearance1;
            this.CalcButton.AutoSize = true;
            this.CalcButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.CalcButton.Location = new System.Drawing.Point(130, 5);
            this.CalcButton.Name = "CalcButton";
            this.CalcButton.Size = new System.Drawing.Size(203, 29);
            this.CalcButton.TabIndex = 0;
            this.CalcButton.Text = "Calculate Payment Amount";
            this.CalcButton.Click += new System.EventHandler(this.CalcButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.lblPlan);
            this.GridPanel.Controls.Add(this.PlanGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridPanel.Location = new System.Drawing.Point(0, 79);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(440, 302);
            this.GridPanel.TabIndex = 1;
            this.GridPanel.Visible = false;
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(14, 6);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(36, 19);
            this.lblPlan.TabIndex = 6;
            this.lblPlan.Text = "Plan";
            // 
            // PlanGrid
            // 
            this.PlanGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PlanGrid.DisplayLayout.Appearance = appearance2;
            this.PlanGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PlanGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.PlanGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PlanGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.PlanGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PlanGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.PlanGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.PlanGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PlanGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PlanGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.PlanGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PlanGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.PlanGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PlanGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.PlanGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PlanGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.PlanGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.PlanGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.PlanGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PlanGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.PlanGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.PlanGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PlanGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.PlanGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PlanGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PlanGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PlanGrid.Location = new System.Drawing.Point(130, 3);
            this.PlanGrid.Name = "PlanGrid";
            this.PlanGrid.Size = new System.Drawing.Size(307, 296);
            this.PlanGrid.TabIndex = 0;
            this.PlanGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PlanGrid_InitializeLayout);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Controls.Add(this.UltraLabel1);
            this.TopPanel.Controls.Add(this.numDown);
            this.TopPanel.Controls.Add(this.numTotal);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(440, 79);
            this.TopPanel.TabIndex = 0;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(14, 48);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(110, 19);
            this.UltraLabel2.TabIndex = 1;
            this.UltraLabel2.Text = "Down Payment";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(14, 16);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(97, 19);
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "Total Amount";
            // 
            // numDown
            // 
            this.numDown.AlwaysInEditMode = true;
            this.numDown.FormatString = "";
            this.numDown.Location = new System.Drawing.Point(130, 45);
            this.numDown.MaskInput = "n,nnn,nnn.nn";
            this.numDown.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numDown.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDown.Name = "numDown";
            this.numDown.PromptChar = ' ';
            this.numDown.Size = new System.Drawing.Size(104, 26);
            this.numDown.TabIndex = 1;
            this.numDown.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // numTotal
            // 
            this.numTotal.AlwaysInEditMode = true;
            this.numTotal.FormatString = "";
            this.numTotal.Location = new System.Drawing.Point(130, 13);
            this.numTotal.MaskInput = "n,nnn,nnn.nn";
            this.numTotal.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numTotal.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTotal.Name = "numTotal";
            this.numTotal.PromptChar = ' ';
            this.numTotal.Size = new System.Drawing.Size(104, 26);
            this.numTotal.TabIndex = 0;
            this.numTotal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.UltraTabPageControl1);
            this.TabMain.Controls.Add(this.UltraTabPageControl2);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(444, 473);
            this.TabMain.TabIndex = 12;
            ultraTab1.Key = "calc";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Calculator";
            ultraTab2.Key = "ppm";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Calculate Payment Plan";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(440, 444);
            // 
            // CalculatorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CalculatorView";
            this.Size = new System.Drawing.Size(444, 473);
            this.UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraCalculator1)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.GridPanel.ResumeLayout(false);
            this.GridPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlanGrid)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraWinCalc.UltraCalculator UltraCalculator1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numTotal;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numDown;
        private Infragistics.Win.Misc.UltraButton CalcButton;
        private Infragistics.Win.Misc.UltraLabel lblPlan;
        private Infragistics.Win.UltraWinGrid.UltraGrid PlanGrid;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel TopPanel;
    }
}
