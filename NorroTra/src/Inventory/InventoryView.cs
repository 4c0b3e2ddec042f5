/*
 * Shows a tabbed inventory setup screen. Each tab's child view is created the first time its tab
 * is shown and then docked into one shared controls page, so only one view is on screen at a time.
 * The constructor sets Loading and preselects the services tab. Initialize(bool, bool) then sets
 * up the toolbar and tab visibility, loads the current tab and clears Loading; after that, tab
 * changes drive LoadGrid. Child views raise events that this control forwards, answers by
 * switching to the receive tab, or answers by reloading other views. The toolbar's inactive toggle
 * is the one filter state pushed into every created view.
 */
#region Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using ZendeTor;

#endregion

namespace NorroTra.Modules.Inventory
{
  public partial class InventoryView : UserControl, ISetupView
  {
    #region Constructors

    public InventoryView()
    {
      this.InitializeComponent();
      // Loading is set before the tab is preselected so that TabMain_SelectedTabChanged ignores
      // this change. Without it, LoadGrid would read ShowInactive before InactiveTool is assigned.
      this.Loading = true;

      this.TabMain.SelectedTab = this.TabMain.Tabs["service"];
    }

    #endregion

    #region Methods

    /// <summary>
    /// Only the key is stored; parentForm is not kept.
    /// </summary>
    public void Initialize(string key, Form parentForm)
    {
      this.Key = key;
    }

    /// <summary>
    /// InactiveTool and IsReadOnly must be assigned before LoadGrid runs, because each child view's
    /// Initialize reads ShowInactive and IsReadOnly.
    /// </summary>
    public void Initialize(bool showClose, bool readOnly)
    {
      // The designer starts this tab hidden; it is made visible here.
      this.TabMain.Tabs["dmpo"].Visible = true;

      this.IsReadOnly = readOnly;

      Ultra.FormatToolbarManager(this.TbmMain, 0);

      this.InactiveTool = (StateButtonTool)this.TbmMain.Tools["inactive"];
      this.TbmMain.Tools["close"].SharedProps.Visible = showClose;

      // In read-only mode the receive tab is hidden, so its view is never created through tab
      // selection.
      this.TabMain.Tabs["rec"].Visible = !readOnly;

      // Unless the selection has changed since construction, CurrentTab is "service" here, so the
      // Services grid is created and loaded first.
      this.LoadGrid(this.CurrentTab);

      // From here on, selecting a tab builds and loads its view.
      this.Loading = false;
    }

    #endregion

    #region Events

    public event EventHandler<IdEventArgs> OnShowChargesReport;

    public event EventHandler<IdAndDecimalEventArgs> OnFeeScheduleUpdated;

    #endregion

    #region Properties

    public string Key { get; private set; }

    /// <summary>
    /// Reads the toolbar toggle directly, so callers always see its current checked state.
    /// InactiveTool is assigned in Initialize(bool, bool).
    /// </summary>
    public bool ShowInactive
    {
      get { return this.InactiveTool.Checked; }
    }

    #endregion

    #region Private Fields

    /// <summary>
    /// Each view field stays null until its tab is first selected. LoadGrid creates it once and
    /// reuses it afterwards, and Dispose releases whichever ones exist.
    /// </summary>
    private ItemGridView ServiceGrid;
    private ItemGridView ProductGrid;
    private CategoryView CategoryGrid;
    private ItemGridView FeeGrid;
    private TaxGridView TaxGrid;
    private FeeSchedGridView FeeSchedGrid;
    private ItemInventoryGridView ItemInventoryGrid;
    private ReceiveInventoryView ReceiveInventory;
    private StateButtonTool InactiveTool;
    private DmpoView DmpoView;

    #endregion

    #region Private Properties

    private IUserInfo TheUser
    {
      get { return Constants.TheUser; }
    }

    /// <summary>
    /// Reached through the global user on every access rather than cached.
    /// </summary>
    private IInventoryData InvData
    {
      get { return this.TheUser.InventoryData; }
    }

    private bool Loading { get; set; }

