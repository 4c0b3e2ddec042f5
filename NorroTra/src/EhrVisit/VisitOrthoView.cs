/*
 * Shows and edits the orthopedic test results of one visit in an Infragistics grid, with one row
 * per catalog test plus any saved entry that matches no catalog test. Initialize stores the visit
 * data and builds TestList, the list behind the grid, by merging the catalog tests with the
 * visit's saved entries. SetGridData then rebinds the grid and redraws the display columns that
 * are derived from the stored values. Cell buttons open a test description or a findings dialog,
 * and each change is saved at once through the visit data. Each save raises OnUpdate and, when the
 * visit has a ShinID, recomputes related totals on a background thread; Import, Add, All Normal
 * and Clear All change many rows and then save and notify in the same way.
 */
namespace NorroTra.Modules.EhrVisit
{
    using Html;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Model;
    using CydeVo;
    using CydeVo.Model;
    using ZendeTor;
    using Search;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public class VisitOrthoView : UserControl
    {
        /// <summary>
        /// Visit context set by Initialize; Db reads through it, so no data access works before
        /// Initialize has run.
        /// </summary>
        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db => Vd.Db;
        /// <summary>
        /// Earlier ortho tests of the same patient case, loaded once in Initialize; Import picks
        /// from this list.
        /// </summary>
        private List<ExamTest> Prev { get; set; }
        /// <summary>
        /// Backing list for the grid, rebuilt by LoadData and rebound by SetGridData. Entries with
        /// ID 0 are not yet stored for this visit; a positive ID means a saved visit record.
        /// </summary>
        private List<ExamOrtho> TestList { get; set; }
        private List<RenvatecImage> ImageList { get; set; }
        #region Constants
        /// <summary>
        /// Column keys of the grid and names of its two value lists. The four *_Display columns are
        /// unbound button columns that InitializeLayout adds next to the stored WNL, Left,
        /// Bilateral and Right values.
        /// </summary>
        private const string WNL = "WNL";
        private const string WNL_Display = "WNL_Display";
        private const string Left_Display = "Left_Display";
        private const string Bilateral_Display = "Bilateral_Display";
        private const string Right_Display = "Right_Display";
        private const string RegionID = "RegionID";
        private const string PositionID = "PositionID";
        private const string region = "region";
        private const string pos = "pos";
        #endregion
        /// <summary>
        /// Raised after every save, whether single, bulk or clear, so the host can refresh.
        /// </summary>
        public event EventHandler OnUpdate;
        private System.ComponentModel.IContainer components;
        private UltraButton AddButton;
        private UltraButton AllWnlButton;
        private UltraButton ClearAllButton;
        private UltraButton ImportButton;
        private UltraButton ReportButton;
        private System.Windows.Forms.Panel GridPanel;
        private UltraGrid OrthoGrid;
        private UltraButton SetupButton;

        public VisitOrthoView() => InitializeComponent();

        /// <summary>
        /// Must be called once before the control is used. The Import button stays disabled when no
        /// previous test exists, which keeps Import from running on an empty Prev.
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            Vd = vd;
            Prev = Db.GetPreviousTestList(vd.PatientCaseID, vd.VisitDate, "Ortho");
            ImportButton.Enabled = Prev.Count > 0;
            LoadData();
        }

