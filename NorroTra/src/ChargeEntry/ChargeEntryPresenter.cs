/*
 * Runs the charge entry screen. It pairs a list of pending charge groups with the charge lines of
 * the selected visit, and each side has its own child presenter whose events this class handles or
 * forwards to the host. Processing a visit runs in a set order. CheckCharges asks about earlier
 * charges and appointments, and ProcessCharges checks the lines and groups them into claims and
 * invoices. Then an optional adjustment and payment are saved, and CreateInvoice writes the
 * invoices and charges and links the adjustment, open credits and payment to them. The shared
 * fields invoice_list, PrevCharges, AddToInvoice and AdjID carry results from one step to the
 * next.
 */
namespace NorroTra.Modules.ChargeEntry
{
    using ZendeTor;
    using NorroTra.Model;
    using NorroTra.Modules.Pos;
    using CydeVo;
    using CydeVo.Model;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using QueryObj = CydeVo.QueryObj;
    using ControlEventArgs = ZendeTor.ControlEventArgs;

    /// <summary>
    /// Most dialogs, popups, card swipes and completion notices reach the host only through these
    /// events; the handlers below raise them with this presenter as sender.
    /// </summary>
    public class ChargeEntryPresenter : IChargeEntryPresenter
    {
        public event EventHandler<PatientEventArgs> Disposed;
        public event EventHandler<ExceptionEventArgs> OnHasError;
        public event EventHandler<LoadPatientEventArgs> OnLoadPatient;
        public event EventHandler<ApptEventArgs> OnShowPatientPopup;
        public event EventHandler<VisitEventArgs> OnShowDailyNote;
        public event EventHandler<LoadingEventArgs> OnLoading;
        public event EventHandler<SwipeEventArgs> OnSwipe;
        public event EventHandler<PaymentEventArgs> OnShowCcReceipt;
        public event EventHandler<PatientVisitEventArgs> OnComplete;
        public event EventHandler<ControlEventArgs> OnShowMdiForm;
        public event EventHandler<TranEventArgs> OnItemSearch;
        public event EventHandler<OpenCreditEventArgs> OnFromCredit;
        public event EventHandler<DialogResultEventArgs> OnGetYesNoCancel;
        public event EventHandler<YesNoEventArgs> OnGetYesNo;
        public event EventHandler<IntEventArgs> OnSignIn;

        /// <summary>
        /// Data access tied to the signed-in user's connection string; its LocationID, UserLogin
        /// and ConnectionString are used by every save in this class.
        /// </summary>
        private readonly UserData data;
        /// <summary>
        /// Child presenters are created once in LoadData and set back to null by their Disposed
        /// handlers.
        /// </summary>
        private ChargeGroupListPresenter chargegroup_presenter;
        private PatientChargeEntryPresenter patientcharge_presenter;
        /// <summary>
        /// One entry per distinct claim, case and financial category among the lines not yet
        /// invoiced. ProcessCharges rebuilds it and CreateInvoice and PaymentCreated read it, so it
        /// stays null until ProcessCharges has got past its checks.
        /// </summary>
        private List<Invoice> invoice_list;
        /// <summary>
        /// Popup used to enter a new credit; each time it is opened it replaces, and disposes, the
        /// one before.
        /// </summary>
        private PaymentView credit_view;
        private bool disposedValue;

        /// <summary>
        /// The view must be created and initialized here, because LoadData later builds both child
        /// presenters from views that this view supplies.
        /// </summary>
        public ChargeEntryPresenter()
        {
            this.data = new UserData(Constants.TheUser.ConnectionString);
            this.View = new ChargeEntryView();
            this.View.Initialize(this);
            this.View.OnGroupMenuToolClicked += this.GroupMenuToolClicked;
        }

        public IChargeEntryView View { get; }
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// These pass-through members read from patientcharge_presenter, so they throw a
        /// NullReferenceException before LoadData has created it or after it has been disposed.
        /// </summary>
        private decimal PmtAmount => this.patientcharge_presenter.PmtAmount;
        private decimal AdjAmount => this.patientcharge_presenter.AdjAmount;
        public int LocationID => this.data.LocationID;
        public int PatientID { get; set; }
        public int SinglePatientID { get; set; }

        public int PatientCaseID
        {
            get
            {
                return this.patientcharge_presenter.PatientCaseID;
            }
            set
            {
                this.patientcharge_presenter.PatientCaseID = value;
            }
        }

        public DateTime VisitDate => this.patientcharge_presenter.VisitDate;
        private DateTime PaymentDate => this.patientcharge_presenter.PaymentDate;
        private string RefNo => this.patientcharge_presenter.RefNo;
        private string Notes => this.patientcharge_presenter.Notes;
        /// <summary>
        /// ID of the adjustment saved by CreateAdjustment, or 0 when there is none. CreateInvoice
        /// links it to each line's Adj amount, and the completion events report it.
        /// ChargeGroupActivated clears it each time another visit is opened.
        /// </summary>
        private int AdjID { get; set; }
        /// <summary>
        /// Set by CheckCharges and read by CreateInvoice: the charges already entered for the visit
        /// date, and whether new lines go onto their invoice instead of a new one.
        /// </summary>
        private List<ChargeBal> PrevCharges { get; set; }
        private bool AddToInvoice { get; set; }
        public List<IdAndAmount> ApplyFromCredit => this.patientcharge_presenter.ApplyFromCredit;
        public List<IdAndAmount> ApplyToCharges => this.patientcharge_presenter.ApplyToCharges;

        /// <summary>
        /// Forwards the loading state to the host and also sets the view's own busy display from
        /// the same flag.
        /// </summary>
        private void Loading(object sender, LoadingEventArgs e)
        {
            this.OnLoading?.Invoke(sender, e);
            this.View.Loading(e.IsLoading);
        }

        private void LoadPatient(object sender, LoadPatientEventArgs e)
        {
            this.OnLoadPatient(sender, e);
        }

        /// <summary>
        /// Opening a group makes its patient current and clears AdjID, so an adjustment saved for
        /// an earlier visit is not linked to this one. The view stays disabled while the charge
        /// lines load.
        /// </summary>
        private void ChargeGroupActivated(object sender, PatientVisitEventArgs e)
        {
            this.PatientID = e.PatientID;
            this.AdjID = 0;
            this.View.Disable();
            this.patientcharge_presenter.LoadData(e.ChargeGroupID, e.PatientID, e.PatientCaseID, e.VisitDate, e.PatientBalance);
            this.patientcharge_presenter.Show();
            this.View.Enable();
        }

