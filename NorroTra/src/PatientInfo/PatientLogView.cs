/*
 * Shows one patient's log of records of several types in a grid, filtered by the case picked in
 * the toolbar combo. Initialize must run first: it stores the data access object and patient ID,
 * fills the combo with an "ALL CASES" entry followed by the patient's cases, and does the first
 * load. LoadData is the single reload path; case changes, Refresh, un-delete, visit-date edits,
 * popup deletes and moves all end in it, optionally reactivating a row by type and record ID. Cell
 * buttons route to row selection, visit-date editing, un-delete or the OnEditItem event. System
 * users can select rows and move them to another case, which may belong to another patient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientLogView : UserControl, ZendeTor.ICtrlView
    {
        #region Properties

        /// <summary>
        /// The toolbar's "deleted" state button. Its Checked state controls whether deleted rows
        /// are shown, whether the Select column appears and whether Select All is enabled.
        /// </summary>
        public StateButtonTool DeletedEditor;
        /// <summary>
        /// Raised when the toolbar's "close" tool is clicked.
        /// </summary>
        public event EventHandler OnComplete;
        /// <summary>
        /// Raised by the edit button of a row that is not deleted, carrying that row's type,
        /// record, patient and case IDs.
        /// </summary>
        public event EventHandler<ZendeTor.PatientLogEventArgs> OnEditItem;
        public bool CanClose { get; set; }

        /// <summary>
        /// Used for the user login passed to DeletePortal when a case history is deleted from the
        /// popup menu.
        /// </summary>
        private ZendeTor.IUserInfo TheUser => Constants.TheUser;
        private ZendeTor.ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Set only by Initialize. Every load, un-delete, date edit and move goes through it, so
        /// none of them can work before Initialize runs.
        /// </summary>
        private ZendeTor.IEhrDataAccess Db { get; set; }
        /// <summary>
        /// The patient being viewed; every LoadData call queries the log for this ID.
        /// </summary>
        private int PatientID { get; set; }
        private int PatientCaseID { get; set; }
        /// <summary>
        /// Target patient and case chosen by SearchPatientCase for a move; the patient can differ
        /// from PatientID when the user picks another patient.
        /// </summary>
        private int SearchPatientID { get; set; }
        private int SearchPatientCaseID { get; set; }
        /// <summary>
        /// True from construction until the end of Initialize, so that setting CaseEditor.Value
        /// there does not start a second load through CaseEditor_ValueChanged.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Rebuilt on every qualifying right-click; its ID and Key carry the clicked row's record
        /// ID and type ID to PopupMenu_ToolClick.
        /// </summary>
        public PopupMenu PopupMenu;

        #endregion

        #region Constructor

        public PatientLogView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager();
            TbmMain.SetToolImage("close");
            TbmMain.SetToolImage("refresh");
            // The cast relies on the designer having created "deleted" as a StateButtonTool.
            DeletedEditor = (StateButtonTool)TbmMain.Tools["deleted"];
            // An empty square marks the unchecked state and a checked square the pressed state,
            // matching the icons used for the Select column.
            DeletedEditor.SharedProps.AppearancesSmall.Appearance.Image = Resources.square;
            DeletedEditor.SharedProps.AppearancesSmall.PressedAppearance.Image = Resources.check_square;
            Loading = true;
        }

        #endregion

        #region Initialize

        public void Initialize(ZendeTor.IEhrDataAccess db, int patientId)
        {
            Db = db;
            PatientID = patientId;

            // The combo list is built as the pseudo-entry first, then the patient's cases in the
            // order GetCaseList returns them.
            List<CydeVo.Model.CaseListItem> items = db.GetCaseList(PatientID, false, false, 0);
            List<CydeVo.Model.CaseListItem> source = new List<CydeVo.Model.CaseListItem>();
            // Only Display is set on this entry, so it shows as "ALL CASES" at the top of the
            // list.
            CydeVo.Model.CaseListItem item = new CydeVo.Model.CaseListItem { Display = "ALL CASES" };
            source.Add(item);
            source.AddRange(items);
            CaseEditor.DataSource = source;
            CaseEditor.ValueMember = "ID";
            CaseEditor.DisplayMember = "Display";
            // Loading is still true here, so the ValueChanged handler returns early and the
            // LoadData call below is the only load. The value 0 is then passed to GetPatientLog as
            // the case filter.
            CaseEditor.Value = 0;

            LoadData();

            // Selecting and moving rows is offered only when the data access reports a system
            // user.
            SelectAllButton.Visible = db.SystemUser;
            SelectNoneButton.Visible = db.SystemUser;
            MoveButton.Visible = db.SystemUser;
            Loading = false;
        }

        #endregion

        #region Public Methods

        public void CloseControl()
        {
        }

        #endregion

        #region Region Grid

        /// <summary>
        /// Clears the grid and refills it from GetPatientLog for PatientID and the combo's current
        /// case, newest EntryDate first. When TypeID and RecordID are both above zero, the matching
        /// visible row is activated afterwards. A failure while reading is logged, and the rows
        /// added before it stay in the grid.
        /// </summary>
        private void LoadData(int TypeID = 0, int RecordID = 0)
        {
            GridDataSource.Rows.Clear();

            try
            {
                foreach (CydeVo.Model.PatientLog item in Db.GetPatientLog(PatientID, Convert.ToInt32(CaseEditor.Value), "").OrderByDescending(x => x.EntryDate))
                {
                    // A record ID of 0 is stored as null, which the RecordID data column allows,
                    // so the Record ID cell shows blank instead of 0.
                    int? recordid = null;
                    if (item.RecordID != 0) recordid = item.RecordID;
                    // Values must stay in the same order as the data source columns set up in the
                    // designer, TypeID first and DocumentID last.
                    GridDataSource.Rows.Add(new object[]
                    {
                        item.TypeID,
                        item.RecordType,
                        recordid,
                        item.Case,
                        item.PatientID,
                        item.PatientCaseID,
                        item.AcctNo,
                        item.FirstName,
                        item.LastName,
                        item.Date,
                        item.EntryDate,
                        item.Description,
                        item.Complete,
                        item.Processed,
                        item.Deleted,
                        item.DateDeleted,
                        item.DocumentID
                    });
                }
            }
            catch (Exception e)
            {
                Methods.LogError("PatientLogView.LoadData", e);
            }

            // Each reload starts with every row unselected, and deleted rows are hidden unless
            // Show Deleted is checked.
            foreach (UltraGridRow row in LogGrid.Rows)
            {
                row.SetGridRowValue("Selected", false);
                if (row.GBool("Deleted") && !DeletedEditor.Checked) row.Hidden = true;
                // For example, LoadData(1, 57) activates the row with type 1 and record ID 57,
                // unless that row was just hidden as deleted.
                if (TypeID > 0 && RecordID > 0 && row.GTypeID() == TypeID && row.GRecordID() == RecordID && !row.Hidden) row.Activate();
            }

            // Commits the values written to the Selected cells above.
            LogGrid.UpdateData();
            // Because nothing is selected after a reload, Select None and Move start disabled;
            // Select All stays off while deleted rows are shown.
            SelectAllButton.Enabled = !DeletedEditor.Checked;
            SelectNoneButton.Enabled = false;
            MoveButton.Enabled = false;
        }

        /// <summary>
        /// Dispatches on the clicked cell's column key: Select toggles the row, Date opens the
        /// visit-date dialog, and edit either un-deletes or raises OnEditItem.
        /// </summary>
        private void HandleCellButtonClick(UltraGridCell cell)
        {
            UltraGridRow dRow = cell.Row;
            string key = cell.Column.Key;
            if (key == "Select")
            {
                ToggleRow(dRow);
                return;
            }
            if (key == "Date")
            {
                HandleDateClick();
                return;
            }
            // Cell buttons in any other column are ignored.
            if (key != "edit") return;
            if (dRow.GBool("Deleted"))
            {
                bool undelete = Methods.GetYesNo("Are you certain you want to un-delete this item (" + dRow.GString("RecordType") + ")?", "Un-delete Record");
                if (undelete)
                {
                    // page names the area passed to LogAction. It stays empty for a type not
                    // handled in the switch below, and no Undelete call is made for such a type.
                    string page = string.Empty;
                    switch ((PatientLogType)dRow.GTypeID())
                    {
                        case PatientLogType.Portal:
                        {
                            using (PortalBp bp = new PortalBp(Db.DbConnStr))
                            {
                                bp.Undelete(dRow.GInt("RecordID"));
                            }
                            page = "ehrPortal";
                            break;
                        }
                        case PatientLogType.Xray:
                        {
                            using (XrayBp bp = new XrayBp(Db.DbConnStr))
                            {
                                bp.Undelete(dRow.GInt("RecordID"));
                            }
                            page = "ehrXray";
                            break;
                        }
                        case PatientLogType.Tp:
                        {
                            using (TpBp bp = new TpBp(Db.DbConnStr))
                            {
                                bp.Undelete(dRow.GInt("RecordID"));
                            }
                            page = "ehrTp";
                            break;
                        }
                        case PatientLogType.Visit:
                        {
                            using (VisitBp bp = new VisitBp(Db.DbConnStr))
                            {
                                bp.Undelete(dRow.GInt("RecordID"));
                            }
                            page = "ehrVisit";
                            break;
                        }
                        case PatientLogType.Document:
                        {
                            using (DocumentBp bp = new DocumentBp(Db.DbConnStr))
                            {
                                bp.Undelete(dRow.GInt("RecordID"));
                            }
                            page = "ehrDocument";
                            break;
                        }
                    }
                    // The log text has the form "<type> was un-deleted", with " from <date>"
                    // inserted after the type when the Date cell has text.
                    string logText = dRow.GString("RecordType");
                    if (cell.Row.GString("Date").Length > 0) logText = logText + " from " + cell.Row.GString("Date");
                    logText = logText + " was un-deleted";
                    Db.LogAction(PatientID, dRow.GPatientCaseID(), "Un-Delete", logText, page, dRow.GInt("RecordID").ToString(), 0);
                    // Reloads the grid and reactivates the restored row, which is now visible
                    // again.
                    LoadData(dRow.GTypeID(), dRow.GInt("RecordID"));
                }
            }
            else
            {
                OnEditItem?.Invoke(this, new ZendeTor.PatientLogEventArgs(dRow.GTypeID(), dRow.GInt("RecordID"), dRow.GPatientID(), dRow.GPatientCaseID()));
            }
        }

        /// <summary>
        /// Works on LogGrid.ActiveRow rather than the clicked cell's row. It acts only on
        /// unprocessed type 1 rows, the same rows that InitializeRow gives a Date button.
        /// </summary>
        private void HandleDateClick()
        {
            UltraGridRow activeRow = LogGrid.ActiveRow;
            if (activeRow.GTypeID() == 1 && !activeRow.GBool("Processed"))
            {
                DateTime? startDate;
                DateTime date = activeRow.GDate();
                // A Date before the year 2000 is treated as unset, so the dialog opens on the
                // entry date with its time removed.
                if (date.Year < 2000)
                {
                    date = activeRow.GEntryDate();
                    startDate = date.Date;
                }
                else
                {
                    startDate = activeRow.GDate();
                }
                // The latest date offered is 45 days after the entry date: a row entered on day D
                // allows visit dates up to D+45.
                DateResult result = Methods.GetDate("Select Visit Date", "Please select a Visit Date for this Case History", startDate, activeRow.GEntryDate().Date.AddDays(45.0), null);
                if (!result.Success) return;
                try
                {
                    using (PortalBp bp = new PortalBp(Db.DbConnStr))
                    {
                        foreach (CydeVo.Model.Portal portal in bp.GetPortalList(activeRow.GPatientCaseID()))
                        {
                            // Any other non-deleted case history in the same case with exactly the
                            // chosen visit date is deleted after the user confirms. Declining at
                            // any prompt cancels the whole change, though deletions already
                            // confirmed stay done.
                            if (portal.VisitDate.HasValue && portal.VisitDate.Value == result.Date.Value && !portal.Deleted && portal.ID != activeRow.GInt("RecordID"))
                            {
                                if (!Methods.GetYesNo(
                                    $"A case history already exists on {result.Date.Value.NiceDate()}.  Do you want to delete it and proceed?",
                                    "Delete Case History?")) return;
                                bp.DeletePortal(portal.ID, Db.UserData.UserLogin);
                            }
                        }
                        // Runs only after every conflicting case history has been handled.
                        bp.UpdatePortalVisitDate(activeRow.GInt("RecordID"), result.Date.Value, activeRow.GPatientCaseID());
                    }
                    LoadData(activeRow.GTypeID(), activeRow.GInt("RecordID"));
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "PatientLogView.UpdatePortalVisitDate");
                }
            }
        }

        /// <summary>
        /// Switches between two modes. With Show Deleted on, deleted rows are visible and nothing
        /// can be selected. With it off, deleted rows are hidden and selection is enabled again.
        /// </summary>
        private void DeletedChecked()
        {
            this.ShowWaitCursor();
            UltraGridBand band = LogGrid.DisplayLayout.Bands[0];
            if (DeletedEditor.Checked)
            {
                // Hiding the Select column and disabling the buttons keeps deleted rows out of any
                // move.
                band.HideGridCol("Select");
                band.ShowGridCols("Deleted", "DateDeleted");
                band.Columns["DateDeleted"].FormatDateTimeColumn("Date Deleted");
                foreach (UltraGridRow row in LogGrid.Rows)
                {
                    row.Hidden = false;
                }
                SelectAllButton.Enabled = false;
                SelectNoneButton.Enabled = false;
                MoveButton.Enabled = false;
            }
            else
            {
                // Hidden rows keep their Selected value, and HandleSelected also counts them
                // because it does not check Hidden.
                band.ShowGridCols("Select");
                band.HideGridCol("Deleted", "DateDeleted");
                foreach (UltraGridRow row in LogGrid.Rows)
                {
                    if (row.GBool("Deleted")) row.Hidden = true;
                }
                SelectAllButton.Enabled = true;
                HandleSelected();
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Flips the hidden Selected value and the button icon together, then recounts so Select
        /// None and Move reflect the new total.
        /// </summary>
        private void ToggleRow(UltraGridRow dRow)
        {
            if (dRow.GSelected())
            {
                dRow.SetGridRowValue("Selected", false);
                dRow.SetCellButtonImage("Select", Resources.square);
            }
            else
            {
                dRow.SetGridRowValue("Selected", true);
                dRow.SetCellButtonImage("Select", Resources.check_square);
            }
            HandleSelected(-1);
        }

        /// <summary>
        /// A value of -1 means count the selected non-group rows; callers that already know the
        /// count pass it in to skip the loop.
        /// </summary>
        private void HandleSelected(int selected_count = -1)
        {
            if (selected_count == -1)
            {
                selected_count = 0;
                foreach (UltraGridRow row in LogGrid.Rows)
                {
                    if (!row.IsGroupByRow && row.GSelected()) selected_count++;
                }
            }
            SelectNoneButton.Enabled = selected_count > 0;
            MoveButton.Enabled = selected_count > 0;
        }

        /// <summary>
        /// Asks for a target case and stores it in SearchPatientID and SearchPatientCaseID. Picking
        /// another patient goes through a patient search, picking a new case creates one for the
        /// current patient, and otherwise the chosen case is used. The result is true only when a
        /// case ID above zero was obtained.
        /// </summary>
        private bool SearchPatientCase()
        {
            SelectPatientCaseIdResult result = SearchHelpers.SelectPatientCaseID(Db.GetCaseList(PatientID, false, true, 0), true, false, true);
            if (result.OtherPatient)
            {
                SearchPatientResult patientResult = SearchHelpers.SearchPatient();
                SearchPatientID = patientResult.PatientID;
                SearchPatientCaseID = patientResult.PatientCaseID;
                return patientResult.PatientCaseID > 0;
            }
            if (result.NewCase)
                SearchPatientCaseID = SearchHelpers.NewPatientCase(PatientID);
            else
                SearchPatientCaseID = result.SelectedID;
            // The owning patient is looked up from the chosen case ID.
            SearchPatientID = Db.GetPatientID(SearchPatientCaseID, 0);
            return SearchPatientCaseID > 0;
        }

        /// <summary>
        /// Moves the selected rows to a chosen case. It returns early when nothing is selected, the
        /// user cancels the search, or the target case is missing from the target patient's case
        /// list.
        /// </summary>
        private void MoveRecords()
        {
            int recordCount = 0;
            foreach (UltraGridRow row in LogGrid.Rows)
            {
                if (!row.IsGroupByRow && row.GSelected()) recordCount++;
            }
            if (recordCount == 0) return;

            if (!SearchPatientCase()) return;

            string caseName = "";
            int selected_id = 0;
            // Confirms the target case appears in the target patient's case list and takes its
            // display name for the prompt.
            foreach (CydeVo.Model.CaseListItem item in Db.GetCaseList(SearchPatientID, false, false, 0))
            {
                if (item.ID == SearchPatientCaseID)
                {
                    selected_id = item.ID;
                    caseName = item.Display;
                    break;
                }
            }
            if (selected_id == 0) return;

            // Rows already in the target case are left out of the count. With 5 rows selected and
            // 2 already there, the prompt asks to move 3 EHR records.
            recordCount = 0;
            foreach (UltraGridRow row in LogGrid.Rows)
            {
                if (!row.IsGroupByRow && row.GSelected() && row.GPatientCaseID() != selected_id) recordCount++;
            }
            if (SearchPatientID != PatientID)
            {
                string prompt = "Are you certain you would like to move " + recordCount + " EHR record" + ((recordCount == 1) ? "" : "s") + " to case \"" + caseName + "\"?";
                if (!Methods.GetYesNo(prompt, "Move Records")) return;
            }
            else
            {
                string prompt = "Are you certain you would like to move " + recordCount + " EHR record" + ((recordCount == 1) ? "" : "s") + " to case \"" + caseName + "\"?";
                if (!Methods.GetYesNo(prompt, "Move Records")) return;
            }

            // Record IDs are bucketed by type. Document rows go into patientLogItems, and rows of
            // any other type are not moved.
            List<int> portalItems = new List<int>();
            List<int> patientLogItems = new List<int>();
            List<int> xrayItems = new List<int>();
            List<int> tpItems = new List<int>();
            List<int> visitItems = new List<int>();

            foreach (UltraGridRow row in LogGrid.Rows)
            {
                if (!row.IsGroupByRow && row.GSelected() && row.GPatientCaseID() != selected_id)
                {
                    switch (((PatientLogType)row.GTypeID()))
                    {
                        case PatientLogType.Portal: portalItems.Add(row.GRecordID()); break;
                        case PatientLogType.Xray: xrayItems.Add(row.GRecordID()); break;
                        case PatientLogType.Tp: tpItems.Add(row.GRecordID()); break;
                        case PatientLogType.Visit: visitItems.Add(row.GRecordID()); break;
                        case PatientLogType.Document: patientLogItems.Add(row.GRecordID()); break;
                    }
                }
            }

            try
            {
                using (PatientBp bp = new PatientBp(Db.DbConnStr))
                {
                    // All five lists go to the target case in one call. A failure is shown to the
                    // user, and the grid is reloaded either way.
                    bp.ChangePatientCase(selected_id, portalItems, patientLogItems, xrayItems, tpItems, visitItems);
                }
            }
            catch (Exception e) { Methods.DisplayEx("PatientLogView.MoveRecords", e.Message, false); }
            // The reload also clears the selection and disables Select None and Move.
            LoadData();
        }

        /// <summary>
        /// Opens the delete menu only for type 1 rows that are not complete. The previous menu is
        /// unhooked and disposed first, so its handler is never attached twice.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            if (dRow == null) return;
            if (dRow.GTypeID() != 1) return;
            if (dRow.GBool("Complete")) return;

            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= PopupMenu_ToolClick;
                PopupMenu.Dispose();
                PopupMenu = null;
            }
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("Functions", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.AddButton("delete", "Delete Case History");

            PopupMenu.ID = dRow.GInt("RecordID");
            // The type ID is stored as a string, which is why PopupMenu_ToolClick compares Key
            // with "1".
            PopupMenu.Key = dRow.GTypeID().ToString();
            PopupMenu.ShowMenu(LogGrid);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Shows only the Display, Active and Default columns of the case list in the drop-down,
        /// with Display headed "Description".
        /// </summary>
        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols("Display", "Active", "Default");
            band.SetColHeader("Display", "Description");
            ((UltraCombo)sender).SizeCombo(true);
        }

        /// <summary>
        /// Reloads the grid for the newly chosen case, except during Initialize, where the Loading
        /// flag suppresses it.
        /// </summary>
        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Adds the unbound edit, Select and Selected columns only if they are missing, so they are
        /// not added twice when the layout is initialized again. Select is moved to position 0
        /// after edit, so it comes first.
        /// </summary>
        private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols("RecordType", "RecordID", "Case", "Date", "Description", "Complete");

            if (!band.Columns.Exists("edit"))
            {
                band.Columns.Add("edit");
                band.SetVisiblePosition("edit", 0);
            }

            if (!band.Columns.Exists("Select"))
            {
                band.Columns.Add("Select");
                band.SetVisiblePosition("Select", 0);
            }

            // Holds each row's selection state; GSelected and SetGridRowValue("Selected", ...)
            // read and write it.
            if (!band.Columns.Exists("Selected"))
            {
                band.Columns.Add("Selected");
                band.HideGridCol("Selected");
            }

            band.SetColHeader("RecordType", "Type");
            band.SetColHeader("RecordID", "Record ID");

            band.Columns["EntryDate"].FormatDateTimeColumn("Entered");

            // If the layout is built while Show Deleted is on, the deleted columns show from the
            // start.
            if (DeletedEditor.Checked)
            {
                band.ShowGridCols("Deleted", "DateDeleted");
                band.Columns["DateDeleted"].FormatDateTimeColumn("Date Deleted");
            }

            ((UltraGrid)sender).SizeUltraGrid(true);

            // Date cells are made editable so their buttons can be clicked; InitializeRow sets the
            // style of each row.
            band.SetCellActivation(Activation.AllowEdit, "Date");
            if (!DeletedEditor.Checked)
                band.FormatFuncCol("Select", Resources.square, HAlign.Center);
            band.FormatFuncCol("edit", null, HAlign.Center); // enable the Cell Button
        }

        /// <summary>
        /// The edit button is active only for type 1 and type 4 rows. A deleted row of any type
        /// gets the un-delete image, tooltip and an active button instead.
        /// </summary>
        private void LogGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if ((e.Row.GTypeID() == 4) || (e.Row.GTypeID() == 1))
            {
                e.Row.SetCellActivation(Activation.AllowEdit, "edit");
                e.Row.SetCellButtonImage("edit", Methods.GetAppImage(ZendeTor.Images.Fa.Pencil));
            }
            else
                e.Row.SetCellActivation(Activation.NoEdit, "edit");

            // Only unprocessed type 1 rows get a Date button, matching the check at the start of
            // HandleDateClick.
            if ((e.Row.GTypeID() == 1) && (!e.Row.GBool("Processed")))
            {
                e.Row.Cells["Date"].Style = ColumnStyle.Button;
                e.Row.SetCellTooltip("Date", "Edit Visit Date");
            }
            else
            {
                e.Row.Cells["Date"].Style = ColumnStyle.Edit;
                e.Row.SetCellActivation(Activation.AllowEdit, "Date");
                e.Row.SetCellTooltip("Date", "");
            }

            if (e.Row.GBool("Deleted"))
            {
                e.Row.SetCellButtonImage("edit", Methods.GetAppImage("undelete"));
                e.Row.SetCellTooltip("edit", "Un-delete");
                e.Row.SetCellActivation(Activation.AllowEdit, "edit");
            }
        }

        /// <summary>
        /// The wait cursor covers dialogs and reloads started by any cell button.
        /// </summary>
        private void LogGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The row under the mouse is found by hit-testing the right-click point, so it need not be
        /// the active row.
        /// </summary>
        private void LogGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            UIElement element = LogGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;

            UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null) return;

            LoadMenu(row);
        }

        /// <summary>
        /// All toolbar actions run under the wait cursor.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "close": OnComplete?.Invoke(this, EventArgs.Empty); break;
                case "deleted": DeletedChecked(); break;
                case "refresh": LoadData(); break;
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Selects every visible, non-group row with a case ID above zero, so rows without a case
        /// cannot be selected this way. The count is passed on so HandleSelected skips its own
        /// loop.
        /// </summary>
        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            int selectedCount = 0;
            foreach (UltraGridRow row in LogGrid.Rows)
            {
                if (!row.IsGroupByRow && !row.Hidden && row.GPatientCaseID() > 0)
                {
                    selectedCount++;
                    row.SetGridRowValue("Selected", true);
                    row.SetCellButtonImage("Select", Resources.check_square);
                }
            }
            LogGrid.UpdateData();
            HandleSelected(selectedCount);
        }

        /// <summary>
        /// Clears selection on all non-group rows with a case ID above zero, hidden rows included.
        /// </summary>
        private void SelectNoneButton_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in LogGrid.Rows)
            {
                if (!row.IsGroupByRow && row.GPatientCaseID() > 0)
                {
                    row.SetGridRowValue("Selected", false);
                    row.SetCellButtonImage("Select", Resources.square);
                }
            }
            LogGrid.UpdateData();
            HandleSelected(0);
        }

        private void MoveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            MoveRecords();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Deletes the case history the menu was opened on. With Show Deleted on, the reload
        /// reactivates the same row. Otherwise it reactivates the row that followed it. If the row
        /// was last, no reload runs, and an error while finding it is swallowed.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "delete")
            {
                if (PopupMenu.ID == 0) return;
                if (PopupMenu.Key == "1")
                {
                    if (Methods.GetYesNo("Are you certain you want to delete this Case History?", "Delete Case History"))
                    {
                        using (PortalBp bp = new PortalBp(Db.DbConnStr))
                        {
                            if (bp.DeletePortal(PopupMenu.ID, TheUser.UserLogin))
                            {
                                if (DeletedEditor.Checked)
                                {
                                    LoadData(1, PopupMenu.ID);
                                }
                                else
                                {
                                    try
                                    {
                                        UltraGridRow datarow = LogGrid.Rows.Where(x => ((x.GTypeID() == 1) && (x.GRecordID() == PopupMenu.ID))).FirstOrDefault();
                                        if (LogGrid.Rows.Count > (datarow.Index + 1)) LoadData(LogGrid.Rows[datarow.Index + 1].GTypeID(), LogGrid.Rows[datarow.Index + 1].GRecordID());
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        #endregion

        /// <summary>
        /// The popup menu is unhooked and disposed along with components, but only when disposing
        /// and components is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
