/*
 * Fills the day's appointment list grid in TodayView from MySched.ApptsForList, turning each
 * appointment into named column values that include alert icon links and contract flags, then sets
 * the caption, widens the list pane if needed and picks a row to activate. Popup menu clicks on
 * the schedule or list are sent on to MainPresenter actions by tool key, using PopupToolID,
 * ListPopupPatientID and SchedPopupPatientID, which the click handler then resets. Two
 * NewAppointment overloads collect the patient, provider, visit type, length and cases through
 * search dialogs before calling InsertAppointment. They read TimeSlot, TimeSlotOwner (set by
 * OwnerFromPoint), OwnerView, LastApptId and CurrentDate as shared state.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Scheduler
{
    using Appointment = CydeVo.Model.Appointment;
    public partial class SchedulerView : UserControl, ISchedulerView
    {
        /// <summary>
        /// Rebuilds the list for CurrentDate. When called off the UI thread it re-invokes itself on
        /// the UI thread and returns. ApptListLoading is true while it runs, and a ReloadApptList
        /// request made during the run triggers one more pass at the end.
        /// </summary>
        private void LoadApptList()
        {
            if (InvokeRequired)
            {
                Invoke(new LoadApptListDelegate(LoadApptList));
                return;
            }
            // Recorded before the TodayView check, so the check time is updated even when there is
            // no list to fill.
            TheUser.MainPresenter.LastSchedCheck = DateTime.Now;
            if (TodayView == null)
            {
                return;
            }
            ApptListLoading = true;
            TodayView.CurrentDate = CurrentDate;
            // Reset here because PatientAlerts only ever raises MaxAlerts, so it ends as the
            // largest alert count of any row on this date.
            TodayView.MaxAlerts = 0;
            DateTime ApptDate = CurrentDate;
            int patCnt = 0;
            List<int> patList = new List<int>();
            TodayView.HasMemo = false;
            // The room list is loaded only on the first load of the view, only when rooms are
            // shown, and only when the list shows today.
            if (TodayView.Initialized == false)
            {
                if (ShowRoom)
                {
                    if (CurrentDate == DateTime.Now.Date)
                    {
                        TodayView.LoadGridRoomList(MyLoc.GetRooms());
                    }
                }
            }
            // A failure inside the loop stops the remaining appointments from being added, but the
            // rows already added stay, and the layout, caption and row activation below still run.
            TodayView.ClearList();
            try
            {
                // Only appointments on CurrentDate with a positive PatientID become rows.
                foreach (Appt a in MySched.ApptsForList.Where(x => x.StartDateTime.Date == ApptDate && x.PatientID > 0))
                {
                    List<CodeAndObj> rowItems = new List<CodeAndObj>();
                    // Both flags are three-state: -1 means the feature is off or there is no
                    // contract, 0 means held (or void, for balance contracts), and 1 means active.
                    // PatientAlerts and the IsWellness and IsBalancePay columns keep this
                    // encoding.
                    int WellnessYN = -1;
                    int BalancePayYN = -1;
                    if (MyLoc.BalanceContractOn)
                    {
                        List<BalanceContract> bc = MyLoc.GetBalanceContractForDisplay(a.PatientID);
                        // Any active contract wins. For example, one voided contract plus one
                        // active contract gives 1. An empty list leaves -1.
                        if (bc.Any(x => !x.Hold && !x.Void))
                        {
                            BalancePayYN = 1;
                        }
                        else if (bc.Any(x => x.Hold || x.Void))
                        {
                            BalancePayYN = 0;
                        }
                    }
                    if (MyLoc.WellnessContractOn)
                    {
                        WellnessContract wc = MyLoc.GetWellnessContractForDisplay(a.PatientID);
                        if (wc != null)
                        {
                            // A held wellness contract gives 0, and any other non-null contract
                            // falls through to 1.
                            if (wc.Hold)
                            {
                                WellnessYN = 0;
                            }
                            if (WellnessYN == -1)
                            {
                                WellnessYN = 1;
                            }
                        }
                    }
                    rowItems.Add(new CodeAndObj("PatientID", a.PatientID));
                    rowItems.Add(new CodeAndObj("AppointID", a.AppointID));
                    rowItems.Add(new CodeAndObj("Status", ""));
                    rowItems.Add(new CodeAndObj("Time", a.StartDateTime));
                    // The clickable name is built from a.ID with the title-cased last, first and
                    // optional nickname.
                    rowItems.Add(new CodeAndObj("NameWithNN", PatientIdentifier(a.ID, a.LastName, a.FirstName, a.NickName)));
                    // The note icon appears if either PopNote or NsNote is set, and the
                    // no-future-appointments icon appears when FutureAppts is exactly 0.
                    rowItems.Add(new CodeAndObj("Alert", PatientAlerts(a.PatientID, a.IsBirthday, (a.PopNote || a.NsNote), a.SchedPopup, a.CommsAlert, a.FutureAppts == 0, WellnessYN, BalancePayYN)));
                    rowItems.Add(new CodeAndObj("VisitCode", a.VisitCode));
                    rowItems.Add(new CodeAndObj("Doctor", a.Doctor));
                    rowItems.Add(new CodeAndObj("Room", a.Room));
                    rowItems.Add(new CodeAndObj("Memo", a.Memo));
                    rowItems.Add(new CodeAndObj("Name", a.Name));
                    rowItems.Add(new CodeAndObj("FirstName", a.FirstName));
                    rowItems.Add(new CodeAndObj("LastName", a.LastName));
                    rowItems.Add(new CodeAndObj("NickName", a.NickName));
                    rowItems.Add(new CodeAndObj("AcctNo", a.AcctNo));
                    rowItems.Add(new CodeAndObj("color", a.Color));
                    rowItems.Add(new CodeAndObj("note", a.Notes));
                    rowItems.Add(new CodeAndObj("nsNote", a.NsNote));
                    rowItems.Add(new CodeAndObj("popNote", a.PopNote));
                    rowItems.Add(new CodeAndObj("SchedPopup", a.SchedPopup));
                    // Stored as a bool that is true only when the status code is "NS".
                    rowItems.Add(new CodeAndObj("noshow", a.Status == "NS"));
                    rowItems.Add(new CodeAndObj("noappt", a.Noappt));
                    rowItems.Add(new CodeAndObj("Subject", $"{a.VisitCode}: {a.LastName}, {a.FirstName}"));
                    rowItems.Add(new CodeAndObj("SubjectWithNN", $"{a.VisitCode}: {a.NameWithNN}"));
                    rowItems.Add(new CodeAndObj("NP", a.NP));
                    rowItems.Add(new CodeAndObj("RE", a.RE));
                    rowItems.Add(new CodeAndObj("Spec", a.Spec));
                    rowItems.Add(new CodeAndObj("Guest", a.Guest));
                    rowItems.Add(new CodeAndObj("NPH", a.NPH));
                    rowItems.Add(new CodeAndObj("IntakeForm", a.IntakeForm));
                    rowItems.Add(new CodeAndObj("HasHistory", a.HasHistory));
                    rowItems.Add(new CodeAndObj("CommsAlert", a.CommsAlert));
                    rowItems.Add(new CodeAndObj("FutureAppts", a.FutureAppts));
                    rowItems.Add(new CodeAndObj("IsBirthday", a.IsBirthday));
                    rowItems.Add(new CodeAndObj("ApptStatus", a.Status));
                    // Any row with a non-blank memo sets HasMemo for the whole list.
                    if (a.Memo.Trim().Length > 0)
                    {
                        TodayView.HasMemo = true;
                    }
                    rowItems.Add(new CodeAndObj("IsBalancePay", BalancePayYN));
                    rowItems.Add(new CodeAndObj("IsWellness", WellnessYN));
                    // Rows flagged Noappt are left out of both counts. patCnt counts appointments
                    // and patList collects distinct patients. For example, three appointments for
                    // two patients give patCnt 3 and patList.Count 2.
                    if (a.Noappt == false)
                    {
                        patCnt += 1;
                        if (patList.Contains(a.PatientID) == false)
                        {
                            patList.Add(a.PatientID);
                        }
                    }
                    bool has_service = false;
                    bool has_product = false;
                    // Services are checked first, and products only when there are no services, so
                    // at most one of the two flags is true.
                    if (Methods.PatientHasCharges(a, false, true))
                    {
                        has_service = true;
                    }
                    else if (Methods.PatientHasCharges(a, true, false))
                    {
                        has_product = true;
                    }
                    rowItems.Add(new CodeAndObj("has_services", has_service));
                    rowItems.Add(new CodeAndObj("has_products", has_product));
                    rowItems.Add(new CodeAndObj("NPHcomplete", a.NPHcomplete));
                    rowItems.Add(new CodeAndObj("Web", a.Web));
                    TodayView.AddToList(a.AppointID, rowItems);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.LoadApptList.Loop", ex);
            }
            // The pane width is the width reported by GridLayout plus 20. StackTabControl is only
            // ever widened here, and only while the list is visible, never narrowed.
            int ccol_width = TodayView.GridLayout();
            ApptListWidth = (ccol_width + 20);
            if (ApptListVisible && ApptListWidth > StackTabControl.Width)
            {
                StackTabControl.Width = ApptListWidth;
            }
            try
            {
                if (patCnt > 0)
                {
                    // With PatientDesc "Patient", 3 appointments and 2 patients give "3 scheduled
                    // appointments, 2 Patients". One of each gives "1 scheduled appointment, 1
                    // patient".
                    TodayView.Caption = $"{patCnt} scheduled {(patCnt == 1 ? "appointment" : "appointments")}, {patList.Count} {(patList.Count == 1 ? PatientDesc.ToLower() : PatientDesc + "s")}";
                }
                else
                {
                    TodayView.Caption = "";
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.LoadApptList.Caption", ex);
            }
            try
            {
                // First tries to reactivate the last selected appointment. If that fails and the
                // list shows today, it selects the row just before the first appointment at or
                // after now. For example, with rows at 9:00, 10:00 and 11:00 and the time 10:30,
                // the 11:00 row is at index 2, so index 1 (10:00) is activated.
                bool ap = false;
                if (LastApptId > 0)
                {
                    ap = TodayView.ActivateRow(LastApptId);
                }
                if (ap == false)
                {
                    bool found_row = false;
                    if (CurrentDate == DateTime.Now.Date)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in TodayView.Rows)
                        {
                            if (row.GDateTime("Time") >= DateTime.Now)
                            {
                                // If the first future appointment is row 0, the loop stops without
                                // a match, so the block below activates the last row. The same
                                // happens when every appointment is already past.
                                if (row.Index > 0)
                                {
                                    TodayView.ActivateRow(TodayView.Rows[row.Index - 1]);
                                    found_row = true;
                                }
                                break;
                            }
                        }
                        if (found_row == false)
                        {
                            if (TodayView.Rows.Count >= 1)
                            {
                                TodayView.ActivateRow(TodayView.Rows[TodayView.Rows.Count - 1]);
                            }
                        }
                    }
                }
                // Clears the remembered appointment when nothing ended up active, so a later
                // NewAppointment does not use a stale LastApptId.
                if (TodayView.ActiveID == 0)
                {
                    LastApptId = 0;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.LoadAppts.Time", ex);
            }
            TodayView.Initialized = true;
            ApptListLoading = false;
            // The flag is cleared before the recursive call, so the reload happens only once
            // unless it is requested again during that run.
            if (ReloadApptList)
            {
                ReloadApptList = false;
                LoadApptList();
                RefreshCalendarData();
            }
        }

        /// <summary>
        /// Builds "Last, First (Nick)" in title case and leaves out the parentheses when NickName
        /// is empty. The first argument becomes the link key passed to Formatting.LinkText.
        /// </summary>
        private string PatientIdentifier(int AppointID, string LastName, string FirstName, string NickName)
        {
            return Formatting.LinkText($"{AppointID}", $"{LastName.TitleCase()}, {FirstName.TitleCase()}{(NickName.Length > 0 ? $" ({NickName.TitleCase()})" : "")}");        
        }
        public string ImgLink(string link, string image_name, string tool_tip)
        {
            return Formatting.ImgLink(link, image_name, tool_tip);
        }
        /// <summary>
        /// Joins the id and alert name with a pipe. For example, patient 42 and "cake" give
        /// "42|cake".
        /// </summary>
        private string AlertLink(string PatientID, string AlertName)
        {
            return $"{PatientID}|{AlertName}";
        }

        /// <summary>
        /// Appends one image link per active alert, each preceded by a space, in this fixed order:
        /// birthday, note, comms, no future appointments, wellness, balance. It counts them as it
        /// goes and raises TodayView.MaxAlerts if this row has more. For example, birthday plus
        /// note gives cnt 2. It returns an empty string when no alert applies.
        /// </summary>
        private string PatientAlerts(int PatientID, bool IsBirthday, bool HasNote, int SchedPopup, bool HasCommsAlert, bool NoFutureApptsAlert, int HasWellnessContract, int HasBalanceContract)
        {
            string s = "";
            string linkval;
            string pngval;
            int cnt = 0;
            if (IsBirthday)
            {
                linkval = pngval = "cake";
                s += $" {ImgLink(AlertLink($"{PatientID}", linkval), pngval, "BIRTHDAY!")}";
                cnt += 1;
            }
            if (HasNote)
            {                
                linkval = "note";
                // A SchedPopup value of 2 shows the red note image, and any other value shows the
                // yellow one.
                if (SchedPopup == 2)
                {
                    pngval = "sticky-note-red";
                }
                else 
                {
                    pngval = "sticky-note-yellow";
                }
                s += $" {ImgLink(AlertLink($"{PatientID}", linkval), pngval, "Click to view note")}";
                cnt += 1;
            }
            if (HasCommsAlert)
            {
                linkval = pngval = "comms";
                s += $" {ImgLink(AlertLink($"{PatientID}", linkval), pngval, "Communication preferences not set")}";
                cnt += 1;
            }
            if (NoFutureApptsAlert)
            {
                linkval = pngval = "alert";
                s += $" {ImgLink(AlertLink($"{PatientID}", linkval), pngval, "No future appointments scheduled.  Click to schedule")}";
                cnt += 1;
            }
            // Uses the -1/0/1 encoding set in LoadApptList. For -1 the contract icon is left out,
            // and for 0 the "_bad" image is used. The link name matches the image name, and the
            // tooltip comes from the location's contract image.
            if (HasWellnessContract > -1)
            {
                pngval = (HasWellnessContract == 0) ? "wellness_bad" : "wellness";
                linkval = pngval;
                ContractImage ci = MyLoc.GetWellnessContractImage(PatientID);
                s += $" {ImgLink(AlertLink($"{PatientID}", linkval), pngval, ci.ToolTipTextPlain)}";
                cnt += 1;
            }
            if (HasBalanceContract > -1)
            {
                pngval = (HasBalanceContract == 0) ? "contract_bad" : "contract";
                linkval = pngval;
                ContractImage ci = MyLoc.GetBalanceContractImage(PatientID);
                s += $" {ImgLink(AlertLink($"{PatientID}", linkval), pngval, ci.ToolTipTextPlain)}";
                cnt += 1;
            }
            if (TodayView.MaxAlerts < cnt)
            {
                TodayView.MaxAlerts = cnt;
            }
            return s;
        }

        /// <summary>
        /// Rebuilds the Alert cell of every list row for this patient with the comms alert forced
        /// off. It reads the other flags back from the columns LoadApptList stored, so those column
        /// names must stay in step with the keys added there. It marshals to the UI thread like
        /// LoadApptList.
        /// </summary>
        public void CommAlertCleared(int PatientID)
        {
            if (InvokeRequired)
            {
                Invoke(new CommAlertClearedDelegate(CommAlertCleared), new object[] { PatientID });
                return;
            }
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in TodayView.Rows)
            {
                if (r.GPatientID() == PatientID)
                {
                    r.SetGridRowValue("Alert", PatientAlerts(PatientID, r.GBool("IsBirthday"), (r.GBool("popNote") || r.GBool("nsNote")), r.GInt("SchedPopup"), false, r.GInt("FutureAppts") == 0, r.GInt("IsWellness"), r.GInt("IsBalancePay")));
                }
            }
        }

        /// <summary>
        /// Hides every tool in PopupMenu.
        /// </summary>
        private void HideAllPopupTools()
        {
            foreach (ToolBase tl in PopupMenu.Tools)
            {
                tl.SharedProps.Visible = false;
            }
        }

        /// <summary>
        /// Stores the key of the DayView owner under the point, or an empty string when there is
        /// none. NewAppointment reads TimeSlotOwner as a provider, visit code or room code
        /// depending on OwnerView.
        /// </summary>
        private void OwnerFromPoint(Point pt)
        {
            TimeSlotOwner = "";
            Infragistics.Win.UltraWinSchedule.Owner ow = DayView.OwnerFromPoint(pt);
            if (ow != null)
            {
                TimeSlotOwner = ow.Key;
            }
        }

        /// <summary>
        /// Every report covers CurrentDate alone as both start and end date. "appt_list" and
        /// "recall" differ only in their title and in passing -1 or 1 as the fifth argument.
        /// Unknown keys do nothing.
        /// </summary>
        private void PrintFunc(string key)
        {
            switch (key)
            {
                case "appt_list":
                    TheUser.MainPresenter.AppointmentListReport("Appointment List", CurrentDate, CurrentDate, 0, -1, "ApptDate", false, true, true, true, true, true);
                    break;
                case "sched_type":
                    TheUser.MainPresenter.DailyScheduleReport(CurrentDate, CurrentDate, "VisitCode");
                    break;
                case "sched_prov":
                    TheUser.MainPresenter.DailyScheduleReport(CurrentDate, CurrentDate, "Doctor");
                    break;
                case "enc":
                    TheUser.MainPresenter.ShowEncForm(0, CurrentDate, true);
                    break;
                case "recall":
                    TheUser.MainPresenter.AppointmentListReport("Recall List", CurrentDate, CurrentDate, 0, 1, "ApptDate", false, true, true, true, true, true);
                    break;
                case "recon":
                    TheUser.MainPresenter.SchedReconReport(CurrentDate);
                    break;
            }
        }

        /// <summary>
        /// "new" is resolved in priority order: a patient from the list popup opens NewAppt
        /// directly. A schedule popup patient opens a fresh patient search, and the search result
        /// is used. Otherwise an empty time slot starts the full NewAppointment flow. All other
        /// keys act on the schedule appointment whose id is in PopupToolID.
        /// </summary>
        private void HandlePopupToolClick(string key)
        {
            if (key == "new")
            {
                if (ListPopupPatientID > 0)
                {
                    TheUser.MainPresenter.NewAppt(ListPopupPatientID);
                }
                else if (SchedPopupPatientID > 0)
                {
                    int search_patient_id;
                    using (SearchPresenter search = new SearchPresenter("Patient Search", "", "", false))
                    {
                        search.Start();
                        if (search.SelectedRow == null)
                        {
                            // Returning here skips the reset of the popup ids at the end of the
                            // method.
                            return;
                        }
                        search_patient_id = search.SelectedRow.RPatientID();
                    }
                    NewAppointment(search_patient_id);
                }
                else if (TimeSlot != null)
                { 
                    NewAppointment();
                }
            }
            else if (key == "newpt")
            {
                if (TimeSlot != null)
                {
                    NewPatient();
                }
            }
            else if (PopupToolID > 0)
            {
                SchedAppt a = MySched.GetSchedAppt(PopupToolID);
                if (a != null)
                {
                    switch (key)
                    {
                        case "signin":
                            TheUser.MainPresenter.PfCheckin(a.AppointID);
                            break;
                        case "noshow":
                            TheUser.MainPresenter.PfNoShow(a.AppointID, a.PatientID);
                            break;
                        case "resched":
                            TheUser.MainPresenter.PfResched(a.PatientID, a.AppointID, a.VisitCode, a.Doctor);
                            break;
                        case "cancel":
                            TheUser.MainPresenter.PfCancel(a.AppointID);
                            break;
                        case "ghl":
                            // A thrown exception becomes a failed Success carrying the exception
                            // message, so the user sees the same failure dialog either way.
                            Success ghl_success;
                            try
                            {
                                using (ApptBp ghlBp = new ApptBp(TheUser.ConnectionString))
                                {
                                    ghl_success = ghlBp.BookGhlAppointment(a.AppointID);
                                }
                            }
                            catch (Exception ex)
                            {
                                ghl_success = new Success(false, ex.Message);
                            }                            
                            if (ghl_success.Value == false)
                            {
                                Methods.DisplayMsg($"GHL Appointment Booking Failed\r\n\r\n{ghl_success.Reason}", "Operation Failed");
                            }
                            else 
                            {
                                Methods.DisplayMsg("Appointment submitted for GHL booking", "Success");
                            }
                            break;
                        case "edit":
                            EditAppointment(a.AppointID);
                            break;
                        case "history":
                            TheUser.MainPresenter.PfHistory(a.PatientID, a.ApptDate, a.NPH);
                            break;
                        case "intake":
                            TheUser.MainPresenter.ViewIntakeForm(a.PatientID, a.ApptDate);
                            break;
                        case "daily_note":
                            TheUser.MainPresenter.PfDailyNote(a.AppointID);
                            break;
                        case "pp":
                            try
                            {
                                // The prompt is pre-filled with the stored email. An empty or
                                // invalid answer ends the action with no message and skips the
                                // popup id reset below.
                                string pt_email = Methods.GetValue(PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", MyLoc.GetPatientEmail(a.PatientID), 50);
                                if (pt_email.Length == 0)
                                {
                                    return;
                                }
                                if (Methods.EmailIsValid(pt_email) == false)
                                {
                                    return;
                                }
                                // The entered address is saved to the patient only when no email
                                // is stored yet. The portal link is always sent to the entered
                                // address.
                                if (MyLoc.GetPatient(a.PatientID).Email.Length == 0)
                                {
                                    MyLoc.UpdatePatientEmail(a.PatientID, pt_email);
                                }
                                TheUser.MainPresenter.SendPatientPortalLink(a.PatientID, pt_email, a.FirstName);
                            }
                            catch (Exception ex)
                            {
                                Methods.LogError("SchedulerView.PatientPortalEmail", ex);
                            }
                            break;
                        case "ra":
                            TheUser.MainPresenter.SendReactivationLink(a.PatientID);
                            break;
                        case "info":
                            TheUser.MainPresenter.LoadPatientPopupMenu(a.PatientID, new Appointment(a));
                            break;
                        case "enc":
                            TheUser.MainPresenter.PfEnc(a.PatientID, CurrentDate);
                            break;
                        case "sms":
                            TheUser.MainPresenter.SendSmsMessage(a.PatientID, a.CellPhone);
                            break;
                    }
                }
            }
            // Clears the popup context after the click so a later click cannot act on a previous
            // appointment or patient.
            PopupToolID = 0;
            ListPopupPatientID = 0;
            SchedPopupPatientID = 0;
        }

        /// <summary>
        /// Errors opening the appointment form are shown to the user through DisplayEx rather than
        /// logged.
        /// </summary>
        private void EditAppointment(int apptId)
        {
            try
            {
                TheUser.MainPresenter.LoadApptForm(apptId);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedulerView.EditAppointment", ex.Message, false);
            }
        }

        /// <summary>
        /// Builds a new appointment from the selected TimeSlot. The provider, visit type or room is
        /// taken from the slot owner according to OwnerView, and anything still missing is asked
        /// for through search dialogs. Cancelling any dialog, or failing the checks, returns
        /// without inserting.
        /// </summary>
        private void NewAppointment(int patientId = 0)
        {
            DateTime? appt_date;
            string doctor_code = "";
            string visit_code = "";
            string room = "";
            appt_date = null;
            int start_time = 0;
            int minutes = 0;
            bool spec = false;
            int cases = 0;
            string case_ids = "";
            if (TimeSlot == null)
            {
                return;
            }
            try
            {
                if (OwnerView == OwnerViewType.Doctor)
                {
                    doctor_code = TimeSlotOwner;
                }
                else if (OwnerView == OwnerViewType.VisitCode)
                {
                    visit_code = TimeSlotOwner;
                }
                else if (OwnerView == OwnerViewType.Room)
                {
                    room = TimeSlotOwner;
                }
                // The length is the slot end plus one minute minus the start. For example, a 9:00
                // start and 9:14 end give 15 minutes.
                minutes = Convert.ToInt32(TimeSlot.EndTime.AddMinutes(1).Subtract(TimeSlot.StartTime).TotalMinutes);
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "SchedulerView.NewAppointment.ReadTimeSlot");
            }
            // Normalised so the Length checks below cannot throw when the owner key was null.
            if (doctor_code == null)
            {
                doctor_code = "";
            }
            if (visit_code == null)
            {
                visit_code = "";
            }
            if (room == null)
            {
                room = "";
            }
            try
            {
                // Without a patient, a search is always shown, and cancelling it ends the method.
                // The number of active cases comes only from that search row, so the case prompt
                // below only happens on this path.
                if (patientId == 0)
                {
                    if (LastApptId > 0)
                    {
                        Appointment la = MySched.GetAppointment(LastApptId);
                        if (la != null)
                        {
                            patientId = la.PatientID;
                        }
                    }
                    using (SearchPresenter search = new SearchPresenter("Patient Search", "Patient Search for New Appointment on " + CurrentDate.NiceDate() + " at " + TimeSlot.StartTime.NiceTime(), "", false))
                    {
                        search.Start();
                        if (search.SelectedRow == null)
                        {
                            return;
                        }
                        patientId = search.SelectedRow.RPatientID();
                        cases = search.SelectedRow.RInt("ActiveCases");
                    }
                }
                else if (LastApptId > 0)
                {
                    Appointment a = MySched.GetAppointment(LastApptId);
                    if (a != null)
                    {
                        appt_date = a.ApptDate;
                        start_time = a.StartTime;
                        minutes = a.Length;
                    }
                }
                if (doctor_code.Length == 0)
                {
                    DataTable dt = Methods.DoctorDt(MyLoc.GetSchedDoctors(true, false));
                    using (SearchPresenter ds = new SearchPresenter("Select Provider", dt, "", new List<string>() { "ID" }, null, true, false, true))
                    {
                        ds.Start();
                        // A SelectedID of 0 means the dialog was cancelled.
                        if (ds.SelectedID == 0)
                        {
                            return;
                        }
                        doctor_code = ds.SelectedRow.RCode();
                    }
                }
                if (appt_date == null)
                {
                    appt_date = CurrentDate;
                }
                // The slot start is converted with ToSaTime only when no start time was copied
                // from the last appointment.
                if (start_time == 0 && TimeSlot != null)
                {
                    start_time = TimeSlot.StartTime.ToSaTime();
                }
                if (visit_code.Length == 0)
                {
                    DataTable vc_dt = MyLoc.GetVisitCodeList(true, false, false, 0, false);
                    if (vc_dt != null)
                    {
                        if (MyLoc.GetDoctorID(doctor_code) > 0)
                        {
                            // Walks the rows backwards so that RemoveAt does not shift rows not
                            // yet checked. Rows failing CheckDoctorVisitCode stay only if an
                            // allowing schedule exception on appt_date covers the whole day or the
                            // range from start_time to start_time plus minutes. Other rows are
                            // removed if a disallowing exception covers it. Here minutes is still
                            // the slot length.
                            for (int i = vc_dt.Rows.Count - 1; i >= 0; i--) 
                            {
                                List<SchedExTimeBlock> sb_list = MySched.GetSchedExForScheduler(MyLoc.GetDoctorID(doctor_code), vc_dt.Rows[i].RId());
                                if (MySched.CheckDoctorVisitCode(MyLoc.GetDoctorID(doctor_code), vc_dt.Rows[i].RId()) == false)
                                {
                                    if (sb_list.Any(x => x.Date == appt_date && x.Allow == true && (x.AllDay || Extensions.CheckRange(x.TimeList, start_time, start_time + minutes))) == false)
                                    {
                                        vc_dt.Rows.RemoveAt(i);
                                    }
                                }
                                else
                                {
                                    if (sb_list.Any(x => x.Date == appt_date && x.Allow == false && (x.AllDay || Extensions.CheckRange(x.TimeList, start_time, start_time + minutes))))
                                    {
                                        vc_dt.Rows.RemoveAt(i);
                                    }
                                }
                            }
                        }
                        using (SearchPresenter ds = new SearchPresenter("Select Visit Type", vc_dt, "", null, new List<Cf>() { new Cf("VisitCode", "Code"), new Cf("Description"), new Cf("Minutes", ColType.Int) }, true, false, true, false, false, false, 0, "", null, false, false, false, true, true))
                        {
                            ds.Start();
                            if (ds.SelectedID == 0)
                            {
                                return;
                            }
                            visit_code = ds.SelectedRow.RString("VisitCode");
                            minutes = ds.SelectedRow.RInt("Minutes");
                            spec = ds.SelectedRow.RBool("Spec");
                        }
                    }
                }
                else
                {
                    // A preset visit code supplies its own length and Spec flag. If the code is
                    // not found, the slot length stays.
                    VisitCode vc = MyLoc.GetVisitCode(visit_code);
                    if (vc != null)
                    {
                        minutes = vc.Minutes;
                        spec = vc.Spec;
                    }
                }
                if (doctor_code.Length == 0 || visit_code.Length == 0)
                {
                    return;
                }
                // A zero length falls back to 5 minutes.
                if (minutes == 0)
                {
                    minutes = 5;
                }
                // Patients with more than one active case must pick cases, and an empty choice
                // aborts.
                if (cases > 1)
                {
                    case_ids = GetCaseIDs(patientId);
                    if (case_ids.Length == 0)
                    {
                        return;
                    }
                }
                // Visit types flagged Spec call AddGuest before the appointment is inserted.
                if (spec)
                {
                    AddGuest();
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "SchedulerView.NewAppointment");
                return;
            }
            try
            {
                // appt_date is non-null here because it was set to CurrentDate above if nothing
                // else filled it. Errors from the insert are logged, not shown.
                InsertAppointment(patientId, MyLoc.GetDoctorID(doctor_code), MyLoc.GetVisitCodeID(visit_code), appt_date.Value, start_time, minutes, case_ids, room);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.NewAppointment.Insert", ex);
            }
        }

        /// <summary>
        /// Same flow for a known date and time, with optional preset provider and visit type (0
        /// means ask). A patient search is always shown. The visit type list is requested for the
        /// chosen provider, and the start time comes from apptDate. Spec is only read when the
        /// visit type is picked, so a preset visitCodeId never triggers AddGuest. The insert has no
        /// catch here, so its exceptions reach the caller.
        /// </summary>
        private void NewAppointment(DateTime apptDate, int doctorId, int visitCodeId)
        {
            int patient_id;
            int minutes = 0;
            string case_ids = "";
            int cases = 0;
            bool spec = false;
            using (SearchPresenter search = new SearchPresenter("Patient Search", $"Patient Search for New Appointment on {CurrentDate.NiceDate()} at {apptDate.NiceTime()}", "", false))
            {
                search.Start();
                if (search.SelectedID == 0)
                {
                    return;
                }
                patient_id = search.SelectedID;
                cases = search.SelectedRow.RInt("ActiveCases");
            }
            if (doctorId == 0)
            {
                DataTable dt = Methods.DoctorDt(MyLoc.GetSchedDoctors(true, false));
                using (SearchPresenter doctorSearch = new SearchPresenter("Select Provider", dt, "", null, new List<Cf>() { new Cf("Code"), new Cf("Name") }, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 0))
                {
                    doctorSearch.Start();
                    if (doctorSearch.SelectedID == 0)
                    {
                        return;
                    }
                    doctorId = doctorSearch.SelectedID;
                }
            }
            if (visitCodeId == 0)
            {
                DataTable vc_dt = MyLoc.GetVisitCodeList(true, false, false, doctorId, false);
                using (SearchPresenter ds = new SearchPresenter("Select Visit Type", vc_dt, "", null, new List<Cf>() { new Cf("VisitCode", "Code"), new Cf("Description"), new Cf("Minutes", ColType.Int) }, true, false, true, false, false, false, 0, "", null, false, false, false, true, true))
                {
                    ds.Start();
                    if (ds.SelectedID == 0)
                    {
                        return;
                    }
                    visitCodeId = ds.SelectedID;
                    string visit_code = ds.SelectedRow.RString("VisitCode");
                    minutes = ds.SelectedRow.RInt("Minutes");
                    spec = ds.SelectedRow.RBool("Spec");
                }
            }
            else
            {
                // A preset visit type takes its length from the location, and the 5-minute
                // fallback below still applies when that length is 0.
                minutes = TheUser.Location.GetVisitCodeMinutes(visitCodeId);
            }
            if (doctorId == 0 || visitCodeId == 0)
            {
                return;
            }
            if (minutes == 0)
            {
                minutes = 5;
            }
            if (cases > 1)
            {
                case_ids = GetCaseIDs(patient_id);
                if (case_ids.Length == 0)
                {
                    return;
                }
            }
            if (spec)
            {
                AddGuest();
            }
            // The room is always empty on this path.
            InsertAppointment(patient_id, doctorId, visitCodeId, apptDate, apptDate.ToSaTime(), minutes, case_ids, "");
        }
    }
}
