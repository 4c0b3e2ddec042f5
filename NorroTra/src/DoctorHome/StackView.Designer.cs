using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ZendeTor;

namespace NorroTra.Modules.DoctorHome
{
    public partial class StackView : UserControl, IStackView
    {
        #region Builder Methods

        /// <summary>
        /// Builds the layout; Suspend/BeginInit pairs must stay matched with the Resume/EndInit
        /// calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StackView));
            this.ExpandCalendarButton = new Infragistics.Win.Misc.UltraButton();
            this.FillPanel = new Panel();
            this.MainPanel = new Panel();
            this.DatePanel = new FlowLayoutPanel();
            this.VisitAllEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SignedInOnlyEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VisitCompleteEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VisitDatePrevButton = new Infragistics.Win.Misc.UltraButton();
            this.VisitDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.VisitDateRangeEditor = new NorroTra.Modules.Common.DateRange();
            this.VisitDateNextButton = new Infragistics.Win.Misc.UltraButton();
            this.MidPanel = new Panel();
            this.SelectPanel = new Panel();
            this.NewButton = new Infragistics.Win.Misc.UltraButton();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            this.HiddenButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new UltraPanel();
            this.FilterPanel = new FlowLayoutPanel();
            this.SearchEditor = new NorroTra.Modules.Common.SearchBox();
            this.FilterDoctorCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.StatsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ExpandScoreboardButton = new Infragistics.Win.Misc.UltraButton();
            this.CalendarPanel = new Infragistics.Win.Misc.UltraPanel();
            this.DayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.RightSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.LeftSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ToolPanel = new UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.OutstandingChargeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.popup1 = new UltraPopupControlContainer(this.components);
            this.ScoreboardPanel = new Infragistics.Win.Misc.UltraPanel();
            this.BgwVisit = new System.ComponentModel.BackgroundWorker();
            this.SelectPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);

