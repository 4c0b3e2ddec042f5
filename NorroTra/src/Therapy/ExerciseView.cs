/*
 * Shows a visit's exercise list in a two-band grid, with exercise rows and nested history rows,
 * and passes each user edit to the host through events instead of saving it. Initialize must run
 * first to attach the presenter, which supplies the list, history, weight choices, flags and
 * notes. LoadData then fills the data source from the presenter's list, and LoadHistory adds child
 * rows under the rows LoadData created. Grid and button handlers turn clicks and edits into events
 * such as OnUpdateExercise, OnUpdatePerformed and OnDelete. PerformedAllMode and PerformedList are
 * shared by the header handlers and AfterCellUpdate, so a bulk change of Performed goes out as one
 * event.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Setup;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using static NorroTra.Modules.Therapy.ExerciseView;
using static System.Resources.ResXFileRef;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace NorroTra.Modules.Therapy
{
    public partial class ExerciseView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Context menu for the right-clicked row. ShowPopupMenu creates a new one each time and
        /// stores the row's ID, description, Performed and ExerciseID on it, because
        /// HandlePopupMenuToolClick reads them after the menu has closed. PopupMenu_ToolClick
        /// disposes it and sets it to null.
        /// </summary>
        PopupMenu PopupMenu;
        /// <summary>
        /// Created by PrintExercises; DisplayAtHome later reads its ShowImages and ShowList choices
        /// into the report parameters.
        /// </summary>
        ExerciseRxOptionView OptionView;
        /// <summary>
        /// Handles drag reordering of rows, keyed on the Description column; it calls
        /// UpdateOrdinals after a reorder so the host gets the new order.
        /// </summary>
        UltraGridDragDropHandler GridDragDropHandler;

        public ExerciseView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because DataGrid only exists once the designer code
            // has run.
            GridDragDropHandler = new UltraGridDragDropHandler(DataGrid, "Description");
            GridDragDropHandler.SetCursor += (s, e) => System.Windows.Forms.Cursor.Current = e.Cursor;
            GridDragDropHandler.ShowWaitCursor += (s, e) => this.ShowWaitCursor();
            GridDragDropHandler.ShowDefaultCursor += (s, e) => this.ShowDefaultCursor();
            // After a drag, every top-level row is renumbered from 1 in displayed order and the
            // whole set is reported in one event.
            GridDragDropHandler.UpdateOrdinals += (s, e) => UpdateOrdinals();
        }

        /// <summary>
        /// The shared user object; it supplies the report viewer in DisplayAtHome and the main
        /// presenter used by SetupButton_Click.
        /// </summary>
        private ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// The control stores nothing itself; the host learns of every change through these events.
        /// OnException carries failures from LoadData and LoadHistory, which catch instead of
        /// rethrowing.
        /// </summary>
        public event System.EventHandler<ZendeTor.ExceptionEventArgs> OnException;
        public event System.EventHandler<ZendeTor.DesktopPopupEventArgs> OnDesktopPopup;
        public event System.EventHandler OnAdd;
        public event System.EventHandler<ZendeTor.IdEventArgs> OnDelete;
        public event System.EventHandler<ZendeTor.BoolEventArgs> OnUpdatePerformed;
        public event System.EventHandler<DataValueEventArgs> OnUpdateExercise;
        public event System.EventHandler<ZendeTor.IntEventArgs> OnUpdateExTime;
        public event System.EventHandler<ZendeTor.TextEventArgs> OnUpdateExNotes;
        public event System.EventHandler OnClearAll;
        public event System.EventHandler<ZendeTor.TextEventArgs> OnGoalSelected;
        public event System.EventHandler<ZendeTor.TextEventArgs> OnGoalDeselected;
        public event System.EventHandler<ZendeTor.IdEventArgs> OnDisplayExerciseImage;
        public event System.EventHandler<ZendeTor.IdAndIntEventArgs> OnExerciseOrdinalChanged;
        public event System.EventHandler OnShowAtHome;
        public event System.EventHandler OnLoadAtHome;
        public event System.EventHandler<IdAndDescEventArgs> OnAddToHomeExercises;

        /// <summary>
        /// Call this before LoadData, because nearly every path reads Presenter. AtHomeButton
        /// visibility uses the presenter's ShowAtHome flag, so Presenter is assigned first. The
        /// three optional flags only control visibility.
        /// </summary>
        public void Initialize(ITherapyDataPresenter presenter, bool ShowDoctorNote = true, bool ShowPerformed = true, bool ShowGoals = false)
        {
            Presenter = presenter;
            AddButton.Appearance.Image = Properties.Resources.plus;
            NewProtocolButton.Appearance.Image = Properties.Resources.icon_merge;
            AtHomeButton.Visible = ShowAtHome;
            ExNotesButton.Visible = ShowDoctorNote;

            var layout = DataGrid.DisplayLayout;
            // The "wgt" list is rebuilt on each call: a blank entry first, then one entry per
            // presenter weight. Clearing it first stops a second Initialize from duplicating
            // entries. InitializeLayout attaches this list to the Weight column.
            layout.ValueLists["wgt"].ValueListItems.Clear();
            layout.ValueLists["wgt"].ValueListItems.Add(" ");
            foreach (var item in Presenter.ExerciseWeights)
                layout.ValueLists["wgt"].ValueListItems.Add(item.Value);

            // Both the bound Performed value and its button column, PerformedDisplay, are hidden
            // so no check state stays visible.
            if (!ShowPerformed)
            {
                Ultra.HideGridCol(DataGrid.DisplayLayout.Bands[0], "Performed");
                Ultra.HideGridCol(DataGrid.DisplayLayout.Bands[0], "PerformedDisplay");
            }

            GoalsEditor.Visible = ShowGoals;
        }

        //-------
        #region Properties
        //-------

        private ITherapyDataPresenter Presenter { get; set; }
        /// <summary>
        /// Can be null until a handler of OnLoadAtHome loads it, so each caller checks for null
        /// first.
        /// </summary>
        public HomeExercisePresenter HomeExercisePresenter { get { return Presenter.HomeExercisePresenter; } }

        private List<VisitRx> ExerciseList { get { return this.Presenter.ExerciseList; } }
        private List<VisitRx> ExerciseHistory { get { return this.Presenter.ExerciseHistory; } }

        /// <summary>
        /// Returns true when there is no presenter, so mouse handling still works before
        /// Initialize. LogIsEnabled, ReadOnly and ShowAtHome below return false in that case.
        /// </summary>
        private bool IsEnabled { get { return Presenter == null || Presenter.IsEnabled; } }

        /// <summary>
        /// The getter casts the editor value to int. The setter goes through SetExTime, which
        /// ignores negative values and raises the editor maximum when needed.
        /// </summary>
        public int ExTime
        {
            get { return (int)MinutesEditor.Value; }
            set { SetExTime(value); }
        }

        private bool LogIsEnabled { get { return Presenter != null && Presenter.LogIsEnabled; } }
        private bool ReadOnly { get { return Presenter != null && Presenter.IsReadOnly; } }
        private bool ShowAtHome { get { return Presenter != null && Presenter.ShowAtHome; } }
        /// <summary>
        /// Only toggled locally when there is no presenter; with a presenter, the modality is kept
        /// by Presenter.ToggleGroupEx.
        /// </summary>
        public bool GroupEx { get; private set; }

        /// <summary>
        /// When true, a popup Delete removes the grid row directly, with no prompt and no OnDelete
        /// event.
        /// </summary>
        private bool TemplateMode { get; set; }

        #endregion

        //-------
        #region Use
        //-------

        public void LoadData(List<string> Goals = null)
        {
            // Any exception is reported through OnException with the method name and is not
            // rethrown.
            try
            {
                if (ShowAtHome)
                    SetAtHomeButtonImage();

                if (Goals != null)
                    GoalsEditor.SetValues(Goals);

                // Existing rows are cleared first, so each call rebuilds the grid from
                // ExerciseList and does not append to it.
                ExerciseDataSource.Rows.Clear();

                foreach (VisitRx Rx in ExerciseList.OrderBy(x => x.Ordinal))
                {
                    // The argument order must match the column order of the data source band built
                    // in the designer, from ID through PerformedLast. The trailing delete column
                    // is not passed and keeps its default.
                    ExerciseDataSource.Rows.Add(Rx.ID, Rx.Protocol, Rx.Description, Rx.Laterality, Rx.Side, Rx.Performed, Rx.MinSet.GetMinSet(), Rx.Sets, Rx.Reps, Rx.Weight, Rx.Rest, Rx.Notes, Rx.RxProtocolID, Rx.RxID, Rx.HasImage, Rx.HasInstructions, Rx.PerformedLast);
                }

                // The data source is already refilled at this point; only the grid work that
                // follows is skipped once the grid has been disposed.
                if (this.DataGrid.IsDisposed)
                    return;

                this.DataGrid.Rows.Refresh(RefreshRow.ReloadData);
                this.DataGrid.Text = Presenter.ExerciseListTitle;
                // The header image is cleared here and rebuilt only when the view is editable, so
                // a read-only view shows no header check box.
                DataGrid.DisplayLayout.Bands[0].Columns["PerformedDisplay"].Header.Appearance.Image = null;

                if (!ReadOnly)
                    SetPerformedHeader(-1);

                LoadGroupEx();

                // The designer caps the editor at 180, so a larger stored time raises the cap
                // before the value is set. For example, 200 minutes makes MaxValue 200.
                if (Presenter.ExTime > (int)MinutesEditor.MaxValue)
                    MinutesEditor.MaxValue = Presenter.ExTime;

                SetExTime(Presenter.ExTime);

                SetExNotesImage();
                ClearButtonVisible();
            }
            catch (Exception ex)
            {
                OnException?.Invoke(this, new ZendeTor.ExceptionEventArgs("ExerciseView.LoadData", ex));
            }
        }

        public void SelectAllGoals()
        {
            GoalsEditor.SelectAll();
        }

        public void LoadGroupEx()
        {
            GroupExButton.Text = Presenter.GetExerciseModalityDescription();
        }

        /// <summary>
        /// Returns at once when the presenter has no history. Each call adds child rows to the rows
        /// LoadData made; LoadData's Rows.Clear removes them again.
        /// </summary>
        public void LoadHistory()
        {
            if (ExerciseHistory == null)
                return;

            try
            {
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataRow row in ExerciseDataSource.Rows)
                {
                    // History is matched on both ProtocolID and an exact Description. The unboxing
                    // cast throws if ProtocolID holds no int, and the catch below reports that
                    // through OnException.
                    var query = this.ExerciseHistory.Where(x => x.RxProtocolID == (int)row.GetCellValue("ProtocolID") && x.Description == row.GetCellValue("Description").ToString());

                    foreach (VisitRx Rx in query.OrderByDescending(o => o.VisitDate))
                    {
                        // Newest visits come first. VisitDate.Value throws for a history record
                        // with no date, which the catch reports. The argument order matches the
                        // History band columns.
                        row.GetChildRows("History").Add(Rx.VisitDate.Value, Rx.ID, Rx.Laterality, Rx.Side, Rx.Performed, Rx.Sets, Rx.Reps, Rx.Weight, Rx.Rest, Rx.Notes);
                    }
                }

                // A reload is needed so the grid shows the child rows it has just been given.
                this.DataGrid.Rows.Refresh(RefreshRow.ReloadData);
            }
            catch (Exception ex)
            {
                OnException?.Invoke(this, new ZendeTor.ExceptionEventArgs("ExerciseView.LoadHistory", ex));
            }
        }

        //-------
        #endregion
        //-------

        //-------
        #region Conditions
        //-------

        public void DeleteVisible(bool value)
        {
            // Shows or hides the trash button column. HandleDataGridCellButtonClick turns a click
            // on it into a delete without a prompt for rows not yet performed.
            DataGrid.DisplayLayout.Bands[0].Columns["delete"].Hidden = !value;
        }

        public void IsReadOnly()
        {
            // The local copy shadows the property for the lines below.
            bool ReadOnly = this.ReadOnly;
            var band = DataGrid.DisplayLayout.Bands[0];
            band.Columns["Description"].CellActivation = ReadOnly ? Activation.Disabled : Activation.NoEdit;
            band.Columns["Performed"].CellActivation = ReadOnly ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["PerformedDisplay"].Width = ReadOnly ? 84 : 108;
            band.Columns["Sets"].CellActivation = ReadOnly ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["Reps"].CellActivation = ReadOnly ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["Weight"].CellActivation = ReadOnly ? Activation.Disabled : Activation.AllowEdit;
            band.Columns["Rest"].CellActivation = ReadOnly ? Activation.Disabled : Activation.AllowEdit;
            // Notes becomes NoEdit and not Disabled, so its cell button still works:
            // HandleDataGridCellButtonClick copies the note to the clipboard when the column is
            // not editable.
            band.Columns["Notes"].CellActivation = ReadOnly ? Activation.NoEdit : Activation.AllowEdit;
            SetPerformedHeader();
        }

        public void LogEnabled()
        {
            // May be called from a worker thread; it re-enters itself on the UI thread through
            // Invoke and then returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new LogEnabledDelegate(LogEnabled));
                return;
            }

            bool enabled = LogIsEnabled;

            AddButton.Visible = enabled;
            GroupExButton.Enabled = enabled;
            MinutesEditor.Enabled = enabled;
            var band = DataGrid.DisplayLayout.Bands[0];
            // When logging is off, Description and the Performed button are disabled and the add
            // button is hidden.
            band.Columns["Description"].CellActivation = enabled ? Activation.NoEdit : Activation.Disabled;
            band.Columns["PerformedDisplay"].CellActivation = enabled ? Activation.AllowEdit : Activation.Disabled;
            SetPerformedHeader();
        }

        /// <summary>
        /// Pass -1 to have the performed rows counted here; MouseUp passes the count it already
        /// knows. The header image shows none, some or all performed.
        /// </summary>
        private void SetPerformedHeader(int performed = -1)
        {
            var col = DataGrid.DisplayLayout.Bands[0].Columns["PerformedDisplay"];

            // Read-only or log-disabled views show no header image and the narrower 84 width, the
            // same width IsReadOnly uses.
            if (ReadOnly || !LogIsEnabled)
            {
                col.Header.Appearance.Image = null;
                col.Width = 84;
            }
            else
            {
                col.Width = 108;

                if (performed == -1)
                {
                    performed = 0;
                    foreach (var row in DataGrid.Rows)
                    {
                        if (row.GBool("Performed"))
                            performed++;
                    }
                }

                // With 5 rows: 0 performed shows an empty square, 3 shows the gray check and 5
                // shows the full check. An empty grid counts 0 and shows the empty square.
                if (performed == 0)
                    col.Header.Appearance.Image = Properties.Resources.square;
                else
                    col.Header.Appearance.Image = performed == DataGrid.Rows.Count ? Properties.Resources.check_square : Properties.Resources.check_square_gray;
            }
        }

        public void SetAtHomeButtonImage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetAtHomeButtonImageDelegate(SetAtHomeButtonImage));
                return;
            }

            // Green when the home-exercise presenter exists and has at least one detail; otherwise
            // the plain home icon.
            AtHomeButton.Appearance.Image = HomeExercisePresenter != null && HomeExercisePresenter.HomeExerciseDetails.Count > 0 ? Properties.Resources.home_green : Properties.Resources.home;
        }

        private void SetExTime(int value)
        {
            // Negative values are dropped before any thread switch, so ExTime's setter ignores
            // them.
            if (value < 0)
                return;

            if (this.InvokeRequired)
            {
                this.Invoke(new SetExTimeDelegate(SetExTime), value);
                return;
            }

            if (value > (int)MinutesEditor.MaxValue)
                MinutesEditor.MaxValue = value;

            MinutesEditor.Value = value;
        }

        private void SetExNotesImage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetExNotesImageDelegate(SetExNotesImage));
                return;
            }

            if (Presenter == null)
                ExNotesButton.Appearance.Image = Properties.Resources.sticky_note;
            else
                ExNotesButton.Appearance.Image = Presenter.ExNotes.Length > 0 ? Properties.Resources.sticky_note_yellow : Properties.Resources.sticky_note;

            // Repaints so the new button image shows at once.
            this.Invalidate();
        }

        private void ClearButtonVisible()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ClearButtonVisibleDelegate(ClearButtonVisible));
            }
            else
            {
                // Shown only when the view is editable, logging and the control are enabled, and
                // at least one exercise is not yet performed. With every exercise performed, it is
                // hidden.
                ClearButton.Visible = !ReadOnly && LogIsEnabled && IsEnabled && ExerciseList.Where(x => x.Performed == false).Any();
            }
        }

        /// <summary>
        /// Delegate types used by the Invoke calls that move these methods onto the UI thread.
        /// </summary>
        private delegate void ClearButtonVisibleDelegate();
        private delegate void LogEnabledDelegate();
        private delegate void SetAtHomeButtonImageDelegate();
        private delegate void SetExNotesImageDelegate();
        private delegate void SetExTimeDelegate(int value);
        //-------
        #endregion
        //-------

        //-------
        #region Side Management
        //-------

        private string SelectSide(string input)
        {
            // Cycles L to R to B and back to L. Any other value, including null or empty, becomes
            // L.
            if (input == "L") return "R";
            else if (input == "R") return "B";
            return "L";
        }

        private Image GetSideImage(string input)
        {
            // L and R have their own images; every other value, blank included, shows the B image.
            if (input == "L") return Properties.Resources.imgL;
            else if (input == "R") return Properties.Resources.imgR;
            return Properties.Resources.imgB;
        }

        //-------
        #endregion
        //-------

        //-------
        #region Events
        //-------

        private void ShowPopupMenu(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // A new menu is built on every right-click; the row's values are copied onto it
            // because the click handler runs later and reads them from here.
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.ID = row.GId();
            PopupMenu.SetValue("Performed", row.GBool("Performed"));
            PopupMenu.SetValue("ExerciseID", row.GInt("ExerciseID"));
            PopupMenu.Key = "ex";
            PopupMenu.Description = row.GDescription();
            PopupMenu.AddButton("edit", "Edit Description", Properties.Resources.edit);
            PopupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);

            if (ShowAtHome)
            {
                // The home-exercise data is loaded on demand through the host. The property is
                // read again afterward, so data loaded by the handler is used right away.
                if (HomeExercisePresenter == null)
                    OnLoadAtHome?.Invoke(this, EventArgs.Empty);

                // The Home and Move entries appear only when this exercise is not already in the
                // home list.
                if (HomeExercisePresenter != null && !HomeExercisePresenter.HomeExerciseDetails.Where(x => x.ExerciseID == row.GInt("ExerciseID")).Any())
                {
                    PopupMenu.AddButton("home", "Add to Home Exercises", Properties.Resources.home);
                    PopupMenu.AddButton("move", "Move to Home Exercises", Properties.Resources.truck_moving);
                }
            }

            PopupMenu.ShowMenu(row.Band.Layout.Grid);
        }

        /// <summary>
        /// An ID of 0 is ignored. A prompt appears unless Force is set and the row is not
        /// performed: the trash button passes Force, so only performed rows ask, while the popup
        /// passes false and always asks. This overload raises OnDelete and leaves the grid alone.
        /// </summary>
        private void DeleteExercise(int ID, string Description, bool Performed, bool Force)
        {
            if (ID == 0)
                return;

            if (Performed || !Force)
            {
                if (!Methods.GetYesNo($"Are you certain you want to remove '{Description}'", "Remove Exercise"))
                    return;
            }

            OnDelete?.Invoke(this, new ZendeTor.IdEventArgs(ID));
        }

        /// <summary>
        /// Removes the first top-level row with this ExerciseID directly. Passing false to Delete
        /// suppresses the grid's own confirmation, and no event is raised.
        /// </summary>
        private void DeleteExercise(int ExerciseID)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GInt("ExerciseID") == ExerciseID)
                {
                    row.Delete(false);
                    break;
                }
            }
        }

        private void NewProtocol()
        {
            // The dialog is modal; both using blocks dispose the view and its form after
            // ShowDialog returns. Closing is left to the OnSave and OnCancel handlers.
            using (var PView = new ProtocolView())
            using (var ctlForm = new ControlForm())
            {
                Methods.InitializeForm(ctlForm, PView, "New Exercise Protocol");
                PView.Initialize(Presenter.GetRegionList(false));
                PView.OnCancel += NewProtocol_OnCancel;
                PView.OnSave += NewProtocol_OnSave;
                ctlForm.ShowDialog();
            }
        }

        private void AtHome()
        {
            OnShowAtHome?.Invoke(this, EventArgs.Empty);
        }

        private void PrintExercises()
        {
            // A new options view is created on each print. Its OnViewReport builds the report, and
            // ShowPeekPopup closes any popup already open.
            OptionView = new ExerciseRxOptionView();
            OptionView.ShowImages = false;
            OptionView.OnViewReport += OptionView_OnViewReport;
            ShowPeekPopup(OptionView);
        }

        private void DisplayAtHome()
        {
            var xrep = new ZalmeTec.ExerciseRx();
            // Print data is fetched once for the main report and again for the QuickList subreport
            // when the report contains one.
            xrep.DataSource = Presenter.GetPrintData();

            var item = xrep.FindControl("QuickList", true);
            if (item != null)
            {
                var qxrep = ((DevExpress.XtraReports.UI.XRSubreport)item).ReportSource;
                qxrep.DataSource = Presenter.GetPrintData();
            }

            var title = $"Exercises for {Presenter.PatientName}";
            Methods.ApplyRptCompanyParams(xrep);
            Methods.ApplyRptParam(xrep, "Title", title);
            Methods.ApplyRptParam(xrep, "ShowImages", OptionView.ShowImages);      // parameter name, value
            Methods.ApplyRptParam(xrep, "ShowList", OptionView.ShowList);      // parameter name, value

            xrep.CreateDocument();

            var rview = TheUser.GetReportView();
            rview.Initialize(xrep, Presenter.PatientID, title);

            ZendeTor.IUserData data = Presenter.Data;
            // The finished report viewer goes to the messaging center as a report message, with
            // the title as its text.
            data.MessagingCenter.HasMessage(new ZendeTor.MessageEventArgs(data.AppIdentity, data.LocationID, MessageType.MessageReport)
            {
                Payload = rview,
                Message = title
            }, true);
        }

        //-------
        #endregion
        //-------

        //-------
        #region Control Events
        //-------

        private void NewProtocol_OnSave(object sender, ProtocolEventArgs e)
        {
            try
            {
                // Snapshots the grid rows in displayed order; ordinals start at 1, so three rows
                // get 1, 2 and 3.
                var ProtocolItemList = new List<ProtocolExercise>();
                int Count = 0;
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    Count++;
                    ProtocolItemList.Add(new ProtocolExercise(0, row.GInt("ExerciseID"))
                    {
                        Description = row.GDescription(),
                        Laterality = row.GBool("Laterality"),
                        Ordinal = Count,
                        Sets = row.GInt("Sets"),
                        Reps = row.GString("Reps"),
                        Weight = row.GString("Weight"),
                        Rest = row.GString("Rest"),
                        MinSet = row.GDateTimeNull("MinSet").GetMinSet()
                    });
                }

                // The dialog closes only when the presenter reports success; otherwise it stays
                // open and the user can retry.
                if (Presenter.AddNewProtocol(e.Description, e.RegionID, ProtocolItemList))
                    ((UserControl)sender).ParentForm.Close();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ExerciseView.NewProtocol");
            }
        }

        /// <summary>
        /// The sender is the protocol view; its ParentForm is the ControlForm made in NewProtocol.
        /// </summary>
        private void NewProtocol_OnCancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }

        private void UpdateOrdinals()
        {
            int ordinal = 0;
            var Ordinals = new List<IdAndInt>();

            // Only top-level exercise rows are counted; history child rows are not in this
            // collection.
            foreach (var row in DataGrid.Rows)
            {
                ordinal++;
                Ordinals.Add(new IdAndInt(row.GId(), ordinal));
            }

            OnExerciseOrdinalChanged?.Invoke(this, new IdAndIntEventArgs(Ordinals));
        }

        /// <summary>
        /// Runs when the grid binds and overrides some designer settings. It switches the band
        /// style to Vertical and the header click to Select, so sorting is done by hand in
        /// DataGrid_MouseUp.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var main = layout.Bands[0];
            var sub = layout.Bands[1];
            Ultra.PrepareDragDrop(layout);

            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;

            layout.Override.AllowColSizing = AllowColSizing.Free;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            layout.RowConnectorStyle = RowConnectorStyle.None;
            layout.Override.HeaderClickAction = HeaderClickAction.Select;
            layout.Override.SelectTypeCol = SelectType.None;

            // MinSet is edited as mm:ss, and each spin click steps by 15 seconds.
            var minsetedit = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor { DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never, MaskInput = "{LOC}mm:ss", Name = "MinSetEditor", SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always, SpinIncrement = new Infragistics.Shared.DateTimeIncrement(0, 0, 0, 0, 0, 15, 0) };
            main.Columns["MinSet"].EditorComponent = minsetedit;
            main.Columns["delete"].CellButtonAppearance.Image = Properties.Resources.trash_alt;
            main.Columns["Description"].Width = 250;
            // Description and Reps always show a cell button: the Description button changes the
            // side, and the Reps button opens the exercise image.
            Ultra.FormatFuncColumn(main.Columns["Description"], null, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always);
            main.Columns["Description"].CellActivation = Activation.NoEdit;
            main.Columns["Sets"].Width = 75;
            ((Infragistics.Win.EditorWithMask)main.Columns["Sets"].Editor).SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Adaptive;
            main.Columns["Reps"].Width = 100;
            Ultra.FormatFuncColumn(main.Columns["Reps"], null, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always);
            main.Columns["Weight"].Width = 150;
            main.Columns["Rest"].Width = 100;

            main.Columns["Reps"].MaxLength = 50;
            main.Columns["Weight"].ValueList = e.Layout.ValueLists["wgt"];
            // DropDown style, unlike DropDownList, lets the user type a resistance that is not in
            // the "wgt" list.
            main.Columns["Weight"].Style = ColumnStyle.DropDown;
            main.Columns["Weight"].MaxLength = 100;
            main.Columns["Rest"].MaxLength = 50;
            Ultra.FormatNotesColumn(main.Columns["Notes"]);

            sub.Columns["VisitDate"].Width = 100;
            sub.Columns["Side"].Width = 30;
            sub.Columns["Performed"].Width = 84;
            sub.Columns["Sets"].Width = 75;
            sub.Columns["Reps"].Width = 100;
            sub.Columns["Weight"].Width = 150;
            sub.Columns["Rest"].Width = 100;
            Ultra.FormatNotesColumn(sub.Columns["Notes"]);

            // History rows are shown for reference only; these columns cannot be edited.
            foreach (string column in new string[] { "VisitDate", "Performed", "Sets", "Reps", "Weight", "Rest", "Notes" })
                sub.Columns[column].CellActivation = Activation.NoEdit;
        }

        private void DataGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Only exercise rows get icons; history rows in band 1 are left as they are.
            if (e.Row.Band.Index == 0)
            {
                if (e.Row.GBool("Laterality"))
                {
                    e.Row.Cells["Description"].ButtonAppearance.Image = GetSideImage(e.Row.GString("Side"));
                }
                else
                {
                    e.Row.Cells["Description"].ButtonAppearance.BackColor = Color.Transparent;
                }

                // With MinSet set, the tooltip shows that value; with none, it shows the starred
                // 2:00 text.
                e.Row.Cells["Sets"].ToolTipText = e.Row.GDateTimeNull("MinSet").HasValue ? $"{e.Row.GDateTime("MinSet").GetMinSet()} min/set" : "*2:00 min/set";

                // An image takes priority over instructions for the Reps button icon.
                if (e.Row.GBool("HasImage"))
                {
                    e.Row.Cells["Reps"].ButtonAppearance.Image = Properties.Resources.image;
                }
                else if (e.Row.GBool("HasInstructions"))
                {
                    e.Row.Cells["Reps"].ButtonAppearance.Image = Properties.Resources.instruct;
                }
                else
                {
                    e.Row.Cells["Description"].ButtonAppearance.BackColor = Color.Transparent;
                }

                // A row not performed now but performed last visit gets the green empty square and
                // a tooltip instead of the plain square.
                e.Row.Cells["PerformedDisplay"].ButtonAppearance.Image = e.Row.GBool("Performed") ? Properties.Resources.check_square : Properties.Resources.square;

                if (e.Row.GBool("PerformedLast"))
                {
                    e.Row.Cells["PerformedDisplay"].ToolTipText = "Performed last visit";
                    if (!e.Row.GBool("Performed"))
                        e.Row.Cells["PerformedDisplay"].ButtonAppearance.Image = Properties.Resources.square_empty_green;
                }
            }
        }

        /// <summary>
        /// Double-click shows or hides the row's history children.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        private void HandleDataGridCellButtonClick(UltraGridCell cell)
        {
            if (cell.Column.Key == "Description")
            {
                // The side can only be changed on lateral exercises.
                if (!cell.Row.GBool("Laterality"))
                    return;

                // Setting the cell value raises AfterCellUpdate, which sends the new side to the
                // host as a Side update.
                cell.Row.Cells["Side"].Value = SelectSide(cell.Row.GString("Side"));
                cell.Row.Cells["Description"].ButtonAppearance.Image = GetSideImage(cell.Row.GString("Side"));
            }
            else if (cell.Column.Key == "Reps")
            {
                if (!cell.Row.GBool("HasImage"))
                    return;

                OnDisplayExerciseImage?.Invoke(this, new ZendeTor.IdEventArgs(cell.Row.GInt("ExerciseID")));
            }
            else if (cell.Column.Key == "Notes")
            {
                if (cell.Column.CellActivation == Activation.AllowEdit)
                {
                    // The presenter's editor caps the note at 500 characters. Assigning the result
                    // raises AfterCellUpdate, which reports it as a Notes update.
                    cell.Value = Presenter.EditNote(cell.Value.ToString(), 500, "TherapyLog", "ExerciseNote", "Therapy Log Notes", $"Enter notes regarding '{cell.Row.GDescription()}'");
                }
                else if (cell.Value.ToString().Length > 0)
                {
                    // When the note can't be edited, a non-empty note is copied to the clipboard
                    // and a desktop popup confirms it.
                    Clipboard.SetText(cell.Value.ToString());
                    OnDesktopPopup?.Invoke(this, new ZendeTor.DesktopPopupEventArgs("Note copied to clipboard", Properties.Resources.copy));
                }
            }
            else if (cell.Column.Key == "delete")
            {
                DeleteExercise(cell.Row.GId(), cell.Row.GDescription(), cell.Row.GBool("Performed"), true);
            }
            else if (cell.Column.Key == "PerformedDisplay")
            {
                // AfterCellUpdate ignores a single Performed change outside batch mode, so the
                // change is reported here, and the header and Clear button are refreshed.
                cell.Row.Cells["Performed"].Value = !cell.Row.GBool("Performed");
                OnUpdatePerformed?.Invoke(this, new ZendeTor.BoolEventArgs(cell.Row.GBool("Performed"), cell.Row.GId()));
                SetPerformedHeader();
                ClearButtonVisible();
            }
        }

        private void DataGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleDataGridCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// A batch flag and its collected changes, so that setting many Performed cells sends one
        /// OnUpdatePerformed instead of one per row.
        /// </summary>
        private bool PerformedAllMode { get; set; }
        private List<IdAndBool> PerformedList { get; set; }

        private void DataGrid_BeforeHeaderCheckStateChanged(object sender, Infragistics.Win.UltraWinGrid.BeforeHeaderCheckStateChangedEventArgs e)
        {
            // Starts a batch for the header check box; the AfterCellUpdate calls that follow add
            // to the list.
            PerformedAllMode= true;
            PerformedList = new List<IdAndBool>();
        }

        private void DataGrid_AfterHeaderCheckStateChanged(object sender, Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventArgs e)
        {
            // The event is sent only if at least one row changed.
            if (PerformedAllMode && PerformedList != null && PerformedList.Count > 0)
            {
                OnUpdatePerformed?.Invoke(this, new ZendeTor.BoolEventArgs(PerformedList));
                ClearButtonVisible();

                PerformedAllMode = false;
            }
        }

        private void DataGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Sets is reported on each change instead of after the update, and AfterCellUpdate
                // skips it. Typing 12 sends 1 and then 12.
                if (e.Cell.Column.Key.IsEqual("Sets"))
                {
                    this.ShowWaitCursor();

                    if (e.Cell.Text == null)
                    {
                        this.ShowDefaultCursor();
                        return;
                    }

                    string TestValue = e.Cell.Text.StripStr();

                    // Blank or non-numeric text is skipped, so a half-typed value is not sent.
                    if (!TestValue.IsNumeric())
                    {
                        this.ShowDefaultCursor();
                        return;
                    }

                    var Value = Convert.ToInt32(TestValue);
                    OnUpdateExercise?.Invoke(this, new DataValueEventArgs(e.Cell.Row.GId(), "Sets", Value));
                    this.ShowDefaultCursor();
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ExerciseView.CellChange.Sets", ex);
            }
        }

        private void DataGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Skipped because CellChange has already sent it.
                if (e.Cell.Column.Key.IsEqual("Sets"))
                    return;

                if (e.Cell.Column.Key.IsEqual("Performed")) 
                {
                    // During a batch the change is collected; otherwise it is dropped, because the
                    // code that changed it reports it.
                    if (PerformedAllMode)
                        PerformedList.Add(new IdAndBool(e.Cell.Row.GId(), e.Cell.Row.GBool("Performed")));
                    return;
                }

                var value = e.Cell.Value;

                // A cleared cell is sent as an empty string and not DBNull; the column key is the
                // field name.
                if (DBNull.Value.Equals(value))
                    value = "";

                OnUpdateExercise?.Invoke(this, new DataValueEventArgs(e.Cell.Row.GId(), e.Cell.Column.Key, value));
                ClearButtonVisible();
            }
            catch (Exception ex)
            {
                Methods.LogError("ExerciseView.AfterCellUpdate" ,ex);
            }
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Does nothing while the presenter reports the control as disabled.
            if (!IsEnabled)
                return;

            var element = DataGrid.DisplayLayout.UIElement.LastElementEntered;

            if (element == null)
                return;

            if (e.Button == MouseButtons.Left)
            {
                var headerElement = element as Infragistics.Win.UltraWinGrid.HeaderUIElement;
                // A click can land on the header's text or image, so the parent element is checked
                // for a header too.
                if (headerElement == null && element.Parent != null)
                    headerElement = element.Parent as Infragistics.Win.UltraWinGrid.HeaderUIElement;

                if (headerElement != null)
                {
                    var col = headerElement.Header.Column;
                    if (col != null)
                    {
                        // A click on the Performed header sets every row at once: if any row is
                        // performed, all are cleared, otherwise all are set. With 5 rows and 2
                        // performed, all 5 become false and the header shows an empty square.
                        if (col.Key == "PerformedDisplay" && !ReadOnly && LogIsEnabled)
                        {
                            this.ShowWaitCursor();

                            int performed = 0;

                            foreach (var row in DataGrid.Rows)
                            {
                                if (row.GBool("Performed"))
                                    performed++;
                            }

                            // Batch mode must be on before the cells change so that
                            // AfterCellUpdate adds each row to PerformedList; the list is then
                            // sent in one event.
                            PerformedAllMode = true;
                            if (PerformedList == null)
                                PerformedList = new List<IdAndBool>();
                            else
                                PerformedList.Clear();

                            if (performed > 0)
                            {
                                performed = 0;

                                foreach (UltraGridRow row in DataGrid.Rows)
                                    row.Cells["Performed"].Value = false;
                            }
                            else
                            {
                                performed = DataGrid.Rows.Count;

                                foreach (UltraGridRow row in DataGrid.Rows)
                                    row.Cells["Performed"].Value = true;
                            }

                            SetPerformedHeader(performed);
                            OnUpdatePerformed?.Invoke(this, new ZendeTor.BoolEventArgs(PerformedList));
                            ClearButtonVisible();

                            PerformedAllMode = false;

                            // Row icons are redrawn to match the new Performed values.
                            DataGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                            this.ShowDefaultCursor();
                            return;
                        }

                        // Sorting by hand: clicking the current first sort column reverses its
                        // direction, and clicking any other column sorts by that column alone,
                        // ascending. Clicking Sets twice gives ascending, then descending.
                        var band = DataGrid.DisplayLayout.Bands[0];
                        if (band.SortedColumns.Count > 0)
                        {
                            if (band.SortedColumns[0].Key == col.Key)
                            {
                                var sortIndicator = band.SortedColumns[0].SortIndicator;
                                band.SortedColumns.Clear();
                                band.SortedColumns.Add(col, sortIndicator == SortIndicator.Ascending);
                            }
                            else
                            {
                                band.SortedColumns.Clear();
                                band.SortedColumns.Add(col, false);
                            }
                        }
                        else
                        {
                            band.SortedColumns.Add(col, false);
                        }
                    }
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The element is looked up at the exact point, and the row is taken from its
                // context; clicks outside any row are ignored.
                element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (element == null)
                    return;

                var row = element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow)) as Infragistics.Win.UltraWinGrid.UltraGridRow;
                if (row == null)
                    return;

                ShowPopupMenu(row);
            }
        }

        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            HandlePopupMenuToolClick(e);

            // The menu is unhooked and disposed after each click; the next right-click builds a
            // new one.
            PopupMenu.ToolClick -= PopupMenu_ToolClick;
            PopupMenu.Dispose();
            PopupMenu = null;
        }

        private void HandlePopupMenuToolClick(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Read before the switch because home and move may replace it with the ID from
            // CheckExercise.
            int ExerciseID = (int)PopupMenu.GetValue("ExerciseID");

            switch (e.Tool.Key)
            {
                case "edit":
                    var saved = Methods.GetValueSaved("Exercise Description", "", PopupMenu.Description, 100, true);

                    // Nothing changes if the user cancels or leaves the text as it was.
                    if (!saved.Value)
                        break;

                    if (saved.Data == PopupMenu.Description)
                        break;

                    var rows = DataGrid.Rows.Where(x => x.GId() == PopupMenu.ID);

                    if (rows.Any())
                        rows.First().SetGridRowValue("Description", saved.Data);

                    break;
                case "delete":
                    if (TemplateMode)
                        DeleteExercise(ExerciseID);
                    else
                        DeleteExercise(PopupMenu.ID, PopupMenu.Description, (bool)PopupMenu.GetValue("Performed"), false);

                    break;
                case "home":
                    // Resolves a missing exercise ID first; if that returns 0, 0 is passed on as
                    // it is.
                    ExerciseID = CheckExercise(ExerciseID, PopupMenu.Description);
                    OnAddToHomeExercises?.Invoke(this, new IdAndDescEventArgs(ExerciseID, PopupMenu.Description));
                    break;
                case "move":
                    ExerciseID = CheckExercise(ExerciseID, PopupMenu.Description);
                    OnAddToHomeExercises?.Invoke(this, new IdAndDescEventArgs(ExerciseID, PopupMenu.Description));
                    // Move adds the exercise to the home list and then deletes it from the visit
                    // without a prompt.
                    OnDelete?.Invoke(this, new ZendeTor.IdEventArgs(PopupMenu.ID));
                    break;
            }
        }

        private int CheckExercise(int ID, string Description)
        {
            // Any positive ID is used as it is.
            if (ID > 0)
                return ID;

            // Names match without spaces or case, so "Wall Squat" matches "wallsquat". The first
            // match wins.
            var Exercises = Presenter.GetAvailableExerciseList(false).Where(x => x.Description.Replace(" ", "").ToLower() == Description.Replace(" ", "").ToLower());

            if (Exercises.Any())
                return Exercises.First().ID;

            // If the user declines, 0 is returned.
            if (Methods.GetYesNo($"'{Description}' does not exist in your Exercise Setup.  Would you like to add it now?", "Add Missing Exercise"))
                return Presenter.InsertExercise(Description);

            return 0;
        }

        //-------
        #endregion
        //-------

        //-------
        #region Buttons
        //-------

        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnAdd?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void GroupExButton_Click(object sender, EventArgs e)
        {
            // With no presenter, the label just switches between the two texts held here.
            if (Presenter == null)
            {
                GroupEx = !GroupEx;
                GroupExButton.Text = GroupEx ? "Group" : "One-on-one";
            }
            else
            {
                Presenter.ToggleGroupEx();
                GroupExButton.Text = Presenter.GetExerciseModalityDescription();
            }
        }

        private void MinutesEditor_Leave(object sender, EventArgs e)
        {
            // The time is sent once, when the editor loses focus, not on each spin.
            OnUpdateExTime?.Invoke(this, new ZendeTor.IntEventArgs(ExTime));
        }

        private void ExNotesButton_Click(object sender, EventArgs e)
        {
            string Notes = Presenter.EditNote(Presenter.ExNotes, 500, "TherapyLog", "DrExerciseNote", "Therapy Log Exercise Notes for Doctor", $"Enter notes regarding {Presenter.PatientName}'s treatment");
            // The event is raised only when the text differs from the stored note; the icon is
            // refreshed either way.
            if (Notes != Presenter.ExNotes)
                OnUpdateExNotes?.Invoke(this, new ZendeTor.TextEventArgs(Notes));

            SetExNotesImage();
        }

        private void GoalsEditor_OnSelected(object sender, ZendeTor.TextEventArgs e)
        {
            OnGoalSelected?.Invoke(this, e);
        }

        private void GoalsEditor_OnDeselected(object sender, ZendeTor.TextEventArgs e)
        {
            OnGoalDeselected?.Invoke(this, e);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnClearAll?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void NewProtocolButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            NewProtocol();
            this.ShowDefaultCursor();
        }

        private void AtHomeButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AtHome();
            this.ShowDefaultCursor();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            PrintExercises();
            this.ShowDefaultCursor();
        }

        private void OptionView_OnViewReport(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            DisplayAtHome();
            ClosePeekPopup();
            this.ShowDefaultCursor();
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Opens the exercise setup screen through the main presenter.
            TheUser.MainPresenter.LoadSetup("exer", 0);
            this.ShowDefaultCursor();
        }

        //-------
        #endregion
        //-------

        //-------
        #region Popup and Event Methods
        //-------

        public void ShowPeekPopup(Control ctrl)
        {
            // Any earlier popup is closed first, then a new popup is created around the given
            // control, replacing the one from the designer.
            ClosePeekPopup();
            PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup { Caption = null, Content = ctrl };
            PeekPopup.Show();
        }

        public void ClosePeekPopup()
        {
            // A popup that is showing is closed and disposed. One that is not showing has its
            // content disposed separately, if not already disposed, and then the popup itself.
            if (PeekPopup != null && PeekPopup.IsDisplayed)
            {
                PeekPopup.Close();
                PeekPopup.Dispose();
                PeekPopup = null;
            }
            else if (PeekPopup != null)
            {
                if (PeekPopup.Content != null && !PeekPopup.Content.IsDisposed)
                    PeekPopup.Content.Dispose();
                PeekPopup.Dispose();
                PeekPopup = null;
            }
        }

        #endregion

        //----
    }
}