    /// <summary>
    /// Returns an empty string when no tab is selected; that value matches no case in LoadData and
    /// no branch in LoadGrid.
    /// </summary>
    private string CurrentTab
    {
      get
      {
        if (this.TabMain.SelectedTab != null)
        {
          return this.TabMain.SelectedTab.Key;
        }
        else
        {
          return "";
        }
      }
    }

    private bool IsReadOnly { get; set; }

    #endregion

    #region Private Methods

    /// <summary>
    /// Reloads only the view of the selected tab. For example, with "prod" selected only
    /// ProductGrid.LoadData(0, true) runs. The "rec" and "dmpo" tabs have no case, so nothing
    /// reloads for them.
    /// </summary>
    public void LoadData()
    {
      switch (this.CurrentTab)
      {
        case "service":
          this.ServiceGrid.LoadData(0, true);
          break;
        case "prod":
          this.ProductGrid.LoadData(0, true);
          break;
        case "cat":
          this.CategoryGrid.LoadData(0);
          break;
        case "fees":
          this.FeeGrid.LoadData(0, true);
          break;
        case "tax":
          this.TaxGrid.LoadData(0, 0);
          break;
        case "feeSched":
          this.FeeSchedGrid.LoadData(0, 0);
          break;
        case "inv":
          this.ItemInventoryGrid.LoadData();
          break;

      }
    }

    /// <summary>
    /// For the given tab key, creates the view if needed, wires its events, docks it, then reloads
    /// it. The three ItemGridView instances differ in the number passed to Initialize and in the
    /// events wired. Services and products report OnShowingInactive, only products raise
    /// OnReceiveItem, and fees wire only the charges report.
    /// </summary>
    private void LoadGrid(string key)
    {
      if (key == "service")
      {
        if (this.ServiceGrid == null)
        {
          this.ServiceGrid = new ItemGridView();
          this.ServiceGrid.Initialize(this.ShowInactive, 2, this.IsReadOnly);
          this.ServiceGrid.OnShowChargesReport += new EventHandler<IdEventArgs>(ItemGrid_OnShowChargesReport);
          this.ServiceGrid.OnShowingInactive += new EventHandler(ItemGrid_OnShowingInactive);
        }

        this.AddControl(this.ServiceGrid);
      }
      else if (key == "prod")
      {
        if (this.ProductGrid == null)
        {
          this.ProductGrid = new ItemGridView();
          this.ProductGrid.Initialize(this.ShowInactive, 1, this.IsReadOnly);
          this.ProductGrid.OnShowChargesReport += new EventHandler<IdEventArgs>(ItemGrid_OnShowChargesReport);
          this.ProductGrid.OnReceiveItem += new EventHandler<IntEventArgs>(ProductGrid_OnReceiveItem);
          this.ProductGrid.OnShowingInactive += new EventHandler(ItemGrid_OnShowingInactive);
        }

        this.AddControl(this.ProductGrid);
      }
      else if (key == "cat")
      {
        if (this.CategoryGrid == null)
        {
          this.CategoryGrid = new CategoryView();
          this.CategoryGrid.Initialize(this.ShowInactive, this.IsReadOnly);
        }

        this.AddControl(this.CategoryGrid);
      }
      else if (key == "fees")
      {
        if (this.FeeGrid == null)
        {
          this.FeeGrid = new ItemGridView();
          this.FeeGrid.Initialize(this.ShowInactive, 3, this.IsReadOnly);
          this.FeeGrid.OnShowChargesReport += new EventHandler<IdEventArgs>(ItemGrid_OnShowChargesReport);
        }

        this.AddControl(this.FeeGrid);
      }
      else if (key == "tax")
      {
        if (this.TaxGrid == null)
        {
          this.TaxGrid = new TaxGridView();
          this.TaxGrid.Initialize(this.ShowInactive, this.IsReadOnly);
          this.TaxGrid.OnShowChargesReport += new EventHandler<IdEventArgs>(ItemGrid_OnShowChargesReport);
        }

        this.AddControl(this.TaxGrid);
      }
      else if (key == "feeSched")
      {
        if (this.FeeSchedGrid == null)
        {
          this.FeeSchedGrid = new FeeSchedGridView();
          this.FeeSchedGrid.Initialize(this.ShowInactive, this.IsReadOnly);
          this.FeeSchedGrid.OnShowChargesReport += new EventHandler<IdEventArgs>(ItemGrid_OnShowChargesReport);
        }

        this.AddControl(this.FeeSchedGrid);
      }
      else if (key == "inv")
      {
        if (this.ItemInventoryGrid == null)
        {
          this.ItemInventoryGrid = new ItemInventoryGridView();
          // This handler is attached before Initialize, so an event raised during initialization
          // is still handled.
          this.ItemInventoryGrid.OnReceiveItem += new EventHandler<IntEventArgs>(ItemInventoryGrid_OnReceiveItem);
          this.ItemInventoryGrid.Initialize(this.ShowInactive, this.IsReadOnly);
        }

        this.AddControl(this.ItemInventoryGrid);
      }
      else if (key == "rec")
      {
        if (this.ReceiveInventory == null)
        {
          this.ReceiveInventory = new ReceiveInventoryView();
          this.ReceiveInventory.OnInventoryAdded += new System.EventHandler(ReceiveInventory_OnInventoryAdded);
          this.ReceiveInventory.Initialize();
        }

        this.AddControl(this.ReceiveInventory);
      }
      else if (key == "dmpo")
      {
        if (this.DmpoView == null)
        {
          this.DmpoView = new DmpoView();
          this.DmpoView.OnDmpo += new System.EventHandler<BoolEventArgs>(DmpoView_OnDmpo);
          this.DmpoView.Initialize();
        }

        this.AddControl(this.DmpoView);
      }

      // Runs on every selection, including for reused views, so returning to a tab reloads its
      // data.
      this.LoadData();
    }

