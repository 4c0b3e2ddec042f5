/*
 * Shows a list of providers beside an "Active for Scheduling" checkbox and an availability editor
 * for whichever provider is selected. Initialize loads the list, and activating a row reads that
 * provider's schedulable flag and time blocks. Checkbox changes are written back unless Loading is
 * set. The "view" state button switches the list source between GetRenderingDoctors and
 * GetSchedDoctors. Rows can be reordered by dragging, with their order kept in an Ordinal column
 * and saved as a comma list in the user's "SchedDoctorOrder" facility setting, which later loads
 * sort by.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static NorroTra.Methods;

namespace NorroTra.Modules.Scheduler
{
  public class DoctorSchedSettingsView : UserControl
  {
    private IContainer components;
    private TimeBlockView TimeBlockView;
    private UltraGrid ListGrid;
    private UltraToolbarsManager TbmList;
    private Infragistics.Win.Misc.UltraPanel ProviderListToolPanel;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    private Panel SettingsPanel;
    private Panel ListPanel;

    public DoctorSchedSettingsView()
    {
      InitializeComponent();
      // Stays true until Initialize finishes loading, keeping checkbox changes made during setup
      // from being saved.
      Loading = true;
    }

    /// <summary>
    /// LoadDoctorList activates a row, which loads that provider's time blocks through
    /// AfterRowActivate before Loading is cleared here.
    /// </summary>
    public void Initialize()
    {
      TbmList.SetStateToolImages("view", Properties.Resources.square, Properties.Resources.check_square);
      LoadDoctorList();
      Loading = false;
    }

    /// <summary>
    /// Each of these reads through Constants.TheUser when it is called, so they follow whatever
    /// user and location it holds at that moment.
    /// </summary>
    private IUserInfo TheUser => Constants.TheUser;
    private ILocationData MyLoc => TheUser.Location;
    private ISchedulerData MySched => Constants.TheUser.Location.SchedulerData;

    private bool Loading { get; set; }

    /// <summary>
    /// The active grid row's provider, or 0 when no row is active.
    /// </summary>
    private int DoctorID
    {
      get
      {
        if (ListGrid.ActiveRow != null)
        {
          return ListGrid.ActiveRow.GId();
        }
        return 0;
      }
    }

    /// <summary>
    /// The DoctorID parameter hides the DoctorID property. It names the provider to reselect after
    /// the reload, and 0 selects the first row. Any exception is shown through DisplayEx and ends
    /// the load where it failed.
    /// </summary>
    private void LoadDoctorList(int DoctorID = 0)
    {
      try
      {
        DataTable Dt;
        if (TbmList.GetStateButtonTool("view").Checked)
        {
          Dt = Methods.DoctorDt(MyLoc.GetRenderingDoctors(false));
        }
        else
        {
          Dt = Methods.DoctorDt(MyLoc.GetSchedDoctors(false, false, 0));
        }
        // A new table is built on every load, so the column is always added fresh. With no saved
        // order it stays null in every row.
        Dt.Columns.Add("Ordinal", typeof(int));

        string SchedDoctorOrder = TheUser.GetUserFacilitySetting("SchedDoctorOrder");
        if (SchedDoctorOrder.Length > 0)
        {
          List<string> SchedOrder = CydeVo.Extensions.RemoveCommas(SchedDoctorOrder, false); 
          int Ordinal = 0;
          foreach (DataRow Row in Dt.Rows)
          {
            // A provider found in the saved order takes its position there as Ordinal; any other
            // row takes its own row position instead, so a new provider can share an Ordinal with
            // a saved one.
            if (SchedOrder.IndexOf(Row.RId().ToString()) >= 0)
            {
              // If the saved list reads 7, 3, 12, the row for id 12 gets Ordinal 2, wherever it
              // sits in Dt.
              Row["Ordinal"] = Convert.ToInt32(SchedOrder.IndexOf(Row.RId().ToString()));
            }
            else
            {
              Row["Ordinal"] = Ordinal;
            }
            Ordinal++;
          }
        }

        // Setting DataSource raises InitializeLayout, which hides every column except Code and
        // Name, so Ordinal never shows.
        ListGrid.DataSource = Dt;
        // Sorting on Ordinal applies the saved order; the column is only filled when a saved order
        // exists, so with none the rows keep the order returned for the list.
        ListGrid.DisplayLayout.Bands[0].SortedColumns.Add("Ordinal", false);
        // With no saved order yet, the current grid order is written back so later loads have one
        // to apply.
        if (SchedDoctorOrder.Length == 0)
        {
          UpdateSchedDoctorOrder();
        }


        // Activating a row raises AfterRowActivate, which loads that provider's checkbox and time
        // blocks.
        if (ListGrid.Rows.Count > 0)
        {
          ListGrid.Enabled = true;
          TimeBlockView.Enabled = true;
          if (DoctorID == 0)
          {
            ListGrid.Rows[0].Activate();
          }
          else
          {
            foreach (UltraGridRow Row in ListGrid.Rows)
            {
              if (Row.GId() == DoctorID)
              {
                Row.Activate();
                break;
              }
            }
            // The remembered provider may be absent from the new list, for example after leaving
            // the all-providers view, so the first row is chosen instead.
            if (ListGrid.ActiveRow == null)
            {
              ListGrid.Rows[0].Activate();
            }
          }
        }
        else
        {
          // An empty list disables both the grid and the editor, because no provider exists for
          // their edits to apply to.
          ListGrid.Enabled = false;
          TimeBlockView.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        Methods.DisplayEx("DoctorSchedSettings.LoadDoctorLists", ex.Message);
      }
    }


    /// <summary>
    /// The flag and the availability are both read from stored data for the active row's provider
    /// each time, so unsaved edits in TimeBlockView are replaced.
    /// </summary>
    private void LoadTimeBlocks()
    {
      if (ListGrid.ActiveRow == null)
      {
        return;
      }

      try
      {
        // Loading stays true while the checkbox is set from stored data, so CheckedChanged does
        // not write the same value back.
        Loading = true;
        ActiveEditor.Checked = MyLoc.GetDoctor(DoctorID).IsSched;
        TimeBlockView.Initialize(0, DoctorID, MySched.GetSchedSetup(0, DoctorID).SchedSetupDayTimes, Color.Black, 5);
      }
      catch (Exception ex)
      {
        Methods.DisplayEx("DoctorSchedSettings.LoadTB", ex.Message);
      }
      // Reset outside the try so a failed load still lets later checkbox changes save.
      Loading = false;
    }


    /// <summary>
    /// Follows ListGrid.Rows, the displayed sorted order rather than the table order. An empty grid
    /// saves an empty string, which the next load treats as no saved order.
    /// </summary>
    private void UpdateSchedDoctorOrder()
    {
      string Value = "";
      foreach (UltraGridRow Row in ListGrid.Rows)
      {
        // Builds a comma list of provider ids in displayed order, e.g. ids 7, 3, 12 give "7,3,12";
        // this is the form LoadDoctorList reads back.
        Value += (Value.Length > 0 ? "," : "") + Row.GId().ToString();
      }
      TheUser.UpdateUserFacilitySetting("SchedDoctorOrder", Value);
    }


    /// <summary>
    /// TimeBlockView raises OnRefresh to be reloaded from stored data for the current provider.
    /// </summary>
    private void TimeBlockView_Refresh(object sender, EventArgs e)
    {
      LoadTimeBlocks();
    }

    /// <summary>
    /// Each change is saved immediately for the active row's provider.
    /// </summary>
    private void ActiveEditor_CheckedChanged(object sender, EventArgs e)
    {
      if (Loading)
      {
        return;
      }
      MyLoc.UpdateDoctorIsSched(DoctorID, ActiveEditor.Checked);
    }

    /// <summary>
    /// Limits the grid to one column scroll region and one row scroll region, then sizes the grid
    /// to its two visible columns with the last column extended.
    /// </summary>
    private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout Layout = e.Layout;
      UltraGridBand Band0 = Layout.Bands[0];

      Layout.MaxColScrollRegions = 1;
      Layout.MaxRowScrollRegions = 1;

      Ultra.HideGridCols(Band0);
      Ultra.ShowGridCols(Band0, "Code", "Name");
      Ultra.SizeUltraGrid(ListGrid, true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
      Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
    }

    /// <summary>
    /// Loading the time blocks can take a moment, so the wait cursor is shown around it.
    /// </summary>
    private void ListGrid_AfterRowActivate(object sender, EventArgs e)
    {
      this.ShowWaitCursor();
      LoadTimeBlocks();
      this.ShowDefaultCursor();
    }

    /// <summary>
    /// The selected rows collection is the drag payload, and DragDrop reads it back by its type.
    /// </summary>
    private void ListGrid_SelectionDrag(object sender, CancelEventArgs e)
    {
      ListGrid.DoDragDrop(ListGrid.Selected.Rows, DragDropEffects.Move);
    }

    private void ListGrid_DragOver(object sender, DragEventArgs e)
    {
      // Move is allowed everywhere over the grid, so the drop position is checked only in
      // DragDrop.
      e.Effect = DragDropEffects.Move;

      UltraGrid sourceGrid = sender as UltraGrid;
      Point clientPoint = sourceGrid.PointToClient(new Point(e.X, e.Y));
      // Dragging within 20 pixels of the top or bottom edge scrolls one line so rows off screen
      // can be reached as drop targets.
      if (clientPoint.Y < 20)
      {
        ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
      }
      else if (clientPoint.Y > sourceGrid.Height - 20)
      {
        ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
      }
    }

    private void ListGrid_DragDrop(object sender, DragEventArgs e)
    {
      int destRow = -1;
      // The drop point may fall on a cell rather than the row element, so both contexts are tried;
      // a drop outside any row does nothing.
      Infragistics.Win.UIElement elementDropped = ListGrid.DisplayLayout.UIElement.ElementFromPoint(ListGrid.PointToClient(new Point(e.X, e.Y)));
      UltraGridRow rowDropped = elementDropped.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
      if (rowDropped != null)
      {
        destRow = rowDropped.Index;
      }
      else
      {
        var cellDropped = elementDropped.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
        if (cellDropped != null)
        {
          destRow = cellDropped.Row.Index;
        }
      }

      if (destRow == -1)
      {
        return;
      }

      // For example, with rows 5 and 6 dropped on row 2, row 5 moves to 2 and destRow becomes 3.
      // Row 6 is still at 6 and moves to 3, so the pair stays together and in order.
      SelectedRowsCollection draggedRows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
      if (draggedRows.Count > 0)
      {
        // Rows moved upward advance the target index, so the dragged block keeps its order.
        foreach (UltraGridRow dragRow in draggedRows)
        {
          bool movingUp = dragRow.Index >= destRow;
          ListGrid.Rows.Move(dragRow, destRow);
          if (movingUp) destRow++;
        }
      }
      else if (ListGrid.ActiveRow != null)
      {
        ListGrid.Rows.Move(ListGrid.ActiveRow, destRow);
      }

      // Ordinal is rewritten from the new positions so the sort on Ordinal keeps the dragged order
      // rather than snapping rows back.
      foreach (UltraGridRow Row in ListGrid.Rows)
      {
        Row.SetGridRowValue("Ordinal", Row.Index);
      }

      // Commits the Ordinal edits to the bound DataTable before the order is saved.
      ListGrid.UpdateData();
      UpdateSchedDoctorOrder();
    }

    private void TbmList_ToolClick(object sender, ToolClickEventArgs e)
    {
      // Only the "view" state button has an action.
      switch (e.Tool.Key)
      {
        case "view":
          // Reloads with the current provider so the selection survives switching between all and
          // schedulable providers.
          LoadDoctorList(DoctorID);
          break;

      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the list panel on the left and the settings panel filling the rest. It also wires
    /// the grid's layout, activation and drag events, the toolbar click and the checkbox change.
    /// The "view" tool is defined twice: the instance in the Tools collection carries the "Show All
    /// Providers" caption and pressed image, and the other instance is placed on the toolbar.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar9 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrList");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view");
      Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("view");
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoctorSchedSettingsView));
      this.TimeBlockView = new NorroTra.Modules.Scheduler.TimeBlockView();
      this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.TbmList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this.ProviderListToolPanel = new Infragistics.Win.Misc.UltraPanel();
      this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.SettingsPanel = new System.Windows.Forms.Panel();
      this.ListPanel = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TbmList)).BeginInit();
      this.ProviderListToolPanel.ClientArea.SuspendLayout();
      this.ProviderListToolPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
      this.SettingsPanel.SuspendLayout();
      this.ListPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // TimeBlockView
      // 
      this.TimeBlockView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TimeBlockView.ChangeMade = false;
      this.TimeBlockView.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TimeBlockView.Location = new System.Drawing.Point(4, 65);
      this.TimeBlockView.Margin = new System.Windows.Forms.Padding(0);
      this.TimeBlockView.Name = "TimeBlockView";
      this.TimeBlockView.SchedColor = System.Drawing.Color.Empty;
      this.TimeBlockView.Size = new System.Drawing.Size(991, 638);
      this.TimeBlockView.TabIndex = 4;
      this.TimeBlockView.TimeBlocks = null;
      this.TimeBlockView.Title = "Availability";
      this.TimeBlockView.OnRefresh += new System.EventHandler(this.TimeBlockView_Refresh);
      // 
      // ListGrid
      // 
      this.ListGrid.AllowDrop = true;
      this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ListGrid.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ListGrid.Location = new System.Drawing.Point(4, 27);
      this.ListGrid.Name = "ListGrid";
      this.ListGrid.Size = new System.Drawing.Size(368, 676);
      this.ListGrid.TabIndex = 0;
      this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
      this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
      this.ListGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ListGrid_SelectionDrag);
      this.ListGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListGrid_DragDrop);
      this.ListGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ListGrid_DragOver);
      // 
      // TbmList
      // 
      appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
      this.TbmList.Appearance = appearance29;
      this.TbmList.DesignerFlags = 1;
      this.TbmList.DockWithinContainer = this.ProviderListToolPanel.ClientArea;
      this.TbmList.LockToolbars = true;
      this.TbmList.ShowFullMenusDelay = 500;
      ultraToolbar9.DockedColumn = 0;
      ultraToolbar9.DockedRow = 0;
      ultraToolbar9.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool16});
      ultraToolbar9.Text = "tbrList";
      this.TbmList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar9});
      this.TbmList.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      this.TbmList.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      appearance40.Image = ((object)(resources.GetObject("appearance2.Image")));
      stateButtonTool7.SharedPropsInternal.AppearancesSmall.PressedAppearance = appearance40;
      stateButtonTool7.SharedPropsInternal.Caption = "Show All Providers";
      this.TbmList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool7});
      this.TbmList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmList_ToolClick);
      // 
      // ProviderListToolPanel
      // 
      this.ProviderListToolPanel.AutoSize = true;
      this.ProviderListToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      // 
      // ProviderListToolPanel.ClientArea
      // 
      this.ProviderListToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
      this.ProviderListToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
      this.ProviderListToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
      this.ProviderListToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
      this.ProviderListToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ProviderListToolPanel.Location = new System.Drawing.Point(0, 0);
      this.ProviderListToolPanel.Name = "ProviderListToolPanel";
      this.ProviderListToolPanel.Size = new System.Drawing.Size(376, 25);
      this.ProviderListToolPanel.TabIndex = 0;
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
      this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmList;
      // 
      // _ClientArea_Toolbars_Dock_Area_Right
      // 
      this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(376, 25);
      this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
      this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmList;
      // 
      // _ClientArea_Toolbars_Dock_Area_Bottom
      // 
      this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
      this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
      this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(376, 0);
      this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmList;
      // 
      // _ClientArea_Toolbars_Dock_Area_Top
      // 
      this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
      this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
      this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(376, 25);
      this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmList;
      // 
      // ActiveEditor
      // 
      this.ActiveEditor.AutoSize = true;
      this.ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ActiveEditor.Location = new System.Drawing.Point(4, 35);
      this.ActiveEditor.Name = "ActiveEditor";
      this.ActiveEditor.Size = new System.Drawing.Size(168, 22);
      this.ActiveEditor.TabIndex = 0;
      this.ActiveEditor.Text = "Active for Scheduling";
      this.ActiveEditor.CheckedChanged += new System.EventHandler(this.ActiveEditor_CheckedChanged);
      // 
      // UltraLabel1
      // 
      this.UltraLabel1.AutoSize = true;
      this.UltraLabel1.Location = new System.Drawing.Point(4, 4);
      this.UltraLabel1.Name = "UltraLabel1";
      this.UltraLabel1.Size = new System.Drawing.Size(59, 19);
      this.UltraLabel1.StyleSetName = "MenuHeader";
      this.UltraLabel1.TabIndex = 67;
      this.UltraLabel1.Text = "Options";
      // 
      // SettingsPanel
      // 
      this.SettingsPanel.Controls.Add(this.TimeBlockView);
      this.SettingsPanel.Controls.Add(this.UltraLabel1);
      this.SettingsPanel.Controls.Add(this.ActiveEditor);
      this.SettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SettingsPanel.Location = new System.Drawing.Point(376, 0);
      this.SettingsPanel.Name = "SettingsPanel";
      this.SettingsPanel.Size = new System.Drawing.Size(1002, 707);
      this.SettingsPanel.TabIndex = 11;
      // 
      // ListPanel
      // 
      this.ListPanel.Controls.Add(this.ListGrid);
      this.ListPanel.Controls.Add(this.ProviderListToolPanel);
      this.ListPanel.Dock = System.Windows.Forms.DockStyle.Left;
      this.ListPanel.Location = new System.Drawing.Point(0, 0);
      this.ListPanel.Name = "ListPanel";
      this.ListPanel.Size = new System.Drawing.Size(376, 707);
      this.ListPanel.TabIndex = 10;
      // 
      // DoctorSchedSettingsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.SettingsPanel);
      this.Controls.Add(this.ListPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "DoctorSchedSettingsView";
      this.Size = new System.Drawing.Size(1378, 707);
      ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TbmList)).EndInit();
      this.ProviderListToolPanel.ClientArea.ResumeLayout(false);
      this.ProviderListToolPanel.ResumeLayout(false);
      this.ProviderListToolPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
      this.SettingsPanel.ResumeLayout(false);
      this.SettingsPanel.PerformLayout();
      this.ListPanel.ResumeLayout(false);
      this.ListPanel.PerformLayout();
      this.ResumeLayout(false);
    }

  }
}