        #region Data
        /// <summary>
        /// Builds TestList in two passes. First every catalog test becomes an unsaved entry (ID 0).
        /// Next each saved visit entry is copied onto the catalog entry with the same region and
        /// name; the entries that fail this match are retried by name alone, and any still
        /// unmatched entry is appended as its own row.
        /// </summary>
        private void LoadData()
        {
            TestList = new List<ExamOrtho>();
            foreach (OrthoTest ot in Db.GetOrthoTestsForExam())
            {
                TestList.Add(new ExamOrtho()
                {
                    RegionID = ot.OrthoRegionID,
                    Category = ot.Category,
                    Name = ot.Name,
                    PositionID = ot.OrthoPositionID
                });
            }
            // Saved entries that found no region and name match, kept for the name-only pass.
            List<ExamOrtho> ids = new List<ExamOrtho>();
            foreach (ExamOrtho eo in Vd.GetOrthoList())
            {
                ExamOrtho eot = VisitHelpers.GetExamOrthoFromList(TestList, eo.RegionID, eo.Name);
                if (eot != null) UpdateTest(eo);
                else ids.Add(eo); // Found ids that don't match test name
            }

            foreach (ExamOrtho eo in ids)
            {
                ExamOrtho eot = VisitHelpers.GetExamOrthoFromListForForm(TestList, eo.Name);
                if (eot != null) UpdateTest(eo, eo.Name);
                else
                {
                    eot = new ExamOrtho()
                    {
                        ID = eo.ID,
                        RegionID = eo.RegionID,
                        Category = eo.Category,
                        Name = eo.Name,
                        PositionID = eo.PositionID,
                        WNL = eo.WNL,
                        Left = eo.Left,
                        Bilateral = eo.Bilateral,
                        Right = eo.Right,
                        Notes = eo.Notes
                    };
                    TestList.Add(eot);
                }
            }
            SetGridData();
        }

        private void SetGridData()
        {
            // Rebinding the grid fires InitializeLayout, and FindingDisplay must run after it
            // because the display cells are unbound and lose their text and images on every
            // rebind.
            Ultra.SetGridDt(OrthoGrid, TestList.ObjListToDt());
            FindingDisplay();
        }

        /// <summary>
        /// Copies a saved entry onto every unsaved entry with the same region and name. Entries
        /// that already carry an ID are skipped, so a second saved entry with the same region and
        /// name cannot overwrite the first once it has been copied.
        /// </summary>
        private void UpdateTest(ExamOrtho eo)
        {
            foreach (ExamOrtho oo in TestList)
            {
                if (oo.ID == 0 && oo.RegionID == eo.RegionID && oo.Name == eo.Name)
                {
                    oo.ID = eo.ID;
                    oo.Category = eo.Category;
                    oo.PositionID = eo.PositionID;
                    oo.WNL = eo.WNL;
                    oo.Left = eo.Left;
                    oo.Bilateral = eo.Bilateral;
                    oo.Right = eo.Right;
                    oo.Notes = eo.Notes;
                }
            }
        }

        /// <summary>
        /// Same as the other overload but matches by name only, so it also takes the saved entry's
        /// region.
        /// </summary>
        private void UpdateTest(ExamOrtho eo, string Name)
        {
            foreach (ExamOrtho oo in TestList)
            {
                if (oo.ID == 0 && oo.Name == Name)
                {
                    oo.ID = eo.ID;
                    oo.RegionID = eo.RegionID;
                    oo.Category = eo.Category;
                    oo.PositionID = eo.PositionID;
                    oo.WNL = eo.WNL;
                    oo.Left = eo.Left;
                    oo.Bilateral = eo.Bilateral;
                    oo.Right = eo.Right;
                    oo.Notes = eo.Notes;
                }
            }
        }

        /// <summary>
        /// Reads one grid row back into a new ExamOrtho; the values come from the row, not from
        /// TestList.
        /// </summary>
        private ExamOrtho GetOrtho(UltraGridRow dRow)
        {
            return new ExamOrtho()
            {
                ID = dRow.GId(),
                RegionID = dRow.GRegionID(),
                Category = dRow.GCategory(),
                Name = dRow.GName(),
                PositionID = dRow.GPositionID(),
                WNL = dRow.GWNL(),
                Left = dRow.GLeft(),
                Bilateral = dRow.GBilateral(),
                Right = dRow.GRight(),
                Notes = dRow.GNotes()
            };
        }

        private void SetID(UltraGridRow dRow, int ID) => dRow.SetCellValue("ID", ID);

