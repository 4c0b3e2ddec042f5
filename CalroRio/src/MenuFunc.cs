/*
 * Builds the right-click menus for ledger rows (payments, applied payments, charges, invoices,
 * checks, claims, refunds, voided items and payment transfers) and carries out the action the user
 * picks. A Load* method loads or reads the row, stores its data in the menu, adds only the buttons
 * that the row's state allows, and shows the menu. The handler then gets the chosen key and the
 * same menu, reads the data back and runs one branch of an if/else chain. Database work goes
 * through short-lived *Bp objects opened with the current user's connection string. Changes are
 * confirmed by a prompt first and are followed by refreshes of ledgers, the check register or the
 * status queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Payments;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Reports;
using ZalmeTec;

namespace CalroRio
{
    /// <summary>
    /// Builds and handles the right-click menus for ledger rows. Each Load* method fills an
    /// IPopupMenu with values and buttons. The matching *FuncHandler reads those values back by the
    /// same string keys, so a key renamed on one side must be renamed on the other.
    /// </summary>
    public static class MenuFunc
    {
        /// <summary>
        /// Source names that IsString compares, ignoring case, with the source argument of
        /// LoadChargeFunc to decide which jumps and extra buttons appear. pat_ledger is also the
        /// button key in the voided charge and voided payment menus, and those handlers compare
        /// against it again.
        /// </summary>
        const string pat_ledger = "pat_ledger";
        /// <summary>
        /// pat_ledger_inv counts as a patient ledger for the adjustment and write-off buttons.
        /// Unlike pat_ledger, it does not hide the View in Patient Ledger jump, because that test
        /// checks pat_ledger alone.
        /// </summary>
        const string pat_ledger_inv = "pat_ledger_inv";
        /// <summary>
        /// When the source is carr_ledger, View in Carrier Ledger is left off the charge menu, so
        /// the user is not offered a jump to the screen already open.
        /// </summary>
        const string carr_ledger = "carr_ledger";
        /// <summary>
        /// When the source is pmtreg, the charge menu gets the Highlight or Un-Highlight button,
        /// chosen by the Hl flag.
        /// </summary>
        const string pmtreg = "pmtreg";
        /// <summary>
        /// When the source is charge_review, the hold buttons are dropped and Remove Charge From
        /// Results is added. ChargeFuncHandler applies that removal to the review view passed to
        /// it.
        /// </summary>
        const string charge_review = "charge_review";
        
        /// <summary>
        /// Read again on every use rather than cached, so each connection string, login and
        /// presenter call sees whatever Constants.TheUser holds at that moment.
        /// </summary>
        private static IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// These location settings supply carrier labels and codes, the HCFA bill type, the patient
        /// word and the forced-reason rules checked in PmtDet_Finished.
        /// </summary>
        private static ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// Falls back to "Patient" when the location has no custom label, so menu captions and
        /// prompts never show an empty word.
        /// </summary>
        private static string PatientDesc { get { return (MyLoc.PatientDesc.Length > 0) ? MyLoc.PatientDesc : "Patient"; } }

        private static void DisplayEx(string errWh, string errMsg)
        {
            // Every error shown through this wrapper passes false as the third argument, so the
            // private reports in this class behave alike. CheckFuncHandler and the refund lookups
            // call other display or log methods instead.
            NorroTra.Methods.DisplayEx(errWh, errMsg, false);
        }

        /// <summary>
        /// The comparison ignores case, so "PAT_LEDGER" matches pat_ledger. A null value throws,
        /// because ToLower is called on it.
        /// </summary>
        private static bool IsString(this string value, params string[] arr)
        {
            // Returns true on the first match. With no candidates, the result is false and value
            // is never touched, so a null value then gives false instead of throwing.
            foreach (string de in arr)
            {
                // Both sides are lower-cased on each pass, so a null entry in arr also throws.
                if (value.ToLower() == de.ToLower())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 when the lookup fails. The error has already been shown to the user, so
        /// callers get 0 with no exception.
        /// </summary>
        private static int GetCarrierIdForCheck(int CheckID)
        {
            try
            {
                // The using block disposes the CheckBp before the catch runs, even when the call
                // throws. The other single-call lookups below follow the same try, using and
                // fallback pattern.
                using (CheckBp cbp = new CheckBp(TheUser.ConnectionString))
                {
                    return cbp.GetCarrierIdForCheck(CheckID);
                }
            }
            catch (Exception ex)
            {
                // The 0 returned after this reaches MyLoc.GetCarrierLabel in the menu builders.
                // The label is then built for carrier 0 and the menu still opens.
                DisplayEx("GetCarrierIdForCheck", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Returns an empty list on failure, never null. Callers can test Count and index [0]
        /// without a null check.
        /// </summary>
        private static List<CheckCarrierRefundResult> CheckCarrierRefund(
            int PmtID)
        {
            try
            {
                using (CheckBp cbp = new CheckBp(TheUser.ConnectionString))
                {
                    return cbp.CheckCarrierRefund(PmtID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("CheckCarrierRefund", ex.Message);
            }
            return new List<CheckCarrierRefundResult>();
        }

        /// <summary>
        /// Returns null both when the lookup throws and when the business object returns nothing.
        /// LoadPmtFunc reads null as "no card transaction" and then offers no card refund, no
        /// Fortis query and no card void.
        /// </summary>
        private static PosTransaction GetPosTransactionByTransactionID(string TransactionID)
        {
            try
            {
                using (PosBp pbp = new PosBp(TheUser.ConnectionString))
                {
                    return pbp.GetPosTransactionByTransactionID(TransactionID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("GetPosTransactionByTransactionID", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// By default this loads the payment without its charge applications or transfer log.
        /// LoadPmtFunc and LoadAppFunc stop without showing their menus when it returns null, and
        /// the edit branches pass its result straight to Methods.EditPayment.
        /// </summary>
        private static Payment GetPayment(
            int id, bool includePmtCharge = false,
            bool includeTransferLog = false)
        {
            try
            {
                using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                {
                    return pbp.GetPayment(id, includePmtCharge, includeTransferLog);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("GetPayment", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// LoadChargeFunc uses this ChargeStmt both for its button rules and as the source of every
        /// value copied into the menu, so a null here means no charge menu at all.
        /// </summary>
        private static ChargeStmt GetChargesForChargeFunc(
            int ChargeID)
        {
            try
            {
                using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    return cbp.GetChargeStmt(ChargeID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("GetChargesForChargeFunc", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// True only for a charge that is held, has a secondary carrier, was forwarded and bills to
        /// Secondary, and has no secondary-source payment applied yet. LoadChargeFunc uses this to
        /// hide "Take Charge off Hold" while the charge still waits on the secondary carrier.
        /// </summary>
        private static bool EvaluateAutoForward(ChargeStmt chg)
        {
            // All four conditions must hold before the payment list is read. Example: a held
            // charge forwarded with bill-to Secondary but SecCarrID 0 fails the first test and
            // returns false, so Take Charge off Hold stays available.
            if (chg.SecCarrID > 0 && chg.Forwarded
                && chg.BillToID.IsBillTo(BillTo.Secondary) && chg.Hold)
            {
                // Each entry is matched on its own ChargeID as well as on its source, so entries
                // belonging to another charge in the list do not end the hold.
                foreach (ChargePaymentLess cp in chg.ChargePaymentList)
                {
                    // A single secondary payment on this charge means the auto-forward hold no
                    // longer applies.
                    if (cp.ChargeID == chg.ChargeID
                        && cp.SourceID.IsSource(PmtSource.Secondary))
                        return false;
                }
                // Reached when no qualifying secondary payment was found, including when the
                // payment list is empty.
                return true;
            }
            return false;
        }

        private static int GetNonPatientPmtsForCharge(int ChargeID)
        {
            try
            {
                using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    // Only the count is used. A failed lookup gives 0, which IsChargeBilled reads
                    // as "no non-patient payment", so a Patient-status charge then counts as not
                    // billed.
                    return cbp.GetNonPatientPmtsForCharge(ChargeID).Count;
                }
            }
            catch (Exception ex)
            {
                DisplayEx("GetNonPatientPmtsForCharge", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// PreBill never counts as billed. Patient status counts as billed only if a non-patient
        /// payment is already applied. Every other status counts as billed. This rule gates both
        /// the Void button and the void action.
        /// </summary>
        private static bool IsChargeBilled(int ChargeID,
            BillStatus StatusID)
        {
            if (StatusID == BillStatus.PreBill)
                return false;

            // This hits the database only when the status is Patient.
            return (StatusID != BillStatus.Patient)
                || GetNonPatientPmtsForCharge(ChargeID) > 0;
        }

        /// <summary>
        /// Returns false, and skips the queue check and the broadcast, if the void throws. On
        /// success the order is: void, process the status queue, then tell other views which charge
        /// was voided.
        /// </summary>
        private static bool VoidCharge(string Reason, int ChargeID,
            int PatientID)
        {
            // One catch covers the void, the queue processing and the message. Any exception in
            // them shows an error and returns false, even if the database void itself completed
            // before the failure.
            try
            {
                using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                {
                    // The void is recorded under the current user's login with the reason the user
                    // typed.
                    cbp.VoidCharge(ChargeID, TheUser.UserLogin, Reason);
                }

                TheUser.CheckStatProcessQ();

                // The charge id travels in Payload so listeners can refresh only the affected row.
                TheUser.MessagingCenter.HasMessage(
                    new MessageEventArgs(
                    TheUser.AppIdentity, TheUser.LocationID,
                    MessageType.ChargeVoided, PatientID)
                    {
                        Payload = ChargeID
                    });
                return true;
            }
            catch (Exception ex)
            {
                DisplayEx("VoidCharge", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds and shows the patient invoice report for one case and date of service. It fills
        /// each diagnosis description in the header before the report is rendered.
        /// </summary>
        private static void PatientInvoice(int PatientCaseID,
            DateTime DOS, int PatientID)
        {
            // Declared outside the first try so that the second block can use the data the first
            // one loaded.
            CydeVo.Model.PatientInvoice inv;

            try
            {
                // The ReportBp is disposed as soon as the invoice data is read, before any report
                // work begins.
                using (ReportBp rbp = new ReportBp(TheUser.ConnectionString))
                {
                    // The invoice is looked up by patient case and date of service, not by invoice
                    // number. Several charges on the same case and date therefore share one
                    // invoice printout.
                    inv = rbp.GetPatientInvoice(PatientCaseID, DOS);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("PatientInvoice.GetData", ex.Message);
                // If the data load fails, nothing else runs. The exception has already been
                // displayed.
                return;
            }

            try
            {
                // A null result counts as "no data". The user sees a message and no report is
                // built.
                if (inv == null)
                {
                    Methods.DisplayMsg("There was no data for the criteria specified.", "");
                    return;
                }

                // Diagnosis codes are read by reflection from header properties named Diag1 to
                // Diag12. A header with fewer such properties skips the missing numbers.
                List<string> lst = new List<string>();

                // This inner try keeps a diagnosis lookup failure from stopping the report.
                // Failures in building or showing the report itself fall to the outer catch.
                try
                {
                    // Codes are gathered in number order. Example: Diag1 "A", Diag2 empty and
                    // Diag3 "C" give the list ["A", "C"], so the database receives only the codes
                    // actually present.
                    for (int x = 1; x <= 12; x++)
                    {
                        // For each number, all header properties are scanned until the one named
                        // DiagN is found. With twelve numbers, that makes up to twelve full scans.
                        foreach (PropertyInfo pi in inv.Header.GetType().GetProperties())
                        {
                            // Only non-empty codes are collected. Example: Diag1 "A" with Diag2
                            // empty gives the list ["A"], so only one description is fetched.
                            if (pi.Name == "Diag" + x.ToString() && pi.GetValue(inv.Header).ToString().Length > 0)
                            {
                                lst.Add(pi.GetValue(inv.Header).ToString());
                                // Leaves the scan for this number as soon as its code is added,
                                // because only one property can have that name.
                                break;
                            }
                        }
                    }

                    // The description lookup runs only when at least one code was found, so a
                    // header with no codes makes no database call.
                    if (lst.Count > 0)
                    {
                        using (CommonBp cbp = new CommonBp(TheUser.ConnectionString))
                        {
                            // All codes are sent to the database in one call. The matching that
                            // follows is done in memory against this list.
                            List<CodeAndDescription> diags =
                                cbp.GetDiagDescriptions(lst);

                            // This second pass writes the description into the sibling property
                            // DiagNDesc, using the first matching code returned. A code with no
                            // description leaves its Desc untouched.
                            for (int x = 1; x <= 12; x++)
                            {
                                foreach (PropertyInfo pi in inv.Header.GetType().GetProperties())
                                {
                                    // Uses the same non-empty test as the first pass, so only
                                    // codes that were sent for lookup are matched here.
                                    if (pi.Name == "Diag" + x.ToString() && pi.GetValue(inv.Header).ToString().Length > 0)
                                    {
                                        // The query is deferred: Any and First each run it over
                                        // diags, comparing codes exactly, with case counted.
                                        IEnumerable<CodeAndDescription> coll =
                                            diags.Where(p => p.Code == pi.GetValue(inv.Header).ToString());

                                        if (coll.Any())
                                        {
                                            // A third scan finds this number's description
                                            // property by name. If the header has no DiagNDesc
                                            // property, nothing is written and the code prints
                                            // without a description.
                                            foreach (PropertyInfo pi1 in inv.Header.GetType().GetProperties())
                                            {
                                                if (pi1.Name == "Diag" + x.ToString() + "Desc")
                                                {
                                                    // When several returned rows share the code, the
                                                    // description of the first one is written.
                                                    pi1.SetValue(inv.Header, coll.First<CodeAndDescription>().Description);
                                                    break;
                                                }
                                            }
                                        }
                                        // This break leaves the property scan once DiagN is found,
                                        // whether or not a description matched.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure while filling descriptions is shown here, and the report is still
                    // built with whatever descriptions were set before the failure.
                    DisplayEx("PatientInvoice.DiagDescriptions", ex.Message);
                }

                // The report is bound to a one-item list holding only the header. The ledger lines
                // reach it through the subreport below.
                ZalmeTec.PatientInvoice rpt = new ZalmeTec.PatientInvoice();
                rpt.DataSource = new List<PatientInvoiceHeader>() { inv.Header };

                // The provider number parameter is set only for CountryID 2, and only when the
                // header's doctor code resolves to a doctor with a non-empty NPI. Otherwise the
                // parameter keeps whatever default the report layout has.
                if (TheUser.Location.CountryID == 2)
                {
                    Doctor doc = TheUser.Location.GetDoctor(inv.Header.DoctorCode);
                    if (doc != null && doc.NPI.Length > 0)
                        rpt.ApplyRptParam("ProviderNo", "Provider No: " + doc.NPI);
                }

                // The ledger subreport is optional. If the layout lacks a control with this name,
                // the report prints without ledger lines.
                XRControl autoFormObj =
                    rpt.FindControl("LedgerSubreport", true);
                // The control that is found is cast to XRSubreport, and its report source receives
                // the invoice's ledger lines as data.
                if (autoFormObj != null)
                    ((XRSubreport)autoFormObj).ReportSource.DataSource = inv.Ledgers;
                // Address parameters are applied before CreateDocument, so the rendered pages are
                // built with them in place.
                rpt.SetRptAddressParams();

                // The document must be created before it is handed to the report view.
                rpt.CreateDocument();

                // The report view comes from the user object. It must also be a Control, because
                // the next line casts it to one to build the hosting form.
                IReportView rv = TheUser.GetReportView();
                ControlForm cf = Methods.InitializeForm((Control)rv, "Patient Invoice", true, true);
                rv.Initialize(rpt, PatientID, "Patient Invoice", "Your invoice is attached", "", true, DOS);

                // The form is handed to the main presenter for display instead of being shown here
                // with ShowDialog.
                TheUser.MainPresenter.SlickLoadForm(cf);

            }
            catch (Exception ex)
            {
                // Errors while building or showing the report are shown under this label. No
                // partial report is displayed.
                DisplayEx("PatientInvoice", ex.Message);
            }
        }

        /// <summary>
        /// Opens the claim editor for the invoice, non-modally, through the main presenter.
        /// </summary>
        public static void CreateManualClaim(int BillTypeID, int InvoiceID, int ClmID)
        {
            ClaimView v = new ClaimView();
            ControlForm f = v.InitializeForm(string.Format("Create HCFA for Invoice #{0}", InvoiceID), true, true);
            // The view receives the invoice, the claim and the bill type. The charge menu supplies
            // the claim number read from ClmID and the location's HCFA bill type id.
            v.Initialize(InvoiceID, ClmID, BillTypeID);

            TheUser.MainPresenter.SlickLoadForm(f);
        }

        private static void VoidRefund(int RefundID, string Reason)
        {
            try
            {
                using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                {
                    // The void is recorded under the current user's login with the given reason.
                    // The caller has already collected that reason from the user.
                    pbp.VoidRefund(RefundID, TheUser.UserLogin, Reason);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("VoidRefund", ex.Message);
            }

            // The status queue is processed even when the void raised an error.
            TheUser.CheckStatProcessQ();
        }

        /// <summary>
        /// Returns null when the lookup fails. The goto_check branch of RefundFuncHandler then does
        /// nothing.
        /// </summary>
        private static DateTime? GetCheckDate(int CheckID)
        {
            try
            {
                using (CheckBp cbp = new CheckBp(TheUser.ConnectionString))
                {
                    return cbp.GetCheckDate(CheckID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("GetCheckDate", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// An empty string means the user said no or gave no reason. Every caller treats Length ==
        /// 0 as cancel.
        /// </summary>
        private static string GetVoidReason(string description)
        {
            // Answering no returns the empty string at once, without asking for a reason.
            if (!Methods.GetYesNo("Are you certain you want to void " + description + "?",
                    "Void Check"))
                return "";

            // The typed text is returned unchanged. CheckFuncHandler is the only caller in this
            // file; the other handlers use Methods.GetVoidReason, which takes more arguments.
            return Methods.GetValue("Void Check", "What is the reason for voiding " + description + "?");
        }

        /// <summary>
        /// Refreshes every patient and carrier ledger that the server reported as touched by the
        /// operation.
        /// </summary>
        private static void CheckLedgerAffected(LedgerAffectedResult res)
        {
            // Patients are refreshed before carriers. An id listed twice in the result is
            // refreshed twice.
            foreach (int PatientID in res.PatientList)
            {
                TheUser.MainPresenter.RefreshPatientLedger(PatientID);
            }
            foreach (int CarrierID in res.CarrierList)
            {
                TheUser.MainPresenter.RefreshCarrierLedger(CarrierID);
            }
        }

        /// <summary>
        /// Builds the menu for a payment row. Which buttons appear depends on the payment type, its
        /// source, whether it came from an insurance check (CheckID &gt; 0), and its card
        /// transaction.
        /// </summary>
        public static void LoadPmtFunc(IPopupMenu menu,
            Control ParentCtrl, Font font, string SourceKey, int PaymentID)
        {
            // An exception anywhere in building the menu is shown under LoadPmtFunc, and the menu
            // is not shown because ShowMenu is the last step.
            try
            {
                // The title names the payment. The caption is replaced below once the payment type
                // description is known.
                menu.Initialize("Payment Functions for Payment #" + PaymentID.ToString(), font);
                menu.SourceKey = SourceKey;
                // menu.ID carries the payment id to the carrier refund lookups in the check branch
                // below.
                menu.ID = PaymentID;

                Payment ep = GetPayment(PaymentID);
                // If the payment cannot be loaded, the menu is never shown.
                if (ep == null)
                    return;

                // PmtFuncHandler reads each of these keys back. CarrierID may be overwritten below
                // with the carrier of a matching carrier refund.
                menu.SetValue("PatientID", ep.PatientID);
                menu.SetValue("PmtID", ep.PmtID);
                menu.SetValue("PaymentDate", ep.PaymentDate);
                menu.SetValue("CheckID", ep.CheckID);
                menu.SetValue("TypeID", ep.TypeID);
                menu.SetValue("CarrierID", ep.CarrierID);
                // Credit is the value PmtFuncHandler passes to Methods.ShowPmtXfer for the
                // Transfer button.
                menu.SetValue("Credit", ep.Credit);
                // RefundID starts at 0. It is replaced only for a refund that has a matching
                // carrier refund.
                menu.SetValue("RefundID", 0);
                // Stored even when empty. PmtFuncHandler calls ToString on it and hands it to the
                // Fortis query.
                menu.SetValue("TransactionID", ep.TransactionID);
                // The check is a case-insensitive substring test, so any PmtCode that contains
                // "ppm" is flagged.
                menu.SetValue("IsAutoPay", ep.PmtCode.ToLower().Contains("ppm"));

                // These casts do not validate the numbers. An unknown type id compares unequal to
                // every named PmtType value below, so it gets Edit but none of the type-specific
                // buttons.
                PmtType pt = (PmtType)ep.TypeID;
                PmtSource ps = (PmtSource)ep.SourceID;

                // ObjName is used in the caption, in the button labels and in the transfer rule.
                // PmtFuncHandler also reads it back and passes it to the POS void.
                string ObjName = Constants.GetPmtTypeDescription(ep.TypeID);

                menu.Caption = ObjName + " Functions";
                menu.SetValue("ObjName", ObjName);

                PosTransaction pos = null;
                // A reprint needs both a transaction id and the merchant flag. Either one alone
                // gives no reprint button.
                if (ep.TransactionID.Length > 0 && ep.IsMerch)
                {
                    menu.AddButton(FledgerPmt.reprintCC, "Reprint Tran. Receipt", Methods.GetAppImage(Images.Img.Print));
                }
                // An unapplied remainder exists. Example: Amount 100, Applied 60, Refunded 10
                // leaves 30, so "Apply Credit" is offered.
                if (ep.Amount > (ep.Applied + ep.Refunded))
                {
                    menu.AddButton(FledgerPmt.cred, "Apply Credit", Methods.GetAppImage(Images.Img.ApplyPayment));
                    // Transfer is limited to unlocked, patient-source items whose type description
                    // is exactly "Payment".
                    if (!ep.ContractLock && ps == PmtSource.Patient && ObjName == "Payment")
                        menu.AddButton(FledgerPmt.transferpmt, "Transfer " + ObjName, Methods.GetAppImage(Images.Img.TransferPmt));
                }
                // A refund is offered only for a plain payment not tied to a check that still has
                // an unrefunded amount. Example: 100 paid and 100 refunded gives no button.
                if (ep.CheckID == 0 && pt == PmtType.Payment && (ep.Amount - ep.Refunded) > 0)
                {
                    // A card payment needs its POS record to choose between the refund buttons. A
                    // payment with no transaction id gets the plain Refund from the else branch.
                    if (ep.TransactionID.Length > 0)
                    {
                        // The lookup result is kept in pos so the void section below can reuse it.
                        pos = GetPosTransactionByTransactionID(ep.TransactionID);
                        // If the POS record cannot be loaded, a card payment gets no refund and no
                        // query button.
                        if (pos != null)
                        {
                            // The processor name is compared exactly, so a different spelling or
                            // letter case gives no Query button.
                            if (pos.Processor == "FORTIS")
                            {
                                menu.AddButton(FledgerPmt.query, "Query Fortis Transaction", Methods.GetAppImage("search"));
                            }
                            // A card refund is offered for payments dated before today or paid by
                            // debit. A same-day credit payment falls to the void path below
                            // instead.
                            if (ep.PaymentDate < DateTime.Now.Date || pos.IsDebit())
                            {
                                // Debit cards get their own label, but both buttons use the same
                                // refund key and the same handler branch.
                                if (pos.IsDebit())
                                    menu.AddButton(FledgerPmt.refund, "Refund (Debit Card)", Methods.GetAppImage(Images.Img.Back));
                                else
                                    menu.AddButton(FledgerPmt.refund, "Refund", Methods.GetAppImage(Images.Img.Back));

                                // This caps the refund. Example: Amount 80 and Refunded 30 gives a
                                // maximum of 50.
                                menu.SetValue("MaxRefundAmount", (ep.Amount - ep.Refunded));
                            }
                        }
                    }
                    else
                    {
                        // A payment with no card transaction gets a Refund button with no
                        // MaxRefundAmount value stored.
                        menu.AddButton(FledgerPmt.refund, "Refund", Methods.GetAppImage(Images.Img.Back));
                    }
                }
                // Example: a refund row has no Edit button, while payments, adjustments and
                // write-offs do.
                if (pt != PmtType.Refund)
                {
                    menu.AddButton(FledgerPmt.edit, "Edit " + ObjName, Methods.GetAppImage(Images.Img.Edit));
                }
                // CheckID 0 marks a patient-side item. Anything else came from an insurance check
                // and gets the carrier options.
                if (ep.CheckID == 0)
                {
                    if (ep.SourceID.IsSource(PmtSource.Patient))
                    {
                        menu.AddButton(FledgerPmt.patrcpt, "Print Patient Receipt", Methods.GetAppImage(Images.Img.Invoice));
                        if (ep.Refunded > 0M)
                        {
                            menu.AddButton(FledgerPmt.refundrcpt, "Print Refund Receipt", Methods.GetAppImage(Images.Img.TextDoc));
                        }
                    }
                    // Example: Applied 50, Amount 80 and Refunded 0 show Unapply. The same payment
                    // with Refunded 10 does not.
                    if (ep.TypeID == (int)PmtType.Payment && ep.Applied > 0 && ep.Amount >= 0 && ep.Refunded == 0)
                    {
                        menu.AddButton(FledgerPmt.unapply, "Unapply " + ObjName, Methods.GetAppImage(Images.Img.UnapplyPayment));
                    }
                    if (pt == PmtType.Payment)
                    {
                        // Merchant card payments go through the POS test. Any other payment,
                        // including a non-merchant one with a transaction id, gets Void directly
                        // in the else branch.
                        if (ep.TransactionID.Length > 0 && ep.IsMerch)
                        {
                            // The POS record may already have been loaded by the refund section.
                            // It is fetched again only if it is still null, so there is at most
                            // one lookup per menu.
                            if (pos == null)
                                pos = GetPosTransactionByTransactionID(ep.TransactionID);

                            // For a merchant card payment, Void appears only on the day it was
                            // entered and only for non-debit cards.
                            if (pos != null && !pos.IsDebit()
                                && ep.EntryDate.Date == DateTime.Now.Date)
                            {
                                // The key is passed here as the enum's integer text. The string
                                // overload of PmtFuncHandler converts it back.
                                menu.AddButton(((int)FledgerPmt.voidit).ToString(), "Void " + ObjName, Methods.GetAppImage(Images.Img.Delete));
                            }
                        }
                        else
                        {
                            menu.AddButton(FledgerPmt.voidit, "Void " + ObjName, Methods.GetAppImage(Images.Img.Delete));
                        }
                    }
                    else
                    {
                        // Every patient-side item that is not a Payment, refunds included, gets
                        // Void with no date or card test.
                        menu.AddButton(FledgerPmt.voidit, "Void " + ObjName, Methods.GetAppImage(Images.Img.Delete));
                    }

                }
                else
                {
                    // The carrier label is stored in the menu because the button captions below
                    // read it back through GetValue.
                    menu.SetValue("CarrierLabel", MyLoc.GetCarrierLabel(GetCarrierIdForCheck(ep.CheckID)));

                    // A write-off from a check gets Void Write-Off here, and no insurance check or
                    // carrier refund buttons.
                    if (pt == PmtType.WriteOff)
                    {
                        menu.AddButton(FledgerPmt.voidit, "Void Write-Off", Methods.GetAppImage(Images.Img.Delete));
                    }
                    else if (pt == PmtType.Refund)
                    {
                        // For a refund row, the carrier refund lookup uses the payment id held in
                        // menu.ID.
                        List<CheckCarrierRefundResult> lst = CheckCarrierRefund(menu.ID);

                        if (lst.Count > 0)
                        {
                            // Only the first carrier refund row is used to navigate.
                            menu.SetValue("CarrierID", lst[0].CarrierID);
                            // RefundID holds the carrier refund's check id. PmtFuncHandler passes
                            // it on as the RefundID for the carrier form.
                            menu.SetValue("RefundID", lst[0].CheckID);
                            // The date is stored as short date text. PmtFuncHandler parses it back
                            // with Convert.ToDateTime, so both steps depend on the current
                            // culture's date format.
                            menu.SetValue("RefundDate", lst[0].CheckDate.ToShortDateString());

                            menu.AddButton(FledgerPmt.goto_refund, "Go to Carrier Refund for " + menu.GetValue("CarrierLabel"), Methods.GetAppImage(Images.Img.RefundFunc));
                        }
                    }
                    else
                    {
                        menu.AddButton(FledgerPmt.check, "Go to Insurance Check", Methods.GetAppImage("carrier_check"));

                        // This is the same lookup as in the refund branch. Here its rows decide
                        // whether Carrier Refund is offered.
                        List<CheckCarrierRefundResult> res = CheckCarrierRefund(menu.ID);

                        // Carrier Refund is offered when no refund records exist, or when the
                        // summed Amount is below the Total of the first record. Example: Total 100
                        // with one 40 refund gives 40 < 100, so the button is shown.
                        bool showCarrierRefund = false;
                        if (res.Count == 0)
                        {
                            showCarrierRefund = true;
                        }
                        else
                        {
                            decimal tot = res[0].Total;
                            decimal amt = 0;
                            // Example with two rows of 30 and 70 against a Total of 100: the sum
                            // reaches 100, so no Carrier Refund button is added.
                            foreach (CheckCarrierRefundResult crr in res)
                            {
                                amt += crr.Amount;
                            }
                            if (amt < tot)
                            {
                                showCarrierRefund = true;
                            }
                        }

                        if (showCarrierRefund)
                            menu.AddButton(FledgerPmt.carr_refund, "Carrier Refund for " + menu.GetValue("CarrierLabel"), Methods.GetAppImage(Images.Img.Back));
                    }

                    // Every check-based item gets the carrier jump, whatever its type.
                    menu.AddButton(FledgerPmt.goto_carrier, "Go to Carrier " + menu.GetValue("CarrierLabel"), Methods.GetAppImage(Images.Img.Carriers));
                }
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadPmtFunc", ex.Message);
            }
        }

        /// <summary>
        /// The key must be the integer text of a FledgerPmt value. A non-numeric key throws here,
        /// outside any catch.
        /// </summary>
        public static bool PmtFuncHandler(string key, IPopupMenu menu, UserControl ctrl, string Title)
        {
            // The key string comes from buttons added with the enum's integer text, as the Void
            // button for merchant card payments is.
            return PmtFuncHandler((FledgerPmt)Convert.ToInt32(key), menu, ctrl, Title);
        }

        /// <summary>
        /// Reads the values stored by LoadPmtFunc, then runs the branch for the key. Only the edit,
        /// unapply, non-check void, refund and query branches can return true; every other path
        /// ends with false.
        /// </summary>
        public static bool PmtFuncHandler(FledgerPmt key, IPopupMenu menu, UserControl ctrl, string Title)
        {
            // RefundDate stays null unless the menu holds a value for it. DateRange is then built
            // from null.
            DateTime? RefundDate = null;
            // A failure while reading values or running any action is shown under PmtFuncHandler,
            // and the method returns false.
            try
            {
                // All values are read before the key is checked, so one bad stored value fails
                // every key, not only the key that uses it.
                int PatientID = Convert.ToInt32(menu.GetValue("PatientID"));
                int PmtID = Convert.ToInt32(menu.GetValue("PmtID"));
                DateTime pmtdate = Convert.ToDateTime(menu.GetValue("PaymentDate"));
                int CheckID = Convert.ToInt32(menu.GetValue("CheckID"));
                // This direct cast needs TypeID to be stored as an int, which LoadPmtFunc does.
                PmtType pt = (PmtType)menu.GetValue("TypeID");
                int CarrierID = Convert.ToInt32(menu.GetValue("CarrierID"));
                int RefundID = Convert.ToInt32(menu.GetValue("RefundID"));
                // HasValue guards the parse because LoadPmtFunc sets RefundDate only for check
                // refunds with a carrier refund row.
                if (menu.HasValue("RefundDate"))
                    RefundDate = Convert.ToDateTime(menu.GetValue("RefundDate"));
                decimal Credit = Convert.ToDecimal(menu.GetValue("Credit"));
                string TransactionID = menu.GetValue("TransactionID").ToString();
                string ObjName = menu.GetValue("ObjName").ToString();
                if (key == FledgerPmt.reprintCC)
                {
                    TheUser.MainPresenter.ShowCcReceipt(PmtID);
                }
                else if (key == FledgerPmt.edit)
                {
                    // The payment is loaded again instead of rebuilt from menu values, so the edit
                    // starts from current data.
                    return Methods.EditPayment(GetPayment(PmtID));
                }
                else if (key == FledgerPmt.patrcpt)
                {
                    TheUser.MainPresenter.CreatePatientReceipt(PatientID,
                        pmtdate, 0);
                }
                else if (key == FledgerPmt.refundrcpt)
                {
                    TheUser.MainPresenter.CreateRefundReceipt(PmtID);
                }
                else if (key == FledgerPmt.unapply)
                {
                    // If the user declines the prompt, the code falls through to return false with
                    // nothing changed.
                    if (Methods.AskUnapply("unapply Payment #" + PmtID.ToString() + " from all charges", Title))
                    {
                        // Only a payment id is passed, so the payment is removed from all of its
                        // charges, as the prompt says.
                        Methods.UnapplyPayment(PmtID);
                        TheUser.MainPresenter.CheckChkRegAffected(0, PmtID);
                        return true;
                    }
                }
                else if (key == FledgerPmt.voidit)
                {
                    // Items from a check are voided here with a reason prompt. Non-check items go
                    // through the card-aware POS void flow.
                    if (CheckID > 0)
                    {
                        string Reason = Methods.GetVoidReason("Payment #" + PmtID.ToString(),
                            "Write-Off", "Void Write-Off", ctrl.ParentForm, true);
                        if (Reason.Length > 0)
                        {
                            using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                            {
                                // A failure in the void throws to the outer catch, which skips the
                                // ledger and register refreshes below.
                                pbp.VoidPayment(PmtID, TheUser.UserLogin, Reason);
                            }

                            // Ledgers and the check register are refreshed only after the void
                            // succeeds, so a cancelled prompt changes nothing.
                            Methods.CheckLedgerAffected(null, CheckID, PatientID, CarrierID);
                            TheUser.MainPresenter.CheckChkRegAffected(0, PmtID);
                        }
                    }
                    else
                    {
                        // The POS helper handles the void, and its result becomes this method's
                        // return value.
                        return PosHelpers.StartVoidPayment(PmtID, PatientID, ctrl, ObjName);
                    }
                }
                else if (key == FledgerPmt.cred)
                {
                    TheUser.MainPresenter.LoadPmtRegForm(PatientID, PmtID, false);
                }
                else if (key == FledgerPmt.check)
                {
                    TheUser.MainPresenter.LoadChkRegForm(0, 0, 0, CheckID);
                }
                else if (key == FledgerPmt.goto_carrier)
                {
                    TheUser.MainPresenter.LoadCarrier(CarrierID, null);
                }
                else if (key == FledgerPmt.carr_refund)
                {
                    // No charge date is passed here. The applied-payment handler passes the charge
                    // date in the same call.
                    TheUser.MainPresenter.CarrierRefund(CheckID, PatientID, null, PmtID);
                }
                else if (key == FledgerPmt.goto_refund)
                {
                    // The carrier form opens on its ledger tab, filtered to the stored refund id
                    // and to a range built from RefundDate.
                    LoadCarrierFormEventArgs a = new LoadCarrierFormEventArgs();
                    a.CarrierID = CarrierID;
                    a.RefundID = RefundID;
                    a.RefundDateRange = new DateRange(RefundDate);
                    a.SelectTab = CarrierTab.ledger;

                    TheUser.MainPresenter.LoadCarrierForm(a);
                }
                else if (key == FledgerPmt.refund)
                {
                    // The POS refund dialog receives only the payment id, and its result is
                    // returned.
                    return PosHelpers.ShowRefund(PmtID);
                }
                else if (key == FledgerPmt.transferpmt)
                {
                    // The payment-level transfer passes 0 where the applied-payment handler passes
                    // a charge id, together with the stored Credit.
                    Methods.ShowPmtXfer(PatientID, PmtID, 0, Credit);
                }
                else if (key == FledgerPmt.query)
                {
                    return FortisHelpers.QueryTransaction(TransactionID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("PmtFuncHandler", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Builds the menu for one payment-to-charge application. It returns silently when there is
        /// no menu or no parent control to show it on.
        /// </summary>
        public static void LoadAppFunc(IPopupMenu menu, Control ParentCtrl, Font font,
            int PmtID, int ChargeID, bool FromPmt = false)
        {
            // Failures after the null checks are shown under MenuFunc.LoadAppFunc, and the menu is
            // not shown.
            try
            {
                if (menu == null)
                    return;
                if (ParentCtrl == null)
                    return;

                menu.Initialize("Applied Payment Functions", font);

                ChargePaymentLess cp;
                using (ChargeBp chbp = new ChargeBp(TheUser.ConnectionString))
                {
                    // The application record is looked up by charge and payment together, with the
                    // charge id passed first.
                    cp = chbp.GetChargePaymentForPmtID(ChargeID, PmtID);
                }

                // The source key is fixed here, unlike LoadPmtFunc, which takes it from the
                // caller.
                menu.SourceKey = "applied_pmt";
                // FromPmt decides at the end whether the jump goes to the charge or to the
                // payment.
                menu.SetValue("FromPmt", FromPmt);

                // Every property of the application record is copied into the menu by name.
                // AppliedPaymentFuncHandler reads keys such as ChargeID, ChargeDate, TypeID and
                // Credit from this copy, so renaming a property breaks the handler.
                foreach (PropertyInfo pi in cp.GetType().GetProperties())
                {
                    menu.SetValue(pi.Name, pi.GetValue(cp));
                }

                string ObjName = Constants.GetPmtTypeDescription(cp.TypeID);
                menu.SetValue("ObjName", ObjName);
                // The reprint rule here uses the application record's OpenEdge flag, not the
                // payment's merchant flag.
                if (cp.TransactionID.Length > 0 && cp.OpenEdge)
                {
                    menu.AddButton(FledgerPmtChg.reprintCC, "Reprint CC Receipt", Methods.GetAppImage(Images.Img.Print));
                }
                menu.Caption = string.Format("Applied {0} Functions", ObjName);
                // CheckID and PaymentDate are set explicitly after the property copy, from the
                // same record.
                menu.SetValue("CheckID", cp.CheckID);
                menu.SetValue("PaymentDate", cp.PaymentDate);
                // Every application gets Edit, unlike the payment menu, which hides it for
                // refunds.
                menu.AddButton(FledgerPmtChg.edit, "Edit " + ObjName, Methods.GetAppImage(Images.Img.Edit));

                if (cp.CheckID == 0)
                {
                    menu.AddButton(FledgerPmtChg.patrcpt, "Print Patient Receipt", Methods.GetAppImage(Images.Img.Invoice));

                    // The full payment is needed for its TypeID and Credit. If it cannot be
                    // loaded, the menu is never shown.
                    Payment ep = GetPayment(PmtID);
                    if (ep == null)
                        return;

                    if (ep.TypeID == (int)PmtType.Payment)
                    {
                        menu.AddButton(FledgerPmtChg.unapply, "Unapply " + ObjName, Methods.GetAppImage(Images.Img.UnapplyPayment));
                    }

                    // Transfer needs a positive unapplied credit on the payment and is never
                    // offered for autopay items.
                    if (ep.TypeID == (int)PmtType.Payment && ep.Credit > 0 && !cp.AutoPay)
                    {
                        menu.SetValue("MaxXferAmount", ep.Credit);
                        menu.AddButton(FledgerPmtChg.transferpmt, "Transfer " + ObjName, Methods.GetAppImage(Images.Img.TransferPmt));
                    }
                    // Autopay applications can be neither transferred nor re-applied from this
                    // menu.
                    if (!cp.AutoPay)
                        menu.AddButton(FledgerPmtChg.reapply, "Re-apply " + ObjName, Methods.GetAppImage(Images.Img.ApplyPayment));
                    // OpenEdge items can be voided only on their entry day. Other items can always
                    // be voided.
                    if (!cp.OpenEdge || (cp.OpenEdge && cp.EntryDate.Date == DateTime.Now.Date))
                    {
                        menu.AddButton(FledgerPmtChg.voidit, "Void " + ObjName, Methods.GetAppImage(Images.Img.Delete));
                    }
                }
                else if (cp.TypeID == (int)PmtType.Payment)
                {
                    // This branch covers insurance check payments (TypeID 1 with a CheckID).
                    menu.SetValue("CarrierLabel", MyLoc.GetCarrierLabel(GetCarrierIdForCheck(cp.CheckID)));

                    // The refund lookup uses the payment id passed in, not menu.ID, which this
                    // method does not set.
                    List<CheckCarrierRefundResult> res = CheckCarrierRefund(PmtID);

                    bool showCarrierRefund = false;
                    if (res.Count == 0)
                    {
                        showCarrierRefund = true;
                    }
                    else
                    {
                        // The Total is taken from the first row. The RefundID and date for
                        // navigation also come from that row.
                        decimal tot = res[0].Total;

                        // CarrierID and RefundID are taken from the first refund row, so
                        // goto_refund opens that carrier and refund.
                        menu.SetValue("CarrierID", res[0].CarrierID);
                        menu.SetValue("RefundID", res[0].CheckID);
                        // Unlike LoadPmtFunc, the date is stored as a DateTime, and the handler
                        // casts it to DateTime? without parsing.
                        menu.SetValue("RefundDate", res[0].CheckDate);
                        // Go to Carrier Refund appears whenever at least one refund row exists,
                        // even when Carrier Refund is offered as well.
                        menu.AddButton(FledgerPmtChg.goto_refund, "Go to Carrier Refund for " + menu.GetValue("CarrierLabel"), Methods.GetAppImage(Images.Img.RefundFunc));

                        decimal amt = 0;
                        foreach (CheckCarrierRefundResult crr in res)
                        {
                            amt += crr.Amount;
                        }
                        // Here the button is added when the summed amounts are below the first
                        // row's Total. Example: Total 100 with one 40 refund gives 40 < 100, so it
                        // is shown.
                        if (amt < tot)
                        {
                            showCarrierRefund = true;
                        }
                    }
                    if (showCarrierRefund)
                        menu.AddButton(FledgerPmtChg.carr_refund, "Carrier Refund for " + menu.GetValue("CarrierLabel"), Methods.GetAppImage(Images.Img.Back));

                    menu.AddButton(FledgerPmtChg.check, "Go To Insurance Check", Methods.GetAppImage("carrier_check"));
                }
                else if (cp.TypeID == (int)PmtType.Refund)
                {
                    // For a refund, CarrierID is the carrier of the check, or 0 if the lookup
                    // fails.
                    menu.SetValue("CarrierID", GetCarrierIdForCheck(cp.CheckID));
                    menu.AddButton(FledgerPmtChg.goto_refund, "Go To Carrier Refund", Methods.GetAppImage(Images.Img.RefundFunc));
                }
                // Charge history is offered on every application menu, whichever branch ran above.
                menu.AddButton(FledgerPmtChg.hist, "View Charge History", Methods.GetAppImage(Images.Img.History));
                if (FromPmt)
                {
                    // From a payment view the menu jumps to the charge. From a charge view it
                    // jumps to the payment.
                    menu.AddButton(FledgerPmtChg.goto_charge, "Go To Charge #" + ChargeID.ToString(), Methods.GetAppImage("charge_flag"));
                }
                else
                {
                    menu.AddButton(FledgerPmtChg.goto_pmt, "Go To Payment #" + PmtID.ToString(), Methods.GetAppImage("payment_flag"));
                }
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx("MenuFunc.LoadAppFunc", ex.Message);
            }
        }

        /// <summary>
        /// Reads the values stored by LoadAppFunc, partly from its property copy, and runs the
        /// branch for the key. Only edit, unapply, re-apply and the POS void can return true; every
        /// other path returns false.
        /// </summary>
        public static bool AppliedPaymentFuncHandler(FledgerPmtChg key, IPopupMenu menu, UserControl ctrl, string Title)
        {
            // As in PmtFuncHandler, all values are read before the key is checked, so one bad
            // value fails every key and is shown under this handler's name.
            try
            {
                int PatientID = Convert.ToInt32(menu.GetValue("PatientID"));
                int PmtID = Convert.ToInt32(menu.GetValue("PmtID"));
                // These direct casts require PaymentDate and ChargeDate to be stored as DateTime
                // values. RefundDate may be null.
                DateTime PmtDate = (DateTime)menu.GetValue("PaymentDate");
                // ChargeID and ChargeDate come from the property copy of the application record,
                // not from an explicit SetValue in LoadAppFunc.
                int ChargeID = Convert.ToInt32(menu.GetValue("ChargeID"));
                DateTime ChargeDate = (DateTime)menu.GetValue("ChargeDate");
                int CheckID = Convert.ToInt32(menu.GetValue("CheckID"));
                // TypeID also comes from the copy. The direct cast works because the record stores
                // TypeID as an int.
                PmtType pt = (PmtType)menu.GetValue("TypeID");
                int CarrierID = Convert.ToInt32(menu.GetValue("CarrierID"));
                int RefundID = Convert.ToInt32(menu.GetValue("RefundID"));
                // RefundDate is set only in the insurance-check branch with refund rows. Elsewhere
                // it may be absent.
                DateTime? RefundDate = (DateTime?)menu.GetValue("RefundDate");
                decimal Credit = Convert.ToDecimal(menu.GetValue("Credit"));
                string ObjName = menu.GetValue("ObjName").ToString();
                bool FromPmt = menu.CheckValue("FromPmt");

                if (key == FledgerPmtChg.patrcpt)
                {
                    TheUser.MainPresenter.CreatePatientReceipt(PatientID, PmtDate, 0);
                }
                else if (key == FledgerPmtChg.reprintCC)
                {
                    TheUser.MainPresenter.ShowCcReceipt(PmtID);
                }
                else if (key == FledgerPmtChg.edit)
                {
                    return Methods.EditPayment(GetPayment(PmtID));
                }
                else if (key == FledgerPmtChg.unapply)
                {
                    if (Methods.AskUnapply(string.Format("unapply {0} #{1} from Charge #{2}",
                        ObjName, PmtID, ChargeID), Title))
                    {
                        // Both ids are passed, so only this payment's application to this one
                        // charge is removed.
                        Methods.UnapplyPayment(PmtID, ChargeID);
                        TheUser.MainPresenter.CheckChkRegAffected(0, PmtID);
                        return true;
                    }
                }
                else if (key == FledgerPmtChg.reapply)
                {
                    // Re-apply reloads the charges and current applications from the database
                    // rather than trusting the menu values.
                    List<ChargeBal> charges;
                    List<PmtCharge> app;
                    using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                    {
                        charges = cbp.GetChargesForPmtID(PmtID);
                    }
                    Payment ep;
                    using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                    {
                        ep = pbp.GetPayment(PmtID);
                        // The payment and its application list are read with the same PaymentBp
                        // before it is disposed.
                        app = pbp.GetPmtChargeList(PmtID);
                    }

                    // With no charges on this payment, there is nothing to redistribute.
                    if (charges.Count == 0)
                        return false;

                    // tot is the amount available to distribute: the current applications plus the
                    // unapplied credit. amt is the current applications alone. Example:
                    // applications 40 and 20 with credit 15 give tot 75 and amt 60.
                    decimal tot = 0;
                    decimal amt = 0;
                    foreach (PmtCharge pc in app)
                    {
                        tot += pc.Amount;
                        amt += pc.Amount;
                    }
                    tot += ep.Credit;

                    return StartReapplyPmt(PatientID, PmtID, tot, amt, charges, app);
                }
                else if (key == FledgerPmtChg.voidit)
                {
                    // Check-based items are voided here only for WriteOff and Refund types. Other
                    // check types do nothing on this key.
                    if (CheckID > 0)
                    {
                        if (pt == PmtType.WriteOff)
                        {
                            // The prompt names the item a write-off, with Payment # and the
                            // payment id.
                            string Reason = Methods.GetVoidReason("Payment #" + PmtID.ToString(),
                                "Write-Off", "Void Write-Off", ctrl.ParentForm, true);
                            if (Reason.Length > 0)
                            {
                                using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                                {
                                    pbp.VoidPayment(PmtID, TheUser.UserLogin, Reason);
                                }

                                Methods.CheckLedgerAffected(null, CheckID, PatientID, CarrierID);
                                // Here the check register refresh gets this charge's id as well as
                                // the payment id. The payment-level handler passes 0 for the
                                // charge.
                                TheUser.MainPresenter.CheckChkRegAffected(ChargeID, PmtID);
                            }
                        }
                        else if (pt == PmtType.Refund)
                        {
                            // A carrier refund is named by its check number in the prompt, but the
                            // void itself runs on the payment id.
                            string Reason = Methods.GetVoidReason("Check #" + CheckID.ToString(),
                                "Carrier Refund", "Void Carrier Refund", ctrl.ParentForm, true);
                            if (Reason.Length > 0)
                            {
                                using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                                {
                                    pbp.VoidPayment(PmtID, TheUser.UserLogin, Reason);
                                }

                                Methods.CheckLedgerAffected(null, CheckID, PatientID, CarrierID);
                                TheUser.MainPresenter.CheckChkRegAffected(ChargeID, PmtID);
                            }
                        }
                    }
                    else
                    {
                        // Items without a check use the same POS void as the payment menu, with
                        // the stored ObjName.
                        return PosHelpers.StartVoidPayment(PmtID, PatientID, ctrl, ObjName);
                    }
                }
                else if (key == FledgerPmtChg.carr_refund)
                {
                    // The charge date is passed in the slot where the payment-level handler passes
                    // null.
                    TheUser.MainPresenter.CarrierRefund(CheckID, PatientID,
                        ChargeDate, PmtID);
                }
                else if (key == FledgerPmtChg.goto_refund)
                {
                    // The carrier form opens on its ledger tab for the stored carrier and refund
                    // id.
                    LoadCarrierFormEventArgs a = new LoadCarrierFormEventArgs();
                    a.CarrierID = CarrierID;
                    a.RefundID = RefundID;
                    a.RefundDateRange = new DateRange(PmtDate);
                    a.SelectTab = CarrierTab.ledger;

                    TheUser.MainPresenter.LoadCarrierForm(a);
                }
                else if (key == FledgerPmtChg.check)
                {
                    TheUser.MainPresenter.LoadChkRegForm(0, 0, 0, CheckID);
                }
                else if (key == FledgerPmtChg.hist)
                {
                    Helpers.ViewChargeHistory(PatientID, ChargeID, null);
                }
                else if (key == FledgerPmtChg.goto_charge)
                {
                    // Opens the patient ledger for the charge's date, with the time part dropped,
                    // and passes the charge id.
                    TheUser.MainPresenter.PfLedger(PatientID, ChargeDate.Date, ChargeID);
                }
                else if (key == FledgerPmtChg.goto_pmt)
                {
                    // The payment jump passes null and 0 in the charge slots, then the payment
                    // date without its time and the payment id.
                    TheUser.MainPresenter.PfLedger(PatientID, null, 0, PmtDate.Date, PmtID);
                }
                else if (key == FledgerPmtChg.transferpmt)
                {
                    // Unlike the payment-level transfer, this one carries the charge id.
                    Methods.ShowPmtXfer(PatientID, PmtID, ChargeID, Credit);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("MenuFunc.AppliedPaymentFuncHandler", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Shows the modal re-apply dialog, listing each charge with its existing application
        /// amount prefilled. It returns true only if Reapp_Save finished without error.
        /// </summary>
        private static bool StartReapplyPmt(int patientId, int pmtId, decimal tot,
            decimal amt, List<ChargeBal> charges, List<PmtCharge> app)
        {
            // Both the form and the view are disposed when the dialog closes and the method
            // returns.
            using (ControlForm cf = new ControlForm())
            {
                using (ReapplyView pdv = new ReapplyView())
                {
                    cf.InitializeForm(pdv, "Reapply Applied Payment");

                    // tot is the amount the view may distribute. Reapp_Save later compares the
                    // entered total with the view's Available value.
                    pdv.Initialize(patientId, pmtId, tot);
                    // Each charge row gets its code, total and balance plus a starting application
                    // amount.
                    foreach (ChargeBal cb in charges)
                    {
                        // When a charge already has an application from this payment, that amount
                        // replaces amt for the row.
                        IEnumerable<PmtCharge> coll = app.Where(x => x.ChargeID == cb.ChargeID);
                        if (coll.Any())
                            amt = coll.First<PmtCharge>().Amount;
                        pdv.AddCharge(cb.ChargeID, cb.CPTCode, cb.Total, cb.Balance, amt);
                    }
                    // The handlers are attached before ShowDialog. Reapp_Save and Reapp_Cancel
                    // close the form themselves.
                    pdv.OnSave += new EventHandler(Reapp_Save);
                    pdv.OnCancel += new EventHandler(Reapp_Cancel);
                    // ShowDialog blocks until one of the handlers closes the form. Saved is read
                    // only after that.
                    cf.ShowDialog();

                    return pdv.Saved;
                }
            }
        }

        private static void Reapp_Save(object sender, EventArgs e)
        {
            // The sender is the ReapplyView that raised OnSave. Its PmtID and entries drive the
            // save.
            ReapplyView ctrl = (ReapplyView)sender;

            // Blocks saving when the entered applications exceed what is available. The dialog
            // stays open so the user can correct the amounts.
            if (ctrl.TotalApplied() > ctrl.Available())
            {
                Methods.DisplayMsg("You cannot apply more than is available.", "Check Register", true);
                return;
            }

            // The confirmation reuses the unapply prompt and shows the total in currency format,
            // with Check Register as the caption.
            if (Methods.AskUnapply(string.Format("re-apply Payment #{0} in the amount of {1:c}",
                ctrl.PmtID, ctrl.TotalApplied()), "Check Register"))
            {
                try
                {
                    // Both lists are read from the view before the database is touched.
                    List<int> charges = ctrl.GetChargeIds();
                    List<AppliedPmtRaw> apps = ctrl.GetAppliedPmts();

                    // Old applications for the listed charges are removed before the new ones are
                    // inserted, so the two never stack.
                    using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                    {
                        // With no charges listed, nothing is unapplied. With no applications
                        // entered, nothing is inserted. Example: clearing every amount unapplies
                        // the listed charges and inserts nothing.
                        if (charges.Count > 0)
                            pbp.UnapplyPmtFromList(ctrl.PmtID, charges, TheUser.UserLogin);
                        if (apps.Count > 0)
                            pbp.InsertPmtChargeList(TheUser.UserLogin, apps);
                    }
                }
                catch (Exception ex)
                {
                    DisplayEx("Ledger.Reapply.Save", ex.Message);
                    // On failure the dialog stays open and Saved stays false.
                    return;
                }
                ctrl.Saved = true;
            }
            // The form closes after a save or after a "no" at the confirmation prompt. Only a save
            // sets Saved.
            ctrl.ParentForm.Close();
        }

        /// <summary>
        /// Closes the dialog without touching Saved, so StartReapplyPmt returns whatever Saved
        /// already held.
        /// </summary>
        private static void Reapp_Cancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// Calls Reset on the sender, which must be a ReapplyView for the cast to succeed.
        /// </summary>
        private static void Reapp_Reset(object sender, EventArgs e)
        {
            ((ReapplyView)sender).Reset();
        }

        /// <summary>
        /// Before building the menu, checks each charge under this invoice for claims, with one
        /// claim lookup per charge until an unclaimed charge is found.
        /// </summary>
        public static void LoadInvFunc(IPopupMenu menu, Control ParentCtrl, Font font,
        UltraGrid InvoiceGrid, int InvoiceID, int PatientID, int PatientCaseID,
        DateTime ChargeDate)
        {
            // HasChgClm turns false as soon as any charge under this invoice has no claim. One
            // unclaimed charge is enough to offer the void.
            bool HasChgClm = true;
            try
            {
                // Every top-level row is scanned. If several rows carry the same invoice id, each
                // of them is checked.
                foreach (UltraGridRow row in InvoiceGrid.Rows)
                {
                    if (row.GInvoiceID() == InvoiceID)
                    {
                        using (ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                        {
                            // The first child band holds the invoice's charge rows.
                            foreach (UltraGridRow chargeRow in row.ChildBands[0].Rows)
                            {
                                List<int> claimIds = cbp.GetChargeClaimIDs(chargeRow.GChargeID());
                                if (claimIds.Count == 0)
                                {
                                    HasChgClm = false;
                                    // This break leaves only the charge loop. The outer loop still
                                    // scans the remaining invoice rows.
                                    break;
                                }
                            }
                        }
                    }
                }
                // The menu is initialized after the scan, so a failed claim lookup skips it and no
                // menu appears.
                menu.Initialize("Invoice Functions", font);
                menu.SourceKey = "invoice";
                menu.SetValue("InvoiceID", InvoiceID);
                menu.SetValue("PatientID", PatientID);
                menu.SetValue("PatientCaseID", PatientCaseID);
                // ChargeDate is stored as a DateTime, and InvoiceFuncHandler casts it back
                // directly.
                menu.SetValue("ChargeDate", ChargeDate);
                menu.AddButton(FledgerChg.invoice, "Print Invoice", Methods.GetAppImage(Images.Img.Invoice));
                // InvoiceFuncHandler later skips the charges that do have claims.
                if (!HasChgClm)
                    menu.AddButton(FledgerChg.voidit, "Void Invoice's Charges", Methods.GetAppImage(Images.Img.Delete));
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx("LedgerControl.LoadInvFunc", ex.Message);
            }
        }

        /// <summary>
        /// Loads the charge, copies its properties into the menu and picks a carrier. It then adds
        /// buttons according to the source screen, the hold state, the balance, the applied items,
        /// the billing status and the carrier.
        /// </summary>
        public static void LoadChargeFunc(IPopupMenu menu, Control ParentCtrl,
            string source, int ChargeID, Font font, string SourceKey = "charge",
            bool Hl = false)
        {
            try
            {
                menu.Initialize("Charge Functions", font);

                // If the charge cannot be loaded, the menu is never shown.
                ChargeStmt cs = GetChargesForChargeFunc(ChargeID);
                if (cs == null)
                    return;

                menu.SourceKey = SourceKey;
                // ChargeFuncHandler takes the charge id from menu.ID, not from the copied values.
                menu.ID = ChargeID;

                // All properties of the charge are copied into the menu by name. ChargeFuncHandler
                // reads Item, Paid, Adj, WriteOff, Balance, StatusID, ClmID and others from this
                // copy.
                foreach (PropertyInfo pi in cs.GetType().GetProperties())
                {
                    menu.SetValue(pi.Name, pi.GetValue(cs));
                }

                // The secondary carrier is used when it exists and the responsible party is
                // Secondary. Otherwise the primary carrier is used when present.
                if (cs.SecCarrID > 0 && cs.RespParty.IsBillTo(BillTo.Secondary))
                {
                    // Example: SecCarrID 12 with responsible party Secondary stores 12. Any other
                    // responsible party, with PriCarrID 5, stores 5.
                    menu.SetValue("CarrierID", cs.SecCarrID);
                }
                else if(cs.PriCarrID > 0)
                {
                    menu.SetValue("CarrierID", cs.PriCarrID);
                }
                // Convert.ToInt32 of a missing (null) value gives 0, so the carrier buttons are
                // then hidden.
                int CarrierID = Convert.ToInt32(menu.GetValue("CarrierID"));

                // Hold controls are not offered from the charge review screen.
                if (source != charge_review)
                {
                    if (cs.Hold)
                    {
                        // A held charge that is waiting on auto-forward to the secondary carrier
                        // cannot be taken off hold from here.
                        if (!EvaluateAutoForward(cs))
                            menu.AddButton(FledgerChg.off_hold, "Take Charge off Hold", Methods.GetAppImage(Images.Fa.circle_green));
                    }
                    else if (cs.Balance > 0)
                    {
                        menu.AddButton(FledgerChg.hold, "Place Charge on Hold", Methods.GetAppImage(Images.Fa.circle_red));
                    }
                    else if (!cs.RespParty.IsBillTo(BillTo.Patient))
                    {
                        // Example: a charge with balance 0 whose responsible party is a carrier
                        // can still be put on hold. The same charge with the patient responsible
                        // cannot.
                        menu.AddButton(FledgerChg.hold, "Place Charge on Hold", Methods.GetAppImage(Images.Fa.circle_red));
                    }
                }
                // Edit, receipt and invoice buttons appear on every charge menu that loads.
                menu.AddButton(FledgerChg.edit, "Edit Charge", Methods.GetAppImage(Images.Img.Invoice));
                menu.AddButton(FledgerChg.patrcpt, "Print " + PatientDesc + " Receipt", Methods.GetAppImage(Images.Img.TextDoc));
                menu.AddButton(FledgerChg.invoice, "Print Invoice", Methods.GetAppImage(Images.Img.Invoice));
                // Each of the three unapply buttons needs at least one patient-source item of its
                // own type on the charge.
                if (cs.ChargePaymentList.Where(x => x.SourceID.IsSource(PmtSource.Patient)
                    && x.TypeID.IsType(PmtType.Payment)).Any())
                {
                    menu.AddButton(FledgerChg.unapply_pat_pmt, "Unapply " + PatientDesc + " Payments", Methods.GetAppImage(Images.Img.UnapplyPayment));
                }
                if (cs.ChargePaymentList.Where(x => x.SourceID.IsSource(PmtSource.Patient)
                    && x.TypeID.IsType(PmtType.Adjustment)).Any())
                {
                    menu.AddButton(FledgerChg.unapply_pat_adj, "Unapply " + PatientDesc + " Adjustments", Methods.GetAppImage(Images.Img.UnapplyPayment));
                }
                if (cs.ChargePaymentList.Where(x => x.SourceID.IsSource(PmtSource.Patient)
                    && x.TypeID.IsType(PmtType.WriteOff)).Any())
                {
                    menu.AddButton(FledgerChg.unapply_pat_wo, "Unapply " + PatientDesc + " Write-Offs", Methods.GetAppImage(Images.Img.UnapplyPayment));
                }
                // Adjustments and write-offs are offered only from the patient ledgers and only
                // while a balance remains. Write-off also needs the feature permission.
                if (source.IsString(pat_ledger, pat_ledger_inv) && cs.Balance > 0)
                {
                    menu.AddButton(FledgerChg.adj, "Enter " + PatientDesc + " Adjustment", Methods.GetAppImage(Images.Img.ApplyPayment));
                    if (TheUser.GetFeaturePermission(Constants.EnterWriteOffs))
                        menu.AddButton(FledgerChg.wo, "Write-Off Balance", Methods.GetAppImage(Images.Img.ApplyPayment));
                }
                // Void is hidden once any insurance check is applied or the charge counts as
                // billed.
                if (!cs.ChargePaymentList.Where(x => x.CheckID > 0).Any()
                    && !IsChargeBilled(ChargeID, (BillStatus)cs.StatusID))
                {
                    menu.AddButton(FledgerChg.voidit, "Void", Methods.GetAppImage(Images.Img.Delete));
                }
                // Create HCFA is offered whatever the charge's claims or status.
                menu.AddButton(FledgerChg.create_claim_hcfa, "Create HCFA", Methods.GetAppImage(Images.Img.Claim));
                // The carrier code shown comes from the location's carrier list, for the carrier
                // id chosen above.
                if (CarrierID > 0)
                    menu.AddButton(FledgerChg.carr, "Go to carrier " + MyLoc.GetCarrierCode(CarrierID), Methods.GetAppImage(Images.Img.Carriers));
                // The same button reads "Go to Charge #n" when opened from ledger_bal.
                if (!source.IsString(pat_ledger))
                {
                    menu.AddButton(FledgerChg.pat_ledger,
                        (source == "ledger_bal") ? string.Format("Go to Charge #{0}", ChargeID)
                                                 : "View in " + PatientDesc + " Ledger",
                                                 Methods.GetAppImage(Images.Img.Ledger));
                }
                if (!source.IsString(carr_ledger) && CarrierID > 0)
                {
                    menu.AddButton(FledgerChg.carr_ledger, "View in Carrier Ledger", Methods.GetAppImage(Images.Img.Carriers));
                }
                menu.AddButton(FledgerChg.memo, "Enter Memo", Methods.GetAppImage(Images.Img.TextDoc));
                menu.AddButton(FledgerChg.hist, "View History", Methods.GetAppImage(Images.Img.History));
                if (source.IsString(pmtreg))
                {
                    if (Hl)
                    {
                        menu.AddButton(FledgerChg.hlx, "Un-Highlight", Methods.GetAppImage(Images.Img.Unhighlight));
                    }
                    else
                    {
                        menu.AddButton(FledgerChg.hl, "Highlight", Methods.GetAppImage(Images.Img.Highlight));
                    }
                }
                else if (source.IsString(charge_review))
                {
                    menu.AddButton(FledgerChg.@remove, "Remove Charge From Results", Methods.GetAppImage(Images.Img.ExitForm));
                }
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadChargeFunc", ex.Message);
            }
        }

        /// <summary>
        /// These overloads log conversion errors instead of showing them, then return false.
        /// </summary>
        public static bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title,
            Form parent_frm)
        {
            try
            {
                // The key string is the enum's integer text. A non-numeric key is logged and gives
                // false.
                return ChargeFuncHandler(myFunc, (FledgerChg)Convert.ToInt32(key), Title,
                    parent_frm, null, null, null);
            }
            catch (Exception ex)
            {
                Methods.LogError("ChargeFuncHandler", ex);
            }
            return false;
        }

        public static bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title,
            Form parent_frm, ILedgerView ledger_ctrl)
        {
            try
            {
                // Forwards to the five-argument FledgerChg overload, which adds nulls for the
                // review and billing views.
                return ChargeFuncHandler(myFunc, (FledgerChg)Convert.ToInt32(key), Title,
                    parent_frm, ledger_ctrl);
            }
            catch (Exception ex)
            {
                Methods.LogError("ChargeFuncHandler", ex);
            }
            return false;
        }

        public static bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title,
            Form parent_frm, IChargeReviewView chg_review_frm)
        {
            try
            {
                // Only the review view is passed, so hold updates skip the grid and adjustments
                // and write-offs use the modal dialogs.
                return ChargeFuncHandler(myFunc, key, Title, parent_frm, null, chg_review_frm, null);
            }
            catch (Exception ex)
            {
                Methods.LogError("ChargeFuncHandler", ex);
            }
            return false;
        }

        public static bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title,
            Form parent_frm, IBillingView bulk_billing_frm)
        {
            try
            {
                // Only the bulk billing view is passed. The bill-to-patient branch uses it.
                return ChargeFuncHandler(myFunc, (FledgerChg)Convert.ToInt32(key), Title,
                    parent_frm, null, null, bulk_billing_frm);
            }
            catch (Exception ex)
            {
                Methods.LogError("ChargeFuncHandler", ex);
            }
            return false;
        }

        /// <summary>
        /// Reads the charge values copied by LoadChargeFunc and runs the branch for the key. True
        /// comes back only from the unapply branches, the void, placing on hold and bill to
        /// patient; the adjustment and write-off paths return false even after saving.
        /// </summary>
        public static bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title,
            Form parent_frm, ILedgerView ledger_ctrl,
            IChargeReviewView chg_review_frm, IBillingView bulk_billing_frm)
        {
            try
            {
                int ChargeID = myFunc.ID;
                int PatientID = Convert.ToInt32(myFunc.GetValue("PatientID"));
                int PatientCaseID = Convert.ToInt32(myFunc.GetValue("PatientCaseID"));
                int InvoiceID = Convert.ToInt32(myFunc.GetValue("InvoiceID"));
                int StatusID = Convert.ToInt32(myFunc.GetValue("StatusID"));
                // ChargeDate is cast straight to DateTime, so the copied value must be a DateTime.
                // It is then held as nullable for the calls below.
                DateTime? ChargeDate = (DateTime)myFunc.GetValue("ChargeDate");
                // Carrier navigation in this handler uses the CarrierID chosen in LoadChargeFunc.
                int CarrierID = Convert.ToInt32(myFunc.GetValue("CarrierID"));
                int FacilityID = Convert.ToInt32(myFunc.GetValue("FacilityID"));
                // ClaimID comes from the copied ClmID property and is used only by Create HCFA.
                int ClaimID = Convert.ToInt32(myFunc.GetValue("ClmID"));

                if (key == FledgerChg.edit)
                {
                    TheUser.MainPresenter.LoadInvForm(InvoiceID, ChargeID);
                }
                else if(key == FledgerChg.unapply_pat_pmt)
                {
                    if (Methods.AskUnapply("unapply all " + PatientDesc.ToLower() + " payments from Charge #" 
                        + ChargeID.ToString(), Title))
                    {
                        // A payment id of 0 is passed with the patient source and payment type.
                        // The branch returns true only when the helper reports success.
                        if (Methods.UnapplyPayment(0, ChargeID, (int)PmtSource.Patient, (int)PmtType.Payment))
                        {
                            TheUser.MainPresenter.CheckChkRegAffected(ChargeID, 0);
                            return true;
                        }
                    }
                }
                else if (key == FledgerChg.unapply_pat_adj)
                {
                    if (Methods.AskUnapply("unapply all " + PatientDesc.ToLower() + " adjustments from Charge #"
                        + ChargeID.ToString(), Title))
                    {
                        if (Methods.UnapplyPayment(0, ChargeID, (int)PmtSource.Patient, (int)PmtType.Adjustment))
                        {
                            TheUser.MainPresenter.CheckChkRegAffected(ChargeID, 0);
                            return true;
                        }
                    }
                }
                else if (key == FledgerChg.unapply_pat_wo)
                {
                    if (Methods.AskUnapply("unapply all " + PatientDesc.ToLower() + " write-offs from Charge #"
                        + ChargeID.ToString(), Title))
                    {
                        if (Methods.UnapplyPayment(0, ChargeID, (int)PmtSource.Patient, (int)PmtType.WriteOff))
                        {
                            TheUser.MainPresenter.CheckChkRegAffected(ChargeID, 0);
                            return true;
                        }
                    }
                }
                else if (key == FledgerChg.voidit)
                {
                    // Billed status is checked again here, not only in the menu, before the void
                    // prompt is shown.
                    if (IsChargeBilled(ChargeID, (BillStatus)StatusID))
                    {
                        Methods.DisplayMsg("This charge cannot be voided. It has already been billed to insurance.", "");
                        return false;
                    }

                    // The final argument is false here, while the payment and write-off voids pass
                    // true.
                    string Reason = Methods.GetVoidReason("Charge #" + ChargeID.ToString(), "charge", "Void Charge", parent_frm, false);
                    // VoidCharge runs only after a non-empty reason, because && stops at the first
                    // false test.
                    if (Reason.Length > 0 && VoidCharge(Reason, ChargeID, PatientID))
                    {
                        // The ledger refresh and the register check run only after VoidCharge has
                        // returned true.
                        Methods.RefreshPatientLedger(PatientID);

                        TheUser.MainPresenter.CheckChkRegAffected(ChargeID, 0);
                        return true;
                    }
                }
                else if (key == FledgerChg.adj)
                {
                    // When a ledger view with a charge grid is available, its inline detail panel
                    // is used and the handler returns false. The modal dialog below is used only
                    // without one.
                    if (ledger_ctrl != null && ledger_ctrl.GetChgGrid() != null)
                    {
                        // Rows are matched by charge id. The first match opens its inline detail
                        // and ends the handler.
                        foreach (UltraGridRow row in ledger_ctrl.GetChgGrid().Grid.Rows)
                        {
                            if (row.GChargeID() == ChargeID)
                            {
                                ledger_ctrl.ShowDetail(row, PmtType.Adjustment);
                                return false;
                            }
                        }
                        // If the charge is not in the grid, nothing opens.
                        return false;
                    }

                    // With no ledger grid, a modal dialog collects the adjustment and
                    // PmtDet_Finished saves it.
                    using (ControlForm detform = new ControlForm())
                    {
                        using (PmtDetailView pdv = new PmtDetailView())
                        {
                            detform.InitializeForm(pdv, "Adjust Charge #" + ChargeID.ToString());
                            pdv.Initialize(PmtType.Adjustment, PatientID);
                            // The ampersand makes A the button's keyboard access key in Windows
                            // Forms.
                            pdv.DoneButtonLabel = "&Apply";
                            pdv.FieldsVisible_Unapply = false;
                            pdv.FieldsVisible_Prev = true;
                            pdv.NextVisible = false;
                            pdv.PrevVisible = false;
                            pdv.FieldsVisible_New = true;
                            pdv.InvoiceID = InvoiceID;
                            pdv.ChargeID = ChargeID;
                            // DOS is filled from the charge date in short date form, which follows
                            // the current culture.
                            pdv.DOS = ChargeDate.Value.ToShortDateString();
                            pdv.CodeLbl = "Item";
                            // The item code and the previous totals come from properties copied
                            // into the menu by LoadChargeFunc.
                            pdv.Code = myFunc.GetValue("Item").ToString();
                            pdv.PrevPmt = Convert.ToDecimal(myFunc.GetValue("Paid"));
                            pdv.PrevAdj = Convert.ToDecimal(myFunc.GetValue("Adj"));
                            pdv.PrevWO = Convert.ToDecimal(myFunc.GetValue("WriteOff"));
                            pdv.CurrentBal = Convert.ToDecimal(myFunc.GetValue("Balance"));
                            pdv.Adjust = 0M;
                            pdv.AdjNote = "";
                            pdv.WriteOff = 0M;
                            pdv.WONote = "";
                            // The totals are recalculated before the adjustment section is shown.
                            // The last adjustment note and reason are then prefilled from earlier
                            // entries.
                            pdv.Balance();
                            pdv.FieldsVisible_Adj = true;
                            pdv.FieldsVisible_WO = false;
                            // The remembered note replaces the empty note set above, so the last
                            // non-empty adjustment note is offered each time.
                            pdv.AdjNote = Constants.LastAdjNote;
                            // A remembered reason id of 0 means none has been saved yet, so no
                            // reason is set.
                            if (Constants.LastAdjReasonID > 0)
                                pdv.AdjReasonID = Constants.LastAdjReasonID;

                            // PmtDet_Finished receives the view as sender, saves the entry and
                            // closes the form.
                            pdv.Finished += new EventHandler<BoolEventArgs>(PmtDet_Finished);

                            detform.ShowDialog();
                        }
                    }
                }
                else if (key == FledgerChg.wo)
                {
                    // The same inline path as adjustments, opened on the write-off section.
                    if (ledger_ctrl != null && ledger_ctrl.GetChgGrid() != null)
                    {
                        foreach (UltraGridRow row in ledger_ctrl.GetChgGrid().Grid.Rows)
                        {
                            if (row.GChargeID() == ChargeID)
                            {
                                ledger_ctrl.ShowDetail(row, PmtType.WriteOff);
                                return false;
                            }
                        }
                        return false;
                    }

                    using (ControlForm detform = new ControlForm())
                    {
                        using (PmtDetailView pdv = new PmtDetailView())
                        {
                            detform.InitializeForm(pdv, "Write-Off Charge #" + ChargeID.ToString());
                            pdv.Initialize(PmtType.WriteOff, PatientID);
                            pdv.DoneButtonLabel = "&Apply";
                            pdv.FieldsVisible_Unapply = false;
                            pdv.FieldsVisible_Prev = true;
                            pdv.NextVisible = false;
                            pdv.PrevVisible = false;
                            pdv.FieldsVisible_New = true;
                            pdv.InvoiceID = InvoiceID;
                            pdv.ChargeID = ChargeID;
                            pdv.DOS = ChargeDate.Value.ToShortDateString();
                            pdv.CodeLbl = "Item";
                            pdv.Code = myFunc.GetValue("Item").ToString();
                            pdv.PrevPmt = Convert.ToDecimal(myFunc.GetValue("Paid"));
                            pdv.PrevAdj = Convert.ToDecimal(myFunc.GetValue("Adj"));
                            pdv.PrevWO = Convert.ToDecimal(myFunc.GetValue("WriteOff"));
                            pdv.CurrentBal = Convert.ToDecimal(myFunc.GetValue("Balance"));
                            pdv.Adjust = 0M;
                            pdv.AdjNote = "";
                            pdv.WriteOff = 0M;
                            pdv.WONote = "";
                            // Balance runs before the write-off is prefilled, so the recalculation
                            // sees a write-off of 0.
                            pdv.Balance();
                            pdv.FieldsVisible_Adj = false;
                            pdv.FieldsVisible_WO = true;

                            // The write-off is prefilled with the full current balance.
                            pdv.WriteOff = Convert.ToDecimal(myFunc.GetValue("Balance"));
                            // The last remembered write-off note and reason are prefilled, as they
                            // are for adjustments.
                            pdv.WONote = Constants.LastWoNote;
                            if (Constants.LastWoReasonID > 0)
                                pdv.WoReasonID = Constants.LastWoReasonID;

                            pdv.Finished += new EventHandler<BoolEventArgs>(PmtDet_Finished);

                            detform.ShowDialog();
                        }
                    }
                }
                else if (key == FledgerChg.hold)
                {
                    try
                    {
                        // If the user declines, the branch returns false before anything is saved.
                        if (!Methods.GetYesNo("Are you sure you want to put Charge #" + ChargeID.ToString() + " on hold?",
                            "Charge Hold"))
                            return false;

                        using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                        {
                            // The hold change is recorded with a note that names the patient
                            // ledger, whatever screen the menu came from.
                            cbp.UpdateChargeHold(ChargeID, true, TheUser.UserLogin,
                                "Placed on hold in " + PatientDesc + " Ledger");
                        }

                        // The grid is updated in place only when the view has a grid with a data
                        // source.
                        if (ledger_ctrl != null && ledger_ctrl.GetChgGrid() != null
                            && ledger_ctrl.GetChgGrid().Grid.DataSource != null)
                        {
                            foreach (UltraGridRow row in ledger_ctrl.GetChgGrid().Grid.Rows)
                            {
                                // Every matching row is updated, because the loop does not stop at
                                // the first match.
                                if (row.GInt("ChargeID") == ChargeID)
                                {
                                    row.SetCellValue("Hold", true);
                                }
                            }
                        }
                        // Placing on hold returns true. Taking off hold falls through and returns
                        // false.
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown, and the handler falls through to return false.
                        DisplayEx("ChargeFuncHandler.ChargeHold", ex.Message);
                    }
                }
                else if (key == FledgerChg.off_hold)
                {
                    try
                    {
                        if (!Methods.GetYesNo("Are you sure you want to take Charge #" + ChargeID.ToString() + " off hold?",
                            "Charge Hold"))
                            return false;

                        using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                        {
                            cbp.UpdateChargeHold(ChargeID, false, TheUser.UserLogin,
                                "Taken off hold in " + PatientDesc + " Ledger");
                        }

                        if (ledger_ctrl != null && ledger_ctrl.GetChgGrid() != null
                            && ledger_ctrl.GetChgGrid().Grid.DataSource != null)
                        {
                            foreach (UltraGridRow row in ledger_ctrl.GetChgGrid().Grid.Rows)
                            {
                                if (row.GInt("ChargeID") == ChargeID)
                                {
                                    row.SetCellValue("Hold", false);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DisplayEx("ChargeFuncHandler.ChargeHold", ex.Message);
                    }
                }
                else if (key == FledgerChg.memo)
                {
                    Methods.ChargeMemo(ChargeID);
                }
                else if (key == FledgerChg.hist)
                {
                    Helpers.ViewChargeHistory(PatientID, ChargeID, null);
                }
                else if (key == FledgerChg.invoice)
                {
                    // The invoice report is built for the charge's patient case and date of
                    // service.
                    PatientInvoice(PatientCaseID, (DateTime)ChargeDate, PatientID);
                }
                else if (key == FledgerChg.patrcpt)
                {
                    TheUser.MainPresenter.CreatePatientReceipt(PatientID, (DateTime)ChargeDate, 0);
                }
                else if (key == FledgerChg.pat_ledger)
                {
                    TheUser.MainPresenter.PfLedger(PatientID, ChargeDate, ChargeID);
                }
                else if (key == FledgerChg.carr_ledger)
                {
                    LoadCarrierFormEventArgs a = new LoadCarrierFormEventArgs();
                    a.CarrierID = CarrierID;
                    // The carrier ledger is filtered to a date range built from the charge date
                    // and to this charge.
                    a.ChargeDateRange = new DateRange(ChargeDate);
                    a.ChargeID = ChargeID;
                    a.SelectTab = CarrierTab.ledger;

                    TheUser.MainPresenter.LoadCarrierForm(a);
                }
                else if (key == FledgerChg.carr)
                {
                    TheUser.MainPresenter.LoadCarrier(CarrierID, null);
                }
                else if (key == FledgerChg.@remove)
                {
                    // The charge is removed from the review grid only. The charge itself is
                    // untouched.
                    if (chg_review_frm != null)
                    {
                        // The review grid is searched for the charge's row. Nothing happens when
                        // no review view was passed.
                        foreach (UltraGridRow row in chg_review_frm.GetChgGrid().Rows)
                        {
                            if (row.GChargeID() == ChargeID)
                            {
                                row.Delete(false);
                                break;
                            }
                        }
                    }
                }
                else if (key == FledgerChg.bill_to_patient)
                {
                    // If the user declines the prompt, the branch returns false before the
                    // database is touched.
                    if (!Methods.GetYesNo(string.Format("Are you sure you want to change the Bill To for Charge #{0} to {1}?",
                        ChargeID, PatientDesc), "Charge Bill To"))
                        return false;

                    try
                    {
                        using (ChargeBp cbp = new ChargeBp(TheUser.ConnectionString))
                        {
                            // Only the bill-to is changed here. A failure returns false before the
                            // grid is touched.
                            cbp.UpdateChargeBillToID(ChargeID, (int)BillTo.Patient);
                        }
                    }
                    catch (Exception ex)
                    {
                        DisplayEx("ChargeFuncHandler.UpdateChargeBillToID", ex.Message);
                        return false;
                    }

                    // After the bill-to changes, the charge's row is removed from the bulk billing
                    // grid.
                    if (bulk_billing_frm != null)
                    {
                        foreach (UltraGridRow row in bulk_billing_frm.GetChargeGrid().Rows)
                        {
                            if (row.GChargeID() == ChargeID)
                            {
                                // Every matching row is deleted, because the loop does not break
                                // after a match.
                                row.Delete(true);
                            }
                        }
                    }
                    return true;
                }
                else if (key == FledgerChg.create_claim_hcfa)
                {
                    // The location supplies the HCFA bill type id. The invoice and claim come from
                    // the charge's copied values.
                    CreateManualClaim(MyLoc.GetBillTypeID(BillingType.HCFA), InvoiceID, ClaimID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("ChargeFuncHandler", ex.Message);
            }
            return false;
        }

        public static bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title,
            Form parent_frm, ILedgerView ledger_ctrl)
        {
            // Forwards with no review or billing view. The string-key ledger overload also passes
            // through here.
            return ChargeFuncHandler(myFunc, key, Title, parent_frm, ledger_ctrl, null, null);
        }

        /// <summary>
        /// Shared finish handler for the adjustment and write-off dialogs. e.Value false means
        /// cancel and closes the form. e.Continue true keeps it open so the user can fix the input.
        /// </summary>
        private static void PmtDet_Finished(object sender, BoolEventArgs e)
        {
            if (!e.Value)
            {
                ((UserControl)sender).ParentForm.Close();
                return;
            }

            PmtDetailView ctrl = (PmtDetailView)sender;
            int PmtID;
            // Both sections fill the same locals, and AdjNote also carries the write-off note.
            int MethodID = 0; string AdjNote = "";
            int ReasonID = 0;
            decimal Amount = 0;

            try
            {
                // Only the visible section is saved, so one dialog records either an adjustment or
                // a write-off, never both.
                if (ctrl.FieldsVisible_Adj)
                {
                    if (!ctrl.CheckAdjReason() && MyLoc.ForceAdjReason)
                    {
                        e.Continue = true;
                        Methods.DisplayMsg("You must specify an Adjustment Reason.", "Adjustment Reason Required");
                        return;
                    }
                    Amount = ctrl.Adjust;
                    MethodID = ctrl.AdjMethodID;
                    AdjNote = ctrl.AdjNote;
                    ReasonID = ctrl.AdjReasonID;
                    // Non-empty notes and positive reasons are remembered in static fields and
                    // prefill the next dialog.
                    if (AdjNote.Length > 0)
                        Constants.LastAdjNote = AdjNote;
                    if (ReasonID > 0)
                        Constants.LastAdjReasonID = ReasonID;
                }
                else if (ctrl.FieldsVisible_WO)
                {
                    if (!ctrl.CheckWoReason() && MyLoc.ForceWoReason)
                    {
                        e.Continue = true;
                        Methods.DisplayMsg("You must specify a Write-Off Reason.", "Write-Off Reason Required");
                        return;
                    }
                    Amount = ctrl.WriteOff;
                    MethodID = ctrl.WoMethodID;
                    AdjNote = ctrl.WONote;
                    ReasonID = ctrl.WoReasonID;
                    if (AdjNote.Length > 0)
                        Constants.LastWoNote = AdjNote;
                    if (ReasonID > 0)
                        Constants.LastWoReasonID = ReasonID;
                }
                // A zero amount or no method returns without saving and without closing the form.
                if (Amount == 0 || MethodID == 0)
                    return;

                // Example: an amount of 25 shows "Applying $25.00 to Charge #n" under a US
                // culture. Answering no skips saving and the form still closes.
                if (Methods.GetYesNo(string.Format("Applying {0} to Charge #{1}.\r\nAre you sure this is what you want to do?",
                    Amount.ToString("c"), ctrl.ChargeID), "Apply Payment"))
                {
                    // The payment is dated today. If the insert returns 0, the form stays open and
                    // no application is attempted.
                    PmtID = PaymentHelpers.InsertPayment(ctrl.PatientID, DateTime.Now.Date, MethodID,
                        Amount, "", AdjNote, ReasonID, 0);
                    if (PmtID == 0)
                        return;
                    // A failed application is reported, but the ledgers are still refreshed and
                    // the form still closes.
                    Success s = PaymentHelpers.InsertPmtCharge(PmtID, ctrl.ChargeID, Amount, 0);
                    if (!s.Value)
                    {
                        DisplayEx("MenuFunc.PmtDet_Finished.InsertPmtCharge", s.Reason);
                    }
                    // The ledgers are refreshed for this patient and this one charge, with 0 for
                    // the check and the carrier.
                    Methods.CheckLedgerAffected(null, 0, ctrl.PatientID, 0, new List<int>() { ctrl.ChargeID });
                }
                ((UserControl)sender).ParentForm.Close();
            }
            catch (Exception ex)
            {
                // An exception is shown and the form stays open, because Close sits inside the
                // try.
                DisplayEx("MenuFunc.SavePmt", ex.Message);
            }
        }

        public static void LoadCheckFunc(IPopupMenu menu, Control ParentCtrl,
            Font font, int CheckID, int CarrierID, bool isRefund)
        {
            try
            {
                menu.Initialize("Functions", font);
                if (!isRefund)
                    menu.Caption = "Check Functions";
                else
                    menu.Caption = "Carrier Refund Functions";

                // CheckFuncHandler reads CheckID, CarrierID and isRefund back under these keys.
                menu.SetValue("CheckID", CheckID);
                menu.SetValue("CarrierID", CarrierID);
                menu.SetValue("isRefund", isRefund);
                menu.SourceKey = "check";
                // Buttons here use the enum's integer text as key, while CheckFuncHandler takes
                // the enum, so the caller converts the key.
                menu.AddButton(((int)FledgerCheck.edit).ToString(), "Edit " + (isRefund ? "Refund" : "Check"), Methods.GetAppImage(Images.Img.Edit));

                // Only a check can be voided from this menu, not a carrier refund.
                if (!isRefund)
                    menu.AddButton(((int)FledgerCheck.voidit).ToString(), "Void Check", Methods.GetAppImage(Images.Img.Delete));

                // The carrier ledger jump depends on menu.ID, which this method leaves as it was.
                if (menu.ID == 0)
                {
                    menu.AddButton(((int)FledgerCheck.carr_ledger).ToString(), "View in Carrier Ledger", Methods.GetAppImage(Images.Fa.book));
                }
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                // Failures here are logged rather than shown to the user.
                Methods.LogError("LoadCheckFunc", ex);
            }
        }

        /// <summary>
        /// The key returns true only after a check void succeeds. The edit and navigation keys
        /// return false.
        /// </summary>
        public static bool CheckFuncHandler(IPopupMenu menu, FledgerCheck key, ILedgerView ctrl)
        {
            // Values are read outside any try, so a conversion failure reaches the caller.
            int CheckID = Convert.ToInt32(menu.GetValue("CheckID"));
            int CarrierID = Convert.ToInt32(menu.GetValue("CarrierID"));
            // Edit opens the check register only for a check. For a carrier refund nothing happens
            // and false is returned.
            if (key == FledgerCheck.edit)
            {
                if (!menu.CheckValue("isRefund"))
                    TheUser.MainPresenter.LoadChkRegForm(0, CarrierID, 0, CheckID);
            }
            else if (key == FledgerCheck.voidit)
            {
                // Uses the local prompt, which asks yes or no before asking for the reason.
                string Reason = GetVoidReason(string.Format("Check #{0}", CheckID));

                if (Reason.Length == 0)
                    return false;

                LedgerAffectedResult res;
                try
                {
                    using (CheckBp cbp = new CheckBp(TheUser.ConnectionString))
                    {
                        // The void returns the patients and carriers it touched, which
                        // CheckLedgerAffected then refreshes.
                        res = cbp.VoidCheck(TheUser.UserLogin, Reason, CheckID);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("MenuFunc.VoidCheck", ex.Message);
                    return false;
                }
                // The refreshes run only after the void has returned its result.
                CheckLedgerAffected(res);

                return true;
            }
            else if (key == FledgerCheck.carr_ledger)
            {
                // The carrier comes from the ledger view, not from the CarrierID stored in the
                // menu.
                LoadCarrierFormEventArgs a = new LoadCarrierFormEventArgs(ctrl.CarrierID);
                a.SelectTab = CarrierTab.ledger;
                a.CheckID = CheckID;
                TheUser.MainPresenter.LoadCarrierForm(a);
            }
            return false;
        }

        /// <summary>
        /// Builds the claim history menu. Every button key is the integer text of a FledgerClaim
        /// value, as the string handler overload expects.
        /// </summary>
        public static void LoadBilledClaimFunc(IPopupMenu menu, Control ParentCtrl,
            Font font, string SourceKey, int ClaimID, BillingType BillType, int CarrierID,
            int PatientID, string DOS)
        {
            try
            {
                menu.Initialize("Claim History Functions", font);
                menu.SourceKey = SourceKey;
                menu.SetValue("ClaimID", ClaimID);
                menu.SetValue("CarrierID", CarrierID);
                menu.SetValue("PatientID", PatientID);
                // DOS is stored as text. The ledger branches of the handler parse it with
                // Convert.ToDateTime.
                menu.SetValue("DOS", DOS);

                // EDI and HCFA claims share the HCFA viewer. NYWC claims get their own view and
                // print options.
                if (BillType == BillingType.EDI || BillType == BillingType.HCFA)
                {
                    menu.AddButton(((int)FledgerClaim.view).ToString(), "View HCFA", Methods.GetAppImage(Images.Img.View));
                }
                else if (BillType == BillingType.NYWC)
                {
                    menu.AddButton(((int)FledgerClaim.view_nywc).ToString(), "View NYWC Form", Methods.GetAppImage(Images.Img.View));
                    menu.AddButton(((int)FledgerClaim.print_nywc).ToString(), "Re-Print NYWC Form", Methods.GetAppImage(Images.Img.Print));
                }
                // Rollback, the carrier jump, history, Box 22, memo and the EDI test appear for
                // every bill type.
                menu.AddButton(((int)FledgerClaim.rollback).ToString(), "Rollback Charges", Methods.GetAppImage(Images.Img.Rollback));
                menu.AddButton(((int)FledgerClaim.carr).ToString(), "Go to carrier " + MyLoc.GetCarrierCode(CarrierID),
                    Methods.GetAppImage(Images.Img.Carriers));
                // The jump to the ledger the menu was opened from is hidden.
                if (SourceKey != "carrier_ledger")
                {
                    menu.AddButton(((int)FledgerClaim.carr_ledger).ToString(), "View in Carrier Ledger", Methods.GetAppImage(Images.Img.Carriers));
                }
                if (SourceKey != "patient_ledger")
                {
                    menu.AddButton(((int)FledgerClaim.pat_ledger).ToString(), "View in Patient Ledger", Methods.GetAppImage(Images.Img.Ledger));
                }
                menu.AddButton(((int)FledgerClaim.hist).ToString(), "View Claim History", Methods.GetAppImage(Images.Img.History));
                menu.AddButton(((int)FledgerClaim.box22).ToString(), "Edit Box 22", Methods.GetAppImage(Images.Img.Edit));
                menu.AddButton(((int)FledgerClaim.memo).ToString(), "Enter Claim Memo", Methods.GetAppImage(Images.Img.TextDoc));
                menu.AddButton(((int)FledgerClaim.test).ToString(), "Create EDI Test File", Methods.GetAppImage(Images.Fa.file_import));
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx("MenuFunc.LoadBilledClaimFunc", ex.Message);
            }
        }

        public static bool BilledClaimFuncHandler(IPopupMenu menu, string key)
        {
            // A non-numeric key throws here, outside the try in the enum overload.
            return BilledClaimFuncHandler(menu, (FledgerClaim)Convert.ToInt32(key));
        }

        /// <summary>
        /// Runs the claim action for the key. Only a rollback that the helper reports as successful
        /// returns true.
        /// </summary>
        public static bool BilledClaimFuncHandler(IPopupMenu menu, FledgerClaim key)
        {
            string ObjName = string.Empty;
            try
            {
                int ClaimId = Convert.ToInt32(menu.GetValue("ClaimID"));
                
                if(key == FledgerClaim.view)
                {
                    // The report is disposed when Start returns. Its status and error events go to
                    // the presenter and to the error display through the two handlers.
                    using (HcfaReport hr = new HcfaReport())
                    {
                        hr.OnHasStatus += new EventHandler<TextEventArgs>(HcfaReport_OnHasStatus);
                        hr.OnHasError += new EventHandler<TextEventArgs>(HcfaReport_OnHasError);
                        hr.Initialize("HCFA: Claim #" + ClaimId.ToString(), ClaimId);
                        hr.Start();
                    }
                }
                else if (key == FledgerClaim.rollback)
                {
                    if (Methods.GetYesNo("Are you sure you want to rollback the charges from Claim #"
                        + ClaimId.ToString() + "?", "Bulk Billing"))
                    {
                        if (BillingHelpers.RollbackClaims(ClaimId))
                        {
                            return true;
                        }
                    }
                }
                else if (key == FledgerClaim.edit)
                {
                    TheUser.MainPresenter.LoadInvForm(Convert.ToInt32(menu.GetValue("InvoiceID")),
                        Convert.ToInt32(menu.GetValue("ChargeID")),
                        false);
                }
                else if (key == FledgerClaim.carr)
                {
                    TheUser.MainPresenter.LoadCarrier(Convert.ToInt32(menu.GetValue("CarrierID")), null);
                }
                else if (key == FledgerClaim.carr_ledger)
                {
                    LoadCarrierFormEventArgs a = new LoadCarrierFormEventArgs();
                    a.CarrierID = Convert.ToInt32(menu.GetValue("CarrierID"));
                    // The stored DOS text is parsed with the current culture to build the charge
                    // date range.
                    a.ChargeDateRange = new DateRange(Convert.ToDateTime(menu.GetValue("DOS")));
                    a.ClaimID = ClaimId;
                    a.SelectTab = CarrierTab.ledger;
                    TheUser.MainPresenter.LoadCarrierForm(a);
                }
                else if (key == FledgerClaim.pat_ledger)
                {
                    DateTime? dt = Convert.ToDateTime(menu.GetValue("DOS"));
                    // The claim id is passed last, with null and 0 filling the slots between the
                    // date and the claim.
                    TheUser.MainPresenter.PfLedger(Convert.ToInt32(menu.GetValue("PatientID")), dt.Value, 0, null, 0, null, 0, ClaimId);
                }
                else if (key == FledgerClaim.memo)
                {
                    Methods.ClaimMemo(ClaimId);
                }
                else if (key == FledgerClaim.box22)
                {
                    // The Box 22 editor runs modally and is disposed with its form after closing.
                    using (ControlForm cf = new ControlForm())
                    {
                        using (ResubCodeView rcv = new ResubCodeView())
                        {
                            cf.InitializeForm(rcv, "Box 22: Resubmission Code");
                            rcv.Initialize(ClaimId);
                            cf.ShowDialog();
                        }
                    }
                }
                else if (key == FledgerClaim.hist)
                {
                    Helpers.ViewClaimHistory(Convert.ToInt32(menu.GetValue("PatientID")), ClaimId);
                }
                else if (key == FledgerClaim.test)
                {
                    int testID;
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        // A test log row for this location and claim is inserted before the
                        // presenter is told.
                        testID = bp.InsertEdiTestLog(MyLoc.ID, ClaimId);
                    }
                    // The test log id is passed on so the presenter can wait for that specific
                    // test.
                    TheUser.MainPresenter.WaitOnEdiTest(testID);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("BilledClaimFuncHandler", ex.Message);
            }
            return false;
        }

        private static void HcfaReport_OnHasStatus(object sender, TextEventArgs e)
        {
            // Status text from the HCFA report goes to the main presenter's status display.
            TheUser.MainPresenter.SetStatus(e.Value);
        }

        private static void HcfaReport_OnHasError(object sender, TextEventArgs e)
        {
            // Report errors are shown under the HcfaReport label.
            DisplayEx("HcfaReport", e.Value);
        }

        public static void LoadChargeVoidFunc(IPopupMenu menu,
            Control ParentCtrl, UltraGridRow dRow)
        {
            // The title is empty, and the font comes from the parent control.
            menu.Initialize("", ParentCtrl.Font);
            // Both dates are stored so that the handler can jump by void date or by date of
            // service.
            menu.SetValue("ChargeDate", dRow.GChargeDate());
            menu.SetValue("VoidDate", dRow.GVoidDate());
            menu.SetValue("PatientID", dRow.GPatientID());
            menu.SetValue("ChargeID", dRow.GChargeID());
            // With menu.ID 0 the button opens the voided item in the ledger. Otherwise it jumps to
            // its date of service.
            if (menu.ID == 0)
                menu.AddButton(pat_ledger, "View in Patient Ledger",
                    Methods.GetAppImage(Images.Img.Ledger));
            else
                menu.AddButton("dos",
                    "Go to " + dRow.GChargeDate().NiceDate(),
                    Methods.GetAppImage("charge_flag"));
            menu.ShowMenu(ParentCtrl);
        }

        public static void ChargeVoidFuncHandler(IPopupMenu menu, string key)
        {
            int PatientID = Convert.ToInt32(menu.GetValue("PatientID"));
            // The pat_ledger constant is also this menu's button key.
            if (key == pat_ledger)
            {
                // The void date locates the voided charge. The final true argument selects the
                // voided view.
                DateTime? VoidDate = Convert.ToDateTime(menu.GetValue("VoidDate"));
                TheUser.MainPresenter.PfLedger(PatientID, VoidDate,
                    Convert.ToInt32(menu.GetValue("ChargeID")), null, 0, null, 0, 0, true);
            }
            else if(key == "dos")
            {
                DateTime? ChargeDate = Convert.ToDateTime(menu.GetValue("ChargeDate"));
                // Only the patient and the date of service are passed.
                TheUser.MainPresenter.PfLedger(PatientID, ChargeDate);
            }
        }

        public static void LoadPaymentVoidFunc(IPopupMenu menu,
            Control ParentCtrl, UltraGridRow dRow)
        {
            menu.Initialize("", ParentCtrl.Font);
            menu.SetValue("PaymentDate", dRow.GPaymentDate());
            menu.SetValue("VoidDate", dRow.GVoidDate());
            menu.SetValue("PatientID", dRow.GPatientID());
            menu.SetValue("PmtID", dRow.GPmtID());
            if (menu.ID == 0)
                menu.AddButton(pat_ledger, "View in Patient Ledger",
                    Methods.GetAppImage(Images.Img.Ledger));
            else
                menu.AddButton("dos",
                    "Go to " + dRow.GPaymentDate().NiceDate(),
                    Methods.GetAppImage("payment_flag"));
            menu.ShowMenu(ParentCtrl);
        }

        public static void PaymentVoidFuncHandler(IPopupMenu menu, string key)
        {
            int PatientID = Convert.ToInt32(menu.GetValue("PatientID"));
            if (key == pat_ledger)
            {
                DateTime? dt = Convert.ToDateTime(menu.GetValue("VoidDate"));
                // Null and 0 fill the charge slots. The void date and the payment id follow, with
                // true for the voided view, as in the charge version.
                TheUser.MainPresenter.PfLedger(PatientID, null, 0,
                    dt, Convert.ToInt32(menu.GetValue("PmtID")), null, 0, 0, true);
            }
            else if(key == "dos")
            {
                DateTime? dt = Convert.ToDateTime(menu.GetValue("PaymentDate"));
                // Only the patient and the payment date are passed, in the payment date slot.
                TheUser.MainPresenter.PfLedger(PatientID, null, 0, dt);
            }
        }

        public static void LoadCheckVoidFunc(IPopupMenu menu,
            Control ParentCtrl, UltraGridRow dRow)
        {
            menu.Initialize("", ParentCtrl.Font);
            menu.SetValue("CheckDate", dRow.GCheckDate());
            menu.SetValue("VoidDate", dRow.GVoidDate());
            menu.SetValue("CarrierID", dRow.GCarrierID());
            menu.SetValue("CheckID", dRow.GCheckID());
            // This menu uses the literal key "ledger", which CheckVoidFuncHandler compares
            // exactly.
            if (menu.ID == 0)
                menu.AddButton("ledger", "View in Carrier Ledger",
                    Methods.GetAppImage(Images.Img.Ledger));
            else
                menu.AddButton("dos",
                    "Go to " + dRow.GCheckDate().NiceDate(),
                    Methods.GetAppImage(Images.Fa.money_bill_alt));
            menu.ShowMenu(ParentCtrl);
        }

        public static void CheckVoidFuncHandler(IPopupMenu menu, string key)
        {
            int CarrierID = Convert.ToInt32(menu.GetValue("CarrierID"));
            if (key == "ledger")
            {
                DateTime? VoidDate = Convert.ToDateTime(menu.GetValue("VoidDate"));
                // The carrier ledger opens on the voided check, within a range built from its void
                // date.
                TheUser.MainPresenter.LoadCarrierForm(
                    new LoadCarrierFormEventArgs(CarrierID)
                    {
                        SelectTab = CarrierTab.ledger,
                        CheckID = Convert.ToInt32(menu.GetValue("CheckID")),
                        CheckDateRange = new DateRange(VoidDate),
                        IsVoid = true
                    });
            }
            else if(key == "dos")
            {
                DateTime? CheckDate = Convert.ToDateTime(menu.GetValue("CheckDate"));
                // The dos jump opens the ledger on a range built from the check date, with no
                // check id.
                TheUser.MainPresenter.LoadCarrierForm(
                    new LoadCarrierFormEventArgs(CarrierID)
                    {
                        SelectTab = CarrierTab.ledger,
                        CheckDateRange = new DateRange(CheckDate)
                    });
            }
        }

        /// <summary>
        /// Builds the refund menu for a grid row. Carrier refunds are keyed by check and carry
        /// every patient from their child rows; patient refunds are rebuilt into a Refund object
        /// stored in the menu.
        /// </summary>
        public static void LoadRefundFunc(IPopupMenu menu, Control ParentCtrl,
            int CarrierID, UltraGridRow dRow)
        {
            try
            {
                menu.Initialize("Refund Functions", ParentCtrl.Font);
                // RefundFuncHandler treats any SourceKey other than pmt and chg as a refund menu.
                menu.SourceKey = "refunds";
                // A positive CarrierID marks a carrier refund, keyed by check. Otherwise it is a
                // patient refund, keyed by RefundID.
                menu.SetValue("IsCarrierRefund", CarrierID > 0);

                if (CarrierID > 0)
                {
                    menu.ID = dRow.GCheckID();

                    menu.SetValue("CheckID", dRow.GCheckID());
                    menu.SetValue("CarrierID", CarrierID);
                    // Patient ids are gathered from the refund's child rows and stored under
                    // PatientID as a list.
                    List<int> PatientID = new List<int>();
                    foreach (UltraGridRow row in dRow.ChildBands[0].Rows)
                    {
                        NorroTra.Extensions.AddToList(PatientID, row.GPatientID(), true);
                    }
                    menu.SetValue("PatientID", PatientID);
                    menu.SetValue("EntryDate", dRow.GEntryDate());

                    // The check record is loaded only to find a referenced check.
                    using (CheckBp cbp = new CheckBp(TheUser.ConnectionString))
                    {
                        CydeVo.Model.Check chk = cbp.GetCheck(dRow.GCheckID());
                        // The jump back to the original check is offered only when this refund
                        // references one.
                        if (chk.RefCheckID > 0)
                        {
                            menu.SetValue("RefCheckID", chk.RefCheckID);
                            menu.AddButton(FledgerRefund.goto_check,
                                string.Format("Go To Check #{0}", chk.RefCheckID),
                                Methods.GetAppImage("carrier_check"));
                        }
                    }
                    // Void Carrier Refund is added for every carrier refund row.
                    menu.AddButton(FledgerRefund.void_refund, "Void Carrier Refund",
                        Methods.GetAppImage(Images.Img.Cancel));
                }
                else
                {
                    // The patient refund is rebuilt from the grid row. Optional columns default to
                    // empty, so a grid without TransactionID or Processor still works.
                    Refund r = new Refund()
                    {
                        RefundID = dRow.GRefundID(),
                        RefundDate = dRow.GRefundDate(),
                        PatientID = dRow.GPatientID(),
                        PmtID = dRow.GPmtID(),
                        IsVoid = dRow.CheckCol("VoidDate"),
                        EntryDate = dRow.GEntryDate(),
                        Amount = dRow.GAmount(),
                        TransactionID = (dRow.CheckCol("TransactionID")) ? dRow.GTransactionID() : "",
                        Processor = (dRow.CheckCol("Processor")) ? dRow.GProcessor() : ""
                    };
                    menu.ID = r.RefundID;
                    // The whole Refund object is stored. The handler reads it back under the
                    // Refund key.
                    menu.SetValue("Refund", r);
                    // A voided refund keeps only the payment jump.
                    if (!r.IsVoid)
                    {
                        menu.AddButton(FledgerRefund.void_refund, "Void Refund",
                                            Methods.GetAppImage(Images.Img.Cancel));
                        menu.AddButton(FledgerRefund.print, "Reprint Receipt",
                            Methods.GetAppImage(Images.Fa.print));
                    }
                    // Go To Payment is added even for a voided refund.
                    menu.AddButton(FledgerRefund.goto_pmt,
                        string.Format("Go To Payment #{0}", r.PmtID),
                        Methods.GetAppImage("payment_flag"));
                }
                menu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx("LoadRefundFunc", ex.Message);
            }
        }

        /// <summary>
        /// Builds a one-button menu. RefundFuncHandler sees SourceKey pmt and jumps to the payment,
        /// whatever key was chosen.
        /// </summary>
        public static void LoadRefundPmtFunc(IPopupMenu menu, UltraGridRow dRow,
            Font font, Control ParentCtrl)
        {
            menu.Initialize("Payment Functions", font);
            menu.ID = dRow.GPmtID();
            menu.SetValue("PmtID", dRow.GPmtID());
            menu.SetValue("PatientID", dRow.GPatientID());
            menu.SetValue("PaymentDate", dRow.GPaymentDate());
            menu.SourceKey = "pmt";
            menu.AddButton(FledgerRefund.goto_pmt, "Go To Payment #" + dRow.GPmtID().ToString(),
                Methods.GetAppImage("payment_flag"));
            menu.ShowMenu(ParentCtrl);
        }

        /// <summary>
        /// Builds a one-button menu for a charge under a refund. SourceKey chg sends the handler to
        /// the charge, so the goto_pmt key on the button does not matter.
        /// </summary>
        public static void LoadRefundChgFunc(IPopupMenu menu, UltraGridRow dRow,
            Font font, Control ParentCtrl)
        {
            menu.Initialize("Charge Functions", font);
            menu.ID = dRow.GChargeID();
            menu.SetValue("ChargeID", dRow.GChargeID());
            menu.SetValue("PatientID", dRow.GPatientID());
            menu.SetValue("ChargeDate", dRow.GChargeDate());
            menu.SourceKey = "chg";
            menu.AddButton(FledgerRefund.goto_pmt, "Go To Charge #" + dRow.GChargeID().ToString(),
                Methods.GetAppImage("charge_flag"));
            menu.ShowMenu(ParentCtrl);
        }

        public static bool RefundFuncHandler(IPopupMenu menu, string key, ILedgerView ctrl)
        {
            return RefundFuncHandler(menu, (FledgerRefund)Convert.ToInt32(key), ctrl);
        }

        /// <summary>
        /// Handles refund menus. The pmt and chg sub-menus are checked first, then the stored
        /// Refund object is read if present. Only a completed void returns true.
        /// </summary>
        public static bool RefundFuncHandler(IPopupMenu menu, FledgerRefund key, ILedgerView ctrl)
        {
            try
            {
                // The payment and charge sub-menus only navigate. They ignore the key and return
                // false.
                if (menu.SourceKey == "pmt")
                {
                    // Null and 0 fill the charge slots before the payment date and the payment id.
                    TheUser.MainPresenter.PfLedger(Convert.ToInt32(menu.GetValue("PatientID")),
                        null, 0, Convert.ToDateTime(menu.GetValue("PaymentDate")),
                        Convert.ToInt32(menu.GetValue("PmtID")));
                    return false;
                }
                if (menu.SourceKey == "chg")
                {
                    TheUser.MainPresenter.PfLedger(Convert.ToInt32(menu.GetValue("PatientID")),
                        Convert.ToDateTime(menu.GetValue("ChargeDate")),
                        Convert.ToInt32(menu.GetValue("ChargeID")));
                    return false;
                }

                // r stays null for carrier refund menus. The patient refund branches below return
                // false in that case.
                Refund r = null;
                if (menu.HasValue("Refund"))
                    r = (Refund)menu.GetValue("Refund");

                if (key == FledgerRefund.void_refund)
                {
                    if (Convert.ToBoolean(menu.GetValue("IsCarrierRefund")))
                    {
                        int CheckID = Convert.ToInt32(menu.GetValue("CheckID"));
                        // The prompt's owner is whatever form is active at that moment.
                        string Reason = Methods.GetVoidReason("Carrier Refund #" + CheckID.ToString(),
                            "refund", "Void Carrier Refund", Form.ActiveForm, false);
                        if (Reason.Length > 0)
                        {
                            LedgerAffectedResult res;
                            using (CheckBp cbp = new CheckBp(TheUser.ConnectionString))
                            {
                                // The void returns the patients and carriers it touched. Only the
                                // patient list is used here.
                                res = cbp.VoidCarrierRefund(TheUser.UserLogin, Reason, CheckID);
                            }

                            // After a carrier refund is voided, only the patient ledgers it
                            // touched are refreshed.
                            TheUser.CheckStatProcessQ();

                            foreach (int PatID in res.PatientList)
                            {
                                Methods.RefreshPatientLedger(PatID);
                            }

                            return true;
                        }
                    }
                    else
                    {
                        if (r == null)
                            return false;

                        string Reason = Methods.GetVoidReason("Refund #" + r.RefundID.ToString(),
                            "refund", "Void Refund", Form.ActiveForm, false);
                        if (Reason.Length > 0)
                        {
                            // The reason is remembered even if the processor void below fails.
                            Constants.LastVoidReason = Reason;
                            // A merchant card refund entered today is voided at the processor
                            // first. If that fails, the function returns before the local refund
                            // is voided, so both stay in place.
                            if (r.TransactionID.Length > 0 && r.IsMerch)
                            {
                                // Only a refund entered today is voided at the processor. An older
                                // card refund is voided only in the local records.
                                if (r.EntryDate.Date == DateTime.Now.Date)
                                {
                                    // The processor transaction is built for the refund's patient
                                    // and amount, and it is disposed after the attempt.
                                    using (ProcessTransaction pt = new ProcessTransaction(r.PatientID, r.Amount))
                                    {
                                        pt.Void(r.TransactionID);
                                        if (!pt.Success)
                                        {
                                            Methods.DisplayMsg("The refund transaction failed to void."
                                                + "\r\n\r\n" + string.Format("{0} - {1}", pt.ResponseCode,
                                                pt.ResponseDescription),
                                                "Void Failed", true);
                                            return false;
                                        }
                                    }
                                }
                            }
                            VoidRefund(r.RefundID, Reason);
                            return true;
                        }
                    }
                }
                else if (key == FledgerRefund.print)
                {
                    if (r == null)
                        return false;
                    PosHelpers.ShowRefundReceipt(r);
                }
                else if (key == FledgerRefund.edit)
                {
                    if (r == null)
                        return false;

                    // Without a stored payment date, the date is looked up. If the payment no
                    // longer exists, the voided payment is opened instead.
                    if (r.PaymentDate == null)
                    {
                        // This lookup uses Methods.GetPayment, not this class's GetPayment, and
                        // returns a PmtLess.
                        PmtLess ep = Methods.GetPayment(r.PmtID);
                        if (ep == null)
                        {
                            VoidedPayment vp;
                            using (PaymentBp pbp = new PaymentBp(TheUser.ConnectionString))
                            {
                                vp = pbp.GetVoidedPayment(r.PmtID);
                            }
                            if (vp == null)
                                return false;
                            // The current ledger view is used when it already shows a patient.
                            // Otherwise a patient ledger is opened.
                            if (ctrl.PatientID > 0)
                            {
                                ctrl.GoToVoidedPayment(r.PmtID, vp.VoidDate);
                            }
                            else
                            {
                                TheUser.MainPresenter.PfLedger(r.PatientID, null, 0,
                                    vp.VoidDate, r.PmtID, null, 0, 0, true);
                            }
                            return false;
                        }
                        else
                            r.PaymentDate = ep.PaymentDate.Value;
                    }
                    // If the view already shows a patient, it moves within itself. Otherwise the
                    // presenter opens the ledger.
                    if (ctrl.PatientID > 0)
                    {
                        ctrl.GoToPayment(r.PmtID, r.PaymentDate.Value);
                    }
                    else
                    {
                        TheUser.MainPresenter.PfLedger(r.PatientID, null, 0,
                            r.PaymentDate.Value, r.PmtID);
                    }
                }
                else if (key == FledgerRefund.goto_check)
                {
                    // The referenced check's date is looked up before the view moves to it.
                    DateTime? dt = GetCheckDate(Convert.ToInt32(menu.GetValue("RefCheckID")));
                    if (dt != null)
                        ctrl.GoToCheck(Convert.ToInt32(menu.GetValue("RefCheckID")), dt.Value);
                }
                else if (key == FledgerRefund.goto_refund)
                {
                    if (r == null)
                        return false;
                    ctrl.GoToRefund(r.RefundID, r.RefundDate);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("RefundFuncHandler", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Handles the invoice menu. It has no try, so failures outside VoidCharge reach the
        /// caller.
        /// </summary>
        public static void InvoiceFuncHandler(IPopupMenu menu, FledgerChg key, ILedgerView ctrl)
        {
            int InvoiceID = Convert.ToInt32(menu.GetValue("InvoiceID"));
            int PatientCaseID = Convert.ToInt32(menu.GetValue("PatientCaseID"));
            DateTime ChargeDate = (DateTime)menu.GetValue("ChargeDate");
            int PatientID = Convert.ToInt32(menu.GetValue("PatientID"));

            if (key == FledgerChg.invoice)
            {
                PatientInvoice(PatientCaseID, ChargeDate, PatientID);
            }
            else if (key == FledgerChg.voidit)
            {
                // The prompt's owner is the ledger view's form, which requires the view to be a
                // UserControl.
                string Reason = Methods.GetVoidReason(
                    string.Format("Invoice #{0}", InvoiceID), "invoice",
                    "Void Invoice Charges", ((UserControl)ctrl).ParentForm, false);

                if (Reason.Length == 0)
                {
                    return;
                }

                // k counts charges skipped because they have claims. Only charges without claims
                // are voided.
                int k = 0;
                if (Reason.Length > 0)
                {
                    foreach (UltraGridRow row in ctrl.GetInvoiceGrid().Rows)
                    {
                        if (row.GInvoiceID() == InvoiceID)
                        {
                            foreach (UltraGridRow chargeRow in row.ChildBands[0].Rows)
                            {
                                // A ClaimBp is opened for each charge, unlike LoadInvFunc, which
                                // shares one per invoice row.
                                using (ClaimBp cbp = new ClaimBp(TheUser.ConnectionString))
                                {
                                    if (0 == cbp.GetChargeClaimIDs(chargeRow.GChargeID()).Count)
                                    {
                                        // VoidCharge shows its own errors. A failed void is not
                                        // counted in k and is not retried.
                                        VoidCharge(Reason, chargeRow.GChargeID(), chargeRow.GPatientID());
                                    }
                                    else
                                        k++;
                                }
                            }
                        }
                    }

                    // Example: k = 2 shows "2 of these charges were not voided because they were
                    // billed."
                    if (k >= 1)
                    {
                        Methods.DisplayMsg((k == 1 ? "One of these " : k.ToString() + " of these ")
                            + "charges " + (k == 1 ? "was" : "were") + " not voided because " +
                            (k == 1 ? "it was" : "they were") + " billed.", "");
                    }
                    // The ledger is refreshed even when every charge was skipped.
                    ctrl.RefreshLedger();
                }
            }
        }

        public static void LoadPmtXferFunc(IPopupMenu menu,
            Control ParentCtrl, UltraGridRow dRow)
        {
            menu.Initialize("", ParentCtrl.Font);
            // All six values come from named columns of the transfer row.
            menu.SetValue("FromPatientID", dRow.GInt("FromPatientID"));
            menu.SetValue("ToPatientID", dRow.GInt("ToPatientID"));
            menu.SetValue("FromPmtID", dRow.GInt("FromPmtID"));
            menu.SetValue("ToPmtID", dRow.GInt("ToPmtID"));
            menu.SetValue("FromPaymentDate", dRow.GDateTime("FromPaymentDate"));
            menu.SetValue("ToPaymentDate", dRow.GDateTime("ToPaymentDate"));
            // goto1 leads to the source payment of the transfer and goto2 to the destination
            // payment, each in its own patient's ledger.
            menu.AddButton("goto1", string.Format("Go to Pmt #{0}", dRow.GInt("FromPmtID")),
                Methods.GetAppImage("payment_flag"));
            menu.AddButton("goto2", string.Format("Go to Pmt #{0}", dRow.GInt("ToPmtID")),
                Methods.GetAppImage("payment_flag"));
            menu.ShowMenu(ParentCtrl);
        }

        public static void PmtXferFuncHandler(IPopupMenu menu, string key)
        {
            if (key == "goto1")
            {
                int PatientID = Convert.ToInt32(menu.GetValue("FromPatientID"));
                int PmtID = Convert.ToInt32(menu.GetValue("FromPmtID"));
                // The source payment's date locates it in the ledger, with null and 0 filling the
                // charge slots.
                DateTime? dt = Convert.ToDateTime(menu.GetValue("FromPaymentDate"));
                TheUser.MainPresenter.PfLedger(PatientID, null, 0, dt, PmtID);
            }
            else if (key == "goto2")
            {
                // The same jump for the destination side, using the To values.
                int PatientID = Convert.ToInt32(menu.GetValue("ToPatientID"));
                int PmtID = Convert.ToInt32(menu.GetValue("ToPmtID"));
                DateTime? dt = Convert.ToDateTime(menu.GetValue("ToPaymentDate"));
                TheUser.MainPresenter.PfLedger(PatientID, null, 0, dt, PmtID);
            }
        }
    }
}
