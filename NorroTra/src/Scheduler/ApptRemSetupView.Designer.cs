using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Scheduler
{
  public class ApptRemSetupView : UserControl
  {

    #region Init Functions

    private PopupMenu EmailPopupMenu;
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinGrid.UltraGrid CallDayGrid;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
    private System.Windows.Forms.Panel PpmPanel;
    private UltraButton AddEmailButton;
    private UltraLabel ultraLabel9;
    private UltraGrid EmailGrid;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource EmailGridDataSource;
    private Infragistics.Win.Misc.UltraPanel ToolPanel;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;

    public ApptRemSetupView()
    {
      InitializeComponent();
      Tbm.FormatToolbarManager(5);
      Tbm.AddButtonTool("save", "Save", Properties.Resources.save_red);
    }

    public void Initialize()
    {
      LoadCallDays();
      LoadEmail();
    }

    #endregion

    #region Private Properties

    private IUserInfo TheUser
    {
      get { return Constants.TheUser; }
    }

    private ILocationData MyLoc
    {
      get { return TheUser.Location; }
    }

    #endregion

    #region Call day

    private void LoadCallDays()
    {
      List<FacilityCallDay> dows;
      using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
      {
        dows = bp.GetFacilityCallDays(MyLoc.ID);
      }

      GridDataSource.Rows.Clear();
      for (int i = 2; i <= 7; i++)
      {
        Infragistics.Win.UltraWinDataSource.UltraDataRow dRow = GridDataSource.Rows.Add(new object[] { "For appointments on", i });
        var ccd = dows.Where(x => x.EventDOW == i && x.CommOptionID == 1);
        if (ccd.Any())
          dRow.GetChildRows(0).Add(new object[] { 1, "Send voice messages on", ccd.First().CallDOW, "starting at", DateTime.Now.Tcd(ccd.First().MinTime), ccd.First().ScriptID });
        else
          dRow.GetChildRows(0).Add(new object[] { 1, "Send voice messages on", i == 1 ? 7 : i - 1, "starting at", DateTime.Now.Tcd("14:30"), 0 });

        ccd = dows.Where(x => x.EventDOW == i && x.CommOptionID == 2);
        if (ccd.Any())
          dRow.GetChildRows(0).Add(new object[] { 2, "Send text messages on", ccd.First().CallDOW, "starting at", DateTime.Now.Tcd(ccd.First().MinTime), ccd.First().ScriptID });
        else
          dRow.GetChildRows(0).Add(new object[] { 2, "Send text messages on", i == 1 ? 7 : i - 1, "starting at", DateTime.Now.Tcd("14:30"), 0 });

        ccd = dows.Where(x => x.EventDOW == i && x.CommOptionID == 3);
        if (ccd.Any())
          dRow.GetChildRows(0).Add(new object[] { 3, "Send emails on", ccd.First().CallDOW, "starting at", DateTime.Now.Tcd(ccd.First().MinTime), ccd.First().ScriptID });
        else
          dRow.GetChildRows(0).Add(new object[] { 3, "Send emails on", i == 1 ? 7 : i - 1, "starting at", DateTime.Now.Tcd("14:30"), 0 });
      }

      CallDayGrid.SizeUltraGrid(true);
      CallDayGrid.Rows.ExpandAll(true);
      UltraGridLayout l = CallDayGrid.DisplayLayout;
      UltraGridBand b1 = l.Bands[1];
      l.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
      b1.SetCellActivation(Activation.AllowEdit, "CallDOW", "MinTime");
      b1.Columns["MinTime"].Width += 20;
    }

    private void UpdateFcd(int eventDow, UltraGridRow dRow)
    {
      FacilityCallDay fcd = new FacilityCallDay
      {
        FacilityID = MyLoc.ID,
        ContactCategoryID = 1,
        CommOptionID = dRow.GCommOptionID(),
        EventDOW = eventDow,
        CallDOW = dRow.GCallDOW(),
        MinTime = dRow.GMinTime().TimeStr(),
        MaxTime = "20:30",
        ScriptID = dRow.GScriptID()
      };

      try
      {
        using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
        {
          bp.UpdateFacilityCallDay(fcd);
        }
      }
      catch (Exception x)
      {
        Methods.DisplayMsg("There was an problem updating settings:\r\n\r\n" + x.Message, "Appt. Reminder Settings", false);
      }
    }

    #endregion

    #region Email

    private void LoadEmail()
    {
      EmailGridDataSource.Rows.Clear();
      using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
      {
        foreach (JobSummaryEmail item in bp.GetJobSummaryEmails(MyLoc.ID))
        {
          EmailGridDataSource.Rows.Add(new object[] { item.Email });
        }
      }
    }

    private void AddEmail()
    {
      string caption = "Email for Appt. Reminder Alerts";
      string email = "";
      while (true)
      {
        email = Methods.GetValue(caption, "", email, 50);
        if (email.Length == 0)
          return;

        if (Methods.EmailIsValid(email))
          break;

        if (Methods.GetYesNo("This does not appear to be a valid email address.  Would you like to try again?", caption, false))
          continue;

        return;
      }

      // ok, let's check for duplicates
      if (EmailGrid.Rows.Where(x => x.GEmail().ToLower() == email.ToLower()).Any())
        return;

      using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
      {
        bp.InsertJobSummaryEmail(new JobSummaryEmail { FacilityID = MyLoc.ID, Email = email });
      }

      LoadEmail();
    }

    private void ShowEmailMenu(string email)
    {
      if (EmailPopupMenu == null)
      {
        EmailPopupMenu = new PopupMenu();
        EmailPopupMenu.Initialize("Options", this.Font);
        EmailPopupMenu.AddButton("delete", "Delete Email Address", Properties.Resources.trash_alt);
        EmailPopupMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(EmailPopupMenu_ToolClick);
      }
      EmailPopupMenu.SetValue("Email", email);
      EmailPopupMenu.ShowPopup("list", EmailGrid);
    }

    #endregion

    #region Grid and Button Functions

    private void Save()
    {
      foreach (UltraGridRow dRowDOW in CallDayGrid.Rows)
      {
        int eventDOW = dRowDOW.GInt("EventDOW");
        foreach (UltraGridRow dRow in dRowDOW.ChildBands[0].Rows)
        {
          UpdateFcd(eventDOW, dRow);
        }
      }
    }

    void CallDayGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand b0 = layout.Bands[0];
      UltraGridBand b1 = layout.Bands[1];
      layout.RemoveActiveAndSelectedAppearances();
      b0.Columns["EventDOW"].CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
      b1.Columns["MinTime"].MinValue = DateTime.Now.Tcd("08:30");
      b1.Columns["MinTime"].MaxValue = DateTime.Now.Tcd("20:00");
    }

    private void EmailGrid_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == System.Windows.Forms.MouseButtons.Right)
      {
        UltraGridRow dRow = (UltraGridRow)EmailGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
        if (dRow == null)
          return;

        ShowEmailMenu(dRow.GString("Email"));
      }
    }

    #endregion

    #region Events

    private void AddEmailButton_Click(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      AddEmail();
      this.ShowDefaultCursor();
    }

    void EmailPopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      if (e.Tool.Key == "delete")
      {
        string email = EmailPopupMenu.GetValue("Email").ToString();
        if (!Methods.GetYesNo("Are you certain you want to remove " + email + " from Appt. Reminder Email Alerts?", "Remove Email", false))
          return;

        using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
        {
          bp.DeleteJobSummaryEmail(new JobSummaryEmail { FacilityID = MyLoc.ID, Email = email });
        }

        LoadEmail();
      }
    }
  
    private void Tbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      this.ShowWaitCursor();

      if (e.Tool.Key == "save")
      {
        Save();
      }

      this.ShowDefaultCursor();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
        if (EmailPopupMenu != null)
          EmailPopupMenu.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Label");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EventDOW", -1, 70165047);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommOptionID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Label1");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CallDOW", -1, 70165047);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Label2");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinTime");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ScriptID");
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueList valueList6 = new Infragistics.Win.ValueList(70165047);
      Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CommOptionID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Label1");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CallDOW");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Label2");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MinTime");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ScriptID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Label");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EventDOW");
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
      this.CallDayGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.PpmPanel = new System.Windows.Forms.Panel();
      this.AddEmailButton = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.EmailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.EmailGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
      this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      ((System.ComponentModel.ISupportInitialize)(this.CallDayGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
      this.PpmPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.EmailGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EmailGridDataSource)).BeginInit();
      this.ToolPanel.ClientArea.SuspendLayout();
      this.ToolPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
      this.SuspendLayout();
      // 
      // CallDayGrid
      // 
      this.CallDayGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
      this.CallDayGrid.DataSource = this.GridDataSource;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.CallDayGrid.DisplayLayout.Appearance = appearance1;
      ultraGridBand3.ColHeadersVisible = false;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
      ultraGridBand4.ColHeadersVisible = false;
      ultraGridColumn4.Header.VisiblePosition = 0;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn5.Header.VisiblePosition = 1;
      ultraGridColumn6.Header.VisiblePosition = 2;
      ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
      ultraGridColumn7.Header.VisiblePosition = 3;
      ultraGridColumn8.Header.VisiblePosition = 4;
      ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TimeWithSpinButtons;
      ultraGridColumn9.Header.VisiblePosition = 5;
      ultraGridColumn9.Hidden = true;
      ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
      this.CallDayGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
      this.CallDayGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
      this.CallDayGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.CallDayGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance4.BorderColor = System.Drawing.SystemColors.Window;
      this.CallDayGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.CallDayGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
      this.CallDayGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.CallDayGrid.DisplayLayout.GroupByBox.Hidden = true;
      appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance6.BackColor2 = System.Drawing.SystemColors.Control;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
      this.CallDayGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
      this.CallDayGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.CallDayGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.CallDayGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
      appearance3.BackColor = System.Drawing.SystemColors.Highlight;
      appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.CallDayGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
      this.CallDayGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.CallDayGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.CallDayGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.CallDayGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.CallDayGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.CallDayGrid.DisplayLayout.Override.CellPadding = 0;
      this.CallDayGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
      appearance11.BackColor = System.Drawing.SystemColors.Control;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.CallDayGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
      appearance9.TextHAlignAsString = "Left";
      this.CallDayGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
      this.CallDayGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.CallDayGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance10.BackColor = System.Drawing.SystemColors.Window;
      appearance10.BorderColor = System.Drawing.Color.Silver;
      this.CallDayGrid.DisplayLayout.Override.RowAppearance = appearance10;
      this.CallDayGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.CallDayGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.CallDayGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
      this.CallDayGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.CallDayGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      valueListItem31.DataValue = 1;
      valueListItem31.DisplayText = "Sunday";
      valueListItem32.DataValue = 2;
      valueListItem32.DisplayText = "Monday";
      valueListItem33.DataValue = 3;
      valueListItem33.DisplayText = "Tuesday";
      valueListItem34.DataValue = 4;
      valueListItem34.DisplayText = "Wednesday";
      valueListItem35.DataValue = 5;
      valueListItem35.DisplayText = "Thursday";
      valueListItem36.DataValue = 6;
      valueListItem36.DisplayText = "Friday";
      valueListItem37.DataValue = 7;
      valueListItem37.DisplayText = "Saturday";
      valueListItem38.DataValue = 0;
      valueListItem38.DisplayText = "Do Not Contact";
      valueList6.Key = "dow";
      valueList6.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem31,
            valueListItem32,
            valueListItem33,
            valueListItem34,
            valueListItem35,
            valueListItem36,
            valueListItem37,
            valueListItem38});
      this.CallDayGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList6});
      this.CallDayGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.CallDayGrid.Location = new System.Drawing.Point(16, 32);
      this.CallDayGrid.Name = "CallDayGrid";
      this.CallDayGrid.Size = new System.Drawing.Size(667, 494);
      this.CallDayGrid.TabIndex = 0;
      this.CallDayGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
      this.CallDayGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CallDayGrid_InitializeLayout);
      // 
      // GridDataSource
      // 
      ultraDataColumn1.DataType = typeof(int);
      ultraDataColumn3.DataType = typeof(int);
      ultraDataColumn5.DataType = typeof(System.DateTime);
      ultraDataColumn6.DataType = typeof(int);
      ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
      this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
      ultraDataColumn8.DataType = typeof(int);
      this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8});
      // 
      // PpmPanel
      // 
      this.PpmPanel.Controls.Add(this.AddEmailButton);
      this.PpmPanel.Controls.Add(this.ultraLabel9);
      this.PpmPanel.Controls.Add(this.EmailGrid);
      this.PpmPanel.Location = new System.Drawing.Point(689, 32);
      this.PpmPanel.Name = "PpmPanel";
      this.PpmPanel.Size = new System.Drawing.Size(343, 209);
      this.PpmPanel.TabIndex = 1;
      // 
      // AddEmailButton
      // 
      appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.AddEmailButton.Appearance = appearance13;
      this.AddEmailButton.AutoSize = true;
      appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
      this.AddEmailButton.HotTrackAppearance = appearance16;
      this.AddEmailButton.Location = new System.Drawing.Point(12, 172);
      this.AddEmailButton.MinimumSize = new System.Drawing.Size(50, 25);
      this.AddEmailButton.Name = "AddEmailButton";
      this.AddEmailButton.Size = new System.Drawing.Size(147, 29);
      this.AddEmailButton.TabIndex = 40;
      this.AddEmailButton.Text = "Add Email Address";
      this.AddEmailButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.AddEmailButton.Click += new System.EventHandler(this.AddEmailButton_Click);
      // 
      // ultraLabel9
      // 
      this.ultraLabel9.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.ultraLabel9.AutoSize = true;
      this.ultraLabel9.Location = new System.Drawing.Point(12, 9);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(88, 19);
      this.ultraLabel9.StyleSetName = "LargeMenuHeader";
      this.ultraLabel9.TabIndex = 38;
      this.ultraLabel9.Text = "Email Alerts";
      // 
      // EmailGrid
      // 
      this.EmailGrid.DataSource = this.EmailGridDataSource;
      appearance18.BackColor = System.Drawing.Color.White;
      appearance18.BorderColor = System.Drawing.Color.Silver;
      this.EmailGrid.DisplayLayout.Appearance = appearance18;
      this.EmailGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridColumn10.Header.VisiblePosition = 0;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10});
      this.EmailGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.EmailGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.EmailGrid.Location = new System.Drawing.Point(12, 34);
      this.EmailGrid.Name = "EmailGrid";
      this.EmailGrid.Size = new System.Drawing.Size(318, 132);
      this.EmailGrid.TabIndex = 39;
      this.EmailGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.EmailGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EmailGrid_MouseUp);
      // 
      // EmailGridDataSource
      // 
      this.EmailGridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9});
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
      this.ToolPanel.Name = "ToolPanel";
      this.ToolPanel.Size = new System.Drawing.Size(1073, 50);
      this.ToolPanel.TabIndex = 2;
      // 
      // Tbm
      // 
      this.Tbm.DesignerFlags = 1;
      this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
      ultraToolbar1.DockedColumn = 0;
      ultraToolbar1.DockedRow = 0;
      ultraToolbar1.Text = "tbrMain";
      this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
      this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
      // 
      // _ClientArea_Toolbars_Dock_Area_Left
      // 
      this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
      this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
      this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
      // 
      // _ClientArea_Toolbars_Dock_Area_Right
      // 
      this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1073, 50);
      this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
      this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
      // 
      // _ClientArea_Toolbars_Dock_Area_Top
      // 
      this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
      this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1073, 50);
      this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
      // 
      // _ClientArea_Toolbars_Dock_Area_Bottom
      // 
      this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 50);
      this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
      this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1073, 0);
      this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
      // 
      // ApptRemSetupView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.ToolPanel);
      this.Controls.Add(this.PpmPanel);
      this.Controls.Add(this.CallDayGrid);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ApptRemSetupView";
      this.Size = new System.Drawing.Size(1073, 540);
      ((System.ComponentModel.ISupportInitialize)(this.CallDayGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
      this.PpmPanel.ResumeLayout(false);
      this.PpmPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.EmailGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EmailGridDataSource)).EndInit();
      this.ToolPanel.ClientArea.ResumeLayout(false);
      this.ToolPanel.ResumeLayout(false);
      this.ToolPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
