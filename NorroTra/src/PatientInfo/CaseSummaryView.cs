/*
 * Shows one patient's cases in a grid and lets the user add a case, make a case the default from a
 * right-click menu, move a case's visit data to another case or another patient, or copy its
 * complaints and diagnoses to another case. Initialize must run first because it supplies the data
 * access object and patient id that every other method reads. LoadData rebuilds the grid from the
 * database and is called after each change, so the grid always shows the stored state rather than
 * local edits. The PopupMenu and PatientCaseID members carry a chosen case id from one step of a
 * user action to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.PatientInfo
{
    public partial class CaseSummaryView : UserControl, ICtrlView
    {
        #region PublicProps
        /// <summary>
        /// Raised only by the "close" toolbar tool; the hosting code decides what closing means.
        /// </summary>
        public event EventHandler OnComplete;
        public bool CanClose { get; set; }
        /// <summary>
        /// Holds the most recent right-click menu; its ID carries the clicked row's case id until
        /// HandlePopupMenuToolClick runs, and the designer's Dispose also releases it.
        /// </summary>
        PopupMenu PopupMenu;
        #endregion

        #region PrivateProps
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Null until Initialize runs, so LoadData and every button handler depend on Initialize
        /// having been called.
        /// </summary>
        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// Destination case chosen in SearchPatient and read by MovePatientButton_Click; zero means
        /// no case was chosen.
        /// </summary>
        private int PatientCaseID { get; set; } = 0;
        #endregion

        #region Constructor/Dispose
        /// <summary>
        /// The image keys "close" and "refresh" must match the tool keys defined in
        /// InitializeComponent, or the tools get no image.
        /// </summary>
        public CaseSummaryView()
        {
            InitializeComponent();

            Extensions.FormatToolbarManager(TbmMain);
            Extensions.SetToolImage(TbmMain, "close");
            Extensions.SetToolImage(TbmMain, "refresh");
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Loads the grid before setting button visibility, so a failure in LoadData leaves the
        /// role-based visibility unset.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId)
        {
            Db = db;
            PatientID = patientId;

            LoadData();

            // The three data-moving buttons are shown only to system users, admins and registrars;
            // AddButton is left as the designer set it.
            MoveCaseButton.Visible = TheUser.SysUser || TheUser.UserRole == UserRole.Admin || TheUser.UserRole == UserRole.Registrar;
            ProbDiagButton.Visible = TheUser.SysUser || TheUser.UserRole == UserRole.Admin || TheUser.UserRole == UserRole.Registrar;
            MovePatientButton.Visible = TheUser.SysUser || TheUser.UserRole == UserRole.Admin || TheUser.UserRole == UserRole.Registrar;
        }

        public void CloseControl()
        {
        }
        #endregion

        #region UtilityMethods
        /// <summary>
        /// Adds two empty columns that ListGrid_InitializeRow fills with check-box images. A
        /// positive id reactivates that case after the reload, e.g. LoadData(42) after inserting
        /// case 42 makes that row active; if no row has that id, no row is activated.
        /// </summary>
        private void LoadData(int id = 0)
        {
            DataTable dt = Methods.ObjListToDt(Db.GetCaseList(PatientID, false, false, 0));
            dt.Columns.Add("ActiveDisplay");
            dt.Columns.Add("DefaultDisplay");
            ListGrid.SetGridDt(dt);

            // Moving data needs a destination case other than the source, so a single case cannot
            // be moved; e.g. with one row Count is 1 and the button is disabled.
            MoveCaseButton.Enabled = ListGrid.Rows.Count > 1;

            if (id > 0)
            {
                var rows = ListGrid.Rows.Where(x => x.GId() == id);
                if (rows.Any())
                {
                    rows.First().Activate();
                }
            }
        }

        private void LoadPopupMenu(UltraGridRow dRow)
        {
            // The menu's only item is "Make Default", so a row that is already the default gets no
            // menu at all.
            if (dRow.GDefault()) return;

            try
            {
                // The previous menu is disposed before a new one is built, so at most one menu
                // stays subscribed to PopupMenu_ToolClick.
                if (PopupMenu != null)
                {
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("Case Options", Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
                // The id is stored on the menu because the grid's active row may differ from the
                // row that was right-clicked.
                PopupMenu.ID = dRow.GId();
                PopupMenu.AddButton("default", "Make Default", Properties.Resources.check_square);

                PopupMenu.ShowMenu(ListGrid);
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.LoadPopupMenu", ex.Message);
            }
        }

        /// <summary>
        /// Keys match the tool keys set in InitializeComponent; any other key does nothing.
        /// </summary>
        private void HandleMainToolClick(string key)
        {
            // Toolbar Buttons
            if (key == "close")
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
                return;
            }

            if (key == "refresh")
            {
                LoadData();
                return;
            }
        }

        /// <summary>
        /// The in-memory patient held by the location is updated only when the database update
        /// reports success, but the grid is reloaded in either case.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            if (key == "default")
            {
                using (PatientBp dBp = new PatientBp(TheUser.ConnectionString))
                {
                    if (dBp.UpdatePatientCaseDefault(PopupMenu.ID, TheUser.UserLogin))
                    {
                        if (MyLoc.CheckPatient(PatientID))
                            MyLoc.GetMyPatient(PatientID).SetDefaultCase(PopupMenu.ID);
                    }
                }

                LoadData();
                return;
            }
        }

        /// <summary>
        /// destPatientID lets one method serve both moves: MoveCaseButton_Click passes the current
        /// patient, MovePatientButton_Click passes the destination case's patient. Errors are
        /// logged, not shown, and the grid reloads whether or not the move succeeded.
        /// </summary>
        private void MoveData(int sourceID, int destID, int destPatientID)
        {
            try
            {
                using (VisitBp dBp = new VisitBp(Db.DbConnStr))
                {
                    dBp.MoveVisitData(sourceID, destID, destPatientID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("CaseSummaryView.Move", ex);
            }

            LoadData();
        }

        /// <summary>
        /// Returns true only when both a patient and one of that patient's cases were chosen;
        /// resetting PatientCaseID first keeps a cancelled search from leaving an earlier choice
        /// behind.
        /// </summary>
        private bool SearchPatient()
        {
            PatientCaseID = 0;

            using (SearchPresenter pss = new SearchPresenter("Select Patient", "Select the patient you would like to move the records to"))
            {
                pss.Start();

                if (pss.SelectedRow == null) return false;

                int patientId = pss.SelectedRow.RPatientID();

                PatientCaseID = SearchHelpers.SelectPatientCase(patientId);
            }

            return PatientCaseID > 0;
        }
        #endregion

        #region Control Events

        /// <summary>
        /// All columns are hidden first, so only the names listed in ShowGridCols appear; the raw
        /// Active and Default columns are not listed and stay hidden, with their image columns
        /// shown in their place.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols("ID", "CaseType", "FinCat", "Description", "EntryDate", "ActiveDisplay","DefaultDisplay", "Complaints", "Diagnoses", "Portal", "Kiosk", "Xray", "Exam", "TP", "Visit", "Document","ChargeTotal","YtdTotal");
            band.SetColHeader("CaseType", "Case Type");
            band.SetColHeader("FinCat", "Fin. Class");
            band.SetColHeader("ID", "ID #");
            band.FormatDateColumn("EntryDate", "Entered", ColumnStyle.Date, false, true);
            band.FormatIntColumn("Document", "Documents", ColumnStyle.Integer, false, HAlign.Right);
            band.FormatCurrencyColumn("ChargeTotal", "Total Charges", ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("YtdTotal", "YTD Charges", ColumnStyle.Currency, true, HAlign.Right);

            // Places the image column just after its source column, e.g. if Active sits at visible
            // position 5, ActiveDisplay moves to 6.
            band.SetVisiblePosition("ActiveDisplay", band.GetVisiblePosition("Active") + 1);
            band.SetVisiblePosition("DefaultDisplay", band.GetVisiblePosition("Default") + 1);
            band.SetColHeader("ActiveDisplay", "Active");
            band.SetColHeader("DefaultDisplay", "Default");
            band.Columns["ActiveDisplay"].CellAppearance.ImageHAlign = HAlign.Center;
            band.Columns["DefaultDisplay"].CellAppearance.ImageHAlign = HAlign.Center;

            ((UltraGrid)sender).SizeUltraGrid(true, true, true, true, false, false, true);
        }

        /// <summary>
        /// Runs for each row as it is bound, turning the row's active and default flags into
        /// checked or empty square images.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellImage("ActiveDisplay", e.Row.GActive() ? Properties.Resources.check_square : Properties.Resources.square);
            e.Row.SetCellImage("DefaultDisplay", e.Row.GDefault() ? Properties.Resources.check_square : Properties.Resources.square);
        }

        /// <summary>
        /// Only right clicks open the menu, and only when the element under the pointer belongs to
        /// a grid row; any other spot gives no row context and no menu.
        /// </summary>
        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            try
            {
                UIElement element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

                if (element != null)
                {
                    object item = element.GetContext(typeof(UltraGridRow));

                    if (item != null)
                    {
                        LoadPopupMenu((UltraGridRow)item);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx("CaseSummaryView.ListGrid_MouseUp", ex.Message);
            }
        }

        /// <summary>
        /// The wait cursor brackets the handler so long reloads show as busy.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleMainToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Steps in order: pick a case type, insert the case, find the current default case (or the
        /// first row), offer to make the new case default, offer to import complaints and diagnoses
        /// from that earlier case, log the insert, refresh the location's patient, then reload with
        /// the new case active.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            string searchTitle = "Select Case Type";
            DataTable items = Methods.ObjListToDt(Db.GetCaseTypeList());
            string tooltip = "Please select a case type";
            List<Cf> returnItems = new List<Cf>();
            returnItems.Add(new Cf("Display", "Case Type"));
            int id;
            using (SearchPresenter pss = new SearchPresenter(searchTitle, items, tooltip, null, returnItems))
            {
                pss.Start();
                // An id of 0 means the picker was closed without a choice; the cursor is restored
                // here because the return skips the restore at the end.
                if (pss.SelectedID == 0)
                {
                    this.ShowDefaultCursor();
                    return;
                }

                id = pss.SelectedID;
            }

            try
            {
                CaseType caseType;
                using (SettingsBp dBp = new SettingsBp(Db.DbConnStr))
                {
                    caseType = dBp.GetCaseType(id);
                }

                using (PatientBp dBp = new PatientBp(Db.DbConnStr))
                {
                    if (caseType != null)
                    {
                        int newCaseId = dBp.InsertPatientCaseWithCaseType(PatientID, caseType);
                        // A non-positive id skips every prompt, yet LoadData(newCaseId) below
                        // still reloads the grid and simply activates no row.
                        if (newCaseId > 0)
                        {
                            int existingDefaultCaseId = 0;
                            PatientCase previousCase;
                            // The grid still holds the rows from before the insert, so this finds
                            // the earlier default; when several rows are flagged, the last one
                            // wins.
                            foreach (UltraGridRow row in ListGrid.Rows)
                            {
                                if (row.GDefault())
                                {
                                    existingDefaultCaseId = row.GId();
                                    row.GString("Display");
                                }
                            }

                            // If no default, use the first case
                            if (existingDefaultCaseId == 0 && ListGrid.Rows.Count > 0)
                            {
                                existingDefaultCaseId = ListGrid.Rows[0].GId();
                                ListGrid.Rows[0].GString("Display");
                            }
                            
                            if (Methods.GetYesNo($"Would you like to make this the default case?", "Add Case"))
                            {
                                dBp.UpdatePatientCaseDefault(newCaseId, Db.Username);
                            }

                            // The import is offered only when an earlier case exists; after
                            // copying, the new case records that case's id in RefPatientCaseID.
                            if (existingDefaultCaseId > 0 && Methods.GetYesNo($"Would you like to import complaints and diagnoses from the previous case?", "Add Case"))
                            {
                                Db.CopyCase(existingDefaultCaseId, newCaseId);
                                Db.UpdatePatientCaseRec(newCaseId, "RefPatientCaseID", existingDefaultCaseId.ToString());
                            }

                            // Rereads the newly inserted case so the log text uses its stored
                            // description.
                            previousCase = dBp.GetPatientCase(newCaseId);
                            Db.LogAction(PatientID, newCaseId, "Insert", $"{previousCase.CaseDesc} case created", "paaPatientCase", newCaseId.ToString());
                            // As with a default set from the menu, the patient held in the location takes the new case.
                            if (MyLoc.CheckPatient(PatientID))
                                MyLoc.GetMyPatient(PatientID).LoadCases();
                        }

                        LoadData(newCaseId);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CaseSummaryView.AddCase", ex.Message);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Does nothing without an active row. The active row's case is removed from the choices so
        /// it cannot be picked as its own destination.
        /// </summary>
        private void MoveCaseButton_Click(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;

            this.ShowWaitCursor();

            var list = Db.GetCaseList(PatientID);

            List<CaseListItem> items = new List<CaseListItem>();
            foreach (CaseListItem i in list)
            {
                if (i.ID != ListGrid.ActiveRow.GId())
                {
                    items.Add(i);
                }
            }

            using (SearchPresenter pss = new SearchPresenter("Select Patient Case", Methods.ObjListToDt(items), "Select the destination case", null,
                    new List<Cf>()
                    {
                        new Cf("ID", ColType.Int),
                        new Cf("Display", "Description"),
                        new Cf("Active", ColType.Bool),
                        new Cf("Default", ColType.Bool),
                        new Cf("Complaints", ColType.Int),
                        new Cf("Diagnoses", ColType.Int)
                    },
                    true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 800))
            {
                pss.Start();
                if (pss.SelectedID == 0)
                {
                    this.ShowDefaultCursor();
                    return;
                }

                int sourceId = ListGrid.ActiveRow.GId();
                int destId = pss.SelectedID;

                string sourceCase = ListGrid.ActiveRow.GString("Display");
                string destCase = pss.SelectedRow.RDisplay();

                // Declining leaves both cases untouched and the grid is not reloaded.
                if (Methods.GetYesNo($"Are you certain you would like to move all data from {sourceCase} to {destCase}?", "Move Case Data"))
                {
                    MoveData(sourceId, destId, PatientID);
                }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Works like MoveCaseButton_Click, but copies through Db.CopyCase, so the source case
        /// keeps its complaints and diagnoses; the grid reloads only after a confirmed copy.
        /// </summary>
        private void ProbDiagButton_Click(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;

            this.ShowWaitCursor();

            var list = Db.GetCaseList(PatientID);
            List<CaseListItem> items = new List<CaseListItem>();
            foreach (var i in list)
            {
                if (i.ID != ListGrid.ActiveRow.GId())
                {
                    items.Add(i);
                }
            }
            using (SearchPresenter pss = new SearchPresenter("Select Patient Case", Methods.ObjListToDt(items), "Select the destination case", null,
                        new List<Cf>() {
                            new Cf("ID"),
                            new Cf("CaseType", "Case Type"),
                            new Cf("FinCat", "Fin. Class"),
                            new Cf("Description"),
                            new Cf("Active"),
                            new Cf("Default"),
                            new Cf("Complaints"),
                            new Cf("Diagnoses")
                        },
                        true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 850))
            {
                pss.Start();
                if (pss.SelectedID == 0)
                {
                    this.ShowDefaultCursor();
                    return;
                }

                int sourceId = ListGrid.ActiveRow.GId();
                int destId = pss.SelectedID;

                string sourceCase = ListGrid.ActiveRow.GString("Display");
                string destCase = pss.SelectedRow.RString("Display");

                if (Methods.GetYesNo($"Are you certain you would like to copy complaints and diagnoses from {sourceCase} to {destCase}?", "Copy Case Data"))
                {
                    Db.CopyCase(sourceId, destId);
                    LoadData();
                }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Moves the active case's data to a case of a patient chosen through SearchPatient; the
        /// destination patient id is looked up from the chosen case before MoveData runs.
        /// </summary>
        private void MovePatientButton_Click(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;

            this.ShowWaitCursor();

            if (SearchPatient())
            {
                int sourceId = ListGrid.ActiveRow.GId();
                int destId = PatientCaseID;

                // Both ids are case ids, so this branch is taken only when the chosen destination
                // is the very case being moved.
                if (sourceId == destId)
                {
                    Methods.DisplayMsg("You have selected the current patient record.");
                }
                else
                {
                    var sourceCase = $"{Db.PatientName(PatientID)} - {ListGrid.ActiveRow.GString("Display")}";
                    var destCase = $"{Db.GetPatientName(destId)} - {Db.GetCaseName(PatientCaseID)}";

                    if (Methods.GetYesNo($"Are you certain you would like to move all data from {sourceCase} to {destCase}?", "Move Patient Data"))
                    {
                        MoveData(sourceId, destId, Db.GetPatientID(destId));
                    }
                }
            }

            this.ShowDefaultCursor();
        }
        #endregion
    }
}
