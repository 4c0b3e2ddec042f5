namespace NorroTra.Modules.Scheduler
{
    partial class VisitCodeSettingsView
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Minutes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Color");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Minutes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_up");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_down");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("show_all", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("show_inactive", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("show_all", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_up");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("move_down");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("show_inactive", "");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Exam");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Treating");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Exam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Treating");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DoctorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Allow");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxBook");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoctorID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Allow");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MaxBook");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            LeftPanel = new System.Windows.Forms.Panel();
            VisitCodeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            VisitCodeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            TbmList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            VisitTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            VisitCodeRightPanel = new System.Windows.Forms.Panel();
            SpecEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            AllowAllProvButton = new Infragistics.Win.Misc.UltraButton();
            DisallowAllProvButton = new Infragistics.Win.Misc.UltraButton();
            MinutesEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            StartGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            VisitTypeCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            StartNoneButton = new Infragistics.Win.Misc.UltraButton();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            StartAllButton = new Infragistics.Win.Misc.UltraButton();
            ColorEditor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            DoctorGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            DoctorDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            lblColor = new Infragistics.Win.Misc.UltraLabel();
            lblDescription = new Infragistics.Win.Misc.UltraLabel();
            Label1 = new Infragistics.Win.Misc.UltraLabel();
            SettingsLabel = new Infragistics.Win.Misc.UltraLabel();
            AllowedLabel = new Infragistics.Win.Misc.UltraLabel();
            CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            TimeBlockEditor = new TimeBlockView();
            LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)VisitCodeGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VisitCodeDataSource).BeginInit();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbmList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VisitTypeDataSource).BeginInit();
            VisitCodeRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SpecEditor).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MinutesEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VisitTypeCombo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ActiveEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ColorEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DoctorGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DoctorDataSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CodeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DescriptionEditor).BeginInit();
            SuspendLayout();
            // 
            // LeftPanel
            // 
            LeftPanel.Controls.Add(VisitCodeGrid);
            LeftPanel.Controls.Add(ToolPanel);
            LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            LeftPanel.Location = new System.Drawing.Point(0, 0);
            LeftPanel.Name = "LeftPanel";
            LeftPanel.Size = new System.Drawing.Size(349, 631);
            LeftPanel.TabIndex = 0;
            // 
            // VisitCodeGrid
            // 
            VisitCodeGrid.AllowDrop = true;
            VisitCodeGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            VisitCodeGrid.DataSource = VisitCodeDataSource;
            VisitCodeGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn13, ultraGridColumn14 });
            VisitCodeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            VisitCodeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            VisitCodeGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            VisitCodeGrid.Location = new System.Drawing.Point(0, 27);
            VisitCodeGrid.Name = "VisitCodeGrid";
            VisitCodeGrid.Size = new System.Drawing.Size(349, 604);
            VisitCodeGrid.StyleSetName = "ButtonGrid";
            VisitCodeGrid.TabIndex = 1;
            VisitCodeGrid.InitializeLayout += VisitCodeGrid_InitializeLayout;
            VisitCodeGrid.InitializeRow += VisitCodeGrid_InitializeRow;
            VisitCodeGrid.AfterRowActivate += VisitCodeGrid_AfterRowActivate;
            VisitCodeGrid.SelectionDrag += VisitCodeGrid_SelectionDrag;
            VisitCodeGrid.DragDrop += VisitCodeGrid_DragDrop;
            VisitCodeGrid.DragOver += VisitCodeGrid_DragOver;
            // 
            // VisitCodeDataSource
            // 
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn23.DataType = typeof(int);
            ultraDataColumn24.DataType = typeof(bool);
            VisitCodeDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn8, ultraDataColumn9, ultraDataColumn10, ultraDataColumn11, ultraDataColumn12, ultraDataColumn23, ultraDataColumn24 });
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            ToolPanel.Location = new System.Drawing.Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new System.Drawing.Size(349, 27);
            ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmList;
            // 
            // TbmList
            // 
            TbmList.DesignerFlags = 1;
            TbmList.DockWithinContainer = ToolPanel.ClientArea;
            TbmList.LockToolbars = true;
            TbmList.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool3, buttonTool4, stateButtonTool3, stateButtonTool4 });
            ultraToolbar1.Text = "tbrList";
            TbmList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            TbmList.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            stateButtonTool5.SharedPropsInternal.Caption = "Show Hidden";
            stateButtonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool5.SharedPropsInternal.Caption = "Move Up";
            buttonTool5.SharedPropsInternal.ToolTipText = "Move visit code display order up";
            buttonTool6.SharedPropsInternal.Caption = "Move Down";
            buttonTool6.SharedPropsInternal.ToolTipText = "Move visit code display order down";
            stateButtonTool6.SharedPropsInternal.Caption = "Show Inactive";
            stateButtonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            TbmList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { stateButtonTool5, buttonTool5, buttonTool6, stateButtonTool6 });
            TbmList.ToolClick += TbmList_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(349, 27);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmList;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 27);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(349, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmList;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(349, 27);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmList;
            // 
            // VisitTypeDataSource
            // 
            ultraDataColumn25.DataType = typeof(bool);
            ultraDataColumn26.DataType = typeof(bool);
            VisitTypeDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn20, ultraDataColumn21, ultraDataColumn25, ultraDataColumn26 });
            // 
            // VisitCodeRightPanel
            // 
            VisitCodeRightPanel.Controls.Add(SpecEditor);
            VisitCodeRightPanel.Controls.Add(flowLayoutPanel1);
            VisitCodeRightPanel.Controls.Add(MinutesEditor);
            VisitCodeRightPanel.Controls.Add(UltraLabel3);
            VisitCodeRightPanel.Controls.Add(TimeBlockEditor);
            VisitCodeRightPanel.Controls.Add(UltraLabel1);
            VisitCodeRightPanel.Controls.Add(StartGrid);
            VisitCodeRightPanel.Controls.Add(VisitTypeCombo);
            VisitCodeRightPanel.Controls.Add(ActiveEditor);
            VisitCodeRightPanel.Controls.Add(StartNoneButton);
            VisitCodeRightPanel.Controls.Add(UltraLabel6);
            VisitCodeRightPanel.Controls.Add(StartAllButton);
            VisitCodeRightPanel.Controls.Add(ColorEditor);
            VisitCodeRightPanel.Controls.Add(DoctorGrid);
            VisitCodeRightPanel.Controls.Add(lblColor);
            VisitCodeRightPanel.Controls.Add(lblDescription);
            VisitCodeRightPanel.Controls.Add(Label1);
            VisitCodeRightPanel.Controls.Add(SettingsLabel);
            VisitCodeRightPanel.Controls.Add(AllowedLabel);
            VisitCodeRightPanel.Controls.Add(CodeEditor);
            VisitCodeRightPanel.Controls.Add(DescriptionEditor);
            VisitCodeRightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            VisitCodeRightPanel.Location = new System.Drawing.Point(349, 0);
            VisitCodeRightPanel.Name = "VisitCodeRightPanel";
            VisitCodeRightPanel.Size = new System.Drawing.Size(971, 631);
            VisitCodeRightPanel.TabIndex = 0;
            // 
            // SpecEditor
            // 
            SpecEditor.AutoSize = true;
            SpecEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            SpecEditor.Location = new System.Drawing.Point(449, 108);
            SpecEditor.Name = "SpecEditor";
            SpecEditor.Size = new System.Drawing.Size(163, 22);
            SpecEditor.TabIndex = 6;
            SpecEditor.Text = "Special Consultation";
            SpecEditor.CheckedChanged += SpecEditor_CheckedChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(AllowAllProvButton);
            flowLayoutPanel1.Controls.Add(DisallowAllProvButton);
            flowLayoutPanel1.Location = new System.Drawing.Point(19, 176);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(424, 35);
            flowLayoutPanel1.TabIndex = 7;
            // 
            // AllowAllProvButton
            // 
            AllowAllProvButton.AutoSize = true;
            AllowAllProvButton.Location = new System.Drawing.Point(3, 3);
            AllowAllProvButton.Name = "AllowAllProvButton";
            AllowAllProvButton.Size = new System.Drawing.Size(114, 29);
            AllowAllProvButton.TabIndex = 0;
            AllowAllProvButton.Text = "Allow All Prov.";
            AllowAllProvButton.Click += AllowAllProvButton_Click;
            // 
            // DisallowAllProvButton
            // 
            DisallowAllProvButton.AutoSize = true;
            DisallowAllProvButton.Location = new System.Drawing.Point(123, 3);
            DisallowAllProvButton.Name = "DisallowAllProvButton";
            DisallowAllProvButton.Size = new System.Drawing.Size(135, 29);
            DisallowAllProvButton.TabIndex = 1;
            DisallowAllProvButton.Text = "Disallow All Prov.";
            DisallowAllProvButton.Click += DisallowAllProvButton_Click;
            // 
            // MinutesEditor
            // 
            MinutesEditor.AlwaysInEditMode = true;
            MinutesEditor.Location = new System.Drawing.Point(449, 42);
            MinutesEditor.MaskInput = "nnnnnnnnn";
            MinutesEditor.MaxValue = 300;
            MinutesEditor.MinValue = 5;
            MinutesEditor.Name = "MinutesEditor";
            MinutesEditor.PromptChar = ' ';
            MinutesEditor.Size = new System.Drawing.Size(106, 26);
            MinutesEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            MinutesEditor.SpinIncrement = 5;
            MinutesEditor.TabIndex = 4;
            MinutesEditor.ValueChanged += MinutesEditor_ValueChanged;
            MinutesEditor.Leave += MinutesEditor_Leave;
            // 
            // UltraLabel3
            // 
            appearance1.TextHAlignAsString = "Right";
            UltraLabel3.Appearance = appearance1;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(383, 46);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(60, 19);
            UltraLabel3.TabIndex = 73;
            UltraLabel3.Text = "Minutes";
            // 
            // UltraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            UltraLabel1.Appearance = appearance2;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(370, 78);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(73, 19);
            UltraLabel1.TabIndex = 86;
            UltraLabel1.Text = "Visit Type";
            // 
            // StartGrid
            // 
            StartGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            StartGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            StartGrid.Location = new System.Drawing.Point(19, 523);
            StartGrid.Name = "StartGrid";
            StartGrid.Size = new System.Drawing.Size(201, 105);
            StartGrid.TabIndex = 10;
            StartGrid.InitializeLayout += StartGrid_InitializeLayout;
            StartGrid.AfterRowUpdate += StartGrid_AfterRowUpdate;
            StartGrid.CellChange += StartGrid_CellChange;
            // 
            // VisitTypeCombo
            // 
            VisitTypeCombo.DataSource = VisitTypeDataSource;
            VisitTypeCombo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn23, ultraGridColumn24, ultraGridColumn25, ultraGridColumn26 });
            VisitTypeCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            VisitTypeCombo.DisplayMember = "Description";
            VisitTypeCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            VisitTypeCombo.Location = new System.Drawing.Point(449, 74);
            VisitTypeCombo.Name = "VisitTypeCombo";
            VisitTypeCombo.Size = new System.Drawing.Size(180, 27);
            VisitTypeCombo.TabIndex = 5;
            VisitTypeCombo.ValueMember = "Code";
            VisitTypeCombo.ValueChanged += VisitTypeCombo_ValueChanged;
            // 
            // ActiveEditor
            // 
            ActiveEditor.AutoSize = true;
            ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ActiveEditor.Location = new System.Drawing.Point(274, 108);
            ActiveEditor.Name = "ActiveEditor";
            ActiveEditor.Size = new System.Drawing.Size(65, 22);
            ActiveEditor.TabIndex = 3;
            ActiveEditor.Text = "Active";
            ActiveEditor.CheckedChanged += ActiveEditor_CheckedChanged;
            // 
            // StartNoneButton
            // 
            StartNoneButton.AutoSize = true;
            StartNoneButton.Location = new System.Drawing.Point(45, 497);
            StartNoneButton.MinimumSize = new System.Drawing.Size(20, 20);
            StartNoneButton.Name = "StartNoneButton";
            StartNoneButton.Size = new System.Drawing.Size(20, 20);
            StartNoneButton.StyleSetName = "ButtonLink";
            StartNoneButton.TabIndex = 91;
            StartNoneButton.Click += StartNoneButton_Click;
            // 
            // UltraLabel6
            // 
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(19, 472);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(126, 19);
            UltraLabel6.Tag = "MenuHeader";
            UltraLabel6.TabIndex = 87;
            UltraLabel6.Text = "Hourly Start Time";
            // 
            // StartAllButton
            // 
            StartAllButton.AutoSize = true;
            StartAllButton.Location = new System.Drawing.Point(19, 497);
            StartAllButton.MinimumSize = new System.Drawing.Size(20, 20);
            StartAllButton.Name = "StartAllButton";
            StartAllButton.Size = new System.Drawing.Size(20, 20);
            StartAllButton.StyleSetName = "ButtonLink";
            StartAllButton.TabIndex = 90;
            StartAllButton.Click += StartAllButton_Click;
            // 
            // ColorEditor
            // 
            ColorEditor.Location = new System.Drawing.Point(108, 106);
            ColorEditor.Name = "ColorEditor";
            ColorEditor.Size = new System.Drawing.Size(144, 26);
            ColorEditor.TabIndex = 2;
            ColorEditor.Text = "Control";
            ColorEditor.ColorChanged += ColorEditor_ColorChanged;
            // 
            // DoctorGrid
            // 
            DoctorGrid.DataSource = DoctorDataSource;
            DoctorGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn36.Header.Caption = "Max Bkg.";
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn36.MaskInput = "nnn";
            ultraGridColumn36.MaxValue = 100;
            ultraGridColumn36.MinValue = 0;
            ultraGridColumn36.PromptChar = ' ';
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridBand3.Columns.AddRange(new object[] { ultraGridColumn31, ultraGridColumn32, ultraGridColumn36, ultraGridColumn37, ultraGridColumn38 });
            DoctorGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            DoctorGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DoctorGrid.Location = new System.Drawing.Point(19, 213);
            DoctorGrid.Name = "DoctorGrid";
            DoctorGrid.Size = new System.Drawing.Size(424, 247);
            DoctorGrid.TabIndex = 9;
            DoctorGrid.InitializeLayout += DoctorGrid_InitializeLayout;
            DoctorGrid.AfterRowActivate += DoctorGrid_AfterRowActivate;
            DoctorGrid.AfterRowUpdate += DoctorGrid_AfterRowUpdate;
            DoctorGrid.CellChange += DoctorGrid_CellChange;
            // 
            // DoctorDataSource
            // 
            ultraDataColumn27.DataType = typeof(int);
            ultraDataColumn28.DataType = typeof(bool);
            ultraDataColumn29.DataType = typeof(int);
            DoctorDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn27, ultraDataColumn28, ultraDataColumn29, ultraDataColumn30, ultraDataColumn31 });
            // 
            // lblColor
            // 
            lblColor.AutoSize = true;
            lblColor.Location = new System.Drawing.Point(19, 110);
            lblColor.Name = "lblColor";
            lblColor.Size = new System.Drawing.Size(42, 19);
            lblColor.TabIndex = 1;
            lblColor.Text = "Color";
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(19, 78);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(83, 19);
            lblDescription.TabIndex = 46;
            lblDescription.Text = "Description";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(19, 46);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(42, 19);
            Label1.TabIndex = 63;
            Label1.Text = "Code";
            // 
            // SettingsLabel
            // 
            SettingsLabel.AutoSize = true;
            SettingsLabel.Location = new System.Drawing.Point(19, 13);
            SettingsLabel.Name = "SettingsLabel";
            SettingsLabel.Size = new System.Drawing.Size(61, 19);
            SettingsLabel.StyleSetName = "MenuHeader";
            SettingsLabel.TabIndex = 64;
            SettingsLabel.Text = "Settings";
            // 
            // AllowedLabel
            // 
            AllowedLabel.AutoSize = true;
            AllowedLabel.Location = new System.Drawing.Point(19, 153);
            AllowedLabel.Name = "AllowedLabel";
            AllowedLabel.Size = new System.Drawing.Size(261, 19);
            AllowedLabel.StyleSetName = "MenuHeader";
            AllowedLabel.TabIndex = 86;
            AllowedLabel.Text = "Allowed Providers and Max Bookings";
            // 
            // CodeEditor
            // 
            CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            CodeEditor.Location = new System.Drawing.Point(108, 42);
            CodeEditor.MaxLength = 8;
            CodeEditor.Name = "CodeEditor";
            CodeEditor.Size = new System.Drawing.Size(144, 26);
            CodeEditor.TabIndex = 0;
            CodeEditor.Leave += CodeEditor_Leave;
            // 
            // DescriptionEditor
            // 
            DescriptionEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DescriptionEditor.Location = new System.Drawing.Point(108, 74);
            DescriptionEditor.MaxLength = 50;
            DescriptionEditor.Name = "DescriptionEditor";
            DescriptionEditor.Size = new System.Drawing.Size(248, 26);
            DescriptionEditor.TabIndex = 1;
            DescriptionEditor.Leave += DescriptionEditor_Leave;
            // 
            // TimeBlockEditor
            // 
            TimeBlockEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TimeBlockEditor.ChangeMade = false;
            TimeBlockEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TimeBlockEditor.Location = new System.Drawing.Point(449, 153);
            TimeBlockEditor.Margin = new System.Windows.Forms.Padding(0);
            TimeBlockEditor.Name = "TimeBlockEditor";
            TimeBlockEditor.SchedColor = System.Drawing.Color.Empty;
            TimeBlockEditor.Size = new System.Drawing.Size(500, 475);
            TimeBlockEditor.TabIndex = 11;
            TimeBlockEditor.TimeBlocks = null;
            TimeBlockEditor.Title = "Availability";
            TimeBlockEditor.OnRefresh += TimeBlockView_OnRefresh;
            // 
            // VisitCodeSettingsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(VisitCodeRightPanel);
            Controls.Add(LeftPanel);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "VisitCodeSettingsView";
            Size = new System.Drawing.Size(1320, 631);
            LeftPanel.ResumeLayout(false);
            LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)VisitCodeGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)VisitCodeDataSource).EndInit();
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbmList).EndInit();
            ((System.ComponentModel.ISupportInitialize)VisitTypeDataSource).EndInit();
            VisitCodeRightPanel.ResumeLayout(false);
            VisitCodeRightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SpecEditor).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)MinutesEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)StartGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)VisitTypeCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)ActiveEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ColorEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DoctorGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)DoctorDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)CodeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DescriptionEditor).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel LeftPanel;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmList;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource VisitCodeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource VisitTypeDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid VisitCodeGrid;
        private System.Windows.Forms.Panel VisitCodeRightPanel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MinutesEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private TimeBlockView TimeBlockEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid StartGrid;
        private Infragistics.Win.UltraWinGrid.UltraCombo VisitTypeCombo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
        private Infragistics.Win.Misc.UltraButton StartNoneButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraButton StartAllButton;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid DoctorGrid;
        private Infragistics.Win.Misc.UltraLabel lblColor;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraButton DisallowAllProvButton;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.Misc.UltraButton AllowAllProvButton;
        private Infragistics.Win.Misc.UltraLabel SettingsLabel;
        private Infragistics.Win.Misc.UltraLabel AllowedLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource DoctorDataSource;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SpecEditor;
    }
}
