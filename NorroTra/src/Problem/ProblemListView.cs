/*
 * Shows a visit's complaints in a grid and lets the user open, unresolve, delete and reorder them,
 * and copy in case complaints that the visit lacks. Initialize stores the visit data object and
 * calls LoadData, which turns each Complaint into a DataTable row, formats severity columns with
 * SetTrends, binds the grid and decides whether the refresh tool shows. Editing happens outside
 * this control: the edit button, double-click, the menu's Edit and the add tool raise OnEdit with
 * a row ID, or 0 for add. Right-click opens a menu built on first use that acts on the row held in
 * PopupRow, and drag and drop reorders rows before Save writes ranks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using CydeVo.Model;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Problem
{
    public partial class ProblemListView : UserControl
    {
        /// <summary>
        /// Built on the first right-click by ConfigurePopupMenu and reused after that; it is not in
        /// components, so Dispose releases it separately.
        /// </summary>
        PopupMenu PopupMenu;
        /// <summary>
        /// Row under the cursor at the last right-click; HandlePopupMenuClick reads it, so
        /// ShowPopupMenu sets it before the menu opens.
        /// </summary>
        UltraGridRow PopupRow;
        public ProblemListView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager();
            Tbm.AddButtonTool("add", "Add New", "add");
            Tbm.AddToolbarSpacer();
            // The refresh button has no caption and starts hidden; LoadData shows it only when the
            // case has problems absent from the visit list.
            Tbm.AddButtonTool("refresh", "", "refresh");
            Tbm.SetToolToolTip("refresh", "There are complaints for this case not present for this visit.  Click to add.");
            Tbm.SetToolVisible("refresh", false);
        }

        /// <summary>
        /// Must run before anything that reads Db or VisitID, since both properties read through Vd
        /// and fail until it is set.
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            Vd = vd;
            LoadData(Vd.GetProblemList(false, true));
        }

        #region Events
        public event EventHandler<IdEventArgs> OnEdit;
        public event EventHandler<BoolEventArgs> OnCheckDisplay;
        #endregion

        #region Properties
        IVisitData Vd { get; set; }
        IEhrDataAccess Db { get { return Vd.Db; } }
        int VisitID { get { return Vd.VisitID; } }
        #endregion

        #region Data Retrieval
        public void LoadData(List<Complaint> list)
        {
            // Columns added without a type are strings, so the severity columns can hold text such
            // as "4 → 6" or "previously 3" as well as plain numbers.
            DataTable dt = new DataTable();
            dt.Columns.Add("edit");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("PortalID", typeof(int));
            dt.Columns.Add("Region");
            dt.Columns.Add("Name");
            dt.Columns.Add("Current");
            dt.Columns.Add("Worst");
            dt.Columns.Add("Avg");
            dt.Columns.Add("Best");
            dt.Columns.Add("Frequency");
            dt.Columns.Add("Qualities");
            dt.Columns.Add("LastScore");
            dt.Columns.Add("CurrentScore");
            dt.Columns.Add("CurrentTrend", typeof(int));
            dt.Columns.Add("WorstTrend", typeof(int));
            dt.Columns.Add("AvgTrend", typeof(int));
            dt.Columns.Add("BestTrend", typeof(int));
            dt.Columns.Add("ProblemID", typeof(int));
            dt.Columns.Add("Resolved", typeof(bool));
            dt.Columns.Add("Ordinal", typeof(int));
            dt.Columns.Add("Summary");

            DataRow row;
            foreach (Complaint item in list)
            {
                // Every field is set from the Complaint; cells not filled below, such as edit,
                // LastScore or CurrentScore, stay empty.
                row = Methods.AddNewRow(dt);
                row["ID"] = item.ID;
                row["PortalID"] = item.PortalID;
                row["Region"] = item.Region;
                row["Name"] = item.Location;
                row["Ordinal"] = item.Ordinal;
                row["CurrentTrend"] = item.CurrentTrend;
                row["WorstTrend"] = item.WorstTrend;
                row["AvgTrend"] = item.AvgTrend;
                row["BestTrend"] = item.BestTrend;
                row["Frequency"] = item.Frequency;
                row["Qualities"] = item.Qualities;
                row["ProblemID"] = item.ProblemID;
                row["Resolved"] = item.Resolved;
                // Only a score above -1 is shown; for example 40 gives "40%", and with a date it
                // becomes "40% on " followed by the NiceDate text.
                if (item.LastScore > -1)
                {
                    row["LastScore"] = item.LastScore + "%";
                    if (item.LastScoreDate != null)
                        row["LastScore"] = row.RString("LastScore") + " on " + item.LastScoreDate.Value.NiceDate();
                }
                // The OAT score is formatted only when the complaint has a positive OatID and a
                // score above -1; otherwise the cell stays empty.
                if (item.OatID > 0 && item.CurrentScore > -1)
                    row["CurrentScore"] = OatHelpers.FormatOatScore(Db.GetOatDescription(item.OatID), item.CurrentScore);
                // Must come after the trend columns are filled, because SetTrends reads them back
                // from the row.
                SetTrends(ref row, item);
                string summary = "";
                if (item.Resolved)
                    summary = "Resolved";
                row["Summary"] = summary;
            }
            ListGrid.SetGridDt(dt);
            // Hidden first so a reload hides the button again when nothing is missing.
            Tbm.SetToolVisible("refresh", false);
            // Compares each case problem's ID with the ProblemID of the listed complaints; the
            // first unmatched one shows the button and ends the scan.
            foreach (Complaint problem in Db.GetProblemList(Vd.PatientCaseID, false))
                if (!list.Any(x => x.ProblemID == problem.ID))
                {
                    Tbm.SetToolVisible("refresh", true);
                    break;
                }
        }
        /// <summary>
        /// Fills Current, Worst, Best and Avg the same way. A trend of -1 or 1 gives "previous →
        /// current" (char 8594 is the right arrow). Otherwise the current value shows if it is
        /// above -1, else "previously X" if the previous value is above -1, else the cell stays
        /// empty. For example, trend 1 with previous 4 and current 6 gives "4 → 6"; trend 0 with
        /// current -1 and previous 3 gives "previously 3".
        /// </summary>
        void SetTrends(ref DataRow row, Complaint source)
        {
            int trend = row.RInt("CurrentTrend");
            if (trend == -1 || trend == 1)
                row["Current"] = string.Format("{0} {1} {2}", source.PrevCurrentSeverity, Convert.ToChar(8594), source.CurrentSeverity);
            else if (source.CurrentSeverity > -1)
                row["Current"] = source.CurrentSeverity;
            else if (source.PrevCurrentSeverity > -1)
                row["Current"] = string.Format("previously {0}", source.PrevCurrentSeverity);
            trend = row.RInt("WorstTrend");
            if (trend == -1 || trend == 1)
                row["Worst"] = string.Format("{0} {1} {2}", source.PrevWorstSeverity, Convert.ToChar(8594), source.WorstSeverity);
            else if (source.WorstSeverity > -1)
                row["Worst"] = source.WorstSeverity;
            else if (source.PrevWorstSeverity > -1)
                row["Worst"] = string.Format("previously {0}", source.PrevWorstSeverity);
            trend = row.RInt("BestTrend");
            if (trend == -1 || trend == 1)
                row["Best"] = string.Format("{0} {1} {2}", source.PrevBestSeverity, Convert.ToChar(8594), source.BestSeverity);
            else if (source.BestSeverity > -1)
                row["Best"] = source.BestSeverity;
            else if (source.PrevBestSeverity > -1)
                row["Best"] = string.Format("previously {0}", source.PrevBestSeverity);
            trend = row.RInt("AvgTrend");
            if (trend == -1 || trend == 1)
                row["Avg"] = string.Format("{0} {1} {2}", source.PrevAvgSeverity, Convert.ToChar(8594), source.AvgSeverity);
            else if (source.AvgSeverity > -1)
                row["Avg"] = source.AvgSeverity;
            else if (source.PrevAvgSeverity > -1)
                row["Avg"] = string.Format("previously {0}", source.PrevAvgSeverity);
        }
        #endregion

        #region UI Event Handlers
        /// <summary>
        /// The delete_visit caption set here is replaced by ShowPopupMenu each time before the menu
        /// is shown.
        /// </summary>
        void ConfigurePopupMenu()
        {
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.AddButton("edit", "Edit Complaint", Methods.GetAppImage(Images.Img.edit));
            PopupMenu.AddButton("unresolve", "Un-resolve Complaint");
            PopupMenu.AddButton("delete_visit", "Un-resolve Complaint", Methods.GetAppImage(Images.Img.delete));
            PopupMenu.AddButton("delete", "Delete Permanently", Methods.GetAppImage(Images.Img.delete));
        }
        /// <summary>
        /// Unresolve is offered only for resolved rows. A row with a ProblemID above 0 gets both
        /// "Delete From This Visit" and "Delete Permanently"; any other row gets a single "Delete".
        /// </summary>
        void ShowPopupMenu(UltraGridRow dRow)
        {
            PopupRow = dRow;
            if (PopupMenu == null) ConfigurePopupMenu();
            PopupMenu.Tools["unresolve"].SharedProps.Visible = dRow.GBool("Resolved");
            if (dRow.GProblemID() > 0)
            {
                PopupMenu.Tools["delete_visit"].SharedProps.Caption = "Delete From This Visit";
                PopupMenu.Tools["delete"].SharedProps.Visible = true;
            }
            else
            {
                PopupMenu.Tools["delete_visit"].SharedProps.Caption = "Delete";
                PopupMenu.Tools["delete"].SharedProps.Visible = false;
            }
            PopupMenu.ShowPopup("list", ListGrid);
        }
        /// <summary>
        /// Edit and unresolve return early and leave the grid row alone; unresolve reloads the
        /// whole list instead. Both delete cases break out of the switch so the grid row is removed
        /// in place without a reload. Unknown keys return and change nothing.
        /// </summary>
        void HandlePopupMenuClick(string key)
        {
            switch (key)
            {
                case "edit":
                    if (OnEdit != null) OnEdit(this, new IdEventArgs(PopupRow.GId()));
                    return;
                case "unresolve":
                    Vd.UnresolveVisitProblem(PopupRow.GId());
                    LoadData(Vd.GetProblemList(false, true));
                    return;
                case "delete_visit":
                    Vd.DeleteProblem(PopupRow.GId());
                    if (OnCheckDisplay != null)
                        OnCheckDisplay(this, new BoolEventArgs());
                    break;
                case "delete":
                    // Only unresolved goals linked to this row's ProblemID count. The query is
                    // deferred, so every Any, Count or ToList below runs it again against
                    // Vd.Goals.
                    var goals = Vd.Goals.Where(x => x.ProblemID == PopupRow.GProblemID() && !x.Resolved);
                    if (goals.Any())
                    {
                        // With two linked goals the message names both goals, one per line after
                        // "* ", then asks for confirmation; No leaves the visit, database and grid
                        // unchanged.
                        string msg = $"This complaint is associated with the following {goals.Count().Pluralize("goal")}:" + Environment.NewLine;
                        foreach (var g in goals.ToList())
                            msg += $"* {g.Description}" + Environment.NewLine;
                        msg += Environment.NewLine + "Are you sure you want to delete it?";
                        if (!Methods.GetYesNo(msg, "Delete Complaint", false)) return;
                    }
                    // Removes the complaint from the visit first, then deletes the problem itself
                    // by ProblemID through Db.
                    Vd.DeleteProblem(PopupRow.GId());
                    Db.DeleteProblem(PopupRow.GProblemID());
                    // Goals are reloaded only when linked goals were found, and OnCheckDisplay is
                    // told whether there were any.
                    if (goals.Any()) Vd.LoadGoals();
                    if (OnCheckDisplay != null)
                        OnCheckDisplay(this, new BoolEventArgs(goals.Any()));
                    break;
                default:
                    return;
            }
            PopupRow.Delete(false);
        }
        /// <summary>
        /// Writes ranks 1, 2, 3 and so on in the current grid order, but only to rows whose
        /// PortalID is 0; other rows neither get nor use up a number. For rows with PortalIDs 0, 5,
        /// 0 the first gets rank 1 and the third gets rank 2.
        /// </summary>
        void Save()
        {
            int x = 0;
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.GPortalID() == 0)
                {
                    x++;
                    Vd.SetProblemValue(row.GId(), "Rank", x.ToString());
                }
            }
        }
        #endregion

        #region Control Event Handlers
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            // Only the edit column's button raises OnEdit; clicks on other cell buttons do nothing
            // besides the cursor change.
            if (e.Cell.Column.Key == "edit")
                if (OnEdit != null) OnEdit(this, new IdEventArgs(e.Cell.Row.GId()));
            this.ShowDefaultCursor();
        }
        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            if (OnEdit != null) OnEdit(this, new IdEventArgs(e.Row.GId()));
            this.ShowDefaultCursor();
        }
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            // All columns are hidden and then a fixed set is shown, so a new DataTable column
            // stays invisible until it is added here.
            band.HideGridCols();
            band.ShowGridCols("Name");
            band.ShowGridCols("edit", "Current", "Best", "Avg", "Worst", "Frequency", "Qualities", "LastScore", "CurrentScore", "Summary");
            band.Override.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            band.Override.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            band.FormatFuncCol("edit", "", Methods.GetAppImage("edit"));
            band.SetColHeader("LastScore", "Last OAT");
            band.SetColHeader("CurrentScore", "Current OAT");
            band.SetColHeader("Summary", "");
            ((UltraGrid)sender).SizeUltraGrid();
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            // Rows are already bound here, so trend images can be set per row; each column that
            // gets an image in any row has its width increased by 20.
            List<string> imgCols = new List<string>();
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.SetTrendImg("Current"))
                    imgCols.AddToList("Current", true);
                if (row.SetTrendImg("Best"))
                    imgCols.AddToList("Best", true);
                if (row.SetTrendImg("Avg"))
                    imgCols.AddToList("Avg", true);
                if (row.SetTrendImg("Worst"))
                    imgCols.AddToList("Worst", true);
            }
            foreach (string i in imgCols)
                band.Columns[i].Width += 20;
        }
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Resolved rows are drawn light gray so they stand apart from open complaints.
            if (e.Row.GBool("Resolved"))
                e.Row.CellAppearance.BackColor = Color.LightGray;
        }
        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Finds the grid row under the pointer; a right-click on headers or empty space
                // finds no row and opens no menu.
                object row = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
                if (row != null)
                    ShowPopupMenu((UltraGridRow)row);
            }
        }
        #endregion

        #region Drag and Drop
        private void ListGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The payload is the selected rows collection itself; ListGrid_DragDrop reads it back
            // by the same type.
            ListGrid.DoDragDrop(ListGrid.Selected.Rows, DragDropEffects.Move);
        }
        private void ListGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            UltraGrid grid = sender as UltraGrid;
            Point point = grid.PointToClient(new Point(e.X, e.Y));
            // A pointer within 20 pixels of the top or bottom edge scrolls one line, so rows off
            // screen can be reached while dragging.
            if (point.Y < 20)
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if (point.Y > grid.Height - 20)
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }
        private void ListGrid_DragDrop(object sender, DragEventArgs e)
        {
            int index;
            // The second GetContext argument also lets a cell or other child element under the
            // pointer resolve to its row; a drop with no row under it does nothing.
            var row = ListGrid.DisplayLayout.UIElement.ElementFromPoint(ListGrid.PointToClient(new Point(e.X, e.Y))).GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (row != null)
            {
                // The target index is read once before any move. Rows moved upward advance it, so
                // the dragged block keeps its order.
                index = row.Index;
                foreach (UltraGridRow mR in (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection)))
                {
                    // Example: target index 2, dragging the rows at 5 and 6. Row 5 moves to 2 and
                    // the index becomes 3, then row 6 moves to 3.
                    bool movingUp = mR.Index >= index;
                    ListGrid.Rows.Move(mR, index);
                    if (movingUp) index++;
                }
                // New ranks are written only after the whole block has moved.
                Save();
            }
        }
        #endregion

        #region Toolbar Event Handlers
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "add")
                if (OnEdit != null) OnEdit(this, new IdEventArgs(0));
            if (e.Tool.Key == "refresh")
            {
                // Copies the case's problems into this visit, then reloads with the first flag set
                // to true and raises OnCheckDisplay.
                Db.InsertVisitProblemsFromCase(VisitID, Vd.IsNPorRA, Vd.Db.CopyComplaintDetails(Vd.TreatProvID), Vd.Db.CopyComplaintAddInfo(Vd.TreatProvID));
                LoadData(Vd.GetProblemList(true, true));
                if (OnCheckDisplay != null)
                    OnCheckDisplay(this, new BoolEventArgs());
            }
            this.ShowDefaultCursor();
        }
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion

        #region UI Initialization
        /// <summary>
        /// The popup menu's handler is removed and the menu disposed here because it was created in
        /// code, not added to components.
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
        #endregion
    }
}