        /// <summary>
        /// Redraws the derived columns from the stored ones. The result column gets an image and
        /// the text Negative or Positive for the normal and abnormal results, and an empty string
        /// for an undetermined result. Each side column shows its pipe-separated findings with the
        /// plus signs removed and joined by commas. A side whose stored text holds any "+" gets the
        /// pink positive image; otherwise it keeps the plain gray image that is set first.
        /// </summary>
        private void FindingDisplay()
        {
            List<string> columns = new List<string> { "Left", "Bilateral", "Right" };
            foreach (UltraGridRow row in OrthoGrid.Rows)
            {
                {
                    WnlType wnl = (WnlType)row.GWNL();
                    ImageList.SetRenvatecCellImage(row.Cells[WNL_Display], wnl.ToString(), Methods.WnlColor(wnl));
                    switch ((WnlType)row.GWNL())
                    {
                        case WnlType.Undetermined: row.SetCellValue(WNL_Display, ""); break;
                        case WnlType.Normal: row.SetCellValue(WNL_Display, "Negative"); break;
                        case WnlType.Abnormal: row.SetCellValue(WNL_Display, "Positive"); break;
                    }
                }
                foreach (string name in columns)
                {
                    ImageList.SetRenvatecCellImage(row.Cells[name + "_Display"], "", Color.Gainsboro);
                    List<string> strlist = row.Cells[name].Value.ToString().Replace("+", "").RemovePipes();
                    row.Cells[name + "_Display"].Value = strlist.AddCommas();
                    if (row.Cells[name].Value.ToString().Contains("+"))
                        ImageList.SetRenvatecCellImage(row.Cells[name + "_Display"], "positive", Color.LightPink);
                }
            }
            SizeGrid();
        }

        /// <summary>
        /// Makes only region, position and notes editable in place, and clamps each side display
        /// column to 100 to 250 pixels. For example a width of 320 becomes 250 and a width of 60
        /// becomes 100.
        /// </summary>
        private void SizeGrid()
        {
            OrthoGrid.SizeUltraGrid();
            UltraGridLayout layout = OrthoGrid.DisplayLayout;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            UltraGridBand band = layout.Bands[0];
            band.SetCellActivation(Activation.AllowEdit, new string[] { RegionID, PositionID, "Notes" });
            List<string> list = new List<string>();
            list.Add("Left");
            list.Add("Bilateral");
            list.Add("Right");
            int min = 100;
            int max = 250;
            foreach (string name in list)
            {
                if (band.Columns[name + "_Display"].Width > max) band.Columns[name + "_Display"].Width = max;
                else if (band.Columns[name + "_Display"].Width < min) band.Columns[name + "_Display"].Width = min;
            }

        }

