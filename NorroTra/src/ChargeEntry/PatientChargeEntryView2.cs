/*
 * Hosts a patient charge-entry screen: a header label, a date-of-service editor, a charge grid
 * bound to a list of TranViewModel, and embedded payment, calendar and note sub-views handed out
 * through getter methods. A caller is expected to supply the doctor, case and financial-category
 * lists first, then call LoadHeader and then BindData, because the grid's layout handler builds
 * its drop-down lists from those stored lists. Loading stays true from construction through
 * LoadHeader until BindData clears it, so date changes made while loading raise no OnDosChanged.
 * User actions (add, delete, item search, cell edits, row activation, row reordering by drag) are
 * raised as events rather than handled here, and the listener pushes results back through
 * RefreshData, RefreshTran, InitializeRow and DeleteCurrentTran.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class PatientChargeEntryView2 : UserControl, IPatientChargeEntryView
    {
        /// <summary>
        /// Lets Reset re-invoke itself on the grid's UI thread.
        /// </summary>
        private delegate void ResetDelegate();

        /// <summary>
        /// Held by reference and read only by DataGrid_InitializeLayout; a null list there throws
        /// and is logged, which ends that first block early, so load these before binding data.
        /// </summary>
        private List<DoctorViewModel> DoctorList;
        private List<IPatientCaseViewModel> CaseList;
        private List<IPatientFinCatViewModel> FinCatList;

        /// <summary>
        /// Captures the grid height after InitializeComponent so Reset can restore it, and caps the
        /// date editor at today.
        /// </summary>
        public PatientChargeEntryView2()
        {
            InitializeComponent();
            NameLabel.Text = "";
            GridOriginalHeight = DataGrid.Height;
            DosDateEditor.MaxDate = DateTime.Now.Date;
            Loading = true;
        }

        public event EventHandler<IntEventArgs> OnChargeActivated;
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler<SearchEventArgs> OnItemSearch;
        public event EventHandler OnAdd;
        public event EventHandler<CellEventArgs> OnCellUpdate;
        public event EventHandler<DateEventArgs> OnDosChanged;
        public event EventHandler OnShowPrevVisits;
        public event EventHandler OnOrdinalChanged;

        public Image NameLabelImage
        {
            set { NameLabel.Appearance.Image = value; }
        }

        public bool InsVisible { get; set; }

        /// <summary>
        /// The setter lifts MaxDate when a later date is assigned, since the constructor caps it at
        /// today and a future value would otherwise fall outside the editor's range.
        /// </summary>
        public DateTime DateOfService
        {
            get { return DosDateEditor.DateTime; }
            set
            {
                if (value > DosDateEditor.MaxDate) DosDateEditor.MaxDate = value;
                DosDateEditor.Value = value;
            }
        }

        public decimal Adj
        {
            get { return chargeEntryPaymentView1.Adj; }
            set { chargeEntryPaymentView1.Adj = value; }
        }

        public string LocalUse { get; set; }

        public bool LocalUseVisible { get; set; }

        /// <summary>
        /// TheUser and MyLoc are read on each access, and MyLoc only supplies the TreatProvID
        /// column header.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        private int GridOriginalHeight { get; set; }
        private bool Loading { get; set; }

        /// <summary>
        /// Returns null, so callers of this and GetChargeEntryTpView must handle a null view.
        /// </summary>
        public IChargeDiagView GetChargeDiagView()
        {
            return null;
        }

        public IChargeEntryTpView GetChargeEntryTpView()
        {
            return null;
        }

        public IChargeEntryNoteView GetChargeEntryNoteView()
        {
            return chargeEntryNoteView1;
        }

        public IChargeEntryPaymentView GetChargeEntryPaymentView()
        {
            return chargeEntryPaymentView1;
        }

        public IChargeEntryCalendarView GetChargeEntryCalendarView()
        {
            return chargeEntryCalendarView1;
        }

        public void ShowAWaitCursor()
        {
            this.ShowWaitCursor();
        }

        public void ShowADefaultCursor()
        {
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// After the shared auto-size pass, the delete column is fixed at 25 pixels, Description is
        /// capped at 200 pixels, and Total gets 5 extra pixels.
        /// </summary>
        public void SizeGrid()
        {
            var band = DataGrid.DisplayLayout.Bands[0];
            Ultra.SizeGrid(DataGrid, Infragistics.Win.DefaultableBoolean.False, false, true);
            band.Columns["delete"].Width = 25;
            if (band.Columns["Description"].Width > 200) band.Columns["Description"].Width = 200;
            band.Columns["Total"].Width += 5;
        }

        public void Reset()
        {
            // When called off the UI thread, the call is marshalled through Invoke and this pass
            // returns without touching the grid.
            if (DataGrid.InvokeRequired)
            {
                DataGrid.Invoke(new ResetDelegate(Reset));
                return;
            }

            try
            {
                DataGrid.Height = GridOriginalHeight;
            }
            catch
            {
            }
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout are paired, so each IsLoading(true) call needs a matching
        /// IsLoading(false).
        /// </summary>
        public void IsLoading(bool is_loading)
        {
            if (is_loading) SuspendLayout();

            if (is_loading == false) ResumeLayout();
        }

        /// <summary>
        /// Sets Loading without clearing it, so OnDosChanged stays silent until BindData runs.
        /// </summary>
        public void LoadHeader(string AcctNo, string Name, string Dmpo, DateTime VisitDate, DateTime? OnsetDate)
        {
            Loading = true;
            try
            {
                // With AcctNo "A12" and an empty Dmpo the label reads "A12  " plus the title-cased
                // name, with no trailing part; a null Name or Dmpo throws and the exception is
                // displayed.
                NameLabel.Text = AcctNo + "  " + Name.TitleCase() + (Dmpo.Length > 0 ? "  " + Dmpo : "");
                DosDateEditor.Value = VisitDate;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientChargeEntryView2.LoadHeader");
            }
        }

        public void ShowAllowed(bool value)
        {
            DataGrid.DisplayLayout.Bands[0].Columns["ExpPrice"].Hidden = !value;
        }

        public void LoadDoctorList(List<DoctorViewModel> list)
        {
            DoctorList = list;
        }

        public void LoadCaseList(List<IPatientCaseViewModel> list)
        {
            CaseList = list;
        }

        public void LoadFinCatList(List<IPatientFinCatViewModel> list)
        {
            FinCatList = list;
        }

        /// <summary>
        /// Grows the grid to 50 pixels per row only past 170 pixels: 3 rows give 150 and leave the
        /// height alone, 4 rows give 200 and set it.
        /// </summary>
        public void BindData(BindingList<TranViewModel> tranList)
        {
            try
            {
                DataGrid.DataSource = tranList;
                var newHeight = tranList.Count * 50;
                if (newHeight > 170) DataGrid.Height = newHeight;
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView2.BindData", ex);
            }

            // Cleared even if binding threw, so date changes raise OnDosChanged from here on.
            Loading = false;
        }

        public void RefreshData(int idx)
        {
            try
            {
                // Scroll positions are saved before the refresh and restored afterwards; a value
                // of -1 means there is nothing to restore.
                var scroll_h = Ultra.GetGridScrollPosHorizontal(DataGrid);
                var scroll_v = Ultra.GetGridScrollPos(DataGrid);
                DataGrid.Rows.Refresh(RefreshRow.RefreshDisplay);
                SizeGrid();
                // The row is activated only if it exists: idx 2 needs at least 3 rows. Activating
                // it fires AfterRowActivate, which raises OnChargeActivated.
                if (DataGrid.Rows.Count >= idx + 1) DataGrid.Rows[idx].Activate();
                if (scroll_h > -1) Ultra.SetGridScrollPosHorizontal(DataGrid, scroll_h);
                if (scroll_v > -1) Ultra.SetGridScrollPos(DataGrid, scroll_v);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView2.RefreshData", ex);
            }
        }

        /// <summary>
        /// Returns 0 both when no row carries the ordinal and when the first row does.
        /// </summary>
        public int GetRowIndex(int ordinal)
        {
            foreach (var row in DataGrid.Rows)
            {
                if (row.GOrdinal() == ordinal) return row.Index;
            }

            return 0;
        }

        /// <summary>
        /// Copies every public property of the Tran into the cell of the same name on the first row
        /// with a matching ordinal, then commits pending grid edits whether or not a row matched.
        /// </summary>
        public void RefreshTran(Tran t)
        {
            foreach (var row in DataGrid.Rows)
            {
                if (row.GOrdinal() != t.Ordinal) continue;
                foreach (var prop in t.GetType().GetProperties())
                {
                    row.Cells[prop.Name].Value = prop.GetValue(t);
                }

                row.Refresh();
                break;
            }

            DataGrid.UpdateData();
        }

        /// <summary>
        /// Re-fires InitializeRow on every matching row, which reapplies the per-row edit rights
        /// set in DataGrid_InitializeRow.
        /// </summary>
        public void InitializeRow(int ordinal)
        {
            foreach (var row in DataGrid.Rows)
            {
                if (row.GOrdinal() != ordinal) continue;
                row.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        public void DeleteCurrentTran()
        {
            // Deletes without a confirmation prompt; it assumes a row is active.
            DataGrid.ActiveRow.Delete(false);
        }

        public void UpdateData()
        {
            DataGrid.UpdateData();
        }

        public void ShowPopup(Control ctrl)
        {
            popup1.PopupControl = ctrl;
            popup1.Show();
        }

        public void ClosePopup()
        {
            if (popup1.IsDisplayed) popup1.Close();
        }

        /// <summary>
        /// Sends the edited cell text as the search term, or an empty string when the text still
        /// equals the stored value: value "ABC" with typed text "AB" searches for "AB". A null
        /// Value throws and is logged.
        /// </summary>
        private void RunItemSearch(UltraGridCell cell)
        {
            try
            {
                OnItemSearch?.Invoke(this, new SearchEventArgs(cell.Text == cell.Value.ToString() ? "" : cell.Text,
                    cell.Row.Index));
            }
            catch (NullReferenceException nrex)
            {
                Methods.LogError("PatientChargeEntryView2.RunItemSearch", nrex);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView2.RunItemSearch", ex);
            }
        }

        /// <summary>
        /// Runs in three separately guarded blocks, so a failure in one is logged and the later
        /// blocks still run.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCols(e.Layout);
            var band = DataGrid.DisplayLayout.Bands[0];

            try
            {
                if (band.Columns.Exists("delete") == false)
                {
                    band.Columns.Add("delete");
                    band.Columns["delete"].FormatFuncCol(Properties.Resources.trash_alt);
                }

                // The rendering and treating lists are built only once, with 0 as a blank first
                // entry; the case and financial-category lists are cleared and rebuilt every time
                // the layout initializes.
                if (e.Layout.ValueLists.Exists("rend") == false)
                {
                    e.Layout.ValueLists.Add("rend");
                    e.Layout.ValueLists["rend"].ValueListItems.Add(0, " ");
                    foreach (var doc in DoctorList)
                        if (doc.IsRendering)
                            e.Layout.ValueLists["rend"].ValueListItems.Add(doc.ID, doc.Code);
                }

                if (e.Layout.ValueLists.Exists("treat") == false)
                {
                    e.Layout.ValueLists.Add("treat");
                    e.Layout.ValueLists["treat"].ValueListItems.Add(0, " ");
                    foreach (var doc in DoctorList)
                        if (doc.IsTreating)
                            e.Layout.ValueLists["treat"].ValueListItems.Add(doc.ID, doc.Code);
                }

                if (e.Layout.ValueLists.Exists("case") == false)
                {
                    e.Layout.ValueLists.Add("case");
                }
                else
                {
                    e.Layout.ValueLists["case"].ValueListItems.Clear();
                }

                foreach (var c in CaseList) e.Layout.ValueLists["case"].ValueListItems.Add(c.ID, c.CaseDesc);

                if (e.Layout.ValueLists.Exists("fincat") == false)
                {
                    e.Layout.ValueLists.Add("fincat");
                }
                else
                {
                    e.Layout.ValueLists["fincat"].ValueListItems.Clear();
                }

                foreach (var c in FinCatList) e.Layout.ValueLists["fincat"].ValueListItems.Add(c.ID, c.Description);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView2.DataGrid_InitializeLayout.1", ex);
            }

            try
            {
                Ultra.FormatIntColumn(band.Columns["Units"], "", ColumnStyle.SpinButtons, false, HAlign.Right);

                Ultra.FormatFuncColumn(band.Columns["Item"], Properties.Resources.search, "");
                // Uses the location's provider description as the header when it is non-empty,
                // otherwise "Treat.".
                Ultra.SetColHeader(band.Columns["TreatProvID"], MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Treat.");
                Ultra.FormatCurrencyColumn(band.Columns["UnitPrice"], "Unit Amt");
                Ultra.FormatCurrencyColumn(band.Columns["Tax"]);
                Ultra.FormatCurrencyColumn(band.Columns["Total"]);
                Ultra.FormatCurrencyColumn(band.Columns["Payment"]);
                Ultra.FormatCurrencyColumn(band.Columns["OpenCredit"], "Credit");
                Ultra.FormatCurrencyColumn(band.Columns["Adj"], "Adj.");
                Ultra.FormatCurrencyColumn(band.Columns["Balance"]);
                band.Columns["TreatProvID"].ValueList = e.Layout.ValueLists["treat"];
                band.Columns["TreatProvID"].Style = ColumnStyle.DropDownValidate;
                Ultra.AddSummaryMoney("Total", band, false, false);
                Ultra.AddSummaryMoney("Balance", band, false, false);
                e.Layout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView2.DataGrid_InitializeLayout.2", ex);
            }

            // The array order sets each column's visible position, so the delete column comes
            // first and TreatProvID last.
            try
            {
                // All controls
                var cols = new[]
                    {"delete", "Units", "Item", "Description", "UnitPrice", "Tax", "Total", "Payment", "OpenCredit", "Adj", "Balance", "TreatProvID" };

                // Hide and reorder
                for (var i = 0; i <= cols.Length - 1; i++)
                {
                    if (Ultra.CheckGridCol(band, cols[i]))
                    {
                        band.Columns[cols[i]].Hidden = false;
                        band.Columns[cols[i]].Header.VisiblePosition = i;
                    }
                }

                e.Layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
                e.Layout.Override.RowAppearance.TextVAlign = VAlign.Middle;
                // Runs after the columns are shown and ordered, so hidden columns are not sized.
                SizeGrid();

                foreach (var col in cols)
                {
                    if (Ultra.CheckGridCol(band, col) == false) continue;

                    switch (col)
                    {
                        case "Ins":
                        case "Adj":
                        case "Units":
                        case "Item":
                        case "TreatProvID":
                        case "Description":
                        case "Payment":
                        case "UnitPrice":
                        case "ExpPrice":
                            // These columns are editable at column level; all other listed columns
                            // are read-only, and DataGrid_InitializeRow narrows Description and
                            // UnitPrice further for each row.
                            band.Columns[col].CellActivation = Activation.AllowEdit;
                            break;
                        default:
                            band.Columns[col].CellActivation = Activation.NoEdit;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView2.DataGrid_InitializeLayout.3", ex);
            }
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Per-row flags decide whether Description and UnitPrice can be edited, overriding the
            // column-level setting for that row.
            e.Row.Cells["Description"].Activation = e.Row.GBool("CanEditDesc") ? Activation.AllowEdit : Activation.NoEdit;
            e.Row.Cells["UnitPrice"].Activation = e.Row.GBool("CanEditPrice") ? Activation.AllowEdit : Activation.NoEdit;
        }

        private void DataGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Sends the active row's index, which RefreshData's Activate call also triggers.
            OnChargeActivated?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow.Index));
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The wait cursor covers the listener's handling of the delete or search event.
            this.ShowWaitCursor();

            switch (e.Cell.Column.Key)
            {
                case "delete":
                    OnDelete?.Invoke(this, new IntEventArgs(e.Cell.Row.Index));
                    break;

                case "Item":
                    RunItemSearch(e.Cell);
                    break;
            }

            this.ShowDefaultCursor();
        }

        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            OnCellUpdate?.Invoke(this, e);
        }

        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            var col = e.Cell.Column.Key;
        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in an Item cell starts the same item search as the cell's button.
            if (e.KeyCode == Keys.Return)
            {
                if (DataGrid.ActiveCell == null) return;
                var key = DataGrid.ActiveCell.Column.Key;

                if (key == "Item")
                {
                    this.ShowWaitCursor();
                    RunItemSearch(DataGrid.ActiveCell);
                    this.ShowDefaultCursor();
                }
            }
        }

        private void DataGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The selected-rows collection becomes the drag data that DataGrid_DragDrop reads back
            // by type.
            DataGrid.DoDragDrop(DataGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Within 20 pixels of the grid's top or bottom edge, each DragOver event scrolls one line,
        /// so dragging can reach rows off screen.
        /// </summary>
        private void DataGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            if (sender is UltraGrid grid == false) return;
            var pointLocation = grid.PointToClient(new Point(e.X, e.Y));

            //Scroll if it's at the first row
            if (pointLocation.Y < 20)
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pointLocation.Y > grid.Height - 20)
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        private void DataGrid_DragDrop(object sender, DragEventArgs e)
        {
            //Get destination row
            if (!(DataGrid.DisplayLayout.
                        UIElement.ElementFromPoint(DataGrid.PointToClient(new Point(e.X, e.Y)))
                        .GetContext(typeof(UltraGridRow), true) is UltraGridRow rowDestination))
                return;

            //Index of destination row
            var destinationRowIndex = rowDestination.Index;

            //Move each selected row to the new location
            var selectedRows = e.Data.GetData(typeof(SelectedRowsCollection)) as SelectedRowsCollection;
            // Drops that do not carry a selected-rows collection are ignored.
            if (selectedRows == null) return;
            // Rows moved upward advance the destination index, so the dragged block keeps its order.
            foreach (UltraGridRow rowSource in selectedRows)
            {
                // Dragging rows 4 and 5 onto row 1: row 4 moves to 1 and the target becomes 2,
                // then row 5 moves to 2, keeping their order.
                bool movingUp = rowSource.Index >= destinationRowIndex;
                DataGrid.Rows.Move(rowSource, destinationRowIndex);
                if (movingUp) destinationRowIndex++;
            }

            // Only the grid order changes here; the listener is told so it can renumber the
            // ordinals.
            OnOrdinalChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the listener's handling of OnAdd.
            this.ShowWaitCursor();
            OnAdd?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void DosDateEditor_ValueChanged(object sender, EventArgs e)
        {
            // Suppressed while loading, so assigning the visit date in LoadHeader does not look
            // like a user edit.
            if (Loading) return;

            OnDosChanged?.Invoke(this, new DateEventArgs(DosDateEditor.DateTime));
        }

        private void PrevVisitsButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the listener's handling of OnShowPrevVisits.
            this.ShowWaitCursor();
            OnShowPrevVisits?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
    }
}
