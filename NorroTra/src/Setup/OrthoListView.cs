/*
 * Shows the orthopedic tests of one region in an UltraGrid and lets the user add, rename, delete,
 * reorder, show or hide them, set their position and edit their findings, writing each change
 * through IEhrDataAccess or OrthoBp. Initialize must run first: it stores the data access, region
 * and position list, then LoadData fills OrthoList and SetGridData rebuilds the grid. The grid is
 * bound to GridDataSource as one flat band when the tests share one category, or to
 * CategoryDataSource as category rows with test child rows when there are several, so most methods
 * branch on the band count. Edits flow CellChange, row Update, AfterRowUpdate, SaveRow, and the
 * Loading flag mutes that chain while data is loaded. A right-click builds a popup menu whose
 * clicks PopupMenuClickHandler dispatches by key against the active row.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Ortho Managment List
    /// </summary>
    public class OrthoListView : UserControl
    {
        /// <summary>
        /// Rebuilt on every right-click by ShowRowFunc; the old instance is unhooked and disposed
        /// before the new one is made, and Dispose releases the last one.
        /// </summary>
        private PopupMenu PopupMenu;
        private IContainer components;

        /// <summary>
        /// Bound either to GridDataSource or to CategoryDataSource; SetGridData picks one on each
        /// rebuild and InitializeLayout styles whichever layout results.
        /// </summary>
        private UltraGrid OrthoGrid;
        private UltraPopupControlContainer popup1;
        private UltraDataSource GridDataSource;
        private UltraDataSource CategoryDataSource;

        /// <summary>
        /// OrthoListView
        /// </summary>
        public OrthoListView()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the grid object only exists once that call
            // has created it.
            OrthoGrid.StyleSetName = "WhiteGrid";

        }

        /// <summary>
        /// PositionList is read before LoadData because binding the grid raises InitializeLayout,
        /// which builds the position drop-down from that list. Set DisplayOnly before calling this
        /// so the first load already filters.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int orthoRegionId, string region)
        {


            // While true, CellChange and AfterRowUpdate return early, so filling the grid does not
            // write rows back to the database.
            Loading = true;
            Db = db;
            OrthoRegionID = orthoRegionId;
            _Region = region;
            PositionList = db.GetOrthoPositionList();
            LoadData();

            Loading = false;
        }


        #region Public Properties for Interface
        public int OrthoRegionID { get; private set; }


        /// <summary>
        /// When true, LoadData passes it to GetOrthoListForRegion and DisplayCheck hides test rows
        /// whose display flag is off; when false, DisplayCheck unhides every test row.
        /// </summary>
        public bool DisplayOnly { get; set; }

        #endregion


        #region private properties

        private IEhrDataAccess Db { get; set; }

        private bool Loading { get; set; }

        private List<IdAndDesc> PositionList { get; set; }

        private List<OrthoTest> OrthoList { get; set; }
        /// <summary>
        /// Only used to build the title of the prompt in Add.
        /// </summary>
        private string _Region { get; set; }
        #endregion


        #region public methods
        /// <summary>
        /// Asks for a name; an empty answer cancels. The new test takes the active row's category,
        /// or an empty category when no row is active, and an ordinal one past the count of
        /// top-level grid rows. A case-insensitive duplicate in this region shows a message and
        /// stops before any insert. If the insert or the reload throws, the error is logged and
        /// neither OrthoList nor the grid changes; otherwise the test is appended, the grid rebuilt
        /// and the new test activated by name.
        /// </summary>
        public void Add()
        {
            string TestName = Methods.GetValue("New " + _Region + " Orthopedic Test", "Please enter the test name", "", 50);
            if (TestName.Length > 0)
            {
                var oOrtho = new OrthoTest
                {
                    Name = TestName,
                    OrthoRegionID = OrthoRegionID,
                    Display = true,
                    Category = OrthoGrid.ActiveRow != null ? OrthoGrid.ActiveRow.GCategory() : "",
                    Ordinal = OrthoGrid.Rows.Count + 1,

                };
                // Checked against the full list from the data access, not only against OrthoList,
                // so names already saved in this region are caught too.
                if (GetOrthoTestByNameAndRegion(TestName, OrthoRegionID, Db.GetOrthoList(false)) != null)
                {
                    Methods.DisplayMsg(TestName + " already exists");
                    return;
                }
                try
                {

                    using (var bp = new OrthoBp(Db.DbConnStr))
                    {
                        // The ID returned by the insert is stored on the object so later saves of
                        // this row take the update path in SaveRow.
                        oOrtho.ID = bp.InsertOrtho(oOrtho.Name, oOrtho.OrthoRegionID, oOrtho.OrthoPositionID, oOrtho.Display, oOrtho.Ordinal, oOrtho.Category);
                    }
                    // Kept inside the try so a failed reload also skips the local add below.
                    Db.LoadOrthoTests();

                }
                catch (Exception ex)
                {
                    Methods.LogError("OrthoListView.Add", ex);
                    return;
                }

                OrthoList.Add(oOrtho);
                SetGridData(TestName);
                DisplayCheck();


            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Makes two passes over the grid. The first hides or unhides test rows by DisplayOnly and
        /// each row's display flag; in the grouped layout only the child rows are touched and
        /// category rows stay visible. The second activates the first test row left visible, so the
        /// active row, which Add and the popup menu read, points at a shown test; if none is
        /// visible the active row is left as it was.
        /// </summary>
        public void DisplayCheck()
        {

            foreach (var dRow in OrthoGrid.Rows)
            {

                // One band means the flat layout where top-level rows are the tests; otherwise
                // tests are the first child band of each category row.
                if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                {

                    if (DisplayOnly)
                    {
                        if (!dRow.GDisplay())
                        {
                            dRow.Hidden = true;

                        }

                    }
                    else
                    {
                        dRow.Hidden = false;
                    }


                }
                else
                {
                    foreach (var sRow in dRow.ChildBands[0].Rows)
                    {
                        if (DisplayOnly)
                        {
                            if (!sRow.GDisplay())
                            {
                                sRow.Hidden = true;
                            }
                        }
                        else
                        {
                            sRow.Hidden = false;
                        }
                    }

                }

            }



            //now set the first visible grid row
            foreach (var dRow in OrthoGrid.Rows)
            {

                // The same layout test as above picks whether to scan top-level rows or each
                // category's child rows for the first visible test.
                if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                {
                    if (!dRow.Hidden)
                    {
                        dRow.Activate();
                        return;
                    }
                }
                else
                {
                    foreach (var sRow in dRow.ChildBands[0].Rows)
                    {
                        if (!sRow.Hidden)
                        {
                            sRow.Activate();
                            return;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Reloads this region's tests from the data access and rebuilds the grid; Initialize and
        /// the delete command both use it.
        /// </summary>
        private void LoadData()
        {

            OrthoList = Db.GetOrthoListForRegion(OrthoRegionID, DisplayOnly);

            SetGridData();
            DisplayCheck();
        }

        /// <summary>
        /// Returns the first entry whose name matches ignoring case and whose region ID is equal,
        /// or null; for example "Lasegue" matches "LASEGUE" in region 3 but not in region 4.
        /// </summary>
        private OrthoTest GetOrthoTestByNameAndRegion(string Name, int RegionID, List<OrthoTest> list)
        {
            foreach (var ortho in list)
            {
                if ((ortho.Name.ToLower() == Name.ToLower()) && ortho.OrthoRegionID == RegionID)
                {
                    return ortho;
                }
            }
            return null;
        }


        /// <summary>
        /// Remembers the scroll position and the active row's ID, clears both data sources, then
        /// rebinds. Categories are collected in the order of each one's lowest ordinal. More than
        /// one category gives the grouped layout; a single category, including all-empty ones,
        /// gives the flat layout. Afterwards the scroll position is restored and a row is
        /// activated: the one whose name equals test_name exactly, or else the one with the
        /// remembered ID.
        /// </summary>
        private void SetGridData(string test_name = "")
        {


            var pos = OrthoGrid.GetGridScrollPos();
            var selectedID = 0;
            if (OrthoGrid.ActiveRow != null)
            {
                selectedID = OrthoGrid.ActiveRow.GId();
            }


            CategoryDataSource.Rows.Clear();
            GridDataSource.Rows.Clear();

            List<string> categories = new List<string>();
            // Example: ordinals 1 Lumbar, 2 Hip, 3 Lumbar give categories [Lumbar, Hip]; the
            // Lumbar group then lists ordinals 1 and 3.
            foreach (var ortho in OrthoList.OrderBy(x => x.Ordinal))
            {
                if (!categories.Contains(ortho.Category))
                {
                    categories.Add(ortho.Category);
                }
            }


            // With one category the headers add nothing, so the flat source is used instead.
            if (categories.Count > 1)
            {
                foreach (var category in categories)
                {
                    var cRow = CategoryDataSource.Rows.Add(new object[] { category });
                    foreach (var ortho in OrthoList.Where(x => x.Category.ToLower() == category.ToLower()).OrderBy(x => x.Ordinal))
                    {
                        // Values follow the column order declared in InitializeComponent:
                        // Category, Name, Test, Display, Findings, OrthoPositionID, Ordinal, ID.
                        // Test starts as the plain name; InitializeLayout later turns it into link
                        // text for tests that have a procedure.
                        cRow.GetChildRows(0).Add(new object[] {
                                    ortho.Category,
                                ortho.Name,
                                ortho.Name,
                                ortho.Display,
                                ortho.Findings,
                                ortho.OrthoPositionID,
                                 ortho.Ordinal,
                                ortho.ID
                                });
                    }
                }

                OrthoGrid.DataSource = CategoryDataSource;
                // Every category stays expanded and the expansion indicators and connectors are
                // hidden, so category rows act as fixed headings.
                OrthoGrid.Rows.ExpandAll(true);
                OrthoGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
                OrthoGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;

            }
            else
            {
                foreach (var ortho in OrthoList.OrderBy(x => x.Ordinal))
                {
                    GridDataSource.Rows.Add(new object[] { ortho.Category,
                                ortho.Name,
                                ortho.Name,
                                ortho.Display,
                                ortho.Findings,
                                ortho.OrthoPositionID,
                                ortho.Ordinal,
                                ortho.ID});
                }

                OrthoGrid.DataSource = GridDataSource;

            }

            
            // Restored only after rebinding, because clearing and rebinding the source resets the
            // scroll position.
            OrthoGrid.SetGridScrollPos(pos);

            // A requested name wins over the remembered ID; an ID of 0, meaning no active row or
            // an unsaved one, skips reselection.
            if (test_name.Length > 0)
            {

                foreach (var dRow in OrthoGrid.Rows)
                {

                    if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                    {
                        if (dRow.GName() == test_name)
                        {
                            dRow.Activate();
                            return;
                        }
                    }
                    else
                    {
                        foreach (var sRow in dRow.ChildBands[0].Rows)
                        {
                            if (sRow.GName() == test_name)
                            {
                                sRow.Activate();
                                return;
                            }
                        }
                    }

                }

            }
            else if (selectedID > 0)
            {


                foreach (var dRow in OrthoGrid.Rows)
                {

                    if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                    {
                        if (dRow.GId() == selectedID)
                        {
                            dRow.Activate();
                            return;
                        }

                    }
                    else
                    {
                        foreach (var sRow in dRow.ChildBands[0].Rows)
                        {
                            if (sRow.GId() == selectedID)
                            {
                                sRow.Activate();
                                return;
                            }
                        }
                    }


                }
            }

        }





        /// <summary>
        /// A row with a positive ID is updated; any other row is inserted after the same
        /// case-insensitive duplicate check Add uses, and the new ID is written into its ID cell so
        /// the next save updates it. The region always comes from OrthoRegionID, not from the row.
        /// Failures are logged and not rethrown, so the grid keeps the edited values either way.
        /// </summary>
        private void SaveRow(UltraGridRow dRow)
        {

            if (dRow.GId() > 0)
            {
                try
                {
                    using (var bp = new OrthoBp(Db.DbConnStr))
                    {
                        bp.UpdateOrtho(dRow.GId(), dRow.GName(), OrthoRegionID, dRow.GOrthoPositionID(), dRow.GDisplay(), dRow.GOrdinal(), dRow.GCategory());
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("OrthoListView.Save", ex);
                }
            }
            else
            {
                if (GetOrthoTestByNameAndRegion(dRow.GName(), OrthoRegionID, Db.GetOrthoList(false)) != null)
                {
                    Methods.DisplayMsg(dRow.GName() + " already exists");
                    // The row keeps ID 0 and the Test cell is focused so the user can change the
                    // name.
                    dRow.Cells["Test"].Activate();
                    return;
                }
                try
                {
                    using (var bp = new OrthoBp(Db.DbConnStr))
                    {
                        dRow.SetGridRowValue("ID", bp.InsertOrtho(dRow.GName(), OrthoRegionID, dRow.GOrthoPositionID(), dRow.GDisplay(), dRow.GOrdinal(), dRow.GCategory()));

                    }

                }
                catch (Exception ex)
                {
                    Methods.LogError("OrthoListView.Save", ex);
                }

            }


        }


        /// <summary>
        /// Collects an (ID, ordinal) pair for every test row in display order, saves them in one
        /// call, then copies the ordinals into OrthoList so the next SetGridData keeps the same
        /// order. It reads the Ordinal cells, so those must already be renumbered, as DragDrop does
        /// just before calling it.
        /// </summary>
        private void UpdateOrdinals()
        {
            List<IdAndInt> list = new List<IdAndInt>();

            foreach (var dRow in OrthoGrid.Rows)
            {

                if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                {

                    list.Add(new IdAndInt(dRow.GId(), dRow.GOrdinal()));

                }
                else
                {
                    foreach (var sRow in dRow.ChildBands[0].Rows)
                    {

                        list.Add(new IdAndInt(sRow.GId(), sRow.GOrdinal()));
                    }
                }

            }
            Db.UpdateOrthoOrdinals(list);
            foreach (var item in list)
            {
                var ir = OrthoList.Where(x => x.ID == item.ID);
                if (ir.Any())
                {
                    ir.First().Ordinal = item.Value;
                }

            }



        }


        /// <summary>
        /// Loads the test's findings into a DataTable and shows the findings editor modally. On
        /// save, results are renumbered 1..n in returned order; ID 0 entries are inserted and
        /// others updated, then deletions applied. j tracks the count: it starts at the row's
        /// Findings value, rises by one per insert and falls by one per delete, never below zero.
        /// Example: Findings 2, one new entry and one deletion give 2. The count is stored on
        /// OrthoList and the grid rebuilt with this test reselected.
        /// </summary>
        private void EditFindings(UltraGridRow oRow)
        {
            int OrthoID = oRow.GId();
            var strtest = oRow.GName();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(Int32));
            dt.Columns.Add("Ordinal", typeof(int));
            dt.Columns.Add("Finding");
            dt.Columns.Add("Positive", typeof(bool));
            try
            {
                foreach (var df in Db.GetOrthoFindingList(OrthoID))
                {
                    dt.Rows.Add(df.ID, df.Ordinal, df.Finding, df.Positive);
                }
                if (dt.Rows.Count == 0)
                {
                    // An empty test gets one blank finding (ID 0, ordinal 1, positive) so the
                    // editor has a row to fill; if saved, it counts as an insert.
                    dt.Rows.Add(0, 1, "", true);
                }
                using (ControlForm frm = new ControlForm())
                {
                    using (OrthoFindingView ctl = new OrthoFindingView())
                    {

                        Methods.InitializeForm(frm, ctl, "Edit " + strtest +
                            " Findings");
                        ctl.Initialize(dt, true);
                        frm.ShowDialog();
                        if (ctl.Saved)
                        {
                            int i = 0;
                            int j = oRow.GInt("Findings");
                            foreach (var df in ctl.Results)
                            {
                                i++;
                                if (df.ID == 0)
                                {

                                    Db.InsertOrthoFinding(OrthoID, i, df.Finding, df.Positive);
                                    j++;
                                }
                                else
                                {
                                    Db.UpdateOrthoFinding(df.ID, i, df.Finding, df.Positive);
                                }
                            }
                            foreach (var x in ctl.Deletes)
                            {
                                Db.DeleteOrthoFinding(x);
                                // Keeps the count from going negative when deletes outnumber the
                                // starting value.
                                if (j > 0)
                                {
                                    j--;
                                }
                            }
                            // OrthoList is what SetGridData rebuilds from, so the new count must
                            // be stored here to show after the rebuild.
                            foreach (var item in OrthoList)
                            {
                                if (item.ID == OrthoID)
                                {
                                    item.Findings = j;
                                    break;
                                }
                            }
                            SetGridData(strtest);
                            DisplayCheck();
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                Methods.LogError("OrthoListView.EditFindings", ex);
            }
        }


        /// <summary>
        /// Looks the test up by name ignoring case in the full test list; with no match nothing is
        /// shown. With several matches the first one's procedure and positive text are used, along
        /// with the image URL and this name's pictures.
        /// </summary>
        private void ShowProcedure(string TestName)
        {
            var list = Db.GetOrthoTests().Where(x => x.Name.ToLower() == TestName.ToLower());

            if (list.Any())
            {
                var ortho = list.First();
                using (ControlForm frm = new ControlForm())
                {
                    using (OrthoTestView ctl = new OrthoTestView())
                    {
                        Methods.InitializeForm(frm, ctl, "Ortho Test");
                        ctl.Initialize(TestName,
                            ortho.Procedure,
                            ortho.Positive,
                            Db.ExamImageUrl,
                            GetOrthoPictures(Db, TestName));
                        frm.ShowDialog();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps only entries whose Picture text is non-empty, in the order the data access returns
        /// them.
        /// </summary>
        private List<string> GetOrthoPictures(IEhrDataAccess db, string Name)
        {

            var orthoImages = new List<string>();
            foreach (var item in db.GetOrthoPictures(Name).Where(x => x.Picture.Length > 0))
            {

                orthoImages.Add(item.Picture);
            }
            return orthoImages;
        }


        /// <summary>
        /// Activates the clicked row because PopupMenuClickHandler acts on the grid's active row,
        /// not on the stored ID. "View Procedure" is offered only when the same case-insensitive
        /// lookup ShowProcedure uses would find a test, so the command has something to show.
        /// </summary>
        private void ShowRowFunc(UltraGridRow dRow)
        {


            try
            {
                if (PopupMenu != null)
                {
                    // Unhooked before disposal so a click on the old menu can no longer reach the
                    // handler.
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
                PopupMenu.ID = dRow.GId();
                dRow.Activate();
                PopupMenu.Caption = "Ortho Test";
                var list = Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower());


                if (list.Any())
                {

                    PopupMenu.AddButton("proc", "View Procedure", Methods.GetAppImage(Images.Img.Ortho));
                }


                PopupMenu.AddButton("findings", "Edit Findings", Methods.GetAppImage("edit"));
                PopupMenu.AddButton("name", "Edit Test Name", Methods.GetAppImage("edit"));
                PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage("delete"));
                PopupMenu.ShowMenu(OrthoGrid);
            }
            catch (Exception ex)
            {
                Methods.LogError("ShowFindingFunc", ex);
            }

        }

        /// <summary>
        /// Reads the ID and name from the active row before the switch; an unknown key does
        /// nothing. Any exception, including a missing active row, is logged rather than thrown.
        /// </summary>
        private void PopupMenuClickHandler(string key)
        {
            try
            {
                int id = OrthoGrid.ActiveRow.GId();
                string test = OrthoGrid.ActiveRow.GName();
                switch (key)
                {
                    case "proc":
                        ShowProcedure(test);
                        break;
                    case "findings":
                        EditFindings(OrthoGrid.ActiveRow);
                        break;
                    case "name":

                        // A blank or whitespace answer cancels. Otherwise Name is set, Test
                        // becomes link text only when a test of the new name has a procedure, and
                        // SaveRow persists the row. OrthoList gets the new name too, so later
                        // rebuilds do not bring back the old one.
                        var result = Methods.GetValue("Edit Orthopedic Test Name", "Edit '" + OrthoGrid.ActiveRow.GName() + "'", OrthoGrid.ActiveRow.GName(), 100);
                        if (result.Trim().Length > 0)
                        {
                            OrthoGrid.ActiveRow.SetGridRowValue("Name", result);
                            if (Db.GetOrthoTests().Where(x => x.Name.ToLower() == result.ToLower()).Any())
                            {
                                OrthoGrid.ActiveRow.SetGridRowValue("Test", result.LinkText());

                            }
                            else
                            {
                                OrthoGrid.ActiveRow.SetGridRowValue("Test", result);

                            }
                            SaveRow(OrthoGrid.ActiveRow);

                            var ortholist = OrthoList.Where(x => x.ID == OrthoGrid.ActiveRow.GId());
                            if (ortholist.Any())
                            {
                                ortholist.First().Name = result;
                            }
                        }
                        break;

                    case "delete":
                        // After the delete the whole region is reloaded instead of removing one
                        // grid row, which also covers the grouped layout.
                        if (Methods.GetYesNo("Are you certain you would like to delete '" + test + "'?", "Delete Ortho Test"))
                        {
                            Db.DeleteOrtho(id);
                            LoadData();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("OrthoListView.FuncClick", ex);
            }

        }

        #endregion


        #region grid events

        /// <summary>
        /// Does nothing without an active row; otherwise shows the procedure for the clicked link
        /// text under a wait cursor.
        /// </summary>
        private void Test_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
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
        /// Runs whenever the grid is bound, so once per rebuild. Band 1 holds the tests in the
        /// grouped layout and band 0 in the flat one; that band shows only Test, Position, Display
        /// and Findings, in that order, and only Position and Display can be edited. Row and cell
        /// selection allow extended drag, which starts the reorder drag. Finally names that have a
        /// procedure become links and UpdateData commits the cell changes.
        /// </summary>
        private void OrthoGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var ouBand = e.Layout;
            ouBand.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            ouBand.Override.SelectTypeCol = SelectType.None;
            ouBand.Override.SelectTypeGroupByRow = SelectType.None;
            ouBand.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            ouBand.RemoveActiveAndSelectedAppearances();
            var band = 0;
            if (ouBand.Bands.Count > 1)
            {
                band = 1;
            }
            var grdBand = ouBand.Bands[band];

            grdBand.HideGridCols();

            grdBand.ShowGridCols("Test", "OrthoPositionID", "Display", "Findings");

            grdBand.SetColOrder(new List<string>() { "Test", "OrthoPositionID", "Display", "Findings" });

            // The value list belongs to the layout and survives rebinding, so it is built only
            // when absent to avoid adding the same items twice.
            if (!ouBand.ValueLists.Exists("position"))
            {
                ouBand.ValueLists.Add("position");
                // Position 0 is mapped to a blank entry so tests with no position show an empty
                // cell.
                ouBand.ValueLists["position"].ValueListItems.Add(0, " ");
                foreach (var item in PositionList)
                {
                    ouBand.ValueLists["position"].ValueListItems.Add(item.ID, item.Description);
                }

            }

            //link label
            grdBand.Columns["Test"].EditorComponent = new UltraFormattedLinkLabel();
            var editor = grdBand.Columns["Test"].EditorComponent as UltraFormattedLinkLabel;
            editor.LinkAppearance.ForeColor = Color.Black;
            editor.VisitedLinkAppearance.ForeColor = Color.Black;
            // Each layout pass creates a new link-label editor and subscribes its click, so links
            // work in both layouts.
            editor.LinkClicked += Test_LinkClicked;

            grdBand.SetColValueList("OrthoPositionID", "position");

            grdBand.SetColHeader("OrthoPositionID", "Position");
            grdBand.SetColStyle("OrthoPositionID", ColumnStyle.DropDownList);

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            //hide the top rows for the "category" band
            if (band == 1)
            {
                // The category band is shown as bold heading text with no column headers, row
                // selectors or borders.
                grdBand = ouBand.Bands[0];
                grdBand.Columns["Category"].Width += 100;
                grdBand.ColHeadersVisible = false;
                grdBand.Override.RowSelectors = DefaultableBoolean.False;
                grdBand.Override.BorderStyleCell = UIElementBorderStyle.None;
                grdBand.Override.BorderStyleRow = UIElementBorderStyle.None;
                grdBand.Override.CellAppearance.FontData.Bold = DefaultableBoolean.True;
            }
            grdBand = ouBand.Bands[band];
            // Editing either of these cells raises CellChange, which commits the row and saves it.
            grdBand.SetCellActivation(Activation.AllowEdit, new List<string>() { "OrthoPositionID", "Display" });

            grdBand.Columns["OrthoPositionID"].Width += 30;


            grdBand.FormatFuncColumn("Findings", Resources.edit, "Findings", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always, Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton, HAlign.Left);

            OrthoGrid.AllowDrop = true;

            // Uses the same case-insensitive name lookup as ShowProcedure, so a link shows only
            // for names that lookup can find.
            foreach (var dRow in OrthoGrid.Rows)
            {
                if (band == 1)
                {
                    foreach (var sRow in dRow.ChildBands[0].Rows)
                    {
                        if (Db.GetOrthoTests().Where(x => x.Name.ToLower() == sRow.GName().ToLower()).Any())
                        {
                            sRow.SetGridRowValue("Test", sRow.GName().LinkText());
                        }
                    }
                }
                else
                {
                    if (Db.GetOrthoTests().Where(x => x.Name.ToLower() == dRow.GName().ToLower()).Any())
                    {
                        dRow.SetGridRowValue("Test", dRow.GName().LinkText());
                    }
                }
            }

            OrthoGrid.UpdateData();

        }








        /// <summary>
        /// Commits the row on each cell change, such as a checkbox toggle, so AfterRowUpdate and
        /// SaveRow run at once instead of waiting for the user to leave the row.
        /// </summary>
        private void OrthoGrid_CellChange(object sender, CellEventArgs e)
        {
            if (Loading == true)
            {
                return;
            }

            e.Cell.Row.Update();

        }


        private void OrthoGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            // Only the Findings column has a cell button, set up in InitializeLayout, so other
            // keys are ignored.
            if (e.Cell.Column.Key == "Findings")
            {
                EditFindings(e.Cell.Row);
            }
            this.ShowDefaultCursor();

        }

        /// <summary>
        /// Every committed row is saved unless the grid is being loaded.
        /// </summary>
        private void OrthoGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Loading == true)
            {
                return;
            }
            SaveRow(e.Row);
        }


        /// <summary>
        /// On a right-click, finds the row under the pointer; in the grouped layout only test rows
        /// (band 1) get the menu, so category headings are ignored. Failures are logged with the
        /// message only.
        /// </summary>
        private void OrthoGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    UIElement MouseUIElement = OrthoGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

                    if (MouseUIElement != null)
                    {
                        UltraGridRow dRow = (UltraGridRow)MouseUIElement.GetContext(typeof(UltraGridRow));

                        if (dRow == null)
                            return;
                        if (OrthoGrid.DisplayLayout.Bands.Count > 1)
                        {
                            if (dRow.Band.Index == 1)
                            {
                                ShowRowFunc(dRow);
                            }
                        }
                        else
                        {
                            ShowRowFunc(dRow);

                        }



                    }


                }
            }
            catch (Exception ex)
            {
                Methods.LogError("OrthoListView.OrthoGrid_MouseUp", ex.Message);
            }



        }

        /// <summary>
        /// Starts the drag with the selected rows as the data; DragDrop reads them back by the same
        /// collection type.
        /// </summary>
        private void OrthoGrid_SelectionDrag(object sender, CancelEventArgs e)
        {

            OrthoGrid.DoDragDrop(OrthoGrid.Selected.Rows, DragDropEffects.Move);
        }
        /// <summary>
        /// Allows a move and scrolls one line when the pointer is within 20 pixels of the grid's
        /// top or bottom edge; with a height of 374, a Y of 360 is past 354 and scrolls down.
        /// </summary>
        private void OrthoGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            UltraGrid grid = sender as UltraGrid;
            Point gridPoint = grid.PointToClient(new Point(e.X, e.Y));
            if (gridPoint.Y < 20)
            {
                this.OrthoGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (gridPoint.Y > (grid.Height - 20))
            {
                this.OrthoGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }



        /// <summary>
        /// Finds the target row from the drop point, directly or through the cell under it;
        /// category rows are rejected in the grouped layout. The target index is the row's place
        /// within its own collection, so in the grouped layout it counts within that category.
        /// Moved rows go to that index; a row dropped in another category is removed and re-added
        /// under that category. Then every Ordinal is renumbered and saved.
        /// </summary>
        private void OrthoGrid_DragDrop(object sender, DragEventArgs e)
        {
            int targetIndex = -1;
            string targetCategory = "";

            UIElement elementHit = this.OrthoGrid.DisplayLayout.UIElement.ElementFromPoint(OrthoGrid.PointToClient(new Point(e.X, e.Y)));
            // The true argument lets GetContext look through parent elements, so a drop on a
            // cell's text still resolves to its row.
            UltraGridRow hitRow = elementHit.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (hitRow != null)
            {
                if (OrthoGrid.DisplayLayout.Bands.Count > 1)
                {
                    //category row
                    if (hitRow.Band.Index == 0)
                    {
                        return;
                    }
                }
                targetIndex = hitRow.Index;
                targetCategory = hitRow.GCategory();
            }
            else
            {

                UltraGridCell hitCell = elementHit.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (hitCell != null)
                {
                    if (OrthoGrid.DisplayLayout.Bands.Count > 1)
                    {
                        //category row
                        if (hitCell.Band.Index == 0)
                        {
                            return;
                        }
                    }
                    targetIndex = hitCell.Row.Index;
                    targetCategory = hitCell.Row.GCategory();
                }
            }
            // A drop outside any test row changes nothing, and ordinals are not rewritten.
            if (targetIndex == -1)
            {
                return;
            }
            //moving
            var selectedRows = (Infragistics.Win.UltraWinGrid.SelectedRowsCollection)e.Data.GetData(typeof(Infragistics.Win.UltraWinGrid.SelectedRowsCollection));
            if (selectedRows.Count > 0)
            {
                // Copied to a list first because moving and deleting rows changes the selected
                // collection while it is walked.
                foreach (var sRow in selectedRows.Cast<UltraGridRow>().ToList())
                {
                    if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                    {
                        OrthoGrid.Rows.Move(sRow, targetIndex);
                    }
                    else
                    {
                        // A category change rebuilds the row from its cell values, removes it
                        // without a prompt, adds it at the end of the matching category's children
                        // and then moves it to the target index. OrthoList gets the new category
                        // so a later rebuild keeps the test in its new group.
                        if (sRow.GString("Category") != targetCategory)
                        {
                            //change category

                            var ortho = new OrthoTest
                            {
                                ID = sRow.GId(),
                                OrthoPositionID = sRow.GInt("OrthoPositionID"),
                                Name = sRow.GString("Name"),
                                Display = sRow.GBool("Display"),
                                Findings = sRow.GInt("Findings"),
                                Category = targetCategory,

                            };
                            foreach (var item in OrthoList.Where(x => x.ID == ortho.ID)) { item.Category = targetCategory; }
                            sRow.Delete(false);
                            foreach (var dRow in OrthoGrid.Rows)
                            {
                                if (dRow.GString("Category") == targetCategory)
                                {
                                    // Indexes the data source by the grid row's index, so the
                                    // category rows in the grid and in CategoryDataSource must
                                    // stay in the same order.
                                    CategoryDataSource.Rows[dRow.Index].GetChildRows(0).Add(new object[] {
                                        ortho.Category,
                                    ortho.Name,
                                    ortho.Name,
                                    ortho.Display,
                                    ortho.Findings,
                                    ortho.OrthoPositionID,
                                     ortho.Ordinal,
                                    ortho.ID
                                    });
                                    dRow.ChildBands[0].Rows.Move(dRow.ChildBands[0].Rows[dRow.ChildBands[0].Rows.Count - 1], targetIndex);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            sRow.ParentRow.ChildBands[0].Rows.Move(sRow, targetIndex);
                        }
                    }


                }

            }
            else
            {

                // Fallback when the drag carried no selected rows: the active row is moved
                // instead, with the same category handling.
                if (OrthoGrid.ActiveRow != null)
                {
                    if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                    {
                        OrthoGrid.Rows.Move(OrthoGrid.ActiveRow, targetIndex);
                    }
                    else
                    {
                        //change category
                        var sRow = OrthoGrid.ActiveRow;
                        if (sRow.GString("Category") != targetCategory)
                        {
                            var ortho = new OrthoTest
                            {
                                ID = sRow.GId(),
                                OrthoPositionID = sRow.GInt("OrthoPositionID"),
                                Name = sRow.GString("Name"),
                                Display = sRow.GBool("Display"),
                                Findings = sRow.GInt("Findings"),
                                Category = targetCategory,

                            };
                            foreach (var item in OrthoList.Where(x => x.ID == ortho.ID)) { item.Category = targetCategory; }
                            sRow.Delete(false);

                            foreach (var dRow in OrthoGrid.Rows)
                            {
                                if (dRow.GString("Category") == targetCategory)
                                {
                                    CategoryDataSource.Rows[dRow.Index].GetChildRows(0).Add(new object[] {
                                        ortho.Category,
                                    ortho.Name,
                                    ortho.Name,
                                    ortho.Display,
                                    ortho.Findings,
                                    ortho.OrthoPositionID,
                                     ortho.Ordinal,
                                    ortho.ID
                                    });

                                    dRow.ChildBands[0].Rows.Move(dRow.ChildBands[0].Rows[dRow.ChildBands[0].Rows.Count - 1], targetIndex);
                                    break;
                                }
                            }

                        }
                        else
                        {
                            OrthoGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Move(OrthoGrid.ActiveRow, targetIndex);
                        }
                    }

                }
            }

            //update ordinals in grid
            foreach (var dRow in OrthoGrid.Rows)
            {
                // Each ordinal becomes the row's index plus one within its collection, so in the
                // grouped layout every category restarts at 1; for example flat rows reordered to
                // [C, A, B] get 1, 2, 3.
                if (OrthoGrid.DisplayLayout.Bands.Count == 1)
                {
                    dRow.SetGridRowValue("Ordinal", dRow.Index + 1);
                }
                else
                {
                    foreach (var sRow in dRow.ChildBands[0].Rows)
                    {
                        sRow.SetGridRowValue("Ordinal", sRow.Index + 1);
                    }
                }
            }

            //update database
            OrthoGrid.UpdateData();
            UpdateOrdinals();
        }
        #endregion


        #region popup events
        /// <summary>
        /// Shows a wait cursor around the dispatched command, since most commands open dialogs or
        /// query the database.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            PopupMenuClickHandler(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion


        /// <summary>
        /// The popup menu is released only when disposing and the designer container exists, and it
        /// is unhooked before disposal.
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

        /// <summary>
        /// Builds the grid's look and the two data sources. GridDataSource has the eight test
        /// columns in one band; CategoryDataSource has a "category" root band with one Category
        /// column and a "test" child band with the same eight columns. UpdateMode is OnRowChange
        /// and all grid events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Test");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Findings");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OrthoPositionID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("test");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Test");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Findings");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OrthoPositionID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            this.OrthoGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CategoryDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.OrthoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OrthoGrid
            // 
            this.OrthoGrid.AllowDrop = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OrthoGrid.DisplayLayout.Appearance = appearance1;
            this.OrthoGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OrthoGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OrthoGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.OrthoGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OrthoGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OrthoGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.OrthoGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OrthoGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OrthoGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OrthoGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.OrthoGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OrthoGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OrthoGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.OrthoGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OrthoGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.OrthoGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.OrthoGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.OrthoGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OrthoGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.OrthoGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.OrthoGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OrthoGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.OrthoGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OrthoGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OrthoGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OrthoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrthoGrid.Location = new System.Drawing.Point(0, 0);
            this.OrthoGrid.Name = "OrthoGrid";
            this.OrthoGrid.Size = new System.Drawing.Size(585, 374);
            this.OrthoGrid.TabIndex = 1;
            this.OrthoGrid.Text = "UltraGrid1";
            this.OrthoGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.OrthoGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OrthoGrid_InitializeLayout);
            this.OrthoGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.OrthoGrid_AfterRowUpdate);
            this.OrthoGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_CellChange);
            this.OrthoGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OrthoGrid_ClickCellButton);
            this.OrthoGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.OrthoGrid_SelectionDrag);
            this.OrthoGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.OrthoGrid_DragDrop);
            this.OrthoGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.OrthoGrid_DragOver);
            this.OrthoGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OrthoGrid_MouseUp);
            // 
            // GridDataSource
            // 
            ultraDataColumn4.DataType = typeof(bool);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // CategoryDataSource
            // 
            ultraDataColumn12.DataType = typeof(bool);
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn14.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(int);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            this.CategoryDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.CategoryDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn17});
            this.CategoryDataSource.Band.Key = "category";
            // 
            // OrthoListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OrthoGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OrthoListView";
            this.Size = new System.Drawing.Size(585, 374);
            ((System.ComponentModel.ISupportInitialize)(this.OrthoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
