#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinDataSource;

#endregion

namespace NorroTra.Modules.Scheduler
{
    /// <summary>
    /// MultiView From Scheduler Module.  
    /// </summary>
    public partial class SchedMultiView : System.Windows.Forms.UserControl
    {
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// need to load this method.
		/// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _ClientArea_Toolbars_Dock_Area_Left_Toolbar;
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance SchedButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _ClientArea_Toolbars_Dock_Area_Left_Toolbar_1;
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand LinkCaseEditor_DisplayLayout_Band0;
            Infragistics.Win.UltraWinGrid.UltraGridColumn LinkCaseEditor_DisplayLayout_Band0_Column_1;
            Infragistics.Win.UltraWinGrid.UltraGridColumn LinkCaseEditor_DisplayLayout_Band0_Column_2;
            Infragistics.Win.UltraWinGrid.UltraGridColumn LinkCaseEditor_DisplayLayout_Band0_Column_3;
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_GroupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_GroupByBoxBandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_GroupByBoxPromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_ActiveCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_ActiveRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_CardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_CellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_HeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_RowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkCaseEditor_DisplayLayout_Override_TemplateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Appointment_PatientDataGrid_datasource_datatable_00_Column_0;
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Appointment_PatientDataGrid_datasource_datatable_00_Column_1;
            Infragistics.Win.Appearance lblLinkAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkGrid_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance LinkedDoctorLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblLinkedVisitCodeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblLinkLineAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance CasesLineAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Appointment_PatientDataGrid_datasource_datatable_00_Band_0;
            Infragistics.Win.UltraWinGrid.UltraGridColumn Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_1;
            Infragistics.Win.UltraWinGrid.UltraGridColumn Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_2;
            Infragistics.Win.UltraWinGrid.UltraGridColumn Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_3a;
            Infragistics.Win.Appearance Appointment_PatientDataGrid_analysisGridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_groupByBoxBandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appointment_PatientDataGrid_templateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance TimeLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance NPExamLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance lblTimeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabel5Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance PMGrid_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance AMGrid_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance DoctorLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabel1Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ultraLabel2Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup PastGroup;
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup FutureGroup;
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup SelectGroup;
            UltraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            PastGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            PastDatePanel = new Panel();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            PastApptDateEditor = new NorroTra.Modules.Common.DateSingle();
            UltraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            FutureGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            FutureToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_1_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            TbmFuture = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_1_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_1_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_1_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            SelectedPanel = new Panel();
            SelectGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            SchedButton = new Infragistics.Win.Misc.UltraButton();
            ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            LeftPanel = new Panel();
            LinkedPanel = new Panel();
            LinkCaseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            CaseDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            lblLink = new Infragistics.Win.Misc.UltraLabel();
            LinkGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            LinkedDoctorLabel = new Infragistics.Win.Misc.UltraLabel();
            LinkedDoctorEditor = new NorroTra.Modules.Common.SearchBox();
            LinkedVisitCodeEditor = new NorroTra.Modules.Common.SearchBox();
            lblLinkedVisitCode = new Infragistics.Win.Misc.UltraLabel();
            lblLinkLine = new Infragistics.Win.Misc.UltraLabel();
            CaseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            SearchButton = new Infragistics.Win.Misc.UltraButton();
            LinkEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            FirstOfHourEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            StartEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            DaysEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            TomorrowButton = new Infragistics.Win.Misc.UltraButton();
            TodayButton = new Infragistics.Win.Misc.UltraButton();
            NPExamLabel = new Infragistics.Win.Misc.UltraLabel();
            lblTime = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            PMGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            AMGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            NoteButton = new Infragistics.Win.Misc.UltraButton();
            TimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            DowPanel = new FlowLayoutPanel();
            SuEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            MoEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            TuEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            WeEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ThEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            FrEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            SaEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            VisitCodeEditor = new NorroTra.Modules.Common.SearchBox();
            DoctorEditor = new NorroTra.Modules.Common.SearchBox();
            DoctorLabel = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            RightPanel = new Panel();
            ApptExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            UltraExplorerBarContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PastGrid).BeginInit();
            PastDatePanel.SuspendLayout();
            UltraExplorerBarContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FutureGrid).BeginInit();
            FutureToolPanel.ClientArea.SuspendLayout();
            FutureToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbmFuture).BeginInit();
            UltraExplorerBarContainerControl1.SuspendLayout();
            SelectedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SelectGrid).BeginInit();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Tbm).BeginInit();
            LeftPanel.SuspendLayout();
            LinkedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LinkCaseEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CaseDataSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LinkGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LinkedDoctorEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LinkedVisitCodeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CaseEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LinkEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FirstOfHourEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DaysEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PMGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AMGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TimeEditor).BeginInit();
            DowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SuEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MoEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TuEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ThEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FrEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SaEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VisitCodeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DoctorEditor).BeginInit();
            RightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ApptExplorerBar).BeginInit();
            ApptExplorerBar.SuspendLayout();
            SuspendLayout();
            // 
            // SchedMultiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(RightPanel);
            Controls.Add(LeftPanel);
            Controls.Add(ToolPanel);
            Margin = new Padding(4);
            Name = "SchedMultiView";
            Size = new System.Drawing.Size(974, 745);
            Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            UltraExplorerBarContainerControl3.Controls.Add(PastGrid);
            UltraExplorerBarContainerControl3.Controls.Add(PastDatePanel);
            UltraExplorerBarContainerControl3.Location = new System.Drawing.Point(6, 36);
            UltraExplorerBarContainerControl3.Name = "UltraExplorerBarContainerControl3";
            UltraExplorerBarContainerControl3.Size = new System.Drawing.Size(452, 620);
            UltraExplorerBarContainerControl3.TabIndex = 2;
            // 
            // PastGrid
            // 
            PastGrid.Dock = DockStyle.Fill;
            PastGrid.Location = new System.Drawing.Point(0, 40);
            PastGrid.Name = "PastGrid";
            PastGrid.Size = new System.Drawing.Size(452, 580);
            PastGrid.TabIndex = 80;
            PastGrid.Visible = false;
            PastGrid.InitializeLayout += new InitializeLayoutEventHandler(PastGrid_InitializeLayout);
            PastGrid.InitializeRow += new InitializeRowEventHandler(PastGrid_InitializeRow);
            // 
            // PastDatePanel
            // 
            PastDatePanel.Controls.Add(ultraLabel8);
            PastDatePanel.Controls.Add(PastApptDateEditor);
            PastDatePanel.Dock = DockStyle.Top;
            PastDatePanel.Location = new System.Drawing.Point(0, 0);
            PastDatePanel.Name = "PastDatePanel";
            PastDatePanel.Size = new System.Drawing.Size(452, 40);
            PastDatePanel.TabIndex = 82;
            // 
            // ultraLabel8
            // 
            ultraLabel8.AutoSize = true;
            ultraLabel8.Location = new System.Drawing.Point(12, 12);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(44, 19);
            ultraLabel8.TabIndex = 1;
            ultraLabel8.Text = "Since";
            // 
            // PastApptDateEditor
            // 
            PastApptDateEditor.AutoSize = true;
            PastApptDateEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PastApptDateEditor.DateFrom = new DateTime(2023, 7, 12, 0, 0, 0, 0);
            PastApptDateEditor.DateNullable = true;
            PastApptDateEditor.DateSingleValue = CydeVo.DateSingleValue.LastMonth;
            PastApptDateEditor.DropDownVisible = true;
            PastApptDateEditor.Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            PastApptDateEditor.Location = new System.Drawing.Point(63, 8);
            PastApptDateEditor.Margin = new Padding(4);
            PastApptDateEditor.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            PastApptDateEditor.Name = "PastApptDateEditor";
            PastApptDateEditor.RangeEditorVisible = true;
            PastApptDateEditor.Size = new System.Drawing.Size(255, 26);
            PastApptDateEditor.StyleSetName = "";
            PastApptDateEditor.TabIndex = 0;
            PastApptDateEditor.DateChanged += new EventHandler(PastApptDateEditor_DateChanged);
            // 
            // UltraExplorerBarContainerControl2
            // 
            UltraExplorerBarContainerControl2.Controls.Add(FutureGrid);
            UltraExplorerBarContainerControl2.Controls.Add(FutureToolPanel);
            UltraExplorerBarContainerControl2.Location = new System.Drawing.Point(-10000, -10000);
            UltraExplorerBarContainerControl2.Name = "UltraExplorerBarContainerControl2";
            UltraExplorerBarContainerControl2.Size = new System.Drawing.Size(452, 620);
            UltraExplorerBarContainerControl2.TabIndex = 1;
            UltraExplorerBarContainerControl2.Visible = false;
            // 
            // FutureGrid
            // 
            FutureGrid.Dock = DockStyle.Fill;
            FutureGrid.Location = new System.Drawing.Point(0, 25);
            FutureGrid.Name = "FutureGrid";
            FutureGrid.Size = new System.Drawing.Size(452, 595);
            FutureGrid.TabIndex = 81;
            FutureGrid.UpdateMode = UpdateMode.OnUpdate;
            FutureGrid.Visible = false;
            FutureGrid.AfterCellUpdate += new CellEventHandler(FutureGrid_AfterCellUpdate);
            FutureGrid.InitializeLayout += new InitializeLayoutEventHandler(FutureGrid_InitializeLayout);
            FutureGrid.InitializeRow += new InitializeRowEventHandler(FutureGrid_InitializeRow);
            FutureGrid.ClickCellButton += new CellEventHandler(FutureGrid_ClickCellButton);
            // 
            // FutureToolPanel
            // 
            FutureToolPanel.AutoSize = true;
            FutureToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // 
            // FutureToolPanel.ClientArea
            // 
            FutureToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_1_Left);
            FutureToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_1_Right);
            FutureToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_1_Bottom);
            FutureToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_1_Top);
            FutureToolPanel.Dock = DockStyle.Top;
            FutureToolPanel.Location = new System.Drawing.Point(0, 0);
            FutureToolPanel.Name = "FutureToolPanel";
            FutureToolPanel.Size = new System.Drawing.Size(452, 25);
            FutureToolPanel.TabIndex = 82;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Left
            // 
            _ClientArea_Toolbars_Dock_Area_1_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_1_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_1_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_1_Left.Location = new System.Drawing.Point(0, 25);
            _ClientArea_Toolbars_Dock_Area_1_Left.Name = "_ClientArea_Toolbars_Dock_Area_1_Left";
            _ClientArea_Toolbars_Dock_Area_1_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_1_Left.ToolbarsManager = TbmFuture;
            // 
            // TbmFuture
            // 
            TbmFuture.DesignerFlags = 1;
            TbmFuture.DockWithinContainer = FutureToolPanel.ClientArea;
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar.DockedColumn = 0;
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar.DockedRow = 0;
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool3, ButtonTool1, ButtonTool7, ButtonTool2 });
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar.Text = "tbrMain";
            TbmFuture.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _ClientArea_Toolbars_Dock_Area_Left_Toolbar });
            TbmFuture.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ButtonTool4.SharedPropsInternal.Caption = "Edit Future Appointments";
            ButtonTool6.SharedPropsInternal.Caption = "Cancel";
            ButtonTool5.SharedPropsInternal.Caption = "Save";
            ButtonTool8.SharedPropsInternal.Caption = "Refresh";
            TbmFuture.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool4, ButtonTool6, ButtonTool5, ButtonTool8 });
            TbmFuture.ToolClick += new ToolClickEventHandler(TbmFuture_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Right
            // 
            _ClientArea_Toolbars_Dock_Area_1_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_1_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_1_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_1_Right.Location = new System.Drawing.Point(452, 25);
            _ClientArea_Toolbars_Dock_Area_1_Right.Name = "_ClientArea_Toolbars_Dock_Area_1_Right";
            _ClientArea_Toolbars_Dock_Area_1_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_1_Right.ToolbarsManager = TbmFuture;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_1_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_1_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_1_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_1_Bottom.Location = new System.Drawing.Point(0, 25);
            _ClientArea_Toolbars_Dock_Area_1_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_1_Bottom";
            _ClientArea_Toolbars_Dock_Area_1_Bottom.Size = new System.Drawing.Size(452, 0);
            _ClientArea_Toolbars_Dock_Area_1_Bottom.ToolbarsManager = TbmFuture;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Top
            // 
            _ClientArea_Toolbars_Dock_Area_1_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_1_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_1_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_1_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_1_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_1_Top.Name = "_ClientArea_Toolbars_Dock_Area_1_Top";
            _ClientArea_Toolbars_Dock_Area_1_Top.Size = new System.Drawing.Size(452, 25);
            _ClientArea_Toolbars_Dock_Area_1_Top.ToolbarsManager = TbmFuture;
            // 
            // UltraExplorerBarContainerControl1
            // 
            UltraExplorerBarContainerControl1.Controls.Add(SelectedPanel);
            UltraExplorerBarContainerControl1.Location = new System.Drawing.Point(-10000, -10000);
            UltraExplorerBarContainerControl1.Name = "UltraExplorerBarContainerControl1";
            UltraExplorerBarContainerControl1.Size = new System.Drawing.Size(452, 606);
            UltraExplorerBarContainerControl1.TabIndex = 0;
            UltraExplorerBarContainerControl1.Visible = false;
            // 
            // SelectedPanel
            // 
            SelectedPanel.Controls.Add(SelectGrid);
            SelectedPanel.Controls.Add(SchedButton);
            SelectedPanel.Dock = DockStyle.Fill;
            SelectedPanel.Location = new System.Drawing.Point(0, 0);
            SelectedPanel.Name = "SelectedPanel";
            SelectedPanel.Size = new System.Drawing.Size(452, 606);
            SelectedPanel.TabIndex = 78;
            // 
            // SelectGrid
            // 
            SelectGrid.Dock = DockStyle.Fill;
            SelectGrid.Location = new System.Drawing.Point(0, 0);
            SelectGrid.Name = "SelectGrid";
            SelectGrid.Size = new System.Drawing.Size(452, 579);
            SelectGrid.TabIndex = 77;
            SelectGrid.InitializeLayout += new InitializeLayoutEventHandler(SelectGrid_InitializeLayout);
            SelectGrid.ClickCellButton += new CellEventHandler(SelectGrid_ClickCellButton);
            // 
            // SchedButton
            // 
            SchedButtonAppearance.FontData.BoldAsString = "True";
            SchedButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            SchedButton.Appearance = SchedButtonAppearance;
            SchedButton.Dock = DockStyle.Bottom;
            SchedButton.Location = new System.Drawing.Point(0, 579);
            SchedButton.Name = "SchedButton";
            SchedButton.Size = new System.Drawing.Size(452, 27);
            SchedButton.TabIndex = 0;
            SchedButton.Text = "Schedule These Appointments";
            SchedButton.Click += new EventHandler(SchedButton_Click);
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new System.Drawing.Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new System.Drawing.Size(974, 23);
            ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = Tbm;
            // 
            // Tbm
            // 
            Tbm.DesignerFlags = 1;
            Tbm.DockWithinContainer = ToolPanel.ClientArea;
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar_1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar_1.DockedColumn = 0;
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar_1.DockedRow = 0;
            _ClientArea_Toolbars_Dock_Area_Left_Toolbar_1.Text = "tbrMain";
            Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _ClientArea_Toolbars_Dock_Area_Left_Toolbar_1 });
            Tbm.ToolClick += new ToolClickEventHandler(Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(974, 23);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(974, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(974, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = Tbm;
            // 
            // LeftPanel
            // 
            LeftPanel.Controls.Add(LinkedPanel);
            LeftPanel.Controls.Add(CaseEditor);
            LeftPanel.Controls.Add(UltraLabel4);
            LeftPanel.Controls.Add(SearchButton);
            LeftPanel.Controls.Add(LinkEditor);
            LeftPanel.Controls.Add(FirstOfHourEditor);
            LeftPanel.Controls.Add(StartEditor);
            LeftPanel.Controls.Add(UltraLabel6);
            LeftPanel.Controls.Add(DaysEditor);
            LeftPanel.Controls.Add(TomorrowButton);
            LeftPanel.Controls.Add(TodayButton);
            LeftPanel.Controls.Add(NPExamLabel);
            LeftPanel.Controls.Add(lblTime);
            LeftPanel.Controls.Add(UltraLabel5);
            LeftPanel.Controls.Add(PMGrid);
            LeftPanel.Controls.Add(AMGrid);
            LeftPanel.Controls.Add(NoteButton);
            LeftPanel.Controls.Add(TimeEditor);
            LeftPanel.Controls.Add(DowPanel);
            LeftPanel.Controls.Add(VisitCodeEditor);
            LeftPanel.Controls.Add(DoctorEditor);
            LeftPanel.Controls.Add(DoctorLabel);
            LeftPanel.Controls.Add(UltraLabel1);
            LeftPanel.Controls.Add(UltraLabel2);
            LeftPanel.Dock = DockStyle.Left;
            LeftPanel.Location = new System.Drawing.Point(0, 23);
            LeftPanel.Name = "LeftPanel";
            LeftPanel.Size = new System.Drawing.Size(510, 722);
            LeftPanel.TabIndex = 1;
            // 
            // LinkedPanel
            // 
            LinkedPanel.Controls.Add(LinkCaseEditor);
            LinkedPanel.Controls.Add(ultraLabel7);
            LinkedPanel.Controls.Add(lblLink);
            LinkedPanel.Controls.Add(LinkGrid);
            LinkedPanel.Controls.Add(LinkedDoctorLabel);
            LinkedPanel.Controls.Add(LinkedDoctorEditor);
            LinkedPanel.Controls.Add(LinkedVisitCodeEditor);
            LinkedPanel.Controls.Add(lblLinkedVisitCode);
            LinkedPanel.Controls.Add(lblLinkLine);
            LinkedPanel.Location = new System.Drawing.Point(0, 476);
            LinkedPanel.Name = "LinkedPanel";
            LinkedPanel.Size = new System.Drawing.Size(510, 239);
            LinkedPanel.TabIndex = 111;
            // 
            // LinkCaseEditor
            // 
            LinkCaseEditor.CheckedListSettings.CheckStateMember = "Selected";
            LinkCaseEditor.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            LinkCaseEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            LinkCaseEditor.CheckedListSettings.ListSeparator = "\" / \"";
            LinkCaseEditor.DataSource = CaseDataSource;
            LinkCaseEditor_DisplayLayout_Appearance.BackColor = System.Drawing.SystemColors.Window;
            LinkCaseEditor_DisplayLayout_Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            LinkCaseEditor.DisplayLayout.Appearance = LinkCaseEditor_DisplayLayout_Appearance;
            LinkCaseEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            LinkCaseEditor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            LinkCaseEditor_DisplayLayout_Band0.ColHeadersVisible = false;
            LinkCaseEditor_DisplayLayout_Band0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            LinkCaseEditor_DisplayLayout_Band0_Column_1.Header.VisiblePosition = 1;
            LinkCaseEditor_DisplayLayout_Band0_Column_1.Hidden = true;
            LinkCaseEditor_DisplayLayout_Band0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            LinkCaseEditor_DisplayLayout_Band0_Column_2.Header.VisiblePosition = 2;
            LinkCaseEditor_DisplayLayout_Band0_Column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected", 0);
            LinkCaseEditor_DisplayLayout_Band0_Column_3.DataType = typeof(bool);
            LinkCaseEditor_DisplayLayout_Band0_Column_3.Header.VisiblePosition = 0;
            LinkCaseEditor_DisplayLayout_Band0_Column_3.Width = 25;
            LinkCaseEditor_DisplayLayout_Band0.Columns.AddRange(new object[] {
            LinkCaseEditor_DisplayLayout_Band0_Column_1,
            LinkCaseEditor_DisplayLayout_Band0_Column_2,
            LinkCaseEditor_DisplayLayout_Band0_Column_3});
            LinkCaseEditor.DisplayLayout.BandsSerializer.Add(LinkCaseEditor_DisplayLayout_Band0);
            LinkCaseEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            LinkCaseEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            LinkCaseEditor_DisplayLayout_GroupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            LinkCaseEditor_DisplayLayout_GroupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            LinkCaseEditor_DisplayLayout_GroupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            LinkCaseEditor_DisplayLayout_GroupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            LinkCaseEditor.DisplayLayout.GroupByBox.Appearance = LinkCaseEditor_DisplayLayout_GroupByBoxAppearance;
            LinkCaseEditor_DisplayLayout_GroupByBoxBandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            LinkCaseEditor.DisplayLayout.GroupByBox.BandLabelAppearance = LinkCaseEditor_DisplayLayout_GroupByBoxBandLabelAppearance;
            LinkCaseEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            LinkCaseEditor_DisplayLayout_GroupByBoxPromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            LinkCaseEditor_DisplayLayout_GroupByBoxPromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            LinkCaseEditor_DisplayLayout_GroupByBoxPromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            LinkCaseEditor_DisplayLayout_GroupByBoxPromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            LinkCaseEditor.DisplayLayout.GroupByBox.PromptAppearance = LinkCaseEditor_DisplayLayout_GroupByBoxPromptAppearance;
            LinkCaseEditor.DisplayLayout.MaxColScrollRegions = 1;
            LinkCaseEditor.DisplayLayout.MaxRowScrollRegions = 1;
            LinkCaseEditor_DisplayLayout_Override_ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            LinkCaseEditor_DisplayLayout_Override_ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            LinkCaseEditor.DisplayLayout.Override.ActiveCellAppearance = LinkCaseEditor_DisplayLayout_Override_ActiveCellAppearance;
            LinkCaseEditor_DisplayLayout_Override_ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            LinkCaseEditor_DisplayLayout_Override_ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            LinkCaseEditor.DisplayLayout.Override.ActiveRowAppearance = LinkCaseEditor_DisplayLayout_Override_ActiveRowAppearance;
            LinkCaseEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            LinkCaseEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            LinkCaseEditor_DisplayLayout_Override_CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            LinkCaseEditor.DisplayLayout.Override.CardAreaAppearance = LinkCaseEditor_DisplayLayout_Override_CardAreaAppearance;
            LinkCaseEditor_DisplayLayout_Override_CellAppearance.BorderColor = System.Drawing.Color.Silver;
            LinkCaseEditor_DisplayLayout_Override_CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            LinkCaseEditor.DisplayLayout.Override.CellAppearance = LinkCaseEditor_DisplayLayout_Override_CellAppearance;
            LinkCaseEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            LinkCaseEditor.DisplayLayout.Override.CellPadding = 0;
            LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            LinkCaseEditor.DisplayLayout.Override.GroupByRowAppearance = LinkCaseEditor_DisplayLayout_Override_GroupByRowAppearance;
            LinkCaseEditor_DisplayLayout_Override_HeaderAppearance.TextHAlignAsString = "Left";
            LinkCaseEditor.DisplayLayout.Override.HeaderAppearance = LinkCaseEditor_DisplayLayout_Override_HeaderAppearance;
            LinkCaseEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            LinkCaseEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            LinkCaseEditor_DisplayLayout_Override_RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            LinkCaseEditor_DisplayLayout_Override_RowAppearance.BorderColor = System.Drawing.Color.Silver;
            LinkCaseEditor.DisplayLayout.Override.RowAppearance = LinkCaseEditor_DisplayLayout_Override_RowAppearance;
            LinkCaseEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            LinkCaseEditor_DisplayLayout_Override_TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            LinkCaseEditor.DisplayLayout.Override.TemplateAddRowAppearance = LinkCaseEditor_DisplayLayout_Override_TemplateAddRowAppearance;
            LinkCaseEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            LinkCaseEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            LinkCaseEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            LinkCaseEditor.DisplayMember = "Description";
            LinkCaseEditor.Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LinkCaseEditor.Location = new System.Drawing.Point(150, 195);
            LinkCaseEditor.Name = "LinkCaseEditor";
            LinkCaseEditor.Size = new System.Drawing.Size(335, 27);
            LinkCaseEditor.TabIndex = 112;
            LinkCaseEditor.ValueMember = "ID";
            // 
            // CaseDataSource
            // 
            Appointment_PatientDataGrid_datasource_datatable_00_Column_0 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Appointment_PatientDataGrid_datasource_datatable_00_Column_0.DataType = typeof(int);
            Appointment_PatientDataGrid_datasource_datatable_00_Column_1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            CaseDataSource.Band.Columns.AddRange(new object[] {
            Appointment_PatientDataGrid_datasource_datatable_00_Column_0,
            Appointment_PatientDataGrid_datasource_datatable_00_Column_1});
            // 
            // ultraLabel7
            // 
            ultraLabel7.AutoSize = true;
            ultraLabel7.Location = new System.Drawing.Point(102, 199);
            ultraLabel7.Margin = new Padding(3, 5, 3, 3);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(42, 19);
            ultraLabel7.TabIndex = 111;
            ultraLabel7.Text = "Case";
            // 
            // lblLink
            // 
            lblLinkAppearance.TextHAlignAsString = "Right";
            lblLink.Appearance = lblLinkAppearance;
            lblLink.AutoSize = true;
            lblLink.Location = new System.Drawing.Point(57, 89);
            lblLink.Name = "lblLink";
            lblLink.Size = new System.Drawing.Size(87, 19);
            lblLink.TabIndex = 37;
            lblLink.Text = "Time Within";
            // 
            // LinkGrid
            // 
            LinkGrid_DisplayLayout_Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            LinkGrid.DisplayLayout.Appearance = LinkGrid_DisplayLayout_Appearance;
            LinkGrid.Location = new System.Drawing.Point(150, 89);
            LinkGrid.Name = "LinkGrid";
            LinkGrid.Size = new System.Drawing.Size(124, 100);
            LinkGrid.StyleSetName = "GridLog";
            LinkGrid.TabIndex = 19;
            LinkGrid.InitializeLayout += new InitializeLayoutEventHandler(LinkGrid_InitializeLayout);
            LinkGrid.CellChange += new CellEventHandler(LinkGrid_CellChange);
            // 
            // LinkedDoctorLabel
            // 
            LinkedDoctorLabelAppearance.TextHAlignAsString = "Right";
            LinkedDoctorLabel.Appearance = LinkedDoctorLabelAppearance;
            LinkedDoctorLabel.AutoSize = true;
            LinkedDoctorLabel.Location = new System.Drawing.Point(1, 29);
            LinkedDoctorLabel.Name = "LinkedDoctorLabel";
            LinkedDoctorLabel.Size = new System.Drawing.Size(143, 19);
            LinkedDoctorLabel.TabIndex = 35;
            LinkedDoctorLabel.Text = "Provider Preference";
            // 
            // LinkedDoctorEditor
            // 
            LinkedDoctorEditor.Location = new System.Drawing.Point(150, 25);
            LinkedDoctorEditor.Name = "LinkedDoctorEditor";
            LinkedDoctorEditor.Size = new System.Drawing.Size(335, 26);
            LinkedDoctorEditor.TabIndex = 17;
            LinkedDoctorEditor.OnSearch += new EventHandler<ZendeTor.TextEventArgs>(LinkedDoctorEditor_OnSearch);
            LinkedDoctorEditor.OnClear += new EventHandler(LinkedDoctorEditor_OnClear);
            // 
            // LinkedVisitCodeEditor
            // 
            LinkedVisitCodeEditor.Location = new System.Drawing.Point(150, 57);
            LinkedVisitCodeEditor.Name = "LinkedVisitCodeEditor";
            LinkedVisitCodeEditor.Size = new System.Drawing.Size(335, 26);
            LinkedVisitCodeEditor.TabIndex = 18;
            LinkedVisitCodeEditor.OnSearch += new EventHandler<ZendeTor.TextEventArgs>(LinkedVisitCodeEditor_Search);
            LinkedVisitCodeEditor.OnClear += new EventHandler(LinkedVisitCodeEditor_OnClear);
            // 
            // lblLinkedVisitCode
            // 
            lblLinkedVisitCodeAppearance.TextHAlignAsString = "Right";
            lblLinkedVisitCode.Appearance = lblLinkedVisitCodeAppearance;
            lblLinkedVisitCode.AutoSize = true;
            lblLinkedVisitCode.Location = new System.Drawing.Point(71, 61);
            lblLinkedVisitCode.Name = "lblLinkedVisitCode";
            lblLinkedVisitCode.Size = new System.Drawing.Size(73, 19);
            lblLinkedVisitCode.TabIndex = 34;
            lblLinkedVisitCode.Text = "Visit Type";
            // 
            // lblLinkLine
            // 
            lblLinkLineAppearance.BackColor = System.Drawing.SystemColors.ControlDark;
            lblLinkLine.Appearance = lblLinkLineAppearance;
            lblLinkLine.Location = new System.Drawing.Point(9, 13);
            lblLinkLine.Name = "lblLinkLine";
            lblLinkLine.Size = new System.Drawing.Size(420, 3);
            lblLinkLine.TabIndex = 83;
            // 
            // CaseEditor
            // 
            CaseEditor.CheckedListSettings.CheckStateMember = "Selected";
            CaseEditor.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            CaseEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            CaseEditor.CheckedListSettings.ListSeparator = "\" / \"";
            CaseEditor.DataSource = CaseDataSource;
            CasesLineAppearance.BackColor = System.Drawing.SystemColors.Window;
            CasesLineAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            CaseEditor.DisplayLayout.Appearance = CasesLineAppearance;
            CaseEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0.ColHeadersVisible = false;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_1.Header.VisiblePosition = 1;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_1.Hidden = true;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_2.Header.VisiblePosition = 2;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_3a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected", 0);
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_3a.DataType = typeof(bool);
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_3a.Header.VisiblePosition = 0;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_3a.Width = 25;
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0.Columns.AddRange(new object[] {
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_1,
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_2,
            Appointment_PatientDataGrid_datasource_datatable_00_Band_0_Column_3a});
            CaseEditor.DisplayLayout.BandsSerializer.Add(Appointment_PatientDataGrid_datasource_datatable_00_Band_0);
            CaseEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            CaseEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            Appointment_PatientDataGrid_analysisGridAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appointment_PatientDataGrid_analysisGridAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appointment_PatientDataGrid_analysisGridAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appointment_PatientDataGrid_analysisGridAppearance.BorderColor = System.Drawing.SystemColors.Window;
            CaseEditor.DisplayLayout.GroupByBox.Appearance = Appointment_PatientDataGrid_analysisGridAppearance;
            Appointment_PatientDataGrid_groupByBoxBandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            CaseEditor.DisplayLayout.GroupByBox.BandLabelAppearance = Appointment_PatientDataGrid_groupByBoxBandLabelAppearance;
            CaseEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appointment_PatientDataGrid_groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            Appointment_PatientDataGrid_groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            Appointment_PatientDataGrid_groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appointment_PatientDataGrid_groupByBoxAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            CaseEditor.DisplayLayout.GroupByBox.PromptAppearance = Appointment_PatientDataGrid_groupByBoxAppearance;
            CaseEditor.DisplayLayout.MaxColScrollRegions = 1;
            CaseEditor.DisplayLayout.MaxRowScrollRegions = 1;
            Appointment_PatientDataGrid_activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            Appointment_PatientDataGrid_activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            CaseEditor.DisplayLayout.Override.ActiveCellAppearance = Appointment_PatientDataGrid_activeCellAppearance;
            Appointment_PatientDataGrid_activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            Appointment_PatientDataGrid_activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            CaseEditor.DisplayLayout.Override.ActiveRowAppearance = Appointment_PatientDataGrid_activeRowAppearance;
            CaseEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            CaseEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Appointment_PatientDataGrid_cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            CaseEditor.DisplayLayout.Override.CardAreaAppearance = Appointment_PatientDataGrid_cardAreaAppearance;
            Appointment_PatientDataGrid_cellAppearance.BorderColor = System.Drawing.Color.Silver;
            Appointment_PatientDataGrid_cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            CaseEditor.DisplayLayout.Override.CellAppearance = Appointment_PatientDataGrid_cellAppearance;
            CaseEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            CaseEditor.DisplayLayout.Override.CellPadding = 0;
            Appointment_PatientDataGrid_groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            Appointment_PatientDataGrid_groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appointment_PatientDataGrid_groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appointment_PatientDataGrid_groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appointment_PatientDataGrid_groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            CaseEditor.DisplayLayout.Override.GroupByRowAppearance = Appointment_PatientDataGrid_groupByRowAppearance;
            Appointment_PatientDataGrid_headerAppearance.TextHAlignAsString = "Left";
            CaseEditor.DisplayLayout.Override.HeaderAppearance = Appointment_PatientDataGrid_headerAppearance;
            CaseEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            CaseEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Appointment_PatientDataGrid_rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            Appointment_PatientDataGrid_rowAppearance.BorderColor = System.Drawing.Color.Silver;
            CaseEditor.DisplayLayout.Override.RowAppearance = Appointment_PatientDataGrid_rowAppearance;
            CaseEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Appointment_PatientDataGrid_templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            CaseEditor.DisplayLayout.Override.TemplateAddRowAppearance = Appointment_PatientDataGrid_templateAddRowAppearance;
            CaseEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            CaseEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            CaseEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            CaseEditor.DisplayMember = "Description";
            CaseEditor.Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CaseEditor.Location = new System.Drawing.Point(66, 441);
            CaseEditor.Name = "CaseEditor";
            CaseEditor.Size = new System.Drawing.Size(372, 27);
            CaseEditor.TabIndex = 110;
            CaseEditor.ValueMember = "ID";
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new System.Drawing.Point(18, 445);
            UltraLabel4.Margin = new Padding(3, 5, 3, 3);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(42, 19);
            UltraLabel4.TabIndex = 109;
            UltraLabel4.Text = "Case";
            // 
            // SearchButton
            // 
            SearchButton.Location = new System.Drawing.Point(350, 406);
            SearchButton.MinimumSize = new System.Drawing.Size(50, 25);
            SearchButton.Name = "SearchButton";
            SearchButton.Size = new System.Drawing.Size(85, 29);
            SearchButton.TabIndex = 102;
            SearchButton.Text = "&Search";
            SearchButton.Click += new EventHandler(SearchButton_Click);
            // 
            // LinkEditor
            // 
            LinkEditor.AutoSize = true;
            LinkEditor.Location = new System.Drawing.Point(18, 413);
            LinkEditor.Name = "LinkEditor";
            LinkEditor.Size = new System.Drawing.Size(206, 22);
            LinkEditor.TabIndex = 101;
            LinkEditor.Text = "Include linked appointment";
            LinkEditor.CheckedChanged += new EventHandler(LinkEditor_CheckedChanged);
            // 
            // FirstOfHourEditor
            // 
            FirstOfHourEditor.AutoSize = true;
            FirstOfHourEditor.Checked = true;
            FirstOfHourEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            FirstOfHourEditor.Location = new System.Drawing.Point(18, 385);
            FirstOfHourEditor.Name = "FirstOfHourEditor";
            FirstOfHourEditor.Size = new System.Drawing.Size(263, 22);
            FirstOfHourEditor.TabIndex = 100;
            FirstOfHourEditor.Text = "Show first available appt each hour";
            FirstOfHourEditor.CheckedChanged += new EventHandler(FirstOfHourEditor_CheckedChanged);
            // 
            // StartEditor
            // 
            StartEditor.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            StartEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            StartEditor.Location = new System.Drawing.Point(287, 353);
            StartEditor.Name = "StartEditor";
            StartEditor.Size = new System.Drawing.Size(115, 26);
            StartEditor.TabIndex = 99;
            StartEditor.Tag = "DOB";
            StartEditor.Value = null;
            StartEditor.ValueChanged += new EventHandler(StartEditor_ValueChanged);
            // 
            // UltraLabel6
            // 
            TimeLabelAppearance.TextHAlignAsString = "Right";
            UltraLabel6.Appearance = TimeLabelAppearance;
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(225, 358);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(56, 19);
            UltraLabel6.TabIndex = 106;
            UltraLabel6.Text = "starting";
            // 
            // DaysEditor
            // 
            DaysEditor.Location = new System.Drawing.Point(155, 353);
            DaysEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            DaysEditor.MaskInput = "nnn";
            DaysEditor.MaxValue = 400;
            DaysEditor.MinValue = 0;
            DaysEditor.Name = "DaysEditor";
            DaysEditor.PromptChar = ' ';
            DaysEditor.Size = new System.Drawing.Size(64, 26);
            DaysEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            DaysEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            DaysEditor.TabIndex = 98;
            DaysEditor.Tag = "Priority";
            DaysEditor.Value = 30;
            // 
            // TomorrowButton
            // 
            TomorrowButton.Location = new System.Drawing.Point(246, 318);
            TomorrowButton.Name = "TomorrowButton";
            TomorrowButton.Size = new System.Drawing.Size(85, 29);
            TomorrowButton.TabIndex = 97;
            TomorrowButton.Text = "Tomorrow";
            TomorrowButton.Click += new EventHandler(TomorrowButton_Click);
            // 
            // TodayButton
            // 
            TodayButton.Location = new System.Drawing.Point(155, 318);
            TodayButton.Name = "TodayButton";
            TodayButton.Size = new System.Drawing.Size(85, 29);
            TodayButton.TabIndex = 96;
            TodayButton.Text = "Today";
            TodayButton.Click += new EventHandler(TodayButton_Click);
            // 
            // NPExamLabel
            // 
            NPExamLabelAppearance.BackColor = System.Drawing.Color.Yellow;
            NPExamLabelAppearance.TextHAlignAsString = "Center";
            NPExamLabelAppearance.TextVAlignAsString = "Middle";
            NPExamLabel.Appearance = NPExamLabelAppearance;
            NPExamLabel.Location = new System.Drawing.Point(337, 256);
            NPExamLabel.Name = "NPExamLabel";
            NPExamLabel.Size = new System.Drawing.Size(98, 46);
            NPExamLabel.TabIndex = 108;
            NPExamLabel.Text = "NP EXAM REQUIRED";
            NPExamLabel.Visible = false;
            // 
            // lblTime
            // 
            lblTimeAppearance.TextHAlignAsString = "Right";
            lblTime.Appearance = lblTimeAppearance;
            lblTime.AutoSize = true;
            lblTime.Location = new System.Drawing.Point(106, 106);
            lblTime.Margin = new Padding(3, 10, 3, 3);
            lblTime.Name = "lblTime";
            lblTime.Size = new System.Drawing.Size(40, 19);
            lblTime.TabIndex = 103;
            lblTime.Text = "Time";
            // 
            // UltraLabel5
            // 
            ultraLabel5Appearance.TextHAlignAsString = "Right";
            UltraLabel5.Appearance = ultraLabel5Appearance;
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(6, 358);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(140, 19);
            UltraLabel5.TabIndex = 104;
            UltraLabel5.Text = "Days Out to Search";
            // 
            // PMGrid
            // 
            PMGrid_DisplayLayout_Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            PMGrid.DisplayLayout.Appearance = PMGrid_DisplayLayout_Appearance;
            PMGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            PMGrid.Location = new System.Drawing.Point(246, 101);
            PMGrid.Name = "PMGrid";
            PMGrid.Size = new System.Drawing.Size(85, 211);
            PMGrid.StyleSetName = "GridLog";
            PMGrid.TabIndex = 95;
            PMGrid.InitializeLayout += new InitializeLayoutEventHandler(AmPmGrid_InitializeLayout);
            PMGrid.CellChange += new CellEventHandler(PMGrid_CellChange);
            // 
            // AMGrid
            // 
            AMGrid_DisplayLayout_Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            AMGrid.DisplayLayout.Appearance = AMGrid_DisplayLayout_Appearance;
            AMGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            AMGrid.Location = new System.Drawing.Point(155, 101);
            AMGrid.Name = "AMGrid";
            AMGrid.Size = new System.Drawing.Size(85, 211);
            AMGrid.StyleSetName = "GridLog";
            AMGrid.TabIndex = 94;
            AMGrid.InitializeLayout += new InitializeLayoutEventHandler(AmPmGrid_InitializeLayout);
            AMGrid.CellChange += new CellEventHandler(AMGrid_CellChange);
            // 
            // NoteButton
            // 
            NoteButton.AutoSize = true;
            NoteButton.Location = new System.Drawing.Point(337, 131);
            NoteButton.MinimumSize = new System.Drawing.Size(20, 20);
            NoteButton.Name = "NoteButton";
            NoteButton.Size = new System.Drawing.Size(20, 20);
            NoteButton.StyleSetName = "ButtonLink";
            NoteButton.TabIndex = 107;
            NoteButton.Visible = false;
            NoteButton.Click += new EventHandler(NoteButton_Click);
            NoteButton.MouseEnter += new EventHandler(NoteButton_MouseEnter);
            // 
            // TimeEditor
            // 
            TimeEditor.DateTime = new DateTime(2007, 8, 23, 0, 0, 0, 0);
            TimeEditor.Location = new System.Drawing.Point(337, 99);
            TimeEditor.MaskInput = "{LOC}hh:mm tt";
            TimeEditor.Name = "TimeEditor";
            TimeEditor.Size = new System.Drawing.Size(88, 26);
            TimeEditor.TabIndex = 105;
            TimeEditor.Value = new DateTime(2007, 8, 23, 0, 0, 0, 0);
            TimeEditor.Visible = false;
            // 
            // DowPanel
            // 
            DowPanel.Controls.Add(SuEditor);
            DowPanel.Controls.Add(MoEditor);
            DowPanel.Controls.Add(TuEditor);
            DowPanel.Controls.Add(WeEditor);
            DowPanel.Controls.Add(ThEditor);
            DowPanel.Controls.Add(FrEditor);
            DowPanel.Controls.Add(SaEditor);
            DowPanel.Location = new System.Drawing.Point(155, 69);
            DowPanel.Name = "DowPanel";
            DowPanel.Size = new System.Drawing.Size(350, 26);
            DowPanel.TabIndex = 93;
            // 
            // SuEditor
            // 
            SuEditor.AutoSize = true;
            SuEditor.Location = new System.Drawing.Point(3, 3);
            SuEditor.Name = "SuEditor";
            SuEditor.Size = new System.Drawing.Size(41, 22);
            SuEditor.TabIndex = 88;
            SuEditor.Text = "Su";
            // 
            // MoEditor
            // 
            MoEditor.AutoSize = true;
            MoEditor.Checked = true;
            MoEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            MoEditor.Location = new System.Drawing.Point(50, 3);
            MoEditor.Name = "MoEditor";
            MoEditor.Size = new System.Drawing.Size(44, 22);
            MoEditor.TabIndex = 2;
            MoEditor.Text = "Mo";
            // 
            // TuEditor
            // 
            TuEditor.AutoSize = true;
            TuEditor.Checked = true;
            TuEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            TuEditor.Location = new System.Drawing.Point(100, 3);
            TuEditor.Name = "TuEditor";
            TuEditor.Size = new System.Drawing.Size(41, 22);
            TuEditor.TabIndex = 3;
            TuEditor.Text = "Tu";
            // 
            // WeEditor
            // 
            WeEditor.AutoSize = true;
            WeEditor.Checked = true;
            WeEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            WeEditor.Location = new System.Drawing.Point(147, 3);
            WeEditor.Name = "WeEditor";
            WeEditor.Size = new System.Drawing.Size(46, 22);
            WeEditor.TabIndex = 4;
            WeEditor.Text = "We";
            // 
            // ThEditor
            // 
            ThEditor.AutoSize = true;
            ThEditor.Checked = true;
            ThEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            ThEditor.Location = new System.Drawing.Point(199, 3);
            ThEditor.Name = "ThEditor";
            ThEditor.Size = new System.Drawing.Size(41, 22);
            ThEditor.TabIndex = 5;
            ThEditor.Text = "Th";
            // 
            // FrEditor
            // 
            FrEditor.AutoSize = true;
            FrEditor.Checked = true;
            FrEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            FrEditor.Location = new System.Drawing.Point(246, 3);
            FrEditor.Name = "FrEditor";
            FrEditor.Size = new System.Drawing.Size(37, 22);
            FrEditor.TabIndex = 6;
            FrEditor.Text = "Fr";
            // 
            // SaEditor
            // 
            SaEditor.AutoSize = true;
            SaEditor.Location = new System.Drawing.Point(289, 3);
            SaEditor.Name = "SaEditor";
            SaEditor.Size = new System.Drawing.Size(41, 22);
            SaEditor.TabIndex = 7;
            SaEditor.Text = "Sa";
            // 
            // VisitCodeEditor
            // 
            VisitCodeEditor.Location = new System.Drawing.Point(158, 38);
            VisitCodeEditor.Name = "VisitCodeEditor";
            VisitCodeEditor.Size = new System.Drawing.Size(280, 26);
            VisitCodeEditor.TabIndex = 89;
            VisitCodeEditor.OnSearch += new EventHandler<ZendeTor.TextEventArgs>(VisitCodeEditor_OnSearch);
            VisitCodeEditor.OnClear += new EventHandler(VisitCodeEditor_OnClear);
            // 
            // DoctorEditor
            // 
            DoctorEditor.Location = new System.Drawing.Point(158, 6);
            DoctorEditor.Name = "DoctorEditor";
            DoctorEditor.Size = new System.Drawing.Size(280, 26);
            DoctorEditor.TabIndex = 88;
            DoctorEditor.OnSearch += new EventHandler<ZendeTor.TextEventArgs>(DoctorEditor_Search);
            DoctorEditor.OnClear += new EventHandler(DoctorEditor_OnClear);
            // 
            // DoctorLabel
            // 
            DoctorLabelAppearance.TextHAlignAsString = "Right";
            DoctorLabel.Appearance = DoctorLabelAppearance;
            DoctorLabel.AutoSize = true;
            DoctorLabel.Location = new System.Drawing.Point(5, 10);
            DoctorLabel.Name = "DoctorLabel";
            DoctorLabel.Size = new System.Drawing.Size(143, 19);
            DoctorLabel.TabIndex = 92;
            DoctorLabel.Text = "Provider Preference";
            // 
            // UltraLabel1
            // 
            ultraLabel1Appearance.TextHAlignAsString = "Right";
            UltraLabel1.Appearance = ultraLabel1Appearance;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(75, 42);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(73, 19);
            UltraLabel1.TabIndex = 90;
            UltraLabel1.Text = "Visit Type";
            // 
            // UltraLabel2
            // 
            ultraLabel2Appearance.TextHAlignAsString = "Right";
            UltraLabel2.Appearance = ultraLabel2Appearance;
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(40, 73);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(108, 19);
            UltraLabel2.TabIndex = 91;
            UltraLabel2.Text = "Days Available";
            // 
            // RightPanel
            // 
            RightPanel.Controls.Add(ApptExplorerBar);
            RightPanel.Dock = DockStyle.Fill;
            RightPanel.Location = new System.Drawing.Point(510, 23);
            RightPanel.Name = "RightPanel";
            RightPanel.Size = new System.Drawing.Size(464, 722);
            RightPanel.TabIndex = 2;
            // 
            // ApptExplorerBar
            // 
            ApptExplorerBar.AnimationEnabled = false;
            ApptExplorerBar.Controls.Add(UltraExplorerBarContainerControl1);
            ApptExplorerBar.Controls.Add(UltraExplorerBarContainerControl2);
            ApptExplorerBar.Controls.Add(UltraExplorerBarContainerControl3);
            ApptExplorerBar.Dock = DockStyle.Fill;
            PastGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            PastGroup.Container = UltraExplorerBarContainerControl3;
            PastGroup.Key = "past";
            PastGroup.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            PastGroup.Text = "Past Appointments";
            FutureGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            FutureGroup.Container = UltraExplorerBarContainerControl2;
            FutureGroup.Key = "future";
            FutureGroup.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            FutureGroup.Text = "Future Appointments";
            SelectGroup = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            SelectGroup.Container = UltraExplorerBarContainerControl1;
            SelectGroup.Key = "select";
            SelectGroup.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            SelectGroup.Text = "Selected Appointments";
            ApptExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] { PastGroup, FutureGroup, SelectGroup });
            ApptExplorerBar.Location = new System.Drawing.Point(0, 0);
            ApptExplorerBar.Name = "ApptExplorerBar";
            ApptExplorerBar.Size = new System.Drawing.Size(464, 722);
            ApptExplorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            ApptExplorerBar.TabIndex = 17;
            UltraExplorerBarContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PastGrid).EndInit();
            PastDatePanel.ResumeLayout(false);
            PastDatePanel.PerformLayout();
            UltraExplorerBarContainerControl2.ResumeLayout(false);
            UltraExplorerBarContainerControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)FutureGrid).EndInit();
            FutureToolPanel.ClientArea.ResumeLayout(false);
            FutureToolPanel.ResumeLayout(false);
            FutureToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbmFuture).EndInit();
            UltraExplorerBarContainerControl1.ResumeLayout(false);
            SelectedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SelectGrid).EndInit();
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Tbm).EndInit();
            LeftPanel.ResumeLayout(false);
            LeftPanel.PerformLayout();
            LinkedPanel.ResumeLayout(false);
            LinkedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LinkCaseEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)CaseDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)LinkGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)LinkedDoctorEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)LinkedVisitCodeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)CaseEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)LinkEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)FirstOfHourEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)StartEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DaysEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)PMGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)AMGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)TimeEditor).EndInit();
            DowPanel.ResumeLayout(false);
            DowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SuEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)MoEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)TuEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)WeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ThEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)FrEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)SaEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)VisitCodeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DoctorEditor).EndInit();
            RightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ApptExplorerBar).EndInit();
            ApptExplorerBar.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
    }
}