        /// <summary>
        /// Underlines a test name when a description exists for it, compared case-insensitively.
        /// ShowTest uses the same lookup, so an underlined name is one whose button opens a
        /// description.
        /// </summary>
        private void UnderlineNames()
        {
            foreach (UltraGridRow dRow in OrthoGrid.Rows)
            {
                if (Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower()).Any())
                    dRow.Cells["Name"].Appearance.FontData.Underline = DefaultableBoolean.True;
            }
        }

        private List<ExamOrtho> GetValues()
        {
            List<ExamOrtho> list = new List<ExamOrtho>();
            // Commits any pending cell edit to the data source so the rows read below hold the
            // typed values.
            OrthoGrid.UpdateData();
            foreach (UltraGridRow dRow in OrthoGrid.Rows)
            {
                list.Add(GetOrtho(dRow));
            }
            return list;
        }

        /// <summary>
        /// Resets every entry to an unsaved, empty state and passes the IDs that were stored before
        /// the reset to Vd.ClearOrtho. The IDs have to be collected first because the loop zeroes
        /// them.
        /// </summary>
        private void ClearAll()
        {
            List<int> ids = new List<int>();
            foreach (ExamOrtho eot in TestList)
            {
                if (eot.ID > 0) ids.Add(eot.ID);
                eot.ID = 0;
                eot.WNL = - 1;
                eot.Left = "";
                eot.Bilateral = "";
                eot.Right = "";
                eot.Notes = "";
            }
            SetGridData();
            Vd.ClearOrtho(ids);
            OnUpdate?.Invoke(this, new EventArgs());
            StartUpdateOrthoShin();
        }

        /// <summary>
        /// Recomputes only when the visit has a ShinID. The work runs on a new thread, so the UI is
        /// not held up and the two updates run in order on that thread.
        /// </summary>
        private void StartUpdateOrthoShin()
        {
            if (Vd.ShinID > 0)
            {
                Thread thrd_info = new Thread(UpdateOrthoShin);
                thrd_info.Start();
            }
        }

        private void UpdateOrthoShin()
        {
            Vd.UpdateOrthoShin();
            Vd.UpdateShinTotal();
        }

        /// <summary>
        /// Saves one entry. A new entry is inserted only if it is not blank, and a blank new entry
        /// keeps ID 0. An existing entry is always updated, even when blank, unlike UpdateAll,
        /// which deletes existing entries that have become blank.
        /// </summary>
        private void Update(ExamOrtho t)
        {
            if (t.ID == 0)
            {
                if (!t.IsBlank()) t.ID = Vd.InsertVisitOrtho(t);
            }
            else Vd.UpdateVisitOrtho(t);
            OnUpdate?.Invoke(this, new EventArgs());
            StartUpdateOrthoShin();
        }

        /// <summary>
        /// Saves all of TestList. A new entry that is not blank is inserted and gets its ID, an
        /// existing blank entry is deleted, and any other entry is updated; the grid is then
        /// rebound so the new IDs show in the rows.
        /// </summary>
        private void UpdateAll()
        {
            foreach (ExamOrtho t in TestList)
            {
                if (t.ID == 0)
                {
                    if (!t.IsBlank()) t.ID = Vd.InsertVisitOrtho(t);
                }
                else if (t.IsBlank()) Vd.DeleteVisitOrtho(t.ID);
                else Vd.UpdateVisitOrtho(t);
            }
            OnUpdate?.Invoke(this, new EventArgs());
            StartUpdateOrthoShin();
            SetGridData();
        }

        /// <summary>
        /// Merges entries from a previous visit with the same two-pass matching as LoadData, then
        /// saves them all through UpdateAll.
        /// </summary>
        private void ImportData(List<ExamOrtho> exam_tests)
        {
            List<ExamOrtho> ids = new List<ExamOrtho>();
            foreach (ExamOrtho eo in exam_tests)
            {
                // Clearing the ID makes UpdateAll insert copies for this visit instead of updating
                // the previous visit's records. Because UpdateTest only fills entries with ID 0,
                // rows already saved for this visit are not overwritten by the import.
                eo.ID = 0;
                ExamOrtho eot = VisitHelpers.GetExamOrthoFromList(TestList, eo.RegionID, eo.Name);
                if (eot != null) UpdateTest(eo);
                else ids.Add(eo); // Found ids that don't match test name
            }
            foreach (ExamOrtho eo in ids)
            {
                ExamOrtho eot = VisitHelpers.GetExamOrthoFromListForForm(TestList, eo.Name);
                if (eot != null) UpdateTest(eo, eo.Name);
                else
                {
                    eot = new ExamOrtho()
                    {
                        ID = eo.ID,
                        RegionID = eo.RegionID,
                        Category = eo.Category,
                        Name = eo.Name,
                        PositionID = eo.PositionID,
                        WNL = eo.WNL,
                        Left = eo.Left,
                        Bilateral = eo.Bilateral,
                        Right = eo.Right,
                        Notes = eo.Notes
                    };
                    TestList.Add(eot);
                }
            }
            SetGridData();
            UpdateAll();
        }

        /// <summary>
        /// With one previous test its entries load directly; with several, a search dialog lets the
        /// user pick one, and a selected ID of zero or less cancels the import.
        /// </summary>
        private void Import()
        {
            List<ExamOrtho> list = null;
            if (Prev.Count == 1)
            {
                list = Db.GetVisitOrthoList(Prev[0].ID);
            }
            else
            {
                using (SearchPresenter search = new SearchPresenter("Select Previous Test", Prev.ObjListToDt(), "", new List<string>() { "ID", "VisitType" }, null, false, false, true, false, true, false, 0, "", null, true, false, false, false, true, 0, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    search.Start();
                    if (search.SelectedID > 0) list = Db.GetVisitOrthoList(search.SelectedID);
                }
            }
            if (list != null) ImportData(list);
        }
        #endregion

        /// <summary>
        /// Offers every catalog test not already present in TestList with the same name and
        /// position. Each selected test is inserted at once with an undetermined result, and
        /// LoadData then rebuilds the grid.
        /// </summary>
        private void AddTest()
        {
            List<OrthoTest> orthoTestList = Db.GetOrthoList(false);
            try
            {
                // Runs backwards so RemoveAt does not shift the indexes still to visit. With three
                // tests, removing index 2 leaves 0 and 1 in place.
                for (int i = orthoTestList.Count - 1; i >= 0; i--)
                {
                    foreach (ExamOrtho eo in TestList)
                    {
                        if (eo.Name == orthoTestList[i].Name && eo.PositionID == orthoTestList[i].OrthoPositionID)
                        {
                            orthoTestList.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitOrthoView.AddTest", ex.Message);
                return;
            }
            if (orthoTestList.Count == 0)
            {
                Methods.DisplayMsg("No other orthopedic tests are available.", "");
                return;
            }

            try
            {
                List<Cf> cfl = new List<Cf>();
                cfl.Add(new Cf("Name"));
                cfl.Add(new Cf("Region"));
                cfl.Add(new Cf("Position"));
                using (SearchPresenter search = new SearchPresenter("Orthopedic Tests", orthoTestList.ObjListToDt(), "Select one or more orthopedic tests", null, cfl, true, false, true, true, false, false, 0, "", null, false, false, false, false, true, 0, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    search.Start();
                    // A null selection means the dialog was dismissed, so nothing is inserted and
                    // no update is raised.
                    if (search.SelectedRows == null) return;
                    foreach (DataRow dr in search.SelectedRows.Rows)
                    {
                        ExamOrtho eo = new ExamOrtho()
                        {
                            Name = dr.RName(),
                            Category = dr.RString("Category"),
                            RegionID = dr.RInt("OrthoRegionID"),
                            PositionID = dr.RInt("OrthoPositionID"),
                            WNL = (int)WnlType.Undetermined
                        };
                        eo.ID = Vd.InsertVisitOrtho(eo);
                    }
                    OnUpdate?.Invoke(this, new EventArgs());
                    StartUpdateOrthoShin();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitOrthoView.AddTest", ex.Message);
            }
        }

        /// <summary>
        /// Opens the description dialog only when a described test matches the row name
        /// case-insensitively; when several match, the first one supplies the procedure and
        /// positive text.
        /// </summary>
        private void ShowTest(UltraGridRow dRow)
        {
            IEnumerable<OrthoTestDescribed> tests = Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower());
            if (tests.Any())
            {
                using (ControlForm Cf = new ControlForm())
                using (OrthoTestView OTV = new OrthoTestView())
                {
                    Methods.InitializeForm(Cf, OTV, "Ortho Test");
                    OTV.Initialize(dRow.GName(), tests.First().Procedure, tests.First().Positive, Db.ExamImageUrl, VisitHelpers.GetOrthoPictures(Db, dRow.GName()));
                    Cf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Handles the result and side button columns. The result column changes the result and
        /// saves at once. A side column either fills in the only configured positive finding or
        /// opens the findings dialog, and then saves the row. The row is saved even when the dialog
        /// is closed without saving.
        /// </summary>
        private void ShowFindings(UltraGridCell cell)
        {
            UltraGridRow dRow = cell.Row;
            string current = "";
            List<string> curList;
            string Side = "";
            List<OrthoFindingViewModel> list = new List<OrthoFindingViewModel>();
            WnlType wnl = (WnlType)dRow.GWNL();
            string Left = dRow.GLeft();
            string Bilateral = dRow.GBilateral();
            string Right = dRow.GRight();
            int OrthoID = Db.GetOrthoID(dRow.GName(), cell.Row.GRegionID());
            switch (cell.Column.Key)
            {
                case WNL_Display:
                    // VisitHelpers changes wnl by reference; the cell text, stored WNL value and
                    // image below are all set from the new value.
                    VisitHelpers.SetWnlValue(ref wnl);
                    switch (wnl)
                    {
                        case WnlType.Undetermined:
                            cell.Value = "";
                            break;
                        case WnlType.Normal:
                            cell.Value = "Negative";
                            break;
                        case WnlType.Abnormal:
                            cell.Value = "Positive";
                            break;
                    }
                    dRow.SetCellValue(WNL, Convert.ToInt32(wnl));
                    Ultra.SetRenvatecCellImage(ImageList, cell, wnl.ToString(), Methods.WnlColor(wnl));
                    // A normal result empties all three sides so no stale findings remain
                    // alongside it.
                    if (wnl == WnlType.Normal)
                    {
                        dRow.SetCellValue("Left", "");
                        dRow.SetCellValue("Bilateral", "");
                        dRow.SetCellValue("Right", "");
                        FindingDisplay();
                    }
                    ExamOrtho o2 = GetOrtho(dRow);
                    Update(o2);
                    // Writes the ID back into the row so that an entry inserted by this save is
                    // updated, not inserted again, on the next edit.
                    SetID(dRow, o2.ID);
                    return;
                case Left_Display:
                    current = dRow.GLeft();
                    Side = "Left";
                    break;
                case Bilateral_Display:
                    current = dRow.GBilateral();
                    Side = "Bilateral";
                    break;
                case Right_Display:
                    current = dRow.GRight();
                    Side = "Right";
                    break;
            }

            // Counts configured findings that are positive and non-empty; exactly one of these
            // allows the shortcut below.
            List<OrthoFinding> ofl = Db.GetOrthoFindingList(OrthoID);
            int count = 0;
            foreach (OrthoFinding of in ofl)
            {
                if (of.Positive && of.Finding.Length > 0) count++;
            }
            // Shortcut: when the result value is 0, the side is empty and only one positive
            // finding exists, that finding is stored with a leading "+" and saved without opening
            // the dialog.
            if (wnl == 0 && current.Length == 0 && count == 1)
            {
                foreach (OrthoFinding of in ofl)
                {
                    if (of.Positive && of.Finding.Length > 0)
                    {
                        current = "+" + of.Finding;
                        dRow.SetCellValue(Side, current);
                        FindingDisplay();
                        ExamOrtho o = GetOrtho(dRow);
                        Update(o);
                        SetID(dRow, o.ID);
                        return;
                    }
                }
            }
            // convert to view model
            foreach (OrthoFinding of in ofl) list.Add(new OrthoFindingViewModel(of.Positive, of.Finding));
            // We must add a blank finding for those results where the doctor wants to limit the user to what he typed in.
            if (list.Count == 0) list.Add(new OrthoFindingViewModel(true, ""));

            // The stored side value is a pipe-separated list in which a leading "+" marks a
            // positive finding.
            curList = current.RemovePipes();

            // Marks the configured findings that are already stored, comparing case-insensitively
            // without the "+", and takes their positive flag from the stored text. A stored item
            // with no configured match is added as an extra selected entry so it is not lost.
            foreach (string item in curList)
            {
                bool found = false;
                for (int j = 0; j <= list.Count - 1; j++)
                {
                    if (list[j].Finding.ToLower() == item.Replace("+", "").ToLower())
                    {
                        found = true;
                        list[j].Selected = true;
                        list[j].Positive = item.StartsWith("+");
                    }
                }
                if (!found) list.Add(new OrthoFindingViewModel(item.Contains("+"), item.Replace("+", "")) { Selected = true });
            }

            bool addPlus = false;

            using (ControlForm Cf = new ControlForm())
            using (VisitOrthoFindingView bp = new VisitOrthoFindingView())
            {
                Methods.InitializeForm(Cf, bp, dRow.GName() + " Findings " + Side);
                bp.Initialize(list);
                Cf.ShowDialog();
                if (bp.Saved)
                {
                    List<OrthoFinding> findings = bp.Results;
                    // Rebuilds the side's list from the dialog. Any positive finding sets the
                    // result to abnormal; addPlus ends up holding the flag of the last finding
                    // only.
                    curList.Clear();
                    foreach (OrthoFinding ef in findings)
                    {
                        curList.Add((ef.Positive ? "+" : "") + ef.Finding);
                        addPlus = ef.Positive;
                        if (addPlus)
                            dRow.SetCellValue(WNL, (int)WnlType.Abnormal);
                    }
                    switch (Side)
                    {
                        case "Left":
                            dRow.SetCellValue("Left", curList.AddPipes());
                            // The local copy is refreshed so the check below sees the new value of
                            // this side along with the unchanged other two.
                            Left = dRow.GLeft();
                            break;
                        case "Bilateral":
                            dRow.SetCellValue("Bilateral", curList.AddPipes());
                            Bilateral = dRow.GBilateral();
                            break;
                        case "Right":
                            dRow.SetCellValue("Right", curList.AddPipes());
                            Right = dRow.GRight();
                            break;
                    }
                    // A side with findings but no "+" on any of the three sides sets the result to
                    // normal. An empty list leaves the result as it was.
                    if (!addPlus && curList.Count > 0 && !Left.Contains("+") && !Bilateral.Contains("+") && !Right.Contains("+"))
                        dRow.SetCellValue(WNL, (int)WnlType.Normal);

                    FindingDisplay();

                }
            }
            ExamOrtho o1 = GetOrtho(dRow);
            Update(o1);
            SetID(dRow, o1.ID);
        }

        /// <summary>
        /// Runs on each rebind. The two value lists are created only if they do not exist yet, so
        /// repeated rebinds do not add duplicates. Item 0 maps to a blank, so an unset region or
        /// position shows as empty.
        /// </summary>
        private void OrthoGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols(new string[] { PositionID, "Name", "Notes", RegionID });
            if (!layout.ValueLists.Exists(region))
            {
                layout.ValueLists.Add(region);
                layout.ValueLists[region].ValueListItems.Add(0, " ");
                foreach (OrthoRegion orthoRegion in Db.GetOrthoRegionList(false))
                {
                    layout.ValueLists[region].ValueListItems.Add(orthoRegion.ID, orthoRegion.Description);
                }
            }

            if (!layout.ValueLists.Exists(pos))
            {
                layout.ValueLists.Add(pos);
                layout.ValueLists[pos].ValueListItems.Add(0, " ");
                foreach (IdAndDesc area in Db.GetOrthoPositionList())
                {
                    layout.ValueLists[pos].ValueListItems.Add(area.ID, area.Description);
                }
            }

            band.Columns[RegionID].ValueList = layout.ValueLists[region];
            band.Columns[RegionID].Style = ColumnStyle.DropDownList;
            band.SetColHeader(RegionID, "Region");

            band.Columns[PositionID].ValueList = layout.ValueLists[pos];
            band.Columns[PositionID].Style = ColumnStyle.DropDownList;
            band.SetColHeader(PositionID, "Position");

            // The display columns are unbound and added only once. Each one is placed after the
            // previous one, which keeps the order result, Left, Bilateral, Right just after WNL.
            if (!band.CheckCol(WNL_Display))
            {
                band.Columns.Add(WNL_Display);
                band.Columns[WNL_Display].Header.VisiblePosition = band.Columns[WNL].Header.VisiblePosition + 1;
            }
            if (!band.CheckCol(Left_Display))
            {
                band.Columns.Add(Left_Display);
                band.Columns[Left_Display].Header.VisiblePosition = band.Columns[WNL_Display].Header.VisiblePosition + 1;
            }
            if (!band.CheckCol(Bilateral_Display))
            {
                band.Columns.Add(Bilateral_Display);
                band.Columns[Bilateral_Display].Header.VisiblePosition = band.Columns[Left_Display].Header.VisiblePosition + 1;
            }
            if (!band.CheckCol(Right_Display))
            {
                band.Columns.Add(Right_Display);
                band.Columns[Right_Display].Header.VisiblePosition = band.Columns[Bilateral_Display].Header.VisiblePosition + 1;
            }
            band.FormatButtonColumn("Name", "Test", ButtonDisplayStyle.Always);
            band.FormatButtonColumn(WNL_Display, "Result", ButtonDisplayStyle.Always);
            band.FormatButtonColumn(Left_Display, "Left", ButtonDisplayStyle.Always);
            band.FormatButtonColumn(Bilateral_Display, "Bilateral", ButtonDisplayStyle.Always);
            band.FormatButtonColumn(Right_Display, "Right", ButtonDisplayStyle.Always);
            SizeGrid();
            UnderlineNames();
        }

        private void OrthoGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            // Name opens the test description; every other button column goes to ShowFindings.
            if (e.Cell.Column.Key == "Name") ShowTest(e.Cell.Row); else ShowFindings(e.Cell);
            this.ShowDefaultCursor();
        }

        private void OrthoGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only region, position and notes edits are saved from here. Result and side changes
            // are saved by ShowFindings.
            if (e.Cell.Column.Key == RegionID || e.Cell.Column.Key == PositionID || e.Cell.Column.Key == "Notes")
            {
                ExamOrtho o3 = GetOrtho(e.Cell.Row);
                Update(o3);
                // Writing the ID changes the ID column, which the filter above ignores, so this
                // does not trigger another save.
                SetID(e.Cell.Row, o3.ID);
            }
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Import();
            this.ShowDefaultCursor();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Builds the report from the grid's current values rather than from TestList, so
            // uncommitted edits are included.
            string html = SoapHelpers.GetOrthoHtml(Db, GetValues(), false, -1, true, false).ListToDivs();
            if (html.Length == 0)
            {
                // The cursor is restored before returning, because the early return skips the
                // restore at the end.
                this.ShowDefaultCursor();
                Methods.DisplayMsg("No report text generated", "");
                return;
            }
            using (ControlForm Cf = new ControlForm())
            using (HtmlOnlyView html_view = new HtmlOnlyView())
            {
                Methods.InitializeForm(Cf, html_view, ParentForm.Text);
                html_view.Initialize(false, false, false, false);
                html_view.LoadHtml(html);
                Cf.ShowDialog();
            }
            this.ShowDefaultCursor();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddTest();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Sets every entry's WNL to 1 in TestList, then rebinds the grid and saves everything
        /// through UpdateAll.
        /// </summary>
        private void AllWnlButton_Click(object sender, EventArgs e)
        {
            foreach (ExamOrtho eo in TestList)
            {
                eo.WNL = 1;
            }
            SetGridData();
            UpdateAll();
        }

        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ClearAll();
            this.ShowDefaultCursor();
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Constants.TheUser.MainPresenter.LoadSetup("ortho", 0);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Disposes the designer components container when the control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an anchored grid panel and six buttons. Three grid events are wired
        /// to their handlers, as are the six button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitOrthoView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.AllWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
            this.ImportButton = new Infragistics.Win.Misc.UltraButton();
            this.ReportButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.OrthoGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrthoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(1, 424);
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
            this.AllWnlButton.Location = new System.Drawing.Point(713, 424);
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
            this.ClearAllButton.Location = new System.Drawing.Point(806, 424);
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
            this.ImportButton.Location = new System.Drawing.Point(1, 3);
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
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ReportButton.Appearance = appearance1;
            this.ReportButton.AutoSize = true;
            this.ReportButton.Location = new System.Drawing.Point(829, 4);
            this.ReportButton.Margin = new System.Windows.Forms.Padding(0);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(26, 26);
            this.ReportButton.StyleSetName = "ButtonLink";
            this.ReportButton.TabIndex = 333;
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridPanel.Controls.Add(this.OrthoGrid);
            this.GridPanel.Location = new System.Drawing.Point(1, 35);
            this.GridPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(882, 386);
            this.GridPanel.TabIndex = 332;
            // 
            // OrthoGrid
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OrthoGrid.DisplayLayout.Appearance = appearance3;
            this.OrthoGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OrthoGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OrthoGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.OrthoGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OrthoGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OrthoGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.OrthoGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OrthoGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OrthoGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OrthoGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.OrthoGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OrthoGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OrthoGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.OrthoGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.OrthoGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.OrthoGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.OrthoGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OrthoGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.OrthoGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.OrthoGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OrthoGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.OrthoGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OrthoGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OrthoGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OrthoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrthoGrid.Location = new System.Drawing.Point(0, 0);
            this.OrthoGrid.Name = "OrthoGrid";
            this.OrthoGrid.Size = new System.Drawing.Size(882, 386);
            this.OrthoGrid.StyleSetName = "ButtonGrid";
            this.OrthoGrid.TabIndex = 0;
            this.OrthoGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_AfterCellUpdate);
            this.OrthoGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OrthoGrid_InitializeLayout);
            this.OrthoGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_ClickCellButton);
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance2;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(858, 6);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 337;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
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
            this.Name = "VisitOrthoView";
            this.Size = new System.Drawing.Size(885, 456);
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrthoGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