        /// <summary>
        /// With no groups left there is no current patient, so PatientID becomes 0 and the charge
        /// panel is hidden.
        /// </summary>
        private void ChargeGroupPresenter_OnNoData(object sender, EventArgs e)
        {
            this.PatientID = 0;
            this.patientcharge_presenter.Hide();
        }

        private void ChargeGroupPresenter_OnRefresh(object sender, EventArgs e)
        {
            this.chargegroup_presenter.LoadData(this.SinglePatientID);
        }

        /// <summary>
        /// Returns false when the user cancels. Along the way it sets PrevCharges and AddToInvoice,
        /// and it may sign appointments in. The first part looks for charges already saved for this
        /// patient and date; the second part runs only when the user has the Scheduler feature.
        /// </summary>
        private bool CheckCharges(int PatientID, DateTime VisitDate)
        {
            this.PrevCharges = this.data.GetChargeListByDate(PatientID, VisitDate);
            this.AddToInvoice = false;
            if (this.PrevCharges.Count > 0)
            {
                string msg = "";
                foreach (ChargeBal cb in this.PrevCharges)
                {
                    // An earlier charge is listed only if some current line has the same case and
                    // financial category, because only those could share an invoice.
                    if (this.patientcharge_presenter.GetTranList().Where(x => x.PatientCaseID == cb.PatientCaseID && x.PatientFinCatID == cb.PatientFinCatID).Any())
                    {
                        // For item A1 with CPT code 97110 and description Therapy, the line reads
                        // "A1(97110) - Therapy". When the CPT code is empty or equal to the item,
                        // it reads "A1 - Therapy".
                        msg += string.Format("{0}{1} - {2}\r\n", cb.Item, (cb.CPTCode.Length > 0 && cb.CPTCode != cb.Item ? "(" + cb.CPTCode + ")" : ""), cb.ChargeDesc);
                    }
                }
                if (msg.Length > 0)
                {
                    msg = "The patient already has the following charges entered for this date of service.\r\n\r\n" + msg;
                    YesNoEventArgs e = new YesNoEventArgs("Charge Entry", msg)
                    {
                        YesLabel = "Add to Invoice",
                        NoLabel = "Create New Invoice",
                        CancelVisible = true
                    };
                    this.OnGetYesNo?.Invoke(this, e);
                    // The three-way answer is read as -1 for cancel, which stops processing, 1 for
                    // "Add to Invoice", and any other value for "Create New Invoice".
                    if (e.Result == -1)
                    {
                        return false;
                    }
                    else
                    {
                        this.AddToInvoice = (e.Result == 1) ? true : false;
                    }
                }
            }
            // Without the Scheduler feature there are no appointments to check, so processing goes
            // ahead.
            if (!TheUser.GetFeaturePermission(Constants.Scheduler))
            {
                return true;
            }
            List<Appointment> appts = this.data.GetPatientAppointments(PatientID, VisitDate);
            bool signed = false;
            // A single appointment with status "SI" counts as the patient being signed in, and
            // then no prompt is shown.
            foreach (Appointment a in appts)
            {
                if (a.ApptStatus == "SI")
                {
                    signed = true;
                    break;
                }
            }
            if (!signed)
            {
                if (appts.Count > 0)
                {
                    string appt = (appts.Count == 1) ? "an appointment" : "appointments";
                    // The date is named only when the visit is not today; for today the message
                    // just says the patient has an appointment.
                    if (VisitDate != DateTime.Now.Date)
                    {
                        appt += string.Format(" for {0}", Extensions.NiceDate(VisitDate));
                    }
                    DialogResultEventArgs e = new DialogResultEventArgs("Charge Entry", string.Format("The patient has {0} but has not been signed in.  Would you like to sign the patient in before processing these charges?", appt));
                    OnGetYesNoCancel?.Invoke(this, e);
                    // Cancel stops processing. No goes ahead without signing in. Yes signs in each
                    // appointment that is not yet "SI" and then goes ahead.
                    if (e.DialogResult == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (e.DialogResult == DialogResult.Yes)
                    {
                        foreach (Appointment a in appts)
                        {
                            if (a.ApptStatus != "SI")
                            {
                                this.OnSignIn?.Invoke(this, new IntEventArgs(a.ID));
                            }
                        }
                    }
                }
                else
                {
                    // With no appointment on that date the user must confirm; a Result of 0 means
                    // No and stops processing.
                    YesNoEventArgs e = new YesNoEventArgs("Charge Entry", string.Format("The patient does not have an appointment scheduled for {0}.  Are you sure you want to process these charges?", Extensions.NiceDate(VisitDate)));
                    OnGetYesNo?.Invoke(this, e);
                    if (e.Result == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Menu path for processing with no payment or adjustment step. A check message is shown
        /// even when the charges pass. The list is reloaded and OnComplete raised only when both
        /// checking and invoice creation succeed.
        /// </summary>
        private void ProcessCharges(object sender, PatientVisitEventArgs e)
        {
            string msg = "";
            bool result = this.ProcessCharges(ref msg);
            if (msg.Length > 0)
            {
                Methods.DisplayMsg(msg);
            }
            if (result && this.CreateInvoice(e.VisitDate))
            {
                this.chargegroup_presenter.LoadData(this.SinglePatientID);
                e.PmtIds = new List<int>();
                // PmtIds holds only the adjustment ID here, and only when AdjID is set; this path
                // saves no payment.
                if (this.AdjID > 0)
                {
                    e.PmtIds.Add(this.AdjID);
                }
                this.OnComplete?.Invoke(this, e);
            }
            
        }

        private void ProcessPayment(object sender, PatientVisitEventArgs e)
        {
            this.ProcessPayment(e.PatientID, e.PatientCaseID, e.VisitDate, e.RendProvID);
        }

        private void ShowGroupListMenu(object sender, PatientVisitEventArgs e)
        {
            this.View.ShowGroupMenu(e);
        }

        /// <summary>
        /// Dispatches the group context menu by its code; codes not listed here do nothing.
        /// </summary>
        private void GroupMenuToolClicked(object sender, PatientVisitEventArgs e)
        {
            switch(e.Code)
            {
                case "process": 
                    this.ProcessCharges(sender, e);
                    break;
                case "reset":
                    // Reset goes to the charge group record by ID; the list is then reloaded to
                    // show the result.
                    if (Methods.GetYesNo("Are you certain you want to reset these charges?", "Charge Entry"))
                    {
                        this.data.ResetChargeGroup(e.ChargeGroupID);
                        this.chargegroup_presenter.LoadData(this.SinglePatientID);
                    }
                    break;
                case "delete":
                    // "Forget" marks the pending charges of this case and visit date as processed
                    // without creating any invoice, so they leave the list.
                    if (Methods.GetYesNo("Are you certain you would like to forget these charges?", "Charge Entry"))
                    {
                        using (ChargeBp cbp = new ChargeBp(this.data.ConnectionString))
                        {
                            cbp.UpdatePendingChargesProcessedForVisit(e.PatientCaseID, e.VisitDate);
                        }
                        this.chargegroup_presenter.LoadData(this.SinglePatientID);
                    }
                    break;
                case "daily_note":
                    this.OnShowDailyNote(this, new VisitEventArgs(this.data.LocationID, e.PatientID, e.PatientCaseID, e.VisitDate));
                    break;
                case "info":
                    this.OnShowPatientPopup(this, new ApptEventArgs(e.PatientID, 0));
                    break;
            }
        }

        private void ShowPatientPopup(object sender, PatientVisitEventArgs e)
        {
            this.OnShowPatientPopup(this, new ApptEventArgs(e.PatientID, 0));
        }

        public void ShowPeekPopup(object sender, ControlEventArgs e)
        {
            this.View.ShowPeekPopup(e.Control);
        }

        public void ClosePeekPopup(object sender, EventArgs e)
        {
            this.View.ClosePeekPopup();
        }

        /// <summary>
        /// SinglePatientID limits the screen to one patient. Reloads triggered later by the child
        /// presenters use this value, while LoadData itself uses PatientID.
        /// </summary>
        public void SetPatientID(int PatientID)
        {
            this.SinglePatientID = PatientID;
            this.PatientID = PatientID;
        }

        /// <summary>
        /// Safe to call more than once. The child presenters and their event wiring are created
        /// only on the first call; later calls only reset the charge panel and reload the group
        /// list.
        /// </summary>
        public void LoadData()
        {
            if (this.SinglePatientID > 0)
            {
                this.View.SetText("Charge Entry for " + this.data.GetPatientLabel(this.PatientID));
            }
            // Both child presenters take their views from View, which the constructor has already
            // initialized.
            if (this.chargegroup_presenter == null)
            {
                this.chargegroup_presenter = new ChargeGroupListPresenter(this.View.GetChargeGroupListView());
                this.chargegroup_presenter.Disposed += this.ChargeGroup_Disposed; ;
                this.chargegroup_presenter.OnLoadPatient += this.LoadPatient;
                this.chargegroup_presenter.OnChargeGroupActivated += this.ChargeGroupActivated;
                this.chargegroup_presenter.OnNoData += this.ChargeGroupPresenter_OnNoData;
                this.chargegroup_presenter.OnRefresh += this.ChargeGroupPresenter_OnRefresh;
                this.chargegroup_presenter.OnProcessCharges += this.ProcessCharges;
                this.chargegroup_presenter.OnShowPatientPopup += this.ShowPatientPopup;
                this.chargegroup_presenter.OnShowMenu += this.ShowGroupListMenu;
                this.chargegroup_presenter.OnLoadComplete += this.LoadComplete;
            }
            if (this.patientcharge_presenter == null)
            {
                this.patientcharge_presenter = new PatientChargeEntryPresenter(this.View.GetPatientChargeEntryView());
                this.patientcharge_presenter.Disposed += this.Patientcharge_Disposed;
                this.patientcharge_presenter.OnLoading += this.Loading;
                this.patientcharge_presenter.OnProcess += this.ProcessPayment;
                this.patientcharge_presenter.OnShowMdiForm += this.ShowMdiForm;
                this.patientcharge_presenter.OnItemSearch += this.ItemSearch;
                this.patientcharge_presenter.OnFromCredit += this.FromCredit;
                this.patientcharge_presenter.OnShowPeekPopup += this.ShowPeekPopup;
                this.patientcharge_presenter.OnHidePeekPopup += this.ClosePeekPopup;
                this.patientcharge_presenter.OnCreateCredit += this.CreateCredit;
                this.patientcharge_presenter.OnVisitDateChanged += this.VisitDateChanged;
                this.patientcharge_presenter.OnAllChargeGroupDeleted += this.AllChargeGroupDeleted;
            }
            else
            {
                // On a reload the existing charge panel is cleared rather than rebuilt, so its
                // event subscriptions stay as they are.
                this.patientcharge_presenter.Reset();
            }
            this.chargegroup_presenter.LoadData(this.PatientID);
        }

        public void SelectChargeDate(QueryObj.PatientChargeDateQueryObj pcd)
        {
            this.chargegroup_presenter.SelectChargeDate(pcd);
        }

        /// <summary>
        /// With ChargeGroupID at 0, CreateInvoice skips marking a pending charge group as
        /// processed.
        /// </summary>
        private void AllChargeGroupDeleted(object sender, EventArgs e)
        {
            this.chargegroup_presenter.ChargeGroupID = 0;
        }

        /// <summary>
        /// Keeps the group list's visit date the same as the date edited in the charge panel;
        /// e.Value is cast, so it must hold a DateTime.
        /// </summary>
        private void VisitDateChanged(object sender, DateEventArgs e)
        {
            this.chargegroup_presenter.VisitDate = (DateTime)e.Value;
        }

        private void FromCredit(object sender, OpenCreditEventArgs e)
        {
            this.OnFromCredit?.Invoke(this, e);
        }

        private void ItemSearch(object sender, TranEventArgs e)
        {
            this.OnItemSearch?.Invoke(this, e);
        }

        /// <summary>
        /// Only ordinal, fee schedule and item come from the caller; the other SetItem arguments
        /// are fixed to zero, null and empty.
        /// </summary>
        public void SetItem(int Ordinal, int FeeSchedID, int ItemID)
        {
            this.patientcharge_presenter.SetItem(Ordinal, FeeSchedID, ItemID, 0, 0, 0, null, "");
        }

        private void ShowMdiForm(object sender, ControlEventArgs e)
        {
            this.OnShowMdiForm?.Invoke(this, e);
        }

        /// <summary>
        /// The group list reports its width once loading is done, and the view sizes its list
        /// column to match.
        /// </summary>
        private void LoadComplete(object sender, IntEventArgs e)
        {
            this.View.SetListWidth(e.Value);
        }

        private void Patientcharge_Disposed(object sender, EventArgs e)
        {
            this.patientcharge_presenter = null;
        }

        /// <summary>
        /// Only these two handlers are detached before the reference is dropped.
        /// </summary>
        private void ChargeGroup_Disposed(object sender, EventArgs e)
        {
            this.chargegroup_presenter.Disposed -= this.ChargeGroup_Disposed;
            this.chargegroup_presenter.OnLoadPatient -= this.LoadPatient;
            this.chargegroup_presenter = null;
        }

        /// <summary>
        /// Returns false, with msg set, at the first line that fails a check. When it returns true,
        /// each insured line has a claim number and invoice_list has been rebuilt. It always calls
        /// CheckCharges first, so the user's prompts come before any check on the lines.
        /// </summary>
        private bool ProcessCharges(ref string msg)
        {
            if (!this.CheckCharges(this.PatientID, this.VisitDate))
            {
                return false;
            }
            List<TranViewModel> tran_list = this.patientcharge_presenter.GetTranList();
            List<ChgViewModel> chg_list = new List<ChgViewModel>();
            List<ChgClaim> clm_list = new List<ChgClaim>();
            foreach (TranViewModel tran in tran_list)
            {
                // A line without an item cannot be saved, and checking stops at the first such
                // line.
                if (tran.ItemID == 0)
                {
                    msg = string.Format("Please specify an item for {0}.", tran.CptCode);
                    return false;
                }
                else if (tran.Ins && tran.DiagPointer.Length == 0)
                {
                    // Insured lines need a diagnosis pointer. The message shows the item and adds
                    // the CPT code in parentheses when the two differ.
                    msg = string.Format("Diagnosis pointer has not been specified for {0}{1}.", tran.Item, (tran.Item == tran.CptCode ? "" : "(" + tran.CptCode + ")"));
                    return false;
                }
                else if (tran.Ins)
                {
                    // Only insured lines go into claim grouping; other lines keep whatever ClmID
                    // they already carry.
                    chg_list.Add(new ChgViewModel(tran));
                }
            }
            foreach (ChgViewModel chg in chg_list)
            {
                // Lines that share facility, referring provider, rendering provider, local-use and
                // employment flags get the same claim number.
                chg.ClmID = this.GetChgClaim(chg, ref clm_list);
            }
            foreach (TranViewModel tran in tran_list)
            {
                if (tran.Ins && tran.InvoiceID == 0)
                {
                    // Claim numbers are copied back by ChgID, and only to lines that have no
                    // invoice yet.
                    var chg_item = chg_list.Where(x => x.ChgID == tran.ChgID);
                    if (chg_item.Any())
                    {
                        tran.ClmID = chg_item.First().ClmID;
                    }
                }
            }
            this.invoice_list = new List<Invoice>();
            foreach (TranViewModel tran in tran_list)
            {
                if (tran.InvoiceID == 0)
                {
                    // Example: two insured lines with the same providers on case 5, category 2,
                    // get claim 1, and a cash line on case 5, category 3, keeps its own ClmID;
                    // that gives two invoices.
                    this.AddToPcase(ref this.invoice_list, tran.ClmID, tran.PatientCaseID, tran.PatientFinCatID);
                }
            }
            return true;
        }

        /// <summary>
        /// Must run after ProcessCharges, which fills invoice_list, and after CreateAdjustment when
        /// there is an adjustment, because AdjID is read below. It returns false as soon as one
        /// invoice or charge fails to save.
        /// </summary>
        private bool CreateInvoice(DateTime VisitDate)
        {
            List<TranViewModel> tran_list = this.patientcharge_presenter.GetTranList();
            List<PendingItemTax> tran_taxl_list = this.patientcharge_presenter.TaxList;
            List<IdAndDesc> DiagList = this.patientcharge_presenter.GetDiagList();
            List<TranViewModel> inv_tran_list = null;
            foreach (Invoice inv in this.invoice_list)
            {
                inv_tran_list = new List<TranViewModel>();
                foreach (TranViewModel tran in tran_list)
                {
                    // Lines are matched to an invoice by the same key AddToPcase used to build it,
                    // leaving out lines that already belong to an invoice.
                    if (tran.InvoiceID == 0 && tran.ClmID == inv.ClmID && tran.PatientCaseID == inv.PatientCaseID && tran.PatientFinCatID == inv.PatientFinCatID)
                    {
                        inv_tran_list.Add(tran);
                    }
                }
                if (inv_tran_list.Count > 0)
                {
                    // When the user chose "Add to Invoice", the first earlier charge with the same
                    // case and category supplies the invoice, and the lines are added to it as
                    // charges.
                    if ((this.AddToInvoice))
                    {
                        var cb_list = this.PrevCharges.Where(x => x.PatientCaseID == inv.PatientCaseID && x.PatientFinCatID == inv.PatientFinCatID);
                        if (cb_list.Any())
                        {
                            inv.InvoiceID = cb_list.First().InvoiceID;
                            this.CreateCharges(inv.InvoiceID, this.data.UserLogin, VisitDate, DiagList, ref inv_tran_list, tran_taxl_list);
                            // Any line left with a ChargeID of 0 or less means a charge insert did
                            // not complete, so processing stops here.
                            if (inv_tran_list.Any(x => x.ChargeID <= 0))
                            {
                                return false;
                            }
                        }
                    }
                    // Reached when no earlier invoice was used; a returned ID of 0 means creation
                    // failed, and the error has already been raised through OnHasError.
                    if (inv.InvoiceID == 0)
                    {
                        inv.InvoiceID = this.CreateInvoice(this.data.UserLogin, inv.PatientCaseID, inv.PatientFinCatID, VisitDate, DiagList, ref inv_tran_list, tran_taxl_list);
                        if (inv.InvoiceID == 0)
                        {
                            return false;
                        }
                    }
                    // TranList keeps the lines with their new ChargeIDs so the payment and credit
                    // links below and in PaymentCreated can use them.
                    inv.TranList = inv_tran_list;
                }
            }
            // The pending group is marked processed only when a group is selected; a ChargeGroupID
            // of 0 means none is.
            if (this.chargegroup_presenter.ChargeGroupID > 0)
            {
                using (ChargeBp cbp = new ChargeBp(this.data.ConnectionString))
                {
                    cbp.UpdatePendingChargesProcessed(this.chargegroup_presenter.ChargeGroupID, this.data.UserLogin);
                }
            }
            using (PaymentBp pbp = new PaymentBp(this.data.ConnectionString))
            {
                foreach (Invoice inv in this.invoice_list)
                {
                    foreach (TranViewModel tran in inv.TranList)
                    {
                        // Each line's Adj amount is linked to the one adjustment saved for this
                        // visit.
                        if (this.AdjID > 0 && tran.Adj > 0)
                        {
                            pbp.InsertPmtCharge(this.data.UserLogin, this.AdjID, tran.ChargeID, tran.Adj, 0, "");
                        }
                        // Open credits the user applied are matched to lines by Ordinal, and only
                        // positive amounts are linked.
                        foreach (OcApplied oc in this.patientcharge_presenter.OcAppliedList.Where(x => x.Ordinal == tran.Ordinal && x.Amount > 0))
                        {
                            pbp.InsertPmtCharge(this.data.UserLogin, oc.PmtID, tran.ChargeID, oc.Amount, 0, "");
                            // Credits locked to a wellness contract also record the new charge
                            // against that contract.
                            if (oc.ContractLock)
                            {
                                this.data.InsertWellnessContractCharge(oc.PmtID, tran.ChargeID);
                            }
                        }
                    }
                }
            }
            this.data.QueuePatientStats(this.PatientID);
            return true;
        }

        /// <summary>
        /// Turns each line into a PendingCharge and saves them all as one new invoice. It writes
        /// the new ChargeIDs back into tran_list and returns the invoice ID, which is 0 if the save
        /// threw.
        /// </summary>
        private int CreateInvoice(string UserLogin, int PatientCaseID, int PatientFinCatID, DateTime ChargeDate, List<IdAndDesc> DiagList, ref List<TranViewModel> tran_list, List<PendingItemTax> tran_tax_list)
        {
            List<PendingCharge> charge_list = new List<PendingCharge>();
            foreach (TranViewModel tran in tran_list)
            {
                PendingCharge charge = new PendingCharge();
                // Every PendingCharge property whose name matches a property of the line is
                // copied; ItemTaxList is left out and rebuilt from tran_tax_list just below.
                PropertyInfo[] tran_props = charge.GetType().GetProperties();
                foreach (PropertyInfo cx in tran_props)
                {
                    foreach (PropertyInfo ax in tran.GetType().GetProperties())
                    {
                        if (cx.Name == ax.Name && cx.Name != "ItemTaxList")
                        {
                            cx.SetValue(charge, ax.GetValue(tran));
                            break;
                        }
                    }
                }
                // Tax rows belong to a line through Ordinal; only TaxID, Rate and Amount are
                // copied into new objects.
                List<PendingItemTax> item_tax_list = new List<PendingItemTax>();
                foreach (PendingItemTax tax in tran_tax_list)
                {
                    if (tax.Ordinal == tran.Ordinal)
                    {
                        PendingItemTax new_tax = new PendingItemTax()
                        {
                            TaxID = tax.TaxID,
                            Rate = tax.Rate,
                            Amount = tax.Amount
                        };
                        item_tax_list.Add(new_tax);
                    }
                }
                charge.ItemTaxList = item_tax_list;
                // Diag1 to Diag12 are cleared first so that no value copied from the line remains.
                for (int n = 1; n <= 12; ++n)
                {
                    tran_props = charge.GetType().GetProperties();
                    foreach (PropertyInfo cx in tran_props)
                    {
                        if (cx.Name == "Diag" + n.ToString())
                        {
                            cx.SetValue(charge, "");
                        }
                    }
                }
                // Each charge gets the visit's whole diagnosis list, placed by ID: an entry with
                // ID 3 fills Diag3. An ID with no matching DiagN property is skipped.
                foreach (IdAndDesc diag in DiagList)
                {
                    tran_props = charge.GetType().GetProperties();
                    foreach (PropertyInfo cx in tran_props)
                    {
                        if (cx.Name == "Diag" + diag.ID.ToString())
                        {
                            cx.SetValue(charge, diag.Code);
                        }
                    }
                }
                charge_list.Add(charge);
            }
            using (ChargeBp cbp = new ChargeBp(this.data.ConnectionString))
            {
                int invoice_id = 0;
                try
                {
                    // An exception is raised through OnHasError and not thrown again, so
                    // invoice_id stays 0 and the caller treats the save as failed.
                    invoice_id = cbp.CreateInvoice(UserLogin, PatientCaseID, PatientFinCatID, ChargeDate, ref charge_list);
                }
                catch (Exception ex)
                {
                    this.OnHasError?.Invoke(this, new ExceptionEventArgs("ChargeEntryPresenter.CreateInvoice", ex));
                }
                // Saved charges are matched back to lines by claim number and ordinal to record
                // each ChargeID.
                foreach (PendingCharge c in charge_list)
                {
                    foreach (TranViewModel tran in tran_list)
                    {
                        if (tran.ClmID == c.ClmID && tran.Ordinal == c.Ordinal)
                        {
                            tran.ChargeID = c.ChargeID;
                        }
                    }
                }
                return invoice_id;
            }
        }

        /// <summary>
        /// Adds the lines as charges to an existing invoice. It uses the same property, tax and
        /// diagnosis mapping as CreateInvoice, but inserts one charge at a time.
        /// </summary>
        private void CreateCharges(int InvoiceID, string UserLogin, DateTime ChargeDate, List<IdAndDesc> DiagList, ref List<TranViewModel> tran_list, List<PendingItemTax> tran_tax_list)
        {
            List<PendingCharge> charge_list = new List<PendingCharge>();
            foreach (TranViewModel tran in tran_list)
            {
                PendingCharge charge = new PendingCharge();
                foreach (PropertyInfo cx in charge.GetType().GetProperties())
                {
                    foreach (PropertyInfo ax in tran.GetType().GetProperties())
                    {
                        if (cx.Name == ax.Name && cx.Name != "ItemTaxList")
                        {
                            cx.SetValue(charge, ax.GetValue(tran));
                            break;
                        }
                    }
                }
                List<PendingItemTax> item_tax_list = new List<PendingItemTax>();
                foreach (PendingItemTax tax in tran_tax_list)
                {
                    if (tax.Ordinal == tran.Ordinal)
                    {
                        PendingItemTax new_tax = new PendingItemTax()
                        {
                            TaxID = tax.TaxID,
                            Rate = tax.Rate,
                            Amount = tax.Amount
                        };
                        item_tax_list.Add(new_tax);
                    }
                }
                charge.ItemTaxList = item_tax_list;
                for (int n = 1; n <= 12; ++n)
                {
                    foreach (PropertyInfo cx in charge.GetType().GetProperties())
                    {
                        if (cx.Name == "Diag" + n.ToString())
                        {
                            cx.SetValue(charge, "");
                        }
                    }
                }
                foreach (IdAndDesc diag in DiagList)
                {
                    foreach (PropertyInfo cx in charge.GetType().GetProperties())
                    {
                        if (cx.Name == "Diag" + diag.ID.ToString())
                        {
                            cx.SetValue(charge, diag.Code);
                        }
                    }
                }
                charge_list.Add(charge);
            }
            using (ChargeBp cbp = new ChargeBp(this.data.ConnectionString))
            {
                try
                {
                    // If one insert throws, the rest are not tried; the error is raised through
                    // OnHasError and the caller checks the ChargeIDs.
                    foreach (PendingCharge charge in charge_list)
                    {
                        charge.ChargeID = cbp.InsertCharge(UserLogin, InvoiceID, ChargeDate, charge);
                    }
                }
                catch (Exception ex)
                {
                    this.OnHasError?.Invoke(this, new ExceptionEventArgs("ChargeEntryPresenter.CreateCharges", ex));
                }
                // ChargeIDs are written back by claim number and ordinal, just as CreateInvoice
                // does.
                foreach (PendingCharge c in charge_list)
                {
                    foreach (TranViewModel tran in tran_list)
                    {
                        if (tran.ClmID == c.ClmID && tran.Ordinal == c.Ordinal)
                        {
                            tran.ChargeID = c.ChargeID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the claim number of the first claim in clm_list whose five matching fields equal
        /// the charge's. If none matches, it adds a claim numbered one above the highest seen: an
        /// empty list gives 1, and a list holding claims 1 and 2 gives 3.
        /// </summary>
        private int GetChgClaim(ChgViewModel chg, ref List<ChgClaim> clm_list)
        {
            int ClmID = 0;
            foreach (ChgClaim clm in clm_list)
            {
                if (clm.ClmID > ClmID)
                {
                    ClmID = clm.ClmID;
                }
                // All five fields must match; one different provider or flag starts a new claim.
                if (chg.FacilityID == clm.FacilityID && chg.ReferProvID == clm.ReferProvID && chg.RendProvID == clm.RendProvID && chg.LocalUse == clm.LocalUse && chg.EmployRelated == clm.EmployRelated)
                {
                    return clm.ClmID;
                }
            }
            ChgClaim new_clm = new ChgClaim(chg)
            {
                ClmID = ClmID + 1
            };
            clm_list.Add(new_clm);
            return new_clm.ClmID;
        }

        /// <summary>
        /// Adds an invoice only if none yet has this claim, case and financial category, so
        /// duplicate keys give one invoice.
        /// </summary>
        private void AddToPcase(ref List<Invoice> pcase_list, int ClmID, int PatientCaseID, int PatientFinCatID)
        {
            if (pcase_list.Where(x => x.ClmID == ClmID && x.PatientCaseID == PatientCaseID && x.PatientFinCatID == PatientFinCatID).Any())
            {
                return;
            }
            pcase_list.Add(new Invoice(ClmID, PatientCaseID, PatientFinCatID));
        }

        /// <summary>
        /// Full processing path: charges are checked, then the adjustment is saved, then either the
        /// payment is taken or the invoices are created directly. When a card swipe is handed off,
        /// invoices are created only once PaymentCreated runs.
        /// </summary>
        private bool ProcessPayment(int PatientID, int PatientCaseID, DateTime VisitDate, int RendProvID)
        {
            string msg = "";
            bool result = this.ProcessCharges(ref msg);
            if (msg.Length > 0)
            {
                Methods.DisplayMsg(msg);
            }
            if (!result)
            {
                return false;
            }
            // The adjustment is saved before any invoice exists, because CreateInvoice and
            // PaymentCreated link it through AdjID.
            if (this.patientcharge_presenter.AdjAmount > 0)
            {
                if (!this.CreateAdjustment())
                {
                    return false;
                }
            }
            if (this.patientcharge_presenter.PmtAmount > 0)
            {
                if (!this.CreatePayment(PatientID, PatientCaseID, VisitDate))
                {
                    // The adjustment just saved is applied to no charge yet; it is deleted so that
                    // a retry saves it once.
                    if (this.patientcharge_presenter.AdjAmount > 0 && this.AdjID > 0)
                    {
                        using (PaymentBp pbp = new PaymentBp(this.data.ConnectionString))
                        {
                            pbp.DeletePayment(this.AdjID, this.data.UserLogin, "Charge entry payment not created");
                        }
                        this.AdjID = 0;
                    }
                    return false;
                }
            }
            else
            {
                // With no payment amount the invoices are created here, and OnComplete reports the
                // visit with only the adjustment ID, if there is one.
                if (!this.CreateInvoice(VisitDate))
                {
                    return false;
                }
                this.chargegroup_presenter.LoadData(this.SinglePatientID);
                PatientVisitEventArgs e = new PatientVisitEventArgs(new PatientVisitViewModel(this.data.LocationID, PatientID, PatientCaseID, VisitDate))
                {
                    PmtIds = new List<int>(),
                    RendProvID = RendProvID
                };
                if (this.AdjID > 0)
                {
                    e.PmtIds.Add(this.AdjID);
                }
                this.OnComplete?.Invoke(this, e);
            }
            return true;
        }

        /// <summary>
        /// A card-on-file code maps to the patient card method. Any other code is looked up by
        /// method ID, and that lookup also sets manual.
        /// </summary>
        private PmtMethod GetPmtMethodFromCode(string code, ref bool manual)
        {
            PmtMethod pm;
            if (PosHelpers.IsCcOnFile(code))
            {
                pm = PosHelpers.GetPatCcMethod();
            }
            else
            {
                pm = PosHelpers.GetPmtMethod(PosHelpers.GetMethodID(code, ref manual));
            }
            return pm;
        }

        /// <summary>
        /// The popup is closed before saving. If SaveCredit returns false, the popup reopens with
        /// the values just entered so nothing has to be typed again.
        /// </summary>
        private void CreditView_Save(object sender, EventArgs e)
        {
            Credit credit = new Credit()
            {
                PaymentDate = this.credit_view.PaymentDate,
                Method = this.credit_view.Method,
                Amount = this.credit_view.Amount,
                RefNo = this.credit_view.RefNo,
                Notes = this.credit_view.Notes
            };
            this.View.ClosePeekPopup();
            if (this.SaveCredit(credit))
            {
                return;
            }
            this.CreateCredit(credit);
        }

        private void CreditView_Cancel(object sender, EventArgs e)
        {
            this.View.ClosePeekPopup();
        }

        /// <summary>
        /// The save button reads "Next" when the chosen method goes on to a card swipe, and "Save"
        /// otherwise; an unknown code leaves the label as it is.
        /// </summary>
        private void CreditView_MethodChanged(object sender, TextEventArgs e)
        {
            bool manual = false;
            PmtMethod pm = this.GetPmtMethodFromCode(e.Value, ref manual);
            if (pm == null)
            {
                return;
            }
            if (pm.Swipe && !manual)
            {
                this.credit_view.SaveLabel = "Next";
            }
            else
            {
                this.credit_view.SaveLabel = "Save";
            }
        }

        /// <summary>
        /// Returns false only when no method is found or the card on file is missing. Card on file
        /// and swipe methods are handed off through OnSwipe with ToCredit set; other methods insert
        /// an unapplied payment at once.
        /// </summary>
        private bool SaveCredit(Credit credit)
        {
            bool manual = false;
            PmtMethod pm = this.GetPmtMethodFromCode(credit.Method, ref manual);
            if (pm == null)
            {
                Methods.DisplayMsg("Please select a payment method.");
            }
            else
            {
                if (PosHelpers.IsCcOnFile(credit.Method))
                {
                    PaymentProfile pp = this.data.GetPaymentProfile(PosHelpers.GetCcOnFileID(credit.Method));
                    if (pp == null)
                    {
                        Methods.DisplayMsg("Credit Card On File not found.");
                        return false;
                    }
                    SwipeEventArgs e = new SwipeEventArgs(new PatientVisitViewModel(this.LocationID, this.PatientID, this.PatientCaseID, this.VisitDate), pp.ID, credit.Amount, pm, credit.PaymentDate, credit.Notes, false)
                    {
                        ToCredit = true
                    };
                    this.OnSwipe?.Invoke(this, e);
                }
                else
                {
                    if (pm.Swipe && !manual)
                    {
                        SwipeEventArgs e = new SwipeEventArgs(new PatientVisitViewModel(this.LocationID, this.PatientID, this.PatientCaseID, this.VisitDate), pm, credit.Amount, credit.PaymentDate, credit.Notes, false)
                        {
                            ToCredit = true
                        };
                        this.OnSwipe?.Invoke(this, e);
                    }
                    else
                    {
                        using (PaymentBp pbp = new PaymentBp(this.data.ConnectionString))
                        {
                            int paymentID = pbp.InsertPayment(this.data.UserLogin, this.PatientID, credit.PaymentDate, pm.ID, credit.Amount, credit.RefNo, credit.Notes, 0, 0);
                            // A positive payment ID means the credit exists, so the panel's credit
                            // list is reloaded.
                            if (paymentID > 0)
                            {
                                this.CreditCreated(paymentID, false);
                            }
                        }
                    }
                }
                // True is returned once a method was handled, even if the insert gave no ID.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens a fresh credit popup with the given method preselected, replacing any popup
        /// already open.
        /// </summary>
        private void CreateCredit(object sender, TextEventArgs e)
        {
            if (this.credit_view != null)
            {
                this.credit_view.Dispose();
                this.credit_view = null;
            }
            this.credit_view = new PaymentView();
            this.credit_view.LoadMethodList(PosHelpers.GetMethodList(this.PatientID));
            this.credit_view.OnCancel += this.CreditView_Cancel;
            this.credit_view.OnSave += this.CreditView_Save;
            this.credit_view.OnMethodChanged += this.CreditView_MethodChanged;
            this.credit_view.Method = e.Value;
            this.View.ShowPeekPopup(this.credit_view, "Create Credit");
        }

        /// <summary>
        /// Reopens the credit popup filled with a credit whose save did not go through.
        /// </summary>
        private void CreateCredit(Credit credit)
        {
            if (this.credit_view != null)
            {
                this.credit_view.Dispose();
                this.credit_view = null;
            }
            this.credit_view = new PaymentView();
            this.credit_view.LoadMethodList(PosHelpers.GetMethodList(this.PatientID));
            this.credit_view.OnCancel += this.CreditView_Cancel;
            this.credit_view.OnSave += this.CreditView_Save;
            this.credit_view.OnMethodChanged += this.CreditView_MethodChanged;
            this.credit_view.PaymentDate = credit.PaymentDate;
            this.credit_view.Method = credit.Method;
            this.credit_view.Amount = credit.Amount;
            this.credit_view.RefNo = credit.RefNo;
            this.credit_view.Notes = credit.Notes;
            this.View.ShowPeekPopup(this.credit_view, "Create Credit");
        }

        /// <summary>
        /// Card on file and swipe methods go through OnSwipe only when PosHelpers.MProc is set;
        /// they return true before any payment exists. Otherwise the payment is inserted here and
        /// PaymentCreated finishes the visit.
        /// </summary>
        private bool CreatePayment(int PatientID, int PatientCaseID, DateTime VisitDate)
        {
            bool manual = false;
            PmtMethod pm = this.GetPmtMethodFromCode(this.patientcharge_presenter.PmtMethod, ref manual);
            bool storecard = this.patientcharge_presenter.StoreCard;
            if (pm == null)
            {
                Methods.DisplayMsg("Please select a payment method.");
                return false;
            }
            // A missing stored card profile stops the payment with a message.
            if (PosHelpers.MProc && PosHelpers.IsCcOnFile(this.patientcharge_presenter.PmtMethod))
            {
                PaymentProfile pp = this.data.GetPaymentProfile(PosHelpers.GetCcOnFileID(this.patientcharge_presenter.PmtMethod));
                if (pp == null)
                {
                    Methods.DisplayMsg("Credit Card On File not found.");
                    return false;
                }
                this.OnSwipe?.Invoke(this, new SwipeEventArgs(new PatientVisitViewModel(this.LocationID, PatientID, PatientCaseID, VisitDate), pp.ID, this.PmtAmount, pm, this.PaymentDate, this.Notes, storecard));
                return true;
            }
            else if (PosHelpers.MProc && pm.Swipe && !manual)
            {
                this.OnSwipe?.Invoke(this, new SwipeEventArgs(new PatientVisitViewModel(this.LocationID, PatientID, PatientCaseID, VisitDate), pm, this.PmtAmount, this.PaymentDate, this.Notes, storecard));
                return true;
            }
            else
            {
                // Reached for manual methods, or for any method when MProc is off; an exception is
                // shown and the method returns false.
                using (PaymentBp pbp = new PaymentBp(this.data.ConnectionString))
                {
                    try
                    {
                        int PaymentID = pbp.InsertPayment(this.data.UserLogin, PatientID, this.PaymentDate, pm.ID, this.PmtAmount, this.RefNo, this.Notes, 0, 0);
                        if (PaymentID > 0)
                        {
                            this.PaymentCreated(PaymentID, false, new PatientVisitViewModel(this.LocationID, PatientID, PatientCaseID, VisitDate));
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx(ex);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Saves the patient adjustment as a payment record and stores its ID in AdjID. Returns
        /// false if a required reason is missing, no method is set up, no method is chosen, or an
        /// error occurs.
        /// </summary>
        private bool CreateAdjustment()
        {
            if (this.patientcharge_presenter.AdjReasonID == 0 && MyLoc.ForceAdjReason)
            {
                Methods.DisplayMsg("Please enter a reason for the adjustment.");
                return false;
            }
            try
            {
                // Only manual patient-adjustment methods of the current location are offered.
                List<PmtMethod> pm_list = MyLoc.GetPmtMethodList(PmtSource.Manual, PmtType.PatAdjustment);
                if (pm_list.Count == 0)
                {
                    Methods.DisplayMsg("Patient Adjustment method not found.");
                    return false;
                }
                int PmtMethodID = 0;
                // With more than one method the user picks one in a modal dialog.
                // AdjMethod_HasValue closes it once a value is chosen, and a Value of 0 means no
                // pick, which returns false.
                if (pm_list.Count > 1)
                {
                    AdjMethodView amv = new AdjMethodView();
                    amv.AddOptions(pm_list.ToList());
                    amv.OnHasValue += this.AdjMethod_HasValue;
                    ControlForm fm = new ControlForm();
                    fm.AddControl(amv, "Select Adjustment Method", true);
                    fm.Text = "Select Adjustment Method";
                    fm.StartPosition = FormStartPosition.CenterScreen;
                    fm.ShowDialog();
                    PmtMethodID = amv.Value;
                }
                else
                {
                    PmtMethodID = pm_list[0].ID;
                }
                if (PmtMethodID > 0)
                {
                    using (PaymentBp pbp = new PaymentBp(this.data.ConnectionString))
                    {
                        this.AdjID = pbp.InsertPayment(this.data.UserLogin, this.patientcharge_presenter.PatientID, this.PaymentDate, PmtMethodID, this.AdjAmount, "", this.patientcharge_presenter.AdjNote, this.patientcharge_presenter.AdjReasonID, 0);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex);
            }
            return false;
        }

        /// <summary>
        /// Closes the dialog as soon as a method is picked, so ShowDialog in CreateAdjustment
        /// returns.
        /// </summary>
        private void AdjMethod_HasValue(object sender, IntEventArgs e)
        {
            ((AdjMethodView)sender).ParentForm.Close();
        }

        /// <summary>
        /// Shows a card receipt when Cc is true, then reloads the open credits so the new credit
        /// can be applied.
        /// </summary>
        public void CreditCreated(int PaymentID, bool Cc)
        {
            if (Cc)
            {
                OnShowCcReceipt?.Invoke(this, new PaymentEventArgs(this.LocationID, PaymentID));
            }
            this.patientcharge_presenter.LoadCredits();
        }

        /// <summary>
        /// Finishes a visit after its payment exists. It creates the invoices, links each line's
        /// Payment amount to PaymentID, reloads the list and raises OnComplete. Nothing after
        /// CreateInvoice runs if that call fails.
        /// </summary>
        public void PaymentCreated(int PaymentID, bool Cc, PatientVisitViewModel v)
        {
            if (!this.CreateInvoice(v.VisitDate))
            {
                return;
            }
            if (Cc)
            {
                OnShowCcReceipt?.Invoke(this, new PaymentEventArgs(this.LocationID, PaymentID));
            }
            // PmtsApplied adds up the linked amounts: lines paying 40 and 25 give two links and a
            // total of 65.
            v.PmtsApplied = 0;
            using (PaymentBp pbp = new PaymentBp(this.data.ConnectionString))
            {
                foreach (Invoice inv in this.invoice_list)
                {
                    foreach (TranViewModel tran in inv.TranList)
                    {
                        if (tran.Payment > 0)
                        {
                            pbp.InsertPmtCharge(this.data.UserLogin, PaymentID, tran.ChargeID, tran.Payment, 0, "");
                            v.PmtsApplied += tran.Payment;
                        }
                    }
                }
            }
            this.chargegroup_presenter.LoadData(this.SinglePatientID);
            PatientVisitEventArgs e = new PatientVisitEventArgs(v)
            {
                PmtIds = new List<int>()
            };
            // The payment and adjustment IDs are reported only when positive.
            if (PaymentID > 0)
            {
                e.PmtIds.Add(PaymentID);
            }
            if (this.AdjID > 0)
            {
                e.PmtIds.Add(this.AdjID);
            }
            this.OnComplete?.Invoke(this, e);
        }

        public void ApplyOpenCredits(List<OcApplied> oc_applied)
        {
            this.patientcharge_presenter.ApplyOpenCredits(oc_applied);
        }

        /// <summary>
        /// The child presenters are disposed only on the first call. Disposed is still raised on
        /// every call with the location and patient.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    this.chargegroup_presenter?.Dispose();
                    this.patientcharge_presenter?.Dispose();
                }
                this.disposedValue = true;
            }
            this.Disposed?.Invoke(this, new PatientEventArgs(this.LocationID, this.PatientID));
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
