namespace NorroTra.Modules.TreatmentPlan
{
    partial class GoalImportView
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
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(10426313);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(6945766);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.FindingsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.AddGoalButton = new Infragistics.Win.Misc.UltraButton();
            this.OtherGoalsSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.OtherGoalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GoalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.CompleteButton = new Infragistics.Win.Misc.UltraButton();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.ClearSelectedButton = new Infragistics.Win.Misc.UltraButton();
            this.ResolveSelectedButton = new Infragistics.Win.Misc.UltraButton();
            this.ResolveAllButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindingsGrid)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGoalsSearchBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGoalsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoalsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.FindingsGrid);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(794, 422);
            // 
            // FindingsGrid
            // 
            this.FindingsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FindingsGrid.DisplayLayout.Appearance = appearance1;
            this.FindingsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FindingsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.FindingsGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FindingsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.FindingsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FindingsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FindingsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.FindingsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.FindingsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FindingsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FindingsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.FindingsGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.FindingsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FindingsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.FindingsGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FindingsGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.FindingsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FindingsGrid.DisplayLayout.Override.CellPadding = 0;
            this.FindingsGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Always;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.FindingsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.FindingsGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.FindingsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FindingsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.FindingsGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.FindingsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FindingsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.FindingsGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.FindingsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FindingsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "span";
            valueListItem1.DataValue = "days";
            valueListItem2.DataValue = "weeks";
            valueListItem3.DataValue = "months";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.FindingsGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.FindingsGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindingsGrid.Location = new System.Drawing.Point(10, 10);
            this.FindingsGrid.Name = "FindingsGrid";
            this.FindingsGrid.Size = new System.Drawing.Size(774, 403);
            this.FindingsGrid.TabIndex = 0;
            this.FindingsGrid.Text = "ultraGrid1";
            this.FindingsGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.FindingsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.FindingsGrid_AfterCellUpdate);
            this.FindingsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FindingsGrid_InitializeLayout);
            this.FindingsGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.FindingsGrid_CellChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.SetupButton);
            this.ultraTabPageControl2.Controls.Add(this.AddGoalButton);
            this.ultraTabPageControl2.Controls.Add(this.OtherGoalsSearchBox);
            this.ultraTabPageControl2.Controls.Add(this.OtherGoalsGrid);
            this.ultraTabPageControl2.Controls.Add(this.GoalsGrid);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(794, 422);
            // 
            // SetupButton
            // 
            appearance13.Image = global::NorroTra.Properties.Resources.cog;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SetupButton.Appearance = appearance13;
            this.SetupButton.Location = new System.Drawing.Point(309, 248);
            this.SetupButton.MinimumSize = new System.Drawing.Size(30, 30);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(30, 30);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 4;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // AddGoalButton
            // 
            appearance14.Image = global::NorroTra.Properties.Resources.plus;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddGoalButton.Appearance = appearance14;
            this.AddGoalButton.Location = new System.Drawing.Point(273, 248);
            this.AddGoalButton.MinimumSize = new System.Drawing.Size(30, 30);
            this.AddGoalButton.Name = "AddGoalButton";
            this.AddGoalButton.ShowFocusRect = false;
            this.AddGoalButton.Size = new System.Drawing.Size(30, 30);
            this.AddGoalButton.StyleSetName = "ButtonLink";
            this.AddGoalButton.TabIndex = 2;
            this.AddGoalButton.Click += new System.EventHandler(this.AddGoalButton_Click);
            // 
            // OtherGoalsSearchBox
            // 
            this.OtherGoalsSearchBox.Location = new System.Drawing.Point(10, 249);
            this.OtherGoalsSearchBox.Name = "OtherGoalsSearchBox";
            this.OtherGoalsSearchBox.Size = new System.Drawing.Size(257, 26);
            this.OtherGoalsSearchBox.TabIndex = 3;
            this.OtherGoalsSearchBox.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.OtherGoalsSearchBox_OnSearchTextChanged);
            this.OtherGoalsSearchBox.OnClear += new System.EventHandler(this.OtherGoalsSearchBox_OnClear);
            // 
            // OtherGoalsGrid
            // 
            this.OtherGoalsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OtherGoalsGrid.DisplayLayout.Appearance = appearance15;
            this.OtherGoalsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.OtherGoalsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.TextHAlignAsString = "Left";
            this.OtherGoalsGrid.DisplayLayout.CaptionAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.OtherGoalsGrid.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OtherGoalsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.OtherGoalsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OtherGoalsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OtherGoalsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.OtherGoalsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OtherGoalsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OtherGoalsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OtherGoalsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.OtherGoalsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OtherGoalsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.OtherGoalsGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OtherGoalsGrid.DisplayLayout.Override.CellAppearance = appearance23;
            this.OtherGoalsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OtherGoalsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.OtherGoalsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.OtherGoalsGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.OtherGoalsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OtherGoalsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.OtherGoalsGrid.DisplayLayout.Override.RowAppearance = appearance26;
            this.OtherGoalsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OtherGoalsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.OtherGoalsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OtherGoalsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OtherGoalsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OtherGoalsGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OtherGoalsGrid.Location = new System.Drawing.Point(10, 281);
            this.OtherGoalsGrid.Name = "OtherGoalsGrid";
            this.OtherGoalsGrid.Size = new System.Drawing.Size(774, 132);
            this.OtherGoalsGrid.StyleSetName = "ButtonGrid";
            this.OtherGoalsGrid.TabIndex = 2;
            this.OtherGoalsGrid.Text = "Other Goals";
            this.OtherGoalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OtherGoalsGrid_InitializeLayout);
            this.OtherGoalsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherGoalsGrid_ClickCellButton);
            // 
            // GoalsGrid
            // 
            this.GoalsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GoalsGrid.DisplayLayout.Appearance = appearance28;
            this.GoalsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GoalsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.GoalsGrid.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GoalsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.GoalsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GoalsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GoalsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.GoalsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.GoalsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GoalsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.GoalsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.GoalsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GoalsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.GoalsGrid.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GoalsGrid.DisplayLayout.Override.CellAppearance = appearance35;
            this.GoalsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GoalsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.GoalsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.GoalsGrid.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.GoalsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.GoalsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.GoalsGrid.DisplayLayout.Override.RowAppearance = appearance38;
            this.GoalsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GoalsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.GoalsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GoalsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList2.Key = "span";
            valueListItem4.DataValue = "days";
            valueListItem5.DataValue = "weeks";
            valueListItem6.DataValue = "months";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.GoalsGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList2});
            this.GoalsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.GoalsGrid.Location = new System.Drawing.Point(10, 16);
            this.GoalsGrid.Name = "GoalsGrid";
            this.GoalsGrid.Size = new System.Drawing.Size(774, 226);
            this.GoalsGrid.TabIndex = 1;
            this.GoalsGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.GoalsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GoalsGrid_AfterCellUpdate);
            this.GoalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GoalsGrid_InitializeLayout);
            this.GoalsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.GoalsGrid_InitializeRow);
            this.GoalsGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GoalsGrid_CellChange);
            // 
            // TabMain
            // 
            this.TabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Location = new System.Drawing.Point(12, 49);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(798, 451);
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "findings";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Subjective/Objective Findings";
            ultraTab2.Key = "other";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Goals";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(794, 422);
            // 
            // CompleteButton
            // 
            this.CompleteButton.Location = new System.Drawing.Point(13, 14);
            this.CompleteButton.Name = "CompleteButton";
            this.CompleteButton.Size = new System.Drawing.Size(80, 29);
            this.CompleteButton.TabIndex = 1;
            this.CompleteButton.Text = "Finished";
            this.CompleteButton.Click += new System.EventHandler(this.CompleteButton_Click);
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.MainPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(826, 514);
            this.FillPanel.TabIndex = 2;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ClearSelectedButton);
            this.MainPanel.Controls.Add(this.ResolveSelectedButton);
            this.MainPanel.Controls.Add(this.ResolveAllButton);
            this.MainPanel.Controls.Add(this.ClearButton);
            this.MainPanel.Controls.Add(this.CompleteButton);
            this.MainPanel.Controls.Add(this.TabMain);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(826, 514);
            this.MainPanel.TabIndex = 0;
            // 
            // ClearSelectedButton
            // 
            this.ClearSelectedButton.AutoSize = true;
            this.ClearSelectedButton.Enabled = false;
            this.ClearSelectedButton.Location = new System.Drawing.Point(470, 14);
            this.ClearSelectedButton.Name = "ClearSelectedButton";
            this.ClearSelectedButton.Size = new System.Drawing.Size(137, 29);
            this.ClearSelectedButton.StyleSetName = "ButtonLink";
            this.ClearSelectedButton.TabIndex = 5;
            this.ClearSelectedButton.Text = "Remove Selected";
            this.ClearSelectedButton.Visible = false;
            this.ClearSelectedButton.Click += new System.EventHandler(this.ClearSelectedButton_Click);
            // 
            // ResolveSelectedButton
            // 
            this.ResolveSelectedButton.AutoSize = true;
            this.ResolveSelectedButton.Enabled = false;
            this.ResolveSelectedButton.Location = new System.Drawing.Point(328, 14);
            this.ResolveSelectedButton.Name = "ResolveSelectedButton";
            this.ResolveSelectedButton.Size = new System.Drawing.Size(136, 29);
            this.ResolveSelectedButton.StyleSetName = "ButtonLink";
            this.ResolveSelectedButton.TabIndex = 4;
            this.ResolveSelectedButton.Text = "Resolve Selected";
            this.ResolveSelectedButton.Visible = false;
            this.ResolveSelectedButton.Click += new System.EventHandler(this.ResolveSelectedButton_Click);
            // 
            // ResolveAllButton
            // 
            this.ResolveAllButton.AutoSize = true;
            this.ResolveAllButton.Enabled = false;
            this.ResolveAllButton.Location = new System.Drawing.Point(613, 14);
            this.ResolveAllButton.Name = "ResolveAllButton";
            this.ResolveAllButton.Size = new System.Drawing.Size(93, 29);
            this.ResolveAllButton.StyleSetName = "ButtonLink";
            this.ResolveAllButton.TabIndex = 3;
            this.ResolveAllButton.Text = "Resolve All";
            this.ResolveAllButton.Visible = false;
            this.ResolveAllButton.Click += new System.EventHandler(this.ResolveAllButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.AutoSize = true;
            this.ClearButton.Enabled = false;
            this.ClearButton.Location = new System.Drawing.Point(712, 14);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(94, 29);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 2;
            this.ClearButton.Text = "Remove All";
            this.ClearButton.Visible = false;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // GoalImportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GoalImportView";
            this.Size = new System.Drawing.Size(826, 514);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FindingsGrid)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGoalsSearchBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGoalsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoalsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid FindingsGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid GoalsGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid OtherGoalsGrid;
        private NorroTra.Modules.Common.SearchBox OtherGoalsSearchBox;
        private Infragistics.Win.Misc.UltraButton CompleteButton;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private Infragistics.Win.Misc.UltraButton SetupButton;
        private Infragistics.Win.Misc.UltraButton AddGoalButton;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel MainPanel;
        private Infragistics.Win.Misc.UltraButton ResolveAllButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.Misc.UltraButton ClearSelectedButton;
        private Infragistics.Win.Misc.UltraButton ResolveSelectedButton;
    }
}
