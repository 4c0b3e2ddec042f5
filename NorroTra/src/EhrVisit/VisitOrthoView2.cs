/*
 * Shows one visit's orthopedic tests in two Infragistics grids, one for tests with a single
 * finding and one for tests judged per side, and keeps the stored records in step with them.
 * Initialize must come first; LoadData then rebuilds both DataTables from the visit's ortho list
 * and rebinds the grids. A button cell opens a description, a notes editor or a finding picker,
 * and a chosen finding is written to the row, turned into an ExamOrtho and inserted or updated
 * through the visit data. Each save raises OnUpdate and may start a background recalculation, and
 * Add, All Normal and Clear All follow the same path.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Visit screen for orthopedic tests, split into a both-sides grid and a left/right grid. Each
    /// grid is bound to its own DataTable, and every finding change is saved straight away through
    /// the visit data.
    /// </summary>
    public class VisitOrthoView2 : UserControl
    {
        /// <summary>
        /// Builds the two empty tables and applies a shared look to both grids. No data is loaded
        /// here, because the visit data only arrives through Initialize.
        /// </summary>
        public VisitOrthoView2()
        {
            // InitializeComponent runs first, so the grid settings below override the designer's
            // values, such as its solid borders and zero cell padding.
            InitializeComponent();

            // Columns of the single-finding table. Finding holds the display text without any "+",
            // and Positive holds the flag: -1 not tested, 1 positive, 0 otherwise.
            BilateralDt = new DataTable();
            BilateralDt.AddIdColumn();
            BilateralDt.AddIntColumn("RegionID");
            BilateralDt.AddStringColumn("Region");
            BilateralDt.AddStringColumn("Name");
            BilateralDt.AddStringColumn("Finding");
            BilateralDt.AddIntColumn("Positive");
            BilateralDt.AddStringColumn("Notes");

            // Columns of the per-side table. Each side has its own text column and its own flag
            // column, with the same flag values as the single-finding table.
            LeftRightDt = new DataTable();
            LeftRightDt.AddIdColumn();
            LeftRightDt.AddIntColumn("RegionID");
            LeftRightDt.AddStringColumn("Region");
            LeftRightDt.AddStringColumn("Name");
            LeftRightDt.AddStringColumn("Left");
            LeftRightDt.AddStringColumn("Right");
            LeftRightDt.AddIntColumn("PositiveLeft");
            LeftRightDt.AddIntColumn("PositiveRight");
            LeftRightDt.AddStringColumn("Notes");

            // Each line uses chained assignment, so both grids get the same value from one
            // statement.
            BilateralGrid.DisplayLayout.CaptionVisible = LeftRightGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            BilateralGrid.DisplayLayout.BorderStyle = LeftRightGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            BilateralGrid.DisplayLayout.MaxColScrollRegions = LeftRightGrid.DisplayLayout.MaxColScrollRegions = 1;
            BilateralGrid.DisplayLayout.MaxRowScrollRegions = LeftRightGrid.DisplayLayout.MaxRowScrollRegions = 1;
            BilateralGrid.DisplayLayout.Override.AllowColMoving = LeftRightGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            BilateralGrid.DisplayLayout.Override.AllowColSizing = LeftRightGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            BilateralGrid.DisplayLayout.Override.AllowColSwapping = LeftRightGrid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            BilateralGrid.DisplayLayout.Override.BorderStyleCell = LeftRightGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            BilateralGrid.DisplayLayout.Override.BorderStyleHeader = LeftRightGrid.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.None;
            BilateralGrid.DisplayLayout.Override.BorderStyleRow = LeftRightGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            BilateralGrid.DisplayLayout.Override.ButtonStyle = LeftRightGrid.DisplayLayout.Override.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            BilateralGrid.DisplayLayout.Override.CellAppearance.TextHAlign = LeftRightGrid.DisplayLayout.Override.CellAppearance.TextHAlign = HAlign.Left;
            BilateralGrid.DisplayLayout.Override.CellAppearance.TextVAlign = LeftRightGrid.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            BilateralGrid.DisplayLayout.Override.CellButtonAppearance.Cursor = LeftRightGrid.DisplayLayout.Override.CellButtonAppearance.Cursor = Cursors.Hand;
            BilateralGrid.DisplayLayout.Override.CellButtonAppearance.ImageHAlign = LeftRightGrid.DisplayLayout.Override.CellButtonAppearance.ImageHAlign = HAlign.Center;
            BilateralGrid.DisplayLayout.Override.CellButtonAppearance.ImageVAlign = LeftRightGrid.DisplayLayout.Override.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            BilateralGrid.DisplayLayout.Override.CellButtonAppearance.TextHAlign = LeftRightGrid.DisplayLayout.Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            BilateralGrid.DisplayLayout.Override.CellButtonAppearance.TextVAlign = LeftRightGrid.DisplayLayout.Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            BilateralGrid.DisplayLayout.Override.CellPadding = LeftRightGrid.DisplayLayout.Override.CellPadding = 4;
            BilateralGrid.DisplayLayout.Override.DefaultRowHeight = LeftRightGrid.DisplayLayout.Override.DefaultRowHeight = 0;
            BilateralGrid.DisplayLayout.Override.HeaderAppearance.BackColor = LeftRightGrid.DisplayLayout.Override.HeaderAppearance.BackColor = Color.White;
            BilateralGrid.DisplayLayout.Override.HeaderAppearance.ForeColor = LeftRightGrid.DisplayLayout.Override.HeaderAppearance.ForeColor = Color.FromArgb(90, 90, 90);
            BilateralGrid.DisplayLayout.Override.HeaderAppearance.FontData.Bold = LeftRightGrid.DisplayLayout.Override.HeaderAppearance.FontData.Bold = DefaultableBoolean.True;
            BilateralGrid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = LeftRightGrid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10f;
            BilateralGrid.DisplayLayout.Override.HeaderAppearance.TextHAlign = LeftRightGrid.DisplayLayout.Override.HeaderAppearance.TextHAlign = HAlign.Center;
            BilateralGrid.DisplayLayout.Override.HeaderStyle = LeftRightGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.Standard;
            BilateralGrid.DisplayLayout.Override.RowSelectors = LeftRightGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            BilateralGrid.DisplayLayout.Override.RowSpacingBefore = LeftRightGrid.DisplayLayout.Override.RowSpacingBefore = 10;
            BilateralGrid.DisplayLayout.Override.SelectTypeCell = LeftRightGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            BilateralGrid.DisplayLayout.Override.SelectTypeCol = LeftRightGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            BilateralGrid.DisplayLayout.Override.SelectTypeRow = LeftRightGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            BilateralGrid.DisplayLayout.ScrollStyle = LeftRightGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            BilateralGrid.DisplayLayout.ViewStyle = LeftRightGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            BilateralGrid.UseAppStyling = LeftRightGrid.UseAppStyling = false;
            BilateralGrid.UseOsThemes = LeftRightGrid.UseOsThemes = DefaultableBoolean.False;

            // The top padding puts a gap between the left/right grid and the panel docked above
            // it.
            LeftRightPanel.Padding = new Padding(0, 10, 0, 0);
            BackColor = Color.White;
        }

        /// <summary>
        /// Must run before any other member, because Db and every save go through Vd. Prev is
        /// loaded here once and later drives the Import button and the Import choice.
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            Vd = vd;

            // The "Ortho" argument limits the earlier-test lookup to orthopedic tests of this
            // patient case.
            Prev = Db.GetPreviousTestList(vd.PatientCaseID, vd.VisitDate, "Ortho");

            // Import is offered only when at least one earlier ortho test exists for this patient
            // case before this visit date.
            ImportButton.Enabled = Prev.Count > 0;

            // Loading happens only after Vd is set, since LoadData reads the visit's stored list.
            LoadData();
        }

        /// <summary>
        /// Raised after each save, bulk action or clear, with empty event arguments, so a host can
        /// refresh.
        /// </summary>
        public event EventHandler OnUpdate;

        /// <summary>
        /// Finding labels used both as grid text and as picker choices. Positive is also the key of
        /// the single-finding flag column.
        /// </summary>
        private const string WNL = "WNL";
        private const string NotTested = "Not Tested";
        private const string Positive = "Positive";
        private const string Negative = "Negative";

        /// <summary>
        /// Set only by Initialize. Every member that reads Vd or Db relies on that call having run.
        /// </summary>
        private ZendeTor.IVisitData Vd { get; set; }

        /// <summary>
        /// Read through Vd on each use, so it follows whatever visit data was given to Initialize.
        /// </summary>
        private ZendeTor.IEhrDataAccess Db { get { return Vd.Db; } }

        /// <summary>
        /// Earlier ortho tests for this patient case, filled once in Initialize and read by Import.
        /// </summary>
        private List<ExamTest> Prev { get; set; }

        /// <summary>
        /// Bound to BilateralGrid by SetGridData. Rows are rebuilt on each LoadData.
        /// </summary>
        private DataTable BilateralDt { get; set; }

        /// <summary>
        /// Bound to LeftRightGrid by SetGridData, with one row for each test judged per side.
        /// </summary>
        private DataTable LeftRightDt { get; set; }

        private List<RenvatecImage> ImageList { get; set; }

        /// <summary>
        /// Sorts each stored test into one of the two tables by its IsBilateral flag, fills in
        /// missing labels and then rebinds both grids.
        /// </summary>
        private void LoadData()
        {
            // Both tables are rebuilt from the visit's stored list on every load, so clearing
            // first keeps rows from doubling after an add.
            BilateralDt.Rows.Clear();
            LeftRightDt.Rows.Clear();

            // The labels written here change the ExamOrtho objects in memory only; nothing is
            // saved during a load.
            foreach (ExamOrtho eo in Vd.GetOrthoList())
            {
                if (eo.IsBilateral)
                {
                    // A stored test with no finding text gets a label derived from its flag: -1
                    // gives Not Tested, 1 gives Positive, and any other value gives Negative.
                    if (eo.Bilateral.Length == 0)
                    {
                        if (eo.PositiveBilateral == -1) { eo.Bilateral = NotTested; }
                        else if (eo.PositiveBilateral == 1) { eo.Bilateral = Positive; }
                        else { eo.Bilateral = Negative; }
                    }

                    // Positivity is kept in its own column, so the "+" prefix is stripped for
                    // display. For example, "+Pain" with PositiveBilateral 1 shows as "Pain".
                    // GetBilateralTest adds the prefix back when saving.
                    BilateralDt.Rows.Add(new object[] { eo.ID, eo.RegionID, eo.Region, eo.Name,
                        eo.Bilateral.Replace("+", ""), eo.PositiveBilateral, eo.Notes });
                }
                else
                {
                    // Left and right are labelled separately from their own flags, using the same
                    // rule as the both-sides finding.
                    if (eo.Left.Length == 0)
                    {
                        if (eo.PositiveLeft == -1) { eo.Left = NotTested; }
                        else if (eo.PositiveLeft == 1) { eo.Left = Positive; }
                        else { eo.Left = Negative; }
                    }

                    if (eo.Right.Length == 0)
                    {
                        if (eo.PositiveRight == -1) { eo.Right = NotTested; }
                        else if (eo.PositiveRight == 1) { eo.Right = Positive; }
                        else { eo.Right = Negative; }
                    }

                    // Both sides lose their "+" prefix for display, while their flags keep the
                    // positivity in separate columns.
                    LeftRightDt.Rows.Add(new object[] { eo.ID, eo.RegionID, eo.Region, eo.Name,
                        eo.Left.Replace("+", ""), eo.Right.Replace("+", ""), eo.PositiveLeft, eo.PositiveRight, eo.Notes });
                }
            }

            // Rebinding also triggers the grids' layout and row events, which set column formats
            // and button colours.
            SetGridData();
        }

        /// <summary>
        /// Binds both tables, then decides which panels show and how tall the upper one is.
        /// </summary>
        private void SetGridData()
        {
            // Ultra.SetGridDt is used for each grid separately, so each grid fires its own layout
            // and row events.
            Ultra.SetGridDt(BilateralGrid, BilateralDt);
            Ultra.SetGridDt(LeftRightGrid, LeftRightDt);

            // An empty grid hides its whole panel, so only sections that hold tests take up space.
            BilateralPanel.Visible = BilateralGrid.Rows.Count > 0;
            LeftRightPanel.Visible = LeftRightGrid.Rows.Count > 0;

            if (BilateralPanel.Visible)
            {
                // When only the both-sides grid shows, it fills the area. When both show, it is
                // sized to its rows, about 35 pixels each plus 50 for the header; for example, 4
                // rows gives 190. The left/right panel fills the rest.
                if (!LeftRightPanel.Visible) { BilateralPanel.Height = GridPanel.Height; }
                else { BilateralPanel.Height = BilateralGrid.Rows.Count * 35 + 50; }
            }
        }

        /// <summary>
        /// Writes a newly issued database ID back to the grid row, so the next edit of that row
        /// updates it instead of inserting it again.
        /// </summary>
        private void SetID(UltraGridRow dRow, int ID)
        {
            // Used after inserts, where the ExamOrtho gets the new ID but the grid row does not
            // see it until it is written back here.
            dRow.SetCellValue("ID", ID);
        }

        /// <summary>
        /// Underlines names that have a stored description, which ShowTest can then open. Names are
        /// compared without regard to case.
        /// </summary>
        private void UnderlineNames(UltraGrid grid)
        {
            // Called from the layout handlers, so it runs whenever a grid is laid out again.
            foreach (UltraGridRow dRow in grid.Rows)
            {
                // Db.GetOrthoTests is called once for each row, and the row's name is matched
                // against every described test.
                if (Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower()).Any())
                {
                    dRow.Cells["Name"].Appearance.FontData.Underline = DefaultableBoolean.True;
                }
            }
        }

        /// <summary>
        /// Resets every row to Not Tested with flag -1 and ID 0. Rows that were already saved are
        /// removed in one ClearOrtho call. Because the IDs drop to 0, a later finding on the same
        /// row inserts a new record.
        /// </summary>
        private void ClearAll()
        {
            // Collects the stored IDs from both grids, so a single ClearOrtho call removes all of
            // them.
            List<int> id_list = new List<int>();

            foreach (UltraGridRow dRow in BilateralGrid.Rows)
            {
                // Only rows with a stored ID (above 0) are passed on. Rows that were never saved
                // have nothing to remove.
                if (dRow.GId() > 0) { id_list.Add(dRow.GId()); }

                // The ID is reset before the labels, so the row reads as unsaved from here on.
                dRow.SetGridRowValue("ID", 0);
                dRow.SetGridRowValue("Finding", NotTested);
                dRow.SetGridRowValue(Positive, -1);
            }

            foreach (UltraGridRow dRow in LeftRightGrid.Rows)
            {
                if (dRow.GId() > 0) { id_list.Add(dRow.GId()); }

                dRow.SetGridRowValue("ID", 0);
                dRow.SetGridRowValue("Left", NotTested);
                dRow.SetGridRowValue("Right", NotTested);
                dRow.SetGridRowValue("PositiveLeft", -1);
                dRow.SetGridRowValue("PositiveRight", -1);
            }

            // The grids are not rebound after clearing; the rows keep their new Not Tested values
            // on screen.
            Vd.ClearOrtho(id_list);
            // OnUpdate is raised after the stored rows are removed, so a host that reloads sees
            // the cleared state.
            OnUpdate?.Invoke(this, EventArgs.Empty);

            // The total is recomputed after every change that alters stored tests.
            StartUpdateOrthoShin();
        }

        /// <summary>
        /// Shared by every save path, so each change to stored tests leads to one recalculation
        /// request.
        /// </summary>
        private void StartUpdateOrthoShin()
        {
            // The recalculation runs only when the visit has a ShinID. It runs on a separate
            // thread so the screen does not wait for it.
            if (Vd.ShinID > 0)
            {
                // A new thread is started for each request, so several changes in quick succession
                // start several threads.
                System.Threading.Thread t = new System.Threading.Thread(UpdateOrthoShin);

                t.Start();
            }
        }

        /// <summary>
        /// Runs on the worker thread and calls only into the visit data, not into the grids.
        /// </summary>
        private void UpdateOrthoShin()
        {
            // The ortho part is updated before the total, so the total is computed from the new
            // ortho value.
            Vd.UpdateOrthoShin();

            Vd.UpdateShinTotal();
        }

        /// <summary>
        /// Saves one record built from a row. Both finding changes and note edits go through here.
        /// </summary>
        private void Update(ExamOrtho t)
        {
            // A row with ID 0 is inserted only when it is not blank. A blank new row stays unsaved
            // and keeps ID 0.
            if (t.ID == 0)
            {
                // The new ID is set on the record only. Callers that need it on the grid row, such
                // as UpdateCurrentTestFinding, write it back with SetID.
                if (!t.IsBlank()) { t.ID = Vd.InsertVisitOrtho(t); }
            }
            else
            {
                // A stored record is updated even if it has become blank; only UpdateAll deletes
                // blank stored rows.
                Vd.UpdateVisitOrtho(t);
            }

            // OnUpdate is raised even when a blank new row was skipped and nothing was saved.
            OnUpdate?.Invoke(this, EventArgs.Empty);

            StartUpdateOrthoShin();
        }

        /// <summary>
        /// Saves both grids in full. New non-blank rows are inserted, stored rows that became blank
        /// are deleted, and all other stored rows are updated. The grids are then rebound.
        /// </summary>
        private void UpdateAll()
        {
            // Each row is turned into a record through the same builders used for single edits, so
            // the text prefix and WNL rules stay the same.
            foreach (UltraGridRow dRow in BilateralGrid.Rows)
            {
                ExamOrtho t = GetBilateralTest(dRow);

                if (t.ID == 0) 
                { 
                    // SetID writes the issued ID to the row at once, so the rebind below does not
                    // lose it.
                    if (!t.IsBlank()) { t.ID = Vd.InsertVisitOrtho(t); SetID(dRow, t.ID); }
                }
                else if (t.IsBlank())
                {
                    // A blank stored row is deleted, but its ID stays in the grid until the next
                    // full reload.
                    Vd.DeleteVisitOrtho(t.ID);
                }
                else
                {
                    Vd.UpdateVisitOrtho(t);
                }
            }

            foreach (UltraGridRow dRow in LeftRightGrid.Rows)
            {
                ExamOrtho t = GetLeftRightTest(dRow);

                if (t.ID == 0) 
                { 
                    if (!t.IsBlank()) { t.ID = Vd.InsertVisitOrtho(t); SetID(dRow, t.ID); }
                }
                else if (t.IsBlank())
                {
                    Vd.DeleteVisitOrtho(t.ID);
                }
                else
                {
                    Vd.UpdateVisitOrtho(t);
                }
            }

            OnUpdate?.Invoke(this, EventArgs.Empty);

            StartUpdateOrthoShin();

            // Rebinding refreshes the panels and redraws the button colours for the values just
            // written.
            SetGridData();
        }

        private void ImportData(List<ExamOrtho> exam_tests)
        {
        }

        /// <summary>
        /// Fetches the test list of one earlier visit and hands it to ImportData.
        /// </summary>
        private void Import()
        {
            List<ExamOrtho> exam_orthos = null;

            // With exactly one earlier test it is used without asking. The button is disabled when
            // there are none, so the picker branch handles two or more.
            if (Prev.Count == 1)
            {
                exam_orthos = Db.GetVisitOrthoList(Prev[0].ID);
            }
            else
            {
                // The picker lists the earlier tests from Prev. A SelectedID of 0 leaves
                // exam_orthos null.
                using (SearchPresenter p = new SearchPresenter("Select Previous Test", Prev.ObjListToDt(), "", new List<string> { "ID", "VisitType" },
                    null, false, false, true, false, true, false, 0, "", null, true, false, false, false, true, 0, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    p.Start();

                    if (p.SelectedID > 0) { exam_orthos = Db.GetVisitOrthoList(p.SelectedID); }
                }
            }

            // Nothing is passed on when no earlier test was chosen.
            if (exam_orthos != null) { ImportData(exam_orthos); }
        }

        /// <summary>
        /// Returns the tests of one region that are not yet on this visit, matched against the rows
        /// already loaded in both tables.
        /// </summary>
        private List<OrthoTest> GetTests(int orthoRegionId)
        {
            try
            {
                // Opened with the connection string taken from Db, and disposed when the lookup
                // ends.
                using (OrthoBp dp = new OrthoBp(Db.DbConnStr))
                {
                    List<OrthoTest> ls = dp.GetOrthoTestsByRegion(orthoRegionId);

                    // The loop walks backwards because RemoveAt shifts later items. Going forwards
                    // would skip the test that follows each removed one.
                    for (int i = ls.Count - 1; i >= 0; i--)
                    {
                        // Tests already on this visit are dropped from the region's list. A test
                        // matches on region ID and name, and both grids are checked, so a test
                        // cannot be added twice.
                        foreach (DataRow dr in BilateralDt.Rows.Cast<DataRow>().Concat(LeftRightDt.Rows.Cast<DataRow>()))
                        {
                            // Both the region ID and the name must match; a test with the same
                            // name in another region stays in the list.
                            if (dr.RInt("RegionID") == ls[i].OrthoRegionID && dr.RName().IsEqual(ls[i].Name))
                            {
                                ls.RemoveAt(i);
                                break;
                            }
                        }
                    }

                    // The result may be empty when the region has no tests or all of them are
                    // already listed.
                    return ls;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and an empty list is returned. AddTest then
                // reports that no tests are available.
                Methods.LogError("VisitOrthoView2.GetTests", ex.Message);
                return new List<OrthoTest>();
            }
        }  

        /// <summary>
        /// Asks for a region, then for one or more tests in that region. Each chosen test is
        /// inserted at once with no finding, and the grids are reloaded so the new rows get their
        /// stored IDs.
        /// </summary>
        private void AddTest()
        {
            // Stays 0 until a region is chosen in the first picker.
            int regionId = 0;

            List<OrthoRegion> regions;

            // The region list is read in full before the picker opens, and the data connection is
            // closed again at once.
            using (OrthoBp dp = new OrthoBp(Db.DbConnStr))
            {
                regions = dp.GetOrthoTestRegions();
            }

            // Regions are shown by their Description column, and the chosen row's ID becomes the
            // region to search.
            using (SearchPresenter p = new SearchPresenter("Select Region", regions.ObjListToDt("", true), "Select a region", null, new List<Cf> { new Cf("Description") },
                false, false, true, false, false, true, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                p.Start();

                // A SelectedID of 0 means the region picker was closed without a choice.
                if (p.SelectedID == 0) { return; }

                regionId = p.SelectedID;
            }

            // Only tests missing from both grids come back, so the next picker cannot offer a
            // duplicate.
            List<OrthoTest> ls = GetTests(regionId);

            // This message also appears when every test in the region is already on the visit,
            // because GetTests removes those.
            if (ls.Count == 0) { "No other orthopedic tests are available.".DisplayMsg(); return; }

            // A plain table for the test picker. It carries IsBilateral so each new record lands
            // in the right grid after the reload.
            DataTable dtOrthoTestList = new DataTable();
            dtOrthoTestList.AddIntColumn("RegionID");
            dtOrthoTestList.AddStringColumn("Region");
            dtOrthoTestList.AddStringColumn("Name");
            dtOrthoTestList.AddBoolColumn("IsBilateral");

            foreach (OrthoTest p in ls)
            {
                // One row for each remaining test, in the order GetTests returned them.
                dtOrthoTestList.Rows.Add(new object[]{p.OrthoRegionID, p.Region, p.Name, p.IsBilateral});
            }

            try
            {
                using (SearchPresenter p = new SearchPresenter("Orthopedic Tests", dtOrthoTestList, "Select one or more orthopedic tests", null, new List<Cf> { new Cf("Name") },
                    true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    p.Start();

                    // SelectedRows is null when the picker is cancelled, so nothing is inserted.
                    if (p.SelectedRows == null) { return; }

                    foreach(DataRow dr in p.SelectedRows.Rows)
                    {
                        // The new record has ID 0 and no finding or flag values, so LoadData later
                        // labels it from its default flags.
                        ExamOrtho eo = new ExamOrtho()
                        {
                            RegionID = dr.RInt("RegionID"),
                            Region = dr.RRegion(),
                            IsBilateral = dr.RBool("IsBilateral"),
                            Name = dr.RName()
                        };

                        // Unlike Update, this inserts without a blank check. The rows are empty at
                        // this point by design.
                        eo.ID = Vd.InsertVisitOrtho(eo);
                    }

                    // One notice and one recalculation are issued for the whole batch, not one for
                    // each inserted test.
                    OnUpdate?.Invoke(this, EventArgs.Empty);

                    StartUpdateOrthoShin();

                    // The reload brings back the inserted rows with their stored IDs and sorts
                    // them into the right grid.
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the picker or the inserts is logged, and the grids are left as
                // they were.
                Methods.LogError("VisitOrthoView.AddTest", ex.Message);
            }
        }

        /// <summary>
        /// Opens a modal description of the clicked test, with its procedure, positive sign and
        /// pictures.
        /// </summary>
        private void ShowTest(UltraGridRow dRow)
        {
            // The test is found by name without regard to case. When no description matches,
            // clicking the name does nothing.
            IEnumerable<OrthoTestDescribed> ot_list = Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower());

            if (ot_list.Any())
            {
                // The form and view are disposed when the dialog closes.
                using (ControlForm f = new ControlForm())
                {
                    using (OrthoTestView p = new OrthoTestView())
                    {
                        Methods.InitializeForm(f, p, "Ortho Test");
                        // Only the first matching description is used when several share the same
                        // name.
                        p.Initialize(dRow.GName(), ot_list.First().Procedure, ot_list.First().Positive, Db.ExamImageUrl, VisitHelpers.GetOrthoPictures(Db, dRow.GName()));
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// The cell being edited is kept here because Findings_OnFunction, which handles the "Add
        /// Finding" callback, receives no cell of its own.
        /// </summary>
        private UltraGridCell CurrentTest { get; set; }

        /// <summary>
        /// True when CurrentTest belongs to the single-finding grid. UpdateCurrentTestFinding uses
        /// it to choose the flag column and the record builder.
        /// </summary>
        private bool CurrentTestIsBilateral {  get; set; }

        /// <summary>
        /// Offers the fixed labels plus the stored findings for this test and applies the user's
        /// choice to the clicked cell.
        /// </summary>
        private void ShowFindings(UltraGridCell cell, bool isBilateral)
        {
            // Both values are set before the picker opens, because the Add Finding callback runs
            // while it is still open.
            CurrentTest = cell;
            CurrentTestIsBilateral = isBilateral;

            UltraGridRow dRow = cell.Row;

            // Stored findings are looked up by the row's region ID and test name.
            List<OrthoFinding> orthoFindingsList = Db.GetOrthoFindings(dRow.GRegionID(), dRow.GName());

            // The picker table has two columns, the "+" marker and the finding text. Both are read
            // back after a choice.
            DataTable findingsDt = new DataTable();
            findingsDt.AddStringColumn(Positive);
            findingsDt.AddStringColumn("Finding");

            // The fixed choices come first. The Positive column holds "+" only for choices that
            // count as positive, and that value later sets the flag.
            findingsDt.Rows.Add(new object[] { "", NotTested });
            findingsDt.Rows.Add(new object[] { "", Negative });
            findingsDt.Rows.Add(new object[] { "", WNL });
            findingsDt.Rows.Add(new object[] { "+", Positive });

            // Stored findings with empty text are skipped, so no blank choice appears.
            foreach (OrthoFinding of in orthoFindingsList.Where(x => x.Finding.Length > 0))
            {
                findingsDt.Rows.Add(new object[] { of.Positive ? "+" : "", of.Finding });
            }

            // The "Add Finding" entry adds a function button to the picker, and
            // Findings_OnFunction handles it.
            using (SearchPresenter p = new SearchPresenter("Select Finding", findingsDt, "", null, null,
                false, false, true, false, false, true, 0, "", new List<string> { "Add Finding" }, true, false, false, false, true, 500, 0, 25, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                // The handler is attached before Start, so the function button works while the
                // picker is open.
                p.OnFunction += Findings_OnFunction;
                p.Start();

                // SelectedRow is null when the picker is cancelled, and the cell is then left
                // unchanged.
                if (p.SelectedRow == null) { return; }

                // The chosen text and marker go to the shared update path, the same one the Add
                // Finding callback uses.
                UpdateCurrentTestFinding(p.SelectedRow.RString("Finding"), p.SelectedRow.RString(Positive));
            }
        }

        /// <summary>
        /// Writes a finding to the remembered cell, sets the matching flag and saves the row.
        /// </summary>
        private void UpdateCurrentTestFinding(string finding, string pos)
        {
            // Works on the row of the remembered cell, not on whatever cell is active now.
            UltraGridRow r = CurrentTest.Row;

            // The column key is Finding, Left or Right, depending on which button was clicked.
            r.SetGridRowValue(CurrentTest.Column.Key, finding);

            // Flag encoding: Not Tested gives -1, a "+" choice gives 1, and anything else gives 0.
            // For example, WNL with "" gives 0, and Positive with "+" gives 1.
            int p = finding == NotTested ? -1 : pos == "+" ? 1 : 0;

            if (CurrentTestIsBilateral)
            {
                r.SetGridRowValue(Positive, p);
            }
            else
            {
                // For left/right rows, the edited column decides which side's flag changes.
                if (CurrentTest.Column.Key.IsEqual("Left")) { r.SetGridRowValue("PositiveLeft", p); }
                else { r.SetGridRowValue("PositiveRight", p); }
            }

            // The record is chosen by grid type, since the two builders read different columns.
            ExamOrtho t;

            if (CurrentTestIsBilateral) { t = GetBilateralTest(r); }
            else { t = GetLeftRightTest(r); }

            // The test is rebuilt from the row after the new values are written, so the save sees
            // the updated finding and flag.
            Update(t);

            // For a new row this writes the issued ID. For a stored row it writes back the same
            // ID, and a blank new row keeps 0.
            SetID(r, t.ID);
        }

        /// <summary>
        /// Runs when the user asks to add a finding from inside the picker. The sender is that
        /// picker.
        /// </summary>
        private void Findings_OnFunction(object sender, TextEventArgs e)
        {
            // Both the form and the finding view are disposed once the dialog has closed and the
            // new value has been applied.
            using (ControlForm form = new ControlForm())
            {
                using (FindingView view = new FindingView())
                {
                    // The dialog is modal, so the Saved check below runs only after the user has
                    // closed it.
                    Methods.InitializeForm(form, view, "Add Finding");
                    form.ShowDialog();

                    // The picker is closed before the new finding is applied, so ShowFindings
                    // finds no selected row and does not apply a second value.
                    if (view.Saved)
                    {
                        ((SearchPresenter)sender).Close();

                        // The new finding is applied to CurrentTest, the cell set when the picker
                        // was opened.
                        UpdateCurrentTestFinding(view.Finding, view.Positive ? "+" : "");
                    }
                }
            }
        }

        /// <summary>
        /// Builds a record from a both-sides row. The "+" is re-added to the finding text when the
        /// flag is 1. WNL is the inverse of the flag: -1 stays -1, 1 gives 0, and 0 gives 1.
        /// </summary>
        private ExamOrtho GetBilateralTest(UltraGridRow dRow)
        {
            // The record gets the grid's current values, including its ID, so the save updates the
            // matching stored row.
            ExamOrtho t = new ExamOrtho()
            {
                ID = dRow.GId(),
                RegionID = dRow.GRegionID(),
                Name = dRow.GName(),
                PositiveBilateral = dRow.GInt(Positive),
                Bilateral = (dRow.GInt(Positive) == 1 ? "+" : "") + dRow.GFinding(),
                Notes = dRow.GString("Notes"),
                IsBilateral = true
            };

            if (dRow.GInt(Positive) == -1) { t.WNL = -1; }
            else if (dRow.GInt(Positive) == 1) { t.WNL = 0; }
            else { t.WNL = 1; }

            return t;
        }

        /// <summary>
        /// Builds a record from a left/right row. WNL is -1 only when both sides are untested, 0
        /// when either side is positive, and 1 otherwise. For example, left 1 and right 0 gives 0,
        /// and left -1 and right 0 gives 1.
        /// </summary>
        private ExamOrtho GetLeftRightTest(UltraGridRow dRow)
        {
            // IsBilateral is left at its default here, and the record carries both sides' text and
            // flags.
            ExamOrtho t = new ExamOrtho()
            {
                ID = dRow.GId(),
                RegionID = dRow.GRegionID(),
                Name = dRow.GName(),
                PositiveLeft = dRow.GInt("PositiveLeft"),
                PositiveRight = dRow.GInt("PositiveRight"),
                Left = (dRow.GInt("PositiveLeft") == 1 ? "+" : "") + dRow.GLeft(),
                Right = (dRow.GInt("PositiveRight") == 1 ? "+" : "") + dRow.GRight(),
                Notes = dRow.GString("Notes"),
            };

            if (dRow.GInt("PositiveLeft") == -1 && dRow.GInt("PositiveRight") == -1) { t.WNL = -1; }
            else if (dRow.GInt("PositiveLeft") == 1 || dRow.GInt("PositiveRight") == 1) { t.WNL = 0; }
            else { t.WNL = 1; }

            return t;
        }

        /// <summary>
        /// Only rows with a stored ID are included, so the report reflects saved tests only.
        /// </summary>
        private List<ExamOrtho> GetValues()
        {
            // Builds the records for the report from the grids' current values, not from the
            // stored list.
            List<ExamOrtho> ls = new List<ExamOrtho>();

            foreach (UltraGridRow dRow in BilateralGrid.Rows)
            {
                ExamOrtho t = GetBilateralTest(dRow);
                if (t.ID > 0) { ls.Add(t); }
            }

            foreach (UltraGridRow dRow in LeftRightGrid.Rows)
            {
                ExamOrtho t = GetLeftRightTest(dRow);
                if (t.ID > 0) { ls.Add(t); }
            }

            return ls;
        }

        /// <summary>
        /// The row whose notes are being edited. It is set in LoadNotes before the editor opens.
        /// </summary>
        private UltraGridRow NotesRow { get; set; }

        /// <summary>
        /// Opens a modal notes editor for one row. Saving writes the text back into that row
        /// through Notes_Saved.
        /// </summary>
        private void LoadNotes(UltraGridRow dRow, UIElement owner_element)
        {
            // The row is kept so that Notes_Saved, which receives only the text, knows where to
            // write it.
            NotesRow = dRow;

            // A presenter left from an earlier open is disposed before a new one is made.
            // Notes_Disposed clears the field when a presenter goes away on its own.
            if (notes_presenter != null) { notes_presenter.Dispose(); }

            // The editor uses this control's font, so the notes text matches the grid.
            NotesView view = new NotesView() {Font = this.Font};

            // The parameter gives the notes editor its heading labels. It does not choose which
            // row is edited.
            notes_presenter = new NotesPresenter(view, new MicroNotesParm("Orthopedic Tests", "", "Orthopedic Test Notes"));

            notes_presenter.Disposed += Notes_Disposed;
            notes_presenter.OnSave += Notes_Saved;

            // The editor starts from the row's current notes text.
            notes_presenter.LoadData("Orthopedic Tests", dRow.GNotes(), true, Vd);

            // Only the form is disposed when the dialog closes. The presenter stays in the field
            // until the next open or its own disposal.
            using (ControlForm form = new ControlForm())
            {
                Methods.InitializeForm(form, notes_presenter.View, "Orthopedic Test Notes");
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Holds the presenter of the last notes editor opened, or null once it has been disposed.
        /// </summary>
        NotesPresenter notes_presenter;

        /// <summary>
        /// Clears the field so LoadNotes does not dispose a presenter a second time.
        /// </summary>
        private void Notes_Disposed(object sender, EventArgs e)
        {
            notes_presenter = null;
        }

        /// <summary>
        /// Receives the saved text only. The target row comes from NotesRow.
        /// </summary>
        private void Notes_Saved(object sender, ValueEventArgs e)
        {
            // Writing the note into the grid fires AfterCellUpdate, and that is what saves it.
            NotesRow.SetGridRowValue("Notes", e.Value);
        }

        /// <summary>
        /// Sets up the single-finding grid's visible columns, buttons and widths whenever its
        /// layout is initialized.
        /// </summary>
        private void BilateralGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // Removes the highlight of active and selected rows, so a clicked row keeps its normal
            // look.
            layout.RemoveActiveAndSelectedAppearances();

            // All columns are hidden first, then only the listed ones are shown, which keeps ID,
            // RegionID, Positive and Notes out of sight.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "Region", "Name", "Finding" });

            // This is an unbound column that only carries the note button. It is added once, since
            // layout initialization can run again on each rebind.
            if (!band.Columns.Exists("Notes_Display")) { band.Columns.Add("Notes_Display"); }

            band.SetColHeader("Region", "");
            band.Columns["Region"].CellAppearance.FontData.SizeInPoints = 9f;
            band.Columns["Region"].CellAppearance.FontData.Bold = DefaultableBoolean.True;

            // Name and Finding are shown as buttons, so a click reaches ClickCellButton and not
            // the cell editor.
            Ultra.FormatButtonColumn(band, "Name", "Test", ButtonDisplayStyle.Always);
            Ultra.FormatButtonColumn(band, "Finding", "", ButtonDisplayStyle.Always);
            // The note column shows an icon button, which InitializeRow later swaps for a yellow
            // icon when the row has notes.
            band.FormatFuncCol("Notes_Display", "", Resources.sticky_note, true);

            band.Columns["Name"].CellButtonAppearance.BorderAlpha = band.Columns["Notes_Display"].CellButtonAppearance.BorderAlpha = Alpha.Transparent;

            // Fixed widths, which users cannot change because column sizing is turned off in the
            // constructor.
            band.SetColWidth("Region", 130);
            band.SetColWidth("Name", 250);
            band.SetColWidth("Finding", 300);

            // The region column is for display only and cannot be edited.
            band.SetCellActivation(Activation.Disabled, new string[] { "Region" });

            // Runs after the columns are set, so the underline lands on the Name cells shown as
            // buttons.
            UnderlineNames(BilateralGrid);
        }

        /// <summary>
        /// Sets up the per-side grid in the same way, with a button column for each side in place
        /// of a single finding.
        /// </summary>
        private void LeftRightGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            Ultra.HideGridCols(band);
            // RegionID, both flag columns and Notes stay hidden; only the region, the name and the
            // two side columns show.
            Ultra.ShowGridCols(band, new string[] { "Region", "Name", "Left", "Right" });

            // The same guard as in the single-finding grid keeps the unbound note column from
            // being added twice.
            if (!band.Columns.Exists("Notes_Display")) { band.Columns.Add("Notes_Display"); }

            band.SetColHeader("Region", "");
            band.Columns["Region"].CellAppearance.FontData.SizeInPoints = 9f;
            band.Columns["Region"].CellAppearance.FontData.Bold = DefaultableBoolean.True;

            Ultra.FormatButtonColumn(band, "Name", "Test", ButtonDisplayStyle.Always);
            Ultra.FormatButtonColumn(band, "Left", "", ButtonDisplayStyle.Always);
            Ultra.FormatButtonColumn(band, "Right", "", ButtonDisplayStyle.Always);
            band.FormatFuncCol("Notes_Display", "", Resources.sticky_note, true);

            band.Columns["Name"].CellButtonAppearance.BorderAlpha = band.Columns["Notes_Display"].CellButtonAppearance.BorderAlpha = Alpha.Transparent;

            band.SetColWidth("Region", 130);
            band.SetColWidth("Name", 250);
            band.SetColWidth("Left", 300);
            band.SetColWidth("Right", 300);

            band.SetCellActivation(Activation.Disabled, new string[] { "Region" });

            UnderlineNames(LeftRightGrid);
        }

        /// <summary>
        /// Runs for each row as it is bound or refreshed, and styles it from that row's values.
        /// </summary>
        private void BilateralGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Name and note buttons get a white background, so only the finding button carries a
            // status colour.
            e.Row.Cells["Name"].ButtonAppearance.BackColor = e.Row.Cells["Notes_Display"].ButtonAppearance.BackColor = Color.White;
            // The note button's tooltip shows the full note text, and an empty note gives an empty
            // tooltip.
            e.Row.Cells["Notes_Display"].ToolTipText = e.Row.GNotes();

            // Button colour follows the flag: grey for not tested, the severe colour for positive,
            // and the normal colour for 0. Any other value keeps the default colour.
            if (e.Row.GInt(Positive) == -1) { e.Row.Cells["Finding"].ButtonAppearance.BackColor = Color.FromArgb(206, 206, 206); }
            else if (e.Row.GInt(Positive) == 1) { e.Row.Cells["Finding"].ButtonAppearance.BackColor = RenvatecState.Severe.GetRenvatecColor(); }
            else if (e.Row.GInt(Positive) == 0) { e.Row.Cells["Finding"].ButtonAppearance.BackColor = RenvatecState.Normal.GetRenvatecColor(); }

            // A yellow note icon marks rows that have note text.
            e.Row.SetCellButtonImage("Notes_Display", e.Row.GNotes().Length > 0 ? Resources.sticky_note_yellow : Resources.sticky_note);
        }

        private void LeftRightGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Same styling as the single-finding grid, but the Left and Right buttons are coloured
            // from their own flags.
            e.Row.Cells["Name"].ButtonAppearance.BackColor = e.Row.Cells["Notes_Display"].ButtonAppearance.BackColor = Color.White;
            e.Row.Cells["Notes_Display"].ToolTipText = e.Row.GNotes();

            // The left button colour follows PositiveLeft, with the same three cases as the
            // single-finding flag.
            if (e.Row.GInt("PositiveLeft") == -1) { e.Row.Cells["Left"].ButtonAppearance.BackColor = Color.FromArgb(206, 206, 206); }
            else if (e.Row.GInt("PositiveLeft") == 1) { e.Row.Cells["Left"].ButtonAppearance.BackColor = RenvatecState.Severe.GetRenvatecColor(); }
            else if (e.Row.GInt("PositiveLeft") == 0) { e.Row.Cells["Left"].ButtonAppearance.BackColor = RenvatecState.Normal.GetRenvatecColor(); }

            // The right button colour follows PositiveRight on its own, so the two sides can
            // differ.
            if (e.Row.GInt("PositiveRight") == -1) { e.Row.Cells["Right"].ButtonAppearance.BackColor = Color.FromArgb(206, 206, 206); }
            else if (e.Row.GInt("PositiveRight") == 1) { e.Row.Cells["Right"].ButtonAppearance.BackColor = RenvatecState.Severe.GetRenvatecColor(); }
            else if (e.Row.GInt("PositiveRight") == 0) { e.Row.Cells["Right"].ButtonAppearance.BackColor = RenvatecState.Normal.GetRenvatecColor(); }

            e.Row.SetCellButtonImage("Notes_Display", e.Row.GNotes().Length > 0 ? Resources.sticky_note_yellow : Resources.sticky_note);
        }

        /// <summary>
        /// The wait cursor covers any dialog opened by the click and is reset when the handler
        /// returns.
        /// </summary>
        private void OrthoGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            // One handler serves both grids. The name opens the description, the note column opens
            // notes, and any other button cell opens the finding picker for that side.
            if (e.Cell.Column.Key == "Name") { ShowTest(e.Cell.Row); }
            else if (e.Cell.Column.Key == "Notes_Display") { LoadNotes(e.Cell.Row, e.Cell.GetUIElement()); }
            else { ShowFindings(e.Cell, sender == BilateralGrid); }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs for both grids. The sender decides which record builder reads the row.
        /// </summary>
        private void OrthoGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only note edits are saved here. Finding edits are saved through
            // UpdateCurrentTestFinding.
            if (e.Cell.Column.Key == "Notes")
            {
                // The whole row is saved, so the record carries the current finding and flags as
                // well as the new note.
                Update(sender == BilateralGrid ? GetBilateralTest(e.Cell.Row) : GetLeftRightTest(e.Cell.Row));
            }
        }

        /// <summary>
        /// Import runs with the wait cursor shown, and the default cursor comes back after it.
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Import();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Builds the report from the saved rows only, and shows it in a modal HTML view.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // HtmlHelpers.ListToDivs turns the list of report parts from SoapHelpers.GetOrthoHtml
            // into one HTML string, which may be empty.
            string html = HtmlHelpers.ListToDivs(SoapHelpers.GetOrthoHtml(Db, GetValues(), false, -1, true, false));

            // The cursor is reset before returning early, because no dialog follows to reset it.
            if (html.Length == 0)
            {
                this.ShowDefaultCursor();
                "No report text generated".DisplayMsg();
                return;
            }

            using (ControlForm form = new ControlForm())
            {
                using (HtmlOnlyView view = new HtmlOnlyView())
                {
                    // The dialog's title is taken from the form that hosts this control.
                    Methods.InitializeForm(form, view, this.ParentForm.Text);
                    view.Initialize(false, false, false, false);
                    view.LoadHtml(html);
                    // The cursor is reset before the modal dialog, so it does not stay busy while
                    // the report is shown.
                    this.ShowDefaultCursor();
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The wait cursor stays on during both pickers opened by AddTest.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddTest();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The values are set with SetGridRowValue and none of them is Notes, so AfterCellUpdate
        /// saves nothing; the save comes from UpdateAll.
        /// </summary>
        private void AllWnlButton_Click(object sender, EventArgs e)
        {
            // Every row is marked WNL with flag 0, including untested ones. The grid values are
            // written first, and UpdateAll then saves them.
            foreach (UltraGridRow dRow in BilateralGrid.Rows)
            {
                // The Finding text and the Positive flag are written together, so GetBilateralTest
                // reads WNL with flag 0 and stores WNL 1.
                dRow.SetGridRowValue("Finding", WNL);
                dRow.SetGridRowValue(Positive, 0);
            }

            foreach (UltraGridRow dRow in LeftRightGrid.Rows)
            {
                dRow.SetGridRowValue("Left", WNL);
                dRow.SetGridRowValue("Right", WNL);
                dRow.SetGridRowValue("PositiveLeft", 0);
                dRow.SetGridRowValue("PositiveRight", 0);
            }

            // New rows that are no longer blank are inserted here and get their IDs written back
            // before the rebind.
            UpdateAll();
        }

        /// <summary>
        /// Clear All runs with the wait cursor shown, and the default cursor comes back after it.
        /// </summary>
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ClearAll();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Opens the setup screen from the main presenter of the signed-in user.
        /// </summary>
        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Setup is opened with the "ortho" key through the main presenter. This screen is not
            // reloaded afterwards.
            Constants.TheUser.MainPresenter.LoadSetup("ortho", 0);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The designer's component container. Dispose frees it only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard control disposal: the designer's components are freed only on an explicit
        /// dispose, then the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: action buttons along the bottom, Import and the two icon buttons at the
        /// top, and a panel holding both grids in the middle. It also wires every grid and button
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.AllWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
            this.ImportButton = new Infragistics.Win.Misc.UltraButton();
            this.ReportButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.LeftRightPanel = new System.Windows.Forms.Panel();
            this.LeftRightGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.BilateralPanel = new System.Windows.Forms.Panel();
            this.BilateralGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel.SuspendLayout();
            this.LeftRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightGrid)).BeginInit();
            this.BilateralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BilateralGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(19, 424);
            this.AddButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(138, 29);
            this.AddButton.TabIndex = 331;
            this.AddButton.Text = "Add Ortho Test(s)";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // AllWnlButton
            // 
            this.AllWnlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AllWnlButton.AutoSize = true;
            this.AllWnlButton.Location = new System.Drawing.Point(698, 424);
            this.AllWnlButton.Name = "AllWnlButton";
            this.AllWnlButton.Size = new System.Drawing.Size(87, 29);
            this.AllWnlButton.StyleSetName = "ButtonLink";
            this.AllWnlButton.TabIndex = 334;
            this.AllWnlButton.Text = "All Normal";
            this.AllWnlButton.Click += new System.EventHandler(this.AllWnlButton_Click);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearAllButton.AutoSize = true;
            this.ClearAllButton.Location = new System.Drawing.Point(791, 424);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(74, 29);
            this.ClearAllButton.StyleSetName = "ButtonLink";
            this.ClearAllButton.TabIndex = 335;
            this.ClearAllButton.Text = "Clear All";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // ImportButton
            // 
            this.ImportButton.AutoSize = true;
            this.ImportButton.Location = new System.Drawing.Point(19, 8);
            this.ImportButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(198, 29);
            this.ImportButton.StyleSetName = "ButtonLink";
            this.ImportButton.TabIndex = 336;
            this.ImportButton.Text = "Import From Previous Test";
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ReportButton
            // 
            this.ReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportButton.AutoSize = true;
            this.ReportButton.Location = new System.Drawing.Point(811, 10);
            this.ReportButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(25, 25);
            this.ReportButton.StyleSetName = "ButtonLink";
            this.ReportButton.TabIndex = 333;
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Controls.Add(this.LeftRightPanel);
            this.GridPanel.Controls.Add(this.BilateralPanel);
            this.GridPanel.Location = new System.Drawing.Point(1, 45);
            this.GridPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(882, 376);
            this.GridPanel.TabIndex = 332;
            // 
            // LeftRightPanel
            // 
            this.LeftRightPanel.Controls.Add(this.LeftRightGrid);
            this.LeftRightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftRightPanel.Location = new System.Drawing.Point(0, 286);
            this.LeftRightPanel.Name = "LeftRightPanel";
            this.LeftRightPanel.Size = new System.Drawing.Size(882, 90);
            this.LeftRightPanel.TabIndex = 2;
            // 
            // LeftRightGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LeftRightGrid.DisplayLayout.Appearance = appearance1;
            this.LeftRightGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LeftRightGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.LeftRightGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LeftRightGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.LeftRightGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LeftRightGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LeftRightGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.LeftRightGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LeftRightGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LeftRightGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LeftRightGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.LeftRightGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LeftRightGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.LeftRightGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LeftRightGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.LeftRightGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LeftRightGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.LeftRightGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.LeftRightGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.LeftRightGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LeftRightGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.LeftRightGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.LeftRightGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LeftRightGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.LeftRightGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LeftRightGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LeftRightGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LeftRightGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftRightGrid.Location = new System.Drawing.Point(0, 0);
            this.LeftRightGrid.Name = "LeftRightGrid";
            this.LeftRightGrid.Size = new System.Drawing.Size(882, 90);
            this.LeftRightGrid.TabIndex = 1;
            this.LeftRightGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_AfterCellUpdate);
            this.LeftRightGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LeftRightGrid_InitializeLayout);
            this.LeftRightGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.LeftRightGrid_InitializeRow);
            this.LeftRightGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_ClickCellButton);
            // 
            // BilateralPanel
            // 
            this.BilateralPanel.Controls.Add(this.BilateralGrid);
            this.BilateralPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BilateralPanel.Location = new System.Drawing.Point(0, 0);
            this.BilateralPanel.Name = "BilateralPanel";
            this.BilateralPanel.Size = new System.Drawing.Size(882, 286);
            this.BilateralPanel.TabIndex = 1;
            // 
            // BilateralGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.BilateralGrid.DisplayLayout.Appearance = appearance13;
            this.BilateralGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.BilateralGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.BilateralGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.BilateralGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.BilateralGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.BilateralGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.BilateralGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.BilateralGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.BilateralGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BilateralGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.BilateralGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.BilateralGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.BilateralGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.BilateralGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.BilateralGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.BilateralGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.BilateralGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.BilateralGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.BilateralGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.BilateralGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.BilateralGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.BilateralGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.BilateralGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BilateralGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.BilateralGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.BilateralGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.BilateralGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.BilateralGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BilateralGrid.Location = new System.Drawing.Point(0, 0);
            this.BilateralGrid.Name = "BilateralGrid";
            this.BilateralGrid.Size = new System.Drawing.Size(882, 286);
            this.BilateralGrid.TabIndex = 0;
            this.BilateralGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_AfterCellUpdate);
            this.BilateralGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BilateralGrid_InitializeLayout);
            this.BilateralGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.BilateralGrid_InitializeRow);
            this.BilateralGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_ClickCellButton);
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.Image = global::NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance25;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(842, 10);
            this.SetupButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(25, 25);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 337;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // VisitOrthoView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SetupButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.AllWnlButton);
            this.Controls.Add(this.ClearAllButton);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.ReportButton);
            this.Controls.Add(this.GridPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitOrthoView2";
            this.Size = new System.Drawing.Size(885, 456);
            this.GridPanel.ResumeLayout(false);
            this.LeftRightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftRightGrid)).EndInit();
            this.BilateralPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BilateralGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created buttons. ImportButton is enabled or disabled in Initialize from the
        /// earlier-test count.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.Misc.UltraButton AllWnlButton;
        private Infragistics.Win.Misc.UltraButton ClearAllButton;
        private Infragistics.Win.Misc.UltraButton ImportButton;
        private Infragistics.Win.Misc.UltraButton ReportButton;
        private System.Windows.Forms.Panel GridPanel;
        /// <summary>
        /// The single-finding grid, whose panel is docked to the top of GridPanel and sized in
        /// SetGridData.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid BilateralGrid;
        private Infragistics.Win.Misc.UltraButton SetupButton;
        /// <summary>
        /// The panel for the per-side grid. It fills whatever space the top panel leaves.
        /// </summary>
        private System.Windows.Forms.Panel LeftRightPanel;
        private System.Windows.Forms.Panel BilateralPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid LeftRightGrid;
    }
}
