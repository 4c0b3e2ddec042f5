/*
 * Shows the scheduler exceptions of the current user's location in a grid, with a toolbar to
 * refresh or add one and edit and delete buttons on each row. LoadEx reads the exceptions from the
 * location's scheduler data, sorts them by start and then end, and refills the data source bound
 * to ExGrid. The grid's InitializeLayout event then sets the columns, and InitializeRow colours
 * each row and locks or opens its Note cell. Note edits are written straight back through
 * AfterCellUpdate, while edit and add open SchedExView inside a ControlForm dialog and reload
 * afterwards. The owner must call Initialize after construction, because until then the Loading
 * flag blocks every note save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;



namespace NorroTra.Modules.Scheduler
{
  public partial class ExceptionsView : UserControl
  {
    public ExceptionsView()
    {
      InitializeComponent();

      Tbm.FormatToolbarManager(5);
      // The keys "refresh" and "add" must match the ButtonTool keys in InitializeComponent and the
      // cases in Tbm_ToolClick.
      Tbm.SetToolImage("refresh", Resources.sync_alt);
      Tbm.SetToolImage("add", Resources.plus);

      // Stays true until Initialize finishes the first load, which keeps AfterCellUpdate from
      // saving anything before then.
      Loading = true;
    }

    /// <summary>
    /// Must be called once after the constructor. It does the first load with Reload true and then
    /// clears Loading, so note edits made after that are saved.
    /// </summary>
    public void Initialize()
    {
      LoadEx();
      Loading = false;
    }

    /// <summary>
    /// These shortcuts read Constants.TheUser again on every access and keep no copy, so they
    /// always follow the current user and location.
    /// </summary>
    private IUserInfo TheUser => Constants.TheUser;
    private ILocationData MyLoc => TheUser.Location;
    private ISchedulerData MySched => Constants.TheUser.Location.SchedulerData;

    private bool Loading { get; set; }

    /// <summary>
    /// Reload is only passed through to GetSchedExList. The first load and the refresh button pass
    /// true, and reloads after a save, delete or add pass false. Any exception is shown through
    /// Methods.DisplayEx and is not rethrown.
    /// </summary>
    private void LoadEx(bool Reload = true)
    {
      try
      {
        // The scroll position is read before the rows are cleared, so a refresh leaves the user
        // where they were instead of jumping to the top.
        int vRPos = ExGrid.GetGridScrollPos();

        SchedExDataSource.Rows.Clear();
        foreach (var R in MySched.GetSchedExList(Reload).
          OrderBy(x => x.DateFrom).
          ThenBy(x => x.DateTo))
        {
          // The order of these values must match the data source's column order in the designer
          // (ID, DoctorID, Doctor, VisitCodeID, VisitCode, Allow, AllDayEvent, DateFrom, DateTo,
          // Note, Online).
          SchedExDataSource.Rows.Add(new object[]
          {
            R.ID             ,
            R.DoctorID       ,
            R.Doctor         ,
            R.VisitCodeID    ,
            R.VisitCode      ,
            R.Allow          ,
            R.AllDayEvent    ,
            R.DateFrom       ,
            R.DateTo         ,
            R.Note           ,
            R.Online 
          });
        }

        ExGrid.SizeUltraGrid(true, true, false, true, true, false, true, false, false, false);
        // The last visible column stretches to fill the grid's remaining width.
        ExGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

        ExGrid.DisplayLayout.RemoveActiveAndSelectedAppearances();
        // Note is the only cell opened for editing; InitializeRow then disables it again on online
        // rows.
        ExGrid.DisplayLayout.Bands[0].SetCellActivation(Activation.AllowEdit, "Note");

        // A position of 0 is already the top after the refill, so it is restored only when the
        // grid was scrolled.
        if (vRPos > 0)
        {
          ExGrid.SetGridScrollPos(vRPos);
        }
      }
      catch (Exception ex)
      {
        Methods.DisplayEx("DoctorSchedSettings.LoadEx", ex.Message, false);
      }
    }
    /// <summary>
    /// Switches on the key of the button column that was clicked. Both the "edit" and "delete"
    /// columns are added in ExGrid_InitializeLayout, and any other key is ignored.
    /// </summary>
    private void ExGrid_ClickCellButton(object sender, CellEventArgs e)
    {
      switch (e.Cell.Column.Key)
      {
        case "edit":
          using (var DForm = new ControlForm())
          {
            using (var SV = new SchedExView())
            { 
              DForm.InitializeForm(SV, "Scheduler Exception");

              var vRow = e.Cell.Row;
              // The row's ID is used to fetch the full exception record, which the dialog then
              // edits.
              SV.Initialize(MySched.GetSchedEx(vRow.GId()), false);
              DForm.ShowDialog();
              if (SV.Saved)
              {
                // Passes false, unlike the refresh button, so reload only after the dialog reports
                // a save.
                LoadEx(false);
              }
              // The break sits inside both using blocks; leaving through it still disposes the
              // view and the form.
              break;
            }
          }

        // Asks for confirmation first. If the delete throws, the error is shown and the message
        // and reload are skipped, because both sit inside the same try.
        case "delete":
          if (Methods.GetYesNo("Are you certain you would like to delete this exception?", "Provider Scheduler Settings"))
          {
            try
            {
              MySched.DeleteSchedEx(e.Cell.Row.GId());
              // Other listeners are told to rebuild this location's schedule after a delete; the
              // note edit and the add dialog send no such message here.
              var vMEA = new MessageEventArgs(MyLoc.AppIdentity, MyLoc.ID, MessageType.BuildSched);
              TheUser.MessagingCenter.PushMessage(vMEA);
              LoadEx(false);
            }
            catch (Exception ex)
            {
              Methods.DisplayEx("DoctorSchedSettings.ExRemove", ex.Message, false);
            }
          }
          break;
      }
    }
    /// <summary>
    /// Every column is hidden first and then seven are shown, so ID, Doctor, VisitCode and Online
    /// stay hidden. DoctorID and VisitCodeID show as drop-downs whose value lists turn stored IDs
    /// into codes.
    /// </summary>
    private void ExGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout Layout = e.Layout;
      UltraGridBand Band;

      Band = Layout.Bands[0];

      Band.HideGridCols();
      Band.ShowGridCols("Allow", "DoctorID", "VisitCodeID", "AllDayEvent", "DateFrom", "DateTo", "Note");

      // InitializeLayout can run again when the data source is rebound, so value lists and button
      // columns are only created once.
      if (!Layout.ValueLists.Exists("doctor"))
      {
        Layout.ValueLists.Add("doctor");
        foreach (var R in MyLoc.GetSchedDoctors(true, true))
        {
          // Each item stores the doctor ID as its data value and shows the doctor's code as its
          // text.
          Layout.ValueLists["doctor"].ValueListItems.Add(R.ID, R.Code);
        }
      }

      if (!Layout.ValueLists.Exists("vc"))
      {
        Layout.ValueLists.Add("vc");
        foreach (DataRow R in MyLoc.GetVisitCodeList(false, false, true).Rows)
        {
          // Reads the visit code ID and name by column name from the DataTable that
          // GetVisitCodeList returns.
          Layout.ValueLists["vc"].ValueListItems.Add(R.RInt("VisitCodeID"), R.RString("VisitCode"));
        }
      }

      if (!Band.Columns.Exists("edit"))
      {
        Band.Columns.Add("edit");
        // The edit and delete buttons take positions 0 and 1, and Allow is then moved to 2 so it
        // follows them.
        Band.SetVisiblePosition("edit", 0);
      }

      if (!Band.Columns.Exists("delete"))
      {
        Band.Columns.Add("delete");
        Band.SetVisiblePosition("delete", 1);
      }

      Band.SetVisiblePosition("Allow", 2);

      // The value list added above is attached here, so a DoctorID of, for example, 7 is shown as
      // the code listed for ID 7.
      Band.SetColStyle("DoctorID", ColumnStyle.DropDownValidate);
      Band.Columns["DoctorID"].ValueList = Layout.ValueLists["doctor"];
      // Falls back to "Prov." when the location has an empty provider description.
      Band.SetColHeader("DoctorID", MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Prov.");

      Band.SetColStyle("VisitCodeID", ColumnStyle.DropDownValidate);
      Band.Columns["VisitCodeID"].ValueList = Layout.ValueLists["vc"];
      Band.SetColHeader("VisitCodeID", "Visit Type");

      Band.SetColHeader("AllDayEvent", "All Day");
      Band.SetColHeader("DateFrom", "From");
      Band.SetColHeader("DateTo", "To");

      // Both button columns get a centred image chosen by name from the app's image set, with an
      // empty string as the fourth argument.
      Band.FormatFuncCol("edit", Methods.GetAppImage("edit"), HAlign.Center, "", 23);
      Band.FormatFuncCol("delete", Methods.GetAppImage("delete"), HAlign.Center, "", 23);

      Layout.RemoveActiveAndSelectedAppearances();
    }
    /// <summary>
    /// Runs for each row as it is bound and compares against DateTime.Now at that moment. Greying
    /// and highlighting therefore change only when rows are initialized again, for example by
    /// LoadEx, not as time passes.
    /// </summary>
    private void ExGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // A row whose end time is already past is greyed; an exception ending exactly now is neither
      // greyed nor, if online, highlighted.
      if (e.Row.GDateTime("DateTo") < DateTime.Now)
      {
        e.Row.Appearance.BackColor = Color.LightGray;
      }

      // The tooltip names the weekday, so a DateFrom that falls on a Monday shows "Monday".
      e.Row.SetCellTooltip("DateFrom", e.Row.GDateTime("DateFrom").DayOfWeek.ToString());
      e.Row.SetCellTooltip("DateTo", e.Row.GDateTime("DateTo").DayOfWeek.ToString());
      // All-day exceptions show only the date, so the time part of DateFrom and DateTo is hidden,
      // not dropped.
      if (e.Row.GBool("AllDayEvent"))
      {
        e.Row.Cells["DateFrom"].Style = ColumnStyle.Date;
        e.Row.Cells["DateTo"].Style = ColumnStyle.Date;
      }
      else
      {
        e.Row.Cells["DateFrom"].Style = ColumnStyle.DateTime;
        e.Row.Cells["DateTo"].Style = ColumnStyle.DateTime;
      }

      // Online rows keep their tooltips even after they end, but only upcoming or current ones get
      // the blue cell background.
      if (e.Row.GBool("Online"))
      {
        if (e.Row.GDateTime("DateTo") > DateTime.Now)
        {
          e.Row.CellAppearance.BackColor = Color.LightBlue;
        }

        e.Row.ToolTipText = "This was created from an online event.";
        e.Row.SetCellTooltip("delete", "This was created from an online event.  Online Hours may need to be edited as well.");
        // Notes on online rows are locked; this row-level setting overrides the band-level
        // AllowEdit set in LoadEx.
        e.Row.SetCellActivation(Activation.Disabled, "Note");
      }
      else
      {
        e.Row.SetCellActivation(Activation.AllowEdit, "Note");
      }
    }
    /// <summary>
    /// Grid edits write straight to storage; only the Note column is saved here, so edits to any
    /// other cell are never persisted from this handler.
    /// </summary>
    private void ExGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
      // LoadEx refills the data source, and row adds during the first load must not be written
      // back as note edits.
      if (Loading)
      { return; }

      if (e.Cell.Column.Key != "Note")
      { return; }

      // Saves the cell's displayed text under the row's ID. Nothing is reloaded, so the grid keeps
      // the text as typed.
      MySched.UpdateSchedExNote(e.Cell.Row.GId(), e.Cell.Text);
    }

    private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
    {
      // The wait cursor covers the dialog or the reload and is reset after the switch.
      this.ShowWaitCursor();

      switch (e.Tool.Key)
      {
        case "refresh":
          LoadEx();
          break;

        case "add":
          using (var DForm = new ControlForm())
          {
            using (var SV = new SchedExView())
            {
              DForm.InitializeForm(SV, "Scheduler Exception");

              // An ID of 0 opens the dialog for a new exception.
              SV.Initialize(0, false);
              DForm.ShowDialog();
            }
          }
          // Reloads even when the dialog was cancelled, because no Saved flag is checked here.
          LoadEx(false);
          break;
      }

      this.ShowDefaultCursor();
    }
  }

  #region Section:  Designer

  partial class ExceptionsView
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinToolbars.UltraToolbar Tbm_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
      Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
      Infragistics.Win.UltraWinGrid.UltraGridBand ExGrid_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DoctorID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Doctor");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitCodeID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitCode");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Allow");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllDayEvent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateFrom");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateTo");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ExGrid_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Online");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoctorID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doctor");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCodeID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCode");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Allow");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AllDayEvent");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateFrom");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateTo");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Note");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn SchedExDataSource_Band_Column11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Online");
      this.ToolPanel = new System.Windows.Forms.Panel();
      this._ToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
      this._ToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this._ToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
      this.ExGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.SchedExDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.ToolPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ExGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SchedExDataSource)).BeginInit();
      this.SuspendLayout();
      // 
      // ToolPanel
      // 
      this.ToolPanel.AutoSize = true;
      this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Left);
      this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Right);
      this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Bottom);
      this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Top);
      this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ToolPanel.Location = new System.Drawing.Point(0, 0);
      this.ToolPanel.Name = "ToolPanel";
      this.ToolPanel.Size = new System.Drawing.Size(688, 25);
      this.ToolPanel.TabIndex = 0;
      // 
      // _ToolPanel_Toolbars_Dock_Area_Left
      // 
      this._ToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
      this._ToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
      this._ToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
      this._ToolPanel_Toolbars_Dock_Area_Left.Name = "_ToolPanel_Toolbars_Dock_Area_Left";
      this._ToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
      this._ToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
      // 
      // Tbm
      // 
      this.Tbm.DesignerFlags = 1;
      this.Tbm.DockWithinContainer = this.ToolPanel;
      Tbm_Toolbar.DockedColumn = 0;
      Tbm_Toolbar.DockedRow = 0;
      Tbm_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
      Tbm_Toolbar.Text = "tbrMain";
      this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            Tbm_Toolbar});
      this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
      buttonTool3.SharedPropsInternal.Caption = "Refresh";
      buttonTool4.SharedPropsInternal.Caption = "Add Exception";
      this.Tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
      this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
      // 
      // _ToolPanel_Toolbars_Dock_Area_Right
      // 
      this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
      this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
      this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(688, 25);
      this._ToolPanel_Toolbars_Dock_Area_Right.Name = "_ToolPanel_Toolbars_Dock_Area_Right";
      this._ToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
      this._ToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
      // 
      // _ToolPanel_Toolbars_Dock_Area_Bottom
      // 
      this._ToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
      this._ToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
      this._ToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
      this._ToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ToolPanel_Toolbars_Dock_Area_Bottom";
      this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(688, 0);
      this._ToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
      // 
      // _ToolPanel_Toolbars_Dock_Area_Top
      // 
      this._ToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this._ToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
      this._ToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
      this._ToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
      this._ToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
      this._ToolPanel_Toolbars_Dock_Area_Top.Name = "_ToolPanel_Toolbars_Dock_Area_Top";
      this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(688, 25);
      this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
      // 
      // ExGrid
      // 
      this.ExGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.ExGrid.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ExGrid.DataSource = this.SchedExDataSource;
      ExGrid_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
      ExGrid_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
      ExGrid_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
      ExGrid_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
      ExGrid_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
      ExGrid_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
      ExGrid_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
      ExGrid_DisplayLayout_Band0_Column8.Header.VisiblePosition = 7;
      ExGrid_DisplayLayout_Band0_Column9.Header.VisiblePosition = 8;
      ExGrid_DisplayLayout_Band0_Column10.Header.VisiblePosition = 9;
      ExGrid_DisplayLayout_Band0_Column11.Header.VisiblePosition = 10;
      ExGrid_DisplayLayout_Band0_Column11.Hidden = true;
      ExGrid_DisplayLayout_Band0.Columns.AddRange(new object[] {
            ExGrid_DisplayLayout_Band0_Column1,
            ExGrid_DisplayLayout_Band0_Column2,
            ExGrid_DisplayLayout_Band0_Column3,
            ExGrid_DisplayLayout_Band0_Column4,
            ExGrid_DisplayLayout_Band0_Column5,
            ExGrid_DisplayLayout_Band0_Column6,
            ExGrid_DisplayLayout_Band0_Column7,
            ExGrid_DisplayLayout_Band0_Column8,
            ExGrid_DisplayLayout_Band0_Column9,
            ExGrid_DisplayLayout_Band0_Column10,
            ExGrid_DisplayLayout_Band0_Column11});
      this.ExGrid.DisplayLayout.BandsSerializer.Add(ExGrid_DisplayLayout_Band0);
      this.ExGrid.Location = new System.Drawing.Point(3, 31);
      this.ExGrid.Name = "ExGrid";
      this.ExGrid.Size = new System.Drawing.Size(682, 558);
      this.ExGrid.TabIndex = 1;
      this.ExGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
      this.ExGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ExGrid_AfterCellUpdate);
      this.ExGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExGrid_InitializeLayout);
      this.ExGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ExGrid_InitializeRow);
      this.ExGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ExGrid_ClickCellButton);
      SchedExDataSource_Band_Column1.DataType = typeof(int);
      SchedExDataSource_Band_Column2.DataType = typeof(int);
      SchedExDataSource_Band_Column4.DataType = typeof(int);
      SchedExDataSource_Band_Column6.DataType = typeof(bool);
      SchedExDataSource_Band_Column7.DataType = typeof(bool);
      SchedExDataSource_Band_Column8.DataType = typeof(System.DateTime);
      SchedExDataSource_Band_Column9.DataType = typeof(System.DateTime);
      SchedExDataSource_Band_Column11.DataType = typeof(bool);
      this.SchedExDataSource.Band.Columns.AddRange(new object[] {
            SchedExDataSource_Band_Column1,
            SchedExDataSource_Band_Column2,
            SchedExDataSource_Band_Column3,
            SchedExDataSource_Band_Column4,
            SchedExDataSource_Band_Column5,
            SchedExDataSource_Band_Column6,
            SchedExDataSource_Band_Column7,
            SchedExDataSource_Band_Column8,
            SchedExDataSource_Band_Column9,
            SchedExDataSource_Band_Column10,
            SchedExDataSource_Band_Column11});
      // 
      // ExceptionsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ExGrid);
      this.Controls.Add(this.ToolPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ExceptionsView";
      this.Size = new System.Drawing.Size(688, 603);
      this.ToolPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ExGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SchedExDataSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Disposing the components container also releases Tbm and SchedExDataSource, which
    /// InitializeComponent created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Controls 

    private IContainer components;
    
    private Panel ToolPanel;
    private UltraGrid ExGrid;
    /// <summary>
    /// Bound to ExGrid as its DataSource. LoadEx clears and refills its rows, and its column order
    /// fixes the order of values in LoadEx's Rows.Add.
    /// </summary>
    private UltraDataSource SchedExDataSource;
    
    private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
    /// <summary>
    /// Its ToolClick event drives Tbm_ToolClick. It docks inside ToolPanel through the four dock
    /// areas.
    /// </summary>
    private UltraToolbarsManager Tbm;
    private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;

    #endregion
  }
  #endregion
}