    /// <summary>
    /// Clear removes the previous view from the page without disposing it; the view stays in its
    /// field for reuse.
    /// </summary>
    private void AddControl(Control ctrl)
    {
      this.TabMainControlsPage.Controls.Clear();
      this.TabMainControlsPage.Controls.Add(ctrl);
      ctrl.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// The keys are the tool keys given in InitializeComponent.
    /// </summary>
    private void HandleToolbarEvent(string key)
    {
      switch (key)
      {
        case "close":
          this.ParentForm.Close();
          break;
        case "refresh":
          // The shared data is refreshed first so that the current view reloads from the refreshed
          // data.
          this.InvData.Refresh();
          this.LoadData();
          break;
        // Pushes the toggle into each of the listed views that already exists. Views created later
        // pick it up from ShowInactive in their own Initialize.
        case "inactive":
          if (this.ServiceGrid != null)
          {
            this.ServiceGrid.ShowInactive = this.ShowInactive;
          }
          if (this.ProductGrid != null)
          {
            this.ProductGrid.ShowInactive = this.ShowInactive;
          }
          if (this.CategoryGrid != null)
          {
            this.CategoryGrid.ShowInactive = this.ShowInactive;
          }
          if (this.FeeGrid != null)
          {
            this.FeeGrid.ShowInactive = this.ShowInactive;
          }
          if (this.TaxGrid != null)
          {
            this.TaxGrid.ShowInactive = this.ShowInactive;
          }
          if (this.FeeSchedGrid != null)
          {
            this.FeeSchedGrid.ShowInactive = this.ShowInactive;
          }
          this.LoadData();
          break;
      }
    }

    #endregion

    #region Event Handlers

    private void ItemInventoryGrid_OnReceiveItem(object sender, IntEventArgs e)
    {
      // Selecting the tab first runs LoadGrid("rec") through TabMain_SelectedTabChanged, which
      // creates ReceiveInventory if it does not exist yet, so AddItem has an object to call.
      this.TabMain.SelectedTab = this.TabMain.Tabs["rec"];
      this.ReceiveInventory.AddItem(e.Value);
    }

    private void ProductGrid_OnReceiveItem(object sender, IntEventArgs e)
    {
      this.TabMain.SelectedTab = this.TabMain.Tabs["rec"];
      this.ReceiveInventory.AddItem(e.Value);
    }

    /// <summary>
    /// Keeps the inventory grid in step after goods are received. If that grid has not been created
    /// yet, it is skipped; it loads when first shown.
    /// </summary>
    private void ReceiveInventory_OnInventoryAdded(object sender, EventArgs e)
    {
      if (this.ItemInventoryGrid != null)
      {
        this.ItemInventoryGrid.LoadData();
      }
    }

    private void ItemGrid_OnShowingInactive(object sender, EventArgs e)
    {
      // Mirrors in the toolbar that a grid has started showing inactive items, so ShowInactive
      // reports true afterwards.
      this.InactiveTool.Checked = true;
    }

    private void ItemGrid_OnShowChargesReport(object sender, IdEventArgs e)
    {
      // Passes the original sender along, so subscribers can tell which child grid raised the
      // event.
      this.OnShowChargesReport?.Invoke(sender, e);
    }

    private void FeeSchedGrid_OnFeeScheduleUpdated(object sender, IdAndDecimalEventArgs e)
    {
      this.OnFeeScheduleUpdated?.Invoke(sender, e);
    }

    /// <summary>
    /// Refreshes only the services and products grids, if they exist. The event's bool value is not
    /// read.
    /// </summary>
    private void DmpoView_OnDmpo(object sender, BoolEventArgs e)
    {
      if (this.ServiceGrid != null)
      {
        this.ServiceGrid.RefreshGrid();
      }
      if (this.ProductGrid != null)
      {
        this.ProductGrid.RefreshGrid();
      }
    }

    private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      // Skips tab changes made during construction.
      if (this.Loading)
      {
        return;
      }

      this.ShowWaitCursor();

      this.LoadGrid(e.Tab.Key);

      this.ShowDefaultCursor();
    }

