/*
 * Receives app-wide messages for the main window and turns push-notification data into those
 * messages. MessagingCenter_OnHasMessage filters each message by location and user, then walks a
 * fixed chain of type checks, and each branch updates the scheduler, open patient, billing,
 * carrier, setup or therapy views. Appointment branches set two locals, patient_changed and
 * patient_id, and a later block uses them to refresh the scheduler and post a ReloadCalendar
 * message. HandleNewCheckin, HandleApptOp and HandleTherapyOp read values from a push dictionary
 * through the GetPush helpers, build a MessageEventArgs and publish it with
 * MessagingCenter.HasMessage.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Notes;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Search;
using NorroTra.Modules.Setup;
using NorroTra.Modules.Stats;
using NorroTra.Modules.Therapy;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter
    {
        #region Messaging

        #region Receipt

        /// <summary>
        /// Dispatches one message by its type. Each check sits in its own try block, so a failure
        /// is logged and, unless that catch returns, later checks still run. Branches that return
        /// stop the chain. SignedIn, ApptAdded, ApptUpdated, ApptDeleted, DisplayControl,
        /// MessageRead and a few others do not return, so control reaches the patient_changed
        /// refresh block near the end.
        /// </summary>
        private void MessagingCenter_OnHasMessage(object sender, MessageEventArgs e)
        {
            // Location is checked before anything else, so even a Shutdown for another location is
            // ignored.
            if (e.LocationID != TheUser.LocationID) return;
            // Set by the appointment branches and read by the refresh block after
            // CheckApptRequests. patient_id stays 0 unless a branch finds a patient, and 0
            // suppresses that refresh.
            bool patient_changed = false;
            int patient_id = 0;
            try
            {
                if (e.MessageType == MessageType.Shutdown)
                {
                    // Shutdown closes the main window before the username filter runs, so it
                    // applies to every user at the location.
                    MyMain.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.Shutdown", ex);
                return;
            }

            // In most cases UserLogin won't be populated by senders, but if it is we need to make sure
            // the message was intended for this user before we proceed.
            if (e.Username.Length > 0 && TheUser.UserLogin != e.Username) return;

            // Handle cursor changes first since it controls the UI and makes the app seem slow
            // if we wait to process expensive operations.
            try
            {
                // No return here on success. A cursor message falls through the remaining checks,
                // none of which match its type.
                if (e.MessageType == MessageType.ShowWaitCursor || e.MessageType == MessageType.ShowDefaultCursor)
                {
                    if (e.MessageType == MessageType.ShowWaitCursor)
                    {
                        MyMain.ShowTheWaitCursor();
                        // The wait cursor may carry status text. The default cursor always clears
                        // the status bar.
                        if (e.Message != null && e.Message.Length > 0) MyMain.SetStatusBarText("status", e.Message);
                    }
                    else
                    {
                        MyMain.ShowTheDefaultCursor();
                        MyMain.SetStatusBarText("status", "");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "MainPresenter.Messaging.Cursor");
                return;
            }


            // When ProductRequestTool is null this message matches no later branch and is
            // effectively dropped.
            if (e.MessageType == MessageType.CheckProductRequests && ProductRequestTool != null)
            {
                CheckProductRequests();
                return;
            }
            try
            {
                if (e.MessageType == MessageType.Message && e.Message.Length > 0)
                {
                    Image image = null;
                    // Any payload with non-empty text is cast to Image. A payload of another type
                    // throws, the catch logs it, and no alert is shown.
                    if (e.Payload != null && e.Payload.ToString().Length > 0)
                    {
                        image = (Image)e.Payload;
                    }
                    ShowDesktopAlert(e.Message, image);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ShowDesktopAlert", ex);
            }

            try
            {
                if (e.MessageType == MessageType.DisplayStatus)
                {
                    SetStatus(e.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ShowDesktopAlert", ex);
            }

            try
            {
                if (e.MessageType == MessageType.SignedIn)
                {
                    // Collects appointment ids from e.ID plus the comma-separated Payload. Tokens
                    // that are not numeric or not positive are skipped, so a payload piece of "x"
                    // or "0" adds nothing.
                    List<int> appt_ids = new List<int>();
                    patient_id = e.PatientID;
                    if (e.ID > 0) { appt_ids.Add(e.ID); }
                    if (e.Payload != null && e.Payload.ToString().Length > 0)
                    {
                        foreach (string s in e.Payload.ToString().RemoveCommas(false))
                        {
                            if (s.IsNumeric() && Convert.ToInt32(s) > 0)
                            {
                                appt_ids.AddToList(Convert.ToInt32(s), true);
                            }
                        }
                    }
                    // Set before MySched.SignedIn runs. If that call throws, the refresh block
                    // still runs with patient_id taken from e.PatientID.
                    patient_changed = true;
                    // The scheduler's return value replaces e.PatientID as the patient to refresh.
                    patient_id = MySched.SignedIn(appt_ids);
                    // Sound, desktop alert and popups only happen for push-originated sign-ins
                    // while the window is unlocked. Sign-ins from other sources only update the
                    // schedule.
                    if (!MyMain.Locked && e.MessageSource == MessageSource.PushNotification)
                    {
                        if (TheUser.PlayCheckinSound) Methods.PlayChime();
                        Appt appt = null;
                        if (TheUser.ShowCheckinDesktopAlert && appt_ids.Count > 0)
                        {
                            // Only the first id gets a desktop alert, so a multi-appointment
                            // sign-in shows one alert.
                            appt = MySched.GetAppt(appt_ids[0]);
                            if (appt != null)
                            {
                                var name = Methods.PatientName(appt.FirstName, appt.LastName, appt.NickName);
                                ShowDesktopAlert("New Sign In", $"{name.TitleCase()} signed in", Methods.GetAppImage("cal32"));
                            }
                        }
                        if (TheUser.ShowCheckinPopups)
                        {
                            foreach (int id in appt_ids)
                            {
                                // Reuses the appointment fetched for the alert when the ids match,
                                // avoiding a second lookup for the first id.
                                if (appt == null || appt.ID != id) appt = MySched.GetAppt(id);
                                if (appt != null) LoadCheckinForm(appt.PatientID, appt.NameWithNN, appt.Subject, id);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.SignedIn");
            }

            try
            {
                if (e.MessageType == MessageType.ShowCheckinPopup)
                {
                    if (MyMain.Locked) return;
                    if (e.Payload == null) return;
                    // Payload is "name|subject". With no '|' the whole text is the name and the
                    // subject is empty.
                    List<string> s = e.Payload.ToString().Split('|').ToList();
                    string name = s[0];
                    string sub = "";
                    if (s.Count > 1)
                    {
                        sub = s[1];
                    }

                    LoadCheckinForm(e.PatientID, name, sub, e.ID);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ShowCheckinPopup");
            }

            try
            {
                if (e.MessageType == MessageType.DisplayControl || e.MessageType == MessageType.DisplayForm || e.MessageType == MessageType.SlickLoadForm)
                {
                    if (MyMain.Locked) return;
                    if (e.Payload == null || e.Payload.ToString().Length == 0) return;
                    // A payload that is already a ControlForm is shown as is. Any other payload
                    // must be a Control, which is wrapped in a new ControlForm titled with
                    // e.Message.
                    if (e.Payload.GetType() == typeof(ControlForm)) { SlickLoadForm((Form)e.Payload); }
                    else
                    {
                        ControlForm f = new ControlForm();
                        Methods.InitializeForm(f, (Control)e.Payload, e.Message);
                        SlickLoadForm(f);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.DisplayControl", ex);
            }


            try
            {
                if (e.MessageType == MessageType.ApptAdded)
                {
                    int appt_id = 0;
                    if (e.Payload != null && e.Payload.ToString().Length > 0)
                    {
                        Appt appt = null;
                        try
                        {
                            // A payload that fails to parse is treated like a missing one, so the
                            // id-only path below takes over.
                            appt = JsonHelpers.CreateFromJsonString<Appt>(e.Payload.ToString());
                        }
                        catch
                        {
                            appt = null;
                        }
                        if (appt != null)
                        {
                            appt_id = appt.ID;
                            patient_id = appt.PatientID;
                            MySched.ApptAdded(appt);
                            // A full appointment from JSON is added directly, skipping the id-only
                            // path, and still triggers the shared scheduler refresh.
                            patient_changed = true;
                        }
                    }
                    // Only reached when no appointment came from JSON. patient_id is set only when
                    // both ids are positive. With just an appointment id, ApptsAdded still runs
                    // but patient_id stays 0 and the shared refresh is skipped.
                    if (!patient_changed)
                    {
                        if (e.ID > 0 && e.PatientID > 0)
                        {
                            appt_id = e.ID;
                            patient_id = e.PatientID;
                        }
                        else if (e.ID > 0)
                        {
                            appt_id = e.ID;
                        }
                        if (appt_id > 0)
                        {
                            patient_changed = true;
                            List<int> list = new List<int>() { appt_id };
                            MySched.ApptsAdded(list);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ApptAdded");
            }

            try
            {
                if (e.MessageType == MessageType.ApptUpdated)
                {
                    // Uses the Appointment type here, unlike the Appt type in ApptAdded. A JSON
                    // parse failure is not caught locally, so patient_changed stays false and no
                    // refresh follows.
                    Appointment appt;
                    if (e.Payload != null && e.Payload.ToString().Length > 0)
                    {
                        appt = JsonHelpers.CreateFromJsonString<Appointment>(e.Payload.ToString());
                        patient_id = appt.PatientID;
                    }
                    else if (e.ID > 0)
                    {
                        // With no payload and no positive ID the branch returns, and nothing is
                        // refreshed.
                        appt = MySched.GetAppointment(e.ID, true);
                        if (appt != null) patient_id = appt.PatientID;
                    }
                    else return;

                    if (appt != null)
                    {
                        MySched.ApptUpdated(appt);
                    }
                    // Set even when the lookup returned null. patient_id is then 0, so the refresh
                    // block does nothing.
                    patient_changed = true;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ApptUpdated");
            }

            try
            {
                if (e.MessageType == MessageType.ApptDeleted)
                {
                    int id = e.ID;
                    patient_id = e.PatientID;
                    patient_changed = true;
                    // patient_id is passed by ref, so the scheduler can supply the patient for the
                    // later refresh when e.PatientID is 0.
                    MySched.ApptDeleted(id, ref patient_id);
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ApptDeleted");
                // Unlike the add and update branches, a failed delete returns here and skips the
                // shared refresh.
                return;
            }

            try
            {
                if (e.MessageType == MessageType.NewComplaint)
                {
                    if (e.PatientID > 0 && e.Payload.ToString().Length > 0)
                    {
                        // The payload is expected to be a DateTime, and it is passed with the
                        // patient to MySched.HasHistory.
                        MySched.HasHistory(e.PatientID, (DateTime)e.Payload);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.NewComplaint");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.ChargesProcessed)
                {
                    // EHR charges are always refreshed. A patient ledger is refreshed only when a
                    // patient id came with the message.
                    RefreshEhrCharges();
                    if (e.PatientID > 0)
                    {
                        RefreshPatientLedger(e.PatientID);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ChargesProcessed");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.RoomChanged)
                {
                    var sched_form = GetSchedForm();
                    // Payload is an IdAndDesc holding the appointment id and room text, as built
                    // in HandleApptOp. It is parsed before checking for an open scheduler.
                    IdAndDesc id = JsonHelpers.CreateFromJsonString<IdAndDesc>(e.Payload.ToString());
                    if (sched_form == null) return;
                    sched_form.UpdateApptRoom(id.ID, id.Description);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.RoomChanged");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.LoadCarrier)
                {
                    if (e.ID > 0) LoadCarrier(e.ID, e.Payload);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.LoadCarrier");
                return;
            }


            try
            {
                if (e.MessageType == MessageType.OnsetDateChanged)
                {
                    // Every open PatientView for the patient gets the new onset date for the case
                    // in e.PatientCaseID.
                    foreach (PatientView form in GetControls<PatientView>())
                    {
                        if (form.PatientID == e.PatientID)
                        {
                            form.LoadOnsetDate(e.PatientCaseID, e.Date);
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ReloadFinCatIns");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.ReloadFinCatIns)
                {
                    // The sender decides which views reload. From FinancialInfo the patient views
                    // reload, from PatientView the fin-cat lists reload with the int in Payload,
                    // and from any other source nothing reloads.
                    if (e.MessageSource == MessageSource.FinancialInfo)
                    {
                        foreach (PatientView form in GetControls<PatientView>())
                        {
                            if (form.PatientID == e.PatientID)
                            {
                                form.ReloadIns();
                            }
                        }
                    }
                    else if (e.MessageSource == MessageSource.PatientView)
                    {
                        foreach (PatientFinCatListView form in GetControls<PatientFinCatListView>())
                        {
                            if (form.PatientID == e.PatientID)
                            {
                                form.ReloadIns((int)e.Payload);
                            }
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ReloadFinCatIns");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.PatientFinCatUpdated)
                {
                    // Same source routing as ReloadFinCatIns, with Payload holding an int passed
                    // to FinCatUpdated.
                    if (e.MessageSource == MessageSource.FinancialInfo)
                    {
                        foreach (PatientView form in GetControls<PatientView>())
                        {
                            if (form.PatientID == e.PatientID)
                            {
                                form.FinCatUpdated((int)e.Payload);
                            }
                        }
                    }
                    else if (e.MessageSource == MessageSource.PatientView)
                    {
                        foreach (PatientFinCatListView form in GetControls<PatientFinCatListView>())
                        {
                            if (form.PatientID == e.PatientID)
                            {
                                form.FinCatUpdated((int)e.Payload);
                            }
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ReloadFinCatIns");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.ChargeVoided)
                {
                    // Patient views react only for their own patient. Every open BillingView gets
                    // the voided charge id regardless of patient.
                    foreach (PatientView form in GetControls<PatientView>())
                    {
                        if (form.PatientID == e.PatientID)
                        {
                            form.ChargeVoided((int)e.Payload);
                        }
                    }
                    foreach (BillingView form in GetControls<BillingView>())
                    {
                        form.ChargeVoided((int)e.Payload);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ChargeVoided");
                return;
            }

            try
            {
                if (e.MessageType == MessageType.RefreshCarrier)
                {
                    // Location carriers are reloaded first so the search views work from current
                    // data. The JSON carrier is parsed again for each open view.
                    TheUser.Location.LoadCarriers();
                    foreach (CarrierSearchView form in GetControls<CarrierSearchView>())
                    {
                        form.RefreshCarrier(JsonHelpers.CreateFromJsonString<Carrier>(e.Payload.ToString()));
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.LoadCarrier");

            }

            try
            {
                if (e.MessageType == MessageType.CarrierDeleted)
                {
                    TheUser.Location.LoadCarriers();
                    foreach (CarrierSearchView carriersearch in GetControls<CarrierSearchView>())
                    {
                        carriersearch.CarrierDeleted(e.ID);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.CarrierDeleted");

            }

            try
            {
                if (e.MessageType == MessageType.PatientDeleted)
                {
                    // For this type e.ID is the patient id. A cached patient with that id is
                    // cleared, and every PatientView showing it has its parent form closed.
                    if (PatS.PatientID == e.ID) PatS.Clear();
                    foreach (PatientView patient in GetControls<PatientView>())
                    {
                        if (patient.PatientID == e.ID)
                        {
                            patient.ParentForm.Close();
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.PatientDeleted");

            }

            try
            {
                if (e.MessageType == MessageType.AcctNoChanged)
                {
                    IPatientView view = GetPatientInfo(e.PatientID);
                    if (view != null)
                    {
                        // Only the window title is rebuilt. The view's data is not reloaded.
                        view.ParentForm.Text = PatientInfoTitle(e.PatientID);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.AcctNoChanged");

            }

            try
            {
                if (e.MessageType == MessageType.StatsMined)
                {
                    foreach (AnalyticsView form in GetControls<AnalyticsView>())
                    {
                        // e.LocationID always equals TheUser.LocationID here because of the filter
                        // at the top.
                        form.StatsMined(e.LocationID);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.StatsMined");

            }

            try
            {
                if (e.MessageType == MessageType.PatientStatsUpdated)
                {
                    TheUser.Location.RefreshPatientStats(e.PatientID);

                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.PatientStatsUpdated");

            }

            try
            {
                if (e.MessageType == MessageType.ScoreboardStatsUpdated)
                {
                    // Skip messages that this instance sent itself.
                    if (e.Payload != null && e.Payload.ToString() == TheUser.AppIdentity.ToString()) return;

                    ISchedulerView sched_form = GetSchedForm();
                    sched_form?.RefreshScoreboard();

                    // The EHR presenter is refreshed only while it exists and has not been
                    // disposed.
                    if (EhrPresenter != null && !EhrPresenter.IsDisposed) EhrPresenter.RefreshScoreboard();
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.LoadCarrier");

            }

            try
            {
                if (e.MessageType == MessageType.MessageRead || e.MessageType == MessageType.MessageReceived)
                {
                    MsgType msg_type = MsgType.None;
                    // An empty payload leaves MsgType.None. Otherwise the payload is converted to
                    // an int and cast to MsgType. This branch has no return and falls through.
                    if (e.Payload != null && e.Payload.ToString().Length > 0) msg_type = (MsgType)Convert.ToInt32(e.Payload);
                    CheckUnreadMessages(e.PatientID, msg_type);
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.MessageRead/Received");
            }

            try
            {
                if (e.MessageType == MessageType.CalendarUpdated)
                {
                    CheckCalPalEvents();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.CalendarUpdated", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ReloadScheduler)
                {
                    ISchedulerView sched_form = GetSchedForm();
                    sched_form?.ReloadSetup();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ReloadScheduler", ex);
            }

            try
            {
                if (e.MessageType == MessageType.SchedExModified)
                {
                    // Passes true to GetSchedExList so the exception list is fetched again rather
                    // than reused.
                    MyLoc.SchedulerData.GetSchedExList(true);
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.SchedExModified", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ReloadSchedSetup)
                {
                    TheUser.Location.SchedulerData.LoadSchedSetup();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ReloadSchedSetup", ex);
            }

            try
            {
                if (e.MessageType == MessageType.CheckErns)
                {
                    CheckErn();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ErnEntered", ex);
            }

            try
            {
                if (e.MessageType == MessageType.CheckApptRequests)
                {
                    CheckApptRequests();
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ErnEntered", ex);
            }

            try
            {
                // Runs for messages that did not return earlier. In practice that means the
                // sign-in and appointment branches that set patient_changed and found a positive
                // patient_id.
                if (patient_changed)
                {
                    if (patient_id > 0)
                    {
                        RefreshSchedMulti(patient_id);
                        // Posts a ReloadCalendar message for the same patient, carrying the
                        // original AppIdentity and MessageSource, with the location forced to this
                        // user's.
                        MessagingCenter.HasMessage(new MessageEventArgs(e.AppIdentity, TheUser.LocationID, MessageType.ReloadCalendar, e.MessageSource) { PatientID = patient_id }, false);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.Messaging.ApptOp");

            }

            try
            {
                if (e.MessageType == MessageType.NoteModuleUpdate)
                {
                    foreach (SystemSetupView form in GetControls<SystemSetupView>())
                    {
                        form.NoteModuleUpdate();
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.NoteModuleUpdate", ex);
            }

            try
            {
                if (e.MessageType == MessageType.PatientNoteOp)
                {
                    // Note changes this instance made from its own PatientNotes view are skipped.
                    // Other senders cause every open notes view for the patient to reload.
                    if (e.AppIdentity == MyLoc.AppIdentity && e.MessageSource == MessageSource.PatientNotes) { }
                    else
                    {
                        foreach (PatientNotesView form in GetControls<PatientNotesView>())
                        {
                            if (form.PatientID == e.PatientID)
                            {
                                form.LoadNotes(true);
                            }
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.PatientNoteOp", ex);
            }


            try
            {
                if (e.MessageType == MessageType.GoalsUpdated)
                {
                    foreach (TherapyLogView form in GetControls<TherapyLogView>())
                    {
                        // Each open therapy log refreshes the header for e.PatientCaseID without
                        // checking the patient.
                        form.RefreshHeader(e.PatientCaseID);
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.PatientNoteOp", ex);
            }

            try
            {
                if (e.MessageType == MessageType.ReloadDiagFavorites)
                {
                    // Raised to subscribers rather than sent to particular views. With no
                    // subscriber nothing happens.
                    OnReloadDiagnosisFavorites?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ReloadDiagFavorites", ex);
            }

            try
            {
                if (e.MessageType == MessageType.PcpItemsChanged)
                {
                    foreach (SystemSetupView form in GetControls<SystemSetupView>())
                    {
                        form.PcpItemsChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.Messaging.ReloadDiagFavorites", ex);
            }
        }

        

        /// <summary>
        /// Looks up a key case-insensitively by scanning the whole dictionary, so "patientid" finds
        /// "PatientId". If two keys differ only in case, the first one enumerated wins. A null
        /// dictionary or a missing key yields null.
        /// </summary>
        private object GetPushValue(string code, Dictionary<string, object> values)
        {
            if (values == null) return null;
            foreach (KeyValuePair<string, object> v in values)
            {
                if (v.Key.ToLower() == code.ToLower())
                {
                    return v.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Missing values come back as an empty string, never null, so callers can test Length
        /// directly.
        /// </summary>
        private string GetPushString(string code, Dictionary<string, object> values)
        {
            var value = GetPushValue(code, values);
            if (value == null) { return ""; }
            else { return value.ToString(); }
        }

        /// <summary>
        /// Missing or non-numeric values become 0. For example "42" gives 42 and "abc" gives 0.
        /// Callers treat 0 as no id.
        /// </summary>
        private int GetPushInt(string code, Dictionary<string, object> values)
        {
            var value = GetPushValue(code, values);
            if (value == null) return 0;
            if ((value.ToString()).IsNumeric())
            {
                return Convert.ToInt32(value);
            }
            else return 0;
        }

        /// <summary>
        /// Returns null both when the key is missing and when Convert.ToDateTime cannot convert the
        /// value.
        /// </summary>
        private DateTime? GetPushDate(string code, Dictionary<string, object> values)
        {
            var value = GetPushValue(code, values);
            if (value == null) return null;
            try
            {
                return Convert.ToDateTime(value);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Builds a SignedIn message from a check-in push and publishes it for the given location,
        /// to be handled by the SignedIn branch above.
        /// </summary>
        private void HandleNewCheckin(int locationId, Dictionary<string, object> push_data)
        {
            try
            {
                int appt_id = GetPushInt("ID", push_data);
                // The appointment id comes from "ID" and falls back to "AppointId". "AppointId" is
                // also read below as a comma-separated list, so a single id can arrive through
                // both paths.
                if (appt_id == 0) appt_id = GetPushInt("AppointId", push_data);
                string spayload = GetPushString("AppointId", push_data);
                List<int> payload = new List<int>();
                if (appt_id > 0)
                {
                    payload.Add(appt_id);
                }
                if (spayload != null && spayload.Length > 0)
                {
                    foreach (string s in spayload.RemoveCommas(false))
                    {
                        if (s.IsNumeric() && Convert.ToInt32(s) > 0)
                        {
                            payload.AddToList(Convert.ToInt32(s), true);
                        }
                    }
                }
                int patient_id = GetPushInt("PatientId", push_data);
                // When the push has no usable ApptDate, the date is taken from the cached
                // appointment if one is found.
                DateTime? date = GetPushDate("ApptDate", push_data);
                if (date == null && appt_id > 0)
                {
                    Appt appt = MySched.GetAppt(appt_id);
                    if (appt != null) date = appt.ApptDate;
                }
                // AppIdentity is null and the source is PushNotification, which lets the receiver
                // play the chime and show alerts and popups. The id list is joined back into a
                // comma string for the receiver to split.
                MessageEventArgs e = new MessageEventArgs(null, locationId, MessageType.SignedIn, MessageSource.PushNotification)
                { ID = appt_id, PatientID = patient_id, Date = date, Payload = payload.AddCommas() };
                MessagingCenter.HasMessage(e, false);
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.HandleNewCheckin");
            }
        }

        /// <summary>
        /// Rebuilds a scheduler message from a push whose type is given by the integer
        /// "MessageTypeId". Types not listed in the switch are still published, carrying only the
        /// location.
        /// </summary>
        private void HandleApptOp(int locationId, Dictionary<string, object> push_data)
        {
            try
            {
                MessageType message_type = (MessageType)GetPushInt("MessageTypeId", push_data);
                MessageEventArgs e = new MessageEventArgs(null, locationId, message_type);
                switch (message_type)
                {
                    case MessageType.ApptAdded:
                    case MessageType.ApptUpdated:
                    case MessageType.ApptDeleted:
                        // Add, update and delete copy the ids and the raw payload text. A missing
                        // "Payload" becomes an empty string, which makes the receiver fall back to
                        // the ID path.
                        e.PatientID = GetPushInt("PatientId", push_data);
                        e.ID = GetPushInt("ID", push_data);
                        e.Payload = GetPushString("Payload", push_data);
                        break;
                    // Unlike HandleNewCheckin, e.ID and Date are not set here. The appointment id
                    // travels only inside the comma-separated payload, so the receiver builds its
                    // list from that.
                    case MessageType.SignedIn:
                        int appt_id = GetPushInt("ID", push_data);
                        string spayload = GetPushString("AppointId", push_data);
                        List<int> payload = new List<int>();
                        if (appt_id > 0)
                        {
                            payload.Add(appt_id);
                        }
                        if (spayload != null && spayload.Length > 0)
                        {
                            foreach (string s in spayload.RemoveCommas(false))
                            {
                                if (s.IsNumeric() && Convert.ToInt32(s) > 0)
                                {
                                    payload.Add(Convert.ToInt32(s));
                                }
                            }
                        }
                        e.PatientID = GetPushInt("PatientId", push_data);
                        e.Payload = payload.AddCommas();
                        // Set so the receiver treats this like a live check-in and plays the
                        // chime, alert and popups.
                        e.MessageSource = MessageSource.PushNotification;
                        break;
                    case MessageType.RoomChanged:
                        int id = GetPushInt("AppointId", push_data);
                        string room = GetPushString("Room", push_data);
                        // Packs the appointment id and room into the IdAndDesc JSON that the
                        // RoomChanged branch parses.
                        e.Payload = JsonHelpers.ToJson(new IdAndDesc(id, room));
                        break;
                }
                if (message_type != MessageType.NoMessage)
                {
                    MessagingCenter.HasMessage(e, false);
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.HandleApptOp");
            }
        }

        /// <summary>
        /// Copies every known push field into one message without per-type handling, so any therapy
        /// message type is forwarded as received.
        /// </summary>
        private void HandleTherapyOp(int locationId, Dictionary<string, object> push_data)
        {
            try
            {
                MessageType message_type = (MessageType)GetPushInt("MessageTypeId", push_data);
                MessageEventArgs e = new MessageEventArgs(null, locationId, message_type)
                {
                    MessageSource = MessageSource.PushNotification,
                    PatientID = GetPushInt("PatientId", push_data),
                    PatientCaseID = GetPushInt("PatientCaseId", push_data),
                    Date = GetPushDate("VisitDate", push_data),
                    ID = GetPushInt("ID", push_data),
                    Payload = GetPushValue("Payload", push_data)
                };
                // NoMessage is never published. Every other type, including ones this file does
                // not handle, is sent on.
                if (message_type != MessageType.NoMessage)
                {
                    MessagingCenter.HasMessage(e, false);
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.HandleTherapyOp");
            }
        }
        #endregion

        #endregion
    }
}
