namespace NorroTra.Modules.Therapy
{
    partial class HomeExerciseView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (popupMenu != null)
                {
                    popupMenu.Dispose();
                }
                if (optionView != null)
                {
                    optionView.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ExerciseID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Laterality");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Side");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MinSet");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sets");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Weight");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rest");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasImage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasInstructions");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("delete");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Laterality");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Side");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinSet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rest");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasInstructions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete");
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(-2047531452);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create Home Exercises document for printing or email", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click to edit exercise note for doctor", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Return to visit exercises", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ExerciseDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.PrintButton = new Infragistics.Win.Misc.UltraButton();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.NotesButton = new Infragistics.Win.Misc.UltraButton();
            this.BackButton = new Infragistics.Win.Misc.UltraButton();
            this.UnitTypeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.RxDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ExerciseDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ExerciseDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(bool);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            ultraDataColumn7.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn7.DefaultValue = 0;
            ultraDataColumn8.DefaultValue = "";
            ultraDataColumn9.DefaultValue = "";
            ultraDataColumn10.DefaultValue = "";
            ultraDataColumn12.DataType = typeof(bool);
            ultraDataColumn13.DataType = typeof(bool);
            this.ExerciseDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // DataGrid
            // 
            this.DataGrid.AllowDrop = true;
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.DataSource = this.ExerciseDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance1;
            this.DataGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 12;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 200;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 9;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Min\\Set";
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 84;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.MaxValue = 99;
            ultraGridColumn7.MinValue = 0;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;
            ultraGridColumn7.Width = 150;
            ultraGridColumn8.Header.Caption = "Reps/Time";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 150;
            ultraGridColumn9.Header.Caption = "Resistance";
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 150;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 150;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn14.Header.Caption = "";
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn14.Width = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand1.SummaryFooterCaption = "";
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.CaptionAppearance = appearance2;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "wgt";
            this.DataGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataGrid.Location = new System.Drawing.Point(46, 43);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(781, 428);
            this.DataGrid.StyleSetName = "GridLog";
            this.DataGrid.TabIndex = 8;
            this.DataGrid.Text = "Therapeutic Exercises";
            this.DataGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.DataGrid_SelectionDrag);
            this.DataGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.DataGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragDrop);
            this.DataGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragOver);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // AddButton
            // 
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddButton.Appearance = appearance14;
            this.AddButton.Location = new System.Drawing.Point(10, 7);
            this.AddButton.Name = "AddButton";
            this.AddButton.ShowFocusRect = false;
            this.AddButton.Size = new System.Drawing.Size(30, 30);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 7;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // PrintButton
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PrintButton.Appearance = appearance15;
            this.PrintButton.Location = new System.Drawing.Point(631, 7);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.ShowFocusRect = false;
            this.PrintButton.Size = new System.Drawing.Size(30, 30);
            this.PrintButton.StyleSetName = "ButtonLink";
            this.PrintButton.TabIndex = 215;
            ultraToolTipInfo1.ToolTipText = "Create Home Exercises document for printing or email";
            this.ToolTipManager.SetUltraToolTip(this.PrintButton, ultraToolTipInfo1);
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(55, 13);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(118, 19);
            this.TitleLabel.StyleSetName = "LargeMenuHeader";
            this.TitleLabel.TabIndex = 217;
            this.TitleLabel.Text = "Home Exercises";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // NotesButton
            // 
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NotesButton.Appearance = appearance16;
            this.NotesButton.Location = new System.Drawing.Point(595, 7);
            this.NotesButton.Name = "NotesButton";
            this.NotesButton.ShowFocusRect = false;
            this.NotesButton.Size = new System.Drawing.Size(30, 30);
            this.NotesButton.StyleSetName = "ButtonLink";
            this.NotesButton.TabIndex = 218;
            ultraToolTipInfo2.ToolTipText = "Click to edit exercise note for doctor";
            this.ToolTipManager.SetUltraToolTip(this.NotesButton, ultraToolTipInfo2);
            this.NotesButton.Click += new System.EventHandler(this.NotesButton_Click);
            // 
            // BackButton
            // 
            appearance17.Image = global::NorroTra.Properties.Resources.arrow_left;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.BackButton.Appearance = appearance17;
            this.BackButton.Location = new System.Drawing.Point(667, 7);
            this.BackButton.Name = "BackButton";
            this.BackButton.ShowFocusRect = false;
            this.BackButton.Size = new System.Drawing.Size(30, 30);
            this.BackButton.StyleSetName = "ButtonLink";
            this.BackButton.TabIndex = 221;
            ultraToolTipInfo3.ToolTipText = "Return to visit exercises";
            this.ToolTipManager.SetUltraToolTip(this.BackButton, ultraToolTipInfo3);
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // UnitTypeLabel
            // 
            appearance18.TextHAlignAsString = "Right";
            this.UnitTypeLabel.Appearance = appearance18;
            this.UnitTypeLabel.AutoSize = true;
            this.UnitTypeLabel.Location = new System.Drawing.Point(211, 13);
            this.UnitTypeLabel.Name = "UnitTypeLabel";
            this.UnitTypeLabel.Size = new System.Drawing.Size(38, 19);
            this.UnitTypeLabel.TabIndex = 219;
            this.UnitTypeLabel.Text = "Date";
            // 
            // ActiveEditor
            // 
            this.ActiveEditor.AutoSize = true;
            this.ActiveEditor.Location = new System.Drawing.Point(370, 11);
            this.ActiveEditor.Name = "ActiveEditor";
            this.ActiveEditor.Size = new System.Drawing.Size(219, 22);
            this.ActiveEditor.TabIndex = 222;
            this.ActiveEditor.Text = "Show in Visit Documentation";
            this.ActiveEditor.CheckedChanged += new System.EventHandler(this.ActiveEditor_CheckedChanged);
            // 
            // RxDateEditor
            // 
            this.RxDateEditor.AutoSize = true;
            this.RxDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RxDateEditor.DateFrom = new System.DateTime(2020, 10, 23, 0, 0, 0, 0);
            this.RxDateEditor.DateNullable = true;
            this.RxDateEditor.DateSingleValue = CydeVo.DateSingleValue.Custom;
            this.RxDateEditor.DropDownVisible = true;
            this.RxDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RxDateEditor.Location = new System.Drawing.Point(256, 9);
            this.RxDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.RxDateEditor.Name = "RxDateEditor";
            this.RxDateEditor.RangeEditorVisible = false;
            this.RxDateEditor.Size = new System.Drawing.Size(107, 26);
            this.RxDateEditor.StyleSetName = "";
            this.RxDateEditor.TabIndex = 220;
            this.RxDateEditor.DateChanged += new System.EventHandler(this.RxDateEditor_DateChanged);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearButton.AutoSize = true;
            this.ClearButton.Location = new System.Drawing.Point(756, 10);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.ShowFocusRect = false;
            this.ClearButton.Size = new System.Drawing.Size(70, 25);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 223;
            this.ClearButton.Text = "Clear All";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // HomeExerciseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.ActiveEditor);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.RxDateEditor);
            this.Controls.Add(this.UnitTypeLabel);
            this.Controls.Add(this.NotesButton);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.AddButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "HomeExerciseView";
            this.Size = new System.Drawing.Size(832, 474);
            ((System.ComponentModel.ISupportInitialize)(this.ExerciseDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ExerciseDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.Misc.UltraButton PrintButton;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private NorroTra.Modules.Common.DateSingle RxDateEditor;
        private Infragistics.Win.Misc.UltraLabel UnitTypeLabel;
        private Infragistics.Win.Misc.UltraButton NotesButton;
        private Infragistics.Win.Misc.UltraButton BackButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
        private Infragistics.Win.Misc.UltraButton ClearButton;
    }
}
