/*
 * Shows the orthopedic tests for one exam region (or the exam-wide list when the region ID is 0)
 * in a grid, one row per test, with a result and a findings cell on each row. Initialize must run
 * before LoadData, and LoadData must run before the other public members and button handlers,
 * because it creates TestList. LoadData merges the test catalog with the saved exam records into
 * TestList, and SetGridData rebuilds the grid from that list each time, grouping rows under
 * category parents when there is more than one category. User edits raise AfterCellUpdate, which
 * goes through SaveRow to the OnSave event. The Updating flag silences that path while the code
 * itself writes to the grid.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra.Model;
using System.ComponentModel;
using CydeVo.Model;
using ZalmeTec;
using NorroTra.Modules.Search;
using NorroTra.Modules.EhrVisit;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;

namespace NorroTra.Modules.EhrExam
{
    public partial class OrthoView : UserControl
    {
        public OrthoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores its arguments. The region ID picks which catalog LoadData reads and which
        /// saved records it keeps, and leftRight picks the side that the single Value column stands
        /// for.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int regionId, bool leftRight)
        {
            Db = db;
            RegionID = regionId;
            LeftRight = leftRight;
        }

        /// <summary>
        /// Raised once per saved row. The handler may change args.Value.ID, and SaveRow writes that
        /// ID back into the grid row and TestList.
        /// </summary>
        public event EventHandler<ExamOrthoEventArgs> OnSave;
        /// <summary>
        /// Raised after ClearAll has reset every entry and rebound the grid. It carries no data.
        /// </summary>
        public event EventHandler OnClear;

        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// While true, OrthoGrid_AfterCellUpdate returns at once, so writes made by the code are
        /// not sent through OnSave.
        /// </summary>
        private bool Updating { get; set; }
        private int RegionID { get; set; }
        /// <summary>
        /// When true, the Value column reads and writes ExamOrtho.Right; when false, it uses
        /// ExamOrtho.Left.
        /// </summary>
        private bool LeftRight { get; set; }
        /// <summary>
        /// The list behind the grid. SetGridData adds one data row per entry in list order, and
        /// StoreRowInList depends on that order.
        /// </summary>
        private List<ExamOrtho> TestList { get; set; }
        private List<RenvatecImage> ImageList { get; set; }
        /// <summary>
        /// Is 1 when SetGridData bound the grouped category/test relation, which gives the grid two
        /// bands; otherwise it is 0. It is the band that holds the test rows.
        /// </summary>
        private int BandIndex { get { return OrthoGrid.DisplayLayout.Bands.Count > 1 ? 1 : 0; } }

        /// <summary>
        /// Builds TestList in two passes. First, each saved record is matched on region and name;
        /// records left unmatched are then matched on name alone. A saved record that matches
        /// neither pass is appended as its own entry, so its data still shows.
        /// </summary>
        public void LoadData(List<ExamOrtho> exam_tests)
        {
            // Set for the whole rebuild so that filling the grid does not trigger saves.
            Updating = true;

            TestList = new List<ExamOrtho>();

            ExamOrtho eo;

            List<OrthoTest> tests;
            // Region 0 uses the exam-wide test list. Any other region uses that region's list,
            // with the second argument set to true.
            if (RegionID == 0)
            {
                tests = Db.GetOrthoTestsForExam();
            }
            else
            {
                tests = Db.GetOrthoListForRegion(RegionID, true);
            }
            foreach (OrthoTest o in tests)
            {
                eo = new ExamOrtho { RegionID = o.OrthoRegionID, Category = o.Category, Name = o.Name, PositionID = o.OrthoPositionID };
                TestList.Add(eo);
            }

            List<ExamOrtho> noMatches = new List<ExamOrtho>();
            foreach (ExamOrtho ex in exam_tests)
            {
                // Keeps only records for this view's region. With RegionID 0, only records whose
                // region is also 0 pass; with RegionID 5, only records with region 5 pass. Records
                // for other regions are skipped.
                if ((ex.RegionID == 0 && RegionID == 0) || (RegionID > 0 && ex.RegionID == RegionID))
                {
                    eo = VisitHelpers.GetExamOrthoFromList(TestList, ex.RegionID, ex.Name);
                    if (eo != null)
                    {
                        // The lookup result is used only as a presence check. UpdateTest then
                        // copies the saved values into every matching entry that still has ID 0.
                        UpdateTest(ex);
                    }
                    else
                    {//--This is needed for the tests produced from the category select 
                        noMatches.Add(ex);
                    }
                }
            }

            // Second pass for records whose region and name did not both match a catalog entry.
            // Here only the name is compared.
            foreach (ExamOrtho ex in noMatches)
            {
                eo = VisitHelpers.GetExamOrthoFromListForForm(TestList, ex.Name);
                if (eo != null)
                {
                    UpdateTest(ex, ex.Name);
                }
                else
                {//--This is needed for the tests produced from the category select 
                    // A full copy of the saved record is added, so tests that are not in the
                    // catalog still appear with their saved result and notes.
                    eo = new ExamOrtho
                    {
                        ID = ex.ID,
                        RegionID = ex.RegionID,
                        Category = ex.Category,
                        Name = ex.Name,
                        PositionID = ex.PositionID,
                        WNL = ex.WNL,
                        Left = ex.Left,
                        Bilateral = ex.Bilateral,
                        Right = ex.Right,
                        Notes = ex.Notes
                    };

                    TestList.Add(eo);
                }
            }

            SetGridData();

            Updating = false;
        }

        /// <summary>
        /// Resets the values and IDs of every entry to the unsaved state (WNL -1, empty sides and
        /// notes) and keeps the entries themselves. Nothing is sent through OnSave here.
        /// </summary>
        public void ClearAll()
        {
            foreach (ExamOrtho o in TestList)
            {
                o.ID = 0;
                o.WNL = -1;
                o.Left = "";
                o.Bilateral = "";
                o.Right = "";
                o.Notes = "";
            }

            // The rebind writes display cells, so saves are suppressed until it finishes.
            Updating = true;
            SetGridData();
            Updating = false;

            OnClear?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds a fresh DataSet from TestList and rebinds the grid. Any edit that exists only
        /// in the grid and was not copied into TestList is lost here.
        /// </summary>
        private void SetGridData()
        {
            List<string> categories = new List<string>();
            DataSet dSet = new DataSet();
            dSet.Tables.Add("test");
            dSet.Tables["test"].Columns.Add("ID", typeof(int));
            dSet.Tables["test"].Columns.Add("Category");
            dSet.Tables["test"].Columns.Add("Name");
            dSet.Tables["test"].Columns.Add("Test");
            dSet.Tables["test"].Columns.Add("WNL", typeof(int));
            dSet.Tables["test"].Columns.Add("WNL_Display");
            dSet.Tables["test"].Columns.Add("Value");
            dSet.Tables["test"].Columns.Add("Value_Display");
            dSet.Tables["test"].Columns.Add("Notes");
            foreach (ExamOrtho o in TestList)
            {
                categories.AddToList(o.Category, true);
                // Name is stored twice. Name keeps the plain text, and Test is later replaced by
                // link markup. The two display columns start empty and are filled by
                // FindingDisplay.
                dSet.Tables["test"].Rows.Add(new object[] { o.ID, o.Category, o.Name, o.Name, o.WNL, "", LeftRight ? o.Right : o.Left, "", o.Notes });
            }

            // With two or more categories, a category table is bound as the parent band, linked to
            // the test rows by the Category column. The rows are fully expanded and the expander
            // glyphs are hidden, so the grid reads as headed sections.
            if (categories.Count > 1)
            {
                dSet.Tables.Add("category");
                dSet.Tables["category"].Columns.Add("Category");
                foreach (string s in categories)
                {
                    dSet.Tables["category"].Rows.Add(new object[] { s });
                }
                dSet.Relations.Add("Category Test", dSet.Tables["category"].Columns["Category"], dSet.Tables["test"].Columns["Category"]);
                OrthoGrid.SetDataBinding(dSet, "category");
                OrthoGrid.Rows.ExpandAll(true);
                OrthoGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
                OrthoGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            }
            else
            {
                // With one category or none, the flat test table is bound directly, and BandIndex
                // becomes 0.
                Ultra.SetGridDt(OrthoGrid, dSet.Tables["test"]);
            }

            // FindingDisplay fills the display cells and then sizes the grid.
            FindingDisplay();
        }

        /// <summary>
        /// Matches entries on region and name. Only entries whose ID is still 0 are overwritten.
        /// Once a saved record with a nonzero ID has filled an entry, a later record with the same
        /// region and name no longer changes it.
        /// </summary>
        private void UpdateTest(ExamOrtho eo)
        {
            foreach (ExamOrtho o in TestList)
            {
                if (o.ID == 0 && o.RegionID == eo.RegionID && o.Name == eo.Name)
                {//We might have an added test that was prepopulated in the Exam_Ortho table.
                    o.ID = eo.ID;
                    o.Category = eo.Category;
                    o.PositionID = eo.PositionID;
                    o.WNL = eo.WNL;
                    o.Left = eo.Left;
                    o.Bilateral = eo.Bilateral;
                    o.Right = eo.Right;
                    o.Notes = eo.Notes;
                }
            }
        }

        /// <summary>
        /// Matches on name alone and also copies the saved RegionID. As in the overload above, only
        /// entries with ID 0 are filled.
        /// </summary>
        private void UpdateTest(ExamOrtho eo, string Name)
        {//This is needed for orthos prepopulated with Category Selected
            foreach (ExamOrtho o in TestList)
            {
                if (o.ID == 0 && o.Name == Name)
                {
                    o.ID = eo.ID;
                    o.RegionID = eo.RegionID;
                    o.Category = eo.Category;
                    o.PositionID = eo.PositionID;
                    o.WNL = eo.WNL;
                    o.Left = eo.Left;
                    o.Bilateral = eo.Bilateral;
                    o.Right = eo.Right;
                    o.Notes = eo.Notes;
                }
            }
        }

        /// <summary>
        /// Visits the test rows, which are the child rows when grouped and the top rows otherwise,
        /// and turns known test names into links.
        /// </summary>
        private void UnderlineNames()
        {
            foreach (UltraGridRow dRow in OrthoGrid.Rows)
            {
                if (BandIndex == 1)
                {
                    foreach (UltraGridRow childRow in dRow.ChildBands[0].Rows)
                    {
                        UnderlineName(childRow);
                    }
                }
                else
                {
                    UnderlineName(dRow);
                }
            }
        }

        /// <summary>
        /// A name becomes a link only if a catalog test has the same name, compared
        /// case-insensitively. Other names stay plain and cannot open the procedure dialog. The
        /// catalog is fetched again for each row.
        /// </summary>
        private void UnderlineName(UltraGridRow dRow)
        {
            if (Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower()).Any())
            {
                dRow.Cells["Test"].Value = Formatting.LinkText(dRow.GName());
            }
        }

        /// <summary>
        /// Auto-sizes the columns to the visible rows and applies the shared grid sizing. When
        /// grouped, it styles the category band as bold, borderless, header-less section labels. It
        /// then makes Notes editable and limits the width of the findings column.
        /// </summary>
        private void SizeGrid()
        {
            UltraGridLayout layout = OrthoGrid.DisplayLayout;
            OrthoGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);

            Ultra.SizeUltraGrid(OrthoGrid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);

            // Category rows get 100 more pixels of width so long category names fit on one line.
            if (BandIndex == 1)
            {
                UltraGridBand band0 = layout.Bands[0];
                band0.Columns["Category"].Width += 100;
                band0.ColHeadersVisible = false;
                band0.Override.RowSelectors = DefaultableBoolean.False;
                band0.Override.BorderStyleCell = UIElementBorderStyle.None;
                band0.Override.BorderStyleRow = UIElementBorderStyle.None;
                band0.Override.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                band0.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            }

            UltraGridBand band = layout.Bands[BandIndex];
            // Only Notes is set editable here. The result and findings cells change through their
            // buttons.
            band.SetCellActivation(Activation.AllowEdit, "Notes");

            // The findings column is clamped to between 100 and 250 pixels. An auto-sized width of
            // 320 becomes 250, and 80 becomes 100.
            int maxWidth = 250;
            int minWidth = 100;
            if (band.Columns["Value_Display"].Width > maxWidth)
            {
                band.Columns["Value_Display"].Width = maxWidth;
            }
            else if (band.Columns["Value_Display"].Width < minWidth)
            {
                band.Columns["Value_Display"].Width = minWidth;
            }
        }

        /// <summary>
        /// Redraws the display cells on every test row, then resizes the grid, because the display
        /// text may have changed the column widths.
        /// </summary>
        private void FindingDisplay()
        {
            foreach (UltraGridRow dRow in OrthoGrid.Rows)
            {
                if (BandIndex == 1)
                {
                    foreach (UltraGridRow childRow in dRow.ChildBands[0].Rows)
                    {
                        FindingDisplay(childRow);
                    }
                }
                else
                {
                    FindingDisplay(dRow);
                }
            }
            SizeGrid();
        }

        /// <summary>
        /// Derives both display cells from the stored WNL and Value columns. The stored columns are
        /// what SaveRow reads, and the display cells only reflect them.
        /// </summary>
        private void FindingDisplay(UltraGridRow dRow)
        {
            // The WNL column is typed int, so the boxed value is cast straight to the enum. Its
            // name and color choose the cell image.
            WnlType wnl = (WnlType)dRow.Cells["WNL"].Value;

            Ultra.SetRenvatecCellImage(ImageList, dRow.Cells["WNL_Display"], wnl.ToString(), wnl.WnlColor());
            dRow.SetGridRowValue("WNL_Display", WnlText(dRow.GWNL()));

            Ultra.SetRenvatecCellImage(ImageList, dRow.Cells["Value_Display"], "", Color.Gainsboro);
            // Value holds pipe-separated findings, where a leading "+" marks a positive one. The
            // "+" signs are removed for display, and the remaining items are joined with
            // AddCommas.
            List<String> valueList = dRow.GValue().Replace("+", "").RemovePipes();
            dRow.SetGridRowValue("Value_Display", valueList.AddCommas(true));
            // If any finding is positive, the gray image is replaced with the pink "positive" one.
            if (dRow.GValue().Contains("+"))
            {
                Ultra.SetRenvatecCellImage(ImageList, dRow.Cells["Value_Display"], "positive", Color.LightPink);
            }
        }

        /// <summary>
        /// Gives the result label for each result value. Values outside the three cases show as an
        /// empty cell.
        /// </summary>
        private string WnlText(int input)
        {
            switch ((WnlType)input)
            {
                case WnlType.Undetermined: return "Not Tested";
                case WnlType.Abnormal: return "Positive";
                case WnlType.Normal: return "Negative";
                default: return "";
            }
        }

        /// <summary>
        /// Opens a modal description of the test, with its procedure, its positive text and its
        /// pictures. It does nothing when no catalog test matches the name, compared
        /// case-insensitively.
        /// </summary>
        private void ShowProcedure(string TestName)
        {
            var otest = Db.GetOrthoTests().Where(x => x.Name.ToLower() == TestName.ToLower());

            if (otest.Any())
            {
                using (ControlForm form = new ControlForm())
                {
                    using (OrthoTestView view = new OrthoTestView())
                    {
                        form.InitializeForm(view, "Ortho Test");
                        view.Initialize(TestName, otest.First().Procedure, otest.First().Positive, Db.ExamImageUrl, VisitHelpers.GetOrthoPictures(Db, TestName));
                        form.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds an ExamOrtho from the row. The Value goes to the side chosen by LeftRight, and
        /// the other side is left empty. Bilateral is not set.
        /// </summary>
        private void SaveRow(UltraGridRow dRow)
        {
            ExamOrthoEventArgs args = new ExamOrthoEventArgs(new ExamOrtho
            {
                ID = dRow.GId(),
                Category = dRow.GCategory(),
                Name = dRow.GName(),
                WNL = dRow.GWNL(),
                Left = (LeftRight ? "" : dRow.GValue()),
                Right = (LeftRight ? dRow.GValue() : ""),
                Notes = (dRow.GNotes()),
                RegionID = RegionID,
                LeftRight = LeftRight
            });

            // With no subscriber, args.Value.ID stays the row's own ID.
            OnSave?.Invoke(this, args);
            // Writing the ID back would raise AfterCellUpdate again, so saves are suppressed
            // around it.
            Updating = true;
            dRow.SetGridRowValue("ID", args.Value.ID);
            Updating = false;
            // Copies the saved values into TestList so that the next SetGridData rebuild keeps
            // this edit.
            StoreRowInList(dRow, args.Value);
        }

        private void StoreRowInList(UltraGridRow dRow, ExamOrtho saved)
        {
            // Test rows are added to the data table in TestList order, so the row index finds the entry.
            DataRowView drv = dRow.ListObject as DataRowView;
            // Returns silently, leaving TestList unchanged, when the row is not bound to a
            // DataRowView or its position is outside TestList.
            if (drv == null)
            {
                return;
            }
            int index = drv.Row.Table.Rows.IndexOf(drv.Row);
            if (index < 0 || index >= TestList.Count)
            {
                return;
            }
            ExamOrtho o = TestList[index];
            o.ID = saved.ID;
            o.WNL = saved.WNL;
            if (LeftRight)
            {
                o.Right = saved.Right;
            }
            else
            {
                o.Left = saved.Left;
            }
            o.Notes = saved.Notes;
        }

        /// <summary>
        /// The link text is the test name that UnderlineName wrapped. The wait cursor covers the
        /// catalog lookup and the dialog.
        /// </summary>
        private void Test_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (OrthoGrid.ActiveRow == null)
            {
                return;
            }
            this.ShowWaitCursor();
            ShowProcedure(e.LinkText);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs on every rebind. It shows only the test, result, findings and notes columns on the
        /// test band. It makes Test a link editor with black links, and turns the two display
        /// columns into always-visible button columns.
        /// </summary>
        private void OrthoGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[BandIndex];

            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();

            band.ShowGridCols("Test", "WNL_Display", "Value_Display", "Notes");
            band.SetColHeader("Name", "Test");
            // A new link editor is created and subscribed on each layout pass. The old editor
            // leaves with the old layout.
            band.Columns["Test"].EditorComponent = new UltraFormattedLinkLabel();
            UltraFormattedLinkLabel uFormattedLink = (UltraFormattedLinkLabel)band.Columns["Test"].EditorComponent;
            uFormattedLink.LinkAppearance.ForeColor = Color.Black;
            uFormattedLink.VisitedLinkAppearance.ForeColor = Color.Black;
            uFormattedLink.LinkClicked += Test_LinkClicked;

            band.FormatButtonColumn("WNL_Display", "Result", ButtonDisplayStyle.Always);
            band.FormatButtonColumn("Value_Display", "Findings", ButtonDisplayStyle.Always);

            // Sizing comes before link formatting. Link markup is applied afterwards through the
            // link editor that was just set on the column.
            SizeGrid();
            UnderlineNames();
        }

        /// <summary>
        /// Handles the result button and the findings button. A result click changes the row in
        /// place and returns; a findings click falls through to the popup.
        /// </summary>
        private void OrthoGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            string existingValue = "";
            List<string> finding_items;
            List<OrthoFindingViewModel> results = new List<OrthoFindingViewModel>();//This will be displayed by the popup.
            bool FindingFound = false;
            string descFindings = "";
            WnlType wnl = (WnlType)e.Cell.Row.GWNL();
            // The test's catalog ID is looked up by row name and region. It supplies the catalog
            // findings for both paths.
            int OrthoID = Db.GetOrthoID(e.Cell.Row.GName(), RegionID);
            bool wrotePositive = false;//This is so we don't have a positive test WNL = 0
            switch (e.Cell.Column.Key)
            {
                case "WNL_Display":
                    // SetWnlValue moves the result to its next state. The new value goes into the
                    // label, the stored WNL column and the cell image.
                    VisitHelpers.SetWnlValue(ref wnl);
                    e.Cell.Value = WnlText((int)wnl);
                    e.Cell.Row.SetGridRowValue("WNL", (int)wnl);
                    Ultra.SetRenvatecCellImage(ImageList, e.Cell, wnl.ToString(), wnl.WnlColor());
                    // When the result becomes Positive, Value is overwritten with "+" plus the
                    // first catalog finding marked positive. If there is none and Value is empty,
                    // a bare "+" is stored so the row still counts as positive.
                    if (e.Cell.Value.ToString() == "Positive")
                    {
                        foreach (var f in Db.GetOrthoFindingList(OrthoID))
                        {
                            if (f.Positive)
                            {
                                e.Cell.Row.Cells["Value"].Value = "+" + f.Finding;
                                break;
                            }
                        }
                        if (e.Cell.Row.GValue().Length == 0)
                        {
                            e.Cell.Row.SetGridRowValue("Value", "+");
                        }
                        FindingDisplay();
                    }
                    else if (e.Cell.Value.ToString() == "Negative")
                    {
                        // A Negative result clears all findings. Any other result leaves Value as
                        // it is.
                        e.Cell.Row.SetGridRowValue("Value", "");
                        FindingDisplay();
                    }
                    // Result clicks never open the findings popup.
                    return;
                // Only this case keeps the current Value. For any other column, existingValue
                // stays empty.
                case "Value_Display":
                    existingValue = e.Cell.Row.GValue();
                    break;
            }//Will fall through if value display
            // The popup lists every catalog finding for the test. If the test has none, it lists a
            // single blank positive entry so the user has something to fill in.
            foreach (var f in Db.GetOrthoFindingList(OrthoID))
            {
                results.Add(new OrthoFindingViewModel(f.Positive, f.Finding));
            }
            if (results.Count == 0)
            {
                results.Add(new OrthoFindingViewModel(true, ""));
            }
            // Each stored item is matched to a catalog finding by text, ignoring case and "+". For
            // example, "+Pain|Clicking" with a catalog finding "Pain" checks Pain as positive and
            // adds "Clicking" as a checked free-text entry.
            finding_items = existingValue.RemovePipes();
            foreach (string item in finding_items)
            {//Parse out existing pipe delimited string
                FindingFound = false;
                for (int i = 0; i <= results.Count - 1; i++)
                {
                    if (results[i].Finding.ToLower() == item.Replace("+", "").ToLower())
                    {//Check off the items that exist already (the values are already in the list for each WTA activity)
                        FindingFound = true;
                        results[i].Selected = true;
                        results[i].Positive = item.StartsWith("+");
                    }
                }
                // Items the catalog does not know are kept as checked entries so the popup does
                // not drop them.
                if (!FindingFound)
                {//Then there could be some free-handed items that need to be added
                    results.Add(new OrthoFindingViewModel(item.Contains("+"), item.Replace("+", "")) { Selected = true });
                }
            }
            wrotePositive = false;
            using (ControlForm form = new ControlForm())
            {
                using (VisitOrthoFindingView view = new VisitOrthoFindingView())
                {//--View
                    form.InitializeForm(view, e.Cell.Row.GName() + " Findings " + descFindings);
                    view.Initialize(results);
                    form.ShowDialog();
                    //--Save
                    if (view.Saved)
                    {
                        List<OrthoFinding> satData;
                        satData = view.Results;
                        // The popup's result replaces the previous findings entirely. Each checked
                        // finding is written back with a "+" prefix when it is positive.
                        finding_items.Clear();
                        foreach (OrthoFinding dData in satData)
                        {
                            finding_items.Add((dData.Positive ? "+" : "") + dData.Finding);
                            wrotePositive = wrotePositive || dData.Positive;
                            if (dData.Positive)
                            {
                                // Any positive finding forces the result to 0, which the code
                                // treats as a positive test.
                                e.Cell.Row.SetGridRowValue("WNL", 0);
                            }
                        }
                        e.Cell.Row.SetGridRowValue("Value", finding_items.AddPipes());
                        // The result is set to 1 only when at least one finding exists, none is
                        // positive, and the previous value had no positive item. A row that was
                        // positive before keeps its result after its positives are removed.
                        if (!wrotePositive &&
                            finding_items.Count > 0
                            && !existingValue.Contains("+"))
                        {
                            e.Cell.Row.SetGridRowValue("WNL", 1);
                        }
                        // Redraws the display cells from the new Value and WNL.
                        FindingDisplay();
                    }
                }
            }
        }

        /// <summary>
        /// Sends each user edit to OnSave through SaveRow, except while Updating is set.
        /// </summary>
        private void OrthoGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Updating)
            {
                return;
            }
            SaveRow(e.Cell.Row);
        }

        /// <summary>
        /// Offers tests from the region catalog that are not yet in TestList, plus a "New Test"
        /// entry that asks for a custom name. The tests the user picks are added to TestList and
        /// the grid is rebound. They are not saved until a row is edited.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // The placeholder goes first so it sits at the top of the search list.
            List<OrthoTest> tests = new List<OrthoTest> { new OrthoTest("", "New Test") };
            tests.AddRange(Db.GetOrthoListForRegion(RegionID, false));

            try
            {
                // Walks backwards so RemoveAt does not shift entries that have not been checked
                // yet. A candidate is dropped when an entry with the same name and position ID
                // already exists.
                for (int i = tests.Count - 1; i >= 0; i--)
                {
                    foreach (ExamOrtho o in TestList)
                    {
                        if (o.Name.IsEqual(tests[i].Name) && o.PositionID == tests[i].OrthoPositionID)
                        {
                            tests.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while filtering is logged, the cursor is reset, and the dialog is not
                // opened.
                Methods.LogError("OrthoView.Add.ScanRows", ex.Message);
                this.ShowDefaultCursor();
                return;
            }

            if (tests.Count == 0)
            {
                Methods.DisplayMsg("No other orthopedic tests are available.", "", false);
            }
            else
            {
                try
                {
                    string title = "Orthopedic Tests";
                    DataTable dt = Methods.ObjListToDt(tests);
                    string filterInstr = "Select one or more orthopedic tests";

                    List<Cf> filters = new List<Cf>();
                    filters.Add(new Cf("Name"));
                    // The search dialog filters on Name. When it is cancelled, or nothing is
                    // selected, TestList and the grid stay unchanged.
                    using (SearchPresenter searchPresenter = new SearchPresenter(title, dt, filterInstr, null, filters, false, false, true, true, false, false, 0, "", null, true, false, false, false, true, 400))
                    {
                        searchPresenter.Start();
                        if (!searchPresenter.Cancelled)
                        {
                            if (searchPresenter.SelectedRows != null)
                            {
                                foreach (DataRow dRow in searchPresenter.SelectedRows.Rows)
                                {
                                    ExamOrtho eo = new ExamOrtho
                                    {
                                        Category = dRow.RString("Category"),
                                        Name = dRow.RName(),
                                        WNL = -1
                                    };
                                    // A selected row with ID 0 asks the user for a name.
                                    // Cancelling the prompt skips only that row.
                                    if (dRow.RId() == 0)
                                    {
                                        Saved saved = Methods.GetValueSaved(dRow.RName(), "Please provide a name for the " + dRow.RName());
                                        if (!saved.Value)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            eo.Name = saved.Data;
                                        }
                                    }
                                    // New entries start with WNL -1 and no ID, so they appear as
                                    // unsaved tests.
                                    TestList.Add(eo);
                                }

                                SetGridData();
                                // Activates the last top-level row. When the grid is grouped, that
                                // is the last category row, not the new test.
                                if (OrthoGrid.Rows.Count > 0)
                                {
                                    OrthoGrid.Rows[OrthoGrid.Rows.Count - 1].Activate();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("OrthoView.Add", ex.Message);
                }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Sets every entry to result 1, which WnlText shows as Negative, and rebinds. Findings are
        /// not cleared, and this handler itself raises no OnSave.
        /// </summary>
        private void AllWnlButton_Click(object sender, EventArgs e)
        {
            foreach (ExamOrtho exOrtho in TestList)
            {
                exOrtho.WNL = 1;
            }
            SetGridData();
        }
    }
}