            this.FillPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.DatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitAllEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignedInOnlyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCompleteEditor)).BeginInit();
            this.MidPanel.SuspendLayout();
            this.SelectPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterDoctorCheckBox)).BeginInit();
            this.CalendarPanel.ClientArea.SuspendLayout();
            this.CalendarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstandingChargeDataSource)).BeginInit();
            this.ScoreboardPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPanelLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ExpandCalendarButton
            // 
            this.ExpandCalendarButton.AutoSize = true;
            this.ExpandCalendarButton.Location = new System.Drawing.Point(12, 16);
            this.ExpandCalendarButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.ExpandCalendarButton.Name = "ExpandCalendarButton";
            this.ExpandCalendarButton.Size = new System.Drawing.Size(20, 20);
            this.ExpandCalendarButton.StyleSetName = "ButtonLink";
            this.ExpandCalendarButton.TabIndex = 60;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Expand Calendar", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ToolTipManager.SetUltraToolTip(this.ExpandCalendarButton, ultraToolTipInfo9);
            this.ExpandCalendarButton.Click += new System.EventHandler(this.ExpandCalendarButton_Click);
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.MainPanel);
            this.FillPanel.Dock = DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(274, 27);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(905, 738);
            this.FillPanel.TabIndex = 69;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.DatePanel);
            this.MainPanel.Controls.Add(this.MidPanel);
            this.MainPanel.Controls.Add(this.ExpandScoreboardButton);
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(905, 738);
            this.MainPanel.TabIndex = 2;
            // 
            // DatePanel
            // 
            this.DatePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.DatePanel.Controls.Add(this.VisitAllEditor);
            this.DatePanel.Controls.Add(this.SignedInOnlyEditor);
            this.DatePanel.Controls.Add(this.VisitCompleteEditor);
            this.DatePanel.Controls.Add(this.VisitDatePrevButton);
            this.DatePanel.Controls.Add(this.VisitDateEditor);
            this.DatePanel.Controls.Add(this.VisitDateRangeEditor);
            this.DatePanel.Controls.Add(this.VisitDateNextButton);
            this.DatePanel.Location = new System.Drawing.Point(0, 0);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Size = new System.Drawing.Size(871, 40);
            this.DatePanel.TabIndex = 1;
            // 
            // VisitAllEditor
            // 
            this.VisitAllEditor.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Appearance11.TextHAlignAsString = "Left";
            Appearance11.TextVAlignAsString = "Middle";
            this.VisitAllEditor.Appearance = Appearance11;
            this.VisitAllEditor.AutoSize = true;
            this.VisitAllEditor.Location = new System.Drawing.Point(3, 6);
            this.VisitAllEditor.Name = "VisitAllEditor";
            this.VisitAllEditor.Size = new System.Drawing.Size(83, 22);
            this.VisitAllEditor.TabIndex = 3;
            this.VisitAllEditor.Text = "Show All";
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Show all patient visits that are incomplete", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ToolTipManager.SetUltraToolTip(this.VisitAllEditor, ultraToolTipInfo10);
            this.VisitAllEditor.CheckedChanged += new System.EventHandler(this.VisitAllEditor_CheckedChanged);
            // 
            // SignedInOnlyEditor
            // 
            this.SignedInOnlyEditor.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Appearance12.TextHAlignAsString = "Left";
            Appearance12.TextVAlignAsString = "Middle";
            this.SignedInOnlyEditor.Appearance = Appearance12;
            this.SignedInOnlyEditor.AutoSize = true;
            this.SignedInOnlyEditor.Checked = true;
            this.SignedInOnlyEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SignedInOnlyEditor.Location = new System.Drawing.Point(92, 6);
            this.SignedInOnlyEditor.Name = "SignedInOnlyEditor";
            this.SignedInOnlyEditor.Size = new System.Drawing.Size(125, 22);
            this.SignedInOnlyEditor.TabIndex = 8;
            this.SignedInOnlyEditor.Text = "Signed-In Only";
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Only show patients who signed in", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ToolTipManager.SetUltraToolTip(this.SignedInOnlyEditor, ultraToolTipInfo11);
            this.SignedInOnlyEditor.Visible = false;
            this.SignedInOnlyEditor.CheckedChanged += new System.EventHandler(this.SignedInOnlyEditor_CheckedChanged);
            // 
            // VisitCompleteEditor
            // 
            this.VisitCompleteEditor.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Appearance13.TextHAlignAsString = "Left";
            Appearance13.TextVAlignAsString = "Middle";
            this.VisitCompleteEditor.Appearance = Appearance13;
            this.VisitCompleteEditor.AutoSize = true;
            this.VisitCompleteEditor.Location = new System.Drawing.Point(223, 6);
            this.VisitCompleteEditor.Name = "VisitCompleteEditor";
            this.VisitCompleteEditor.Size = new System.Drawing.Size(132, 22);
            this.VisitCompleteEditor.TabIndex = 4;
            this.VisitCompleteEditor.Text = "Show Complete";
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Include patient visits where the visit is complete", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ToolTipManager.SetUltraToolTip(this.VisitCompleteEditor, ultraToolTipInfo12);
            this.VisitCompleteEditor.CheckedChanged += new System.EventHandler(this.VisitCompleteEditor_CheckedChanged);
            // 
            // VisitDatePrevButton
            // 
            this.VisitDatePrevButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            Appearance14.Image = resources.GetObject("appearance4.Image");
            Appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            Appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.VisitDatePrevButton.Appearance = Appearance14;
            this.VisitDatePrevButton.AutoSize = true;
            this.VisitDatePrevButton.ButtonStyle = UIElementButtonStyle.Flat;
            this.VisitDatePrevButton.Location = new System.Drawing.Point(361, 5);
            this.VisitDatePrevButton.Name = "VisitDatePrevButton";
            this.VisitDatePrevButton.Size = new System.Drawing.Size(24, 24);
            this.VisitDatePrevButton.StyleSetName = "ButtonLink";
            this.VisitDatePrevButton.TabIndex = 0;
            this.VisitDatePrevButton.Click += new System.EventHandler(this.VisitDatePrevButton_Click);
            // 
            // VisitDateEditor
            // 
            this.VisitDateEditor.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.VisitDateEditor.AutoSize = true;
            this.VisitDateEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VisitDateEditor.DateFrom = new System.DateTime(2024, 12, 11, 0, 0, 0, 0);
            this.VisitDateEditor.DateNullable = false;
            this.VisitDateEditor.DateSingleValue = CydeVo.DateSingleValue.LastThirtyDays;
            this.VisitDateEditor.DropDownVisible = true;
            this.VisitDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VisitDateEditor.Location = new System.Drawing.Point(392, 4);
            this.VisitDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.VisitDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.VisitDateEditor.Name = "VisitDateEditor";
            this.VisitDateEditor.RangeEditorVisible = true;
            this.VisitDateEditor.Size = new System.Drawing.Size(255, 26);
            this.VisitDateEditor.StyleSetName = "";
            this.VisitDateEditor.TabIndex = 9;
            this.VisitDateEditor.DateChanged += new System.EventHandler(this.VisitDateEditor_DateChanged);
            // 
            // VisitDateRangeEditor
            // 
            this.VisitDateRangeEditor.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.VisitDateRangeEditor.AutoSize = true;
            this.VisitDateRangeEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.VisitDateRangeEditor.DateFrom = new System.DateTime(2019, 11, 14, 0, 0, 0, 0);
            this.VisitDateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.All;
            this.VisitDateRangeEditor.DatesNullable = false;
            this.VisitDateRangeEditor.DateTo = new System.DateTime(2019, 11, 14, 0, 0, 0, 0);
            this.VisitDateRangeEditor.FieldName = "";
            this.VisitDateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VisitDateRangeEditor.Location = new System.Drawing.Point(4, 38);
            this.VisitDateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.VisitDateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.VisitDateRangeEditor.Name = "VisitDateRangeEditor";
            this.VisitDateRangeEditor.RangeEditorVisible = true;
            this.VisitDateRangeEditor.RangeLabelText = "to";
            this.VisitDateRangeEditor.Size = new System.Drawing.Size(396, 32);
            this.VisitDateRangeEditor.TabIndex = 10;
            this.VisitDateRangeEditor.Visible = false;
            this.VisitDateRangeEditor.DateChanged += new System.EventHandler(this.VisitDateRangeEditor_DateChanged);
            // 
            // VisitDateNextButton
            // 
            this.VisitDateNextButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            Appearance15.Image = resources.GetObject("appearance5.Image");
            Appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            Appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.VisitDateNextButton.Appearance = Appearance15;
            this.VisitDateNextButton.AutoSize = true;
            this.VisitDateNextButton.ButtonStyle = UIElementButtonStyle.Flat;
            this.VisitDateNextButton.Location = new System.Drawing.Point(407, 42);
            this.VisitDateNextButton.Name = "VisitDateNextButton";
            this.VisitDateNextButton.Size = new System.Drawing.Size(24, 24);
            this.VisitDateNextButton.StyleSetName = "ButtonLink";
            this.VisitDateNextButton.TabIndex = 7;
            this.VisitDateNextButton.Click += new System.EventHandler(this.VisitDateNextButton_Click);
            // 
            // MidPanel
            // 
            this.MidPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.MidPanel.Controls.Add(this.GridPanel);
            this.MidPanel.Controls.Add(this.SelectPanel);
            this.MidPanel.Controls.Add(this.FilterPanel);
            this.MidPanel.Location = new System.Drawing.Point(0, 39);
            this.MidPanel.Name = "MidPanel";
            this.MidPanel.Size = new System.Drawing.Size(905, 695);
            this.MidPanel.TabIndex = 61;
            // 
            // SelectPanel
            // 
            this.SelectPanel.Controls.Add(this.NewButton);
            this.SelectPanel.Controls.Add(this.SelectButton);
            this.SelectPanel.Controls.Add(this.RefreshButton);
            this.SelectPanel.Controls.Add(this.HiddenButton);
            this.SelectPanel.Dock = DockStyle.Bottom;
            this.SelectPanel.Location = new System.Drawing.Point(0, 656);
            this.SelectPanel.Name = "SelectPanel";
            this.SelectPanel.Size = new System.Drawing.Size(905, 39);
            this.SelectPanel.TabIndex = 60;
            // 
            // NewButton
            // 
            this.NewButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.NewButton.Appearance = Appearance16;
            this.NewButton.ForeColor = System.Drawing.Color.Black;
            this.NewButton.Location = new System.Drawing.Point(5, 5);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(110, 29);
            this.NewButton.TabIndex = 0;
            this.NewButton.Tag = "1";
            this.NewButton.Text = "New Visit";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.SelectButton.Appearance = Appearance17;
            this.SelectButton.ForeColor = System.Drawing.Color.Black;
            this.SelectButton.Location = new System.Drawing.Point(120, 5);
            this.SelectButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(110, 29);
            this.SelectButton.TabIndex = 2;
            this.SelectButton.Tag = "1";
            this.SelectButton.Text = "Select";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Appearance18.Image = resources.GetObject("appearance8.Image");
            this.RefreshButton.Appearance = Appearance18;
            this.RefreshButton.AutoSize = true;
            this.RefreshButton.Location = new System.Drawing.Point(235, 6);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(26, 26);
            this.RefreshButton.StyleSetName = "ButtonLink";
            this.RefreshButton.TabIndex = 3;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // HiddenButton
            // 
            this.HiddenButton.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.HiddenButton.ForeColor = System.Drawing.Color.Black;
            this.HiddenButton.Location = new System.Drawing.Point(266, 5);
            this.HiddenButton.Name = "HiddenButton";
            this.HiddenButton.Size = new System.Drawing.Size(110, 29);
            this.HiddenButton.StyleSetName = "ButtonLink";
            this.HiddenButton.TabIndex = 4;
            this.HiddenButton.Tag = "1";
            this.HiddenButton.Text = "Show Hidden";
            this.HiddenButton.Click += new System.EventHandler(this.HiddenButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Dock = DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 32);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(905, 663);
            this.GridPanel.TabIndex = 55;
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchEditor);
            this.FilterPanel.Controls.Add(this.FilterDoctorCheckBox);
            this.FilterPanel.Controls.Add(this.StatsLabel);
            this.FilterPanel.Dock = DockStyle.Top;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(905, 32);
            this.FilterPanel.TabIndex = 58;
            // 
            // SearchEditor
            // 
            this.SearchEditor.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            this.SearchEditor.Location = new System.Drawing.Point(3, 3);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Size = new System.Drawing.Size(195, 26);
            this.SearchEditor.TabIndex = 3;
            this.SearchEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchEditor_Search);
            this.SearchEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchEditor_TextChanged);
            this.SearchEditor.OnClear += new System.EventHandler(this.SearchEditor_Clear);
            // 
            // FilterDoctorCheckBox
            // 
            this.FilterDoctorCheckBox.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Appearance19.TextHAlignAsString = "Left";
            Appearance19.TextVAlignAsString = "Middle";
            this.FilterDoctorCheckBox.Appearance = Appearance19;
            this.FilterDoctorCheckBox.AutoSize = true;
            this.FilterDoctorCheckBox.Location = new System.Drawing.Point(204, 5);
            this.FilterDoctorCheckBox.Name = "FilterDoctorCheckBox";
            this.FilterDoctorCheckBox.Size = new System.Drawing.Size(141, 22);
            this.FilterDoctorCheckBox.TabIndex = 0;
            this.FilterDoctorCheckBox.Text = "Filter By Provider";
            this.FilterDoctorCheckBox.CheckedChanged += new System.EventHandler(this.FilterDoctorCheckBox_CheckedChanged);
            // 
            // StatsLabel
            // 
            this.StatsLabel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Appearance20.TextVAlignAsString = "Middle";
            this.StatsLabel.Appearance = Appearance20;
            this.StatsLabel.Location = new System.Drawing.Point(348, 3);
            this.StatsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.StatsLabel.Name = "StatsLabel";
            this.StatsLabel.Size = new System.Drawing.Size(548, 26);
            this.StatsLabel.StyleSetName = "LargeMenuHeader";
            this.StatsLabel.TabIndex = 4;
            this.StatsLabel.Text = "[Stats]";
            this.StatsLabel.Visible = false;
            this.StatsLabel.Click += new System.EventHandler(this.StatsLabel_Click);
            this.StatsLabel.MouseEnter += new System.EventHandler(this.StatsLabel_MouseEnter);
            this.StatsLabel.MouseLeave += new System.EventHandler(this.StatsLabel_MouseLeave);
            // 
            // ExpandScoreboardButton
            // 
            this.ExpandScoreboardButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Appearance21.Image = resources.GetObject("appearance11.Image");
            this.ExpandScoreboardButton.Appearance = Appearance21;
            this.ExpandScoreboardButton.AutoSize = true;
            this.ExpandScoreboardButton.Location = new System.Drawing.Point(877, 7);
            this.ExpandScoreboardButton.Name = "ExpandScoreboardButton";
            this.ExpandScoreboardButton.Size = new System.Drawing.Size(26, 26);
            this.ExpandScoreboardButton.StyleSetName = "ButtonLink";
            this.ExpandScoreboardButton.TabIndex = 58;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Expand Scoreboard", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ToolTipManager.SetUltraToolTip(this.ExpandScoreboardButton, ultraToolTipInfo13);
            this.ExpandScoreboardButton.Click += new System.EventHandler(this.ExpandScoreboardButton_Click);
            // 
            // CalendarPanel
            // 
            // 
            // CalendarPanel.ClientArea
            // 
            this.CalendarPanel.ClientArea.Controls.Add(this.ExpandCalendarButton);
            this.CalendarPanel.ClientArea.Controls.Add(this.DayView);
            this.CalendarPanel.Dock = DockStyle.Left;
            this.CalendarPanel.Location = new System.Drawing.Point(0, 27);
            this.CalendarPanel.Name = "CalendarPanel";
            this.CalendarPanel.Size = new System.Drawing.Size(268, 738);
            this.CalendarPanel.TabIndex = 65;
            this.CalendarPanel.SizeChanged += new System.EventHandler(this.CalendarPanel_SizeChanged);
            // 
            // DayView
            // 
            this.DayView.AutoAppointmentDialog = false;
            this.DayView.CalendarInfo = this.CalInfo;
            this.DayView.CalendarLook = this.CalLook;
            this.DayView.CurrentTimeIndicatorVisible = Infragistics.Win.DefaultableBoolean.True;
            this.DayView.Dock = DockStyle.Fill;
            this.DayView.Location = new System.Drawing.Point(0, 0);
            this.DayView.Name = "DayView";
            this.DayView.Size = new System.Drawing.Size(268, 738);
            this.DayView.TabIndex = 0;
            this.DayView.Text = "UltraDayView1";
            this.DayView.TimeSlotDescriptorLabelStyle = Infragistics.Win.UltraWinSchedule.TimeSlotDescriptorLabelStyle.MultiTime;
            this.DayView.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FiveMinutes;
            this.DayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.DayView_BeforeAppointmentEdited);
            this.DayView.BeforeAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsMovedEventHandler(this.DayView_BeforeAppointmentsMoved);
            this.DayView.BeforeAppointmentResized += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentResizedEventHandler(this.DayView_BeforeAppointmentResized);
            this.DayView.BeforeAppointmentToolTipDisplayed += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventHandler(this.DayView_BeforeAppointmentToolTipDisplayed);
            this.DayView.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.DayView_MouseEnterElement);
            this.DayView.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.DayView_MouseLeaveElement);
            this.DayView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseDoubleClick);
            this.DayView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseUp);
            // 
            // CalInfo.DataBindingsForAppointments
            // 
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            // 
            // CalInfo.DataBindingsForOwners
            // 
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            this.CalInfo.AppointmentDataInitialized += new Infragistics.Win.UltraWinSchedule.AppointmentDataInitializedEventHandler(this.CalInfo_AppointmentDataInitialized);
            this.CalInfo.AppointmentDataError += new Infragistics.Win.UltraWinSchedule.AppointmentDataErrorEventHandler(this.CalInfo_AppointmentDataError);
            // 
            // RightSplitter
            // 
            this.RightSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.RightSplitter.Dock = DockStyle.Right;
            this.RightSplitter.Location = new System.Drawing.Point(1179, 27);
            this.RightSplitter.Name = "RightSplitter";
            this.RightSplitter.RestoreExtent = 233;
            this.RightSplitter.Size = new System.Drawing.Size(6, 738);
            this.RightSplitter.TabIndex = 68;
            // 
            // LeftSplitter
            // 
            this.LeftSplitter.Location = new System.Drawing.Point(268, 27);
            this.LeftSplitter.Name = "LeftSplitter";
            this.LeftSplitter.RestoreExtent = 0;
            this.LeftSplitter.Size = new System.Drawing.Size(6, 738);
            this.LeftSplitter.TabIndex = 67;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1185, 27);
            this.ToolPanel.TabIndex = 66;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.ShowFullMenusDelay = 500;
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("func");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prov");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("support");
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prov");
            buttonTool3.SharedPropsInternal.Caption = "Select Provider";
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("func");
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Appearance23.Image = resources.GetObject("appearance12.Image");
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = Appearance23;
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("support");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stack");
            popupMenuTool2.SharedPropsInternal.Caption = "Support Tools";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5});
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stack");
            buttonTool6.SharedPropsInternal.Caption = "View Stack Data";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            popupMenuTool2,
            buttonTool6});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1185, 27);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 27);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1185, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1185, 27);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // OutstandingChargeDataSource
            // 
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoctorID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn OutstandingChargeDataSource_Band_Column7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doctor");
            OutstandingChargeDataSource_Band_Column1.DataType = typeof(bool);
            OutstandingChargeDataSource_Band_Column2.DataType = typeof(int);
            OutstandingChargeDataSource_Band_Column3.DataType = typeof(System.DateTime);
            OutstandingChargeDataSource_Band_Column6.DataType = typeof(int);
            this.OutstandingChargeDataSource.Band.Columns.AddRange(new object[] {
            OutstandingChargeDataSource_Band_Column1,
            OutstandingChargeDataSource_Band_Column2,
            OutstandingChargeDataSource_Band_Column3,
            OutstandingChargeDataSource_Band_Column4,
            OutstandingChargeDataSource_Band_Column5,
            OutstandingChargeDataSource_Band_Column6,
            OutstandingChargeDataSource_Band_Column7});
            // 
            // ScoreboardPanel
            // 
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ScoreboardPanel.Appearance = Appearance22;
            this.ScoreboardPanel.BorderStyle = UIElementBorderStyle.Solid;
            this.ScoreboardPanel.Dock = DockStyle.Right;
            this.ScoreboardPanel.Location = new System.Drawing.Point(1185, 0);
            this.ScoreboardPanel.Name = "ScoreboardPanel";
            this.ScoreboardPanel.Size = new System.Drawing.Size(233, 765);
            this.ScoreboardPanel.TabIndex = 64;
            this.ScoreboardPanel.SizeChanged += new System.EventHandler(this.ScoreboardPanel_SizeChanged);
            // 
            // BgwVisit
            // 
            this.BgwVisit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwVisit_DoWork);
            this.BgwVisit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwVisit_RunWorkerCompleted);
            // 
            // SelectPanelLayoutManager
            // 
            this.SelectPanelLayoutManager.ContainerControl = this.SelectPanel;
            this.SelectPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // StackView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.LeftSplitter);
            this.Controls.Add(this.CalendarPanel);
            this.Controls.Add(this.RightSplitter);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.ScoreboardPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StackView";
            this.Size = new System.Drawing.Size(1418, 765);

            this.FillPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.DatePanel.ResumeLayout(false);
            this.DatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitAllEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignedInOnlyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCompleteEditor)).EndInit();
            this.MidPanel.ResumeLayout(false);
            this.SelectPanel.ResumeLayout(false);
            this.SelectPanel.PerformLayout();
            this.GridPanel.ResumeLayout(false);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterDoctorCheckBox)).EndInit();
            this.CalendarPanel.ClientArea.ResumeLayout(false);
            this.CalendarPanel.ClientArea.PerformLayout();
            this.CalendarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutstandingChargeDataSource)).EndInit();
            this.ScoreboardPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectPanelLayoutManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
