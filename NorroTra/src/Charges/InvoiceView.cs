/*
 * Edits one invoice's charges as a master-detail view. Initialize resolves the invoice, either
 * directly or from a charge, and fills the case, financial-class and insurance combos. LoadList
 * then pulls every charge, log, tax, insurance and payment row for the invoice into in-memory
 * lists and binds a slim table of charges to NavGrid. Activating a NavGrid row runs LoadRec, which
 * pushes that charge into the ChargeView and side panels; leaving a row runs SaveRec, which writes
 * the panels back into the lists and can veto the move. SaveAll persists the lists, moves or
 * splits the invoice by case and financial-class pair, reloads, and regroups charges into claims.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Diagnosis;
using HAlign = Infragistics.Win.HAlign;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Charges
{
    public partial class InvoiceView : UserControl
    {
        //-Properties--------------------------------------------------------------------------------------------------
        private PopupMenu PopupMenu;

        /// <summary>
        /// Set by Initialize, either from the caller or from the charge it looks up. Every fetch in
        /// LoadList and the header updates in SaveAll key on it. SaveAll can create further
        /// invoices during a split without changing this value.
        /// </summary>
        public int InvoiceID { get; private set; }

        /// <summary>
        /// Shared user context; its connection string opens every ChargeBp and CommonBp used in
        /// this view.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Looked up again on every read from the current location by the invoice's patient, so Inv
        /// must already be loaded before anything touches it.
        /// </summary>
        private IPatientData Pat => MyLoc.GetMyPatient(PatientID);
        /// <summary>
        /// Invoice header loaded by Initialize. PatientID, PatientCaseID and PatientFinCatID read
        /// and write through this object, so SaveAll's reassignment of case and class changes it
        /// directly.
        /// </summary>
        private CydeVo.Model.Invoice Inv { get; set; }

        //Bill-To and Status are stored in the Charge.  We're changing the nav-level status of
        //each charge on this invoice based on the continuity that we'll want between the three.

        private int PatientID => Inv.PatientID;

        /// <summary>
        /// Case stored on the invoice header. SaveAll compares it with the case held by each charge
        /// to decide whether the invoice keeps its charges, moves to a new pair, or splits.
        /// </summary>
        private int PatientCaseID
        {
            get => Inv.PatientCaseID;
            set => Inv.PatientCaseID = value;
        }

        /// <summary>
        /// Financial class stored on the invoice header; used with PatientCaseID as the pair that
        /// SaveAll matches against the charges.
        /// </summary>
        private int PatientFinCatID
        {
            get => Inv.PatientFinCatID;
            set => Inv.PatientFinCatID = value;
        }

        /// <summary>
        /// Full charge rows for the invoice, replaced on each LoadList. SaveRec and the case, class
        /// and charge-date handlers edit these objects in place, and SaveAll writes them back to
        /// the database.
        /// </summary>
        private List<CydeVo.Model.ChargeViewFull> ChargeList { get; set; }
        /// <summary>
        /// Log entries for the invoice, sorted oldest first by LoadList; LoadRec filters them per
        /// charge for the last-billed label and the log tab.
        /// </summary>
        private List<CydeVo.Model.ChargeLog> LogList { get; set; }
        /// <summary>
        /// Diagnoses for every charge on the invoice. SaveRec replaces the active charge's entries
        /// from the grid, and SaveAll inserts entries with ID 0 and updates the others.
        /// </summary>
        private List<CydeVo.Model.ChargeDiag> DiagList { get; set; }
        /// <summary>
        /// Primary and secondary insurance assignments per charge. SaveRec updates the active
        /// charge's entries from the combos or adds them when missing, and SaveAll writes them out.
        /// </summary>
        private List<CydeVo.Model.ChargeIns> ChargeInsList { get; set; }
        /// <summary>
        /// Tax rows for all charges on the invoice; LoadRec sums and lists the active charge's
        /// rows.
        /// </summary>
        private List<CydeVo.Model.ChargeTax> TaxList { get; set; }
        /// <summary>
        /// Payments on the invoice, read by EvaluateAutoForward to see whether a secondary payment
        /// already exists for a charge.
        /// </summary>
        private List<CydeVo.Model.ChargePayment> PmtList { get; set; }
        /// <summary>
        /// IDs of stored diagnoses removed in the grid. LoadDiags leaves them out of the display
        /// and SaveAll deletes them in the database. Rows with ID 0 are never added.
        /// </summary>
        private List<int> DiagDeleted { get; set; }
        /// <summary>
        /// LoadRec clears this at the end of every load, including the early return when no charge
        /// is active.
        /// </summary>
        private bool Changed { get; set; }
        /// <summary>
        /// True from construction until Initialize finishes, and again while LoadList rebinds
        /// NavGrid. CaseEditor and PatientFinCatEditor change handlers return early while it is
        /// set, so programmatic fills do not overwrite every charge's case or class.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Set while DiagSearch_OnValueSelected writes the chosen code into the grid, so
        /// DiagGrid_AfterCellUpdate does not reopen the search for that programmatic edit.
        /// </summary>
        private bool IsUpdate { get; set; }
        /// <summary>
        /// Set while CheckChanged unchecks sibling boxes, so BeforeCheckStateChanged lets those
        /// unchecks through instead of cancelling them.
        /// </summary>
        private bool SingleOptionEdit { get; set; }

        /// <summary>
        /// Charge behind the active NavGrid row, or 0 when no row is active. SaveRec, the diagnosis
        /// handlers and the default LoadRec call all act on this charge.
        /// </summary>
        private int CurrentChargeID
        {
            get
            {
                return NavGrid.ActiveRow != null ? NavGrid.ActiveRow.GChargeID() : 0;
            }
        }

        /// <summary>
        /// Code cell that opened the diagnosis search; the selection callback writes into it while
        /// the modal dialog is still open.
        /// </summary>
        private UltraGridCell CurrentCell { get; set; }

        /// <summary>
        /// Reads the three bill-to boxes in the order Primary, Secondary, Patient. Patient is the
        /// fallback, so with no box checked the getter reports Patient.
        /// </summary>
        private CydeVo.BillTo BillTo
        {
            get
            {
                if (chkBillTo1.Checked) { return CydeVo.BillTo.Primary; }
                else if (chkBillTo2.Checked) { return CydeVo.BillTo.Secondary; }
                else { return CydeVo.BillTo.Patient; }
            }
            // Checking one box relies on the single-option handlers that SetupSingleOptionPanel
            // attaches to clear the others. Before those are attached, an earlier checked box can
            // stay checked and win in the getter's order.
            set
            {
                switch (value)
                {
                    case CydeVo.BillTo.Primary:
                        chkBillTo1.Checked = true;
                        break;
                    case CydeVo.BillTo.Secondary:
                        chkBillTo2.Checked = true;
                        break;
                    default:
                        chkBillTo3.Checked = true;
                        break;
                }

                // When the charge no longer bills to secondary while the auto-forward label is
                // showing, the hold box that LoadRec locked for auto-forwarded charges is unlocked
                // again.
                if (value != CydeVo.BillTo.Secondary)
                {
                    if (lblAutoForward.Visible) { chkHold.Enabled = true; }
                }
            }
        }

        /// <summary>
        /// Same pattern as BillTo for the four status boxes. Pre-Bill is the fallback both when
        /// reading with no box checked and when writing any enum value not named in the switch.
        /// </summary>
        private CydeVo.BillStatus Status
        {
            get
            {
                if (chkStatus1.Checked) { return CydeVo.BillStatus.Primary; }
                else if (chkStatus2.Checked) { return CydeVo.BillStatus.Secondary; }
                else if (chkStatus3.Checked) { return CydeVo.BillStatus.Patient; }
                else { return CydeVo.BillStatus.PreBill; }
            }
            set
            {
                switch (value)
                {
                    case CydeVo.BillStatus.Primary:
                        chkStatus1.Checked = true;
                        break;
                    case CydeVo.BillStatus.Secondary:
                        chkStatus2.Checked = true;
                        break;
                    case CydeVo.BillStatus.Patient:
                        chkStatus3.Checked = true;
                        break;
                    default:
                        chkStatus5.Checked = true;
                        break;
                }
            }
        }

        //Constructor--------------------------------------------------------------------------------------------------
        public InvoiceView()
        {
            // Builds the controls and wires the designer events before anything else touches them.
            InitializeComponent();

            // The toolbar is formatted once here; Initialize adds its buttons later.
            Tbm.FormatToolbarManager(5);

            // Created here so LoadDiags and SaveAll can read it before any delete has happened.
            DiagDeleted = new List<int>();
            // Kept true through setup so combo value changes made while filling the editors are
            // ignored.
            Loading = true;
        }

        //-User Methods------------------------------------------------------------------------------------------------
        public bool Initialize(int invoiceId, int chargeId, bool saveOnLoad)
        {
            // Returns false without loading when neither an invoice nor a charge ID is given, when
            // the charge lookup finds nothing, when the invoice does not exist, or when any step
            // throws. Callers must treat false as a view that is not ready. The close and save
            // buttons are added before these checks, so they exist even after a failure.
            InvoiceID = invoiceId;
            Tbm.AddButtonTool("close", "Close", "close");
            Tbm.AddButtonTool("save", "Save", "save");

            try
            {
                // This ChargeBp is disposed once the header is read; LoadList and SaveAll open
                // their own.
                using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                {
                    //If no InvoiceID was supplied go about pulling it based on the file
                    if (InvoiceID == 0)
                    {
                        // Example: Initialize(0, 57, false) reads charge 57 and adopts its
                        // InvoiceID, while Initialize(0, 0, false) returns false at once.
                        if (chargeId > 0)
                        {
                            var c = bp.GetCharge(chargeId);
                            if (c is null) { return false; }

                            InvoiceID = c.InvoiceID;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    Inv = bp.GetInvoice(InvoiceID);

                    if (Inv is null)
                    {
                        Methods.DisplayMsg($"The supplied Invoice #{InvoiceID} does not exist.", "Edit Invoice");
                        return false;
                    }
                }

                // ParentForm must already exist, so the view has to be hosted in a form before
                // Initialize runs.
                ParentForm.Text = $"Invoice #{InvoiceID} for {Methods.GetPatLabel(PatientID)}";
                Methods.SetCaseList(CaseEditor, Pat, false, true);
                Methods.SetPatientFinCatList(PatientFinCatEditor, Pat, false);

                // Loading is still true here, so these assignments do not copy values into
                // ChargeList, which LoadList has not filled yet.
                CaseEditor.Value = PatientCaseID;
                PatientFinCatEditor.Value = PatientFinCatID;

                //Now setup the pri/sec inusrance
                var iApp = new DataTable();
                // Row source shared by both insurance combos. The column names must stay as the
                // combo layout and row handlers expect, since they read the columns by name.
                iApp.Columns.Add("PatientInsID", System.Type.GetType("System.Int32"));
                iApp.Columns.Add("Display", System.Type.GetType("System.String"));
                iApp.Columns.Add("Code", System.Type.GetType("System.String"));
                iApp.Columns.Add("Company", System.Type.GetType("System.String"));
                iApp.Columns.Add("Active", System.Type.GetType("System.Boolean"));

                // The placeholder row carries ID 0. SaveRec treats 0 as no carrier picked when
                // Bill To needs one, and the ValueChanged handler never strikes it out.
                iApp.Rows.Add(new object[] { 0, "<NO CARRIER SELECTED>", "", "", true });
                var act = "";
                // Every insurance on the patient is listed, inactive ones included;
                // BillToEditor_InitializeRow strikes those through.
                foreach (var i in Pat.GetInsAll())
                {
                    iApp.Rows.Add(new object[] { i.ID, i.CarrierDesc, i.CarrierCode, i.CarrierDesc, i.Active });
                }

                foreach (DataRow dr in iApp.Rows)
                {
                    // Prefixes each real carrier with PRI or SEC when it is the primary or
                    // secondary insurance of the invoice case's financial class. Example: the
                    // case's secondary carrier shows as "SEC: " followed by its description, while
                    // other carriers keep their plain description.
                    if (dr.RPatientInsID() > 0)
                    {
                        if (dr.RPatientInsID() == Pat.GetCase(PatientCaseID).PatientFinCat.GetPatientInsID((int)CydeVo.BillTo.Primary))
                        {
                            act = "PRI";
                        }
                        else if (dr.RPatientInsID() == Pat.GetCase(PatientCaseID).PatientFinCat.GetPatientInsID((int)CydeVo.BillTo.Secondary))
                        {
                            act = "SEC";
                        }
                        else
                        {
                            act = "";
                        }

                        dr["Display"] = act + (!act.IsNullOrEmpty() ? ": " : "") + dr.RString("Display");
                    }
                }

                //Set values for the pri/sec combos
                if (iApp.Rows.Count == 1)
                {
                    // With only the placeholder row the patient has no insurance. Disabling both
                    // combos makes SaveRec reject Primary or Secondary bill-to and skip insurance
                    // rows, and lets LoadRec lock the status panel for patient-status charges.
                    PriEditor.Enabled = false;
                    PriEditor.Visible = false;
                    SecEditor.Enabled = false;
                    SecEditor.Visible = false;
                }
                else
                {
                    PriEditor.Enabled = true;
                    PriEditor.Visible = true;
                    SecEditor.Enabled = true;
                    SecEditor.Visible = true;

                    // Each combo binds its own copy of the table. Both start on the placeholder,
                    // and LoadRec then selects the charge's stored carriers when it has any.
                    PriEditor.DataSource = iApp.Copy();
                    PriEditor.ValueMember = "PatientInsID";
                    PriEditor.DisplayMember = "Display";
                    PriEditor.Value = 0;

                    SecEditor.DataSource = iApp.Copy();
                    SecEditor.ValueMember = "PatientInsID";
                    SecEditor.DisplayMember = "Display";
                    SecEditor.Value = 0;
                }

                //Load Charge List
                LoadList(chargeId);

                // With saveOnLoad the invoice is saved right after loading, so SaveRec validation,
                // the split by case and class, and claim regrouping all run before the user edits
                // anything.
                if (saveOnLoad)
                {
                    SaveAll();
                }

                // Until these handlers are attached, checking one bill-to or status box does not
                // clear the others.
                SetupSingleOptionPanel(BillToPanel);
                SetupSingleOptionPanel(StatusPanel);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.Initialize", ex.Message);
                return false;
            }

            // LoadList also clears Loading; this final clear is reached only when setup succeeded.
            Loading = false;

            return true;
        }

        //Global Methods-----------------------------------------------------------------------------------------------
        public void LoadRec(int chargeId = 0)
        {
            // With no argument it reloads the charge on the active NavGrid row. When no row is
            // active it only clears Changed and restores the cursor.
            if (chargeId == 0) { chargeId = CurrentChargeID; }
            if (chargeId == 0)
            {
                Changed = false;
                this.ShowDefaultCursor();
                return;
            }

            try
            {
                // Finds the NavGrid row for the charge and activates it under Loading, so
                // CurrentChargeID matches it. Then it hands the matching ChargeList entry to
                // MyChg; the last argument tells MyChg whether the invoice holds more than one
                // charge.
                foreach (var gR in NavGrid.Rows)
                {
                    if (gR.GChargeID() == chargeId)
                    {
                        Loading = true;
                        gR.Activate();
                        Loading = false;

                        var iList = ChargeList.Where(x => x.ID == chargeId);
                        if (!iList.Any()) { break; }

                        MyChg.Initialize(chargeId, PatientID, (int)CaseEditor.Value, (int)PatientFinCatEditor.Value,
                            iList.First(), ChargeList.Count > 1);

                        break;
                    }
                }

                // Sums every tax row of the charge. Example: rows of 1.20 and 0.30 give 1.50; a
                // charge with no tax rows passes zero.
                decimal taxTotal = 0;
                foreach (var t in TaxList.Where(x => x.ChargeID == chargeId))
                {
                    taxTotal += t.Amount;
                }

                MyChg.SetTax(taxTotal);

                var qL = ChargeList.Where(x => x.ChargeID == chargeId);
                if (qL.Any())
                {
                    MyChg.SetTotal(qL.First().Total);
                    MyChg.SetBalance(qL.First().Balance);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.LoadRec", ex.Message);
            }

            //Bill-Status Panel
            try
            {
                // Each block below has its own try, so a failure in one panel still lets the tax,
                // diagnosis and log tabs load.
                var cList = ChargeList.Where(x => x.ChargeID == chargeId);
                if (cList.Any())
                {
                    // Hold is editable by default. A charge that EvaluateAutoForward reports as
                    // auto-forwarded shows the label and locks the hold box.
                    chkHold.Enabled = true; chkHold.Checked = cList.First().Hold;
                    lblAutoForward.Visible = false;
                    if (EvaluateAutoForward(cList.First(), PmtList))
                    {
                        chkHold.Enabled = false;
                        lblAutoForward.Visible = true;
                    }

                    MyChg.SetTotal(cList.First().Total);
                    MyChg.SetBalance(cList.First().Balance);

                    BillToPanel.Enabled = true;
                    // Stored IDs are cast straight to the enums. An unknown BillToID lands on
                    // Patient and an unknown StatusID on Pre-Bill through the setters' default
                    // branches.
                    BillTo = (CydeVo.BillTo)cList.First().BillToID;
                    Status = (CydeVo.BillStatus)cList.First().StatusID;

                    StatusPanel.Enabled = true;
                    // Without insurance, shown by PriEditor being disabled, a charge already in
                    // patient status cannot have its status changed.
                    if (!PriEditor.Enabled && (Status == CydeVo.BillStatus.Patient)) { StatusPanel.Enabled = false; }
                }

                // When the charge has no stored assignment for a slot, that combo is left with
                // whatever value it already holds.
                var insL = ChargeInsList.Where(x => x.ChargeID == chargeId && x.BillToID == (int)CydeVo.BillTo.Primary);
                if (insL.Any()) { PriEditor.Value = insL.First().PatientInsID; }

                insL = ChargeInsList.Where(x => x.ChargeID == chargeId && x.BillToID == (int)CydeVo.BillTo.Secondary);
                if (insL.Any()) { SecEditor.Value = insL.First().PatientInsID; }

                // Keeps the latest EntryDate among the charge's billed log entries. Each entry is
                // compared against the formatted date kept so far, parsed back with
                // Convert.ToDateTime. With no billed entry the label reads NONE.
                var lastBilled = "";
                foreach (var cl in LogList.Where(x => x.ChargeID == chargeId && x.Billed > 0))
                {
                    if (lastBilled.Length == 0)
                    {
                        var q = cl.EntryDate;
                        lastBilled = q.NiceDate();
                    }
                    else if (cl.EntryDate > Convert.ToDateTime(lastBilled))
                    {
                        var q = cl.EntryDate;
                        lastBilled = q.NiceDate();
                    }
                }

                if (lastBilled.Length == 0) { lastBilled = "NONE"; }

                lblLastBilled.Text = lastBilled;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.LoadRec.BillStatus", ex.Message);
            }

            //Taxes
            try
            {
                // The tax tab is shown only when the charge has tax rows; otherwise the tab is
                // hidden and the grid unbound.
                var tList = new List<CydeVo.Model.ChargeTax>();
                foreach (var t in TaxList)
                {
                    if (t.ChargeID == chargeId) { tList.Add(t); }
                }

                if (tList.Count > 0)
                {
                    TabMain.Tabs["tax"].Visible = true;
                    Ultra.SetGridDt(TaxGrid, tList.ObjListToDt());
                }
                else
                {
                    TabMain.Tabs["tax"].Visible = false;
                    TaxGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.LoadRec.Tax", ex.Message);
            }

            //Diagnosis Tab
            try
            {
                // LoadDiags leaves out entries queued in DiagDeleted, so deleted rows stay hidden
                // across charge switches until SaveAll runs.
                LoadDiags(chargeId);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.LoadRec.Diag", ex.Message);
            }

            //Log Tab
            try
            {
                var logSource = new List<CydeVo.Model.ChargeLog>();
                // The log tab lists newest first, while LogList itself is kept oldest first.
                foreach (var Log in LogList.Where(x => x.ChargeID == chargeId).OrderByDescending(x => x.EntryDate))
                {
                    logSource.Add(Log);
                }

                Ultra.SetGridDt(LogGrid, logSource.ObjListToDt());
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.LoadRec.Log", ex.Message);
            }


            Changed = false;
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Refetches all invoice data and rebinds NavGrid. It then activates the row for id,
        /// falling back to the first row when id is 0 or not found. With no rows nothing is
        /// activated and the detail panels keep their previous contents.
        /// </summary>
        private void LoadList(int id = 0)
        {
            try
            {
                using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                {
                    ChargeList = bp.GetChargeViewFullListByInvoiceID(InvoiceID);

                    LogList = bp.GetChargeLogByInvoiceID(InvoiceID).OrderBy(x => x.EntryDate).ToList();
                    TaxList = bp.GetChargeTaxByInvoiceID(InvoiceID);
                    ChargeInsList = bp.GetChargeInsByInvoiceID(InvoiceID);
                    PmtList = bp.GetChargePaymentByInvoiceID(InvoiceID);
                }

                // Diagnoses come through GetChargeDiagList, which also fills in their
                // descriptions.
                DiagList = GetChargeDiagList(InvoiceID);

                //Now that we have all of the pertinent info we can build our data datatable, this will just be the
                //in-memory datatable that we'll keep here that contains all of the charges and their respective ids.

                var sDt = new DataTable();
                // NavGrid only needs these columns. NavGrid_InitializeLayout shows three of them;
                // the rest stay bound but hidden.
                sDt.Columns.Add("ChargeID", System.Type.GetType("System.Int32"));
                sDt.Columns.Add("ItemID", System.Type.GetType("System.Int32"));
                sDt.Columns.Add("CPTCode", System.Type.GetType("System.String"));
                sDt.Columns.Add("Hold", System.Type.GetType("System.Boolean"));
                sDt.Columns.Add("StatusID", System.Type.GetType("System.Int32"));
                sDt.Columns.Add("BillToID", System.Type.GetType("System.Int32"));

                foreach (var cV in ChargeList)
                {
                    // ChargeID is filled from cV.ID, and rows are later matched to charges through
                    // this column.
                    sDt.Rows.Add(new object[] { cV.ID, cV.ItemID, cV.CPTCode, cV.Hold, cV.StatusID, cV.BillToID });
                }

                //Now that that's built build the actual nav-grid, basically this grid is just the contrls that list all of our data
                //--and when you click on a row it pulls the full-data object from the cache.
                //--Setting loading to false here will force the data reload on the selected row that's affected by
                //--load-event handlers.

                Loading = true;

                NavGrid.DataSource = sDt;

                Loading = false;

                // Activating a row drives the detail load through the NavGrid activation handlers,
                // so LoadRec runs for the chosen charge.
                if (id > 0)
                {
                    foreach (var gRow in NavGrid.Rows)
                    {
                        if (gRow.GChargeID() == id)
                        {
                            gRow.Activate();
                            gRow.Selected = true;
                            break;
                        }
                    }

                    if (NavGrid.ActiveRow == null && NavGrid.Rows.Count > 0)
                    {
                        NavGrid.Rows[0].Activate();
                        NavGrid.Rows[0].Selected = true;
                    }
                }
                else
                {
                    if (NavGrid.Rows.Count > 0)
                    {
                        NavGrid.Rows[0].Activate();
                        NavGrid.Rows[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.LoadList", ex.Message);
            }
        }

        /// <summary>
        /// Returns the invoice's diagnoses with descriptions filled from the shared lookup. On any
        /// error it reports the error and returns an empty list, so callers always get a list.
        /// </summary>
        private List<CydeVo.Model.ChargeDiag> GetChargeDiagList(int InvoiceID)
        {
            try
            {
                List<CydeVo.Model.ChargeDiag> gL;
                using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                {
                    gL = bp.GetChargeDiagListByInvoiceID(InvoiceID);
                }

                //Now attempt to get a description of each of them from our pool of potential diagnoses.
                var dList = new List<string>();
                // Collects each distinct code once, comparing case-sensitively. Example: codes P,
                // P and Q give a two-item request.
                foreach (var test in gL)
                {
                    if (!dList.Where(x => x == test.Code).Any()) { dList.Add(test.Code); }
                }

                if (dList.Count > 0)
                {
                    using (var bp = new CydeVo.CommonBp(TheUser.ConnectionString))
                    {
                        var d = bp.GetDiagDescriptions(dList);
                        foreach (var item in gL)
                        {
                            // Matching here ignores case, so a stored lowercase code still picks
                            // up the description of its uppercase entry. Codes with no match keep
                            // whatever description they were loaded with.
                            var diag = d.Where(x => x.Code.ToUpper() == item.Code.ToUpper());
                            if (diag.Any()) { item.Description = diag.First().Description; }
                        }
                    }
                }

                return gL;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.GetChargeDiagList", ex.Message);
            }

            return new List<CydeVo.Model.ChargeDiag>();
        }

        /// <summary>
        /// Returns true only when the charge has a secondary carrier, is flagged forwarded, bills
        /// to secondary, is on hold, and has no payment yet from the secondary source. Once such a
        /// payment is posted it returns false.
        /// </summary>
        public bool EvaluateAutoForward(CydeVo.Model.ChargeViewFull r, List<CydeVo.Model.ChargePayment> pmts)
        {
            if ((r.SecCarrID > 0) && r.Forwarded && (r.BillToID == (int)CydeVo.BillTo.Secondary) && r.Hold)
            {
                if (pmts.Where(x => x.ChargeID == r.ChargeID && x.SourceID == (int)CydeVo.PmtSource.Secondary).Any()) { return false; }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Always shows exactly twelve slots ranked 1 to 12. The charge's stored diagnoses, minus
        /// queued deletes, fill them in rank order from the top, so gaps close up. Example: stored
        /// ranks 2 and 5 land in slots 1 and 2. Entries beyond twelve are not shown.
        /// </summary>
        private void LoadDiags(int chargeId)
        {
            var gL = new List<CydeVo.Model.ChargeDiag>();
            for (var i = 1; i <= 12; i++)
            {
                // Empty slots have ID 0, Point 0 and an empty code; SaveRec skips them because the
                // code is shorter than three characters.
                gL.Add(new CydeVo.Model.ChargeDiag { Point = 0, Code = "", Description = "", Rank = i, RankLetter = CydeVo.Extensions.GetAlphaFromIndex(i) });
            }

            var counter = 0;
            foreach (var item in DiagList.Where(x => (x.ChargeID == chargeId) && !DiagDeleted.Contains(x.ID)).OrderBy(x => x.Rank))
            {
                counter++;
                if (counter > 12) { break; }

                gL[counter - 1].ID = item.ID;
                gL[counter - 1].Code = item.Code;
                gL[counter - 1].Description = item.Description;
                gL[counter - 1].Point = item.Point;
            }

            Ultra.SetGridDt(DiagGrid, gL.ObjListToDt());

            // Images are set after binding because each row's pointer value decides its func
            // button image.
            foreach (var r in DiagGrid.Rows)
            {
                SetPointerImg(r);
            }
        }

        #region Methods

        /// <summary>
        /// Cycles a filled row's pointer 0 → 2 → 1 → 2, then keeps alternating between 2 and 1; a
        /// row without a code is forced back to 0. SaveRec counts only 2 toward its limit of four,
        /// and SaveAll stores a diagnosis as pointed only when Point is 2.
        /// </summary>
        private void ChangePointer(UltraGridRow dRow)
        {
            if (dRow.GCode().Length > 0)
            {
                if (dRow.GInt("Point") == 0)
                {
                    dRow.SetGridRowValue("Point", 2);
                }
                else if (dRow.GInt("Point") == 2)
                {
                    dRow.SetGridRowValue("Point", 1);
                }
                else if (dRow.GInt("Point") == 1)
                {
                    dRow.SetGridRowValue("Point", 2);
                }
            }
            else
            {
                dRow.SetGridRowValue("Point", 0);
            }

            SetPointerImg(dRow);
        }

        /// <summary>
        /// Maps pointer 0 to no image, 1 to the green pointer and 2 to the red one; any other value
        /// leaves the current image as it is.
        /// </summary>
        private void SetPointerImg(UltraGridRow dRow)
        {
            if (dRow.GInt("Point") == 0)
            {
                dRow.SetCellButtonImage("func", null);
            }
            else if (dRow.GInt("Point") == 1)
            {
                dRow.SetCellButtonImage("func", Methods.GetAppImage(Images.Img.GreenPointer));
            }
            else if (dRow.GInt("Point") == 2)
            {
                dRow.SetCellButtonImage("func", Methods.GetAppImage(Images.Img.RedPointer));
            }
        }

        #endregion

        #region Single Option Panels

        /// <summary>
        /// Attaches the radio-style handlers to every UltraCheckEditor directly inside the panel,
        /// matched by type name. Only direct children are visited, so the combos in BillToPanel are
        /// left alone.
        /// </summary>
        private void SetupSingleOptionPanel(Panel pnl)
        {
            foreach (var o in pnl.Controls)
            {
                if (o.GetType().Name == "UltraCheckEditor")
                {
                    ((UltraCheckEditor)o).BeforeCheckStateChanged += SingleOptionCheckEditor_BeforeCheckStateChanged;
                    ((UltraCheckEditor)o).CheckedChanged += SingleOptionCheckEditor_CheckChanged;
                }
            }
        }

        #endregion

        #region Validate and Return

        //Attempts to save the whole invoice.
        private bool SaveAll(bool OverrideReload = false)
        {
            // SaveRec runs first so the active charge's panel edits reach the in-memory lists; a
            // validation failure there stops the whole save before anything is written.
            // OverrideReload makes the later LoadList fall back to the first row instead of the
            // current charge.
            if (!SaveRec()) { return false; }

            try
            {
                //Save All Charges Currently on the Invoice (Integrity Check)
                using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                {
                    //Delete Diagnoses
                    foreach (var id in DiagDeleted)
                    {
                        // Queued diagnosis deletes are written before any charge updates.
                        bp.DeleteChargeDiag(id);
                    }

                    // For each NavGrid row, the matching charge, its diagnoses and its insurance
                    // rows are written. Any failure reports and returns false; writes that already
                    // succeeded stay in place.
                    foreach (var r in NavGrid.Rows)
                    {
                        foreach (var c in ChargeList)
                        {
                            if (c.ID == r.GChargeID())
                            {
                                try
                                {
                                    bp.UpdateCharge(c);
                                }
                                catch (Exception ex)
                                {
                                    Methods.DisplayEx("InvoiceView.SaveAll.UpdateCharge", ex.Message);
                                    return false;
                                }

                                try
                                {
                                    foreach (var d in DiagList)
                                    {
                                        if (d.ChargeID == r.GChargeID())
                                        {
                                            if (d.ID == 0)
                                            {
                                                // New diagnoses receive their database ID here, so a
                                                // later save updates them instead of inserting
                                                // again. Only Point 2 is stored as pointed.
                                                d.ID = bp.InsertChargeDiag(d.ChargeID, d.Rank, d.Code, d.Point == 2);
                                            }
                                            else
                                            {
                                                bp.UpdateChargeDiag(d.ID, d.Rank, d.Code, d.Point == 2);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Methods.DisplayEx("InvoiceView.SaveAll.UpdateDiags", ex.Message);
                                    return false;
                                }

                                try
                                {
                                    // Only primary and secondary rows are written; both branches
                                    // make the same call with that row's bill-to ID.
                                    foreach (var i in ChargeInsList)
                                    {
                                        if (i.ChargeID == r.GChargeID() && i.BillToID == (int)CydeVo.BillTo.Primary)
                                        {
                                            bp.SetChargeIns(i.ChargeID, i.BillToID, i.PatientInsID);
                                        }
                                        else if (i.ChargeID == r.GChargeID() && i.BillToID == (int)CydeVo.BillTo.Secondary)
                                        {
                                            bp.SetChargeIns(i.ChargeID, i.BillToID, i.PatientInsID);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Methods.DisplayEx("InvoiceView.SaveAll.UpdateChargeIns", ex.Message);
                                    return false;
                                }
                            }
                        }
                    }
                }

                //Now after we have saved all of the changes we've made to the current charges
                //--we need to determine what's in the system now.
                var vL = new List<InvVal>();
                // Collects the distinct case and financial-class pairs now held by the charges.
                // Example: charges on (case 4, class 9), (4, 9) and (6, 9) give two pairs, so the
                // invoice splits.
                foreach (var c in ChargeList)
                {
                    if (!vL.Any(x => x.PatientCaseID == c.PatientCaseID && x.PatientFinCatID == c.PatientFinCatID))
                    {
                        vL.Add(new InvVal(c.PatientCaseID, c.PatientFinCatID));
                    }
                }

                // A single pair that differs from the header moves the whole invoice to it; the
                // database row, the header object and both combos are updated together. The combo
                // assignments fire their change handlers, which copy the same IDs back into every
                // charge.
                if (vL.Count == 1)
                {
                    //If only one unique combination currently exists and it's different from
                    //what we have stored, then move to it.
                    if ((vL[0].PatientCaseID != PatientCaseID) || (vL[0].PatientFinCatID != PatientFinCatID))
                    {
                        //Update the existing invoice
                        using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                        {
                            bp.UpdateClmInv(InvoiceID, vL[0].PatientCaseID, vL[0].PatientFinCatID);
                        }

                        PatientCaseID = vL[0].PatientCaseID;
                        PatientFinCatID = vL[0].PatientFinCatID;

                        CaseEditor.Value = vL[0].PatientCaseID;
                        PatientFinCatEditor.Value = vL[0].PatientFinCatID;
                    }
                }
                else if (vL.Count > 1)
                {
                    //First we need to create combinations for everything.
                    var iL = new List<InvID>();
                    // Each pair starts with invoice 0. The pair equal to the header keeps this
                    // invoice, and every other pair gets a newly inserted invoice. If no pair
                    // matches the header, all pairs get new invoices.
                    for (var i = 0; i <= vL.Count - 1; i++)
                    {
                        iL.Add(new InvID(0, vL[i].PatientCaseID, vL[i].PatientFinCatID));
                    }

                    //Then we will set the current one to the InvoiceID
                    for (var i = 0; i <= iL.Count - 1; i++)
                    {
                        if ((iL[i].PatientCaseID == PatientCaseID) && (iL[i].PatientFinCatID == PatientFinCatID))
                        {
                            iL[i].InvoiceID = InvoiceID;
                        }
                    }

                    //Then create all of the others
                    for (var i = 0; i <= iL.Count - 1; i++)
                    {
                        if (iL[i].InvoiceID == 0)
                        {
                            using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                            {
                                iL[i].InvoiceID = bp.InsertClmInv(iL[i].PatientCaseID, iL[i].PatientFinCatID);
                            }
                        }
                    }

                    //Assign the charges?
                    foreach (var c in ChargeList)
                    {
                        foreach (var inv in iL)
                        {
                            if (c.PatientCaseID == inv.PatientCaseID && c.PatientFinCatID == inv.PatientFinCatID)
                            {
                                using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                                {
                                    bp.UpdateChargeClmInvID(c.ID, inv.InvoiceID);
                                }
                            }
                        }
                    }

                    //Then restart any of the new invoices
                    foreach (var inv in iL)
                    {
                        // Each invoice in the split with an ID above zero, this one included, is
                        // reopened through the main presenter with the save flag set.
                        if (inv.InvoiceID > 0)
                        {
                            TheUser.MainPresenter.LoadInvForm(inv.InvoiceID, 0, true);
                        }
                    }
                }

                //Reload the list of charges to ensure everything is humming.
                LoadList(OverrideReload ? 0 : CurrentChargeID);

                //And now that everything is in there let's check triggers.
                //--Loading the lists back into memory before the trigger checks.

                var ChgClmList = new List<CydeVo.Model.ChgClm>();
                // Rebuilds claim inputs from the freshly reloaded charges and diagnoses.
                // chargeIdList gathers every charge ID for the ledger check at the end.
                var chargeIdList = new List<int>();
                foreach (var c in ChargeList)
                {
                    ChgClmList.Add(new CydeVo.Model.ChgClm(c, DiagList));
                    chargeIdList.Add(c.ID);
                }

                //Make sure the logic to this is intact
                ChgClmList = GetChgClmList(ChgClmList);

                //Update the Clm-IDs values based on the ChgClmList.
                foreach (var c in ChargeList)
                {
                    // Only charges whose computed claim number differs from the stored one are
                    // written.
                    foreach (var cC in ChgClmList)
                    {
                        if (cC.ChargeID == c.ID && cC.ClmID != c.ClmID)
                        {
                            using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                            {
                                bp.UpdateChargeClmID(c.ID, cC.ClmID);
                            }
                        }
                    }
                }

                // Runs the ledger check over every charge ID on the invoice after all writes are
                // done.
                Methods.CheckLedgerAffected(null, 0, PatientID, 0, chargeIdList);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.SaveAll", ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the active charge's bill-to against the insurance combos. It then moves the
        /// panel, grid and combo values into ChargeList, DiagList and ChargeInsList without
        /// touching the database. Called from NavGrid_BeforeRowDeactivate, a false return keeps the
        /// user on the current row.
        /// </summary>
        private bool SaveRec()
        {
            try
            {
                //Validate the BillTo/Combos in the Col1 Panel if applicable.
                if (BillTo == CydeVo.BillTo.Primary)
                {
                    if (!PriEditor.Enabled)
                    {
                        Methods.DisplayMsg("Primary Insurance is not available for the charge.  The Bill To value cannot be set to Primary.", "Edit Charge");
                        return false;
                    }

                    // Value 0 is the placeholder row, meaning no carrier has been picked.
                    if ((int)PriEditor.Value == 0)
                    {
                        Methods.DisplayMsg("Please select a Primary Insurance carrier for the charge.", "Edit Charge");
                        return false;
                    }
                }

                if (BillTo == CydeVo.BillTo.Secondary)
                {
                    if (!SecEditor.Enabled)
                    {
                        Methods.DisplayMsg("Secondary Insurance is not available for the charge.  The Bill To value cannot be set to Secondary.", "Edit Charge");
                        return false;
                    }

                    if ((int)SecEditor.Value == 0)
                    {
                        Methods.DisplayMsg("Please select a Secondary Insurance carrier for the charge.", "Edit Charge");
                        return false;
                    }
                }

                //Save the diags to memory
                for (var i = DiagList.Count - 1; i >= 0; i += -1)
                {
                    if (DiagList[i].ChargeID == CurrentChargeID)
                    {
                        DiagList.RemoveAt(i);
                    }
                }

                // Commits a pending cell edit so the loop reads the value just typed.
                DiagGrid.UpdateData();
                var pCount = 0;
                foreach (var r in DiagGrid.Rows)
                {
                    // Codes shorter than three characters, blank slots included, are dropped. Rank
                    // follows grid position, and the rank letter is recomputed from that position.
                    if (r.GCode().Length >= 3)
                    {
                        var d = new CydeVo.Model.ChargeDiag();
                        d.ID = r.GId();
                        d.ChargeID = CurrentChargeID;
                        d.Rank = r.Index + 1;
                        d.RankLetter = CydeVo.Extensions.GetAlphaFromIndex(d.Rank);
                        d.Code = r.GCode();
                        d.Point = r.GPoint();
                        if (r.GPoint() == 2) { pCount++; }
                        d.Description = r.GDescription();
                        DiagList.Add(d);
                    }
                }

                // Example: five rows at Point 2 give pCount 5, which blocks the save or the row
                // change.
                if (pCount > 4)
                {
                    Methods.DisplayMsg("You cannot point more than 4 diagnosis codes at a charge.", "Edit Charge", true);
                    return false;
                }

                //Pull in Header values.
                foreach (var c in ChargeList)
                {
                    if (c.ID == CurrentChargeID)
                    {
                        // MyChg copies its fields, plus bill-to, status and hold, into the charge
                        // object; the onset check then reads those updated values.
                        MyChg.UpdateRec(c, BillTo, Status, chkHold.Checked);

                        if ((c.Onset != null) && ((DateTime)c.Onset > c.ChargeDate))
                        {
                            Methods.DisplayMsg("Onset Date cannot occur after the Charge Date", "Edit Charge");
                            return false;
                        }
                    }
                }

                //Add the insurance stuff in if applicable
                if (PriEditor.Enabled)
                {
                    var exists = false;
                    foreach (var ins in ChargeInsList)
                    {
                        if (ins.ChargeID == CurrentChargeID & ins.BillToID == (int)CydeVo.BillTo.Primary)
                        {
                            exists = true;
                            ins.PatientInsID = (int)PriEditor.Value;
                            break;
                        }
                    }

                    if (!exists)
                    {
                        var i = new CydeVo.Model.ChargeIns();
                        i.ChargeID = CurrentChargeID;
                        i.BillToID = (int)CydeVo.BillTo.Primary;
                        i.PatientInsID = (int)PriEditor.Value;
                        ChargeInsList.Add(i);
                    }

                    if (SecEditor.Enabled)
                    {
                        exists = false;
                        foreach (var ins in ChargeInsList)
                        {
                            if (ins.ChargeID == CurrentChargeID & ins.BillToID == (int)CydeVo.BillTo.Secondary)
                            {
                                exists = true;
                                ins.PatientInsID = (int)SecEditor.Value;
                                break;
                            }
                        }

                        if (!exists)
                        {
                            var i = new CydeVo.Model.ChargeIns();
                            i.ChargeID = CurrentChargeID;
                            i.BillToID = (int)CydeVo.BillTo.Secondary;
                            i.PatientInsID = (int)SecEditor.Value;
                            ChargeInsList.Add(i);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.SaveRec", $"{InvoiceID}: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Numbers claims from 1 in list order. A charge that matches an earlier group leader joins
        /// that group's ClmID; otherwise it opens the next number. Example: charges A, B, C where
        /// only C matches A get ClmIDs 1, 2, 1. The method returns the input list with ClmID set on
        /// each item; chgClmList only holds the leaders and their counts.
        /// </summary>
        private List<CydeVo.Model.ChgClm> GetChgClmList(List<CydeVo.Model.ChgClm> Charges)
        {
            //Figure out the total number of line items
            var chgClmList = new List<CydeVo.Model.ChgClm>();

            //Choose the first diag rank and then put all charges in the list
            var clmCount = 1;
            foreach (var chg in Charges)
            {
                var existingChgClmID = ChgClmExists(chgClmList, chg);

                //If the ChgClm doesn't exist... add the current one
                if (existingChgClmID == -1)
                {
                    chgClmList.Add(chg);
                    chgClmList[chgClmList.Count - 1].ClmID = clmCount;
                    chg.ClmID = clmCount;
                    chgClmList[chgClmList.Count - 1].Count = 1;
                    clmCount++;
                }
                else
                {
                    //Update the clm id on the chg, and increment the count on the base chg clm.
                    chgClmList[existingChgClmID].Count += 1;
                    chg.ClmID = chgClmList[existingChgClmID].ClmID;
                }
            }

            return Charges;
        }

        /// <summary>
        /// Returns the index of the first group leader with the same twelve diagnoses, as judged by
        /// CompareDiag, and equal Ins, FacilityID, ReferProvID, RendProvID, LocalUse and
        /// EmployRelated. Returns -1 when no leader matches.
        /// </summary>
        private int ChgClmExists(List<CydeVo.Model.ChgClm> ChgClmList, CydeVo.Model.ChgClm chg)
        {
            for (var i = 0; i <= ChgClmList.Count - 1; i++)
            {
                var chg2 = ChgClmList[i];
                if (chg.Diag1.CompareDiag(chg2.Diag1)
                && chg.Diag2.CompareDiag(chg2.Diag2)
                && chg.Diag3.CompareDiag(chg2.Diag3)
                && chg.Diag4.CompareDiag(chg2.Diag4)
                && chg.Diag5.CompareDiag(chg2.Diag5)
                && chg.Diag6.CompareDiag(chg2.Diag6)
                && chg.Diag7.CompareDiag(chg2.Diag7)
                && chg.Diag8.CompareDiag(chg2.Diag8)
                && chg.Diag9.CompareDiag(chg2.Diag9)
                && chg.Diag10.CompareDiag(chg2.Diag10)
                && chg.Diag11.CompareDiag(chg2.Diag11)
                && chg.Diag12.CompareDiag(chg2.Diag12)
                && chg.Ins == chg2.Ins
                && chg.FacilityID == chg2.FacilityID
                && chg.ReferProvID == chg2.ReferProvID
                && chg.RendProvID == chg2.RendProvID
                && chg.LocalUse == chg2.LocalUse
                && chg.EmployRelated == chg2.EmployRelated)
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion

        #region Diagnosis Grid Events

        /// <summary>
        /// Adds the unbound delete, up, down and func button columns only when they are missing,
        /// then sets column order, edit rights and images. It runs from InitializeLayout and again
        /// after each diagnosis selection.
        /// </summary>
        private void FormatDiagGrid()
        {
            var gBand = DiagGrid.DisplayLayout.Bands[0];
            try
            {
                //Add the func columns to the layout.
                if (!gBand.Columns.Exists("delete")) { gBand.Columns.Add("delete"); }
                if (!gBand.Columns.Exists("up")) { gBand.Columns.Add("up"); }
                if (!gBand.Columns.Exists("down")) { gBand.Columns.Add("down"); }
                if (!gBand.Columns.Exists("func")) { gBand.Columns.Add("func"); }

                //Setup the contents of the visible columns
                gBand.SetVisiblePosition("delete", 0);
                gBand.SetVisiblePosition("up", 1);
                gBand.SetVisiblePosition("down", 2);
                gBand.SetVisiblePosition("RankLetter", 3);
                gBand.SetVisiblePosition("Code", 4);
                gBand.SetVisiblePosition("func", 5);
                gBand.SetVisiblePosition("Description", 6);

                //Now setup the sorted columns.
                gBand.SortedColumns.Add("RankLetter", false, false);

                //Setup the locked and editable columns
                gBand.SetCellActivation(Activation.NoEdit, new string[] { "RankLetter", "Description" });
                gBand.Columns["RankLetter"].CellAppearance.BackColorDisabled = Color.White;
                gBand.Columns["RankLetter"].CellAppearance.ForeColorDisabled = Color.Black;
                gBand.SetColHeader("RankLetter", "Diag");
                gBand.Columns["Code"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

                gBand.Columns["Description"].CellAppearance.BackColorDisabled = Color.White;
                gBand.Columns["Description"].CellAppearance.ForeColorDisabled = Color.Black;

                //Handle anything still remaining
                DiagGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None,
                    1);

                //Formatting the badges/columns
                gBand.FormatFuncCol("delete", Methods.GetAppImage(Images.Img.Delete), HAlign.Center, "", 23);
                gBand.FormatFuncCol("up", Methods.GetAppImage(Images.Img.GreenUp), HAlign.Center, "", 23);
                gBand.FormatFuncCol("down", Methods.GetAppImage(Images.Img.GreenDown), HAlign.Center, "", 23);
                gBand.FormatFuncColumn("Code", Methods.GetAppImage(Images.Img.SearchS), "", ButtonDisplayStyle.Always,
                    ColumnStyle.EditButton, HAlign.Left);
                gBand.Columns["Code"].Width += 20; //Accounts for the new magnifying glass image being added.
                // Code stays the one editable column; it is either typed into or filled from its
                // search button.
                gBand.SetCellActivation(Activation.AllowEdit, new string[] { "Code" });
                gBand.FormatFuncCol("func", Methods.GetAppImage(Images.Img.Pointer), HAlign.Center, "", 23);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.FormatDiagGrid", ex.Message);
            }
        }

        /// <summary>
        /// Moves a row one place, doing nothing at either end, then renumbers every row's Rank and
        /// RankLetter from its position. The renumbering runs even when no move happened. Example:
        /// moving the third row up puts it second, and the row it passed becomes rank 3.
        /// </summary>
        private void MoveDiag(UltraGridRow dRow, bool Up)
        {
            try
            {
                if (Up)
                {
                    if (dRow.Index > 0)
                    {
                        DiagGrid.Rows.Move(dRow, dRow.Index - 1);
                    }
                }
                else
                {
                    if (dRow.Index < DiagGrid.Rows.Count - 1)
                    {
                        DiagGrid.Rows.Move(dRow, dRow.Index + 1);
                    }
                }

                //Update the values of the rows.
                foreach (var r in DiagGrid.Rows)
                {
                    r.SetGridRowValue("Rank", r.Index + 1);
                    r.SetGridRowValue("RankLetter", CydeVo.Extensions.GetAlphaFromIndex(r.Index + 1));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.MoveDiag", ex.Message);
            }
        }

        /// <summary>
        /// Opens the modal diagnosis search seeded with the cell's text. CurrentCell is set just
        /// before ShowDialog so the selection callback knows where to write. The view, presenter
        /// and form are disposed when the dialog closes.
        /// </summary>
        private void SearchDiag(UltraGridCell cell)
        {
            try
            {
                using (var View = new DiagSearchView())
                {
                    using (var presenter = new DiagSearchPresenter(View, null, false, true))
                    {
                        presenter.OnValueSelected += DiagSearch_OnValueSelected;
                        using (var f = new ControlForm())
                        {
                            Methods.InitializeForm(f, View, "Select Diagnosis Code");

                            presenter.LoadData("Enter any part of a diagnosis code or description", cell.Text,
                                "");
                            CurrentCell = cell;
                            f.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("InvoiceView.SearchDiag", ex.Message);
            }
        }

        /// <summary>
        /// Sets IsUpdate so writing the code does not trigger another search from AfterCellUpdate,
        /// fills in the description, and reapplies the grid formatting.
        /// </summary>
        private void DiagSearch_OnValueSelected(object sender, DiagEventArgs e)
        {
            IsUpdate = true;
            CurrentCell.Value = e.Diag.Code;
            CurrentCell.Row.SetGridRowValue("Description", e.Diag.Description);
            FormatDiagGrid();
            IsUpdate = false;
        }

        #endregion

        #region Popup Menu

        /// <summary>
        /// Replaces any previous menu, unhooking its handler before disposing it; Dispose unhooks
        /// and disposes the last one. The tax row's charge and tax IDs are stored on the menu so
        /// the delete action can read them later. Only the tax source builds and shows a menu.
        /// </summary>
        private void LoadMenu(string source_key, UltraGridRow dRow)
        {
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= PopupMenu_ToolClick;
                PopupMenu.Dispose();
                PopupMenu = null;
            }

            PopupMenu = new PopupMenu();
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.SourceKey = source_key;
            PopupMenu.Initialize("list", Font);

            //Some menu specific logic to populate it
            if (source_key == "tax")
            {
                PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(Images.Img.Delete));

                PopupMenu.SetValue("ChargeID", dRow.GChargeID());
                PopupMenu.SetValue("TaxID", dRow.GTaxID());

                PopupMenu.ShowMenu(TaxGrid);
            }
        }

        /// <summary>
        /// After confirmation, deletes the tax record under the user's login. When the delete
        /// reports success the whole invoice is reloaded with that charge active; otherwise the
        /// view stays as it is.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            if (PopupMenu.SourceKey == "tax")
            {
                if (key == "delete")
                {
                    if (!Methods.GetYesNo("Are you certain you want to delete this tax record?",
                        "Delete Tax Record")) { return; }

                    try
                    {
                        var chargeID = (int)PopupMenu.GetValue("ChargeID");
                        var taxID = (int)PopupMenu.GetValue("TaxID");
                        using (var bp = new CydeVo.ChargeBp(TheUser.ConnectionString))
                        {
                            if (bp.DeleteChargeTax(TheUser.UserLogin, chargeID, taxID))
                            {
                                LoadList(chargeID);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("DeleteChargeTax", ex.Message);
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Blocks the user from unchecking the box that is already checked, so each panel always
        /// keeps one choice. SingleOptionEdit lets CheckChanged clear the siblings.
        /// </summary>
        private void SingleOptionCheckEditor_BeforeCheckStateChanged(object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            if (SingleOptionEdit) { return; }

            if (((UltraCheckEditor)sender).Checked) { e.Cancel = true; }
        }

        /// <summary>
        /// When a box becomes checked, every other check box in the same panel is unchecked.
        /// Uncheck events return early, so clearing siblings does not cascade.
        /// </summary>
        private void SingleOptionCheckEditor_CheckChanged(object sender, EventArgs e)
        {
            var s = (UltraCheckEditor)sender;
            var pnl = (Panel)s.Parent;
            if (!s.Checked) { return; }

            foreach (var o in pnl.Controls)
            {
                if (o.GetType().Name == "UltraCheckEditor")
                {
                    if (o != s)
                    {
                        SingleOptionEdit = true;
                        ((UltraCheckEditor)o).Checked = false;
                        SingleOptionEdit = false;
                    }
                }
            }
        }

        /// <summary>
        /// A new charge date from the detail view is copied onto every charge on the invoice, not
        /// only the active one. e.Value must hold a value here.
        /// </summary>
        private void MyChg_ChargeDateChanged(object sender, DateEventArgs e)
        {
            foreach (var c in ChargeList) { c.ChargeDate = e.Value.Value; }
        }

        #endregion

        #region NavGrid Events

        /// <summary>
        /// Item IDs are shown through the location's item code list under the header Item.
        /// </summary>
        private void NavGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCols(); //Hide all columns, and then we will show the ones that we want.
            gBand.ShowGridCols("ChargeID", "ItemID", "CPTCode");

            gBand.SetColHeader("ChargeID", "Charge #");
            gBand.SetColHeader("CPTCode", "CPT Code");

            gBand.Columns["ItemID"].FormatItemColumn(MyLoc.InventoryData.GetItemCodeList(), "Item");

            ((UltraGrid)sender).SizeUltraGrid(true, true, true, true);
            ((UltraGrid)sender).SizeCols("CPTCode", 25);
        }

        /// <summary>
        /// Each activation reloads the detail panels for the newly active charge.
        /// </summary>
        private void NavGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadRec();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Validates and stores the current charge before leaving it. A failed SaveRec cancels the
        /// deactivation, so the user stays on the row after seeing the message.
        /// </summary>
        private void NavGrid_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.ShowWaitCursor();
            if (!SaveRec())
            {
                e.Cancel = true; //Set the cancel reference
            }

            this.ShowDefaultCursor();
        }

        #endregion

        #region Diag Grid Events

        private void DiagGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCols(); //Hide all columns, and then we will show the ones that we want.
            gBand.ShowGridCols("RankLetter", "Code", "Description");

            FormatDiagGrid();
        }

        private void DiagGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            SetPointerImg(e.Row);
        }

        /// <summary>
        /// Delete queues a stored row's ID in DiagDeleted and redraws the slots; a row with ID 0 is
        /// not queued. Up and down reorder the row, func cycles its pointer, and the Code button
        /// opens the search.
        /// </summary>
        private void DiagGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Cell.Column.Key == "delete")
            {
                if (e.Cell.Row.GId() > 0) { DiagDeleted.Add(e.Cell.Row.GId()); }

                LoadDiags(CurrentChargeID);
            }
            else if (e.Cell.Column.Key == "up" || e.Cell.Column.Key == "down")
            {
                MoveDiag(e.Cell.Row, e.Cell.Column.Key == "up");
            }
            else if (e.Cell.Column.Key == "func")
            {
                ChangePointer(e.Cell.Row);
            }
            else if (e.Cell.Column.Key == "Code")
            {
                SearchDiag(e.Cell);
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Enter opens the search for the active row's code cell, so an active row is required.
        /// </summary>
        private void DiagGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchDiag(DiagGrid.ActiveRow.Cells["Code"]);
            }
        }

        /// <summary>
        /// Committing four or more characters in Code opens the search with that text; shorter
        /// codes are kept as typed.
        /// </summary>
        private void DiagGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (IsUpdate) { return; }

            if (e.Cell.Column.Key == "Code" && e.Cell.Text.Length >= 4)
            {
                SearchDiag(e.Cell);
            }
        }

        #endregion

        #region Tax Grid Events

        private void TaxGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCols(); //Hide all columns, and then we will show the ones that we want.
            gBand.ShowGridCols("TaxID", "Amount");

            gBand.FormatTaxColumn("TaxID", "Tax");
            gBand.FormatCurrencyColumn("Amount", "", ColumnStyle.Currency);

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true);
        }

        /// <summary>
        /// A right click is turned into the row under the pointer. Clicks on headers or empty space
        /// have no row context and show no menu.
        /// </summary>
        private void TaxGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }

            var u = TaxGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (u == null) { return; }

            var row = (UltraGridRow)u.GetContext(typeof(UltraGridRow));
            if (row == null) { return; }

            LoadMenu("tax", row);
        }

        #endregion

        #region Log Grid Events

        /// <summary>
        /// Hides three columns, places the description right after Created, and formats the date,
        /// bill-to and status columns.
        /// </summary>
        private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCol(new string[] { "ChargeID", "Voided", "Billed" });

            gBand.SetVisiblePosition("LogDesc", gBand.GetVisiblePosition("Created") + 1);
            gBand.SetColHeader("LogDesc", "Description");
            gBand.FormatDateColumn("EntryDate", "Date", ColumnStyle.DateTime);

            gBand.FormatBillToColumn("BillToID", "Bill To");
            gBand.FormatStatusColumn("StatusID", "Status");

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, true);
        }

        #endregion

        #region BillTo and Status Editor Grids Events

        private void BillToEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCols(); //Hide all columns, and then we will show the ones that we want.
            gBand.ShowGridCols("Display");
            ((UltraCombo)sender).SizeCombo(false);
        }

        /// <summary>
        /// Inactive insurance rows are drawn struck through in the dropdown.
        /// </summary>
        private void BillToEditor_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.Row.GActive()) { e.Row.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True; }
        }

        /// <summary>
        /// Strikes through the combo's own text when the picked insurance is inactive, never for
        /// the placeholder. Picking an active one hides every inactive real insurance row in that
        /// combo's list; none of the code here unhides them again.
        /// </summary>
        private void BillToEditor_ValueChanged(object sender, EventArgs e)
        {
            var c = (UltraCombo)sender;
            if (c.Value == null) { return; }

            c.Appearance.FontData.Strikeout = c.SelectedRow.GActive() || c.SelectedRow.GPatientInsID() == 0
                ? Infragistics.Win.DefaultableBoolean.False
                : Infragistics.Win.DefaultableBoolean.True;

            if (c.SelectedRow.GActive())
            {
                //This is a little fancy, but basically we will hide rows if they are unactive.  Then when you try that the strike out
                //does disable them.
                foreach (var r in c.Rows)
                {
                    if (r.GPatientInsID() > 0 && !r.GActive())
                    {
                        r.Hidden = true;
                    }
                }
            }
        }

        #endregion

        #region Case/Fin-Class Editors

        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCols(); //Hide all columns, and then we will show the ones that we want.
            gBand.ShowGridCols("Code", "Description", "isDefault");

            gBand.SetColHeader("isDefault", "Default");
            ((UltraCombo)sender).SizeCombo(true);
        }

        /// <summary>
        /// Outside loading, a new case is copied onto every charge on the invoice and into the
        /// detail view. SaveAll later compares these per-charge values with the header to move or
        /// split the invoice.
        /// </summary>
        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            foreach (var c in ChargeList)
            {
                c.PatientCaseID = (int)CaseEditor.Value;
            }

            MyChg.SetPatientCaseID((int)CaseEditor.Value);
            MyChg.SetCaseLabel();
        }

        private void PatientFinCatEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gBand = e.Layout.Bands[0];
            gBand.HideGridCols(); //Hide all columns, and then we will show the ones that we want.
            gBand.ShowGridCols("EntryDate", "FinCat", "Description", "Active");

            gBand.SetColHeader("EntryDate", "Entered");
            gBand.SetColHeader("FinCat", "Code");
            ((UltraCombo)sender).SizeCombo(true);
        }

        /// <summary>
        /// Outside loading, a new financial class is copied onto every charge and into the detail
        /// view, for SaveAll to compare with the header.
        /// </summary>
        private void PatientFinCatEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            foreach (var c in ChargeList)
            {
                c.PatientFinCatID = (int)PatientFinCatEditor.Value;
            }

            MyChg.SetPatientFinCatID((int)PatientFinCatEditor.Value);
        }

        #endregion

        #region Toolbar Events

        /// <summary>
        /// Save closes the form only when SaveAll succeeds; close leaves without saving.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tool.Key == "close")
            {
                ParentForm.Close();
            }
            else if (e.Tool.Key == "save")
            {
                if (SaveAll()) { ParentForm.Close(); }
            }

            this.ShowDefaultCursor();
        }

        #endregion

        #region Popup Menu Events

        /// <summary>
        /// Routes menu clicks to HandlePopupMenuToolClick, showing the wait cursor while it runs.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion

        #region Inner Classes
        /// <summary>
        /// Pairs a case and financial-class combination with the invoice that will hold it during a
        /// split; InvoiceID 0 means no invoice has been assigned yet.
        /// </summary>
        private class InvID
        {
            public InvID(int invoiceID, int patientCaseID, int patientFinCatID)
            {
                InvoiceID = invoiceID;
                PatientCaseID = patientCaseID;
                PatientFinCatID = patientFinCatID;
            }

            public int InvoiceID { get; set; }
            public int PatientCaseID { get; set; }
            public int PatientFinCatID { get; set; }
        }

        /// <summary>
        /// One distinct case and financial-class combination found among the invoice's charges.
        /// </summary>
        private class InvVal
        {
            public InvVal(int patientCaseID, int patientFinCatID)
            {
                PatientCaseID = patientCaseID;
                PatientFinCatID = patientFinCatID;
            }

            public int PatientCaseID { get; set; }
            public int PatientFinCatID { get; set; }
        }
        #endregion
    }
}
