namespace NorroTra.Modules.EhrVisit
{
	partial class VisitView2
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				Db.UserData.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
				if (TimeRangeEditor != null && !TimeRangeEditor.IsDisposed)
				{
					TimeRangeEditor.OnEditNotes -= TimeRange_OnEditNotes;
					TimeRangeEditor.OnPause -= TimeRange_OnPause;
					TimeRangeEditor.OnUpdateNotes -= TimeRange_OnUpdateNotes;
					TimeRangeEditor.OnUpdateTime -= TimeRange_OnUpdateTime;
					TimeRangeEditor.OnSave -= TimeRange_OnSave;
					TimeRangeEditor.OnSendToTherapy -= TimeRange_OnSendToTherapy;
					TimeRangeEditor.OnStart -= TimeRange_OnStart;
					TimeRangeEditor.OnStop -= TimeRange_OnStop;
					TimeRangeEditor.Dispose();
				}
				if (Shi != null && !Shi.IsDisposed)
				{
					Shi.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("return");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("return");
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
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stack");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("room");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("date");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("last_visit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("next_appt");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billing");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("report");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ptmenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("visit_tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("stack");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("date");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("next_appt");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("billing");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("report");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("room");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("last_visit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prev_data");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prev_data");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("visit_tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ptmenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cal");
			this.StatusLabel = new Infragistics.Win.Misc.UltraLabel();
			this.TbmReturn = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ReturnPanel = new System.Windows.Forms.Panel();
			this._ReturnPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReturnPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReturnPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ReturnPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.SummaryPanel = new System.Windows.Forms.Panel();
			this.MenuButton = new Infragistics.Win.Misc.UltraButton();
			this.KeyValuesButton = new NorroTra.Modules.Common.IndicatorButton();
			this.VitalsButton = new NorroTra.Modules.Common.IndicatorButton();
			this.ReminderButton = new NorroTra.Modules.Common.IndicatorButton();
			this.DocumentsButton = new NorroTra.Modules.Common.IndicatorButton();
			this.ImagesButton = new NorroTra.Modules.Common.IndicatorButton();
			this.ChangeCaseButton = new NorroTra.Modules.Common.IndicatorButton();
			this.DemographicsButton = new NorroTra.Modules.Common.IndicatorButton();
			this.FamilyHealthHistoryButton = new NorroTra.Modules.Common.IndicatorButton();
			this.MenuFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
			this.MenuPanel = new Infragistics.Win.Misc.UltraPanel();
			this.PatientInfoButton = new NorroTra.Modules.Common.IndicatorButton();
			this.HistoryButton = new NorroTra.Modules.Common.IndicatorButton();
			this.XrayButton = new NorroTra.Modules.Common.IndicatorButton();
			this.ShiButton = new NorroTra.Modules.Common.IndicatorButton();
			this.ShiScoreButton = new Infragistics.Win.Misc.UltraButton();
			this.ExamDocButton = new NorroTra.Modules.Common.IndicatorButton();
			this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
			this.ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.BgwLoadData = new System.ComponentModel.BackgroundWorker();
			this.FillPanel = new System.Windows.Forms.Panel();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TimerProblem = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.TbmReturn)).BeginInit();
			this.ReturnPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MenuFlowLayoutManager)).BeginInit();
			this.MenuPanel.ClientArea.SuspendLayout();
			this.MenuPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// StatusLabel
			// 
			appearance1.FontData.BoldAsString = "True";
			appearance1.FontData.SizeInPoints = 16F;
			appearance1.ForeColor = System.Drawing.Color.DarkGray;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.StatusLabel.Appearance = appearance1;
			this.StatusLabel.Location = new System.Drawing.Point(275, 63);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(327, 14);
			this.StatusLabel.TabIndex = 5;
			this.StatusLabel.Text = "Please wait, data is loading ...";
			this.StatusLabel.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this.StatusLabel.UseAppStyling = false;
			// 
			// TbmReturn
			// 
			this.TbmReturn.DesignerFlags = 1;
			this.TbmReturn.DockWithinContainer = this.ReturnPanel;
			this.TbmReturn.StyleSetName = "SubToolbar";
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool1});
			ultraToolbar1.Text = "tbrMain";
			this.TbmReturn.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1});
			this.TbmReturn.ToolbarSettings.PaddingTop = 5;
			this.TbmReturn.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool2.SharedPropsInternal.Caption = "Return to Summary";
			this.TbmReturn.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool2});
			this.TbmReturn.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmReturn_ToolClick);
			// 
			// ReturnPanel
			// 
			this.ReturnPanel.Controls.Add(this._ReturnPanel_Toolbars_Dock_Area_Left);
			this.ReturnPanel.Controls.Add(this._ReturnPanel_Toolbars_Dock_Area_Right);
			this.ReturnPanel.Controls.Add(this._ReturnPanel_Toolbars_Dock_Area_Bottom);
			this.ReturnPanel.Controls.Add(this._ReturnPanel_Toolbars_Dock_Area_Top);
			this.ReturnPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ReturnPanel.Location = new System.Drawing.Point(200, 25);
			this.ReturnPanel.Name = "ReturnPanel";
			this.ReturnPanel.Size = new System.Drawing.Size(841, 35);
			this.ReturnPanel.TabIndex = 10;
			// 
			// _ReturnPanel_Toolbars_Dock_Area_Left
			// 
			this._ReturnPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReturnPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ReturnPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ReturnPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReturnPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
			this._ReturnPanel_Toolbars_Dock_Area_Left.Name = "_ReturnPanel_Toolbars_Dock_Area_Left";
			this._ReturnPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 5);
			this._ReturnPanel_Toolbars_Dock_Area_Left.StyleSetName = "SubToolbar";
			this._ReturnPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmReturn;
			// 
			// _ReturnPanel_Toolbars_Dock_Area_Right
			// 
			this._ReturnPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReturnPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ReturnPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ReturnPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReturnPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(841, 30);
			this._ReturnPanel_Toolbars_Dock_Area_Right.Name = "_ReturnPanel_Toolbars_Dock_Area_Right";
			this._ReturnPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 5);
			this._ReturnPanel_Toolbars_Dock_Area_Right.StyleSetName = "SubToolbar";
			this._ReturnPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmReturn;
			// 
			// _ReturnPanel_Toolbars_Dock_Area_Bottom
			// 
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 35);
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.Name = "_ReturnPanel_Toolbars_Dock_Area_Bottom";
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(841, 0);
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.StyleSetName = "SubToolbar";
			this._ReturnPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmReturn;
			// 
			// _ReturnPanel_Toolbars_Dock_Area_Top
			// 
			this._ReturnPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ReturnPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ReturnPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ReturnPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ReturnPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ReturnPanel_Toolbars_Dock_Area_Top.Name = "_ReturnPanel_Toolbars_Dock_Area_Top";
			this._ReturnPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(841, 30);
			this._ReturnPanel_Toolbars_Dock_Area_Top.StyleSetName = "SubToolbar";
			this._ReturnPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmReturn;
			// 
			// SummaryPanel
			// 
			this.SummaryPanel.AutoScroll = true;
			this.SummaryPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SummaryPanel.Location = new System.Drawing.Point(206, 81);
			this.SummaryPanel.Name = "SummaryPanel";
			this.SummaryPanel.Size = new System.Drawing.Size(832, 299);
			this.SummaryPanel.TabIndex = 9;
			// 
			// MenuButton
			// 
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.MenuButton.Appearance = appearance2;
			this.MenuButton.Location = new System.Drawing.Point(165, 5);
			this.MenuButton.Name = "MenuButton";
			this.MenuButton.ShowFocusRect = false;
			this.MenuButton.Size = new System.Drawing.Size(30, 30);
			this.MenuButton.StyleSetName = "ButtonLink";
			this.MenuButton.TabIndex = 164;
			this.MenuButton.Click += new System.EventHandler(this.MenuButton_Click);
			// 
			// KeyValuesButton
			// 
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance3.TextHAlignAsString = "Center";
			this.KeyValuesButton.Appearance = appearance3;
			this.KeyValuesButton.IndicatorOn = true;
			this.KeyValuesButton.Key = null;
			this.KeyValuesButton.Location = new System.Drawing.Point(10, 40);
			this.KeyValuesButton.Name = "KeyValuesButton";
			this.KeyValuesButton.Size = new System.Drawing.Size(185, 29);
			this.KeyValuesButton.TabIndex = 177;
			this.KeyValuesButton.Text = "Key Values";
			this.KeyValuesButton.Click += new System.EventHandler(this.KeyValuesButton_Click);
			// 
			// VitalsButton
			// 
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance4.TextHAlignAsString = "Center";
			this.VitalsButton.Appearance = appearance4;
			this.VitalsButton.IndicatorOn = true;
			this.VitalsButton.Key = null;
			this.VitalsButton.Location = new System.Drawing.Point(10, 74);
			this.VitalsButton.Name = "VitalsButton";
			this.VitalsButton.Size = new System.Drawing.Size(185, 29);
			this.VitalsButton.TabIndex = 176;
			this.VitalsButton.Text = "Log Vitals";
			this.VitalsButton.Click += new System.EventHandler(this.VitalsButton_Click);
			// 
			// ReminderButton
			// 
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance5.TextHAlignAsString = "Center";
			this.ReminderButton.Appearance = appearance5;
			this.ReminderButton.IndicatorOn = true;
			this.ReminderButton.Key = null;
			this.ReminderButton.Location = new System.Drawing.Point(10, 108);
			this.ReminderButton.Name = "ReminderButton";
			this.ReminderButton.Size = new System.Drawing.Size(185, 29);
			this.ReminderButton.TabIndex = 175;
			this.ReminderButton.Text = "Reminders";
			this.ReminderButton.Click += new System.EventHandler(this.ReminderButton_Click);
			// 
			// DocumentsButton
			// 
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance6.TextHAlignAsString = "Center";
			this.DocumentsButton.Appearance = appearance6;
			this.DocumentsButton.IndicatorOn = true;
			this.DocumentsButton.Key = null;
			this.DocumentsButton.Location = new System.Drawing.Point(10, 142);
			this.DocumentsButton.Name = "DocumentsButton";
			this.DocumentsButton.Size = new System.Drawing.Size(185, 29);
			this.DocumentsButton.TabIndex = 174;
			this.DocumentsButton.Text = "Documents";
			this.DocumentsButton.Click += new System.EventHandler(this.DocumentsButton_Click);
			// 
			// ImagesButton
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance7.TextHAlignAsString = "Center";
			this.ImagesButton.Appearance = appearance7;
			this.ImagesButton.IndicatorOn = true;
			this.ImagesButton.Key = null;
			this.ImagesButton.Location = new System.Drawing.Point(10, 176);
			this.ImagesButton.Name = "ImagesButton";
			this.ImagesButton.Size = new System.Drawing.Size(185, 29);
			this.ImagesButton.TabIndex = 173;
			this.ImagesButton.Text = "Images";
			this.ImagesButton.Click += new System.EventHandler(this.ImagesButton_Click);
			// 
			// ChangeCaseButton
			// 
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance8.TextHAlignAsString = "Center";
			this.ChangeCaseButton.Appearance = appearance8;
			this.ChangeCaseButton.IndicatorOn = true;
			this.ChangeCaseButton.Key = null;
			this.ChangeCaseButton.Location = new System.Drawing.Point(10, 210);
			this.ChangeCaseButton.Name = "ChangeCaseButton";
			this.ChangeCaseButton.Size = new System.Drawing.Size(185, 29);
			this.ChangeCaseButton.TabIndex = 172;
			this.ChangeCaseButton.Text = "Change Case";
			this.ChangeCaseButton.Click += new System.EventHandler(this.ChangeCaseButton_Click);
			// 
			// DemographicsButton
			// 
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance9.TextHAlignAsString = "Center";
			this.DemographicsButton.Appearance = appearance9;
			this.DemographicsButton.IndicatorOn = true;
			this.DemographicsButton.Key = null;
			this.DemographicsButton.Location = new System.Drawing.Point(10, 244);
			this.DemographicsButton.Name = "DemographicsButton";
			this.DemographicsButton.Size = new System.Drawing.Size(185, 29);
			this.DemographicsButton.TabIndex = 171;
			this.DemographicsButton.Text = "Demographics";
			this.DemographicsButton.Click += new System.EventHandler(this.DemographicsButton_Click);
			// 
			// FamilyHealthHistoryButton
			// 
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance10.TextHAlignAsString = "Center";
			this.FamilyHealthHistoryButton.Appearance = appearance10;
			this.FamilyHealthHistoryButton.IndicatorOn = true;
			this.FamilyHealthHistoryButton.Key = null;
			this.FamilyHealthHistoryButton.Location = new System.Drawing.Point(10, 278);
			this.FamilyHealthHistoryButton.Name = "FamilyHealthHistoryButton";
			this.FamilyHealthHistoryButton.Size = new System.Drawing.Size(185, 29);
			this.FamilyHealthHistoryButton.TabIndex = 170;
			this.FamilyHealthHistoryButton.Text = "Family Health History";
			this.FamilyHealthHistoryButton.Click += new System.EventHandler(this.FamilyHealthHistoryButton_Click);
			// 
			// MenuFlowLayoutManager
			// 
			this.MenuFlowLayoutManager.ContainerControl = this.MenuPanel.ClientArea;
			this.MenuFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Far;
			this.MenuFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
			// 
			// MenuPanel.ClientArea
			// 
			this.MenuPanel.ClientArea.Controls.Add(this.MenuButton);
			this.MenuPanel.ClientArea.Controls.Add(this.KeyValuesButton);
			this.MenuPanel.ClientArea.Controls.Add(this.VitalsButton);
			this.MenuPanel.ClientArea.Controls.Add(this.ReminderButton);
			this.MenuPanel.ClientArea.Controls.Add(this.DocumentsButton);
			this.MenuPanel.ClientArea.Controls.Add(this.ImagesButton);
			this.MenuPanel.ClientArea.Controls.Add(this.ChangeCaseButton);
			this.MenuPanel.ClientArea.Controls.Add(this.DemographicsButton);
			this.MenuPanel.ClientArea.Controls.Add(this.FamilyHealthHistoryButton);
			this.MenuPanel.ClientArea.Controls.Add(this.PatientInfoButton);
			this.MenuPanel.ClientArea.Controls.Add(this.HistoryButton);
			this.MenuPanel.ClientArea.Controls.Add(this.XrayButton);
			this.MenuPanel.ClientArea.Controls.Add(this.ShiButton);
			this.MenuPanel.ClientArea.Controls.Add(this.ShiScoreButton);
			this.MenuPanel.ClientArea.Controls.Add(this.ExamDocButton);
			this.MenuPanel.ClientArea.Controls.Add(this.DeleteButton);
			// 
			// MenuPanel
			// 
			this.MenuPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.MenuPanel.Location = new System.Drawing.Point(0, 25);
			this.MenuPanel.Name = "MenuPanel";
			this.MenuPanel.Size = new System.Drawing.Size(200, 627);
			this.MenuPanel.TabIndex = 7;
			// 
			// PatientInfoButton
			// 
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance11.TextHAlignAsString = "Center";
			this.PatientInfoButton.Appearance = appearance11;
			this.PatientInfoButton.IndicatorOn = true;
			this.PatientInfoButton.Key = null;
			this.PatientInfoButton.Location = new System.Drawing.Point(10, 312);
			this.PatientInfoButton.Name = "PatientInfoButton";
			this.PatientInfoButton.Size = new System.Drawing.Size(185, 29);
			this.PatientInfoButton.TabIndex = 169;
			this.PatientInfoButton.Text = "Patient Info";
			this.PatientInfoButton.Click += new System.EventHandler(this.PatientInfoButton_Click);
			// 
			// HistoryButton
			// 
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance12.TextHAlignAsString = "Center";
			this.HistoryButton.Appearance = appearance12;
			this.HistoryButton.IndicatorOn = true;
			this.HistoryButton.Key = null;
			this.HistoryButton.Location = new System.Drawing.Point(10, 346);
			this.HistoryButton.Name = "HistoryButton";
			this.HistoryButton.Size = new System.Drawing.Size(185, 29);
			this.HistoryButton.TabIndex = 168;
			this.HistoryButton.Text = "Case History";
			this.HistoryButton.Click += new System.EventHandler(this.HistoryButton_Click);
			// 
			// XrayButton
			// 
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance13.TextHAlignAsString = "Center";
			this.XrayButton.Appearance = appearance13;
			this.XrayButton.IndicatorOn = true;
			this.XrayButton.Key = null;
			this.XrayButton.Location = new System.Drawing.Point(10, 380);
			this.XrayButton.Name = "XrayButton";
			this.XrayButton.Size = new System.Drawing.Size(185, 29);
			this.XrayButton.TabIndex = 178;
			this.XrayButton.Text = "X-ray Findings";
			this.XrayButton.Click += new System.EventHandler(this.XrayButton_Click);
			// 
			// ShiButton
			// 
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance14.TextHAlignAsString = "Center";
			this.ShiButton.Appearance = appearance14;
			this.ShiButton.IndicatorOn = true;
			this.ShiButton.Key = null;
			this.ShiButton.Location = new System.Drawing.Point(35, 414);
			this.ShiButton.Name = "ShiButton";
			this.ShiButton.Size = new System.Drawing.Size(147, 31);
			this.ShiButton.TabIndex = 167;
			this.ShiButton.Text = "SHI";
			this.ShiButton.Click += new System.EventHandler(this.ShiButton_Click);
			// 
			// ShiScoreButton
			// 
			appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ShiScoreButton.Appearance = appearance15;
			this.ShiScoreButton.AutoSize = true;
			this.ShiScoreButton.Location = new System.Drawing.Point(187, 414);
			this.ShiScoreButton.Name = "ShiScoreButton";
			this.ShiScoreButton.Size = new System.Drawing.Size(8, 8);
			this.ShiScoreButton.TabIndex = 159;
			this.ShiScoreButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ShiScoreButton.Click += new System.EventHandler(this.ShiScoreButton_Click);
			// 
			// ExamDocButton
			// 
			appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance16.TextHAlignAsString = "Center";
			this.ExamDocButton.Appearance = appearance16;
			this.ExamDocButton.IndicatorOn = true;
			this.ExamDocButton.Key = null;
			this.ExamDocButton.Location = new System.Drawing.Point(10, 450);
			this.ExamDocButton.Name = "ExamDocButton";
			this.ExamDocButton.Size = new System.Drawing.Size(185, 29);
			this.ExamDocButton.TabIndex = 166;
			this.ExamDocButton.Text = "Exam Document";
			this.ExamDocButton.Click += new System.EventHandler(this.ExamDocButton_Click);
			// 
			// DeleteButton
			// 
			appearance17.TextHAlignAsString = "Left";
			this.DeleteButton.Appearance = appearance17;
			this.DeleteButton.Location = new System.Drawing.Point(10, 484);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(185, 29);
			this.DeleteButton.StyleSetName = "ButtonLink";
			this.DeleteButton.TabIndex = 179;
			this.DeleteButton.Text = "Delete Visit";
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// ToolTipMgr
			// 
			this.ToolTipMgr.AutoPopDelay = 7000;
			this.ToolTipMgr.ContainingControl = this;
			this.ToolTipMgr.InitialDelay = 250;
			// 
			// BgwLoadData
			// 
			this.BgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwLoadData_DoWork);
			this.BgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwLoadData_RunWorkerCompleted);
			// 
			// FillPanel
			// 
			this.FillPanel.Location = new System.Drawing.Point(200, 386);
			this.FillPanel.Name = "FillPanel";
			this.FillPanel.Size = new System.Drawing.Size(841, 266);
			this.FillPanel.TabIndex = 8;
			this.FillPanel.Visible = false;
			// 
			// TbmMain
			// 
			this.TbmMain.DesignerFlags = 1;
			this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
			this.TbmMain.ShowFullMenusDelay = 500;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool3,
			buttonTool4,
			buttonTool5,
			buttonTool6,
			popupMenuTool1,
			buttonTool7,
			buttonTool8,
			buttonTool9,
			buttonTool10,
			buttonTool11,
			popupMenuTool2});
			ultraToolbar2.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar2});
			this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool12.SharedPropsInternal.Caption = "Return to Dashboard";
			buttonTool13.SharedPropsInternal.Caption = "Visit Date: [Date]";
			buttonTool14.SharedPropsInternal.Caption = "Next Appt: [Date]";
			buttonTool15.SharedPropsInternal.Caption = "Super Bill";
			buttonTool16.SharedPropsInternal.Caption = "Report";
			buttonTool17.SharedPropsInternal.Caption = "Refresh";
			buttonTool18.SharedPropsInternal.Caption = "Room";
			popupMenuTool3.SharedPropsInternal.Caption = "Last Visit";
			popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool19});
			buttonTool20.SharedPropsInternal.Caption = "Previous Visit Data";
			popupMenuTool4.SharedPropsInternal.Caption = "Support Tools";
			buttonTool21.SharedPropsInternal.Caption = "PPM";
			buttonTool22.SharedPropsInternal.Caption = "cal";
			this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool12,
			buttonTool13,
			buttonTool14,
			buttonTool15,
			buttonTool16,
			buttonTool17,
			buttonTool18,
			popupMenuTool3,
			buttonTool20,
			popupMenuTool4,
			buttonTool21,
			buttonTool22});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// ToolPanel
			// 
			this.ToolPanel.AutoSize = true;
			this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			// 
			// ToolPanel.ClientArea
			// 
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Margin = new System.Windows.Forms.Padding(4);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(1041, 25);
			this.ToolPanel.TabIndex = 6;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1041, 25);
			this._ClientArea_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4);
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
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1041, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1041, 25);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// TimerProblem
			// 
			this.TimerProblem.Interval = 500;
			// 
			// VisitView2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.SummaryPanel);
			this.Controls.Add(this.FillPanel);
			this.Controls.Add(this.ReturnPanel);
			this.Controls.Add(this.MenuPanel);
			this.Controls.Add(this.ToolPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "VisitView2";
			this.Size = new System.Drawing.Size(1041, 652);
			((System.ComponentModel.ISupportInitialize)(this.TbmReturn)).EndInit();
			this.ReturnPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MenuFlowLayoutManager)).EndInit();
			this.MenuPanel.ClientArea.ResumeLayout(false);
			this.MenuPanel.ClientArea.PerformLayout();
			this.MenuPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel StatusLabel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmReturn;
		private System.Windows.Forms.Panel ReturnPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReturnPanel_Toolbars_Dock_Area_Top;
		private System.Windows.Forms.Panel SummaryPanel;
		private Infragistics.Win.Misc.UltraButton MenuButton;
		private NorroTra.Modules.Common.IndicatorButton KeyValuesButton;
		private NorroTra.Modules.Common.IndicatorButton VitalsButton;
		private NorroTra.Modules.Common.IndicatorButton ReminderButton;
		private NorroTra.Modules.Common.IndicatorButton DocumentsButton;
		private NorroTra.Modules.Common.IndicatorButton ImagesButton;
		private NorroTra.Modules.Common.IndicatorButton ChangeCaseButton;
		private NorroTra.Modules.Common.IndicatorButton DemographicsButton;
		private NorroTra.Modules.Common.IndicatorButton FamilyHealthHistoryButton;
		private Infragistics.Win.Misc.UltraFlowLayoutManager MenuFlowLayoutManager;
		private Infragistics.Win.Misc.UltraPanel MenuPanel;
		private NorroTra.Modules.Common.IndicatorButton PatientInfoButton;
		private NorroTra.Modules.Common.IndicatorButton HistoryButton;
		private NorroTra.Modules.Common.IndicatorButton XrayButton;
		private NorroTra.Modules.Common.IndicatorButton ShiButton;
		private Infragistics.Win.Misc.UltraButton ShiScoreButton;
		private NorroTra.Modules.Common.IndicatorButton ExamDocButton;
		private Infragistics.Win.Misc.UltraButton DeleteButton;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
		private System.Windows.Forms.Panel FillPanel;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private System.ComponentModel.BackgroundWorker BgwLoadData;
		private System.Windows.Forms.Timer TimerProblem;
	}
}
