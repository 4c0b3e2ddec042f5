/*
 * Opens, or brings forward, the child forms this presenter manages: support, appointments, bulk
 * billing, carriers, carrier groups, charge entry, charge review, check registers, communications,
 * check-in notices and the EHR dashboard and timeline. It also shows credit card receipts. Most
 * loaders follow one pattern. They scan the open views with GetControls<T>, and on a match they
 * bring that view's ParentForm forward with SlickLoadForm and return. Otherwise they host a new
 * view in a ControlForm through InitializeForm, show it and initialize it. Database lookups open a
 * short-lived business object on TheUser.ConnectionString inside a using block. The EHR loaders
 * share the EhrDataAccess field, which GetEhrDataAccess replaces on every call.
 */
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Billing;
using NorroTra.Modules.CarrierInfo;
using NorroTra.Modules.Charges;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Checks;
using NorroTra.Modules.Common;
using DateRange = CydeVo.DateRange;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.EhrStack;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Search;
using NorroTra.Modules.Utilities;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Returns the host form of the first open SupportView, or builds a new form and view and
        /// initializes it. This method never calls SlickLoadForm, so the caller must show the form.
        /// If anything throws, it logs the error and returns null.
        /// </summary>
        public ControlForm GetSupportForm()
        {
            try
            {
                // A foreach that returns on its first pass works as "take the first match". The
                // loop only runs past its body when no SupportView is open.
                foreach (SupportView c in GetControls<SupportView>())
                {
                    return (ControlForm)c.ParentForm;
                }
                ControlForm f = new ControlForm();
                SupportView c1 = new SupportView();
                InitializeForm(f, c1, "Support");
                c1.Initialize();

                return f;
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.GetSupportForm", ex);
            }

            return null;
        }

        /// <summary>
        /// The sender is always the AppointmentPresenter this class wired in LoadApptForm. Closing
        /// its view's host form ends the appointment window.
        /// </summary>
        private void ApptPresenter_OnClose(object sender, EventArgs e)
        {
            ((AppointmentPresenter)sender).View.ParentForm.Close();
        }

        private void ApptPresenter_OnDelete(object sender, EventArgs e)
        {
            // The patient and appointment ids are read from the presenter before its form is
            // closed, and everything after that point uses only these locals.
            AppointmentPresenter presenter = (AppointmentPresenter)sender;
            int pid = presenter.PatientID;
            int id = presenter.ID;

            presenter.View.ParentForm.Close();
            // Only a stored appointment (positive id) is deleted; an unsaved one only has its
            // window closed. The schedule for the patient is refreshed either way.
            if (id > 0)
            {
                MySched.DeleteAppt(id);
            }

            RefreshSchedMulti(pid);
        }

        public void LoadApptForm(int AppointID)
        {
            try
            {
                // Only positive ids are matched against open views, so a request with id 0 always
                // goes on to the database lookup.
                if (AppointID > 0)
                {
                    foreach (AppointmentView c in GetControls<AppointmentView>())
                    {
                        if (c.AppointID == AppointID)
                        {
                            SlickLoadForm(c.ParentForm);

                            return;
                        }
                    }
                }

                Appointment ap = null;
                using (ApptBp ab = new ApptBp(TheUser.ConnectionString))
                {
                    ap = ab.GetAppointment(AppointID);
                }
                // When no appointment is found the method returns quietly and no form opens.
                if (ap == null) { return; }

                UserData ud = new UserData(TheUser.ConnectionString);

                ControlForm f = new ControlForm();
                AppointmentView c2 = new AppointmentView();
                InitializeForm(f, c2, "");

                // The form is shown before the presenter exists, so the view is on screen while
                // its data loads below.
                SlickLoadForm(f);

                // Setting AppointID on the view lets a later call with the same id find this form
                // in the reuse loop above.
                c2.AppointID = AppointID;
                var presenter = new AppointmentPresenter(c2);
                presenter.OnClose += ApptPresenter_OnClose;
                presenter.OnDelete += ApptPresenter_OnDelete;

                // LoadData takes the patient id from the fetched appointment, and LoadAppt then
                // fills in that same appointment.
                presenter.LoadData(ap.PatientID, ap);
                presenter.LoadAppt(ap);
            }
            catch (Exception ex)
            {
                // The false argument is passed through to DisplayEx unchanged.
                DisplayEx("MainPresenter.LoadApptForm", ex, false);
            }
        }

        private void LoadBulkBilling()
        {
            // Bulk billing is a single window. Any open BillingView is reused, whatever state it
            // is in.
            foreach (BillingView c in GetControls<BillingView>())
            {
                SlickLoadForm(c.ParentForm);

                return;
            }

            try
            {
                ControlForm f = new ControlForm();
                BillingView c1 = new BillingView();
                InitializeForm(f, c1, "Bulk Billing");
                // The host form is handed to the view before the form is shown.
                c1.AddParentFormHandlers(f);
                SlickLoadForm(f);

                // The view initializes after its form is visible. LoadCarrierGroups does the
                // reverse.
                c1.Initialize();
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadBillingForm", ex);
            }
        }

        public void LoadCarrier(int ID, object Payload = null)
        {
            // The info tab is the default. Payload only changes it when it is a CarrierTab, so a
            // Payload of any other type is ignored. For example, LoadCarrier(5, "x") opens carrier
            // 5 on the info tab.
            CarrierTab tab = CarrierTab.info;

            if (Payload != null)
            {
                if (Payload is CarrierTab)
                {
                    tab = (CarrierTab)Payload;
                }
            }

            LoadCarrierForm(new LoadCarrierFormEventArgs() { CarrierID = ID, SelectTab = tab });
        }

        /// <summary>
        /// Fills the missing fields of e in order: carrier and check date from the check, then
        /// carrier from the claim, then carrier from a picker dialog, then the charge date range.
        /// It then reuses or opens the carrier window. The caller's args object is changed in
        /// place.
        /// </summary>
        public void LoadCarrierForm(LoadCarrierFormEventArgs e)
        {
            try
            {
                if (e.CheckID > 0)
                {
                    // The check is read when either the carrier or the check date range is
                    // missing. When the check is found, its carrier overwrites CarrierID even if
                    // one was given. For example, CarrierID 7 with no date range and a check
                    // belonging to carrier 9 ends with CarrierID 9.
                    if (e.CarrierID == 0 || e.CheckDateRange == null)
                    {
                        using (CheckBp cb = new CheckBp(TheUser.ConnectionString))
                        {
                            Check ck = cb.GetCheck(e.CheckID);

                            if (ck != null)
                            {
                                e.CarrierID = ck.CarrierID;
                                // The range is built from the check's single date.
                                e.CheckDateRange = new DateRange(ck.CheckDate);
                            }
                        }
                    }
                }

                // The claim is consulted only when neither the caller nor the check supplied a
                // carrier.
                if (e.ClaimID > 0 && e.CarrierID == 0)
                {
                    using (ClaimBp cb = new ClaimBp(TheUser.ConnectionString))
                    {
                        Claim cl = cb.GetClaim(e.ClaimID);

                        if (cl != null)
                        {
                            e.CarrierID = cl.CarrierID;
                        }
                    }
                }

                // The last resort is a modal carrier picker. The using blocks dispose both the
                // form and the view once ShowDialog returns.
                if (e.CarrierID == 0)
                {
                    using (ControlForm cf = new ControlForm())
                    {
                        using (CarrierSearchView cv = new CarrierSearchView())
                        {
                            InitializeForm(cf, cv, "Select Carrier");

                            cv.Initialize(true, true, "", false);

                            cf.ShowDialog();

                            // A SelectedID of 0 means nothing was picked, and the method returns
                            // without opening a carrier window.
                            if (cv.SelectedID == 0)
                            {
                                return;
                            }

                            e.CarrierID = cv.SelectedID;
                        }
                    }
                }

                if (e.ChargeID > 0)
                {
                    // The charge date range is filled only when absent. A charge that cannot be
                    // found leaves it null.
                    if (e.ChargeDateRange == null)
                    {
                        using (ChargeBp cb = new ChargeBp(TheUser.ConnectionString))
                        {
                            ChargeRaw cr = cb.GetChargeRaw(e.ChargeID);

                            if (cr != null)
                            {
                                e.ChargeDateRange = new DateRange(cr.ChargeDate);
                            }
                        }
                    }
                }

                foreach (CarrierView c in GetControls<CarrierView>())
                {
                    // A window already open for this carrier is reused. The fully resolved args
                    // are passed to GoToRecord, so check, claim and charge details still reach the
                    // existing view.
                    if (c.CarrierID == e.CarrierID)
                    {
                        SlickLoadForm(c.ParentForm);
                        c.GoToRecord(e);

                        return;
                    }
                }

                ControlForm f = new ControlForm();
                CarrierView c1 = new CarrierView();
                // The ledger handler is attached before InitializeForm, so it is in place before
                // the view is initialized.
                c1.OnLoadLedgerView += CarrierView_OnLoadLedgerView;
                // The title is built from the carrier's code and name, looked up through MyLoc by
                // the resolved CarrierID.
                InitializeForm(f, c1, "Carrier: " + MyLoc.GetCarrierCode(e.CarrierID) + " " + MyLoc.GetCarrierName(e.CarrierID));
                SlickLoadForm(f);
                c1.Initialize(e);
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the stack trace is not passed on.
                DisplayEx("MainPresenter.LoadCarrierForm", ex.Message);
            }
        }

        /// <summary>
        /// This method has no try/catch, so any exception reaches the caller. Only one carrier
        /// groups window is kept.
        /// </summary>
        public void LoadCarrierGroups()
        {
            foreach (CarrierGroupView c in GetControls<CarrierGroupView>())
            {
                SlickLoadForm(c.ParentForm);

                return;
            }

            ControlForm f = new ControlForm();
            CarrierGroupView c1 = new CarrierGroupView();
            InitializeForm(f, c1, "Master Carriers");
            // Initialize runs before SlickLoadForm here, so the view is loaded before it appears.
            c1.Initialize();
            SlickLoadForm(f);
        }

        public void LoadCarrierPayments()
        {
            try
            {
                // A null row means the search returned nothing, and no form opens.
                DataRow Carrier = Methods.CarrierSearch("", null);
                if (Carrier == null) { return; }

                int GCID = 0;
                int CID = 0;

                // The sign of the row id decides which local variable gets its absolute value. For
                // example, an RId of 42 sets GCID to 42, while an RId of -42 sets CID to 42. A
                // zero id opens nothing.
                if (Carrier.RId() > 0)
                {
                    GCID = Math.Abs(Carrier.RId());
                }
                else if (Carrier.RId() < 0)
                {
                    CID = Math.Abs(Carrier.RId());
                }
                else { return; }

                // Both values are passed to LoadChkRegForm in this order, with both check ids set
                // to zero.
                LoadChkRegForm(CID, GCID, 0, 0);
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadCarrierPayments", ex);
            }
        }

        public void LoadCarrierSearch(bool AddNew = false)
        {
            try
            {
                // An open carrier search is reused. When AddNew is set, AddCarrier is called on
                // that existing view after it is brought forward.
                foreach (CarrierSearchView c in GetControls<CarrierSearchView>())
                {
                    SlickLoadForm(c.ParentForm);
                    if (AddNew)
                    {
                        c.AddCarrier();
                    }
                    return;
                }

                ControlForm f = new ControlForm();
                CarrierSearchView c1 = new CarrierSearchView();
                // A new search view is initialized and its event handlers attached before it is
                // hosted and shown.
                c1.Initialize(false, false, "", false);
                c1.OnLoadCarrierGroups += CarrierSearch_OnLoadCarrierGroups;
                c1.OnLoadCarrier += CarrierSearch_OnLoadCarrier;
                InitializeForm(f, c1, "Carriers");
                SlickLoadForm(f);
                // AddCarrier runs only after the form is visible.
                if (AddNew)
                {
                    c1.AddCarrier();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MainPresenter.LoadCarrierSearch");
            }
        }

        /// <summary>
        /// Searches the open charge entry views in two passes. A view whose SinglePatientID matches
        /// wins over one whose PatientID matches, even if the second kind appears earlier. Null
        /// means no view matched. A PatientID of 0 matches views whose own id is 0.
        /// </summary>
        private IChargeEntryPresenter GetChargeEntry(int PatientID)
        {
            foreach (ChargeEntryView c in GetControls<ChargeEntryView>())
            {
                if (c.Presenter.SinglePatientID == PatientID)
                {
                    return c.Presenter;
                }
            }

            foreach (ChargeEntryView c in GetControls<ChargeEntryView>())
            {
                if (c.Presenter.PatientID == PatientID)
                {
                    return c.Presenter;
                }
            }

            return null;
        }

        public void LoadChargeEntry(int PatientID = 0, PatientChargeDateQueryObj pcd = null)
        {
            // Diagnosis descriptions are refreshed on every call, including when an existing
            // window is reused.
            TheUser.GetDiagDescriptions();

            IChargeEntryPresenter ce = GetChargeEntry(PatientID);

            bool NeedsInit = false;

            // Only a newly created presenter is wired to this class's handlers and hosted in a
            // form. A reused presenter keeps its existing wiring.
            if (ce == null)
            {
                ce = new ChargeEntryPresenter();

                ce.OnHasError += ChargeEntry_HasError;
                ce.OnShowPatientPopup += ChargeEntry_ShowPatientPopup;
                ce.OnShowDailyNote += ChargeEntry_ShowDailyNote;
                ce.OnSwipe += ChargeEntry_Swipe;
                ce.OnComplete += ChargeEntry_Complete;
                ce.OnShowMdiForm += ChargeEntry_ShowMdiForm;
                ce.OnItemSearch += ChargeEntry_ItemSearch;
                ce.OnFromCredit += ChargeEntry_FromCredit;
                ce.OnShowCcReceipt += ChargeEntry_ShowCcReceipt;
                ce.OnGetYesNoCancel += ChargeEntry_GetYesNoCancel;
                ce.OnGetYesNo += ChargeEntry_GetYesNo;
                ce.OnSignIn += ChargeEntry_SignIn;
                ControlForm f = new ControlForm();
                // A PatientID of 0 gives the plain title; any other id gets a patient-specific
                // title from PatientFormTitle.
                if (PatientID == 0)
                {
                    InitializeForm(f, (Control)ce.View, "Charge Entry");
                }
                else
                {
                    InitializeForm(f, (Control)ce.View, PatientFormTitle("Charge Entry", PatientID));
                }

                NeedsInit = true;
            }

            // SetPatientID and LoadData run only for a new presenter, so a reused window keeps its
            // current data.
            if (NeedsInit)
            {
                ce.SetPatientID(PatientID);
                ce.LoadData();
            }

            // The optional charge date is applied to new and reused presenters alike.
            if (pcd != null)
            {
                ce.SelectChargeDate(pcd);
            }

            // The host form is found through the view's ParentForm. This only works because
            // InitializeForm placed the view in a form when it was created.
            SlickLoadForm(((UserControl)ce.View).ParentForm);
        }

        public void ShowCcReceipt(int paymentId)
        {
            try
            {
                using (PaymentBp pb = new PaymentBp(TheUser.ConnectionString))
                {
                    // When the payment cannot be found, nothing is shown and no error is logged.
                    Payment pmt = pb.GetPayment(paymentId, false, false);

                    if (pmt != null)
                    {
                        // Only the processor code "OE" takes the OpenEdge path, which builds the
                        // receipt here. Every other processor is handed to PosHelpers with the
                        // payment's PosID.
                        if (pmt.Processor == "OE")
                        {
                            ShowCcReceipt(pmt);
                        }
                        else
                        {
                            PosHelpers.ShowReceipt(pmt.PosID, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.ShowCcReceipt", ex);
            }
        }

        public void ShowCcReceipt(Payment pmt)
        {
            // Delegates to the OpenEdge receipt path.
            ShowOpenEdgePosReceipt(pmt);
        }

        private void ShowOpenEdgePosReceipt(Payment pmt)
        {
            try
            {
                // Amount stays 0 and Sig stays empty when no POS transaction is found.
                Decimal Amount = 0;

                using (PosBp pb = new PosBp(TheUser.ConnectionString))
                {
                    string ReceiptText = "";
                    string Sig = "";

                    PosTransaction pt = pb.GetPosTransaction(pmt.PosID);
                    if (pt != null)
                    {
                        ReceiptText = pt.ReceiptText;
                        Sig = pb.GetPosTransactionSignature(pt.ID);
                        Amount = pt.Amount;
                    }

                    // Receipt text is looked for in three places, in order. First the POS
                    // transaction, then text already stored for the payment, then the gateway,
                    // looked up by TransactionID.
                    if (ReceiptText.Length == 0)
                    {
                        ReceiptText = pb.GetPmtReceiptText(pmt.PmtID);
                    }
                    if (ReceiptText.Length == 0)
                    {
                        ReceiptText = GetOpenEdgeReceipt(pmt.TransactionID);
                        if (ReceiptText.Length > 0)
                        {
                            // Text fetched from the gateway is stored against the payment, so the
                            // next request finds it in the second lookup and skips the gateway.
                            pb.InsertPmtReceiptText(pmt.PmtID, ReceiptText);
                        }
                    }
                    // When none of the three sources has text, no receipt window opens.
                    if (ReceiptText.Length == 0) { return; }

                    ShowOpenEdgePosReceipt(pmt.PatientID, Amount, ReceiptText, Sig);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ShowOpenEdgePosReceipt.FromPmt", ex);
            }
        }

        private void ShowOpenEdgePosReceipt(int PatientID, decimal Amount, string ReceiptText, string Sig)
        {
            try
            {
                XtraReport report = new CcReceiptSingleField();

                Image ReceiptSig = null;
                bool HasSig = false;

                // Text that starts with "+" is reformatted by OpenEdgeDtg before it goes into the
                // report. Any other text is used as is.
                if (ReceiptText.StartsWith("+"))
                {
                    using (OpenEdgeDtg oeDtg = new OpenEdgeDtg(false))
                    {
                        ReceiptText = oeDtg.FormatReceipt(ReceiptText);
                    }
                }
                report.Parameters["ReceiptText"].Value = ReceiptText;
                // HasSig is set as soon as a signature string exists. If decoding fails, the empty
                // catch leaves ReceiptSig null, so the title still says a signature was captured
                // but no signature popup appears.
                if (Sig.Length > 0)
                {
                    HasSig = true;
                    try
                    {
                        byte[] bytes = Convert.FromBase64String(Sig);

                        // The stream wraps the decoded bytes, and Write copies those same bytes
                        // over themselves. Position must be reset to 0 so that Image.FromStream
                        // reads from the start.
                        using (MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length))
                        {
                            ms.Write(bytes, 0, bytes.Length);
                            ms.Position = 0;
                            using (Image img = Image.FromStream(ms, true))
                            {
                                // GDI+ needs the source stream to stay open for as long as an
                                // image loaded from it is used. Copying into a new Bitmap lets the
                                // image outlive both the stream and img, which are disposed here.
                                ReceiptSig = new Bitmap(img);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                report.Parameters["ReceiptText"].Visible = false; // hide param that passes the receipt text

                // The report pages are built before the report is handed to the report view.
                report.CreateDocument();

                // When email details are unavailable (cv is null), the report view receives empty
                // strings for the subject and body.
                CodeAndValue cv = GetReceiptEmailHtml(PatientID, Amount);

                ControlForm f = new ControlForm();
                IReportView rv = TheUser.GetReportView();
                InitializeForm(f, (Control)rv, "Credit Card Receipt" + (HasSig ? " - SIGNATURE CAPTURED" : ""));
                // The email subject is passed as cv.Code and the HTML body as cv.Value.
                rv.Initialize(report, PatientID, cv?.Code ?? "", "", cv?.Value ?? "");
                SlickLoadForm(f);
                // The signature popup opens only after the receipt form is shown.
                if (ReceiptSig != null)
                {
                    SignatureView sv = new SignatureView();

                    sv.Text = "Captured Signature";
                    sv.Initialize(ReceiptSig);
                    MyMain.ShowPopup(sv);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ShowOpenEdgePosReceipt", ex);
            }
        }

        public string GetOpenEdgeReceipt(string TransactionID)
        {
            return PosHelpers.GetOpenEdgeReceipt(TransactionID);
        }

        public CodeAndValue GetReceiptEmailHtml(int PatientID, decimal Amount)
        {
            // The facility setting must be a non-empty number, otherwise null is returned. For
            // example, "12" loads email script 12 for the user's facility, and "abc" gives null.
            CodeAndValue result = new CodeAndValue();
            string TemplateId = MyLoc.GetFacilitySetting("ReceiptScriptID");
            if (TemplateId.Length == 0 || !TemplateId.IsNumeric()) { return null; }

            try
            {
                using (CommonBp db = new CommonBp(TheUser.ConnectionString))
                {
                    EmailScript es = db.GetEmailScript(Convert.ToInt32(TemplateId), TheUser.Location.FacilityID);

                    // The script's subject becomes Code, and the merged HTML becomes Value.
                    result.Code = es.Subject;
                    Location l = TheUser.Location.GetLocationInfoFromStatementSettings();
                    // When the script has a template, its "[Message]" marker is replaced with the
                    // script's HTML. Otherwise the script's HTML is used alone.
                    string html = es.Template.Length > 0 ? es.Template.Replace("[Message]", es.HTML) : es.HTML;

                    // Address2 and its comma appear only when Address2 is non-empty. For example,
                    // "Main Clinic, 1 Oak St, <cityline>, <phone>" has no second address part.
                    string AddressText = $"{l.CompanyName.TitleCase()}, {l.Address.TitleCase()}{Convert.ToString(l.Address2.Length > 0 ? ", " + l.Address2 : "")}, {l.Cityline}, {l.Phone}";

                    html = html.Replace("[OfficeName]", l.CompanyName.TitleCase());
                    html = html.Replace("[FixedFooter]", AddressText);
                    html = html.Replace("[Preheader]", "Your receipt is attached.");
                    html = html.Replace("[FacilityAddress]", NorroTra.TextMethods.FormatAddressAsHtml(l));

                    html = html.Replace("[CallBackPhone]", l.Phone);
                    // The patient's first name comes from GetPatient, title-cased.
                    html = html.Replace("[FirstName]", GetPatient(PatientID).FirstName.TitleCase());

                    // This literal sentence in the script is swapped for the payment amount,
                    // formatted as currency in the current culture. For example, 25.5 becomes
                    // "$25.50" under en-US.
                    html = html.Replace("Thank you for your visit!", $"Thank you for your payment of {Amount.ToString("c")}.");

                    result.Value = html;

                    return result;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing script or patient, is logged and gives null,
                // the same as an invalid setting.
                Methods.LogError("MainPresenter.GetReceiptEmailHtml", ex);
            }
            return null;
        }

        public void LoadChargeReview()
        {
            try
            {
                // None of the charge review overloads reuse an open window; each call opens a new
                // form. This one seeds the view with the user's saved review criteria.
                ChargeReviewView cv = new ChargeReviewView();

                ControlForm f = Methods.InitializeForm(cv, "Charge Review", true, true);

                cv.Initialize(TheUser.GetChargeReviewCriteria());

                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadChargeReview", ex.Message);
            }
        }
        public void LoadChargeReview(List<int> chgids)
        {
            try
            {
                ChargeReviewView cv = new ChargeReviewView();

                ControlForm f = Methods.InitializeForm(cv, "Charge Review", true, true);

                // This overload limits the review to the given charge ids.
                cv.Initialize(chgids);

                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadChargeReview", ex.Message);
            }
        }

        public void LoadChargeReview(int PatientID)
        {
            try
            {
                ChargeReviewView cv = new ChargeReviewView();

                // The title carries the patient's name, resolved through GetPatientName.
                ControlForm f = Methods.InitializeForm(cv, $"Charge Review for {GetPatientName(PatientID)}", true, true);

                cv.Initialize(PatientID);

                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadChargeReview", ex.Message);
            }
        }

        public void LoadChargeReview(DateRangeValue ChargeDate, string BillTo = "123", string Status = "", int Hold = 2, int PatientID = 0, int CaseTypeID = 0, bool run_query = false)
        {
            try
            {
                ChargeReviewView cv = new ChargeReviewView();

                // The patient's name is added to the title only when PatientID is non-zero. The
                // default arguments are passed to the view unchanged.
                ControlForm f = Methods.InitializeForm(cv, $"Charge Review{(PatientID == 0 ? "" : $" for {GetPatientName(PatientID)}")}", true, true);

                cv.Initialize(ChargeDate, BillTo, Status, Hold, PatientID, CaseTypeID, run_query);

                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadChargeReview", ex.Message);
            }
        }

        /// <summary>
        /// Gathers a patient's check-in details and raises OnShowCheckedIn; this method opens no
        /// form itself. If no info list comes back, time, room and info are left empty.
        /// </summary>
        public void LoadCheckinForm(int PatientID, string PatientName, string Subject, int AppointID = 0)
        {
            string Info = string.Empty;
            string CheckinTime = string.Empty;
            string Room = string.Empty;

            List<NewCheckinInfo> cl;
            using (ApptBp ap = new ApptBp(TheUser.ConnectionString))
            {
                cl = ap.GetPatientCheckinInfo(PatientID, AppointID, "");
            }

            if (cl != null)
            {
                try
                {
                    // Check-in time and room come from the first record only. The room is included
                    // only when ShowRoom is set.
                    if (cl.Count > 0)
                    {
                        CheckinTime = cl[0].CheckinTime;

                        if (ShowRoom)
                        {
                            Room = cl[0].Room;
                        }
                    }

                    // The info text of every record is joined with CRLF. For example, records "A"
                    // and "B" give "A\r\nB".
                    foreach (NewCheckinInfo aci in cl)
                    {
                        Info += (Info.Length > 0 ? "\r\n" : "") + aci.Info;
                    }
                }
                catch (Exception ex)
                {
                    DisplayEx("MainPresenter.LoadCheckinForm", ex.Message);
                }
            }

            CheckinFormEventArgs e = new CheckinFormEventArgs()
            {
                PatientID = PatientID,
                AppointID = AppointID,
                Subject = Subject,
                PatientName = PatientName == "" ? Methods.GetPatientName(PatientID).TitleCase() : PatientName.TitleCase(),
                Notes = Methods.GetSchedPopNotes(PatientID, false, true).Value,
                Info = Info,
                CheckinTime = CheckinTime,
                Room = Room
            };

            OnShowCheckedIn?.Invoke(this, e);
        }

        /// <summary>
        /// load all check batches for one master carrier; check with check id takes priority
        /// </summary>
        public void LoadChkRegForm(int CarrierGroupID, int CarrierID, int GroupCheckID = 0, int CheckID = 0)
        {
            try
            {
                // A missing master carrier id is filled in from the group check when one is given.
                if (CarrierGroupID == 0)
                {
                    if (GroupCheckID > 0)
                    {
                        using (CheckBp cb = new CheckBp(TheUser.ConnectionString))
                        {
                            GroupCheckLess gcl = cb.GetGroupCheckLess(GroupCheckID);

                            if (gcl != null)
                            {
                                CarrierGroupID = gcl.CarrierGroupID;
                            }
                        }
                    }
                }

                // A missing carrier id is filled in from the check when one is given.
                if (CarrierID == 0)
                {
                    if (CheckID > 0)
                    {
                        using (CheckBp cb = new CheckBp(TheUser.ConnectionString))
                        {
                            CheckLess cl = cb.GetCheckLess(CheckID);

                            if (cl != null)
                            {
                                CarrierID = cl.CarrierID;
                            }
                        }
                    }
                }

                // If a group check or check id was given but its owner could not be resolved,
                // nothing opens.
                if (GroupCheckID > 0)
                {
                    if (CarrierGroupID == 0) { return; }
                }
                if (CheckID > 0)
                {
                    if (CarrierID == 0) { return; }
                }

                foreach (CheckRegisterView c in GetControls<CheckRegisterView>())
                {
                    // An open register is reused only when both the owner id and the check id
                    // match. For example, the same carrier with a different CheckID opens a second
                    // register. The carrier test runs before the master carrier test.
                    if (CarrierID > 0 && c.CarrierID == CarrierID && c.CheckID == CheckID)
                    {
                        SlickLoadForm(c.ParentForm);

                        return;
                    }
                    else if (CarrierGroupID > 0 && c.CarrierGroupID == CarrierGroupID && c.GroupCheckID == GroupCheckID)
                    {
                        SlickLoadForm(c.ParentForm);

                        return;
                    }
                }

                ControlForm f = new ControlForm();
                CheckRegisterView c1 = new CheckRegisterView();
                InitializeForm(f, c1, "");
                c1.AddParentFormHandlers(f);
                // The form is shown before Initialize runs. The checks-created handler is attached
                // after Initialize, so any event raised during Initialize has no handler yet.
                SlickLoadForm(f);
                c1.Initialize(CarrierGroupID, CarrierID, GroupCheckID, CheckID);
                c1.OnShowChecksCreated += CheckRegister_OnShowChecksCreated;
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadChkRegForm", ex);
            }
        }

        private void CheckRegister_OnShowChecksCreated(object sender, CheckCreateEventArgs e)
        {
            ControlForm f = new ControlForm();
            ChecksCreatedView c1 = new ChecksCreatedView();
            // e.Title is used as a format string, with GroupCheckID filling its {0} placeholder.
            InitializeForm(f, c1, string.Format(e.Title, e.GroupCheckID));
            c1.Initialize(e.Values, false);
            SlickLoadForm(f);
        }

        private string GetPatientName(int patientId)
        {
            // A patient already known to CheckPatient is named from GetPatient. Otherwise the name
            // is read from the database. If that read fails, the error is logged and an empty
            // string is returned.
            if (CheckPatient(patientId))
            {
                return Methods.PatientName(GetPatient(patientId));
            }

            try
            {
                using (PatientBp pb = new PatientBp(TheUser.ConnectionString))
                {
                    return Methods.PatientName(pb.GetPatient(patientId));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.GetPatientName", ex);
                return "";
            }
        }

        public void LoadCommMgr(int PatientID)
        {
            // Keeps one communications window per patient id.
            foreach (CommsView c in GetControls<CommsView>())
            {
                if (c.PatientID == PatientID)
                {
                    SlickLoadForm(c.ParentForm);
                    return;
                }
            }

            ControlForm f = new ControlForm();
            CommsView c1 = new CommsView();
            InitializeForm(f, c1, $"Communication Options: {GetPatientName(PatientID)}");

            c1.Initialize(PatientID);

            SlickLoadForm(f);
        }

        public IEhrDataAccess GetEhrDataAccess()
        {
            // Each call disposes the previous data access object and stores a new one, so the
            // field always holds the one most recently given out.
            if (EhrDataAccess != null)
            {
                EhrDataAccess.Dispose();
                EhrDataAccess = null;
            }

            EhrDataAccess = new EhrDataAccess(TheUser.ConnectionString) { UserData = new UserData(TheUser.ConnectionString) };

            return EhrDataAccess;
        }

        /// <summary>
        /// start EHR with static DATA SOURCE for grid columns
        /// </summary>
        private void LoadEhr()
        {
            try
            {
                // One EHR dashboard is kept in the EhrPresenter field and reused unless it has
                // been disposed. Ehr_Disposed is attached to the new presenter.
                if (EhrPresenter != null)
                {
                    if (!EhrPresenter.IsDisposed)
                    {
                        SlickLoadForm((Form)EhrPresenter.EhrMain);
                        return;
                    }
                }

                // The dashboard title uses ProviderDesc, or "Doctor" when that is empty.
                EhrPresenter = new EhrPresenter(GetEhrDataAccess(), (ProviderDesc.Length > 0 ? ProviderDesc : "Doctor") + " Dashboard");
                EhrPresenter.OnShowTherapyLog += Ehr_ShowTherapyLog;
                EhrPresenter.OnShowPatientInfo += Ehr_ShowPatientInfo;
                EhrPresenter.OnShowPatientMenu += Ehr_ShowPatientMenu;
                EhrPresenter.OnShowSystemSetup += Ehr_ShowSystemSetup;
                EhrPresenter.OnShowHistory += Ehr_ShowHistory;
                EhrPresenter.OnShowMdiForm += Ehr_ShowMdiForm;
                EhrPresenter.OnLoadForm += Ehr_LoadForm;
                EhrPresenter.Disposed += Ehr_Disposed;

                // The report logo setting is refreshed before the dashboard appears.
                MyLoc.RefreshFacilitySetting("ReportLogo");

                SlickLoadForm((Form)EhrPresenter.EhrMain);

                // Start runs only after the main EHR form is shown.
                EhrPresenter.Start();
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadEhr", ex);
            }
        }

        public void LoadEhrTimeline(int PatientID)
        {
            foreach (ControlView c in GetControls<ControlView>())
            {
                // Only a ControlView marked as a timeline and showing this patient is reused.
                if (c.PatientID == PatientID && c.IsTimeline)
                {
                    SlickLoadForm(c.ParentForm);

                    return;
                }
            }

            // Each new timeline gets a fresh data access object from GetEhrDataAccess. That call
            // replaces the shared instance.
            TimelinePresenter p = new TimelinePresenter(GetEhrDataAccess(), PatientID);
            p.OnShowMdiForm += Ehr_ShowMdiForm;
            p.OnShowPatientMenu += Ehr_ShowPatientMenu;
            p.OnLoadForm += Ehr_LoadForm;

            // The timeline's host form is shown before Start is called.
            SlickLoadForm(p.MainView.MyParent);

            p.Start();
        }
    }
}
