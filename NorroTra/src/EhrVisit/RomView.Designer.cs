namespace NorroTra.Modules.EhrVisit
{
    partial class RomView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                DegreeEditor.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.RomGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.LowerEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UpperEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.JointPlayLabel = new Infragistics.Win.Misc.UltraLabel();
            this.JointPlayGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RomGridPanel = new System.Windows.Forms.Panel();
            this.ActiveButton = new Infragistics.Win.Misc.UltraButton();
            this.PassiveButton = new Infragistics.Win.Misc.UltraButton();
            this.ResistedButton = new Infragistics.Win.Misc.UltraButton();
            this.TopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.ThoracicPanel = new System.Windows.Forms.Panel();
            this.TopPanelFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.JointPlayPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.RomGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LowerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JointPlayGrid)).BeginInit();
            this.RomGridPanel.SuspendLayout();
            this.TopPanel.ClientArea.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.ThoracicPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopPanelFlowLayoutManager)).BeginInit();
            this.JointPlayPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RomGrid
            // 
            this.RomGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            this.RomGrid.DisplayLayout.Appearance = appearance1;
            this.RomGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.RomGrid.DisplayLayout.Override.GroupByColumnAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.RomGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.RomGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RomGrid.Location = new System.Drawing.Point(3, 3);
            this.RomGrid.Name = "RomGrid";
            this.RomGrid.Size = new System.Drawing.Size(825, 237);
            this.RomGrid.TabIndex = 0;
            this.RomGrid.AfterCellActivate += new System.EventHandler(this.RomGrid_AfterCellActivate);
            this.RomGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.RomGrid_AfterCellUpdate);
            this.RomGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RomGrid_InitializeLayout);
            this.RomGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.RomGrid_InitializeRow);
            this.RomGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.RomGrid_ClickCellButton);
            this.RomGrid.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.RomGrid_AfterPerformAction);
            // 
            // LowerEditor
            // 
            this.LowerEditor.AutoSize = true;
            this.LowerEditor.Location = new System.Drawing.Point(137, 0);
            this.LowerEditor.Name = "LowerEditor";
            this.LowerEditor.Size = new System.Drawing.Size(128, 22);
            this.LowerEditor.TabIndex = 1;
            this.LowerEditor.Text = "Lower Thoracic";
            this.LowerEditor.CheckedChanged += new System.EventHandler(this.LowerEditor_CheckedChanged);
            // 
            // UpperEditor
            // 
            this.UpperEditor.AutoSize = true;
            this.UpperEditor.Location = new System.Drawing.Point(0, 0);
            this.UpperEditor.Name = "UpperEditor";
            this.UpperEditor.Size = new System.Drawing.Size(128, 22);
            this.UpperEditor.TabIndex = 0;
            this.UpperEditor.Text = "Upper Thoracic";
            this.UpperEditor.CheckedChanged += new System.EventHandler(this.UpperEditor_CheckedChanged);
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(5, 6);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(119, 19);
            this.TitleLabel.StyleSetName = "MenuHeader";
            this.TitleLabel.TabIndex = 140;
            this.TitleLabel.Text = "Range of Motion";
            // 
            // JointPlayLabel
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.JointPlayLabel.Appearance = appearance4;
            this.JointPlayLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.JointPlayLabel.Location = new System.Drawing.Point(0, 0);
            this.JointPlayLabel.Name = "JointPlayLabel";
            this.JointPlayLabel.Padding = new System.Drawing.Size(5, 0);
            this.JointPlayLabel.Size = new System.Drawing.Size(836, 25);
            this.JointPlayLabel.StyleSetName = "MenuHeader";
            this.JointPlayLabel.TabIndex = 139;
            this.JointPlayLabel.Text = "Joint Play";
            // 
            // JointPlayGrid
            // 
            this.JointPlayGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            this.JointPlayGrid.DisplayLayout.Appearance = appearance5;
            this.JointPlayGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.JointPlayGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.JointPlayGrid.DisplayLayout.Override.GroupByColumnAppearance = appearance6;
            this.JointPlayGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.JointPlayGrid.Location = new System.Drawing.Point(3, 29);
            this.JointPlayGrid.Name = "JointPlayGrid";
            this.JointPlayGrid.Size = new System.Drawing.Size(825, 176);
            this.JointPlayGrid.StyleSetName = "ButtonGrid";
            this.JointPlayGrid.TabIndex = 138;
            this.JointPlayGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.JointPlayGrid_AfterCellUpdate);
            this.JointPlayGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.JointPlayGrid_InitializeLayout);
            this.JointPlayGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.JointPlayGrid_ClickCellButton);
            // 
            // RomGridPanel
            // 
            this.RomGridPanel.Controls.Add(this.RomGrid);
            this.RomGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RomGridPanel.Location = new System.Drawing.Point(0, 31);
            this.RomGridPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RomGridPanel.Name = "RomGridPanel";
            this.RomGridPanel.Size = new System.Drawing.Size(836, 247);
            this.RomGridPanel.TabIndex = 161;
            // 
            // ActiveButton
            // 
            this.ActiveButton.AutoSize = true;
            this.ActiveButton.Location = new System.Drawing.Point(129, 1);
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.Size = new System.Drawing.Size(118, 29);
            this.ActiveButton.StyleSetName = "ButtonLink";
            this.ActiveButton.TabIndex = 134;
            this.ActiveButton.Text = "All Active WNL";
            this.ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // PassiveButton
            // 
            this.PassiveButton.AutoSize = true;
            this.PassiveButton.Location = new System.Drawing.Point(252, 1);
            this.PassiveButton.Name = "PassiveButton";
            this.PassiveButton.Size = new System.Drawing.Size(145, 29);
            this.PassiveButton.StyleSetName = "ButtonLink";
            this.PassiveButton.TabIndex = 135;
            this.PassiveButton.Text = "All Passive Normal";
            this.PassiveButton.Click += new System.EventHandler(this.PassiveButton_Click);
            // 
            // ResistedButton
            // 
            this.ResistedButton.AutoSize = true;
            this.ResistedButton.Location = new System.Drawing.Point(402, 1);
            this.ResistedButton.Name = "ResistedButton";
            this.ResistedButton.Size = new System.Drawing.Size(151, 29);
            this.ResistedButton.StyleSetName = "ButtonLink";
            this.ResistedButton.TabIndex = 136;
            this.ResistedButton.Text = "All Resisted Normal";
            this.ResistedButton.Click += new System.EventHandler(this.ResistedButton_Click);
            // 
            // TopPanel
            // 
            // 
            // TopPanel.ClientArea
            // 
            this.TopPanel.ClientArea.Controls.Add(this.TitleLabel);
            this.TopPanel.ClientArea.Controls.Add(this.ActiveButton);
            this.TopPanel.ClientArea.Controls.Add(this.PassiveButton);
            this.TopPanel.ClientArea.Controls.Add(this.ResistedButton);
            this.TopPanel.ClientArea.Controls.Add(this.ThoracicPanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(836, 31);
            this.TopPanel.TabIndex = 163;
            // 
            // ThoracicPanel
            // 
            this.ThoracicPanel.Controls.Add(this.LowerEditor);
            this.ThoracicPanel.Controls.Add(this.UpperEditor);
            this.ThoracicPanel.Location = new System.Drawing.Point(558, 3);
            this.ThoracicPanel.Name = "ThoracicPanel";
            this.ThoracicPanel.Size = new System.Drawing.Size(270, 24);
            this.ThoracicPanel.TabIndex = 1;
            // 
            // TopPanelFlowLayoutManager
            // 
            this.TopPanelFlowLayoutManager.ContainerControl = this.TopPanel.ClientArea;
            this.TopPanelFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.TopPanelFlowLayoutManager.Margins.Top = 1;
            this.TopPanelFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.TopPanelFlowLayoutManager.VerticalGap = 0;
            // 
            // JointPlayPanel
            // 
            this.JointPlayPanel.Controls.Add(this.JointPlayGrid);
            this.JointPlayPanel.Controls.Add(this.JointPlayLabel);
            this.JointPlayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JointPlayPanel.Location = new System.Drawing.Point(0, 278);
            this.JointPlayPanel.Name = "JointPlayPanel";
            this.JointPlayPanel.Size = new System.Drawing.Size(836, 208);
            this.JointPlayPanel.TabIndex = 164;
            // 
            // RomView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.JointPlayPanel);
            this.Controls.Add(this.RomGridPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RomView";
            this.Size = new System.Drawing.Size(836, 486);
            ((System.ComponentModel.ISupportInitialize)(this.RomGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LowerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JointPlayGrid)).EndInit();
            this.RomGridPanel.ResumeLayout(false);
            this.TopPanel.ClientArea.ResumeLayout(false);
            this.TopPanel.ClientArea.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.ThoracicPanel.ResumeLayout(false);
            this.ThoracicPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopPanelFlowLayoutManager)).EndInit();
            this.JointPlayPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid RomGrid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor LowerEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UpperEditor;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraLabel JointPlayLabel;
        private Infragistics.Win.UltraWinGrid.UltraGrid JointPlayGrid;
        private System.Windows.Forms.Panel RomGridPanel;
        private Infragistics.Win.Misc.UltraButton ActiveButton;
        private Infragistics.Win.Misc.UltraButton PassiveButton;
        private Infragistics.Win.Misc.UltraButton ResistedButton;
        private Infragistics.Win.Misc.UltraPanel TopPanel;
        private System.Windows.Forms.Panel ThoracicPanel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager TopPanelFlowLayoutManager;
        private System.Windows.Forms.Panel JointPlayPanel;
    }
}
