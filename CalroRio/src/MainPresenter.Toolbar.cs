/*
 * Handles push notifications, toolbar commands and install upkeep for the main presenter.
 * HandleNotifyOp, HandleTaskOp and HandleChatOp each read a MessageType and string or int fields
 * from a push dictionary, check whether the message targets this user, location or app instance,
 * and then show alerts, refresh views or forward the message. The toolbar helpers register each
 * button with MyMain and, for most buttons, with AddSuggestion. Every click then goes through
 * HandleToolClick, which maps the tool key to a loader, report or setup screen. The remaining
 * methods detect an old installation or a missing desktop shortcut, uninstall, reinstall or create
 * a shortcut, and run the startup checks while the main form is not closing.
 */
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using ZendeTor.Images;
using NorroTra;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Search;
using NorroTra.Modules.Stats;
using NorroTra.Modules.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Shortcut = System.Windows.Forms.Shortcut;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Reads every field it might need from push_data first, then runs exactly one branch
        /// chosen by MessageTypeId. Several later branches call Length or ToLower on Body, Payload
        /// or UserName without a null check. If one of those is null, the exception lands in the
        /// outer catch and is logged, and nothing else happens.
        /// </summary>
        private void HandleNotifyOp(int locationId, Dictionary<string, Object> push_data)
        {
            try
            {
                // Any integer casts to MessageType, including values that match no named member.
                // Such a value is not None, so it skips every specific branch and reaches the
                // MessagingCenter fallback at the end.
                MessageType MessageTypeId = (MessageType)GetPushInt("MessageTypeId", push_data);
                string Caption = GetPushString("caption", push_data);
                string Body = GetPushString("msg", push_data);
                string ImgID = GetPushString("img", push_data);
                string UserName = GetPushString("user", push_data);
                string UserNamesString = GetPushString("users", push_data);
                string Payload = GetPushString("Payload", push_data);
                int PatientID = GetPushInt("PatientId", push_data);
                int Id = GetPushInt("Id", push_data);
                int FacilityId = GetPushInt("facilityId", push_data);
                string strAppId = GetPushString("appIdentity", push_data);
                Image MyImg = null;
                // The image is looked up only when an id is present. Otherwise ShowDesktopAlert
                // receives a null image.
                if (ImgID != null && ImgID.Length > 0)
                {
                    MyImg = Methods.GetAppImage(ImgID);
                }
                // The list returned by RemoveCommas is later searched for
                // TheUser.DesktopUserID.ToString(), so its entries must be user IDs in plain
                // decimal text.
                List<string> UserNames = CydeVo.Extensions.RemoveCommas(UserNamesString, false);
                // An AlertPopupMsg with an empty or null Body does not match here. It falls
                // through the other conditions to the final branch and is forwarded to
                // MessagingCenter instead of being dropped.
                if (MessageTypeId == MessageType.AlertPopupMsg && Body != null && Body.Length > 0)
                {
                    // The alert shows if the single "user" value exactly matches the login
                    // (case-sensitive here, unlike the Shutdown check) or if the desktop user ID
                    // is in "users". Otherwise the message is silently ignored.
                    if (UserName == TheUser.UserLogin || UserNames.Contains(TheUser.DesktopUserID.ToString()))
                    {
                        //User was specific
                        Methods.PlayChime();
                        CodeAndValue alertData = null;
                        // The payload is optional extra data for the alert. If JSON parsing fails,
                        // the error is swallowed and the alert still shows with null data.
                        if (!CydeVo.Extensions.IsNullOrEmpty(Payload))
                        {
                            try
                            {
                                alertData = JsonHelpers.CreateFromJsonString<CodeAndValue>(Payload);
                            }
                            catch { }
                        }
                        ShowDesktopAlert(Caption, Body, MyImg, true, alertData);
                    }
                }
                else if (MessageTypeId == MessageType.AnalyticsStatus || MessageTypeId == MessageType.RunStatSetComplete || MessageTypeId == MessageType.RunProvStatSetComplete)
                {
                    // Every open AnalyticsView gets the notification. If none is open, the branch
                    // does nothing.
                    foreach (AnalyticsView c in this.GetControls<AnalyticsView>())
                    {
                        // The two completion types call dedicated methods. AnalyticsStatus shows
                        // Body as a quick-stats message for the facility.
                        if (MessageTypeId == MessageType.RunStatSetComplete)
                            c.RunStatSetComplete(FacilityId);
                        else if (MessageTypeId == MessageType.RunProvStatSetComplete)
                            c.RunProvStatSetComplete(FacilityId);
                        else
                            c.DisplayQuickStatsMsg(FacilityId, Body);
                    }
                }
                else if (MessageTypeId == MessageType.ChangeEndpoint && Payload.Length > 0)
                {
                    try
                    {
                        if (Uri.IsWellFormedUriString(Payload, UriKind.Absolute))
                        {
                            if (Uri.TryCreate(Payload, UriKind.Absolute, out Uri myUri) && myUri.Scheme == Uri.UriSchemeHttps)
                            {
                                //valid uri
                                TheUser.ConnectionString.ApiUrl = Payload;
                                // The status text appears only after the new URL has been
                                // accepted, and only when Body is not empty.
                                if (Body.Length > 0)
                                {
                                    SetStatus(Body);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the endpoint change are logged under their own tag, so the
                        // outer handler does not see them.
                        Methods.WriteEx(ex, "MainPresenter.ChangeEndpoint");
                    }
                }
                else if (MessageTypeId == MessageType.Shutdown && (UserName.Length == 0 || UserName.ToLower() == TheUser.UserLogin.ToLower()))
                {
                    try
                    {
                        // Reached only when UserName is empty (meaning every user) or matches the
                        // login case-insensitively. If OnShutdown has no subscribers, the
                        // null-conditional call does nothing.
                        OnShutdown?.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception ex)
                    {
                        Methods.WriteEx(ex, "MainPresenter.Shutdown");
                    }
                }
                else if (MessageTypeId == MessageType.ShowPatientPopupMenu && PatientID > 0 && FacilityId == MyLoc.ID && UserName.ToLower() == TheUser.UserLogin.ToLower())
                {
                    // The popup opens only when all three checks pass: the patient ID is positive,
                    // the facility is the current location, and the user matches
                    // case-insensitively.
                    LoadPatientPopupMenu(PatientID);
                }
                //verify that op did not originate here
                else if (MessageTypeId == MessageType.CardOnFileOp && PatientID > 0 && strAppId != TheUser.AppIdentity.ToString())
                {
                    // Payment profiles reload only when MyLoc.CheckPatient accepts the ID, so
                    // GetMyPatient is not called for other patients.
                    if (MyLoc.CheckPatient(PatientID))
                    {
                        MyLoc.GetMyPatient(PatientID).LoadPaymentProfiles();
                    }
                    // Each open card-on-file view showing this patient reloads its data. Views for
                    // other patients are left alone.
                    foreach (var c in this.GetControls<CcOnFileView>())
                    {
                        if (c.PatientID == PatientID)
                        {
                            CcOnFileLoadData(c);
                        }
                    }
                }
                else if (MessageTypeId == MessageType.SchedExModified)
                {
                    // Passes true to GetSchedExList and ignores every other field of the message.
                    MyLoc.SchedulerData.GetSchedExList(true);
                }
                else if (MessageTypeId != MessageType.None)
                {
                    // This branch catches every other non-None type, including unknown numeric
                    // types, empty-body alerts, ChangeEndpoint with an empty payload, and Shutdown
                    // or popup messages meant for someone else. It wraps them as a
                    // PushNotification MessageEventArgs with the location ID and hands them to
                    // MessagingCenter.HasMessage.
                    MessageEventArgs arg = new MessageEventArgs(null, locationId, MessageTypeId)
                    {
                        MessageSource = MessageSource.PushNotification,
                        Message = Body,
                        PatientID = PatientID,
                        Username = UserName,
                        Payload = Payload,
                        ID = Id
                    };
                    MessagingCenter.HasMessage(arg);
                }
            }
            catch (Exception ex)
            {
                // The last-resort handler logs the error, so one bad push cannot throw out of the
                // notification handler.
                WriteEx(ex, "MainPresenter.HandleNotifyOp");
            }
        }

        /// <summary>
        /// Handles task-channel pushes. Product-request and popup-menu messages carry their own
        /// targeting. Every other type first requires the current desktop user ID in the "users"
        /// list.
        /// </summary>
        private void HandleTaskOp(Dictionary<string, Object> push_data)
        {
            try
            {
                MessageType MessageTypeId = (MessageType)GetPushInt("MessageTypeId", push_data);
                // A missing or zero type is treated as None and ignored before any other field is
                // read.
                if (MessageTypeId == MessageType.None) return;
                if (MessageTypeId == MessageType.CheckProductRequests)
                {
                    // The two refreshes are independent. Product requests are rechecked only when
                    // ProductRequestTool exists, and inventory refreshes only when itemId is
                    // positive and InventoryData is loaded.
                    if (ProductRequestTool != null)
                        CheckProductRequests();
                    var itemId = GetPushInt("itemId", push_data);
                    if (itemId > 0 && MyLoc.InventoryData != null)
                        MyLoc.InventoryData.Refresh();
                }
                else if (MessageTypeId == MessageType.ShowPatientPopupMenu)
                {
                    // This check and the next two all must pass, or the method returns: the user
                    // matches case-insensitively, the app identity matches this instance, and the
                    // facility is the current location.
                    if (GetPushString("user", push_data).ToLower() != TheUser.UserLogin.ToLower())
                        return;
                    if (GetPushString("appIdentity", push_data).ToLower() != TheUser.AppIdentity.ToString().ToLower())
                        return;
                    if (GetPushInt("facilityId", push_data) != MyLoc.ID)
                        return;
                    int patientId = GetPushInt("PatientID", push_data);
                    if (patientId > 0)
                    {
                        LoadPatientPopupMenu(patientId);
                    }
                }
                else
                {
                    string UserNamesString = GetPushString("users", push_data);
                    List<string> UserNames = CydeVo.Extensions.RemoveCommas(UserNamesString, false);
                    // Returns early for a user who is not listed, so neither task alerts nor task
                    // popups reach them.
                    if (!UserNames.Contains(TheUser.DesktopUserID.ToString())) return;

                    if (MessageTypeId == MessageType.CheckTaskAlerts)
                    {
                        CheckTaskAlerts();

                    }
                    else if (MessageTypeId == MessageType.TaskPopupMsg)
                    {
                        string Caption = GetPushString("caption", push_data);
                        string Body = GetPushString("msg", push_data);
                        // This branch reads the lowercase key "payload", while HandleNotifyOp
                        // reads "Payload".
                        string payload = GetPushString("payload", push_data);
                        CodeAndValue alertData = null;
                        if (!CydeVo.Extensions.IsNullOrEmpty(payload))
                        {
                            try
                            {
                                // If parsing fails, the error is swallowed and the popup shows
                                // without structured data.
                                alertData = JsonHelpers.CreateFromJsonString<CodeAndValue>(payload);
                            }
                            catch { }
                        }
                        // An empty Body suppresses both the alert and the chime.
                        if (Body.Length > 0)
                        {
                            ShowDesktopAlert(Caption, Body, Methods.GetAppImage("tasks32"), true, alertData);
                            Methods.PlayChime();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Logs any error instead of letting it escape the push handler.
                WriteEx(ex, "MainPresenter.HandleTaskOp");
            }
        }

        /// <summary>
        /// Reacts only to CheckChatCount. Every other chat message type is read and then ignored.
        /// </summary>
        private void HandleChatOp(Dictionary<string, Object> push_data)
        {
            try
            {
                MessageType MessageTypeId = (MessageType)GetPushInt("MessageTypeId", push_data);
                if (MessageTypeId == MessageType.None) return;
                if (MessageTypeId == MessageType.CheckChatCount)
                {
                    CheckChatCount();
                }
            }
            catch (Exception ex)
            {
                WriteEx(ex, "MainPresenter.HandleChatOp");
            }
        }

        /// <summary>
        /// Adds a suggestion entry for every main toolbar button except "lock", then creates the
        /// button on MyMain.
        /// </summary>
        private ButtonTool AddMainToolbarButton(string key, string caption, Image img, Shortcut shortcut = Shortcut.None, string toolTip = "")
        {
            if (key != "lock")
                AddSuggestion(key, caption);
            return MyMain.AddMainToolbarButton(key, caption, img, shortcut, toolTip);
        }

        /// <summary>
        /// Left toolbar buttons always add a suggestion entry before they are created.
        /// </summary>
        private ButtonTool AddLeftToolbarButton(string key, string caption, Image img, Shortcut shortcut = Shortcut.None, string toolTip = "")
        {
            AddSuggestion(key, caption);
            return MyMain.AddLeftToolbarButton(key, caption, img, shortcut, toolTip);
        }
        /// <summary>
        /// Menus get no suggestion entry. Only the buttons inside them do.
        /// </summary>
        private PopupMenuTool AddLeftToolbarMenu(string key, string caption, Image img)
        {
            return MyMain.AddLeftToolbarMenu(key, caption, img);
        }
        /// <summary>
        /// This Img overload converts the image with GetAppImage and calls MyMain directly. It
        /// skips the Image overload, so no suggestion is added for these buttons.
        /// </summary>
        private ButtonTool AddLeftToolbarMenuButton(PopupMenuTool menu, string key, string caption, Img img)
        {
            return MyMain.AddLeftToolbarMenuButton(menu, key, caption, Methods.GetAppImage(img));
        }
        /// <summary>
        /// This overload adds a suggestion entry before adding the button to the menu.
        /// </summary>
        private ButtonTool AddLeftToolbarMenuButton(PopupMenuTool menu, string key, string caption, Image img)
        {
            AddSuggestion(key, caption);
            return MyMain.AddLeftToolbarMenuButton(menu, key, caption, img);
        }
        /// <summary>
        /// This is the single dispatcher for tool keys from the toolbar and both menus. Patient
        /// shortcut keys are handled first, then fixed keys in the switch. Unknown keys fall to the
        /// report prefixes and finally to LoadSetup.
        /// </summary>
        private void HandleToolClick(string key, string caption)
        {
            if (key.StartsWith("pt="))
            {
                // For example, "pt=123" gives Substring(3) = "123", so patient 123 is loaded. A
                // non-numeric suffix makes Convert.ToInt32 throw, and nothing here catches it.
                int patientId = Convert.ToInt32(key.Substring(3));
                PatS.LoadPatientSearch(GetPatientData(patientId), true);
                return;
            }
            switch (key)
            {
                case "report_menu_button":
                case "billing_menu_button":
                case "util_menu_button":
                case "apps_menu_button":
                    {
                        // Strips "_button" to name the popup. For example, "report_menu_button"
                        // opens "report_menu".
                        MyMain.ShowLeftMenuPopup(key.Replace("_button", ""));
                        break;
                    }
                case "log_off":
                    {
                        try
                        {
                            // The confirmation is skipped once the universal setting
                            // DoNotAskOnLogOff is set.
                            if (!TheUser.CheckUniversalUserSetting("DoNotAskOnLogOff"))
                            {
                                bool doNotAsk = false;
                                bool isYes = Methods.GetYesNoDoNotAsk($"Are you sure you want to log out of {DisplayName}?", "Log Out", ref doNotAsk);
                                // The do-not-ask choice is saved even when the user answers No.
                                // Later log-offs then proceed without asking.
                                if (doNotAsk)
                                    TheUser.UpdateUniversalUserSetting("DoNotAskOnLogOff", "True");
                                if (!isYes)
                                {
                                    return;
                                }
                            }
                            // The logout is recorded before the main form closes. Any failure in
                            // this sequence is swallowed, so the click then does nothing visible.
                            LogOut();
                            MyMain.Close();
                        }
                        catch { }
                        break;
                    }
                case "ppmrep":
                    {
                        // If a PPM report view is already open, its form is brought up and the
                        // method returns on the first match. At most one PPM report window is
                        // created this way.
                        foreach (PpmReportView c in this.GetControls<PpmReportView>())
                        {
                            SlickLoadForm(c.ParentForm);
                            return;
                        }
                        //not found, create new
                        try
                        {
                            // Other report windows use the same order: create the host form,
                            // attach the view with InitializeForm, call Initialize on the view,
                            // then show the form with SlickLoadForm.
                            var mf = new ControlForm();
                            var c = new PpmReportView();
                            InitializeForm(mf, c, "PPM Reports");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadPPMReports", ex);
                        }

                        break;
                    }
                case "oe_batch":
                    {                        
                        try
                        {
                            // Unlike PPM reports, this and the other report keys below open a new
                            // window on every click.
                            var mf = new ControlForm();
                            var c = new OpenEdgeReportView();
                            InitializeForm(mf, c, "OpenEdge Batch Report");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadOpenEdgeBatchReport", ex);
                        }
                        break;
                    }
                case "fortis_batch":
                    {
                        try
                        {
                            var mf = new ControlForm();
                            var c = new FortisReportView();
                            InitializeForm(mf, c, "Fortis Batch Report");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadFortisBatchReport", ex);
                        }
                        break;
                    }
                case "cew":
                    {
                        LoadChargeEntry(0);
                        break;
                    }
                case "analytics":
                    {
                        LoadAnalytics();
                        break;
                    }
                case "calc":
                    {
                        ShowCalcForm();
                        // The hours chart opens in addition to the calculator, but only for one
                        // fixed login compared with IsEqual.
                        if (CydeVo.Extensions.IsEqual(TheUser.UserLogin, "devuser"))
                        {
                            var mf = new ControlForm();
                            var c = new OfficeHoursChartView();
                            InitializeForm(mf, c, "Hours");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        break;
                    }

                case "patients":
                    {
                        LoadPatient();
                        break;
                    }

                case "new":
                    {
                        NewPatient(null);
                        break;
                    }

                case "appt_req":
                    {
                        LoadApptReq();
                        break;
                    }

                case "msg":
                    {
                        LoadMessages();
                        break;
                    }

                case "sched":
                    {
                        LoadScheduler();
                        break;
                    }

                case "chg_review":
                    {
                        LoadChargeReview();
                        break;
                    }

                case "stmt_module":
                    {
                        LoadStmtForm(0);
                        break;
                    }

                case "enc_forms":
                    {
                        ShowEncForm();
                        break;
                    }

                case "ehrcharges":
                    {
                        ShowEHRChargesForm();
                        break;
                    }

                case "billing_menu":
                    {
                        // Shows the billing menu, using the main form as its owner.
                        BillingMenu.ShowMenu((Form)MyMain);
                        break;
                    }
                case "util_menu":
                    {
                        // Shows the utilities menu, using the main form as its owner.
                        UtilitiesMenu.ShowMenu((Form)MyMain);
                        break;
                    }
                case "billing":
                    {
                        LoadBulkBilling();
                        break;
                    }
                case "ern":
                    {
                        LoadErnForm();
                        break;
                    }
                case "multi_sched":
                    {
                        LoadSchedMulti();
                        break;
                    }
                case "file_vault":
                    {
                        LoadFileVault();
                        break;
                    }
                case "speed_test":
                    {
                        RunSpeedTests();
                        break;
                    }
                case "training":
                    {
                        LoadTraining();
                        break;
                    }
                case "change_loc":
                    {
                        ChangeLocation();
                        break;
                    }
                case "restart":
                    {
                        // Restarts the application at the user's current location.
                        RestartApplication(TheUser.LocationID);
                        break;
                    }
                case "setup":
                    {
                        LoadSetup();
                        break;
                    }

                case "uninstall":
                    {
                        UninstallOldApp();
                        break;
                    }
                case "install":
                    {
                        ReinstallApp();
                        break;
                    }
                case "desktop_shortcut":
                    {
                        CreateDesktopShortcut();
                        break;
                    }
                case "event":
                    {
                        LoadEventView();
                        break;
                    }
                case "bulk_pay":
                    {
                        LoadCarrierPayments();
                        break;
                    }
                case "unapplied":
                    {
                        LoadUnappliedChecks();
                        break;
                    }
                case "ledger":
                    {
                        LoadLocationLedger();
                        break;
                    }
                case "lock":
                    {
                        LockScreen();
                        break;
                    }
                case "dashboard":
                    {
                        LoadDashboard();
                        break;
                    }
                case "google":
                    {
                        LoadGoogle();
                        break;
                    }
                case "live_chat":
                    {
                        try
                        {
                            // Live chat opens only when the facility setting is non-empty. A
                            // 10-character unique key is appended as "?v=" each time. For example,
                            // a setting ending in "/chat" becomes "/chat?v=" plus that key.
                            string myLink = TheUser.Location.GetFacilitySetting("LiveChatUrl");
                            if (myLink.Length > 0)
                            {
                                myLink += "?v=" + Methods.GetUniqueKey(10);
                                LoadWebForm("Live Chat", myLink);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Unlike the report cases, a failure here is displayed to the user,
                            // not only logged.
                            DisplayEx("MainPresenter.LoadLiveChat", ex, true);
                        }
                        break;
                    }
                case "prod_req":
                    {
                        LoadProductRequests();
                        break;
                    }
                case "chat":
                    {
                        LoadMessageCenter();
                        break;
                    }
                case "tasks":
                    {
                        LoadTaskManager();
                        break;
                    }
                case "support":
                    {
                        SlickLoadForm(GetSupportForm());
                        break;
                    }
                case "corp":
                    {
                        // This case and the next two pass the facility-setting URL to LoadWebForm
                        // unchanged.
                        LoadWebForm("Corporate Dashboard", MyLoc.GetFacilitySetting("CorporateDashboardUrl"));
                        break;
                    }

                case "cortex":
                    {
                        LoadWebForm("The Cortex", MyLoc.GetFacilitySetting("CortexUrl"));
                        break;
                    }
                case "apex":
                    {
                        LoadWebForm("Apex", MyLoc.GetFacilitySetting("ApexUrl"));
                        break;
                    }
                case "hscoll_report":
                    {
                        try
                        {
                            var mf = new ControlForm();
                            var c = new RoyaltyReportView();
                            InitializeForm(mf, c, "GarvaRa Corporate Collections Report");
                            // The form is shown only if Initialize returns true. Otherwise the new
                            // form is never displayed.
                            bool isOK = c.Initialize();
                            if (isOK)
                            {
                                SlickLoadForm(mf);
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadRoyaltiesReport", ex);
                        }
                        break;
                    }
                case "cpt_analysis":
                    {
                        try
                        {
                            var mf = new ControlForm();
                            var c = new CptAnalysisView();
                            InitializeForm(mf, c, "CPT Code Analysis");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadCPTAnalysis", ex);
                        }
                        break;
                    }
                case "ref_analysis":
                    {
                        try
                        {
                            var mf = new ControlForm();
                            var c = new ReferralSourceSummaryView();
                            InitializeForm(mf, c, "Marketing Referral Analysis");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadReferralAnalysis", ex);
                        }
                        break;
                    }
                case "corp_stats":
                    {
                        try
                        {
                            var mf = new ControlForm();
                            var c = new CorpStatsView();
                            InitializeForm(mf, c, "Corporate Stats");
                            c.Initialize();
                            SlickLoadForm(mf);
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("MainPresenter.LoadCorporateStats", ex);
                        }
                        break;
                    }
                case "carrier":
                    {
                        LoadCarrierSearch();
                        break;
                    }
                case "ehr":
                    {
                        LoadEhr();
                        break;
                    }
                case "therapy":
                    {
                        LoadTherapyLog();
                        break;
                    }
                case "cal_pal":
                    {
                        LoadCalPal();
                        break;
                    }
                default:
                    {
                        // Keys with the "rpt_" prefix are standard reports. The Doctor Daily
                        // Report is recognized by its caption, not its key.
                        if (key.StartsWith("rpt_"))
                        {
                            if (caption == "Doctor Daily Report")
                            {
                                try
                                {
                                    var dr = Methods.GetDate("Doctor Daily Report", "Select report date", DateTime.Now.Date, DateTime.Now.Date);
                                    // A cancelled dialog or a missing date ends the case without
                                    // running the report.
                                    if (!dr.Success || dr.Date == null) break;
                                    var myDate = dr.Date.Value;
                                    // The using block disposes the report after Run. The status
                                    // handler is attached only while Run executes.
                                    using (DailySummaryReport r = new DailySummaryReport(myDate))
                                    {
                                        r.OnHasStatus += SetStatus;
                                        r.Run();
                                        r.OnHasStatus -= SetStatus;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Methods.LogError("MainPresenter.LoadDailySummary", ex);
                                }
                            }
                            else if (caption == "Prospects - Last Month" || caption == "Prospects - Last Week" || caption == "Prospects - MTD" || caption == "Prospects - Last 365 Days" || caption == "Prospects Year-to-Year Comparison")
                            {
                                // For example, "rpt_17" loads report 17. Prospect reports pass
                                // only the ID. Every other standard report passes the extra
                                // arguments ending in true.
                                LoadReportOptions(Convert.ToInt32(key.Replace("rpt_", "")));
                            }
                            else
                            {
                                LoadReportOptions(Convert.ToInt32(key.Replace("rpt_", "")), 0, null, 0, true);
                            }
                        }
                        else if (key.StartsWith("user_rpt_"))
                        {
                            // "user_rpt_" and "sys_rpt_" do not start with "rpt_", so they reach
                            // these branches. For example, "user_rpt_5" calls LoadReportOptions(0,
                            // 5, null, 0, true).
                            LoadReportOptions(0, Convert.ToInt32(key.Replace("user_rpt_", "")), null, 0, true);
                        }
                        else if (key.StartsWith("sys_rpt_"))
                        {
                            LoadReportOptions(0, 0, null, Convert.ToInt32(key.Replace("sys_rpt_", "")), true);
                        }
                        else
                        {
                            // Any key not matched above is passed to LoadSetup as a setup section
                            // key.
                            LoadSetup(key);
                        }

                        break;
                    }
            }
        }

        private void BillingMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor covers the whole dispatch. If HandleToolClick throws,
            // ShowDefaultCursor is not reached.
            ShowWaitCursor();
            HandleToolClick(e.Tool.Key, e.Tool.SharedProps.Caption);
            ShowDefaultCursor();
        }

        private void UtilitiesMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Uses the same wait-cursor wrapping as the billing menu handler.
            ShowWaitCursor();
            HandleToolClick(e.Tool.Key, e.Tool.SharedProps.Caption);
            ShowDefaultCursor();
        }

        /// <summary>
        /// Copies the main form's font and icon so child windows match it. The title is set only
        /// when it is non-empty.
        /// </summary>
        public ControlForm GetControlForm(string title = "")
        {
            ControlForm frm = new ControlForm { Font = MyMain.Font, Icon = MyMain.Icon };
            if (title.Length > 0) frm.Title = title;
            return frm;
        }

        /// <summary>
        /// Returns the first patient view that is non-null, not disposed and showing this patient.
        /// Returns null if the collection is null or nothing matches.
        /// </summary>
        public IPatientView GetPatientInfo(int patientId)
        {
            if (PatientInfo == null) return null;
            foreach (IPatientView pdc in PatientInfo)
            {

                if (pdc != null && !pdc.IsDisposed && pdc.PatientID == patientId)
                {
                    return pdc;
                }
            }
            return null;
        }

        public IPatientData GetPatient(int patientId)
        {
            return TheUser.Location.GetMyPatient(patientId);
        }

        public string PatientFormTitle(string FormName, int PatientID)
        {
            // Calls GetPatient twice and builds "FormName: <AcctNo> <Name>".
            return FormName + ": " + GetPatient(PatientID).AcctNo + " " + GetPatient(PatientID).Name;
        }

        /// <summary>
        /// LoggedOut is set only after the logout insert succeeds. If the insert throws, the error
        /// is swallowed and LoggedOut keeps its previous value.
        /// </summary>
        private void LogOut()
        {
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    bp.InsertUserLogout(TheUser.DesktopUserID, TheUser.LocationID, TheUser.FeatureID);
                LoggedOut = true;
            }
            catch { }
        }

        public bool CheckSquirrel()
        {
            // Both paths are relative, so they resolve against the current working directory and
            // its parent.
            return File.Exists("Update.exe") || File.Exists("..\\Update.exe");
        }

        private bool CheckOldInstallExists()
        {
            if (!CheckSquirrel()) return false;
            string location = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), Constants.IsZendadexApp ? "ZendaDex" : "HealthCORE");
            if (!Directory.Exists(location)) return false;
            if (!File.Exists(Path.Combine(location, Constants.IsZendadexApp ? "ZendaDex.exe" : "HealthCore.exe"))) return false;
            if (!File.Exists(Path.Combine(location, "uninstall.exe"))) return false;
            if (!File.Exists(Path.Combine(location, "Uninstall", "uninstall.xml"))) return false;
            Connectivity.LogInfo("Old installation exists.");
            return true;
        }

        private void UninstallOldApp()
        {
            // With no old install, the uninstall button is hidden and nothing runs.
            if (!CheckOldInstallExists())
            {
                MyMain.SetLeftToolVisible("uninstall", false);
                return;
            }
            // Records whether a saved password existed before uninstalling, so it is written back
            // afterward only in that case.
            bool hasSavedPassword = false;
            try
            {
                object savedPassword = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\" + TheUser.ApplicationTitle, "SavedPassword", null);
                if (savedPassword != null && savedPassword.ToString().Length > 0) hasSavedPassword = true;
            }
            catch (Exception ex)
            {
                Methods.WriteEx("MainPresenter.UninstallOldApp.CheckSavedPassword", ex.Message);
            }
            Process proc = new Process();
            proc.StartInfo.WorkingDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), Constants.IsZendadexApp ? "ZendaDex" : "HealthCORE");
            proc.StartInfo.FileName = "uninstall.exe";
            proc.StartInfo.Arguments = "/U:\"" + proc.StartInfo.WorkingDirectory + "\\Uninstall\\uninstall.xml\"";
            proc.Start();
            // Blocks the calling thread until the uninstaller exits, so the checks below see the
            // finished result.
            proc.WaitForExit();
            if (!CheckOldInstallExists())
            {
                MyMain.SetLeftToolVisible("uninstall", false);
            }
            //Attempt to create shortcut again
            CreateDesktopShortcut();
            //Save last login/password in registry
            try
            {
                // LastLogin is written only if the app's registry key is missing or the value is
                // empty, so an existing value is kept.
                if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\" + TheUser.ApplicationTitle) == null
                    || Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\" + TheUser.ApplicationTitle, "LastLogin", "").ToString() == "")
                {
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\" + TheUser.ApplicationTitle, "LastLogin", TheUser.UserLogin);
                }
                if (hasSavedPassword)
                {
                    byte[] entropy = new byte[] { 0, 1, 2, 3 };
                    // The current password is encrypted with DPAPI for the current user and stored
                    // as bytes under SavedPassword.
                    byte[] encryptedPassword = ProtectedData.Protect(Encoding.UTF8.GetBytes(TheUser.Password), entropy, DataProtectionScope.CurrentUser);
                    Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\" + TheUser.ApplicationTitle, "SavedPassword", encryptedPassword);
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx("MainPresenter.UninstallOldApp.WriteSavedPassword", ex.Message);
            }
        }

        private void ReinstallApp()
        {
            // Each step can cancel the reinstall: the prompt from the facility setting, an empty
            // installer link, or no chosen folder.
            if (!Methods.GetYesNo(MyLoc.GetFacilitySetting("ReinstallPrompt"), "Re-install Application", false))
                return;
            string link = MyLoc.GetFacilitySetting("InstallerLink");
            if (link.Length == 0) return;
            string folder = Methods.GetDirectory("Download Location", KnownFolders.GetPath(KnownFolder.Downloads));
            if (folder.Length == 0) return;
            string file = Path.Combine(folder, Path.GetFileName(link));
            // Deletes an earlier download with the same file name before the new download starts.
            if (File.Exists(file)) File.Delete(file);
            SetStatus("Downloading installer ...");
            DownloadFileOp op = new DownloadFileOp(link, file);
            op.OnComplete += DownloadFile_Complete;
            // The download runs on a separate thread. DownloadFile_Complete continues the flow
            // when OnComplete fires.
            Thread t = new Thread(op.Start);
            t.Start();
        }

        private void DownloadFile_Complete(object sender, BoolEventArgs e)
        {
            SetStatus("");
            // A failed download only clears the status. On success the user confirms, the
            // installer starts and the main form closes.
            if (!e.Value) return;
            DownloadFileOp op = (DownloadFileOp)sender;
            if (!Methods.GetYesNo("The " + DisplayName + " installer downloaded successfully to " + op.FilePath + ".  The installer will run and this application will exit.  Would you like to continue?", "Re-install Application", false))
                return;
            Process.Start(op.FilePath);
            MyMain.Close();
        }

        private bool CheckDesktopShortcutExists()
        {
            // Returns true, meaning "nothing to create", when CheckSquirrel fails or the exe is
            // missing from local app data. Callers then hide the shortcut button.
            if (!CheckSquirrel()) return true;
            var userModeShortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), (Constants.IsZendadexApp ? "ZendaDex" : "HealthCORE") + ".lnk");
            var commonModeShortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), (Constants.IsZendadexApp ? "ZendaDex" : "HealthCORE") + ".lnk");
            var localAppDataExe = Constants.IsZendadexApp ? "ZendaDex.exe" : "HealthCore.exe";
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var localAppData = Path.Combine(folder, Constants.IsZendadexApp ? "ZendaDex" : "HealthCore", localAppDataExe);

            if (!System.IO.File.Exists(localAppData))
            {
                //user is using old Install
                return true;
            }

            // A shortcut on either the per-user desktop or the all-users desktop counts as
            // existing.
            if (System.IO.File.Exists(userModeShortcut))
            {
                //user mode shortcut exists
                return true;
            }

            if (System.IO.File.Exists(commonModeShortcut))
            {
                //common mode shortcut exists
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates a per-user desktop shortcut to the exe in local app data. The button is hidden
        /// before the attempt if a shortcut already exists, or after it if the re-check finds one.
        /// </summary>
        private void CreateDesktopShortcut()
        {
            if (CheckDesktopShortcutExists())
            {
                MyMain.SetLeftToolVisible("desktop_shortcut", false);
                return;
            }
            try
            {
                var userModeShortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), (Constants.IsZendadexApp ? "ZendaDex" : "HealthCORE") + ".lnk");
                var localAppDataExe = Constants.IsZendadexApp ? "ZendaDex.exe" : "HealthCore.exe";
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                var localAppData = Path.Combine(folder, Constants.IsZendadexApp ? "ZendaDex" : "HealthCore", localAppDataExe);
                WinMethods.CreateShortcut(userModeShortcut, localAppData, Constants.IsZendadexApp ? "ZendaDex" : "HealthCORE");
            }
            catch (Exception ex)
            {
                // Failures are shown to the user. The re-check below still runs.
                Methods.DisplayMsg(ex.Message, "Create Desktop Shortcut", false);
            }
            if (CheckDesktopShortcutExists())
            {
                // it works
                MyMain.SetLeftToolVisible("desktop_shortcut", false);
            }
        }

        private void InitializeForm(ControlForm frm, Control ctrl, string title = "")
        {
            Methods.InitializeForm(frm, ctrl, title);
        }

        private string FormTitleWithLocation(string input)
        {
            // Adds " - <LocationName>" only when DatabaseCount is not 1. For example, "Ledger"
            // becomes "Ledger - <LocationName>" with two databases.
            return input + (TheUser.DatabaseCount == 1 ? "" : " - " + LocationName);
        }

        private string PatientInfoTitle(int patientId)
        {
            // Builds "<PatientDesc> Info: <AcctNo> <Name>" using PatientFormTitle.
            return PatientFormTitle(PatientDesc + " Info", patientId);
        }

        /// <summary>
        /// MainFormClosing is checked before each step, so a close during the sequence skips the
        /// remaining checks. The chat count runs only at startup, not on later calls.
        /// </summary>
        private void RunStartupQueries(bool startUp)
        {
            if (MainFormClosing) return;

            if (startUp)
            {
                CheckChatCount();
            }
            CheckUnapplied();

            if (MainFormClosing) return;
            CheckApptRequests();

            if (MainFormClosing) return;
            CheckCalPalEvents();

            if (MainFormClosing) return;
            CheckErn();

            if (MainFormClosing) return;
            // The update message is shown once and then cleared, so later calls do not repeat it.
            if (Constants.UpdateMsg.Length > 0)
            {
                ShowDesktopAlert("Software Updated", Constants.UpdateMsg, Methods.GetAppImage("softwareupdate"));
                Constants.UpdateMsg = "";
            }
        }
    }
}
