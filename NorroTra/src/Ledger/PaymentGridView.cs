/*
 * Shows one ledger tab's payments in a two-band grid, with each payment's applied charges as child
 * rows, a date-range editor above it and a one-row totals strip below it. A caller runs Initialize
 * once, then passes data to LoadData. LoadData rebuilds the rows in GridDataSource, restores the
 * scroll position, sort and active row, and then calls LoadTotals to sum the band 0 rows into the
 * strip. Row clicks and menu choices are not acted on here: they are raised as events for the
 * owner to handle. The Loading flag keeps programmatic date changes from reaching OnDateChanged.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// Panel for one ledger tab: payments in band 0, each with the charges it was applied to as
    /// child rows in band 1, plus a totals strip below.
    /// </summary>
    public class PaymentGridView : UserControl, ILedgerGridView
    {
        /// <summary>
        /// Raised by LoadMenu with a newly created, empty PopupMenu. Handlers add the tools for the
        /// clicked row, and this class only builds the menu and raises the event.
        /// </summary>
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        /// <summary>
        /// Raised from PopupMenu_ToolClick with the clicked tool's key and the menu that LoadMenu
        /// built most recently.
        /// </summary>
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        /// <summary>
        /// Raised when a cell button in a PatLabel or AcctNo column is clicked, carrying that row's
        /// patient id.
        /// </summary>
        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        /// <summary>
        /// Raised only from DateRangeEditor_DateChanged, and only while Loading is false.
        /// </summary>
        public event EventHandler OnDateChanged;

        public PaymentGridView()
        {
            this.InitializeComponent();
            // Stays true until Initialize finishes, so the date editor's setup does not raise
            // OnDateChanged.
            this.Loading = true;
        }

        /// <summary>
        /// Call this once after construction. It records the tab key, seeds the date editor and
        /// then clears Loading. When a range is passed, DateFrom and DateTo are both read through
        /// .Value, so both need values.
        /// </summary>
        public void Initialize(LedgerTab key, DateRange date_range)
        {
            this.Key = key;

            // With no range given, the editor gets the plain "between:1" preset instead of
            // explicit from and to dates.
            if (date_range != null)
                this.DateRangeEditor.Initialize("Payment Date", $"between:{date_range.DateFrom.Value.ToShortDateString()}-{date_range.DateTo.Value.ToShortDateString()}");
            else
                this.DateRangeEditor.Initialize("Payment Date", "between:1");

            this.Loading = false;
        }

        /// <summary>
        /// Lets SizeGrid pass itself to Control.Invoke when it is called off the UI thread.
        /// </summary>
        private delegate void SizeGridDelegate();

        /// <summary>
        /// Set only by Initialize; owners use it to tell which ledger tab this view serves.
        /// </summary>
        public LedgerTab Key { get; private set; }
        public UltraGrid Grid => this.MyGrid;
        public UltraGridLayout DisplayLayout => this.MyGrid.DisplayLayout;
        public RowsCollection Rows => this.MyGrid.Rows;
        public int RowCount => this.MyGrid.Rows.Count;
        public IReportDateRange DateRangeControl => this.DateRangeEditor;
        public bool Refreshing { get; set; }
        /// <summary>
        /// While true, DateRangeEditor_DateChanged drops the event. It is set in the constructor
        /// and raised again for the length of each SetDateRange call.
        /// </summary>
        private bool Loading { get; set; }

        public void SetDateRange(DateRange date_range)
        {
            // Loading is raised around a programmatic change so DateRangeEditor_DateChanged does
            // not pass it on as a user edit.
            this.Loading = true;
            this.DateRangeEditor.SetValue(date_range);
            this.Loading = false;
        }

        /// <summary>
        /// Rebuilds both bands from payments, then restores the view. Example: with id 0 and
        /// payment 42 active, id becomes 42, the rows are cleared and refilled, the default sorts
        /// are applied if none exist, the old scroll position is restored, row 42 is reactivated if
        /// it is still present, and totals are recomputed. An empty list leaves an empty grid with
        /// all totals at zero.
        /// </summary>
        public void LoadData(List<LedgerPmt> payments, int id)
        {
            // An id of zero means "keep the current selection": the active payment is remembered
            // so it can be reactivated after the rows are rebuilt.
            if (id == 0 && this.MyGrid.ActiveRow != null)
                id = this.MyGrid.ActiveRow.GPmtID();

            // Read before the rows are cleared, because clearing them resets the scroll position.
            int row_start = this.MyGrid.GetGridScrollPos();

            // The designer creates only the "func" and "transfer" columns in band 0, so a count of
            // 2 means the data columns have not been added yet. This runs once, on the first load.
            if (this.GridDataSource.Band.Columns.Count == 2)
            {
                // Band 0 data columns follow the designer's "func" and "transfer" columns.
                // PmtChargeList is skipped because its items become band 1 rows. The positional
                // Rows.Add below assumes these properties come back in the same order as its value
                // list.
                foreach (var prop in typeof(LedgerPmt).GetProperties())
                    if (prop.Name != "PmtChargeList")
                        this.GridDataSource.GetBandByKey("Band 0").Columns.Add(prop.Name, prop.PropertyType);

                // Every PmtCharge property becomes a column after band 1's designer "func" column.
                // That is why each child Add starts with one empty string.
                foreach (var prop in typeof(PmtCharge).GetProperties())
                    this.GridDataSource.GetBandByKey("Band 1").Columns.Add(prop.Name, prop.PropertyType);
            }

            // The rows are rebuilt on every load, so the scroll position and active row are
            // captured first and restored afterwards.
            this.GridDataSource.Rows.Clear();

            foreach (var payment in payments)
            {
                // Values are positional. The two leading empty strings fill "func" and "transfer",
                // and the rest must follow the column order added above.
                var row = this.GridDataSource.Rows.Add("", "", payment.PatLabel, payment.PmtID, payment.PatientID, payment.PmtMethodID, payment.PaymentDate,
                    payment.PmtMethod, payment.PmtMethodDesc, payment.SourceID, payment.TypeID, payment.ExcFromStats, payment.Amount,
                    payment.Applied, payment.Credit, payment.ContractLock, payment.Refunded,
                    payment.RefNo, payment.Notes, payment.PmtReasonID, payment.Reason, payment.CheckID, payment.GroupCheckID, payment.EntryDate,
                    payment.CarrierID, payment.User, payment.PosID, payment.TransferNotes, payment.TransferDate, payment.TransactionID,
                    payment.Processor, payment.IsMerch, payment.AutoPay, payment.Deductible, payment.WasCredit);

                // GetChildRows(0) is the first child band, "Band 1", so each charge lands under
                // the payment it was applied to.
                foreach (var charge in payment.PmtChargeList)
                    row.GetChildRows(0).Add("", charge.PmtID, charge.ChargeID, charge.ChargeDate, charge.ItemTypeID,
                        charge.ItemID, charge.Item, charge.CPTCode, charge.Total, charge.Amount, charge.Deductible, charge.Notes, charge.DateApplied,
                        charge.CheckID, charge.PosID, charge.TransactionID, charge.Refunded);
            }

            // The grid is bound only once; later loads refill the same data source.
            if (this.MyGrid.DataSource == null)
                this.MyGrid.DataSource = this.GridDataSource;

            // Runs after binding, so the column widths fit the rows that were just loaded.
            this.SizeGrid();

            // A default sort on newest date first is applied only when the user has not chosen a
            // sort, so a header-click sort survives reloads.
            if (this.MyGrid.DisplayLayout.Bands[0].SortedColumns.Count == 0)
                this.MyGrid.DisplayLayout.Bands[0].SortedColumns.Add("PaymentDate", false);

            // Charges inside each payment get the same newest-first default, again only when the
            // user has not set a band 1 sort.
            if (this.MyGrid.DisplayLayout.Bands[1].SortedColumns.Count == 0)
                this.MyGrid.DisplayLayout.Bands[1].SortedColumns.Add("ChargeDate", false);

            // A saved position of zero means the grid was already at the top, so nothing needs
            // restoring.
            if (row_start > 0)
                this.MyGrid.SetGridScrollPos(row_start);

            // Rows are walked in their sorted order until the first payment whose id matches.
            if (id > 0)
                foreach (UltraGridRow row in this.MyGrid.Rows)
                    if (row.GPmtID() == id)
                    {
                        // Only the first matching row is activated; the break stops the search
                        // there.
                        row.Activate();
                        break;
                    }

            // Totals are read from the grid rows, so they must be computed after the rows are
            // loaded.
            this.LoadTotals();
        }

        /// <summary>
        /// Public so that an owner can recompute the strip from the rows already in the grid
        /// without reloading them.
        /// </summary>
        public void LoadTotals()
        {
            // The previous totals table is disposed before it is replaced, so each load leaves
            // only one table alive.
            if (this.TotalsGrid.DataSource != null)
            {
                ((System.Data.DataTable)this.TotalsGrid.DataSource).Dispose();
                this.TotalsGrid.DataSource = null;
            }

            this.TotalsGrid.DataSource = this.GetTotalDt();
        }

        /// <summary>
        /// Builds the single-row table for the totals strip. Label and value columns alternate so
        /// the strip reads "Paid  $x  Adj.  $y ...".
        /// </summary>
        private DataTable GetTotalDt()
        {
            // Each label column is followed by its value column, so the Rows.Add below must list
            // its values in this same label, value order.
            var fi = new DataTable();
            fi.Columns.Add("PaidLabel");
            fi.Columns.Add("Paid", typeof(decimal));
            fi.Columns.Add("AdjLabel");
            fi.Columns.Add("Adj", typeof(decimal));
            fi.Columns.Add("RefLabel");
            fi.Columns.Add("Ref", typeof(decimal));
            fi.Columns.Add("WOLabel");
            fi.Columns.Add("WO", typeof(decimal));
            fi.Columns.Add("AmtLabel");
            fi.Columns.Add("Amt", typeof(decimal));
            fi.Columns.Add("AppLabel");
            fi.Columns.Add("Applied", typeof(decimal));
            fi.Columns.Add("CredLabel");
            fi.Columns.Add("Credit", typeof(decimal));

            // The zeros are placeholders. The real sums are written into this single row after the
            // loop.
            fi.Rows.Add("Paid", 0, "Adj.", 0, "Refund", 0, "Write-Off", 0, "Total Amount", 0, "Total Applied", 0, "Total Credit", 0);

            decimal my_paid = 0.0M;
            decimal my_ref = 0.0M;
            decimal my_adj = 0.0M;
            decimal my_wo = 0.0M;
            decimal my_amt = 0.0M;
            decimal my_app = 0.0M;
            decimal my_credit = 0.0M;

            // Only band 0 rows (payments) are summed; child charge rows are not included.
            foreach (var row in this.MyGrid.Rows)
            {
                // Only TypeIDs 1, 2 and 4 feed the Paid, Refund, Adj. and Write-Off cells.
                // Example: a type 1 row of 50 with 5 refunded, a type 2 row of 20 and a type 4 row
                // of 10 give Paid 50, Refund 5, Adj. 20, Write-Off 10 and Total Amount 80.
                var type_id = row.GInt("TypeID");
                switch (type_id)
                {
                    // Refunds are totalled only for TypeID 1, but the credit sum below subtracts
                    // Refunded for every row.
                    case 1: // payment
                        my_paid += row.GAmount();
                        my_ref += row.GDec("Refunded");
                        break;

                    case 2: // adjustment
                        my_adj += row.GAmount();
                        break;

                    case 4: //write-off
                        my_wo += row.GAmount();
                        break;
                }

                // Total Amount includes every type, including TypeIDs with no case of their own.
                my_amt += row.GAmount();
                my_app += row.GDec("Applied");
                // A row's credit is Amount - Applied - Refunded, floored at zero. Example: 100 -
                // 60 - 10 gives 30. A result of 100 - 80 - 30 = -10 adds 0.
                my_credit += (row.GAmount() - row.GDec("Applied") - row.GDec("Refunded") < 0 ? 0.0M : row.GAmount() - row.GDec("Applied") - row.GDec("Refunded"));
            }

            // The strip shows exactly these seven sums, one per value column.
            fi.Rows[0]["Paid"] = my_paid;
            fi.Rows[0]["Adj"] = my_adj;
            fi.Rows[0]["Ref"] = my_ref;
            fi.Rows[0]["WO"] = my_wo;
            fi.Rows[0]["Amt"] = my_amt;
            fi.Rows[0]["Applied"] = my_app;
            fi.Rows[0]["Credit"] = my_credit;

            return fi;
        }

        /// <summary>
        /// A fresh menu is built for each row. Subscribers to OnShowPopupMenu fill it with tools
        /// for that row.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            // The wait cursor covers the event handlers, which may do slow work while they fill
            // the menu.
            this.ShowWaitCursor();

            if (this.PopupMenu != null)
            {
                // The handler is detached before disposal so the old menu keeps no reference back
                // to this view.
                this.PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                this.PopupMenu.Dispose();
            }

            // The ToolClick handler is attached before OnShowPopupMenu is raised, so any tool a
            // handler adds routes its clicks through PopupMenu_ToolClick.
            this.PopupMenu = new PopupMenu();
            this.PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

            // With no subscriber, the new menu stays empty.
            if (this.OnShowPopupMenu != null)
                this.OnShowPopupMenu(this, new GridMenuEventArgs(this.MyGrid, dRow, this.PopupMenu));

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Autosizes the main grid's columns. It is public so that owners can call it, possibly
        /// from another thread, after the layout changes.
        /// </summary>
        public void SizeGrid()
        {
            // This may be called from a worker thread, so it is marshalled onto the UI thread
            // before the grid is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new SizeGridDelegate(SizeGrid));
            }
            else
            {
                UltraGridBand hBand = this.MyGrid.DisplayLayout.Bands[0];
                UltraGridBand cBand = this.MyGrid.DisplayLayout.Bands[1];

                // Widths are fitted to the rows currently visible, not to every row.
                this.MyGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
            }
        }

        /// <summary>
        /// Runs when the grid lays out its bands, which happens when LoadData binds GridDataSource
        /// for the first time. The column visibility, headers, formats and read-only state for both
        /// bands are all set here.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand payBand = layout.Bands[0];
            UltraGridBand chargeBand = layout.Bands[1];

            // All columns are hidden first; only the listed keys are shown, so new LedgerPmt or
            // PmtCharge properties stay hidden unless they are added here.
            payBand.HideGridCols();
            payBand.ShowGridCols(new string[] { "func", "transfer", "PmtID", "PaymentDate", "PmtMethod", "Amount", "Applied", "Credit", "Refunded",
                "RefNo", "Deductible", "EntryDate", "Notes" });

            chargeBand.HideGridCols();
            chargeBand.ShowGridCols(new string[] { "func", "ChargeID", "ChargeDate", "Item", "Total", "Amount", "Deductible", "DateApplied" });

            // With CheckOnExpand, every payment shows an expansion indicator, and a payment with
            // no charges loses it once it is expanded.
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;

            // The green flag is the default button image on payment rows. DataGrid_InitializeRow
            // can replace it per row.
            payBand.FormatFuncCol("func", Resources.flag_alt_green, HAlign.Center, "", 23);
            payBand.FormatFuncCol("transfer", null, HAlign.Center, "", 23);

            payBand.SetColHeader("PmtID", "Payment #");
            payBand.SetColHeader("CheckID", "Check #");
            payBand.FormatDateColumn("PaymentDate", "Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "", true);
            payBand.SetColHeader("PmtMethod", "Method");
            payBand.SetColHeader("RefNo", "Ref. No");
            payBand.SetColHeader("Notes", "Notes/Reason");
            payBand.FormatCurrencyColumn("Amount", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            payBand.FormatCurrencyColumn("Applied", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            payBand.FormatCurrencyColumn("Credit", "Avail. Credit", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            payBand.FormatCurrencyColumn("Refunded", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            payBand.FormatCurrencyColumn("Deductible", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            payBand.FormatDateColumn("EntryDate", "Entered", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "", true);

            // Charge rows get an orange flag on their own "func" button, and clicking it opens the
            // same row menu as a payment's button.
            chargeBand.FormatFuncCol("func", Resources.flag_alt_orange, HAlign.Center, "", 23);
            chargeBand.SetColHeader("ChargeID", "Charge #");
            chargeBand.FormatDateColumn("ChargeDate", "Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "", true);
            chargeBand.FormatCurrencyColumn("Total", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            // A charge row's Amount is the part of the payment applied to that charge, so its
            // header reads "Applied".
            chargeBand.FormatCurrencyColumn("Amount", "Applied", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            chargeBand.FormatCurrencyColumn("Deductible", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            chargeBand.FormatDateColumn("DateApplied", "Date Applied", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "", false);

            // Cells are disabled, which makes both bands read-only; actions go through the func
            // button and the row menu.
            foreach (UltraGridColumn col in payBand.Columns)
                col.CellActivation = Activation.Disabled;

            foreach (UltraGridColumn col in chargeBand.Columns)
                col.CellActivation = Activation.Disabled;
        }

        /// <summary>
        /// Runs for each row as it is created or refreshed. It sets per-row colours, button images
        /// and tooltips from that row's values.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;

            // Only payment rows have the Credit, WasCredit, AutoPay and transfer columns styled
            // below.
            if (row.Band.Index > 0)
                return;

            // Available credit takes priority. The orange "was credit" marker shows only when no
            // credit remains.
            if (row.GDec("Credit") > 0.0M)
            {
                // Any payment with credit above zero gets a yellow Credit cell, whatever its
                // WasCredit value.
                row.Cells["Credit"].Appearance.BackColor = Color.Yellow;
            }
            else if (row.GBool("WasCredit"))
            {
                row.Cells["Credit"].Appearance.BackColor = Color.Orange;
                row.Cells["Credit"].Appearance.BackColor2 = Color.Yellow;
                row.Cells["Credit"].ToolTipText = "This payment was once a credit.  The last application date for this payment is greater than the entry date.";
            }

            // A payment with a CheckID above zero gets the yellow flag in place of the band's
            // green default.
            if (row.GInt("CheckID") > 0)
                row.Cells["func"].FormatFuncCell(Resources.flag_alt_yellow, true, "");

            // This runs after the check flag, so an AutoPay image replaces the yellow check flag
            // on the same button.
            if (row.GBool("AutoPay"))
                row.Cells["func"].ButtonAppearance.Image = Resources.money_bill;

            // The transfer button gets an image only when TransferDate has a value.
            // DataGrid_MouseEnterElement uses the same test before it shows transfer notes.
            if (row.GDateTimeNull("TransferDate").HasValue)
                row.Cells["transfer"].FormatFuncCell(Resources.exchange_alt, true, "");

            // The note/reason styling applies when either field is non-empty.
            if ((row.GNotes() + row.GReason()).Length > 0)
                row.FormatNoteReason();
        }

        /// <summary>
        /// Cell buttons from either band arrive here, and the column key decides which event is
        /// raised.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "func":
                    // The menu is built for the clicked row, so a charge row gets a menu built
                    // with the charge row, not its parent.
                    this.LoadMenu(e.Cell.Row);
                    break;

                case "PatLabel":
                case "AcctNo":
                    this.ShowWaitCursor();
                    this.OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(e.Cell.Row.GPatientID()));
                    this.ShowDefaultCursor();
                    break;
            }
        }

        /// <summary>
        /// Double-clicking toggles the row. ExpandAll and CollapseAll also act on the row's
        /// descendants.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click opens the row menu. Clicks outside any row resolve to null and
            // are ignored.
            if (e.Button != MouseButtons.Right)
                return;

            // e.Location is in the grid's client coordinates, which is what ElementFromPoint
            // expects here.
            var element = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element == null)
                return;

            // GetContext looks for the row that owns the element. Headers, scrollbars and empty
            // space give null.
            UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row == null)
                return;

            this.LoadMenu(row);
        }

        /// <summary>
        /// Shows the transfer notes as a tooltip while the mouse is over a payment's transfer
        /// button.
        /// </summary>
        private void DataGrid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // The tooltip is hidden on every element entered, so transfer notes do not linger once
            // the mouse leaves that cell.
            this.toolTipManager.HideToolTip();

            var cell = (UltraGridCell)e.Element.GetContext(typeof(UltraGridCell));

            if (cell == null)
                return;

            if (cell.Column.Key != "transfer")
                return;

            // The tooltip appears only on a transfer cell whose row has both a transfer date and
            // non-empty notes.
            if (cell.Row.GDateTimeNull("TransferDate") == null)
                return;

            // GString is checked with .Length, so an empty string here means there are no notes to
            // show.
            string notes = cell.Row.GString("TransferNotes");
            if (notes.Length == 0)
                return;

            // Offset 10 pixels from the cursor so the tooltip does not sit under the mouse
            // pointer.
            Point mouseLocation = new Point(Control.MousePosition.X + 10, Control.MousePosition.Y + 10);

            // The notes are the tooltip body, and the transfer date, formatted by NiceDate, is its
            // title.
            Formatting.SetTooltip(this.toolTipManager, this.MyGrid, notes, $"Transfer Date: {cell.Row.GDateTimeNull("TransferDate").Value.NiceDate()}", true);

            this.toolTipManager.ShowToolTip(this.MyGrid, mouseLocation);
        }

        /// <summary>
        /// Runs when LoadTotals binds a totals table. It formats the value columns as currency and
        /// styles the label columns.
        /// </summary>
        private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];

            // The strip holds a single row docked at the bottom, so scrollbars would only take
            // space from it.
            layout.Scrollbars = Scrollbars.None;

            band.FormatCurrencyColumn("Paid", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Adj", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Ref", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("WO", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Amt", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Applied", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);
            band.FormatCurrencyColumn("Credit", "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency, true, HAlign.Right);

            foreach (var col in band.Columns)
            {
                // Label columns are right-aligned and bold so each label sits against the value
                // that follows it.
                if (col.Key.EndsWith("Label"))
                {
                    col.CellAppearance.TextHAlign = HAlign.Right;
                    col.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                }
            }

            // Sizes the totals grid after its columns are formatted, so the widths reflect the
            // currency format.
            this.TotalsGrid.SizeGrid(DefaultableBoolean.False);
        }

        /// <summary>
        /// Passes on only date changes made by the user, so owners can reload for the new range.
        /// </summary>
        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // Ignores changes made by Initialize and SetDateRange; only user edits reach
            // listeners.
            if (this.Loading)
                return;

            this.OnDateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends the clicked tool's key, together with the menu that holds it, to
        /// OnPopupMenuToolClick subscribers.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (this.OnPopupMenuToolClick != null)
                this.OnPopupMenuToolClick(this, new GridMenuToolClickEventArgs(e.Tool.Key, this.PopupMenu));

            this.ShowDefaultCursor();
        }

        #region Designer generated code

        /// <summary>
        /// Holds the components created with it, such as GridDataSource and toolTipManager, so that
        /// Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid's data source. LoadData clears and refills it on each load and binds it to
        /// MyGrid only once.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
        /// <summary>
        /// Replaced by LoadMenu on each right-click or func click. The previous menu is detached
        /// and disposed first.
        /// </summary>
        private PopupMenu PopupMenu;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager;
        private UltraGrid TotalsGrid;
        /// <summary>
        /// Its DateChanged event is wired in InitializeComponent to DateRangeEditor_DateChanged.
        /// </summary>
        private ReportDateRange DateRangeEditor;

        /// <summary>
        /// Disposing the components container releases the data source and tooltip manager that
        /// were created with it.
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
        /// Builds the controls. Band 0 gets only the "func" and "transfer" columns and band 1 gets
        /// only "func", which is the count LoadData checks before it adds the data columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("transfer");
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
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.TotalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDataSource
            // 
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // MyGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MyGrid.DisplayLayout.Appearance = appearance1;
            this.MyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.MyGrid.DisplayLayout.MaxColScrollRegions = 2;
            this.MyGrid.DisplayLayout.MaxRowScrollRegions = 2;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.MyGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MyGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.MyGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.MyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 42);
            this.MyGrid.Name = "DataGrid";
            this.MyGrid.Size = new System.Drawing.Size(733, 402);
            this.MyGrid.TabIndex = 0;
            this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.MyGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.MyGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.MyGrid.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.DataGrid_MouseEnterElement);
            this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // toolTipManager
            // 
            this.toolTipManager.ContainingControl = this;
            // 
            // TotalsGrid
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.TotalsGrid.DisplayLayout.Appearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance14.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance14.FontData.BoldAsString = "True";
            this.TotalsGrid.DisplayLayout.CaptionAppearance = appearance14;
            this.TotalsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TotalsGrid.Location = new System.Drawing.Point(0, 444);
            this.TotalsGrid.Name = "TotalsGrid";
            this.TotalsGrid.Size = new System.Drawing.Size(733, 32);
            this.TotalsGrid.TabIndex = 6;
            this.TotalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.Caption = "Payment Date";
            this.DateRangeEditor.DataType = null;
            this.DateRangeEditor.DateFrom = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.DateRangeEditor.DateOperator = "between";
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Future;
            this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.Future;
            this.DateRangeEditor.DateTo = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Location = new System.Drawing.Point(0, 0);
            this.DateRangeEditor.Margin = new System.Windows.Forms.Padding(5);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.Size = new System.Drawing.Size(733, 42);
            this.DateRangeEditor.TabIndex = 5;
            this.DateRangeEditor.DateChanged += new System.EventHandler(this.DateRangeEditor_DateChanged);
            // 
            // PaymentGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.TotalsGrid);
            this.Controls.Add(this.DateRangeEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PaymentGridView";
            this.Size = new System.Drawing.Size(733, 476);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
