/*
 * Hosts scheduler setup as a toolbar over a tab strip, with separate setting views for visit
 * codes, providers, exceptions, office hours, cluster booking and appointment reminders. The
 * constructor sets tool images and marks the view as loading. Initialize(bool) then shows or hides
 * tools and tabs by user role and location settings, loads the first tab itself and clears the
 * flag. After that, tab changes go to LoadTab and tool clicks go to HandleMainToolClick, each
 * under a wait cursor. Saving a new visit code inserts it through SchedSetupBp, and time slot
 * changes save a universal user setting before refreshing the open scheduler views.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
  public partial class SchedSettingsView : UserControl, ISetupView
  {
    /// <summary>
    /// Tool images are set by key on tools that InitializeComponent creates, so these calls must
    /// follow it.
    /// </summary>
    public SchedSettingsView()
    {
      InitializeComponent();

      this.TbmMain.SetToolImage("web", Properties.Resources.globe);
      this.TbmMain.SetToolImage("remove", Properties.Resources.trash_alt);
      this.TbmMain.SetToolImage("add");

      // Stays true until Initialize(bool) finishes, so tab selection changes made during setup do
      // not trigger tab loads.
      this.Loading = true;
    }

    #region ISetupView Implementation

    /// <summary>
    /// Only stores the key returned by Key. All other setup happens in Initialize(bool).
    /// </summary>
    public void Initialize(string key, Form parentForm)
    {
      this.Key = key;
    }

    /// <summary>
    /// Reads the user and location from Constants.TheUser, so both must be set before the host
    /// calls this.
    /// </summary>
    public void Initialize(bool showClose)
    {
      // The WEB tool is shown only to system users or roles above 1, and only while the location
      // has no WEB visit code (its ID lookup returns 0).
      this.TbmMain.SetToolVisible("web", ((this.TheUser.SysUser || this.TheUser.UserRole > UserRole.User) && this.TheUser.Location.GetVisitCodeID("WEB", false) == 0));
      // Uses the same role test as the WEB tool, without the visit code check.
      this.TbmMain.SetToolVisible("prov_type", (this.TheUser.SysUser || this.TheUser.UserRole > UserRole.User));
      this.TbmMain.SetToolImage("close", Methods.GetAppImage("exit"));
      this.TbmMain.SetToolVisible("close", showClose);

      // With cluster booking on, the setup moves from the toolbar tool to its own tab.
      if (this.TheUser.Location.CheckFacilitySetting("ClusterBooking"))
      {
        this.TbmMain.SetToolVisible("cluster", false);
        // The cluster tab is created hidden in InitializeComponent and is shown only here.
        this.TabMain.Tabs["cluster"].Visible = true;
      }

      // Use the location's own provider description in captions
      if (this.ProviderDesc.Length > 0)
      {
        this.TbmMain.Tools["prov_type"].SharedProps.Caption = "Update " + this.ProviderDesc + "/Visit Type";
        this.TabMain.Tabs["doc"].Text = this.ProviderDesc + "s";
      }

      // Comms status must be loaded before CommsActive is read. The reminders tab stays hidden
      // when comms are inactive.
      this.MyLoc.LoadCommsActive();
      this.TabMain.Tabs["rem"].Visible = this.MyLoc.CommsActive;

      // Loading is still true here, so the SelectedTabChanged handler returns early. The first tab
      // must therefore be loaded explicitly.
      this.TabMain.SelectedTab = this.TabMain.Tabs["vc"];
      this.LoadTab("vc");

      this.Loading = false;
    }

    public string Key { get; private set; }

    /// <summary>
    /// Set by the host. Until it is true, tab changes do not load anything, even after Loading is
    /// cleared.
    /// </summary>
    public bool Initialized { get; set; }

    #endregion

    /// <summary>
    /// Read from Constants on every access rather than kept in a field.
    /// </summary>
    private IUserInfo TheUser { get { return Constants.TheUser; } }

    private ILocationData MyLoc { get { return this.TheUser.Location; } }

    private string ProviderDesc { get { return this.MyLoc.ProviderDesc; } }

    private bool Loading { get; set; }

    /// <summary>
    /// In this file, DefaultMinTime and DefaultMaxTime are read only by CodeAndDesc_Save, as the
    /// new code's time bounds.
    /// </summary>
    private int DefaultMinTime { get; set; }

    private int DefaultMaxTime { get; set; }

    private int VisitCodeID
    {
      get
      {
        // Returns 0 while the visit code view is not set, so callers can test for "no selection".
        if (this.VisitCodeSettings != null)
          return this.VisitCodeSettings.VisitCodeID;

        return 0;
      }
    }

    private string VisitCode
    {
      get
      {
        if (this.VisitCodeSettings != null)
          return this.VisitCodeSettings.VisitCode;

        // Returns an empty string, not null, when no visit code view is set.
        return "";
      }
    }

    /// <summary>
    /// Shared by both time slot handlers, so views are reloaded only after the setting has been
    /// written.
    /// </summary>
    private void RefreshTimeSlotSettings()
    {
      // Reload time slot settings in the open scheduler views
      ISchedulerView _SchedView = this.TheUser.MainPresenter.GetSchedForm();
      // No schedule form may be open, so there may be nothing to refresh.
      if (_SchedView != null)
        _SchedView.LoadTimeSlotSettings();

      // The EHR presenter may be absent. In that case only the schedule form is refreshed.
      this.TheUser.MainPresenter.EhrPresenter?.StackView.LoadTimeSlotSettings();
    }

    /// <summary>
    /// Example: for a non-system user whose role is User, loading "WEB" disables remove, and
    /// loading any other code enables it.
    /// </summary>
    private void VisitCodeSettings_OnVisitCodeLoaded(object sender, IdEventArgs e)
    {
      // The WEB visit code can be removed only by system users or roles above 1. Every other code
      // can be removed by anyone.
      this.TbmMain.SetToolEnabled("remove", (e.Description != "WEB" || (this.TheUser.SysUser || this.TheUser.UserRole > UserRole.User)));
    }

    /// <summary>
    /// Example: Code "FU" with an empty Description shows the message, reopens the popup and
    /// inserts nothing.
    /// </summary>
    private void CodeAndDesc_Save(object sender, CodeAndDescriptionEventArgs e)
    {
      // If the code or description is empty, the peek popup is shown again so the user can finish
      // the entry instead of losing it.
      if (e.Code.Length == 0 || e.Description.Length == 0)
      {
        Methods.DisplayMsg("Please provide both a Code and a Description for the new visit code", "New Visit Code", false);
        this.PeekPopup.Show(default(PeekLocation));
        return;
      }
      this.PeekPopup.Close();

      // The business object is disposed after both the insert and the list reload.
      using (SchedSetupBp _SetupBp = new SchedSetupBp(this.TheUser.ConnectionString))
      {
        // The new code gets the current DefaultMinTime and DefaultMaxTime. Reloading the list with
        // the returned ID brings the new row into the editor.
        int _VCID = _SetupBp.InsertNewVisitCode(e.Code, e.Description, 0, 5, this.DefaultMinTime, this.DefaultMaxTime, true);

        // Load new visit code
        this.VisitCodeSettings.LoadList(_VCID, true);
      }
    }

    /// <summary>
    /// The value is stored as its decimal string, so an interval of 15 is saved as "15".
    /// </summary>
    private void TimeSlotSetup_OnIntervalChanged(object sender, IntEventArgs e)
    {
      // The setting is saved first, so the refreshed views read the new interval.
      this.TheUser.UpdateUniversalUserSetting("TimeSlotInterval", e.Value.ToString());
      this.RefreshTimeSlotSettings();
    }

    /// <summary>
    /// Saves before refreshing, in the same order as the interval handler.
    /// </summary>
    private void TimeSlotSetup_OnDescriptionChanged(object sender, IntEventArgs e)
    {
      this.TheUser.UpdateUniversalUserSetting("TimeSlotDescription", e.Value.ToString());
      this.RefreshTimeSlotSettings();
    }

    #region UI Events

    /// <summary>
    /// Passes only the tool key, such as "add", "remove", "web" or "prov_type", to
    /// HandleMainToolClick.
    /// </summary>
    private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Start Wait Cursor
      this.ShowWaitCursor();

      this.HandleMainToolClick(e.Tool.Key);

      // Stop Wait Cursor
      this.ShowDefaultCursor();
    }

    private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
    {
      // Ignore tab changes until setup is complete and the host has marked the view initialized.
      if (this.Loading || !this.Initialized)
        return;

      // Start Wait Cursor
      this.ShowWaitCursor();

      // The key is one of the tab keys set in InitializeComponent: vc, doc, ex, office, cluster or
      // rem.
      this.LoadTab(e.Tab.Key);

      // Stop Wait Cursor
      this.ShowDefaultCursor();
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      // The injected setting views are not in the components container, so each one is disposed
      // here. The IsDisposed checks skip views that have already been disposed.
      if (disposing && this.components != null)
      {
        this.components.Dispose();

        #region Dispose Injected Controls

        if (this.VisitCodeSettings != null && !this.VisitCodeSettings.IsDisposed)
          this.VisitCodeSettings.Dispose();

        if (this.DoctorSettings != null && !this.DoctorSettings.IsDisposed)
          this.DoctorSettings.Dispose();

        if (this.Exceptions != null && !this.Exceptions.IsDisposed)
          this.Exceptions.Dispose();

        if (this.OfficeHours != null && !this.OfficeHours.IsDisposed)
          this.OfficeHours.Dispose();

        if (this.ClusterBooking != null && !this.ClusterBooking.IsDisposed)
          this.ClusterBooking.Dispose();

        if (this.ApptRem != null && !this.ApptRem.IsDisposed)
          this.ApptRem.Dispose();

        #endregion
      }

      // Runs whether or not disposing is true, after any injected views have been released.
      base.Dispose(disposing);
    }

    #endregion

    #region InitializeComponent

    /// <summary>
    /// Each toolbar button appears twice, once on the docked toolbar and once in the root Tools
    /// collection, and the two share properties by key. The root instances carry the captions. The
    /// "other" popup holds prov_type, timeslot, cluster and web. Of the six tabs, cluster and rem
    /// start hidden. All tabs use one shared controls page.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("remove");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("other");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("remove");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prov_type");
      Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("other");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prov_type");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("timeslot");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cluster");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("web");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("timeslot");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cluster");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("web");
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
      this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.Popup = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
      this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
      this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
      this.ControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
      this.ToolPanel.ClientArea.SuspendLayout();
      this.ToolPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
      this.TabMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // TbmMain
      // 
      appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.TbmMain.Appearance = appearance1;
      this.TbmMain.DesignerFlags = 1;
      this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
      this.TbmMain.LockToolbars = true;
      this.TbmMain.ShowFullMenusDelay = 500;
      ultraToolbar1.DockedColumn = 0;
      ultraToolbar1.DockedRow = 0;
      ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool1});
      ultraToolbar1.Text = "schedSettings";
      this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
      this.TbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      buttonTool4.SharedPropsInternal.Caption = "&Close";
      buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      buttonTool5.SharedPropsInternal.Caption = "Add New Visit Code";
      buttonTool6.SharedPropsInternal.Caption = "Remove Visit Code";
      buttonTool7.SharedPropsInternal.Caption = "ButtonTool1";
      buttonTool8.SharedPropsInternal.Caption = "Update Provider/Visit Type";
      popupMenuTool2.SharedPropsInternal.Caption = "Other";
      popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12});
      buttonTool13.SharedPropsInternal.Caption = "Scheduler Time Slots";
      buttonTool14.SharedPropsInternal.Caption = "Cluster Book Setup";
      buttonTool15.SharedPropsInternal.Caption = "Add WEB Visit Code";
      this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            popupMenuTool2,
            buttonTool13,
            buttonTool14,
            buttonTool15});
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
      this.ToolPanel.Name = "ToolPanel";
      this.ToolPanel.Size = new System.Drawing.Size(1424, 25);
      this.ToolPanel.TabIndex = 5;
      // 
      // _ClientArea_Toolbars_Dock_Area_Left
      // 
      this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
      this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
      this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
      // 
      // _ClientArea_Toolbars_Dock_Area_Right
      // 
      this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1424, 25);
      this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
      this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
      // 
      // _ClientArea_Toolbars_Dock_Area_Bottom
      // 
      this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
      this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
      this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1424, 0);
      this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
      // 
      // _ClientArea_Toolbars_Dock_Area_Top
      // 
      this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
      this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1424, 25);
      this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
      // 
      // PeekPopup
      // 
      this.PeekPopup.Caption = null;
      // 
      // TabMain
      // 
      this.TabMain.Controls.Add(this.ControlsPage);
      this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabMain.Location = new System.Drawing.Point(0, 25);
      this.TabMain.Name = "TabMain";
      this.TabMain.SharedControlsPage = this.ControlsPage;
      this.TabMain.Size = new System.Drawing.Size(1424, 638);
      this.TabMain.TabIndex = 7;
      ultraTab1.Key = "vc";
      ultraTab1.Text = "Visit Codes";
      ultraTab2.Key = "doc";
      ultraTab2.Text = "Providers";
      ultraTab3.Key = "ex";
      ultraTab3.Text = "Exceptions";
      ultraTab4.Key = "office";
      ultraTab4.Text = "Office Hours";
      ultraTab5.Key = "cluster";
      ultraTab5.Text = "Cluster Booking";
      ultraTab5.Visible = false;
      ultraTab6.Key = "rem";
      ultraTab6.Text = "Appt. Reminders";
      ultraTab6.Visible = false;
      this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
      this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
      // 
      // ControlsPage
      // 
      this.ControlsPage.Location = new System.Drawing.Point(1, 26);
      this.ControlsPage.Name = "ControlsPage";
      this.ControlsPage.Size = new System.Drawing.Size(1420, 609);
      // 
      // SchedSettingsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TabMain);
      this.Controls.Add(this.ToolPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "SchedSettingsView";
      this.Size = new System.Drawing.Size(1424, 663);
      ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
      this.ToolPanel.ClientArea.ResumeLayout(false);
      this.ToolPanel.ResumeLayout(false);
      this.ToolPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
      this.TabMain.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #region UI Controls

    /// <summary>
    /// None of these six views are created in InitializeComponent. Dispose releases each one that
    /// is set and not already disposed.
    /// </summary>
    private VisitCodeSettingsView VisitCodeSettings;
    private DoctorSchedSettingsView DoctorSettings;
    private ExceptionsView Exceptions;
    private OnlineHoursView OfficeHours;
    private ClusterBookSetupView ClusterBooking;
    private ApptRemSetupView ApptRem;

    #endregion

    /// <summary>
    /// Owns TbmMain, Popup and PeekPopup, and is disposed before the injected views in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private UltraToolbarsManager TbmMain;
    private UltraPanel ToolPanel;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    private UltraPopupControlContainer Popup;
    private UltraPeekPopup PeekPopup;
    private UltraTabStripControl TabMain;
    private UltraTabSharedControlsPage ControlsPage;
  }
}
