/*
 * Edits the setup of treatment plan lengths. The left grid lists each plan length with its name,
 * visit count and description, and the right ValueGrid shows the ordered frequency-and-duration
 * steps of the active one. LoadData reads every plan length into SetupDataSource and every step
 * into the shared ValueList cache. Activating a row then calls LoadValues, which fills ValueGrid
 * from that cache. Each add, edit or delete is written at once through a short-lived TpBp.
 * Afterwards UpdateTpFreq recomputes the affected plan length's Description and Visits from the
 * steps currently in ValueGrid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Documents.Excel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using NorroTra.Modules.Common;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
namespace NorroTra.Modules.Setup
{
    public partial class TpFreqSetupView : UserControl
    {
        /// <summary>
        /// Built lazily on the first right-click and reused after that. Dispose unsubscribes its
        /// ToolClick handler and disposes it.
        /// </summary>
        private PopupMenu PopupMenu;

        #region constructor
        /// <summary>
        /// Only builds the controls; no data is shown until Initialize is called.
        /// </summary>
        public TpFreqSetupView()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region properties
        /// <summary>
        /// Each database call in this view opens its TpBp with this user's connection string.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Cache of the steps of all plan lengths, not only the active one. LoadValues and
        /// GetSetupValues filter it by TpFreqSetupID.
        /// </summary>
        private List<TpFreqSetupValue> ValueList { get; set; }
        

        /// <summary>
        /// ID of the active plan-length row, or 0 when no row is active. Methods that add or
        /// refresh steps read it, so the intended row must be activated first.
        /// </summary>
        private int ID
        {
            get
            {
                UltraGridRow dRow = ListGrid.ActiveRow;
                return (dRow == null) ? 0 : dRow.GId();
            }
        }

        #endregion properties

        #region protected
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
        #endregion protected

        #region methods

        /// <summary>
        /// Public entry point that fills both grids.
        /// </summary>
        public void Initialize()
        {
            LoadData();
        }

        /// <summary>
        /// Linear filter that returns a new list. The result is empty when no step belongs to the
        /// given plan length.
        /// </summary>
        private List<TpFreqSetupValue> GetSetupValues(List<TpFreqSetupValue> list, int TpFreqSetupID)
        {
            List<TpFreqSetupValue> retList = new List<TpFreqSetupValue>();
            foreach (TpFreqSetupValue o in list)
            {
                if (o.TpFreqSetupID == TpFreqSetupID)
                {
                    retList.Add(o);
                }
            }
            return retList;
        }

        private void LoadData()
        {
            // Remembered before the reload because clearing SetupDataSource removes the active
            // row. The same plan length is re-activated afterwards when it still exists.
            int ID = 0;
            if (ListGrid.ActiveRow != null)
            {
                ID = ListGrid.ActiveRow.GId();
            }
            // The list is reused rather than replaced.
            if (ValueList == null)
            {
                ValueList = new List<TpFreqSetupValue>();
            }
            else
            {
                ValueList.Clear();
            }
            using (TpBp pb = new TpBp(TheUser.ConnectionString))
            {
                ValueList.AddRange(pb.GetTpFreqSetupValue());


                SetupDataSource.Rows.Clear();
                foreach (TpFreqSetup tpFreqSetup in pb.GetTpFreqSetupList())
                {
                    // SetupDataSource is cleared first, so each call to LoadData shows every plan
                    // length once.
                    SetupDataSource.Rows.Add(new object[]
                    {
                         tpFreqSetup.ID,
                         tpFreqSetup.Ordinal,
                         tpFreqSetup.Name,
                         tpFreqSetup.Visits,
                         tpFreqSetup.Description
                    });
                }
            }
            // A stored visit count of 0 is replaced with one computed from that plan length's
            // cached steps. It uses the same constants as UpdateTpFreqVisits.
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                if (dRow.GInt("Visits") == 0)
                {
                    dRow.SetCellValue("Visits", CydeVo.Extensions.CalcFreqVisits(GetSetupValues(ValueList, dRow.GId()), 5, 21.75, 4.35));
                }
            }

            // When no row was active before, or the remembered ID is gone, no row is activated
            // here.
            if (ID > 0)
            {
                var act = ListGrid.Rows.Where(x => x.GId() == ID);
                if (act.Any())
                {
                    act.First().Activate();
                }
            }

            // Called explicitly so ValueGrid is filled even when no activation event fired. With
            // ID 0, LoadValues leaves ValueGrid as it was.
            LoadValues();
        }

        private void LoadValues()
        {
            // ValueGrid is cleared and refilled only when a plan length is active. Steps are shown
            // in ascending Ordinal order.
            if (ID > 0)
            {
                ValueGrid.ClearData();
                foreach (TpFreqSetupValue val in ValueList.Where(x => x.TpFreqSetupID == ID).OrderBy(x => x.Ordinal))
                {
                    ValueGrid.AddRow(val.ID, val.Ordinal, val.FreqNum, val.FreqTimeSpan, val.Interval,
                                        val.FreqTimeSpan, val.DurNum, val.DurTimeSpan,
                                        CydeVo.Extensions.TpFreqDesc(val.FreqNum, val.FreqTimeSpan, val.Interval, val.DurNum, val.DurTimeSpan));
                }
            }
        }

        private void AddFreq()
        {
            // A new step starts as 1 per week, every week, for 1 week. Its Ordinal follows the
            // rows already shown: with 2 steps it gets 3.
            TpFreqSetupValue newSetupValue = new TpFreqSetupValue(1, "week", "every", 1, "week")
            {
                TpFreqSetupID = ID,
                Ordinal = ValueGrid.Rows.Count + 1,
                Description = ""
            };
            try
            {
                // The row is inserted in the database first so that the grid row and the cache get
                // the generated ID. On failure the message is shown and nothing local is changed.
                using (TpBp myBase = new TpBp(TheUser.ConnectionString))
                {
                    newSetupValue.ID = myBase.InsertTpFreqSetupValue(newSetupValue.TpFreqSetupID, newSetupValue.Ordinal,
                        newSetupValue.FreqNum, newSetupValue.FreqTimeSpan, newSetupValue.Interval, newSetupValue.DurNum,
                        newSetupValue.DurTimeSpan);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "TP Setup: Add Frequency", false);
                return;
            }
            ValueGrid.AddRow(newSetupValue.ID, newSetupValue.Ordinal, newSetupValue.FreqNum, newSetupValue.FreqTimeSpan,
                newSetupValue.Interval, newSetupValue.FreqTimeSpan, newSetupValue.DurNum, newSetupValue.DurTimeSpan,
                CydeVo.Extensions.TpFreqDesc(newSetupValue.FreqNum, newSetupValue.FreqTimeSpan, newSetupValue.Interval, newSetupValue.DurNum, newSetupValue.DurTimeSpan));

            ValueList.Add(newSetupValue);

            // Activates the new step by the ID just returned, then refreshes the owning plan
            // length's Description and Visits.
            foreach (UltraGridRow dRow in ValueGrid.Rows)
            {
                if (dRow.GId() == newSetupValue.ID)
                {
                    dRow.Activate();
                    break;
                }
            }
            UpdateTpFreq(ID);
        }

        /// <summary>
        /// Description must be recomputed before Visits. Both read the current ValueGrid rows and
        /// write into the ListGrid row with the given ID.
        /// </summary>
        private void UpdateTpFreq(int ID)
        {
            UpdateTpFreqSetupDesc(ID);
            UpdateTpFreqVisits(ID);
        }

        private void UpdateTpFreqSetupDesc(int ID)
        {
            // Commits pending edits so the loop reads current cell values.
            ValueGrid.UpdateData();
            string desc = "";
            foreach (UltraGridRow dRow in ValueGrid.Rows)
            {
                // Steps are joined in grid order with " then ". For example, "A" and "B" give "A
                // then B", and an empty ValueGrid gives an empty string.
                desc += (desc.Length > 0 ? " then " : "") + dRow.GDescription();
            }
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                if (dRow.GId() == ID)
                {
                    dRow.SetCellValue("Description", desc);
                }
            }
            ListGrid.UpdateData();
        }

        /// <summary>
        /// Builds the step list from ValueGrid cells rather than ValueList, so unsaved grid values
        /// are counted.
        /// </summary>
        private void UpdateTpFreqVisits(int ID)
        {
            ValueGrid.UpdateData();
            List<TpFreqSetupValue> valList = new List<TpFreqSetupValue>();
            int Visits;
            foreach (UltraGridRow dRow in ValueGrid.Rows)
            {
                valList.Add(new TpFreqSetupValue(dRow.GInt("FreqNum"), dRow.GString("FreqTimeSpan"),
                    dRow.GString("Interval"), dRow.GInt("DurNum"), dRow.GString("DurTimeSpan")));
            }
            Visits = CydeVo.Extensions.CalcFreqVisits(valList, 5, 21.75, 4.35);

            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                if (dRow.GId() == ID)
                {
                    dRow.SetCellValue("Visits", Visits);
                }
            }
            ListGrid.UpdateData();
        }

        private void SizeList()
        {
            Ultra.SizeCols(ListGrid, "Description", 2);
        }

        /// <summary>
        /// The menu is created and subscribed only once. Activating the clicked row matters because
        /// HandlePopupMenuToolClick acts on ListGrid.ActiveRow, not on PopupMenu.ID.
        /// </summary>
        private void DisplayPopupMenu(UltraGridRow dRow)
        {
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.AddButton("delete", "Delete");
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }
            dRow.Activate();
            PopupMenu.ID = dRow.GId();
            PopupMenu.ShowMenu(ListGrid);
        }

        /// <summary>
        /// Only the "delete" key is handled. Any exception is reported and not rethrown.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            try
            {
                if (key == "delete")
                {
                    var ID = ListGrid.ActiveRow.GId();
                    // Rows without a positive ID are left untouched.
                    if (ID > 0)
                    {
                        using (TpBp myBase = new TpBp(TheUser.ConnectionString))
                        {
                            // The database row is deleted before the grid row, so a failed delete
                            // leaves the grid unchanged.
                            myBase.DeleteTpFreqSetup(ID);
                        }
                        // Passing false deletes the row without the grid's confirmation prompt.
                        ListGrid.ActiveRow.Delete(false);
                        if (ListGrid.ActiveRow == null && ListGrid.Rows.Count > 0)
                        {
                            // Keeps a plan length active after a delete. Activation triggers
                            // AfterRowActivate, which reloads ValueGrid.
                            ListGrid.Rows[0].Activate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("TpFreqSetupView.HandlePopupMenuToolClick", ex.Message, false);
            }
        }

        #endregion methods

        #region event handlers

        /// <summary>
        /// e.Value is the ID of the edited step. Its cells are copied into the matching ValueList
        /// entry and saved. The Ordinal comes from the row's position, so a row at index 2 is
        /// stored as 3.
        /// </summary>
        private void ValueGrid_OnDescriptionUpdated(object sender, ZendeTor.IntEventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                foreach (UltraGridRow dRow in ValueGrid.Rows)
                {
                    if (dRow.GId() == e.Value)
                    {
                        foreach (TpFreqSetupValue o in ValueList)
                        {
                            if (o.ID == e.Value)
                            {
                                o.Ordinal = dRow.Index + 1;
                                o.FreqNum = dRow.GInt("FreqNum");
                                o.FreqTimeSpan = dRow.GString("FreqTimeSpan");
                                o.Interval = dRow.GString("Interval");
                                o.DurNum = dRow.GInt("DurNum");
                                o.DurTimeSpan = dRow.GString("DurTimeSpan");
                                using (TpBp myBase = new TpBp(TheUser.ConnectionString))
                                {
                                    myBase.UpdateTpFreqSetupValue(o.ID, o.Ordinal, o.FreqNum, o.FreqTimeSpan, o.Interval, o.DurNum, o.DurTimeSpan);
                                }
                            }
                        }
                        // Stops after the first ValueGrid row with that ID.
                        break;
                    }
                }
                // Refreshes the active plan length even if no row matched.
                UpdateTpFreq(ID);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "TP Setup: Value Description Updated", false);
            }
            // Reached after both success and a caught exception, so the cursor is always restored.
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// e.Value is the ID of the step that was deleted from ValueGrid. It is removed from the
        /// database before the summaries are recomputed.
        /// </summary>
        private void ValueGrid_OnDelete(object sender, ZendeTor.IntEventArgs e)
        {
            try
            {
                using (TpBp myBase = new TpBp(TheUser.ConnectionString))
                {
                    myBase.DeleteTpFreqSetupValue(e.Value);
                }
                // With an active plan length only that one is refreshed. Otherwise only the plan
                // length that owned the deleted step is recalculated from ValueGrid.
                if (ListGrid.ActiveRow != null)
                {
                    UpdateTpFreq(ID);
                }
                else
                {
                    TpFreqSetupValue deletedValue = ValueList.FirstOrDefault(x => x.ID == e.Value);
                    foreach (UltraGridRow dRow in ListGrid.Rows)
                    {
                        if (deletedValue != null && dRow.GId() == deletedValue.TpFreqSetupID)
                        {
                            UpdateTpFreq(dRow.GId());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "TP Setup: Delete Value", false);
            }
        }

        /// <summary>
        /// Re-fits the columns after every size change of the grid.
        /// </summary>
        private void ListGrid_Resize(object sender, EventArgs e)
        {
            SizeList();
        }

        /// <summary>
        /// Shows the steps of the newly activated plan length.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadValues();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Visits is moved right after Name and, like Description, made read-only. Both are
            // filled by UpdateTpFreq rather than typed.
            band.Override.DefaultRowHeight = 35;
            Ultra.FormatIntColumn(band.Columns["Visits"], "", ColumnStyle.Integer, false, HAlign.Right);
            band.Columns["Visits"].Header.VisiblePosition = band.Columns["Name"].Header.VisiblePosition + 1;
            band.Columns["Visits"].CellActivation = band.Columns["Description"].CellActivation = Activation.NoEdit;
            SizeList();
        }

        /// <summary>
        /// Only a right-click that lands on a row opens the menu. Clicks on empty space or headers
        /// do nothing.
        /// </summary>
        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                UIElement element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                if (element != null)
                {
                    UltraGridRow dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                    if (dRow != null)
                    {
                        DisplayPopupMenu(dRow);
                    }
                }
            }
        }

        /// <summary>
        /// Any cell change saves the whole row: its ID, ordinal, name, description and visits.
        /// Failures are shown and the grid value stays as edited.
        /// </summary>
        private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                using (TpBp myBase = new TpBp(TheUser.ConnectionString))
                {
                    myBase.UpdateTpFreqSetup(e.Cell.Row.GId(), e.Cell.Row.GOrdinal(), e.Cell.Row.GName(),
                        e.Cell.Row.GDescription(), e.Cell.Row.GInt("Visits"));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "TP Setup: Update Freq List", false);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The selected-rows collection is the drag payload, and ListGrid_DragDrop reads it back by
        /// its type.
        /// </summary>
        private void ListGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((Control)ListGrid).DoDragDrop(ListGrid.Selected.Rows, System.Windows.Forms.DragDropEffects.Move);
        }

        /// <summary>
        /// Auto-scrolls one line while the pointer is within 20 pixels of the top or bottom edge.
        /// e.X and e.Y are screen coordinates, so they are converted first.
        /// </summary>
        private void ListGrid_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            UltraGrid grid = (sender as UltraGrid);
            Point p = grid.PointToClient(new Point(e.X, e.Y));
            if ((p.Y < 20))
            {
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if ((p.Y > (grid.Height - 20)))
            {
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        private void ListGrid_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The drop target is the row under the pointer, or the row of the cell there. If
            // neither is found the drop is ignored.
            int index = -1;
            //get drop index
            UIElement element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(ListGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (row != null)
            {
                index = row.Index;
            }
            else
            {
                UltraGridCell cell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (cell != null)
                {
                    index = cell.Row.Index;
                }
            }
            if (index == -1)
            {
                return;
            }
            // Dragging rows D and E at indexes 3 and 4 onto B at index 1 of A..E moves D to 1 and
            // then E to 2. The result is A, D, E, B, C.
            SelectedRowsCollection rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
            if (rows.Count > 0)
            {
                foreach (UltraGridRow row1 in rows)
                {
                    // Rows moved upward advance the index, so the dragged block keeps its order.
                    bool movingUp = row1.Index >= index;
                    ListGrid.Rows.Move(row1, index);
                    if (movingUp) index++;
                }
            }
            else if (ListGrid.ActiveRow != null)
            {
                ListGrid.Rows.Move(ListGrid.ActiveRow, index);
            }
            // Every row is renumbered from its new position, so Ordinal always runs 1, 2, 3… in
            // display order.
            foreach (UltraGridRow row2 in ListGrid.Rows)
            {
                row2.SetGridRowValue("Ordinal", (row2.Index + 1));
            }
            ListGrid.UpdateData();
        }

        private void AddFreqButton_Click(object sender, EventArgs e)
        {
            AddFreq();
        }

        private void AddTpButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            int newID;
            // A new plan length goes last, with an empty name and description and 1 visit. The
            // same values are added locally with the returned ID.
            int Ordinal = ListGrid.Rows.Count + 1;
            try
            {
                using (TpBp myBase = new TpBp(TheUser.ConnectionString))
                {
                    newID = myBase.InsertTpFreqSetup(Ordinal, "", "", 1);
                }
                SetupDataSource.Rows.Add(new object[] { newID, Ordinal, "", 1, "" });
                // The new row must be active before AddFreq, because AddFreq attaches its default
                // step to the active ID. Each new plan length therefore starts with one step.
                foreach (UltraGridRow dRow in ListGrid.Rows)
                {
                    if (dRow.GId() == newID)
                    {
                        dRow.Activate();
                        break;
                    }
                }
                AddFreq();
                SizeList();
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "TP Setup: Add to List", false);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Shows a wait cursor around the menu action; HandlePopupMenuToolClick catches its own
        /// errors.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion event handlers
    }
}