    private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
    {
      this.ShowWaitCursor();

      this.HandleToolbarEvent(e.Tool.Key);

      this.ShowDefaultCursor();
    }

    #endregion

    #region Disposer

    /// <summary>
    /// Child views that are not currently docked are outside the control tree, so they are disposed
    /// here explicitly. This only happens when disposing is true and components exists.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();

        if (this.ServiceGrid != null)
        {
          this.ServiceGrid.Dispose();
        }
        if (this.ProductGrid != null)
        {
          this.ProductGrid.Dispose();
        }
        if (this.CategoryGrid != null)
        {
          this.CategoryGrid.Dispose();
        }
        if (this.FeeGrid != null)
        {
          this.FeeGrid.Dispose();
        }
        if (this.TaxGrid != null)
        {
          this.TaxGrid.Dispose();
        }
        if (this.FeeSchedGrid != null)
        {
          this.FeeSchedGrid.Dispose();
        }
        if (this.ItemInventoryGrid != null)
        {
          this.ItemInventoryGrid.Dispose();
        }
        if (this.ReceiveInventory != null)
        {
          this.ReceiveInventory.Dispose();
        }
        if (this.DmpoView != null)
        {
          this.DmpoView.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;

    private Infragistics.Win.Misc.UltraPanel ToolPanel;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    /// <summary>
    /// Its tools are looked up by the keys "close", "refresh" and "inactive" in Initialize and
    /// HandleToolbarEvent.
    /// </summary>
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    private System.Windows.Forms.Panel FillPanel;
    private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
    /// <summary>
    /// Every tab shows this same page, so swapping its single child in AddControl is what changes
    /// the visible content.
    /// </summary>
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabMainControlsPage;

    /// <summary>
    /// Builds a top-docked toolbar inside ToolPanel and a tab strip whose tabs share one controls
    /// page. The tab keys match those used in LoadGrid and LoadData, and the "dmpo" tab starts
    /// hidden. The ToolClick and SelectedTabChanged handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("inactive", "");
      Infragistics.Win.UltraWinToolbars.ButtonTool close = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.ButtonTool refresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.StateButtonTool inactive = new Infragistics.Win.UltraWinToolbars.StateButtonTool("inactive", "");
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab cat = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab prod = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab service = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab fees = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab tax = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab feeSched = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab inv = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab rec = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab dmpo = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
      this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.FillPanel = new System.Windows.Forms.Panel();
      this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
      this.TabMainControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.ToolPanel.ClientArea.SuspendLayout();
      this.ToolPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
      this.FillPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
      this.TabMain.SuspendLayout();
      this.SuspendLayout();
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
      this.ToolPanel.Size = new System.Drawing.Size(1024, 25);
      this.ToolPanel.TabIndex = 0;
      // 
      // _ClientArea_Toolbars_Dock_Area_Left
      // 
      this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
      this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
      this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
      // 
      // TbmMain
      // 
      this.TbmMain.DesignerFlags = 1;
      this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
      this.TbmMain.ShowFullMenusDelay = 500;
      tbrMain.DockedColumn = 0;
      tbrMain.DockedRow = 0;
      tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            stateButtonTool1});
      tbrMain.Text = "tbrMain";
      this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
      this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnLeft;
      this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
      appearance3.Image = global::NorroTra.Properties.Resources.sign_out_alt;
      close.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
      appearance4.Image = global::NorroTra.Properties.Resources.sign_out_alt;
      close.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
      close.SharedPropsInternal.Caption = "Close";
      appearance5.Image = global::NorroTra.Properties.Resources.sync_alt;
      refresh.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
      appearance6.Image = global::NorroTra.Properties.Resources.sync_alt;
      refresh.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
      refresh.SharedPropsInternal.Caption = "Refresh";
      appearance.Image = global::NorroTra.Properties.Resources.square;
      inactive.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
      appearance2.Image = global::NorroTra.Properties.Resources.check_square;
      inactive.SharedPropsInternal.AppearancesSmall.PressedAppearance = appearance2;
      inactive.SharedPropsInternal.Caption = "Show Inactive Items";
      this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            close,
            refresh,
            inactive});
      // 
      // _ClientArea_Toolbars_Dock_Area_Right
      // 
      this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 25);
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
      this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
      this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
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
      this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 25);
      this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
      // 
      // FillPanel
      // 
      this.FillPanel.Controls.Add(this.TabMain);
      this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FillPanel.Location = new System.Drawing.Point(0, 25);
      this.FillPanel.Name = "FillPanel";
      this.FillPanel.Size = new System.Drawing.Size(1024, 743);
      this.FillPanel.TabIndex = 1;
      // 
      // TabMain
      // 
      this.TabMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right));
      this.TabMain.Controls.Add(this.TabMainControlsPage);
      this.TabMain.Location = new System.Drawing.Point(3, 6);
      this.TabMain.Name = "TabMain";
      this.TabMain.SharedControlsPage = this.TabMainControlsPage;
      this.TabMain.Size = new System.Drawing.Size(1018, 734);
      this.TabMain.TabIndex = 0;
      cat.Key = "cat";
      cat.Text = "Categories";
      prod.Key = "prod";
      prod.Text = "Products";
      service.Key = "service";
      service.Text = "Services";
      fees.Key = "fees";
      fees.Text = "Fees";
      tax.Key = "tax";
      tax.Text = "Tax";
      feeSched.Key = "feeSched";
      feeSched.Text = "Fee Schedules";
      inv.Key = "inv";
      inv.Text = "Inventory";
      rec.Key = "rec";
      rec.Text = "Receive Products";
      dmpo.Key = "dmpo";
      dmpo.Text = "DMPO";
      dmpo.Visible = false;
      this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            cat,
            prod,
            service,
            fees,
            tax,
            feeSched,
            inv,
            rec,
            dmpo});
      this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
      // 
      // TabMainControlsPage
      // 
      this.TabMainControlsPage.Location = new System.Drawing.Point(1, 26);
      this.TabMainControlsPage.Name = "TabMainControlsPage";
      this.TabMainControlsPage.Size = new System.Drawing.Size(1014, 705);
      // 
      // InventoryView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FillPanel);
      this.Controls.Add(this.ToolPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "InventoryView";
      this.Size = new System.Drawing.Size(1024, 768);
      this.ToolPanel.ClientArea.ResumeLayout(false);
      this.ToolPanel.ResumeLayout(false);
      this.ToolPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
      this.FillPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
      this.TabMain.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
