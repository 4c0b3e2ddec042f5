/*
 * Opens and coordinates the patient screens of the main presenter: patient checklists, the payment
 * register, the marketing list, scheduling and rescheduling, contracts and memberships, portal and
 * reactivation emails, and saving walk-in appointments. Most entry points follow one pattern. They
 * look for an already open view of the right type for the same patient through GetControls and
 * bring its form forward with SlickLoadForm; otherwise they build a new view, wrap it with
 * InitializeForm, show it and call its Initialize. Data access goes through short-lived business
 * objects built from TheUser.ConnectionString and disposed by using blocks. User choices come from
 * SearchPresenter pick lists, GetValue prompts, yes/no questions and modal ControlForm dialogs,
 * and a zero or cancelled answer ends the operation early.
 */
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Contracts;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Payments;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Utilities;
using Squirrel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using static CydeVo.JsonHelpers;
using static CydeVo.Extensions;
using static NorroTra.Methods;
using ControlForm = ZendeTor.ControlForm;
using DataTable = System.Data.DataTable;
using MessagingCenter = CydeVo.MessagingCenter;
using Microsoft.Web.WebView2.WinForms;
using Persits.PDF;
using System.Web;


namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {

        #region "Patient Forms"

        /// <summary>
        /// Copies a checklist template into a new patient checklist and returns the new ID. It
        /// returns 0 when the user cancels, the template is missing, the description is empty, an
        /// open checklist with the same description exists, or the insert fails. CheckListID 0 asks
        /// the user to pick a template, a positive value names the template directly, and -1
        /// creates a custom checklist whose description the user types. The description alone
        /// decides duplicates, so the same template can be added again once the earlier copy is
        /// complete.
        /// </summary>
        public int AddPatientChecklist(int PatientID, int CheckListID = 0, bool AskSendEmail = true)
        {

            // Filled from the chosen template or the typed custom name; it becomes the patient
            // checklist's name and is the key for the duplicate check below.
            string description = "";

            if (CheckListID == 0)
            {

                List<CheckList> l;
                string msg;
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    l = bp.GetCheckLists().Where(x => x.Active).OrderBy(x => x.Description).ToList();
                }
                msg = "";
                // With no active templates the picker still opens, offering only the custom entry,
                // and the message points to setup instead.
                if (l.Count == 0)
                    msg = "\r\nCreate pre-defined checklists in System Setup under the Patient section.";
                else
                    msg = "Select the checklist you would like to add to this patient.";
                // ID -1 is the marker that the custom-checklist branch below tests for; it is
                // added after the sort, so it is not ordered with the templates.
                l.Add(new CheckList { ID = -1, Description = "Custom Checklist", Active = true });

                using (var sd =
                        new NorroTra.Modules.Search.SearchPresenter
                    (
                            PatientDesc + " Checklists",
                            Methods.ObjListToDt(l),
                            msg,
                            null,
                            new List<Cf>
                            {
                                new Cf("Description")
                            },
                                        true, false, true, false, false, false
                    )
                   )
                {

                    sd.Start();

                    // A SelectedID of 0 is treated as no choice and ends the call with 0.
                    if (sd.SelectedID == 0) return 0;
                    CheckListID = sd.SelectedID;
                    description = sd.SelectedRow.RDescription();

                }
            }
            else if (CheckListID > 0)
            {
                // A positive ID that no longer resolves to a template ends the call with 0 instead
                // of creating an empty checklist.
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    CheckList x = bp.GetCheckList(CheckListID);
                    if (x == null) return 0;
                    description = x.Description;
                }
            }

            // Reached both from the picker's custom entry and from a caller passing -1; the prompt
            // is prefilled with whatever description is already held.
            if (CheckListID == -1)
            {
                description = GetValue("Checklist Description", "Enter a description for the custom checklist.", description, 50);
                if (description.Length == 0) return 0;
            }

            CheckListItemDataPortal p = null;
            using (var bp = new CheckListBp(TheUser.ConnectionString))
            {
                // Only incomplete checklists block a new one, and the match ignores case, so an
                // open "Intake" checklist blocks adding "intake".
                if (bp.GetPatientCheckLists(PatientID).Any(x => x.Complete == false && x.Description.Equals(description, StringComparison.OrdinalIgnoreCase)))
                {
                    Methods.DisplayMsg("This patient already has an active checklist with this description.", "Add Checklist");
                    return 0;
                }
                // The patient checklist row is created first because every copied item needs its
                // ID.
                int CheckListOutID = bp.InsertPatientCheckList(PatientID, description);
                if (CheckListOutID == 0) return 0;
                var itms = bp.GetCheckListItems(CheckListID);
                var forms = new List<int>();
                // Template items are copied in ascending item ID order.
                foreach (var s in itms.OrderBy(x => x.ID))
                {

                    // Each template item's JSON is read into the general CheckListItemData and
                    // rewritten as the narrower payload for its kind. The flags are tested in the
                    // order portal, form, task, custom, and the first true one wins; an item
                    // matching none of them is not copied.
                    var x = JsonHelpers.CreateFromJsonString<CheckListItemData>(s.Data);

                    if (x.IsPortal)
                    {
                        // p keeps the last portal item seen, and its task type, insurance flag and
                        // form IDs are reused for the portal email after the loop.
                        p = new CheckListItemDataPortal { TaskType = x.TaskType, InsInfo = x.InsInfo, FacilityFormIDs = x.FacilityFormIDs };
                        bp.InsertPatientCheckListItem(CheckListOutID, s.Description, JsonHelpers.ToJson(p));
                    }
                    else if (x.IsForm)
                    {
                        var f = new CheckListItemDataForm { FacilityFormID = x.FacilityFormID, Folder = x.Folder, KioskPortal = x.KioskPortal };
                        bp.InsertPatientCheckListItem(CheckListOutID, s.Description, JsonHelpers.ToJson(f));
                        // Form IDs are gathered so the forms can be offered for sending when no
                        // portal item exists.
                        forms.Add(x.FacilityFormID);
                    }
                    else if (x.IsTask)
                    {
                        var t = new CheckListItemDataTask { TaskDescription = x.TaskDescription };
                        bp.InsertPatientCheckListItem(CheckListOutID, s.Description, JsonHelpers.ToJson(t));
                    }
                    else if (x.IsCustom)
                    {
                        var t = new CheckListItemDataCustom { IsCustom = true };
                        bp.InsertPatientCheckListItem(CheckListOutID, s.Description, JsonHelpers.ToJson(t));
                    }

                }
                using (var log = new LogBp(TheUser.ConnectionString))
                {
                    // The audit entry records the new patient checklist ID, so the log can be
                    // traced back to the created row.
                    log.InsertAuditLog(TheUser.UserLogin, PatientID, 0, "Checklist Created", "Checklist '" + description + "' was created", nameof(PatientCheckList), CheckListOutID.ToString());
                }
                // A portal item takes precedence: when one exists, the portal-link email is
                // offered and the gathered form list is not offered on its own.
                if (AskSendEmail && p != null)
                {
                    if (Methods.GetYesNo("Would you like to email the Patient Portal Link at this time?", "Send Patient Portal Link"))
                    {
                        var pat = MyLoc.GetPatient(PatientID);
                        var email = GetValue(PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", pat.Email);
                        // An empty or invalid address skips the send without a message.
                        if (email.Length > 0 && Methods.EmailIsValid(email))
                        {
                            var ret = TheUser.SendNewPatientEmail(PatientID, email, pat.FirstName, null, p.TaskType, p.InsInfo, MyLoc.GetFacilityForms(p.FacilityFormIDs));
                            // Only success is reported here; a failed send shows nothing from this
                            // method.
                            if (ret.Value) Methods.DisplayMsg("The email was sent successfully.", PatientDesc + " Portal Link");
                        }

                    }
                }
                else if (AskSendEmail && forms.Count > 0)
                {
                    var ff = MyLoc.GetFacilityForms(forms);
                    // The wording follows the count: one form gives "the form", two give "the
                    // forms".
                    if (Methods.GetYesNo("Would you like to send the form" + (forms.Count == 1 ? "" : "s") + " to the patient portal and kiosk along with an email alerting the patient?", "Form Tasks"))
                    {
                        var email = GetValue(MyLoc.PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", MyLoc.GetPatientEmail(PatientID));
                        if (email.Length > 0 && Methods.EmailIsValid(email))
                            TheUser.SendNewPatientEmail(PatientID, email, MyLoc.GetPatient(PatientID).FirstName.TitleCase(), null, "", false, ff);
                    }
                }
                // Returned after the audit entry and any email prompt, whatever the user answered
                // about the email.
                return CheckListOutID;
            }
        }

        /// <summary>
        /// Opens a patient checklist without asking when the choice is obvious. A lone checklist,
        /// or the only incomplete one among several, opens directly; otherwise the user picks from
        /// all of them, completed ones included. A patient with no checklists gets nothing.
        /// </summary>
        public void LoadPatientCheckList(int PatientID)
        {
            using (var bp = new CheckListBp(TheUser.ConnectionString))
            {
                var l = bp.GetPatientCheckLists(PatientID);
                if (l.Count == 0) return;
                if (l.Count == 1)
                {
                    LoadPatientCheckList(PatientID, l.First().ID);
                    return;
                }
                if (l.Count(x => x.Complete == false) == 1)
                {
                    LoadPatientCheckList(PatientID, l.Where(x => x.Complete == false).First().ID);
                    return;
                }
                using (var sd =
                        new NorroTra.Modules.Search.SearchPresenter
                    (
                            PatientDesc + " Checklists",
                            Methods.ObjListToDt(l),
                            "Select the checklist you would like to view.",
                            null,
                            new List<Cf>
                            {
                                new Cf("Description")
                            },
                                        true, false, true, false, false, false
                    )
                   )
                {
                    sd.Start();
                    if (sd.SelectedID == 0) return;
                    LoadPatientCheckList(PatientID, sd.SelectedID);
                }
            }
        }

        /// <summary>
        /// Brings forward an already open view of the same checklist instead of opening a second
        /// one. Otherwise it creates the view, wraps it in a form titled for the patient,
        /// initializes it and shows it. Errors are logged rather than shown.
        /// </summary>
        public void LoadPatientCheckList(int PatientID, int PatientCheckListID)
        {
            try
            {
                foreach (PatientCheckListView cv in GetControls<PatientCheckListView>())
                {
                    if (cv.PatientCheckListID == PatientCheckListID)
                    {
                        SlickLoadForm(cv.ParentForm);
                        return;
                    }
                }
                var v = new PatientCheckListView();
                var f = Methods.InitializeForm(v, PatientFormTitle("Checklist", PatientID));
                // The view is initialized before its form is shown here.
                v.Initialize(PatientCheckListID, PatientID);
                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadPatientCheckList", ex);
            }
        }

        #endregion

        #region "Payments"

        /// <summary>
        /// Single creation point for the payment register view, returned through its interface.
        /// </summary>
        IPmtRegView GetPmtRegView()
        {
            return new PmtRegView();
        }

        /// <summary>
        /// Returns the open payment register for this patient if there is one, leaving PmtID and
        /// ShowCredits unapplied to it; otherwise it opens a new one. Returns null when opening
        /// fails. Searching and opening sit in separate try blocks, so a failure while scanning
        /// open views still lets a new view be attempted.
        /// </summary>
        public IPmtRegView LoadPmtRegForm(int PatientID, int PmtID = 0, bool ShowCredits = false)
        {
            try
            {
                foreach (PmtRegView v in GetControls<PmtRegView>())
                {
                    if (v.PatientID == PatientID)
                    {
                        SlickLoadForm(v.ParentForm);
                        return v;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError("MainPresenter.LoadPmtRegForm.Find", ex);
            }
            try
            {
                var v = GetPmtRegView();
                // The interface is cast to Control for InitializeForm, so GetPmtRegView has to
                // return a control.
                var f = Methods.InitializeForm((Control)v, PatientFormTitle("Payment Register", PatientID));
                // Unlike the checklist view, the form is shown first and Initialize runs
                // afterwards, followed by the optional credits display.
                SlickLoadForm(f);
                v.Initialize(PatientID, PmtID);
                if (ShowCredits) v.ShowCredits();
                return v;
            }
            catch (Exception ex)
            {
                LogError("MainPresenter.LoadPmtRegForm", ex);
            }
            return null;
        }

        #endregion

        #region "Printed Reports"

        /// <summary>
        /// Returns the form of the first open marketing list view if there is one, or a new form
        /// that is not yet shown, leaving the caller to display it. Returns null after showing an
        /// error.
        /// </summary>
        public ControlForm GetMarketingListForm()
        {
            try
            {
                foreach (MarketingListView v in GetControls<MarketingListView>())
                {
                    return (ControlForm)v.ParentForm;
                }
                return Methods.InitializeForm(new MarketingListView(), "Marketing List");
            }
            catch (Exception ex)
            {
                DisplayEx("GetMarketingListForm", ex.Message);
            }
            return null;
        }

        #endregion

        #region "Patient Payments"

        public void PfPatPmt(int PatientID, bool ShowCredits = false)
        {
            // PmtID 0 opens the register without a preselected payment.
            LoadPmtRegForm(PatientID, 0, ShowCredits);
        }

        #endregion

        #region "Patient Reschedule"

        /// <summary>
        /// Reschedules one appointment, optionally together with the patient's other appointments
        /// on the same day. With OverrideApptSearch, other appointments are not looked up and only
        /// the given one goes to Resched. A missing appointment ends the call without a message.
        /// </summary>
        public void PfResched(int PatientID, int AppointID, string VisitCode, string Doctor, bool OverrideApptSearch = false, DateTime? NewApptDate = null)
        {
            Appointment appt;
            int cntother = 0;
            try
            {
                appt = MySched.GetAppointment(AppointID, false);
                if (appt == null) return;
                var affected = new List<Appointment> { appt };
                if (OverrideApptSearch)
                {
                    Resched(PatientID, VisitCode, Doctor, affected, NewApptDate);
                }
                else
                {
                    using (var bp = new ApptBp(TheUser.ConnectionString))
                    {
                        // Same-day appointments are found by passing the appointment's date as
                        // both ends of the range, ordered by start time so any added ones reach
                        // Resched in time order.
                        var others = bp.GetPatientAppointments(appt.PatientID, appt.ApptDate.ToShortDateString(), appt.ApptDate.ToShortDateString()).OrderBy(x => x.StartTime).ToList();
                        foreach (var o in others)
                        {
                            if (o.ID != AppointID)
                                cntother++;
                        }
                        // For example, with two other appointments the question reads "has 2 other
                        // appointments … reschedule these appointments as well?". Answering no, or
                        // having none, still reschedules the original appointment alone.
                        if (cntother > 0 && Methods.GetYesNo(GetPatLabel(GetPatient(PatientID)) + " has " + cntother + " other appointment" + (cntother > 1 ? "s" : "") + " scheduled for " + appt.ApptDate.NiceDate() + ".  Do you want to reschedule " + (cntother > 1 ? "these appointments" : "this appointment") + " as well?"))
                        {
                            foreach (var o in others)
                            {
                                if (o.ID != AppointID) affected.Add(o);
                            }
                        }
                        Resched(PatientID, VisitCode, Doctor, affected, NewApptDate);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.pfResched", ex.Message);
            }
        }

        #endregion

        #region "Patient Schedule"

        /// <summary>
        /// Starts scheduling for a patient. With PatientID 0 the user first searches for a patient,
        /// and an inactive patient must be reactivated or the call ends. It then opens either the
        /// calendar dialog or the multi-appointment scheduler.
        /// </summary>
        public void PfSched(int PatientID, string VisitCode, string Doctor, bool UseCal = false)
        {
            SchedMultiView v;
            ControlForm f;
            if (PatientID == 0)
            {
                try
                {
                    DataRow r = PatientSearch();
                    // A null row is treated as a cancelled search.
                    if (r == null) return;
                    PatientID = r.RPatientID();
                }
                catch (Exception ex)
                {
                    DisplayEx("MainPresenter.pfSched:PatientLookup", ex.Message);
                }
            }

            try
            {
                if (!GetPatient(PatientID).Active)
                {
                    if (Methods.GetYesNo("The patient has been marked Inactive.  Do you want to activate the patient and continue scheduling?", "Patient Scheduling"))
                        GetPatient(PatientID).Activate();
                    else
                        return;
                }
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.pfSched:PatientActive", ex.Message);
            }
            if (UseCal)
            {
                PfSchedCal(PatientID, VisitCode);
            }
            else
            {
                // An already open scheduler for the patient is brought forward as it is, so
                // VisitCode and Doctor are not applied to it.
                v = GetSchedMultiForm(PatientID);
                if (v != null)
                {
                    SlickLoadForm(v.ParentForm);
                    return;
                }
                // With no doctor given, the first default case whose treating provider can be
                // scheduled supplies the doctor code; if none qualifies, Doctor stays empty.
                if (Doctor == "") foreach (IPatientCaseViewModel pc in GetPatient(PatientID).GetCases()) if (pc.IsDefault && MyLoc.IsSchedulableDoctor(pc.TreatProvID)) { Doctor = MyLoc.GetDoctorCode(pc.TreatProvID); break; }
                v = new SchedMultiView();
                f = Methods.InitializeForm(v, "");
                // The form is shown before Initialize and LoadHandlers run on the view.
                SlickLoadForm(f);
                v.Initialize(PatientID, VisitCode, Doctor);
                v.LoadHandlers();
            }
        }

        /// <summary>
        /// Opens a modal scheduling dialog with a visit code suggested from the patient's recent
        /// appointments. It prints the future-appointments report when something was scheduled and
        /// the user asked for it. A failure loading past appointments is logged, and the dialog
        /// still opens with no history to draw on.
        /// </summary>
        public void PfSchedCal(int PatientID, string VisitCode)
        {
            List<ApptLess> l = null;
            try
            {
                using (var apptBp = new ApptBp(TheUser.ConnectionString))
                {
                    l = apptBp.GetLastPatientAppts(PatientID);
                }

            }
            catch (Exception ex1)
            {
                Methods.LogError("ChargeEntryCalendarPresenter.NewAppt", ex1);
            }
            ControlForm f;

            using (f = new ControlForm())
            using (var v2 = new SchedulerPopupView())
            {

                InitializeForm(f, v2, TheUser.MainPresenter.PatientFormTitle("Schedule New Appointment", PatientID));
                // A result of 0 from this lookup leads into the suggestion logic below.
                int VisitCodeID = MyLoc.GetVisitCodeID(VisitCode, false);

                ApptLess AlpApptLess = null;

                // no earlier appointments: start with a new patient visit
                if (VisitCodeID == 0)
                {
                    if (l == null || l.Count == 0)
                    {
                        VisitCodeID = TheUser.Location.GetVisitCodeIdByType("NP");
                    }
                }

                if (l != null && l.Count > 0)
                {
                    // The first history entry is handed to the dialog as the reference appointment
                    // whenever history exists, even when a visit code was supplied.
                    AlpApptLess = l[0];
                    if (VisitCodeID == 0)
                    {
                        // Scans the history in list order and stops at the first appointment that
                        // decides. An "NP" visit suggests the "ROF" type, an "ROF", "RA" or "EX"
                        // visit suggests "OV", and any other visit whose code is not marked Spec
                        // is reused as is. For example, a Spec visit followed by an "NP" visit
                        // gives "ROF". If nothing decides, VisitCodeID stays 0.
                        foreach (ApptLess AlpApptLess2 in l)
                        {
                            if (AlpApptLess2.VisitType == "NP")
                            {
                                VisitCodeID = TheUser.Location.GetVisitCodeIdByType("ROF");
                                break;
                            }
                            else if (AlpApptLess2.VisitType == "ROF" || AlpApptLess2.VisitType == "RA" || AlpApptLess2.VisitType == "EX")
                            {
                                VisitCodeID = TheUser.Location.GetVisitCodeIdByType("OV");
                                break;
                            }
                            else if (!TheUser.Location.GetVisitCode(AlpApptLess2.VisitCodeID).Spec)
                            {
                                VisitCodeID = AlpApptLess2.VisitCodeID;
                                break;
                            }

                        }
                    }
                }


                // The dialog starts on today's date with the chosen visit code and reference
                // appointment.
                v2.Initialize(PatientID, 0, DateTime.Now.Date, VisitCodeID, AlpApptLess);
                FitToMain(f);

                // ShowDialog blocks until the dialog closes, so Scheduled and PrintFutureAppts are
                // read only after the user finishes.
                f.ShowDialog();

                if (v2.Scheduled > 0 && v2.PrintFutureAppts)
                {
                    FutureApptsReport(PatientID);
                }


            }
        }

        #endregion

        #region "Patient Statements"

        public void PfStmt(int PatientID)
        {
            LoadStmtForm(PatientID);
        }

        #endregion

        #region "Wellness and Balance Contracts"

        /// <summary>
        /// This and the next three contract entry points differ only in which one of
        /// LoadPatientForm's boolean arguments they set to true; each wraps the load in a wait
        /// cursor.
        /// </summary>
        public void PfAddWellnessContract(int PatientID)
        {
            ShowWaitCursor();
            LoadPatientForm(PatientID, false, false, "", true, false, false, false, false, false);
            ShowDefaultCursor();
        }

        public void PfViewWellnessContract(int PatientID)
        {
            ShowWaitCursor();
            LoadPatientForm(PatientID, false, false, "", false, true, false, false, false, false);
            ShowDefaultCursor();
        }

        public void PfAddBalanceContract(int PatientID)
        {
            ShowWaitCursor();
            LoadPatientForm(PatientID, false, false, "", false, false, true, false, false, false);
            ShowDefaultCursor();
        }

        public void PfViewBalanceContract(int PatientID)
        {
            ShowWaitCursor();
            LoadPatientForm(PatientID, false, false, "", false, false, false, true, false, false);
            ShowDefaultCursor();
        }

        /// <summary>
        /// Without a membership, the user first creates one in a modal dialog. The patient form
        /// opens afterwards only if a membership now exists, so cancelling leaves nothing open.
        /// </summary>
        public void PfViewMembership(int PatientID)
        {
            ShowWaitCursor();
            if (!MyLoc.GetMyPatient(PatientID).HasMembership())
            {
                using (var f = new ControlForm())
                using (var v = new NewMembershipView())
                {

                    InitializeForm(f, v, "New " + MyLoc.MembershipLabel);
                    // While the dialog is open, it asks the presenter for a new payment method
                    // through this event.
                    v.OnAddPaymentMethod += NewMembership_AddPaymentMethod;
                    v.Initialize(PatientID);
                    f.ShowDialog();
                    if (MyLoc.GetMyPatient(PatientID).HasMembership()) LoadPatientForm(PatientID, false, false, "", false, false, false, false, true);
                }
            }
            else
            {
                LoadPatientForm(PatientID, false, false, "", false, false, false, false, true);
            }
            ShowDefaultCursor();
        }


        /// <summary>
        /// Answers the membership dialog's request by capturing a card for the patient and passing
        /// the resulting ID back through the event arguments.
        /// </summary>
        void NewMembership_AddPaymentMethod(object sender, IdEventArgs e)
        {
            e.ID = CaptureCc(e.PatientID);
        }

        #endregion

        #region "Misc Send"

        /// <summary>
        /// When Shiitake is set, an intake form email is sent with no further prompts. Otherwise
        /// the user picks the history type, insurance flag and forms in a dialog before the portal
        /// email is sent. Cancelling that dialog ends the call with no send and no message.
        /// </summary>
        public void SendPatientPortalLink(int PatientID, string Email, string FirstName, DateTime? ApptDateTime = null, bool isNewPatient = false)
        {
            Success r;
            if (Shiitake)
            {
                r = TheUser.SendIntakeForm(PatientID, Email, FirstName);
                if (r.Value) Methods.DisplayMsg("The email was sent successfully.", PatientDesc + " Intake Form");
            }
            else
            {
                var forms = new List<FacilityForm>();
                var t = "";
                var fi = false;
                using (var f = new ControlForm())
                using (var v = new CaseHistoryTypeView())
                {
                    InitializeForm(f, v, "Case History Options");
                    using (new FormBp(TheUser.ConnectionString)) { v.Initialize(MyLoc.GetFacilityForms()); }
                    // For a new patient the dialog is preset to history type "NPH" with insurance
                    // info on, and the user can still change both.
                    if (isNewPatient)
                    {
                        v.SetHistoryType("NPH");
                        v.SetInsInfo(true);
                    }
                    f.ShowDialog();
                    if (v.Cancelled) return;
                    t = v.HistoryType;
                    fi = v.InsInfo;
                    forms.AddRange(v.Forms);

                }
                r = TheUser.SendNewPatientEmail(PatientID, Email, FirstName, ApptDateTime, t, fi, forms);
                if (r.Value) Methods.DisplayMsg("The email was sent successfully.", PatientDesc + " Portal Link");
            }
            // A failure with an empty reason shows nothing.
            if (!r.Value && r.Reason.Length > 0) Methods.DisplayMsg(r.Reason, "Email Failed", true);
        }

        /// <summary>
        /// Overload that presets the dialog from the caller's values and reports the outcome as a
        /// bool, returning false on cancel or on a failed send.
        /// </summary>
        public bool SendPatientPortalLink(int PatientID, string Email, string FirstName, DateTime? ApptDateTime, string HistoryType, bool InsInfo, List<FacilityForm> Forms)
        {
            Success ss;
            using (var f = new ControlForm())
            using (var ps = new CaseHistoryTypeView())
            {
                InitializeForm(f, ps, "Case History Options");
                using (new FormBp(TheUser.ConnectionString)) { ps.Initialize(MyLoc.GetFacilityForms()); }
                ps.SetHistoryType(HistoryType);
                ps.SetInsInfo(InsInfo);
                if (Forms.Count > 0)
                {
                    ps.SetForms(Forms.Select(x => x.ID).ToList());
                }
                else
                {
                    ps.SetForms(new List<int>());
                }
                f.ShowDialog();
                if (ps.Cancelled) return false;
                HistoryType = ps.HistoryType;
                InsInfo = ps.InsInfo;
                // The caller's Forms list is cleared and refilled with the user's selection, so
                // the caller sees the final list; HistoryType and InsInfo change only locally.
                Forms.Clear();
                Forms.AddRange(ps.Forms);
            }
            ss = TheUser.SendNewPatientEmail(PatientID, Email, FirstName, ApptDateTime, HistoryType, InsInfo, Forms);
            if (ss.Value)
            {
                Methods.DisplayMsg("The email was sent successfully.", PatientDesc + " Portal Link");
                return true;
            }
            else if (ss.Reason.Length > 0) Methods.DisplayMsg(ss.Reason, "Email Failed", true);
            return false;
        }

        /// <summary>
        /// Only cases with at least one complaint are eligible. With none, a message is shown; with
        /// exactly one, that case is used without asking; with two or more, the user picks from a
        /// list.
        /// </summary>
        public void SendReactivationLink(int PatientID)
        {
            List<CaseListItem> l;
            int id;
            using (var bp = new PatientBp(TheUser.ConnectionString))
            {
                l = bp.GetCaseList(PatientID, true);
            }
            if (!l.Where(x => x.Complaints > 0).Any()) { Methods.DisplayMsg("There are no cases with complaints to reactivate", "No Cases"); return; }
            if (l.Where(x => x.Complaints > 0).Count() == 1)
            {
                id = l.Where(x => x.Complaints > 0).First().ID;
            }
            else
            {
                using (var sd =
                    new NorroTra.Modules.Search.SearchPresenter
                    (
                        "Select Case",
                        Methods.ObjListToDt(l.Where(x => x.Complaints > 0).ToList()),
                        "Select the case to reactivate",
                        null,
                        new List<Cf>
                        {
                            new Cf("Complaints"),
                            new Cf("Display", "Case")
                        },
                        true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500
                    )
                   )
                {
                    sd.Start();
                    if (sd.SelectedID == 0) return;
                    id = sd.SelectedID;
                }
            }
            Success ss;
            using (var bp = new PortalBp(TheUser.ConnectionString))
            {
                ss = bp.CreateReactivation(TheUser.LocationID, id, TheUser.UserLogin);
            }
            // Any non-empty reason is shown and ends the call, even if Value is set, so the
            // success message appears only with an empty reason.
            if (ss.Reason.Length > 0) { Methods.DisplayMsg(ss.Reason, "Reactivation Link", false); return; }
            if (ss.Value) Methods.DisplayMsg("The reactivation link was sent successfully", "Reactivation Link");
        }

        #endregion

        #region "PF Methods for Form Menu"

        /// <summary>
        /// Handles the walk-in view's save by inserting today's appointment for the patient and any
        /// guests. It then either checks in or announces the new appointments, optionally opens the
        /// encounter form, and closes the view's form. If the insert returns 0, the form stays open
        /// and nothing else happens; exceptions are shown to the user.
        /// </summary>
        void Walkin_Save(object sender, EventArgs e)
        {
            WalkinView v = (WalkinView)sender;
            var ids = new List<IdAndInt>();
            try
            {
                var a = v.GetAppt();
                // The date is set to today, whatever the view supplied.
                a.ApptDate = DateTime.Now.Date;
                using (var bp = new ApptBp(TheUser.ConnectionString))
                {
                    var ID = bp.InsertAppoint(a.PatientID, a, TheUser.UserLogin);
                    if (ID > 0)
                    {
                        // ids holds pairs of patient ID and appointment ID. On check-in the main
                        // appointment is not added, and no ApptAdded messages are sent below.
                        if (v.Checkin)
                            PfCheckin(ID);
                        else
                            ids.Add(new IdAndInt(a.PatientID, ID));
                        // AddGuests is told whether to check in, and its returned pairs join ids
                        // for announcing.
                        if (v.Guests.Count > 0) ids.AddRange(AddGuests(v.Guests, a, v.Checkin));
                        if (v.Enc) ShowEncForm(a.PatientID);
                        if (!v.Checkin)
                        {
                            foreach (var t in ids)
                            {
                                // Each appointment is reloaded so the message carries its stored
                                // record as JSON.
                                var da = bp.GetAppt(t.Value);
                                var args = new MessageEventArgs(MyLoc.AppIdentity, TheUser.LocationID, MessageType.ApptAdded, MessageSource.SchedulerView)
                                {
                                    PatientID = t.ID,
                                    ID = t.Value,
                                    Payload = JsonHelpers.ToJson(da)
                                };
                                // Published so other views see each appointment added through the
                                // walk-in path.
                                MessagingCenter.HasMessage(args, true);
                            }
                        }
                        v.ParentForm.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("Walkin.Save", ex.Message, false);
            }
        }

        #endregion

    }
}
