/*
 * Hosts the charge-entry screen for one patient visit: a header with account and name,
 * date-of-service and onset editors, a Box 19 text field, a grid of transaction rows bound to a
 * BindingList, and child views for diagnoses, payment, calendar, notes and the Tp panel. It does
 * little work itself; user actions become events carrying row indexes, dates or text for
 * subscribers to handle. The doctor, case and financial-category lists must be loaded before
 * BindData, because binding builds the grid layout, which reads them into drop-down value lists.
 * The Loading flag keeps date-change events quiet from construction or LoadHeader until BindData
 * finishes.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class PatientChargeEntryView : UserControl, IPatientChargeEntryView
    {
        #region Variables
        /// <summary>
        /// Feeds the "rend" and "treat" value lists, which are built only on the first layout pass,
        /// so loading a new list later does not change those drop-downs.
        /// </summary>
        private List<DoctorViewModel> DoctorList;
        /// <summary>
        /// Unlike the doctor lists, the case and financial-category lists are cleared and refilled
        /// on every layout pass, so a new list shows up the next time the layout initializes.
        /// </summary>
        private List<IPatientCaseViewModel> CaseList;
        private List<IPatientFinCatViewModel> FinCatList;
        #endregion
        #region IControlView_Members
        /// <summary>
        /// These getters hand out the designer-created child views through their interfaces, so
        /// callers can drive them without reaching into the form's controls.
        /// </summary>
        public IChargeDiagView GetChargeDiagView() { return Diags; }
        public IChargeEntryTpView GetChargeEntryTpView() { return chargeEntryTpView1; }
        public IChargeEntryNoteView GetChargeEntryNoteView() { return chargeEntryNoteView1; }
        public IChargeEntryPaymentView GetChargeEntryPaymentView() { return chargeEntryPaymentView1; }
        public IChargeEntryCalendarView GetChargeEntryCalendarView() { return chargeEntryCalendarView1; }
        #endregion
        #region Form_Methods
        /// <summary>
        /// GridOriginalHeight is taken right after InitializeComponent so that Reset can undo the
        /// growth BindData applies. Both date editors are capped at today's date. Loading starts
        /// true so value changes made during setup raise no events.
        /// </summary>
        public PatientChargeEntryView()
        {
            InitializeComponent();
            NameLabel.Text = "";
            GridOriginalHeight = DataGrid.Height;
            DosDateEditor.MaxDate = DateTime.Now.Date;
            OnsetDateEditor.MaxDate = DateTime.Now.Date;
            Loading = true;
        }
        #endregion
        #region IPatientChargeEntryView_Events
        public event EventHandler<IntEventArgs> OnChargeActivated;
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler<SearchEventArgs> OnItemSearch;
        public event EventHandler OnAdd;
        public event EventHandler<TextEventArgs> OnLocalUse;
        public event EventHandler<TextEventArgs> OnLocalUseChanged;
        public event EventHandler<ModEventArgs> OnMods;
        public event EventHandler<CellEventArgs> OnCellUpdate;
        public event EventHandler<IntEventArgs> OnPatientCaseChanged;
        public event EventHandler<IntEventArgs> OnPatientFinCatChanged;
        public event EventHandler<DateEventArgs> OnOnsetDateChanged;
        public event EventHandler<DateEventArgs> OnDosChanged;
        public event EventHandler OnShowPrevVisits;
        public event EventHandler OnOrdinalChanged;
        #endregion
        #region IPatientChargeEntryView_Properties
        public Image NameLabelImage { set { NameLabel.Appearance.Image = value; } }
        /// <summary>
        /// Read only in DataGrid_InitializeLayout, so it must be set before BindData for the Ins
        /// column to be shown or hidden.
        /// </summary>
        public bool InsVisible { get; set; }
        public string LocalUse
        {
            get { return LocalUseEditor.Text; }
            set { LocalUseEditor.Text = value; }
        }
        public bool LocalUseVisible
        {
            get { return LocalUseEditor.Visible; }
            // The editor and its label are toggled together; the getter reports only the editor.
            set { LocalUseEditor.Visible = LocalUseLabel.Visible = value; }
        }
        public DateTime DateOfService
        {
            get { return DosDateEditor.DateTime; }
            // The editor's cap is normally today, so a later date first raises MaxDate to that
            // value and the assignment then stays within range; for example, setting tomorrow
            // moves the cap to tomorrow. Once Loading is false, setting the value also raises
            // OnDosChanged through the ValueChanged handler.
            set
            {
                if (value > DosDateEditor.MaxDate)
                {
                    DosDateEditor.MaxDate = value;
                }
                DosDateEditor.Value = value;
            }
        }
        public decimal Adj { get { return chargeEntryPaymentView1.Adj; } set { chargeEntryPaymentView1.Adj = value; } }
        private int GridOriginalHeight { get; set; }
        private bool Loading { get; set; }
        #endregion
        #region Methods
        public void ShowAWaitCursor() { this.ShowWaitCursor(); }
        public void ShowADefaultCursor() { this.ShowDefaultCursor(); }
        /// <summary>
        /// The helper auto-sizes every column, and three fixed rules follow: the delete column is
        /// set to 25, Description is capped at 200, and Total gets 5 extra. It is called from the
        /// layout pass and from RefreshData, and it needs all three columns to exist.
        /// </summary>
        public void SizeGrid()
        {
            var band = DataGrid.DisplayLayout.Bands[0];
            Ultra.SizeGrid(DataGrid, DefaultableBoolean.False, false, true, AutoFitStyle.None);
            band.Columns["delete"].Width = 25;
            if (band.Columns["Description"].Width > 200) band.Columns["Description"].Width = 200;
            band.Columns["Total"].Width += 5;
        }
        private delegate void ResetDelegate();
        /// <summary>
        /// When called from a non-UI thread, it re-invokes itself on the grid's thread and returns,
        /// so the height is only changed on the UI thread. Failures while restoring the height are
        /// swallowed.
        /// </summary>
        public void Reset()
        {
            if (DataGrid.InvokeRequired)
            {
                DataGrid.Invoke(new ResetDelegate(Reset), new object[] { });
                return;
            }
            try
            {
                DataGrid.Height = GridOriginalHeight;
            }
            catch
            {
                //eat it
            }
        }
        /// <summary>
        /// This only suspends or resumes layout and does not touch the Loading flag, so each true
        /// call needs a matching false call.
        /// </summary>
        public void IsLoading(bool is_loading)
        {
            if (is_loading)
            {
                SuspendLayout();
            }
            else
            {
                ResumeLayout();
            }
        }
        /// <summary>
        /// The label shows the account number, two spaces and the title-cased name, plus two spaces
        /// and Dmpo only when Dmpo is non-empty. Loading is set first so the date assignments raise
        /// no change events, and it stays set until BindData clears it.
        /// </summary>
        public void LoadHeader(string AcctNo, string Name, string Dmpo, DateTime VisitDate, DateTime? OnsetDate)
        {
            Loading = true;
            try
            {
                NameLabel.Text = AcctNo + "  " + Name.TitleCase() + (Dmpo.Length > 0 ? ("  " + Dmpo) : "");
                DosDateEditor.Value = VisitDate;
                // An onset later than the editor's cap (today) is not assigned, and the editor
                // keeps its previous value.
                if (OnsetDate.HasValue && OnsetDate <= OnsetDateEditor.MaxDate)
                {
                    OnsetDateEditor.Value = OnsetDate;
                }
                // A known onset date locks the editor and hides its drop-down; with no onset date
                // the user can pick one.
                OnsetDateEditor.ReadOnly = OnsetDate.HasValue;
                OnsetDateEditor.DropDownButtonDisplayStyle = OnsetDate.HasValue ? Infragistics.Win.ButtonDisplayStyle.Never : Infragistics.Win.ButtonDisplayStyle.Always;
            }
            catch (Exception ex) { Methods.DisplayEx(ex, "PatientChargeEntryView.LoadHeader"); }
            // This sits outside the try block, so it runs even when filling the header failed.
            LocalUseEditor.ButtonsRight[0].Appearance.Image = Properties.Resources.edit;
        }
        public void ShowAllowed(bool value)
        {
            // This needs the layout to be built already, because it indexes the ExpPrice column by
            // key.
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
        public void BindData(BindingList<TranViewModel> tranList)
        {
            try
            {
                DataGrid.DataSource = tranList;
                // Each row takes 50 pixels, but the grid only grows past 170. Three rows give 150
                // and keep the height, while four give 200 and apply it. The grid never shrinks
                // here; Reset restores the original height.
                var height = tranList.Count * 50;
                if (height > 170)
                {
                    DataGrid.Height = height;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView.BindData", ex);
            }
            // This is cleared even when binding failed, so date edits raise events from here on.
            Loading = false;
        }
        public void RefreshData(int idx)
        {
            try
            {
                // Both scroll positions are saved before the reload and restored afterwards, so
                // the user's view does not jump. Only non-negative positions are put back.
                var col = Ultra.GetGridScrollPosHorizontal(DataGrid);
                var row = Ultra.GetGridScrollPos(DataGrid);
                DataGrid.Rows.Refresh(RefreshRow.ReloadData);
                SizeGrid();
                // The check passes only when idx is less than the row count. Activating the row
                // also raises OnChargeActivated through AfterRowActivate.
                if (DataGrid.Rows.Count >= (idx + 1))
                {
                    DataGrid.Rows[idx].Activate();
                }
                if(col > -1)
                {
                    Ultra.SetGridScrollPosHorizontal(DataGrid, col);
                }
                if (row > -1)
                {
                    Ultra.SetGridScrollPos(DataGrid, row);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView.RefreshData", ex);
            }
        }
        /// <summary>
        /// This is a linear search over the top-level rows by ordinal. An ordinal that is not found
        /// returns 0, which is the same result as a match on the first row.
        /// </summary>
        public int GetRowIndex(int ordinal)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if(row.GOrdinal() == ordinal)
                {
                    return row.Index;
                }
            }
            return 0;
        }
        /// <summary>
        /// Uses reflection to copy every public property of the transaction into the cell with the
        /// same key, so each property name has to match a grid column. Only the first row with a
        /// matching ordinal is updated. UpdateData then commits pending grid edits whether or not a
        /// row matched.
        /// </summary>
        public void RefreshTran(CydeVo.Model.Tran t)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if(row.GOrdinal() == t.Ordinal)
                {
                    foreach (var p in t.GetType().GetProperties())
                    {
                        row.Cells[p.Name].Value = p.GetValue(t);
                    }
                    row.Refresh();
                    break;
                }
            }
            DataGrid.UpdateData();
        }
        /// <summary>
        /// There is no break, so every row sharing the ordinal re-runs DataGrid_InitializeRow and
        /// gets its per-row edit permissions checked again.
        /// </summary>
        public void InitializeRow(int ordinal)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GOrdinal() == ordinal)
                {
                    row.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }
        public void DeleteCurrentTran()
        {
            // Passing false deletes without the grid's confirmation prompt. The method requires an
            // active row.
            DataGrid.ActiveRow.Delete(false);
        }
        public void UpdateData() { DataGrid.UpdateData(); }
        /// <summary>
        /// One popup container is reused, and each call replaces the control it shows.
        /// </summary>
        public void ShowPopup(Control ctrl)
        {
            popup1.PopupControl = ctrl;
            popup1.Show();
        }
        public void ClosePopup()
        {
            if (popup1.IsDisplayed)
            {
                popup1.Close();
            }
        }
        private void RunItemSearch(UltraGridCell cell)
        {
            try
            {
                // When the shown text still equals the stored value, the search text is empty;
                // otherwise it is what the user typed. For example, a value of "99213" shown as
                // "99213" gives "", while typing "9921" gives "9921". A null value throws and is
                // only logged.
                OnItemSearch?.Invoke(this, new SearchEventArgs((cell.Text == cell.Value.ToString()) ? "" : cell.Text, cell.Row.Index));
            }
            catch (NullReferenceException ex)
            {
                Methods.LogError("PatientChargeEntryView.RunItemSearch", ex);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView.RunItemSearch", ex);
            }
        }
        #endregion
        #region Events
        #region Events.DataGrid
        /// <summary>
        /// The work is split into three try blocks so a failure in one step is logged without
        /// skipping the later steps.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCols(e.Layout, 0);
            var band = DataGrid.DisplayLayout.Bands[0];
            try
            {
                // The delete column is unbound and added only once, because the layout can
                // initialize more than once.
                if (!band.Columns.Exists("delete"))
                {
                    band.Columns.Add("delete");
                    band.Columns["delete"].FormatFuncCol(Properties.Resources.trash_alt);
                }
                #region ValueLists
                if (!e.Layout.ValueLists.Exists("rend"))
                {
                    e.Layout.ValueLists.Add("rend");
                    // Value 0 with a blank label gives the provider drop-downs a "none" choice.
                    // The case and financial lists have no such entry.
                    e.Layout.ValueLists["rend"].ValueListItems.Add(0, " ");
                    foreach (var d in DoctorList)
                    {
                        if (d.IsRendering)
                        {
                            e.Layout.ValueLists["rend"].ValueListItems.Add(d.ID, d.Code);
                        }
                    }
                }
                if (!e.Layout.ValueLists.Exists("treat"))
                {
                    e.Layout.ValueLists.Add("treat");
                    e.Layout.ValueLists["treat"].ValueListItems.Add(0, " ");
                    foreach (var d in DoctorList)
                    {
                        if (d.IsTreating)
                        {
                            e.Layout.ValueLists["treat"].ValueListItems.Add(d.ID, d.Code);
                        }
                    }
                }
                if (!e.Layout.ValueLists.Exists("case"))
                {
                    e.Layout.ValueLists.Add("case");
                }
                else
                {
                    e.Layout.ValueLists["case"].ValueListItems.Clear();
                }
                foreach (var c in CaseList)
                {
                    e.Layout.ValueLists["case"].ValueListItems.Add(c.ID, c.CaseDesc);
                }
                if (!e.Layout.ValueLists.Exists("fincat"))
                {
                    e.Layout.ValueLists.Add("fincat");
                }
                else
                {
                    e.Layout.ValueLists["fincat"].ValueListItems.Clear();
                }
                foreach (var f in FinCatList)
                {
                    e.Layout.ValueLists["fincat"].ValueListItems.Add(f.ID, f.Description);
                }
                #endregion
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView.DataGrid_InitializeLayout.1", ex);
            }
            try
            {
                // Headers and formats are applied by column key, so a column missing from
                // TranViewModel stops the rest of this block.
                Ultra.FormatIntColumn(band.Columns["Units"], "", ColumnStyle.IntegerNonNegativeWithSpin, false, HAlign.Right);
                Ultra.FormatFuncColumn(band.Columns["Item"], Properties.Resources.search, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter, ColumnStyle.EditButton);
                Ultra.SetColHeader(band.Columns["CptCode"], "CPT");
                Ultra.SetColHeader(band.Columns["DiagPointer"], "Pointers");
                Ultra.SetColHeader(band.Columns["RendProvID"], "Rend.");
                Ultra.SetColHeader(band.Columns["TreatProvID"], "Treat.");
                Ultra.SetColHeader(band.Columns["PatientCaseID"], "Case");
                Ultra.SetColHeader(band.Columns["PatientFinCatID"], "Financial");
                Ultra.FormatCurrencyColumn(band.Columns["UnitPrice"], "Unit Amt", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["ExpPrice"], "Allowed", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["Tax"], "", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["Total"], "", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["Payment"], "", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["OpenCredit"], "Credit", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["Adj"], "Adj.", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(band.Columns["Balance"], "", ColumnStyle.Currency, true);
                band.Columns["Mods"].Style = ColumnStyle.EditButton;
                band.Columns["Mods"].CellButtonAppearance.Image = Properties.Resources.edit;
                band.Columns["RendProvID"].ValueList = e.Layout.ValueLists["rend"];
                // Case uses DropDownList, so only listed entries can be chosen. The other three
                // use DropDownValidate, which validates typed text against the list.
                band.Columns["RendProvID"].Style = ColumnStyle.DropDownValidate;
                band.Columns["TreatProvID"].ValueList = e.Layout.ValueLists["treat"];
                band.Columns["TreatProvID"].Style = ColumnStyle.DropDownValidate;
                band.Columns["PatientCaseID"].ValueList = e.Layout.ValueLists["case"];
                band.Columns["PatientCaseID"].Style = ColumnStyle.DropDownList;
                band.Columns["PatientFinCatID"].ValueList = e.Layout.ValueLists["fincat"];
                band.Columns["PatientFinCatID"].Style = ColumnStyle.DropDownValidate;
                Ultra.AddSummaryMoney("Total", band, false, false);
                Ultra.AddSummaryMoney("Balance", band, false, false);
                e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView.DataGrid_InitializeLayout.2", ex);
            }
            try
            {
                //hide/show
                var cols = new string[] { "delete", "Ins", "Hold", "Units", "Item", "CptCode", "Description", "Mods", "DiagPointer", "UnitPrice", "ExpPrice",
                    "Tax", "Total", "Payment", "OpenCredit", "Adj", "Balance", "PatientCaseID", "PatientFinCatID", "RendProvID", "TreatProvID" };
                // Listed columns are shown again and ordered by their array index: delete at 0, up
                // to TreatProvID at 20. Columns not in the array keep their current state.
                for (var i = 0; i < cols.Length; i++)
                {
                    var col = cols[i];
                    if (Ultra.CheckGridCol(band, col))
                    {
                        band.Columns[col].Hidden = false;
                        band.Columns[col].Header.VisiblePosition = i;
                    }
                }
                // This runs after the loop, which has just un-hidden Ins, so InsVisible wins.
                band.Columns["Ins"].Hidden = !InsVisible;
                e.Layout.Override.RowSelectors = DefaultableBoolean.True;
                e.Layout.Override.RowAppearance.TextVAlign = VAlign.Middle;
                // Sizing comes after visibility is settled, so widths are computed for the columns
                // that are actually shown.
                SizeGrid();
                var editable = new string[] { "Ins", "Adj", "Units", "Item", "Hold", "RendProvID", "TreatProvID",
                "Description", "PatientCaseID", "PatientFinCatID", "Payment", "UnitPrice", "ExpPrice" };
                // This sets edit rights per column. DataGrid_InitializeRow then narrows
                // Description and UnitPrice cell by cell.
                foreach (var col in cols)
                {
                    if (Ultra.CheckGridCol(band, col))
                    {
                        if (editable.Contains(col))
                        {
                            band.Columns[col].CellActivation = Activation.AllowEdit;
                        }
                        else
                        {
                            band.Columns[col].CellActivation = Activation.NoEdit;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientChargeEntryView.DataGrid_InitializeLayout.3", ex);
            }
        }
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The row's CanEditDesc and CanEditPrice flags decide, row by row, whether these two
            // otherwise editable columns accept input.
            e.Row.Cells["Description"].Activation = e.Row.GBool("CanEditDesc") ? Activation.AllowEdit : Activation.NoEdit;
            e.Row.Cells["UnitPrice"].Activation = e.Row.GBool("CanEditPrice") ? Activation.AllowEdit : Activation.NoEdit;
        }
        private void DataGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // This also fires when RefreshData activates a row from code, not only on user clicks.
            OnChargeActivated?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow.Index));
        }
        /// <summary>
        /// This is dispatched by the column key of the clicked cell button. Mods passes the row
        /// index with the row's four modifier values, slots 1 to 4.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            ShowAWaitCursor();
            switch (e.Cell.Column.Key)
            {
                case "delete":
                    OnDelete?.Invoke(this, new IntEventArgs(e.Cell.Row.Index));
                    break;
                case "Item":
                    RunItemSearch(e.Cell);
                    break;
                case "Mods":
                    OnMods?.Invoke(this, new ModEventArgs(e.Cell.Row.Index, e.Cell.Row.GMod(1), e.Cell.Row.GMod(2), e.Cell.Row.GMod(3), e.Cell.Row.GMod(4)));
                    break;
            }
            this.ShowDefaultCursor();
        }
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            OnCellUpdate?.Invoke(this, e);
        }
        /// <summary>
        /// CellChange fires while a cell is being edited, before the update is committed. Ins and
        /// Hold are forwarded at once so check-box toggles are reported without leaving the cell.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Ins":
                    OnCellUpdate?.Invoke(this, e);
                    break;
                case "PatientCaseID":
                    // The edit is committed to the bound row before the event, so handlers read
                    // the new ID. The index comes from the active row, which is the row being
                    // edited.
                    e.Cell.Row.Update();
                    OnPatientCaseChanged?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow.Index));
                    break;
                case "PatientFinCatID":
                    e.Cell.Row.Update();
                    OnPatientFinCatChanged?.Invoke(this, new IntEventArgs(DataGrid.ActiveRow.Index));
                    break;
                case "Hold":
                    OnCellUpdate?.Invoke(this, e);
                    break;
            }
        }
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the Item cell runs the same search as its cell button.
            if(e.KeyCode == Keys.Enter && DataGrid.ActiveCell != null && DataGrid.ActiveCell.Column.Key == "Item")
            {
                ShowAWaitCursor();
                RunItemSearch(DataGrid.ActiveCell);
                this.ShowDefaultCursor();
            }
        }
        private void DataGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The selected-rows collection itself is the drag payload, and DragDrop reads it back
            // by type.
            DataGrid.DoDragDrop(this.DataGrid.Selected.Rows, DragDropEffects.Move);
        }
        private void DataGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            var grid = sender as UltraGrid;
            var p = grid.PointToClient(new Point(e.X, e.Y));
            // Dragging within 20 pixels of the top or bottom edge scrolls one line. With a height
            // of 127, the grid scrolls up below y 20 and down above y 107.
            if (p.Y < 20)
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (p.Y > grid.Height - 20)
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }
        private void DataGrid_DragDrop(object sender, DragEventArgs e)
        {
            int index;
            // This resolves the grid row under the drop point. Dropping outside any row does
            // nothing and raises no event.
            var row = DataGrid.DisplayLayout.UIElement.ElementFromPoint(DataGrid.PointToClient(new Point(e.X, e.Y)))
                .GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (row != null)
            {
                index = row.Index;
                // Rows moving down keep the target index. For example, with rows A,B,C,D,E,
                // selecting A and B and dropping on D (index 3) moves A to 3, giving B,C,D,A,E,
                // then moves B to 3, giving C,D,A,B,E, so A still comes before B.
                foreach (UltraGridRow r in (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection)))
                {
                    // Rows moved upward advance the index, so the dragged block keeps its order.
                    bool movingUp = r.Index >= index;
                    DataGrid.Rows.Move(r, index);
                    if (movingUp) index++;
                }
                // This method only reorders the grid rows; the event tells subscribers that the
                // row order changed.
                OnOrdinalChanged?.Invoke(this, new EventArgs());
            }
        }
        #endregion
        #region Events.Controls
        private void AddButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous handlers and is reset when they return.
            ShowAWaitCursor();
            OnAdd?.Invoke(this, new EventArgs());
            this.ShowDefaultCursor();
        }
        private void LocalUseEditor_Leave(object sender, EventArgs e)
        {
            // This fires on every focus loss, whether or not the text changed.
            OnLocalUseChanged?.Invoke(this, new TextEventArgs(LocalUseEditor.Text));
        }
        private void LocalUseEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Clicking the edit button raises a separate event from leaving the field, carrying
            // the current text.
            OnLocalUse?.Invoke(this, new TextEventArgs(LocalUseEditor.Text));
        }
        private void OnsetDateEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while Loading, so values set by LoadHeader or the constructor are not
            // reported as user changes.
            if (Loading) return;
            OnOnsetDateChanged?.Invoke(this, new DateEventArgs(OnsetDateEditor.DateTime));
        }
        private void DosDateEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            OnDosChanged?.Invoke(this, new DateEventArgs(DosDateEditor.DateTime));
        }
        private void PrevVisitsButton_Click(object sender, EventArgs e)
        {
            ShowAWaitCursor();
            OnShowPrevVisits?.Invoke(this, new EventArgs());
            this.ShowDefaultCursor();
        }
        #endregion
        #endregion
    }
}
