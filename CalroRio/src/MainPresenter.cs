/*
 * Builds the main window's presenter, which wires the main view's events to its handlers and fills
 * the toolbars to match the signed-in user and location. The constructor stores the view and style
 * set, registers with TheUser and the messaging center, and subscribes the view's events.
 * Initialize creates the patient search control, then adds toolbar buttons and Billing and
 * Utilities popup menus, each gated by feature permissions, facility settings, the Shiitake flag
 * or user role, and finally adds search suggestions. SetCurrentLocation sets the window caption,
 * re-applies billing button visibility once ToolBarBuilt is set, and subscribes to notifications.
 * The button fields stay null unless their gate passed, so code that touches them checks for null
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabbedMdi;
using System.IO;
using ZendeTor;
using ZendeTor.Images;
using NorroTra;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Search;
using System.ComponentModel;
using RestSharp;
using NLog;
using CydeVo;
using Azure.Storage.Blobs;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using NorroTra.Modules.Utilities;
using CalroRio.Properties;

namespace CalroRio
{
	/// <summary>
	/// SYNOPSIS: Sends events and commands to the MainForm.
	/// </summary>

	public partial class MainPresenter : IMainPresenter, IDisposable
	{
		#region Variables

		/// <summary>
		/// Window list shown on the main toolbar; it is created near the end of Initialize and its
		/// arrange and tile commands are hidden there.
		/// </summary>
		private MdiWindowListTool		WinListTool;
		/// <summary>
		/// These toolbar and menu buttons are assigned only when Initialize's permission and
		/// setting checks pass, so each may still be null afterwards; SetCurrentLocation
		/// null-checks the billing ones before changing their visibility.
		/// </summary>
		private ButtonTool				BillingBtn				= null;
		private ButtonTool				ChargeReviewButton		= null;
		private ButtonTool				CarrPmtBtn				= null;
		private ButtonTool				MessageButton			= null;
		private ButtonTool				MsgButton				= null;
		private ButtonTool				CalPalTool				= null;
		private ButtonTool				ApptReqTool				= null;
		private ButtonTool				BillingMenuTool			= null;
		private IPopupMenu				BillingMenu				= null;
		private ButtonTool				UtilitiesMenuTool		= null;
		private IPopupMenu				UtilitiesMenu			= null;
		private ButtonTool				ErnButton				= null;
		private ButtonTool				UnappliedButton			= null;
		private ButtonTool				TmiChatButton			= null;
		private ButtonTool				TmiTaskButton			= null;
		private ButtonTool				ProductRequestTool		= null;

		/// <summary>
		/// These views and helpers start as null; PatS is created once in Initialize and reused on
		/// later calls.
		/// </summary>
		private IHighlightView			MyHighlightColor		= null;
		private UltraFormattedTextEditor NoteEditor				= null;
		private PatientSearchView		PatS					= null;
		private ControlForm				CalcForm				= null;
		private string					_NoteText; // Used by Notes functions
		private ItemListView			ItemList				= null; // Used by Item List
		private EncounterFormPresenter		EncFormPresenter	= null;
		private BackgroundWorker		EncBgw					= null;
		private CalroRio.Modules.Web.WebView MessageCenterWebView = null;
		private CalroRio.Modules.Web.WebView DashboardWebView   = null;
		private CalroRio.Modules.Web.WebView TaskManagerWebView = null;
		private bool					disposedValue;

		#endregion

		#region Constructors

		/// <summary>
		/// Stores the view and startup values and subscribes the view's events; nothing is drawn
		/// here, because the toolbars are built later by Initialize.
		/// </summary>
		public MainPresenter(IMainView main_view, string styleSetName, int startupPatientID)
		{
			// MyMain must be assigned before the event subscriptions below, which all go through
			// it.
			MyMain = main_view;
			StyleSetName = styleSetName;

			// Set up handling for MainView events
			TheUser.MainPresenter = this;

			// Set up startup objects
			StartupPatientID = startupPatientID;
			
			// Date we last checked for schedule data
			LastSchedCheck = DateTime.Now;

			// Starts at 2; Initialize calls LoadPatientInfoCount before building the toolbars.
			PatientInfoCount = 2;

			// Hook into MessagingCenter
				TheUser.MessagingCenter.OnHasMessage							+= MessagingCenter_OnHasMessage;

			// Hook MainView events to Main form events
			MyMain.OnInitialize													+= MainForm_Initialize;
			MyMain.OnLoading													+= MainForm_Loading;
			MyMain.OnRunStartupQueries											+= MainForm_RunStartupQueries;
			MyMain.OnMainFormClosing											+= MainForm_Closing;
			MyMain.OnMainKeyUp													+= MainForm_KeyUp;
			MyMain.OnMainToolClick												+= MainForm_ToolClick;
			MyMain.OnChangeLocation												+= MainForm_OnChangeLocation;
			MyMain.OnNotification				                                += MyMain_Notification;
            MyMain.OnNotificationMessage				                        += MainForm_OnNotificationMessage;
			MyMain.OnException				                                    += MainForm_OnException;
			MyMain.OnPatientPopupMenuButtonClick                                += PatientPopupMenu_ButtonClick;
			MyMain.OnPatientPopupMenuViewBalance                                += PatientPopupMenu_ViewBalance;
			MyMain.OnLoadChat                                                   += MyMain_OnLoadChat;
			MyMain.OnLoadTask                                                   += MyMain_OnLoadTask;
			MyMain.OnHasUnreadChatCount                                         += MyMain_OnHasUnreadChatCount;

		}

		#endregion

		#region Methods

		// Initialize MainForm presenter
		// Setup MainForm visuals
		private bool Initialize()
		{
			// Shows the running application version on the main view before any toolbar work that
			// could fail.
			MyMain.Version = TheUser.AppVersion;

			// Customize main toolbar
			if (TheUser.SysUser && TheUser.Location.Training) 
				MyMain.HideUserAndVersion();
			else
				MyMain.ShowUserAndVersion();

			// Any exception while building the toolbars is reported through DisplayEx and makes
			// Initialize return false. Buttons added before the failure stay in place, but
			// ToolBarBuilt is not set and no search suggestions are added.
			try
            {
				LoadPatientInfoCount();

				// The search control is created and its events subscribed only on the first pass,
				// so a repeat Initialize does not attach the handlers twice; PatS.Initialize below
				// still runs on every call.
				if (PatS == null) {
					PatS = new PatientSearchView();
					MyMain.AddMainToolbarControl("pat_search", PatS);
					PatS.OnShowWaitCursor						+= PatS_OnShowWaitCursor;
					PatS.OnShowDefaultCursor					+= PatS_OnShowDefaultCursor;
					PatS.OnLaunchItem							+= PatS_OnLaunchItem;
					PatS.OnLoadPatient							+= PatS_OnLoadPatient;
					PatS.OnLoadPaymentRegister					+= PatS_OnLoadPaymentRegister;
					PatS.OnShowPatientPopupMenu					+= PatS_OnShowPatientPopupMenu;
				}

				PatS.Initialize(TheUser.Location);

				// On a first Initialize this runs before the billing buttons exist, so its
				// visibility block changes nothing yet; it matters on later calls, when the
				// buttons are built.
				SetCurrentLocation();

				// Hide the LocationSearchView button if there is only one available
				if (TheUser.DatabaseCount <= 1)
					MyMain.HideLocationSearch();

				MyMain.UserName = TheUser.UserLogin;

				// Start loading Scheduler data in the background
				if (TheUser.GetFeaturePermission(Constants.Scheduler)) {
					// The scheduler preload is skipped when the user's LoadOnOpen facility setting
					// equals the Scheduler constant. Otherwise the work runs on a new thread that
					// is not joined, and its results come back through OnAddSuggestion.
					if (TheUser.GetUserFacilitySetting("LoadOnOpen") != Constants.Scheduler) {
						LoadSchedulerDataWork  worker = new(TheUser.Location.SchedulerData);
						worker.OnAddSuggestion	+= LoadSchedulerData_OnAddSuggestion;
						System.Threading.Thread backgroundThread = new(new System.Threading.ThreadStart(worker.Start));
						backgroundThread.Start();
					}
					// Create a Scheduler button
					AddLeftToolbarButton("sched", Constants.Scheduler, Resources.calendar_days_white24, Shortcut.F2, "");
				}

				// Create a EHR button
				if (TheUser.GetFeaturePermission(Constants.EHR)) {
					// The button caption falls back to "Doctor" when ProviderDesc is empty; for
					// example, a ProviderDesc of "Provider" gives that caption instead.
					AddLeftToolbarButton("ehr", (ProviderDesc.Length > 0 ? ProviderDesc : "Doctor"), Resources.user_doctor_white24, Shortcut.None, "");
					// Created here, but check permissions before loading
					if (!Shiitake)
						AddLeftToolbarButton("therapy", "Therapy", Resources.hands_holding_white24, Shortcut.None, "");

					// Done in a thread
					Task.Run(() => {
						// Runs on the thread pool without being awaited, so Initialize goes on
						// building the toolbar while EHR data loads.
						TheUser.Location.CheckLoadEhrData();
					});
				}

				// Create a chargeentry button
				if (TheUser.GetFeaturePermission(Constants.ChargeEntry))
					AddLeftToolbarButton("cew", "Charge Entry", Resources.file_invoice_white24, Shortcut.F7, "");

				// Shiitake hides the New patient button even when the NewPatients permission is
				// granted.
				if (!Shiitake && TheUser.GetFeaturePermission(Constants.NewPatients))
					AddLeftToolbarButton("new", "New " + PatientDesc, Resources.user_plus_white24, Shortcut.F4, $"Enter New {PatientDesc} [F4]");

				// Create a Reports button
				AddLeftToolbarMenu("report_menu", "&Reports", Resources.file_chart_column_white24);
				// Fills the Reports dropdown created on the line above, so the menu tool must
				// exist first.
				BuildReportsMenu();

				// Create an Analytics button
				if (TheUser.SysUser || TheUser.IsCorporate || TheUser.GetFeaturePermission(Constants.Analytics) && !Shiitake)
					AddLeftToolbarButton("analytics", Constants.Analytics, Resources.chart_mixed_white24, Shortcut.None, "");

				if (TheUser.GetFeaturePermission(Constants.Billing)) {
					// Create a Billing toolbar and init the menu
					BillingMenuTool = AddLeftToolbarButton("billing_menu", "&Billing", Resources.money_bill_white24, Shortcut.None, "");
					// Shrinks the notification badge text to 3 points so it fits the small button.
					BillingMenuTool.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;
					BillingMenu = new PopupMenu();
					BillingMenu.Initialize("", MyMain.Font);
					((PopupMenu)BillingMenu).ToolClick += BillingMenu_ToolClick;

					// Create only if not Shiitake
					if (!Shiitake)
						BillingMenu.AddButton("carrier", "&Carriers", Methods.GetAppImage(Img.Carriers));

					// Create only if the location is USA
					if (TheUser.Location.CountryID == 1 && !Shiitake) {
						BillingBtn = BillingMenu.AddButton("billing", "Bul&k Billing", Methods.GetAppImage(Img.Billing));
						// Reference locations get the Bulk Billing button hidden;
						// SetCurrentLocation applies the same rule again after a location change.
						if (MyLoc.IsRef)
							BillingBtn.SharedProps.Visible = false;
					}

					// Create these only if not Shiitake
					if (!Shiitake)
						BillingMenu.AddButton("stmt_module", "Statements", Methods.GetAppImage(Img.Statements));

					BillingMenu.AddButton("ledger", "&Location Ledger", Methods.GetAppImage(Img.Ledger));

					if (!Shiitake)
						ChargeReviewButton = BillingMenu.AddButton("chg_review", "Charge Review", Methods.GetAppImage(Img.EditInvoice));

					// The ERN entry needs both the ERN permission and a location that is not
					// Shiitake.
					if (TheUser.GetFeaturePermission(Constants.ERN) && !Shiitake) {
						ErnButton = BillingMenu.AddButton("ern", "Unprocessed ERNs", Methods.GetAppImage(Img.Exclamation));
						ErnButton.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;
					}
					// Create these only if not Shiitake
					if (!Shiitake) {
						CarrPmtBtn = BillingMenu.AddButton("bulk_pay", "Carrier Payments", Methods.GetAppImage("carrier_check"));
						UnappliedButton = BillingMenu.AddButton("unapplied", "Unapplied Checks", Methods.GetAppImage(Img.CheckedBox));
						// Unapplied Checks is added but starts hidden.
						UnappliedButton.SharedProps.Visible = false;
					}
				}

				// Create Calendar and PAL button
				if (TheUser.GetFeaturePermission(Constants.Calendar))
					CalPalTool = AddLeftToolbarButton("cal_pal", Constants.Calendar, Resources.calendar_white24, Shortcut.None, "");

				// Create a Utilities toolbar and init the menu
				UtilitiesMenuTool = AddLeftToolbarButton("util_menu", "Utilities", Resources.gear_white24, Shortcut.None, "");
				UtilitiesMenuTool.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;
				// The Utilities popup is set up like the Billing one: initialized with the main
				// form's font, with its clicks routed to UtilitiesMenu_ToolClick.
				UtilitiesMenu = new PopupMenu();
				UtilitiesMenu.Initialize("", MyMain.Font);
				((PopupMenu)UtilitiesMenu).ToolClick			+= UtilitiesMenu_ToolClick;

				// Create only if QA or corporate user, or has more that one database
				if (TheUser.SysUser || TheUser.IsCorporate || TheUser.DatabaseCount > 1)
					UtilitiesMenu.AddButton("change_loc", "Change Location", Methods.GetAppImage(Img.Facilities));

				if (TheUser.GetFeaturePermission(Constants.FileVault))
					UtilitiesMenu.AddButton("file_vault", "FileVault", Methods.GetAppImage("file_vault"));

				// HS-2853: Speed test button
				UtilitiesMenu.AddButton("speed_test", "Run Speed Test", Methods.GetAppImage("speed"));

				if (TheUser.GetFeaturePermission(Constants.Training)) {
					UtilitiesMenu.AddButton("training", "Training", Methods.GetAppImage("training"));
				}

				if (TheUser.GetFeaturePermission(Constants.Scheduler))
					UtilitiesMenu.AddButton("multi_sched", "Schedule Appts", Methods.GetAppImage(Img.ScheduleAppts));

				UtilitiesMenu.AddButton("setup", "System Setup", Methods.GetAppImage(Img.SystemSettings));

				// Offering to uninstall an old install takes priority; the re-install entry, shown
				// in red with a "*" badge on Utilities, appears only when no old install exists
				// and CheckSquirrel returns false.
				if (CheckOldInstallExists()) {
					UtilitiesMenu.AddButton("uninstall", "Uninstall Old Application", Resources.display_slash);
				} else if (!CheckSquirrel()) {
					UtilitiesMenu.AddButton("install", "Re-Install Application", Resources.display_arrow_down).SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Red;
					UtilitiesMenuTool.SharedProps.NotificationBadgeText = "*";
				}

				// The shortcut entry is offered only while no desktop shortcut is found, and that
				// case is also logged.
				if (!CheckDesktopShortcutExists()) {
					Connectivity.LogInfo("Desktop Shortcut does not exist.");
					UtilitiesMenu.AddButton("desktop_shortcut", "Add Desktop Shortcut", Resources.desktop_arrow_down);
				}

				// Get added to a customized facility Event text
				if (MyLoc.GetFacilitySetting("EventTitle").Length > 0)
					if (TheUser.SysUser || TheUser.UserRole > UserRole.Reception) {
						// Shown only when the facility has an EventTitle and the user is a SysUser
						// or ranks above Reception; the title is read again here to serve as the
						// caption.
						UtilitiesMenu.AddButton("event", MyLoc.GetFacilitySetting("EventTitle"), Resources.tree_palm);
					}

				// Only create messages button the user is permitted to
				if (TheUser.GetFeaturePermission(Constants.Messages)) {
					// Messages gets two buttons with the same "msg" key, one on the left toolbar
					// and one on the main toolbar.
					MsgButton = AddLeftToolbarButton("msg", "Messages", Resources.envelope_white24, Shortcut.None, "");
					MsgButton.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;

					MessageButton = AddMainToolbarButton("msg", "Unread Messages", Resources.envelope_white, Shortcut.None, "");
					MessageButton.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;
					// Seeds both message badges at startup; the arguments 0 and MsgType.None stand
					// for no specific incoming message.
					CheckUnreadMessages(0, MsgType.None);
				}

				// 07.7 UPGRADE - Added Appt Req and Appt Req History buttons
				if (TheUser.GetFeaturePermission(Constants.Scheduler)) {
					// Uses the same F2 shortcut as the Scheduler button, and is visible only when
					// there are pending appointment requests or request history.
					ApptReqTool = AddLeftToolbarButton("appt_req", "Appt. Req.", Resources.calendar_exclamation_white24, Shortcut.F2, "");
					ApptReqTool.SharedProps.Visible = CheckApptRequests() || CheckApptRequestHistory();
				}

				// HS-3792: Product Requests
				if (MyLoc.CheckFacilitySetting("ProductRequest")) {
					// Product Requests needs the facility setting plus either SysUser or the
					// universal ProductRequestAdmin setting; CheckProductRequests then sets its
					// badge.
					if (SysUser || TheUser.CheckUniversalUserSetting("ProductRequestAdmin")) {
						ProductRequestTool = AddMainToolbarButton("prod_req", "Product Requests", Resources.magnifying_glass_waveform_white, Shortcut.None, "");
						ProductRequestTool.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3f;
						CheckProductRequests();
					}
				}

				// HS-3409: New - MessageCenter/Team Connect
				if (MyLoc.CheckFacilitySetting("MessageCenter") || (TheUser.SysUser && MyLoc.Training)) {
					// The chat button caption comes from the MessageCenterTitle facility setting.
					// A SysUser on a training location gets the chat and task buttons even without
					// the facility settings.
					TmiChatButton = AddMainToolbarButton("chat", MyLoc.GetFacilitySetting("MessageCenterTitle"), Resources.comment_white, Shortcut.None, "");
					TmiChatButton.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;
				}
				if (MyLoc.CheckFacilitySetting("TaskManager") || (TheUser.SysUser && MyLoc.Training)) {
					TmiTaskButton = AddMainToolbarButton("tasks", "Tasks", Resources.list_check_white, Shortcut.None, "");
					TmiTaskButton.SharedProps.NotificationBadgeSettings.AppearanceSmall.FontData.SizeInPoints = 3;
					// Sets the task badge right after the button is created, because
					// CheckTaskAlerts updates that button.
					CheckTaskAlerts();
				}
				// HS-5710: New Dashboard
				if (MyLoc.CheckFacilitySetting("Dashboard")) {
					AddMainToolbarButton("dashboard", "Dashboard", Resources.gauge_white, Shortcut.None, "");
				}
				
				if (TheUser.SysUser) {
					AddMainToolbarButton("google", "Google", Resources.google_white, Shortcut.None, "");
				}
				// HS-3826: Lock button
				AddMainToolbarButton("lock", "Lock", Resources.lock_alt_white, Shortcut.None, "");
				AddMainToolbarButton("calc", "Calculator [F6]", Resources.calculator_simple_white, Shortcut.F6, "");
				if (TheUser.SysUser || TheUser.GetFeaturePermission(Constants.LiveChat)) {
					AddMainToolbarButton("live_chat", "Live Chat", Resources.comments_white, Shortcut.None, "");
				}

				AddMainToolbarButton("support", "Support", Resources.life_ring_white, Shortcut.None, "");

				// Each external dashboard button appears only when its URL facility setting is
				// non-empty.
				if (MyLoc.GetFacilitySetting("CorporateDashboardUrl").Length > 0)
					AddMainToolbarButton("corp", "Corporate Dashboard", Resources.house_heart_white, Shortcut.None, "");

				if (MyLoc.GetFacilitySetting("CortexUrl").Length > 0)
					AddMainToolbarButton("cortex", "The Cortex", Resources.square_ring_white, Shortcut.None, "");

				if (MyLoc.GetFacilitySetting("ApexUrl").Length > 0)
					AddMainToolbarButton("apex", "Apex", Resources.ball_pile_white, Shortcut.None, "");
				
				// Log Off is added last among these main-toolbar buttons, just before the window
				// list.
				AddMainToolbarButton("log_off", "Log Off", Resources.power_off_white, Shortcut.None, "");

				// Create the WinList tool
				WinListTool = MyMain.AddMainToolbarMdiWindowList();
				// use this to remove the tab arrangement and negative space.
				WinListTool.DisplayArrangeIconsCommand = MdiWindowListCommandDisplayStyle.Hide;
				// Only the Close Windows and Minimize commands stay on the window list; cascade
				// and tile are hidden along with arrange icons.
				WinListTool.DisplayCascadeCommand = MdiWindowListCommandDisplayStyle.Hide;
				WinListTool.DisplayCloseWindowsCommand = MdiWindowListCommandDisplayStyle.DisplayOnMenuAndDialog;
				WinListTool.DisplayMinimizeCommand = MdiWindowListCommandDisplayStyle.DisplayOnMenuAndDialog;
				WinListTool.DisplayTileHorizontalCommand = MdiWindowListCommandDisplayStyle.Hide;
				WinListTool.DisplayTileVerticalCommand = MdiWindowListCommandDisplayStyle.Hide;

			} catch (Exception ex) {
				// The true argument is passed to DisplayEx; after it returns, Initialize reports
				// failure to its caller.
				DisplayEx("MainPresenter.Initialize", ex, true);
				return false;
			}

			/*
			 * Create search suggestions
			 */
			ToolBarBuilt = true;

			// Each suggestion pairs a launch key with the text the search box matches; keys can
			// repeat, as with "visit" for two EHR entries and "mod" for both Modality and Modifier
			// Setup.
			AddSuggestion("contacts", "Contact Setup");
			AddSuggestion("my", "My Settings");
			AddSuggestion("casetype", "Case Type Setup");
			AddSuggestion("fincat", "Financial Class Setup");
			AddSuggestion("pstatus", "Patient Status Setup");
			AddSuggestion("ref_source", "Referral Sources");
			AddSuggestion("cat", "Patient Category Setup");
			if (TheUser.Location.ShowRoom)
				AddSuggestion("room", "Room Setup");
			AddSuggestion("alert", "Alert Setup");
			// Permission-gated groups add their setup screens only when the user holds that
			// feature.
			if (TheUser.GetFeaturePermission(Constants.EHR)) {
				AddSuggestion("visit", "Doctor's Setup");
				AddSuggestion("visit", "Daily Visit Settings");
				AddSuggestion("oats", "Outcome Assessment Setup");
				AddSuggestion("body", "Body Region Setup");
				AddSuggestion("ortho", "Orthopedic Tests");
				AddSuggestion("palp", "Palpation Setup");
				AddSuggestion("xray", "X-ray Series Setup");
				AddSuggestion("diag", "Diagnosis Favorites");
				AddSuggestion("tp_setup", "Treatment Plan Setup");
				AddSuggestion("ct", "Chiro Technique Setup");
				AddSuggestion("exer", "Exercise Setup");
				AddSuggestion("mod", "Modality Setup");
				AddSuggestion("log", "Audit Log");
			}
			if (TheUser.GetFeaturePermission(Constants.Billing)) {
				AddSuggestion("adj_reason", "Adjustment Reason Code Setup");
				AddSuggestion("entity", "Entity Setup");
				AddSuggestion("facility", "Facility Setup");
				AddSuggestion("hcfa_settings", "HCFA Settings");
				AddSuggestion("mod", "Modifier Setup");
				AddSuggestion("doctor", "Provider Setup");
				AddSuggestion("ppm", "PPM Setup");
			}
			if (TheUser.GetFeaturePermission(Constants.ProductsandServices)) {
				AddSuggestion("cash", "Cash Care Plan Setup");
				AddSuggestion("inv", "Products and Services Setup");
			}
			if (TheUser.GetFeaturePermission(Constants.SchedulerSettings)) {
				AddSuggestion("sched_set", Constants.SchedulerSettings);
			}
			if (TheUser.GetFeaturePermission(Constants.SystemSettings)) {
				AddSuggestion("cew_settings", "Charge Entry Settings");
				AddSuggestion("pmtmethod", "Payment Methods");
				AddSuggestion("sys", "System Settings");
			}
			if (TheUser.IsZendaDex)
				AddSuggestion("hs", "GarvaRa Settings");

			// User Manager is offered to owners, to holders of the UserManager permission, or to a
			// SysUser.
			if (TheUser.UserRole == UserRole.Owner || TheUser.GetFeaturePermission(Constants.UserManager) || SysUser)
				AddSuggestion("um", Constants.UserManager);

			// Set TabIndex
			PatS.TabIndex = 0;
			// Puts keyboard focus in patient search once the toolbar is complete.
			PatS.Focus();

			// True tells the caller that the toolbars and suggestions were all built.
			return true;
		}

		// Form-level methods

		// Finalize the opening of a location
        private void SetCurrentLocation()
        {
            // Every failure in here is logged rather than thrown, so a location change cannot
            // break the caller; a failure before the notification call leaves notifications
            // unsubscribed.
            try
            {
                var loc = TheUser.Location;
                // With no current location, the method returns before setting the caption or
                // subscribing to notifications.
                if (loc == null) return;
                
                // Determine a Label
                System.IO.FileInfo fyle = new System.IO.FileInfo(Application.ExecutablePath);
                
                string tag = "";
                // Takes the name of the folder that holds the executable; for example,
                // C:\Apps\BETA\app.exe gives "BETA", so the caption becomes "label (BETA)". Any
                // other folder name adds no tag.
                switch (Path.GetFileName(Path.GetDirectoryName(fyle.FullName)))
                {
                    case "BETA": tag = "BETA"; break;
                    case "DEV": tag = "DEV"; break;
                }
                // Show the contact name on the Form and its icon - Old way
                if (loc.Training)
                    MyMain.SetCurrentLocation("Training");
                else
                    MyMain.SetCurrentLocation($"{(TheUser.SysUser ? loc.LocDbLabel : loc.LocDocLabel)}{(tag.Length > 0 ? " (" + tag + ")" : "")}");

                // This might be wrongly achieved if the user other than the SysUser goes from doc to db
                // In which case the button will keep the old 'visible' value
                if (ToolBarBuilt)
                {
					// Once the toolbar exists, these billing entries follow the current location's
					// Billing permission, because a location change can alter it.
					if (ChargeReviewButton != null)
						ChargeReviewButton.SharedProps.Visible = TheUser.GetFeaturePermission(Constants.Billing);
					if (BillingBtn != null)
						BillingBtn.SharedProps.Visible = TheUser.GetFeaturePermission(Constants.Billing);
					if (CarrPmtBtn != null)
						CarrPmtBtn.SharedProps.Visible = TheUser.GetFeaturePermission(Constants.Billing);
				}

				// Final tweaks to buttons
				if (BillingBtn != null && TheUser.Location.IsRef)
					BillingBtn.SharedProps.Visible = false;

				try {
					// Title errors are caught here so the notification subscription below still
					// runs.
					MyMain.SetText(FormTitleWithLocation(DisplayName));
				} catch (Exception ex) {
					Methods.LogError("MainPresenter.SetCurrentLocation.IconAndText", ex);
				}

				// Defaults to subscribing when the registry gives no answer; a missing key or any
				// error while reading it is logged and keeps true.
				bool subscribe_to_notifications = true;
				try {
					var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");
					if (key.GetSubKeyNames().Contains("Pryzm")) {
						key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Pryzm");
						if (key.GetValueNames().Contains("SubscribeToNotifications")) {
							// The string compare is exact and case-sensitive, so only "True" turns
							// subscribing on; a stored "true" or "1" turns it off.
							subscribe_to_notifications = key.GetValue("SubscribeToNotifications").ToString() == "True";
						}
					}
				} catch (Exception ex) {
					Methods.WriteEx(ex, "MainPresenter.CheckSubscribe");
				}

				// Subscribe to channel(s) - AFTER new loading & STS values being loaded
				MyMain.InitializeNotifications(
					TheUser.Location.GetFacilitySetting("PnPublishKey"),
					TheUser.Location.GetFacilitySetting("PnSubscribeKey"),
					TheUser.GetPubnubUserId(),
					TheUser.GetChatUserId(),
					TheUser.AppIdentity.ToString(),
					TheUser.DbName,
					subscribe_to_notifications,
					TheUser.CheckUniversalUserSetting("PubnubLogging"));
				// The messaging center's database key is updated after notifications are set up,
				// matching the newly selected location.
				MessagingCenter.Dbkey = TheUser.DbName;
			} catch (Exception ex) {
                // Outer catch for the whole location switch, so an error is logged and not passed
                // back to Initialize or a location change handler.
                Methods.LogError("MainPresenter.SetCurrentLocation", ex);
            }
        }

		#endregion
	}
}
