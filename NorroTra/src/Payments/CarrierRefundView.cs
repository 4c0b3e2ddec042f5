/*
 * Lets the user refund a carrier check payment for one patient, charge by charge, with optional
 * new adjustments and write-offs and voids of earlier ones. Call Initialize after construction. It
 * chooses default methods from location settings, fills the grid from the check detail, pre-fills
 * refunds, then computes balances and colors. After that the grid rows are the shared state:
 * Refund, NewAdj, NewWriteOff and the hidden void flags live there, and most edits rerun
 * CheckBalance and ColorRow. Finished runs CheckValues, then Save posts one RefundDetail per row
 * that has an operation through PosHelpers.CreateCarrierRefund, and then checks the ledger and
 * closes the parent form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Pos;
using Img = ZendeTor.Images.Img;

#endregion

namespace NorroTra.Modules.Payments {
    /// <summary>
    /// The IDs set in Initialize and the method lists are the only data kept outside the controls.
    /// Every per-charge amount and flag is read back from the grid rows when validating and saving.
    /// </summary>
    public class CarrierRefundView : System.Windows.Forms.UserControl {
        #region Properties

        /// <summary>
        /// Set only by Initialize. It selects the detail rows in LoadData and is passed to the
        /// ledger check after a save.
        /// </summary>
        public int PatientID { get; private set; }

        /// <summary>
        /// Set only by Initialize. It is shown in the check label, selects the detail rows, and is
        /// passed to both the refund posting and the ledger check.
        /// </summary>
        public int CheckID { get; private set; }

        /// <summary>
        /// Being expression-bodied, this reads Constants.TheUser on every access instead of keeping
        /// a copy.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => TheUser.Location;

        private int PmtID { get; set; }

        /// <summary>
        /// Set only when the check lookup in Initialize finds a check. Otherwise it keeps its
        /// earlier value, 0 on a first call, and that value goes to CheckLedgerAffected.
        /// </summary>
        private int CarrierID { get; set; }

        private List<PmtMethod> PaymentMethodList { get; set; }

        /// <summary>
        /// Read from the editor each time it is used. CheckValues rejects an empty reason, and Save
        /// puts it into every note.
        /// </summary>
        private string Reason => ReasonEditor.TextValue;

        #endregion

        /// <summary>
        /// Builds the controls only. The grid stays empty and the combos unbound until Initialize
        /// runs.
        /// </summary>
        public CarrierRefundView() {
            InitializeComponent();
        }

        /// <summary>
        /// chargeDate and pmtId only decide which rows get a pre-filled refund, as described on
        /// LoadValues. checkId and patientId decide which rows load at all.
        /// </summary>
        public void Initialize(int checkId, int patientId, DateTime? chargeDate = null, int pmtId = 0) {
            CheckID   = checkId;
            PatientID = patientId;
            PmtID     = pmtId;
            datDate.DateTime = DateTime.Now.Date;
            ReasonEditor.TextValue = "";
            ReasonEditor.LoadData(PmtType.Refund, PmtSource.Carrier);
            // These settings hold method codes, not IDs. Save writes the codes the user picked
            // back under the same three keys.
            var pmtDef = TheUser.Location.GetSysParm("DefRefMethodForRefund");
            var aDef   = TheUser.Location.GetSysParm("DefAdjMethodForRefund");
            var wDef   = TheUser.Location.GetSysParm("DefWoMethodForRefund");
            // When a system setting is empty, a fixed code is used. If no row has that code, the
            // first row is picked further down.
            if (pmtDef.Length == 0) pmtDef = "REFINS";
            if (aDef.Length == 0) aDef     = "PRIADJ";
            if (wDef.Length == 0) wDef     = "PRIWO";
            var pmtList = MyLoc.GetPmtMethodList(PmtSource.Carrier, PmtType.Refund);
            // With no carrier refund methods defined, one is created and the list is fetched
            // again, so the combo holds the stored record and its ID.
            if (pmtList.Count == 0) {
                MyLoc.InsertPmtMethod(new PmtMethod(0, "REFINS") {
                    Description = "REFUND INS",
                    SourceID    = (int)PmtSource.Carrier,
                    TypeID      = (int)PmtType.Refund,
                    Active      = true
                });
                // The inserted record is given ID 0 here, so the list is read again to get the
                // record as it was stored.
                pmtList = MyLoc.GetPmtMethodList(PmtSource.Carrier, PmtType.Refund);
            }
            // ValueMember makes cboPmtMethod.Value the row's ID, which Save casts to int. The code
            // is only what the user sees.
            cboPmtMethod.DataSource  = pmtList;
            cboPmtMethod.ValueMember = "ID";
            cboPmtMethod.DisplayMember = "Code";
            // This loop does not stop at the first match, so if several rows share the default
            // code, the last one wins.
            foreach (var r in cboPmtMethod.Rows)
                if (r.GCode() == pmtDef) cboPmtMethod.Value = r.GId();
            // If no row matched, the first row is taken. With an empty list, Value stays null and
            // CheckValues later refuses the save.
            if (cboPmtMethod.Value == null && cboPmtMethod.Rows.Count > 0) cboPmtMethod.Value = cboPmtMethod.Rows[0].GId();
            // Unlike refund methods, adjustment and write-off methods are never created here. If a
            // list is empty, its combo stays null, and that blocks saving only when the matching
            // new amount is above zero.
            var aPmts    = MyLoc.GetPmtMethodList(PmtSource.Carrier, PmtType.Adjustment);
            var woPmts   = MyLoc.GetPmtMethodList(PmtSource.Carrier, PmtType.WriteOff);
            cboAdjMethod.DataSource = aPmts;
            cboAdjMethod.ValueMember = "ID";
            cboAdjMethod.DisplayMember = "Code";
            foreach (var r in cboAdjMethod.Rows)
                if (r.GCode() == aDef) cboAdjMethod.Value = r.GId();
            if (cboAdjMethod.Value == null && cboAdjMethod.Rows.Count > 0) cboAdjMethod.Value = cboAdjMethod.Rows[0].GId();
            cboWoMethod.DataSource = woPmts;
            cboWoMethod.ValueMember = "ID";
            cboWoMethod.DisplayMember = "Code";
            foreach (var r in cboWoMethod.Rows)
                if (r.GCode() == wDef) cboWoMethod.Value = r.GId();
            if (cboWoMethod.Value == null && cboWoMethod.Rows.Count > 0) cboWoMethod.Value = cboWoMethod.Rows[0].GId();
            PaymentMethodList = MyLoc.GetPmtMethodList(PmtSource.Carrier, PmtType.Normal);
            using (var bp = new CheckBp(TheUser.ConnectionString)) {
                // If the check is not found, both labels keep their designer placeholder text and
                // CarrierID is left unchanged.
                var chk = bp.GetCheck(checkId);
                if (chk != null) {
                    CarrierID         = chk.CarrierID;
                    lblCheckInfo.Text = "#" + CheckID.ToString() + " - " + MyLoc.GetCarrierLabel(chk.CarrierID);
                    lblPatientInfo.Text = patientId.GetPatLabel();
                }
            }
            // The order matters. The grid must be filled before LoadValues sums its rows, and
            // LoadValues must set Refund before ColorAllRows reads it.
            LoadData();
            LoadValues(chargeDate, pmtId);
            ColorAllRows();
        }

        /// <summary>
        /// Replaces the grid rows with this check's detail for this patient, turned into a
        /// DataTable. Any edits already made in the grid are discarded.
        /// </summary>
        private void LoadData() {
            using (var bp = new CheckBp(TheUser.ConnectionString)) {
                Ultra.SetGridDt(dgData, bp.GetCheckDetailForPatient(CheckID, PatientID).ObjListToDt());
            }
        }

        /// <summary>
        /// Amount Paid totals every row. Refund is pre-filled with the full CheckPaid on rows that
        /// match the given charge date and payment. A PmtID of 0 matches any payment, and with no
        /// date every row matches the date test.
        /// </summary>
        private void LoadValues(DateTime? ChargeDate, int PmtID) {
            // Example: rows paid 30, 20 and 50, with no date and PmtID 0, give Amount Paid 100 and
            // Refund 100, with each row refunded in full. With a date that matches only the first
            // row, Refund is 30 and only that row is pre-filled.
            decimal pmt = 0, refund = 0;
            foreach (var r in dgData.Rows) pmt += r.GDec("CheckPaid");
            if (ChargeDate.HasValue)
                foreach (var r in dgData.Rows) {
                    // The comparison is exact equality on the DateTime value. A row whose charge
                    // date carries a time part would not match a date-only argument.
                    if (r.GChargeDate() != ChargeDate.Value) continue;
                    // The parameter PmtID hides the property of the same name, so this tests the
                    // value passed in.
                    if (PmtID != 0 && r.GPmtID() != PmtID) continue;
                    refund += r.GDec("CheckPaid");
                    r.SetGridRowValue("Refund", r.GDec("CheckPaid"));
                }
            else
                foreach (var r in dgData.Rows) {
                    if (PmtID != 0 && r.GPmtID() != PmtID) continue;
                    refund += r.GDec("CheckPaid");
                    r.SetGridRowValue("Refund", r.GDec("CheckPaid"));
                }
            // numPmt is disabled in the designer, so this total is for display only. In this class
            // it is set only here.
            numPmt.Value    = pmt;
            numRefund.Value = refund;
            // Balances are recomputed after the refunds are pre-filled, so NewBalance already
            // includes them when the control first shows.
            CheckBalance();
        }

        private void CarrierRefundView_Load(object sender, EventArgs e) {
            // The whole amount is selected so that typing replaces it.
            numRefund.SelectAll();
        }

        #region Validations

        /// <summary>
        /// Shows only the first rule that fails and returns false. The order of the checks below
        /// decides which message the user sees. It returns true only if every check passes.
        /// </summary>
        private bool CheckValues() {
            // Balances are recomputed before validation so the NewBalance shown matches the values
            // being checked.
            CheckBalance();
            // These totals cover only rows that have an operation. Rows without one have zero in
            // all three columns, so leaving them out does not change the sums.
            decimal tRef = 0, tAdj = 0, tWo = 0;
            foreach (var r in dgData.Rows) {
                if (!HasOp(r)) continue;
                tRef += r.GDec("Refund");
                tAdj += r.GDec("NewAdj");
                tWo  += r.GDec("NewWriteOff");
                // Each row must keep new adjustment plus new write-off at or below its own refund.
                // "Adjust All" and "Write Off All" copy the refund into one column and zero the
                // other, so they meet this rule.
                if (r.GDec("NewAdj") + r.GDec("NewWriteOff") > r.GDec("Refund")) {
                    "New adjustments and write offs cannot exceed the refund amount.".DisplayMsg();
                    return false;
                }
            }
            // The total is summed only over rows that have an operation. Rows that only void give
            // zero here, so a save with nothing but voids is rejected.
            if (tRef + tAdj + tWo == 0) {
                "No refund amounts provided.".DisplayMsg();
                return false;
            }
            // This catches a grid refund entered while the typed total is still zero, before the
            // check that the two are equal.
            if (tRef > 0 && numRefund.Value <= 0) {
                "Refund amount was not provided.".DisplayMsg();
                return false;
            }
            // The total refund cannot exceed numPmt, which is the sum of CheckPaid across every
            // row loaded for this check and patient.
            if (numRefund.Value > numPmt.Value) {
                "Refund Amount cannot exceed Amount Paid.".DisplayMsg();
                return false;
            }
            // An empty refund-method list leaves this null, because the fallback in Initialize
            // needs at least one row.
            if (cboPmtMethod.Value == null) {
                "Please provide a Refund Method.".DisplayMsg();
                return false;
            }
            // The grid's refund column is the source of truth. The typed total must match it
            // exactly, because numRefund is posted as the check-level amount while the rows are
            // posted per charge.
            if (tRef != numRefund.Value) {
                ("The sum of Refund amounts (" + tRef.ToString("c") + ") does not equal the Total Refund amount (" +
                 numRefund.Value.ToString("c") + ").").DisplayMsg();
                return false;
            }
            if (Reason.Length == 0) {
                "Please provide a reason for the refund.".DisplayMsg();
                return false;
            }
            // The adjustment method is needed only when some row has a new adjustment. The
            // write-off method check below works the same way.
            if (tAdj > 0 && cboAdjMethod.Value == null) {
                "Please provide an Adjustment Method.".DisplayMsg();
                return false;
            }
            if (tWo > 0 && cboWoMethod.Value == null) {
                "Please provide a Write Off Method.".DisplayMsg();
                return false;
            }
            return true;
        }

        #endregion

        #region Input

        /// <summary>
        /// Returns false if validation fails. Otherwise it returns the result of
        /// CreateCarrierRefund, which cmdDone_Click uses to decide whether to close the form.
        /// </summary>
        private bool Save() {
            if (!CheckValues()) return false;
            var list = new List<RefundDetail>();
            int adjMethod = 0, woMethod = 0;
            // The chosen method codes are stored as the defaults for the next refund. This runs
            // after validation but before posting, so the codes are kept even if posting then
            // fails.
            MyLoc.UpdateSysParm("DefRefMethodForRefund", cboPmtMethod.SelectedRow.GCode());
            // Adjustment and write-off method IDs stay 0 when nothing is chosen. Validation has
            // already required them when any new adjustment or write-off amount is present.
            if (cboAdjMethod.Value != null) {
                // The cast works because ValueMember is the ID column set in Initialize.
                adjMethod = (int)cboAdjMethod.Value;
                MyLoc.UpdateSysParm("DefAdjMethodForRefund", cboAdjMethod.SelectedRow.GCode());
            }
            if (cboWoMethod.Value != null) {
                woMethod = (int)cboWoMethod.Value;
                MyLoc.UpdateSysParm("DefWoMethodForRefund", cboWoMethod.SelectedRow.GCode());
            }
            // Only rows that pass HasOp are posted, so rows with no amounts and no voids create no
            // detail at all.
            foreach (var r in dgData.Rows) {
                if (!HasOp(r)) continue;
                // The refund goes in as a negative amount, taking money back off the charge. New
                // adjustments and write-offs stay positive.
                var c = new ClaimChargeDetail(r.GChargeID(), -r.GDec("Refund"), r.GDec("NewAdj"), r.GDec("NewWriteOff")) {
                    BillToID     = r.GBillToID(),
                    StatusID     = r.GStatusID(),
                    Hold         = r.GHold(),
                    BillTypeID   = r.GBillTypeID(),
                    Notes        = "REFUND: " + Reason,
                };
                // Adjustment and write-off notes are set only when that amount is above zero.
                // Otherwise those notes stay unset.
                if (c.Adj > 0) c.AdjNotes = c.Notes;
                if (c.WriteOff > 0) c.WONotes = c.Notes;
                // Every posted row uses the same refund method ID. There is no per-row method.
                c.PmtMethodID = (int)cboPmtMethod.Value;
                c.AdjMethodID = adjMethod;
                c.WOMethodID  = woMethod;
                // The void flags travel with each detail, so the posting step can act on earlier
                // adjustments and write-offs even when all of this row's amounts are zero.
                list.Add(new RefundDetail(c, r.GBool("AdjVoided"), r.GBool("WoVoided")));
            }
            // The check-level total is also negated, matching the negative per-row refunds built
            // above.
            return PosHelpers.CreateCarrierRefund(datDate.DateTime.Date, -numRefund.Value, Reason, (int)cboPmtMethod.Value,
                                                  adjMethod, CheckID, list);
        }

        #region Grid editing

        /// <summary>
        /// All three amount columns are non-negative in the designer, so testing each for above
        /// zero is the same as testing whether any is non-zero.
        /// </summary>
        private bool HasOp(UltraGridRow row) {
            // A void counts as an operation even when every amount is zero, so a row that only
            // voids earlier entries is still validated and saved.
            if (row.GBool("AdjVoided") || row.GBool("WoVoided")) return true;
            return row.GDec("Refund") > 0 || row.GDec("NewAdj") > 0 || row.GDec("NewWriteOff") > 0;
        }

        #endregion

        /// <summary>
        /// Rows without an operation are grayed across the amount columns. A voided earlier
        /// adjustment or write-off is struck through. The ref button shows a check image whenever
        /// Refund is not zero.
        /// </summary>
        private void ColorRow(UltraGridRow dRow) {
            var cols = new[] { "CheckAdj", "CheckWriteOff", "Refund", "NewAdj", "NewWriteOff" };
            if (HasOp(dRow)) dRow.ResetCellBackColor(cols);
            else dRow.SetCellBackColor(Color.LightGray, cols);
            dRow.SetCellStrikeout("CheckAdj", dRow.GBool("AdjVoided") ? DefaultableBoolean.True : DefaultableBoolean.False);
            dRow.SetCellStrikeout("CheckWriteOff", dRow.GBool("WoVoided") ? DefaultableBoolean.True : DefaultableBoolean.False);
            dRow.SetCellButtonImage("ref", (dRow.GDec("Refund") == 0 ? Img.None : Img.Check).GetAppImage());
        }

        /// <summary>
        /// Used after bulk changes and after the first load. Single-cell edits call ColorRow only
        /// for the row that changed.
        /// </summary>
        private void ColorAllRows() {
            foreach (var row in dgData.Rows) ColorRow(row);
        }

        #endregion

        #region Events

        /// <summary>
        /// After each row activation, clears the active cell and row appearances the designer set,
        /// so the active row gets no highlight color.
        /// </summary>
        private void dgData_AfterRowActivate(object sender, EventArgs e) {
            dgData.DisplayLayout.Override.ActiveCellAppearance.Reset();
            dgData.DisplayLayout.Override.ActiveRowAppearance.Reset();
        }

        #endregion

        #region Functions

        /// <summary>
        /// This covers every row, so it is called after bulk changes and before validation. Single
        /// edits call the row overload directly.
        /// </summary>
        private void CheckBalance() {
            // Rows without an operation show a NewBalance of 0 rather than their computed value.
            foreach (var r in dgData.Rows) {
                if (HasOp(r)) CheckBalance(r);
                else r.SetGridRowValue("NewBalance", 0);
            }
        }

        /// <summary>
        /// Example: with Balance -5, a new balance of -10 turns red and returns true. With Balance
        /// -20, the same -10 is not lower, so it stays black and returns false.
        /// </summary>
        private bool CheckBalance(UltraGridRow dRow) {
            // New balance is the current balance plus the refund, less the new adjustment and
            // write-off, with any voided earlier amounts added back. For example, balance 0,
            // refund 50 and new adjustment 20 give 30. Voiding an earlier adjustment of 10 on top
            // of that gives 40.
            var newBalance = dRow.GBalance() + dRow.GDec("Refund") - (dRow.GDec("NewAdj") + dRow.GDec("NewWriteOff"));
            if (dRow.GBool("AdjVoided")) newBalance += dRow.GDec("CheckAdj");
            if (dRow.GBool("WoVoided")) newBalance += dRow.GDec("CheckWriteOff");
            dRow.SetGridRowValue("NewBalance", newBalance);
            // The value turns red and the method returns true only when it is negative and also
            // lower than the row's existing Balance. A negative value that is no lower than
            // Balance stays black.
            if (newBalance < 0 && newBalance < dRow.GDec("Balance")) {
                dRow.Cells["NewBalance"].Appearance.ForeColor = Color.Red;
                return true;
            }
            dRow.Cells["NewBalance"].Appearance.ForeColor = Color.Black;
            return false;
        }

        /// <summary>
        ///     Sets value in the refund amount box
        /// </summary>
        private void RefundTotal() {
            decimal tot = 0;
            foreach (var r in dgData.Rows) tot += r.GDec("Refund");
            numRefund.Value = tot;
        }

        /// <summary>
        /// Choosing a Hold, Bill To or Status option overwrites that value on every row, replacing
        /// any per-row edits.
        /// </summary>
        private void optHold_ValueChanged(object sender, EventArgs e) {
            // These handlers change only columns that CheckBalance and HasOp never read, so
            // balances and colors are not recomputed.
            foreach (var r in dgData.Rows) r.SetGridRowValue("Hold", optHold.Value);
        }

        private void optBillTo_ValueChanged(object sender, EventArgs e) {
            foreach (var r in dgData.Rows) r.SetGridRowValue("BillToID", optBillTo.Value);
        }

        private void optStatus_ValueChanged(object sender, EventArgs e) {
            foreach (var r in dgData.Rows) r.SetGridRowValue("StatusID", optStatus.Value);
        }

        private void dgData_CellChange(object sender, CellEventArgs e) {
            // The cell edit is committed first, so the row values read below include the new
            // entry.
            e.Cell.Row.Update();
            // Only a Refund edit rebuilds the total. That overwrites any amount typed into
            // numRefund by hand.
            if (e.Cell.Column.Key == "Refund") RefundTotal();
            // The balance and colors are recomputed for any column edited, not only the amount
            // columns.
            CheckBalance(e.Cell.Row);
            ColorRow(e.Cell.Row);
        }

        /// <summary>
        /// Clicks on any other cell button fall through the switch and do nothing.
        /// </summary>
        private void dgData_ClickCellButton(object sender, CellEventArgs e) {
            switch (e.Cell.Column.Key) {
                case "VoidAdj":
                case "VoidWo":
                    // This toggles the hidden flag column. The button shows an image while the
                    // item is not voided and none once it is.
                    var col = e.Cell.Column.Key == "VoidAdj" ? "AdjVoided" : "WoVoided";
                    // The flag is read before it is flipped, so the button image always follows
                    // the new state.
                    if (e.Cell.Row.GBool(col)) {
                        e.Cell.Row.SetGridRowValue(col, false);
                        e.Cell.ButtonAppearance.Image = Img.Autostart.GetAppImage();
                    } else {
                        e.Cell.Row.SetGridRowValue(col, true);
                        e.Cell.ButtonAppearance.Image = Img.None.GetAppImage();
                    }
                    // A void adds the earlier amount back into NewBalance, and the strikeout in
                    // ColorRow shows it.
                    CheckBalance(e.Cell.Row);
                    ColorRow(e.Cell.Row);
                    break;
                case "ref":
                    // The refund button toggles between 0 and the full CheckPaid for the row. A
                    // partial amount is reset to 0 by the first click.
                    if (e.Cell.Row.GDec("Refund") > 0)
                        e.Cell.Row.SetGridRowValue("Refund", 0);
                    else
                        e.Cell.Row.SetGridRowValue("Refund", e.Cell.Row.GDec("CheckPaid"));
                    // This goes through RefundTotal, so the total box again follows the grid sum,
                    // as it does for a typed edit.
                    RefundTotal();
                    CheckBalance(e.Cell.Row);
                    ColorRow(e.Cell.Row);
                    break;
            }
        }

        /// <summary>
        /// Runs when the grid builds its layout. It shows the fixed set of columns, adds the void
        /// and refund button columns plus their hidden flag columns, and limits editing to the
        /// input columns.
        /// </summary>
        private void dgData_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            var layout = e.Layout;
            var band   = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            // Every column is hidden first, so any extra field in the loaded data stays hidden
            // unless it is listed below.
            band.HideGridCols();
            band.ShowGridCols("ChargeDate",
                              "ChargeID",
                              "CPTCode",
                              "Total",
                              "Balance",
                              "CheckPaid",
                              "CheckAdj",
                              "CheckWriteOff",
                              "Refund",
                              "NewAdj",
                              "NewWriteOff",
                              "NewBalance",
                              "BillToID",
                              "StatusID",
                              "Hold");
            // Columns are added only once, because InitializeLayout can run again for the same
            // band. AdjVoided and WoVoided are hidden and hold the void state that Save and
            // CheckBalance read.
            if (!band.Columns.Exists("VoidAdj")) {
                // The button column is placed just after the earlier amount it voids, so each void
                // button sits next to CheckAdj.
                band.Columns.Add("VoidAdj").Header.VisiblePosition = band.GetVisiblePosition("CheckAdj") + 1;
                band.Columns.Add("AdjVoided").DataType = typeof(bool);
            }
            if (!band.Columns.Exists("VoidWo")) {
                band.Columns.Add("VoidWo").Header.VisiblePosition = band.GetVisiblePosition("CheckWriteOff") + 1;
                band.Columns.Add("WoVoided").DataType             = typeof(bool);
            }
            if (!band.Columns.Exists("ref")) {
                band.Columns.Add("ref").Header.VisiblePosition = band.GetVisiblePosition("Refund") + 1;
            }
            // The flag columns are hidden each time, including the first pass when they have just
            // been added.
            band.HideGridCol("AdjVoided", "WoVoided");
            band.FormatFuncCol("VoidAdj", null, HAlign.Center, "Void Previous Adjustments", 23);
            band.FormatFuncCol("VoidWo", null, HAlign.Center, "Void Previous Write Offs", 23);
            band.FormatFuncCol("ref", null, HAlign.Center, "Issue Refund", 23);
            band.GetColumn("BillToID").FormatBillToColumn("Bill To");
            band.GetColumn("StatusID").FormatStatusColumn("Status");
            dgData.SizeUltraGrid(true, true, true, true, false, false, true, false, false, false, AutoFitStyle.None);
            // Only the new amounts and the Bill To, Status and Hold columns can be edited. The
            // remaining columns stay as configured elsewhere.
            band.SetCellActivation(Activation.AllowEdit, "NewAdj", "NewWriteOff", "Refund", "BillToID", "StatusID", "Hold");
            // Each layout pass clears every void flag. The void button is disabled on rows that
            // have no earlier adjustment or write-off.
            foreach (var row in dgData.Rows) {
                row.SetGridRowValue("AdjVoided", false);
                row.SetGridRowValue("WoVoided", false);
                // Rows with an earlier adjustment get the void image. Rows without one get a
                // disabled button, so there is nothing to toggle.
                if (row.GDec("CheckAdj") > 0) row.SetCellButtonImage("VoidAdj", Img.Autostart.GetAppImage());
                else row.SetCellActivation(Activation.Disabled, "VoidAdj");
                if (row.GDec("CheckWriteOff") > 0) row.SetCellButtonImage("VoidWo", Img.Autostart.GetAppImage());
                else row.SetCellActivation(Activation.Disabled, "VoidWo");
            }
        }

        /// <summary>
        /// The same handler formats all three method combos.
        /// </summary>
        private void PmtMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            Ultra.FormatPmtMethodCbo((UltraCombo)sender);
        }

        #endregion

        #region Buttons

        /// <summary>
        /// The wait cursor covers validation, posting and the ledger check.
        /// </summary>
        private void cmdDone_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            // The ledger check runs and the form closes only after a successful save. The cursor
            // is restored in both cases.
            if (Save()) {
                // This runs only after a successful save. A failed validation or posting leaves
                // the form open with the user's entries intact.
                Methods.CheckLedgerAffected(null, CheckID, PatientID, CarrierID);
                ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Closes without saving. Nothing is posted and no default-method settings are written.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e) {
            ParentForm.Close();
        }

        /// <summary>
        /// Clear resets amounts and void flags on all rows, then restores the void button image
        /// only where there is an earlier amount to void.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e) {
            // Hold, Bill To and Status values are not reset. Disabled void buttons stay disabled,
            // because only rows with an earlier amount get their image back.
            foreach (var r in dgData.Rows) {
                r.SetGridRowValue("Refund", 0);
                r.SetGridRowValue("NewAdj", 0);
                r.SetGridRowValue("NewWriteOff", 0);
                r.SetGridRowValue("AdjVoided", false);
                if (r.GDec("CheckAdj") > 0) r.SetCellButtonImage("VoidAdj", Img.Autostart.GetAppImage());
                r.SetGridRowValue("WoVoided", false);
                if (r.GDec("CheckWriteOff") > 0) r.SetCellButtonImage("VoidWo", Img.Autostart.GetAppImage());
            }
            // This is set directly rather than through RefundTotal. The result is the same,
            // because every row's refund has just been set to 0.
            numRefund.Value = 0;
            CheckBalance();
            ColorAllRows();
        }

        /// <summary>
        /// Only rows with an earlier adjustment above zero are voided. Those are the same rows
        /// whose button is enabled at layout time.
        /// </summary>
        private void cmdPrevAdj_Click(object sender, EventArgs e) {
            // Flags are only set, never cleared, so pressing the button again has no further
            // effect. cmdClear_Click is what clears them.
            foreach (var r in dgData.Rows)
                if (r.GDec("CheckAdj") > 0) {
                    r.SetGridRowValue("AdjVoided", true);
                    r.SetCellButtonImage("VoidAdj", Img.None.GetAppImage());
                }
            CheckBalance();
            ColorAllRows();
        }

        /// <summary>
        /// Works the same way for earlier write-offs, using CheckWriteOff and the WoVoided flag.
        /// </summary>
        private void cmdPrevWO_Click(object sender, EventArgs e) {
            foreach (var r in dgData.Rows)
                if (r.GDec("CheckWriteOff") > 0) {
                    r.SetGridRowValue("WoVoided", true);
                    r.SetCellButtonImage("VoidWo", Img.None.GetAppImage());
                }
            CheckBalance();
            ColorAllRows();
        }

        /// <summary>
        /// Every row is changed, including rows without a refund, which get 0 in both columns.
        /// Because NewAdj equals Refund, NewBalance goes back to the current balance plus any
        /// voided amounts.
        /// </summary>
        private void cmdAdjust_Click(object sender, EventArgs e) {
            foreach (var r in dgData.Rows) {
                r.SetGridRowValue("NewAdj", r.GDec("Refund"));
                r.SetGridRowValue("NewWriteOff", 0);
            }
            CheckBalance();
            ColorAllRows();
        }

        /// <summary>
        /// This mirrors cmdAdjust_Click, with the refund copied into NewWriteOff instead.
        /// </summary>
        private void cmdWriteOff_Click(object sender, EventArgs e) {
            foreach (var r in dgData.Rows) {
                r.SetGridRowValue("NewAdj", 0);
                r.SetGridRowValue("NewWriteOff", r.GDec("Refund"));
            }
            CheckBalance();
            ColorAllRows();
        }

        /// <summary>
        /// Sets Hold on every row without touching optHold, so the option set can still show Off
        /// Hold.
        /// </summary>
        private void cmdHold_Click(object sender, EventArgs e) {
            foreach (var r in dgData.Rows) r.SetGridRowValue("Hold", true);
        }

        #endregion

        #region Designer

        #region Global

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer's component container, if there is one, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region UI

        private ReasonEditor       ReasonEditor;
        private UltraLabel         UltraLabel12;
        private UltraLabel         UltraLabel6;
        private UltraOptionSet     optStatus;
        private UltraLabel         UltraLabel1;
        private UltraOptionSet     optHold;
        private UltraLabel         lblPatientInfo;
        private UltraLabel         UltraLabel10;
        private UltraLabel         lblCheckInfo;
        private UltraButton        cmdPrevWO;
        private UltraLabel         UltraLabel11;
        private UltraButton        cmdPrevAdj;
        private UltraOptionSet     optBillTo;
        private UltraButton        cmdHold;
        private UltraButton        cmdClear;
        private UltraButton        cmdWriteOff;
        private UltraLabel         UltraLabel9;
        private UltraButton        cmdAdjust;
        private UltraLabel         UltraLabel4;
        private UltraLabel         UltraLabel8;
        private UltraButton        cmdCancel;
        private UltraDateTimeEditor datDate;
        private UltraLabel         UltraLabel2;
        private UltraLabel         UltraLabel5;
        /// <summary>
        /// This is the read-only Amount Paid box. CheckValues uses it as the upper limit for
        /// numRefund.
        /// </summary>
        private UltraCurrencyEditor numPmt;
        private UltraLabel         UltraLabel7;
        private UltraButton        cmdDone;
        private UltraCombo         cboPmtMethod;
        /// <summary>
        /// The grid rows hold the per-charge working state that validation, saving, balancing and
        /// coloring all read.
        /// </summary>
        private UltraGrid          dgData;
        private UltraCombo         cboAdjMethod;
        private UltraCombo         cboWoMethod;
        private UltraLabel         UltraLabel3;
        /// <summary>
        /// This total is editable by hand, but grid edits to Refund and the ref button overwrite
        /// it. On save it must equal the sum of the grid refunds.
        /// </summary>
        private UltraCurrencyEditor numRefund;
        #endregion

        #region Initialization

        /// <summary>
        /// Builds and lays out the controls and wires up their events. Initial values set here,
        /// such as the date, are replaced by Initialize.
        /// </summary>
        private void InitializeComponent() {
            var appearance   = new Infragistics.Win.Appearance();
            var appearance1  = new Infragistics.Win.Appearance();
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var valueListItem3 = new Infragistics.Win.ValueListItem();
            var valueListItem4 = new Infragistics.Win.ValueListItem();
            var appearance2  = new Infragistics.Win.Appearance();
            var valueListItem5 = new Infragistics.Win.ValueListItem();
            var valueListItem6 = new Infragistics.Win.ValueListItem();
            var appearance3  = new Infragistics.Win.Appearance();
            var appearance4  = new Infragistics.Win.Appearance();
            var appearance5  = new Infragistics.Win.Appearance();
            var appearance6  = new Infragistics.Win.Appearance();
            var appearance7  = new Infragistics.Win.Appearance();
            var appearance8  = new Infragistics.Win.Appearance();
            var valueListItem7 = new Infragistics.Win.ValueListItem();
            var valueListItem8 = new Infragistics.Win.ValueListItem();
            var valueListItem9 = new Infragistics.Win.ValueListItem();
            var appearance9  = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeDate", -1, null, 0,
            Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            var appearance29 = new Infragistics.Win.Appearance();
            var ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeID");
            var appearance30 = new Infragistics.Win.Appearance();
            var ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CptCode");
            var appearance31 = new Infragistics.Win.Appearance();
            var ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            var appearance32 = new Infragistics.Win.Appearance();
            var ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
            var appearance33 = new Infragistics.Win.Appearance();
            var ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckPaid");
            var appearance34 = new Infragistics.Win.Appearance();
            var ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckAdj");
            var appearance35 = new Infragistics.Win.Appearance();
            var ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckWriteOff");
            var appearance36 = new Infragistics.Win.Appearance();
            var ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Refund");
            var appearance37 = new Infragistics.Win.Appearance();
            var ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NewAdj");
            var appearance38 = new Infragistics.Win.Appearance();
            var ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NewWriteOff");
            var appearance39 = new Infragistics.Win.Appearance();
            var ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NewBalance");
            var appearance40 = new Infragistics.Win.Appearance();
            var ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillToID");
            var ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusID");
            var ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hold");
            var appearance41 = new Infragistics.Win.Appearance();
            var appearance42 = new Infragistics.Win.Appearance();
            var appearance43 = new Infragistics.Win.Appearance();
            var appearance44 = new Infragistics.Win.Appearance();
            var appearance45 = new Infragistics.Win.Appearance();
            var appearance46 = new Infragistics.Win.Appearance();
            var appearance47 = new Infragistics.Win.Appearance();
            var appearance48 = new Infragistics.Win.Appearance();
            var appearance49 = new Infragistics.Win.Appearance();
            var appearance50 = new Infragistics.Win.Appearance();
            var appearance51 = new Infragistics.Win.Appearance();
            var appearance52 = new Infragistics.Win.Appearance();
            ReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.optStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.optHold = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblPatientInfo = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCheckInfo = new Infragistics.Win.Misc.UltraLabel();
            this.cmdPrevWO = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdPrevAdj = new Infragistics.Win.Misc.UltraButton();
            this.optBillTo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmdHold = new Infragistics.Win.Misc.UltraButton();
            this.cmdClear = new Infragistics.Win.Misc.UltraButton();
            this.cmdWriteOff = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAdjust = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.datDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numPmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdDone = new Infragistics.Win.Misc.UltraButton();
            this.cboPmtMethod = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dgData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cboAdjMethod = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cboWoMethod = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numRefund = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPmtMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAdjMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWoMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefund)).BeginInit();
            this.SuspendLayout();
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.AddVisible = true;
            this.ReasonEditor.EditVisible = true;
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonEditor.Location = new System.Drawing.Point(362, 147);
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Size = new System.Drawing.Size(319, 26);
            this.ReasonEditor.StyleSetName = "";
            this.ReasonEditor.TabIndex = 156;
            this.ReasonEditor.TextValue = "";
            // 
            // UltraLabel12
            // 
            appearance.FontData.UnderlineAsString = "False";
            this.UltraLabel12.Appearance = appearance;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(1036, 16);
            this.UltraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(37, 19);
            this.UltraLabel12.TabIndex = 154;
            this.UltraLabel12.Text = "Hold";
            // 
            // UltraLabel6
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.UltraLabel6.Appearance = appearance1;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(80, 16);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(58, 19);
            this.UltraLabel6.TabIndex = 146;
            this.UltraLabel6.Text = "Patient:";
            // 
            // optStatus
            // 
            this.optStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optStatus.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = 5;
            valueListItem1.DisplayText = "Pre-Bill";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Billed to Primary";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Billed to Secondary";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Billed to Patient";
            this.optStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.optStatus.ItemSpacingVertical = 2;
            this.optStatus.Location = new System.Drawing.Point(858, 43);
            this.optStatus.Margin = new System.Windows.Forms.Padding(4);
            this.optStatus.Name = "optStatus";
            this.optStatus.Size = new System.Drawing.Size(159, 86);
            this.optStatus.TabIndex = 133;
            this.optStatus.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optStatus.ValueChanged += new System.EventHandler(this.optStatus_ValueChanged);
            // 
            // UltraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(84, 43);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(54, 19);
            this.UltraLabel1.TabIndex = 130;
            this.UltraLabel1.Text = "Check:";
            // 
            // optHold
            // 
            this.optHold.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optHold.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "On Hold";
            valueListItem6.DataValue = false;
            valueListItem6.DisplayText = "Off Hold";
            this.optHold.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.optHold.Location = new System.Drawing.Point(1036, 43);
            this.optHold.Margin = new System.Windows.Forms.Padding(4);
            this.optHold.Name = "optHold";
            this.optHold.Size = new System.Drawing.Size(85, 44);
            this.optHold.TabIndex = 134;
            this.optHold.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optHold.ValueChanged += new System.EventHandler(this.optHold_ValueChanged);
            // 
            // lblPatientInfo
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblPatientInfo.Appearance = appearance3;
            this.lblPatientInfo.AutoSize = true;
            this.lblPatientInfo.Location = new System.Drawing.Point(146, 16);
            this.lblPatientInfo.Margin = new System.Windows.Forms.Padding(4);
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.Size = new System.Drawing.Size(144, 19);
            this.lblPatientInfo.TabIndex = 147;
            this.lblPatientInfo.Text = "[Patient Information]";
            // 
            // UltraLabel10
            // 
            appearance4.FontData.UnderlineAsString = "False";
            this.UltraLabel10.Appearance = appearance4;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(858, 16);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(49, 19);
            this.UltraLabel10.TabIndex = 155;
            this.UltraLabel10.Text = "Status";
            // 
            // lblCheckInfo
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblCheckInfo.Appearance = appearance5;
            this.lblCheckInfo.AutoSize = true;
            this.lblCheckInfo.Location = new System.Drawing.Point(146, 43);
            this.lblCheckInfo.Margin = new System.Windows.Forms.Padding(4);
            this.lblCheckInfo.Name = "lblCheckInfo";
            this.lblCheckInfo.Size = new System.Drawing.Size(139, 19);
            this.lblCheckInfo.TabIndex = 143;
            this.lblCheckInfo.Text = "[Check Information]";
            // 
            // cmdPrevWO
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdPrevWO.Appearance = appearance6;
            this.cmdPrevWO.AutoSize = true;
            this.cmdPrevWO.Location = new System.Drawing.Point(951, 146);
            this.cmdPrevWO.Margin = new System.Windows.Forms.Padding(4);
            this.cmdPrevWO.Name = "cmdPrevWO";
            this.cmdPrevWO.Size = new System.Drawing.Size(169, 29);
            this.cmdPrevWO.TabIndex = 138;
            this.cmdPrevWO.Text = "Void All Prev Write Off";
            this.cmdPrevWO.Click += new System.EventHandler(this.cmdPrevWO_Click);
            // 
            // UltraLabel11
            // 
            appearance7.FontData.UnderlineAsString = "False";
            this.UltraLabel11.Appearance = appearance7;
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(730, 16);
            this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel11.TabIndex = 153;
            this.UltraLabel11.Text = "Bill To";
            // 
            // cmdPrevAdj
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdPrevAdj.Appearance = appearance8;
            this.cmdPrevAdj.AutoSize = true;
            this.cmdPrevAdj.Location = new System.Drawing.Point(812, 146);
            this.cmdPrevAdj.Margin = new System.Windows.Forms.Padding(4);
            this.cmdPrevAdj.Name = "cmdPrevAdj";
            this.cmdPrevAdj.Size = new System.Drawing.Size(131, 29);
            this.cmdPrevAdj.TabIndex = 137;
            this.cmdPrevAdj.Text = "Void All Prev Adj";
            this.cmdPrevAdj.Click += new System.EventHandler(this.cmdPrevAdj_Click);
            // 
            // optBillTo
            // 
            this.optBillTo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optBillTo.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem7.DataValue = 1;
            valueListItem7.DisplayText = "Primary";
            valueListItem8.DataValue = 2;
            valueListItem8.DisplayText = "Secondary";
            valueListItem9.DataValue = 3;
            valueListItem9.DisplayText = "Patient";
            this.optBillTo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.optBillTo.Location = new System.Drawing.Point(730, 43);
            this.optBillTo.Margin = new System.Windows.Forms.Padding(4);
            this.optBillTo.Name = "optBillTo";
            this.optBillTo.Size = new System.Drawing.Size(100, 60);
            this.optBillTo.TabIndex = 131;
            this.optBillTo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optBillTo.ValueChanged += new System.EventHandler(this.optBillTo_ValueChanged);
            // 
            // cmdHold
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdHold.Appearance = appearance9;
            this.cmdHold.AutoSize = true;
            this.cmdHold.Location = new System.Drawing.Point(954, 183);
            this.cmdHold.Margin = new System.Windows.Forms.Padding(4);
            this.cmdHold.Name = "cmdHold";
            this.cmdHold.Size = new System.Drawing.Size(156, 29);
            this.cmdHold.TabIndex = 141;
            this.cmdHold.Text = "All Charges On Hold";
            this.cmdHold.Click += new System.EventHandler(this.cmdHold_Click);
            // 
            // cmdClear
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdClear.Appearance = appearance10;
            this.cmdClear.AutoSize = true;
            this.cmdClear.Location = new System.Drawing.Point(730, 146);
            this.cmdClear.Margin = new System.Windows.Forms.Padding(4);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(74, 29);
            this.cmdClear.TabIndex = 136;
            this.cmdClear.Text = "Clear All";
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdWriteOff
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdWriteOff.Appearance = appearance11;
            this.cmdWriteOff.AutoSize = true;
            this.cmdWriteOff.Location = new System.Drawing.Point(848, 183);
            this.cmdWriteOff.Margin = new System.Windows.Forms.Padding(4);
            this.cmdWriteOff.Name = "cmdWriteOff";
            this.cmdWriteOff.Size = new System.Drawing.Size(98, 29);
            this.cmdWriteOff.TabIndex = 140;
            this.cmdWriteOff.Text = "Write Off All";
            this.cmdWriteOff.Click += new System.EventHandler(this.cmdWriteOff_Click);
            // 
            // UltraLabel9
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.UltraLabel9.Appearance = appearance12;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(559, 83);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(122, 19);
            this.UltraLabel9.TabIndex = 152;
            this.UltraLabel9.Text = "Write Off Method";
            // 
            // cmdAdjust
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdAdjust.Appearance = appearance13;
            this.cmdAdjust.AutoSize = true;
            this.cmdAdjust.Location = new System.Drawing.Point(760, 183);
            this.cmdAdjust.Margin = new System.Windows.Forms.Padding(4);
            this.cmdAdjust.Name = "cmdAdjust";
            this.cmdAdjust.Size = new System.Drawing.Size(80, 29);
            this.cmdAdjust.TabIndex = 139;
            this.cmdAdjust.Text = "Adjust All";
            this.cmdAdjust.Click += new System.EventHandler(this.cmdAdjust_Click);
            // 
            // UltraLabel4
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.UltraLabel4.Appearance = appearance14;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(296, 151);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel4.TabIndex = 148;
            this.UltraLabel4.Text = "Reason";
            // 
            // UltraLabel8
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.UltraLabel8.Appearance = appearance15;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(444, 83);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(84, 19);
            this.UltraLabel8.TabIndex = 151;
            this.UltraLabel8.Text = "Adj Method";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdCancel.Appearance = appearance16;
            this.cmdCancel.Location = new System.Drawing.Point(986, 576);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 29);
            this.cmdCancel.TabIndex = 145;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // datDate
            // 
            this.datDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datDate.Location = new System.Drawing.Point(146, 113);
            this.datDate.Margin = new System.Windows.Forms.Padding(4);
            this.datDate.Name = "datDate";
            this.datDate.Size = new System.Drawing.Size(136, 26);
            this.datDate.TabIndex = 125;
            this.datDate.Tag = "PaymentDate";
            this.datDate.Value = null;
            // 
            // UltraLabel2
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance17;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(40, 83);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(98, 19);
            this.UltraLabel2.TabIndex = 132;
            this.UltraLabel2.Text = "Amount Paid:";
            // 
            // UltraLabel5
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.UltraLabel5.Appearance = appearance18;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(41, 117);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(97, 19);
            this.UltraLabel5.TabIndex = 149;
            this.UltraLabel5.Text = "Refund Date:";
            // 
            // numPmt
            // 
            this.numPmt.AlwaysInEditMode = true;
            appearance19.BackColorDisabled = System.Drawing.Color.LightYellow;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.numPmt.Appearance = appearance19;
            this.numPmt.Enabled = false;
            this.numPmt.FormatString = "";
            this.numPmt.Location = new System.Drawing.Point(146, 79);
            this.numPmt.Margin = new System.Windows.Forms.Padding(4);
            this.numPmt.MaskInput = "n,nnn,nnn.nn";
            this.numPmt.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numPmt.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPmt.Name = "numPmt";
            this.numPmt.PromptChar = ' ';
            this.numPmt.Size = new System.Drawing.Size(136, 26);
            this.numPmt.TabIndex = 124;
            this.numPmt.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel7
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.UltraLabel7.Appearance = appearance20;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(296, 83);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(111, 19);
            this.UltraLabel7.TabIndex = 150;
            this.UltraLabel7.Text = "Refund Method";
            // 
            // cmdDone
            // 
            this.cmdDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.cmdDone.Appearance = appearance21;
            this.cmdDone.Location = new System.Drawing.Point(1069, 576);
            this.cmdDone.Margin = new System.Windows.Forms.Padding(4);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(75, 29);
            this.cmdDone.TabIndex = 144;
            this.cmdDone.Text = "&Finished";
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // cboPmtMethod
            // 
            this.cboPmtMethod.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboPmtMethod.LimitToList = true;
            this.cboPmtMethod.Location = new System.Drawing.Point(293, 113);
            this.cboPmtMethod.Margin = new System.Windows.Forms.Padding(4);
            this.cboPmtMethod.MaxLength = 10;
            this.cboPmtMethod.Name = "cboPmtMethod";
            this.cboPmtMethod.Size = new System.Drawing.Size(117, 27);
            this.cboPmtMethod.TabIndex = 127;
            this.cboPmtMethod.Tag = "PmtMethodID";
            this.cboPmtMethod.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
            // 
            // dgData
            // 
            this.dgData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgData.DisplayLayout.Appearance = appearance22;
            this.dgData.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.BackColor = System.Drawing.Color.LightYellow;
            ultraGridColumn1.CellAppearance = appearance29;
            ultraGridColumn1.Header.Caption = "Date of Service";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.TabStop = false;
            ultraGridColumn1.Width = 92;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.BackColor = System.Drawing.Color.LightYellow;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance30;
            ultraGridColumn2.Header.Caption = "Charge #";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.TabStop = false;
            ultraGridColumn2.Width = 57;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.BackColor = System.Drawing.Color.LightYellow;
            ultraGridColumn3.CellAppearance = appearance31;
            ultraGridColumn3.Header.Caption = "CPT Code";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 72;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.BackColor = System.Drawing.Color.LightYellow;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance32;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn4.TabStop = false;
            ultraGridColumn4.Width = 59;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.BackColor = System.Drawing.Color.LightYellow;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance33;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn5.TabStop = false;
            ultraGridColumn5.Width = 86;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance34.BackColor = System.Drawing.Color.LightYellow;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance34;
            ultraGridColumn6.Header.Caption = "Paid";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn6.TabStop = false;
            ultraGridColumn6.Width = 75;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance35;
            ultraGridColumn7.Header.Caption = "Prev Adj";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn7.TabStop = false;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance36;
            ultraGridColumn8.Header.Caption = "Prev Write Off";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn8.TabStop = false;
            ultraGridColumn8.Width = 84;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance37;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            ultraGridColumn9.Width = 86;
            appearance38.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance38;
            ultraGridColumn10.Header.Caption = "New Adj";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            ultraGridColumn10.Width = 87;
            appearance39.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance39;
            ultraGridColumn11.Header.Caption = "New Write Off";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegative;
            ultraGridColumn11.Width = 89;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance40.BackColor = System.Drawing.Color.LightYellow;
            appearance40.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance40;
            ultraGridColumn12.Header.Caption = "New Balance";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn12.TabStop = false;
            ultraGridColumn12.Width = 93;
            ultraGridColumn13.Header.Caption = "Bill To";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 61;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 67;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn15.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.dgData.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dgData.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.dgData.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.dgData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgData.DisplayLayout.GroupByBox.Hidden = true;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgData.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.dgData.DisplayLayout.MaxColScrollRegions = 1;
            this.dgData.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgData.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgData.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.dgData.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgData.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.dgData.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgData.DisplayLayout.Override.CellAppearance = appearance47;
            this.dgData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgData.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.dgData.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.dgData.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.dgData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgData.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.dgData.DisplayLayout.Override.RowAppearance = appearance50;
            this.dgData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dgData.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgData.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.dgData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgData.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgData.Location = new System.Drawing.Point(5, 220);
            this.dgData.Margin = new System.Windows.Forms.Padding(4);
            this.dgData.Name = "dgData";
            this.dgData.Size = new System.Drawing.Size(1157, 348);
            this.dgData.TabIndex = 142;
            this.dgData.Text = "UltraGrid1";
            this.dgData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgData_InitializeLayout);
            this.dgData.AfterRowActivate += new System.EventHandler(this.dgData_AfterRowActivate);
            this.dgData.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgData_CellChange);
            this.dgData.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgData_ClickCellButton);
            // 
            // cboAdjMethod
            // 
            this.cboAdjMethod.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboAdjMethod.LimitToList = true;
            this.cboAdjMethod.Location = new System.Drawing.Point(428, 113);
            this.cboAdjMethod.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.cboAdjMethod.MaxLength = 10;
            this.cboAdjMethod.Name = "cboAdjMethod";
            this.cboAdjMethod.Size = new System.Drawing.Size(117, 27);
            this.cboAdjMethod.TabIndex = 128;
            this.cboAdjMethod.Tag = "PmtMethodID";
            this.cboAdjMethod.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
            // 
            // cboWoMethod
            // 
            this.cboWoMethod.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboWoMethod.LimitToList = true;
            this.cboWoMethod.Location = new System.Drawing.Point(562, 113);
            this.cboWoMethod.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.cboWoMethod.MaxLength = 10;
            this.cboWoMethod.Name = "cboWoMethod";
            this.cboWoMethod.Size = new System.Drawing.Size(117, 27);
            this.cboWoMethod.TabIndex = 129;
            this.cboWoMethod.Tag = "PmtMethodID";
            this.cboWoMethod.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
            // 
            // UltraLabel3
            // 
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.UltraLabel3.Appearance = appearance52;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(21, 151);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(117, 19);
            this.UltraLabel3.TabIndex = 135;
            this.UltraLabel3.Text = "Refund Amount:";
            // 
            // numRefund
            // 
            this.numRefund.AlwaysInEditMode = true;
            this.numRefund.FormatString = "";
            this.numRefund.Location = new System.Drawing.Point(146, 147);
            this.numRefund.Margin = new System.Windows.Forms.Padding(4);
            this.numRefund.MaskInput = "n,nnn,nnn.nn";
            this.numRefund.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRefund.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numRefund.Name = "numRefund";
            this.numRefund.PromptChar = ' ';
            this.numRefund.Size = new System.Drawing.Size(136, 26);
            this.numRefund.TabIndex = 126;
            this.numRefund.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // CarrierRefundView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReasonEditor);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.optStatus);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.optHold);
            this.Controls.Add(this.lblPatientInfo);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.lblCheckInfo);
            this.Controls.Add(this.cmdPrevWO);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.cmdPrevAdj);
            this.Controls.Add(this.optBillTo);
            this.Controls.Add(this.cmdHold);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdWriteOff);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.cmdAdjust);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.datDate);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.numPmt);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.cboPmtMethod);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.cboAdjMethod);
            this.Controls.Add(this.cboWoMethod);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.numRefund);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CarrierRefundView";
            this.Size = new System.Drawing.Size(1167, 620);
            this.Load += new System.EventHandler(this.CarrierRefundView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.optStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPmtMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAdjMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWoMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefund)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
