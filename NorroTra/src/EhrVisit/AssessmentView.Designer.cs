namespace NorroTra.Modules.EhrVisit
{
    partial class AssessmentView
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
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
            this.NotePanel = new System.Windows.Forms.Panel();
            this.ObjGoalPanel = new System.Windows.Forms.Panel();
            this.ObjGoalGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AdlGoalPanel = new System.Windows.Forms.Panel();
            this.AdlGoalGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ObjGoalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjGoalGrid)).BeginInit();
            this.AdlGoalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdlGoalGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // NotePanel
            // 
            this.NotePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotePanel.Location = new System.Drawing.Point(0, 0);
            this.NotePanel.Name = "NotePanel";
            this.NotePanel.Size = new System.Drawing.Size(857, 242);
            this.NotePanel.TabIndex = 0;
            // 
            // ObjGoalPanel
            // 
            this.ObjGoalPanel.Controls.Add(this.ObjGoalGrid);
            this.ObjGoalPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ObjGoalPanel.Location = new System.Drawing.Point(0, 248);
            this.ObjGoalPanel.Name = "ObjGoalPanel";
            this.ObjGoalPanel.Size = new System.Drawing.Size(857, 130);
            this.ObjGoalPanel.TabIndex = 1;
            // 
            // ObjGoalGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ObjGoalGrid.DisplayLayout.Appearance = appearance1;
            this.ObjGoalGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ObjGoalGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ObjGoalGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ObjGoalGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ObjGoalGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ObjGoalGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ObjGoalGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ObjGoalGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ObjGoalGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ObjGoalGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ObjGoalGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ObjGoalGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ObjGoalGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ObjGoalGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ObjGoalGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ObjGoalGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ObjGoalGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ObjGoalGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ObjGoalGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ObjGoalGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ObjGoalGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ObjGoalGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ObjGoalGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ObjGoalGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ObjGoalGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ObjGoalGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ObjGoalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObjGoalGrid.Location = new System.Drawing.Point(0, 0);
            this.ObjGoalGrid.Name = "ObjGoalGrid";
            this.ObjGoalGrid.Size = new System.Drawing.Size(857, 130);
            this.ObjGoalGrid.TabIndex = 0;
            this.ObjGoalGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ObjGoalGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GoalGrid_AfterCellUpdate);
            this.ObjGoalGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ObjGoalGrid_InitializeLayout);
            this.ObjGoalGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ObjGoalGrid_InitializeRow);
            this.ObjGoalGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GoalGrid_ClickCellButton);
            // 
            // AdlGoalPanel
            // 
            this.AdlGoalPanel.Controls.Add(this.AdlGoalGrid);
            this.AdlGoalPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AdlGoalPanel.Location = new System.Drawing.Point(0, 384);
            this.AdlGoalPanel.Name = "AdlGoalPanel";
            this.AdlGoalPanel.Size = new System.Drawing.Size(857, 130);
            this.AdlGoalPanel.TabIndex = 2;
            // 
            // AdlGoalGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.AdlGoalGrid.DisplayLayout.Appearance = appearance13;
            this.AdlGoalGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AdlGoalGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.AdlGoalGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AdlGoalGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.AdlGoalGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AdlGoalGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.AdlGoalGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.AdlGoalGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AdlGoalGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.AdlGoalGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.AdlGoalGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.AdlGoalGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.AdlGoalGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.AdlGoalGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.AdlGoalGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.AdlGoalGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.AdlGoalGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.AdlGoalGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.AdlGoalGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.AdlGoalGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.AdlGoalGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.AdlGoalGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.AdlGoalGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.AdlGoalGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.AdlGoalGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.AdlGoalGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.AdlGoalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdlGoalGrid.Location = new System.Drawing.Point(0, 0);
            this.AdlGoalGrid.Name = "AdlGoalGrid";
            this.AdlGoalGrid.Size = new System.Drawing.Size(857, 130);
            this.AdlGoalGrid.TabIndex = 1;
            this.AdlGoalGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GoalGrid_AfterCellUpdate);
            this.AdlGoalGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.AdlGoalGrid_InitializeLayout);
            this.AdlGoalGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.AdlGoalGrid_InitializeRow);
            this.AdlGoalGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GoalGrid_ClickCellButton);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 378);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 130;
            this.ultraSplitter1.Size = new System.Drawing.Size(857, 6);
            this.ultraSplitter1.TabIndex = 3;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter2.Location = new System.Drawing.Point(0, 242);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 130;
            this.ultraSplitter2.Size = new System.Drawing.Size(857, 6);
            this.ultraSplitter2.TabIndex = 4;
            // 
            // AssessmentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NotePanel);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.ObjGoalPanel);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.AdlGoalPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AssessmentView";
            this.Size = new System.Drawing.Size(857, 514);
            this.ObjGoalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObjGoalGrid)).EndInit();
            this.AdlGoalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdlGoalGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel NotePanel;
        private System.Windows.Forms.Panel ObjGoalPanel;
        private System.Windows.Forms.Panel AdlGoalPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ObjGoalGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid AdlGoalGrid;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
    }
}
