/*
 * Handles events from patient views, charge entry, card transactions and inventory by opening the
 * requested sub-views, forms or reports and by refreshing whatever the event affects. Handlers
 * that may run off the UI thread marshal back through Invoke before touching controls. It also
 * finds open controls through MyMain and routes incoming notifications: raw push data is mapped
 * into a MessageEventArgs, while channel-tagged responses are dispatched by channel type to the
 * facility their database key resolves to. SleepNotifications and ResumeNotifications detach and
 * reattach the same two handlers, so they must alternate; resuming twice subscribes each handler
 * twice and every notification is then handled twice.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using CydeVo.Model;
using NorroTra;
using NorroTra.Modules;
using ZendeTor;
using System.Web;
using System.Linq;
using System.Windows.Forms;
using Squirrel;
using Infragistics.Win;
using Azure.Storage.Blobs;
using DevExpress.XtraReports.UI;
using LedgerOptions = ZendeTor.LedgerOptions;
using Microsoft.Web.WebView2.WinForms;
using Persits.PDF;
using static NorroTra.Constants;
using static CydeVo.JsonHelpers;
using static CydeVo.Extensions;
using static NorroTra.Modules.EhrVisit.VisitHelpers;
using static NorroTra.Modules.Pos.PosHelpers;


namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        private void ProcessTransaction_OnTranComplete(object sender, LongEventArgs e)
        {
            var transaction = (NorroTra.Modules.Pos.ProcessTransaction)sender;

            // If the transaction's view belongs to another thread, Invoke runs
            // ProcessTransactionComplete synchronously on that control's thread; otherwise it is
            // called directly on the current one.
            if (((UserControl)transaction.Cep.View).InvokeRequired)
                ((UserControl)transaction.Cep.View).Invoke((ProcessTransactionCompleteDelegate)ProcessTransactionComplete,
                    new object[] {transaction});
            else
                ProcessTransactionComplete(transaction);
        }

        private void ChargeEntry_ShowCcReceipt(object sender, PaymentEventArgs e)
        {
            ShowCcReceipt(e.PaymentID);
        }

        private void ChargeEntry_Complete(object sender, PatientVisitEventArgs e)
        {
            // Each follow-up step below sits in its own try block with a distinct log tag, so a
            // failure in one step is logged and the later steps still run.
            var ct = e.Visit;

            try
            {
                // When the event carries no visit, one is built from the charge entry presenter's
                // location and the event's patient, case and date; if the sender is not that
                // presenter the cast throws, the error is logged and ct stays null.
                if (ct == null)
                    ct = new PatientVisitViewModel(((NorroTra.Modules.ChargeEntry.ChargeEntryPresenter)sender).LocationID, e.PatientID,
                        e.PatientCaseID, e.VisitDate);
            }
            catch (Exception ee)
            {
                Methods.LogError("MainPresenter.ChargeEntry_Complete.Visit", ee);
            }

            try
            {
                // A missing visit or a location of zero returns from the whole handler, so no
                // refresh, access record or message happens; past this point ct is known to be
                // non-null.
                if (ct == null || ct.LocationID == 0)
                    return;

                TheUser.CheckStatProcessQ();

                // The patient receipt is created only when the user's facility has the
                // ChgShowClaimSum setting enabled.
                if (TheUser.CheckUserFacilitySetting("ChgShowClaimSum"))
                    CreatePatientReceipt(ct.PatientID, ct.VisitDate, e.RendProvID);
            }
            catch (Exception ee)
            {
                Methods.LogError("MainPresenter.ChargeEntry_Complete.Receipt", ee);
            }

            try
            {
                // Refreshes the open ledger and appointment list for this patient so they show the
                // newly entered charges.
                RefreshPatientLedger(ct.PatientID);
                MySched.CheckRefreshApptList(ct.PatientID);
            }
            catch (Exception ee)
            {
                Methods.LogError("MainPresenter.ChargeEntry_Complete.Affected", ee);
            }

            try
            {
                TheUser.InsertUserPatientAccess(ct.PatientID);
            }
            catch (Exception ee)
            {
                Methods.LogError("MainPresenter.ChargeEntry_Complete.PopStats", ee);
            }

            try
            {
                // Announces ChargesProcessed for this patient and location through the messaging
                // center so other listeners can react.
                MessagingCenter.HasMessage(AppIdentity, ct.LocationID, MessageType.ChargesProcessed, ct.PatientID, true);
            }
            catch (Exception ee)
            {
                Methods.LogError("MainPresenter.ChargeEntry_Complete.Push", ee);
            }
        }

        private void InventoryPresenter_OnShowChargesReport(object sender, IdEventArgs e)
        {
            // Builds a single report criterion that filters on ItemID equal to the event's ID; it
            // is serialized to JSON into a UserView before the report options are loaded.
            var repCriteria = new List<RepCriteria>
            {
                new RepCriteria("ItemID", true, true, false, false, e.ID.ToString())
            };

            var userView = new UserView(1, JsonHelpers.ToJson(repCriteria), true);

            LoadReportOptions(0, 0, userView);
        }

        private void PatientView_OnLoadNotesView(object sender, EventArgs e)
        {
            ((NorroTra.Modules.PatientInfo.PatientView)sender).LoadNotesView(new NorroTra.Modules.Notes.PatientNotesView());
        }

        private void PatientView_OnLoadLedgerView(object sender, IdEventArgs e)
        {
            var lv = new NorroTra.Modules.Ledger.LedgerView();
            var lp = new NorroTra.Modules.Ledger.LedgerPresenter(lv);

            ((NorroTra.Modules.PatientInfo.PatientView)sender).LoadLedgerView(lv);

            // The view is already hosted in the patient view when the presenter is initialized
            // with ledger options for the event's ID.
            lp.Initialize(false, new LedgerOptions(e.ID));
        }

        private void PatientView_OnLoadAttachView(object sender, EventArgs e)
        {
            ((NorroTra.Modules.PatientInfo.PatientView)sender).LoadAttachView(new NorroTra.Modules.FileVault.FileVaultFileView());
        }

        private void PatientView_OnLoadWeightLossView(object sender, EventArgs e)
        {
            ((NorroTra.Modules.PatientInfo.PatientView)sender).LoadWeightView(new NorroTra.Modules.PatientInfo.WeightLossListView());
        }

        private void PatientView_OnLoadEhrView(object sender, IntEventArgs e)
        {
            var dv = new Modules.PatientInfo.DoctorView();
            // The doctor view is initialized with the EHR data access and the event's value before
            // it is hosted.
            dv.Initialize(GetEhrDataAccess(), e.Value);

            ((NorroTra.Modules.PatientInfo.PatientView)sender).LoadEhrView(dv);
        }

        private void PatientView_OnEditPatientLogItem(object sender, PatientLogEventArgs e)
        {
            // Only Visit, Document and Portal log items open anything; any other log type falls
            // through the switch and nothing happens.
            switch ((PatientLogType)e.LogType)
            {
                case PatientLogType.Visit:
                    try
                    {
                        // For a visit log item e.ID is the visit ID; the EHR module is loaded, the
                        // visit data read, and the visit started under its treating provider.
                        LoadEhr();
                        var vd = new NorroTra.Modules.EhrVisit.VisitData(GetEhrDataAccess(), e.ID);
                        vd.LoadData();
                        EhrPresenter.StartVisit(vd.TreatProvID, GetPatientName(e.PatientID), vd);
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("MainPresenter.PatientView_OnEditPatientLogItem.Visit", ex);
                    }
                    break;

                case PatientLogType.Document:
                    // Opens the patient's documents of all types in a ControlForm whose OnComplete
                    // handler is attached before initialization, then jumps to the document named
                    // by e.ID.
                    var frm = new ControlForm();

                    var dv = new NorroTra.Modules.Document.DocumentsView();
                    InitializeForm(frm, dv, PatientFormTitle("Documents", e.PatientID));
                    dv.OnComplete += frm.Ctrl_OnComplete;
                    dv.Initialize(0, e.PatientID, DocType.All, true, false, true);
                    SlickLoadForm(frm);

                    dv.ViewDocument(e.ID); //Load one document in the multiple
                    break;

                case PatientLogType.Portal:
                    try
                    {
                        // For a portal log item e.ID identifies a portal entry; both data objects
                        // are disposed by their using blocks, including when a break leaves the
                        // case early.
                        using (var db = new PortalBp(TheUser.ConnectionString))
                        {
                            var portal = db.GetPortal(e.ID);

                            // A missing portal entry ends the case silently.
                            if (portal == null)
                                break;

                            // Without a visit date there is no visit to open, so the user is told
                            // the earliest date a visit may start from and the case ends.
                            if (!portal.VisitDate.HasValue)
                            {
                                Methods.DisplayMsg(
                                    $"To review this case history, a patient visit must be started on or after {portal.EntryDate.NiceDate()}.",
                                    "Case History", false);
                                break;
                            }

                            using (var v = new VisitBp(TheUser.ConnectionString))
                            {
                                var visit = v.GetVisit(portal.PatientCaseID, portal.VisitDate.Value);
                                // Reuses the visit already recorded for the portal's case and
                                // date; if none exists a new one is created, with the visit code
                                // "OV" when the portal entry is a history update and "NP"
                                // otherwise.
                                var vid =
                                    visit == null
                                    ? NewVisit(GetEhrDataAccess(), portal.PatientCaseID, portal.VisitDate.Value, 0, false,
                                        portal.HistoryUpdate ? "OV" : "NP")
                                    : visit.ID;

                                LoadEhr();
                                var vd = new NorroTra.Modules.EhrVisit.VisitData(GetEhrDataAccess(), vid);
                                vd.LoadData();

                                // The title includes the visit date so several visits for one
                                // patient can be told apart.
                                EhrPresenter.StartVisit(vd.TreatProvID,
                                    $"{GetPatientName(e.PatientID)} {portal.VisitDate.Value.NiceDate()}", vd);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("MainPresenter.PatientView_OnEditPatientLogItem.Portal", ex);
                    }
                    break;
            }
        }

        private void PatientView_OnLoadPatientFinCats(object sender, IdEventArgs e)
        {
            LoadPatientFinCatForm(e.PatientID, e.ID);
        }

        private void PatientView_OnLoadPatientAuth(object sender, IntEventArgs e)
        {
            LoadPatientAuth(e.Value);
        }

        private void PatientView_OnLoadPatientCcOnFile(object sender, IntEventArgs e)
        {
            LoadPatientCcOnFile(e.Value);
        }

        private void PatientView_OnLoadEb(object sender, IntEventArgs e)
        {
            LoadPatientEbViewer(e.Value);
        }

        private void PatientView_OnShowComms(object sender, IntEventArgs e)
        {
            LoadCommMgr(e.Value);
        }

        private void PatientView_OnAddPaymentMethod(object sender, IntEventArgs e)
        {
            // A card ID of zero or less leaves the payment methods shown as they are.
            var newCcID = CaptureCc(e.Value);
            if (newCcID > 0) //If we had to make a new card, reload the payment methods details for this patient
                ((NorroTra.Modules.PatientInfo.PatientView)sender).LoadPaymentMethods(newCcID);
        }

        private void PatientView_OnReload(object sender, IntEventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
            LoadPatient(e.Value);
        }

        private void ShowWaitCursor()
        {
            MyMain.ShowTheWaitCursor();
        }

        private void ShowDefaultCursor()
        {
            MyMain.ShowTheDefaultCursor();
        }

        public void SlickLoadForm(Form frm)
        {
            // Marshals to MyMain's thread so the form is always shown from the main window's UI
            // thread.
            if (MyMain.InvokeRequired) {
                MyMain.Invoke((SlickLoadFormDelegate)SlickLoadForm, new object[] { frm });
            }
            else
            {
                // The check compares the exact type name, so a class derived from ControlForm does
                // not get these settings.
                if (frm.GetType().Name == "ControlForm") //Set this property before it loads the container
                    ((ControlForm)frm).TopPanelVisible = false;

                // Showing the form is left to OnShowForm subscribers; with none attached the form
                // is not shown, though a ControlForm still gets LocationLock set.
                OnShowForm?.Invoke(this, new FormEventArgs(frm));

                if (frm.GetType().Name == "ControlForm") //Set this property after control is loaded
                    ((ControlForm)frm).LocationLock = true;
            }
        }

        public List<T> GetControls<T>()
        {
            return MyMain.GetControls<T>();
        }

        public ISchedulerView GetSchedForm()
        {
            // Returns the first open scheduler view, or null when none is open.
            foreach (var pf in GetControls<NorroTra.Modules.Scheduler.SchedulerView>())
                return pf;

            return null;
        }

        public List<ILedgerView> GetLedgerView2s()
        {
            // Collects every open ledger view into an interface list, which is empty when none is
            // open.
            var list = new List<ILedgerView>();

            foreach (var pf in GetControls<NorroTra.Modules.Ledger.LedgerView>())
                list.Add(pf);

            return list;
        }

        public List<IPmtRegView> GetPmtRegViews()
        {
            // Collects every open payment register view into an interface list, which is empty
            // when none is open.
            var list = new List<IPmtRegView>();

            foreach (var pf in GetControls<NorroTra.Modules.Payments.PmtRegView>())
                list.Add(pf);

            return list;
        }

        public void HasMessage(MessageType messageType)
        {
            TheUser.HasMessage(messageType);
        }

        public void SleepNotifications()
        {
            MyMain.OnNotification -= MyMain_Notification;
            TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_OnHasMessage;
        }

        public void ResumeNotifications()
        {
            MyMain.OnNotification += MyMain_Notification;
            TheUser.MessagingCenter.OnHasMessage += MessagingCenter_OnHasMessage;
        }

        #region Notifications

        private void FilterPushData(Dictionary<string, object> PushData)
        {
            try
            {
                // Every field is read from the push dictionary by key; a key that cannot be read
                // throws and the whole message is logged rather than sent.
                var messageType = (MessageType)GetPushInt("MessageTypeId", PushData);
                var e = new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, messageType,
                    MessageSource.PushNotification)
                {
                    ID = GetPushInt("ID", PushData),
                    PatientID = GetPushInt("PatientId", PushData),
                    PatientCaseID = GetPushInt("PatientCaseId", PushData),
                    Payload = GetPushValue("Payload", PushData)
                };

                // SignedIn replaces the payload with the appointment ID, RoomChanged with JSON of
                // the appointment ID and room name, and every other type keeps the Payload value
                // read above.
                switch (messageType)
                {
                    case MessageType.SignedIn:
                        e.Payload = GetPushInt("AppointId", PushData);
                        MessagingCenter.HasMessage(e);
                        break;

                    case MessageType.RoomChanged:
                        e.Payload = JsonHelpers.ToJson(new IdAndDesc(GetPushInt("AppointId", PushData), GetPushString("Room", PushData)));
                        MessagingCenter.HasMessage(e);
                        break;

                    default:
                        MessagingCenter.HasMessage(e);
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.FilterPushData", ex,
                    $"Keys: {PushData.Keys.ToString()}, Values: {PushData.Values.ToString()}");
            }
        }

        private void MyMain_Notification(object sender, NotificationEventArgs e)
        {
            try
            {
                // A notification with no response carries raw push data and goes through
                // FilterPushData instead of channel dispatch.
                if (e.Response == null)
                {
                    FilterPushData(e.PushData);
                    return;
                }

                var dict = JsonHelpers.CreateFromJsonString<Dictionary<string, object>>(e.Response.Message);
                var chan = "";
                var dbKey = "";
                // The channel holds a message type and a database key separated by '-'; any part
                // that is missing leaves its variable empty.
                var parts = e.Response.Channel.SplitOnce('-').ToList();

                if (parts.Count > 0)
                    chan = parts[0]; //Message type

                if (parts.Count > 1)
                    dbKey = parts[1]; //DB Key

                // The database key picks the facility; a key that does not map to one of the
                // user's facilities yields zero.
                var locid = TheUser.GetFacilityIdFromDbKey(dbKey);

                if (locid == 0)
                {
                    // With no matching facility only team chat is still handled, since chat can
                    // arrive from any primary location; every other channel is dropped.
                    if (chan == ch_team_chat) //Can comes from any primary location
                        HandleChatOp(dict);
                    return;
                }

                // Channels that match none of these names are ignored without an error.
                if (chan == ch_new_checkin)
                {
                    HandleNewCheckin(locid, dict);
                }
                else if (chan == ch_appt_op)
                {
                    HandleApptOp(locid, dict);
                }
                else if (chan == ch_therapy_op)
                {
                    HandleTherapyOp(locid, dict);
                }
                else if (chan == ch_notify_op)
                {
                    HandleNotifyOp(locid, dict);
                }
                else if (chan == ch_charges_processed)
                {
                    try
                    {
                        var patientId = GetPushInt("PatientId", dict);
                        // Unlike FilterPushData, this message is built with a null app identity
                        // and carries only the patient ID at the resolved location.
                        var e2 = new MessageEventArgs(null, locid, MessageType.ChargesProcessed, MessageSource.PushNotification)
                        {
                            PatientID = patientId
                        };

                        MessagingCenter.HasMessage(e2);
                    }
                    catch (Exception ex)
                    {
                        // A failure here is shown through DisplayEx, and the outer handler catches
                        // any other failure in the same way.
                        DisplayEx("MainPresenter.PushNotification.ChargesProcessed", ex);
                    }
                }
                else if (chan == ch_task_op)
                {
                    HandleTaskOp(dict);
                }
                else if (chan == ch_team_chat)
                {
                    HandleChatOp(dict);
                }
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.MyMain_Notification", ex);
            }
        }

        #endregion
    }
}
