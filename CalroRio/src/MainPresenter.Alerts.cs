/*
 * Handles the main screen's toolbar alert badges, screen locking, switching to another location,
 * and opening module windows. Most Load methods first look for an open view of the wanted type
 * with GetControls and bring its form back with SlickLoadForm. Only when none is open do they
 * build a ControlForm, initialize the view into it and attach its events. Badge setters that may
 * run off the UI thread pass themselves to MyMain.Invoke before touching the toolbar tools.
 * Several Check methods query a business object and show a nonzero count as "*" or the number on a
 * badge, and clear the badge for zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Calendar;
using NorroTra.Modules.Checks;
using NorroTra.Modules.FileVault;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.LockScreen;
using NorroTra.Modules.Login;
using NorroTra.Modules.Messages;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Payments;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Search;
using NorroTra.Modules.Stats;
using CalroRio.Model;
using CalroRio.Modules.Report;
using ZalmeTec;

namespace CalroRio
{
	/// <summary>
	///   Summary description for MainPresenter.
	/// </summary>
	public partial class MainPresenter : IMainPresenter, IDisposable
  {
    #region Private Methods

    /// <summary>
    /// If the user has no PIN yet, one is prompted for first. An empty answer aborts without
    /// locking, so the lock view only appears once TheUser.PIN is non-empty.
    /// </summary>
    private void LockScreen()
    {
      if (TheUser.PIN.Length == 0) // If no Lock Pin, get new pin.
      {
        string pin;
        // Blank input leaves the method. One to three characters show a warning and prompt again,
        // so "12" is asked again and "1234" is accepted.
        while (true)
        {
          pin = Methods.GetValue("Unlock PIN", "Please provide a PIN to unlock the application:", "", 10);
          if (pin.Length == 0)
            return;
          if (pin.Length >= 4)
            break;
          Methods.DisplayMsg("Please make the Unlock PIN at least 4 characters.", "Unlock PIN", false);
        }
        // Storing the PIN on TheUser means later locks skip the prompt.
        TheUser.PIN = pin;
      }

      // Start the Lock Screen view
      var lock_view = new LockView(TheUser.UserLogin, TheUser.PIN);
      SlickLoadForm(lock_view);
      // The unlock handler is attached after the form is loaded. MyMain.LockScreen then puts the
      // main window into its locked state.
      lock_view.OnUnlock += LockScreen_OnUnlock;

      MyMain.LockScreen();
    }

    /// <summary>
    /// Returns the Database for the chosen location. It returns null on cancel, when the list fails
    /// to load, when no location or a nonpositive ID is picked, or on an exception, which is
    /// logged.
    /// </summary>
    public Database LocSearch()
    {
      IdAndDesc location = null;
      try
      {
        using (var f = new ControlForm())
        {
          using (var v = new LocationSearchView(TheUser.ConnectionString, UserID,
                                                TheUser.UserLogin, TheUser.SysUser,
                                                TheUser.IsCorporate, TheUser.AppVersion, TheUser.LocationID))
          {
            InitializeForm(f, v, "Select a Location");
            if (v.LoadLocationList())
            {
              // When the view already has a record after loading the list, it is used directly and
              // the picker dialog is never shown.
              if (v.LocationReturnRec != null) //auto-change to the login location
                location = v.LocationReturnRec;
              else
              {
                f.ShowDialog();
                if (v.Cancelled)
                  return null;
                location = v.LocationReturnRec;
              }
            }
          }
        }

        // ID must be positive. A record with ID 0 falls through to return null.
        if (location != null && location.ID > 0)
          return TheUser.GetDatabase(location.ID);
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.LocSearch", ex);
      }
      return null;
    }

    /// <summary>
    /// Swaps the whole session to another location. It validates credentials against the new
    /// database, records the login, and disposes the current user. It then builds a new user from
    /// the login result and reloads the main screen. A null pick or failed validation returns with
    /// the current session untouched.
    /// </summary>
    private void ChangeLocation()
    {
      try
      {
        var db = LocSearch();
        if (db == null)
          return;

        using (var lh = new LoginHandler(TheUser.ConnectionString.Client))
        {
          // Validation happens before any teardown, so a rejected login leaves the existing user
          // and screens in place.
          if (!lh.ValidateLogin(TheUser.ApiUrl, TheUser.UserLogin, TheUser.Password, db.Key))
          {
            Methods.DisplayMsg("Credential validation failed.  The location cannot be loaded.", "Change Location Failed", false);
            return;
          }

          using (var h = new CommonBp(TheUser.ConnectionString))
            h.InsertUserLogin(TheUser.DesktopUserID, db.ID, TheUser.FeatureID, 0);

          // Title, API URL and identity are read here because TheUser is disposed below and the
          // new user is initialized from these copies.
          var title = TheUser.ApplicationTitle;
          var api_url = TheUser.ApiUrl;
          var id = TheUser.AppIdentity;
          // Empty PIN passed by ref into Initialize, which may set it; its result is not used
          // afterwards here.
          var pin = "";

          MyMain.ClearAll();
          PatS.Reset();
          // Detaches this presenter from the old messaging center before the old user is disposed.
          TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_OnHasMessage;
          TheUser.Dispose();

          // The replacement user is created by the main form and stored in Constants.TheUser. It
          // then receives the token and login result from lh, which is why this work stays inside
          // the using block.
          Constants.TheUser = MyMain.GetNewUser();
          TheUser.MyClient.Token = lh.LoginResult.Token;
          TheUser.Initialize(api_url, lh.LoginResult, id, ref pin);
          TheUser.MessagingCenter = new MessagingCenter(MyMain);
          TheUser.DisplayName = title;
          TheUser.AppVersion = MyMain.AppVersion;
          TheUser.MainPresenter = this;
          Methods.SetUserPaths();

          Initialize(); // Load Main screen and location data, including messages
          RunStartupQueries(false);

          // Placed here, after Initialize, so that I don't get a start message
          TheUser.MessagingCenter.OnHasMessage += MessagingCenter_OnHasMessage;

          // System users also get this location added to their recent-locations list.
          if (SysUser)
            using (var cp = new CommonBp(TheUser.ConnectionString))
              cp.SysUserInsertToLast10(TheUser.UserLogin, db.ID);
        }
      }
      catch (Exception ex)
      {
        Methods.WriteEx(ex, "MainPresenter.ChangeLocation");
      }
    }

    /// <summary>
    /// Sets "*" on the product request tool when the alliance of the current location has any
    /// requests, and clears it for zero. Errors are written, not rethrown.
    /// </summary>
    private void CheckProductRequests()
    {
      try
      {
        int count;
        using(var cbp = new CommonBp(TheUser.ConnectionString))
          count = cbp.GetProductRequestCount(MyLoc.AllianceID);

        ProductRequestTool.SharedProps.NotificationBadgeText =
          count == 0 ? "" : "*";
      }
      catch (Exception ex)
      {
        Methods.WriteEx(ex, "MainPresenter.CheckProductRequests");
      }
    }

    /// <summary>
    /// Same badge rule as product requests, using the task alert count for the desktop user.
    /// </summary>
    private void CheckTaskAlerts()
    {
      try
      {
        int count;
        using (var tbp = new TmiTaskBp(TheUser.ConnectionString))
          count = tbp.GetTmiTaskAlert(TheUser.DesktopUserID);

        TmiTaskButton.SharedProps.NotificationBadgeText =
          count == 0 ? "" : "*";
      }
      catch (Exception ex)
      {
        Methods.WriteEx(ex, "MainPresenter.CheckTaskAlerts");
      }
    }

    /// <summary>
    /// A null chat button means the store has no chat, so nothing is checked. Otherwise the chat
    /// service URL, subscribe key and chat user id come from settings, and MyMain does the count
    /// check.
    /// </summary>
    private void CheckChatCount()
    {
      try
      {
        if (TmiChatButton == null) //store without chat...
          return;
        var chat_url = TheUser.Location.GetFacilitySetting("PubnubApiUrl");
        var chat_key = TheUser.Location.GetFacilitySetting("PnChatSubscribeKey");
        var u_id = TheUser.GetUniversalUserSetting("ChatUserId");
        MyMain.CheckChatCount(chat_url, chat_key, u_id);
      }
      catch (Exception ex)
      {
        Methods.WriteEx(ex, "MainPresenter.CheckUnreadChats");
      }
    }

    /// <summary>
    /// Receives an unread chat count. For example, 1 gives "Title (1 unread message)", 3 gives
    /// "Title (3 unread messages)", and 0 leaves the plain title with no badge.
    /// </summary>
    private void MyMain_OnHasUnreadChatCount(object sender, IntEventArgs e)
    {
      try
      {
        if (TmiChatButton == null)
          return;

        var count = e.Value;

        TmiChatButton.SharedProps.NotificationBadgeText = 
          count == 0 ? "" : "*";

        if (count > 0)
          TmiChatButton
            .SetToolTooltip($"{MyLoc.GetFacilitySetting("MessageCenterTitle")} ({count} unread message{(count > 1 ? "s" : "")})");
        else
          TmiChatButton
            .SetToolTooltip(MyLoc.GetFacilitySetting("MessageCenterTitle"));
      }
      catch (Exception ex)
      {
        Methods.WriteEx("MainPresenter.MyMain_OnHasUnreadChatCount", ex.Message);
      }
    }

    /// <summary>
    /// The unread count is always fetched with 0, whatever patientId is. Open message centers that
    /// are location-wide (PatientID 0) or belong to patientId reload their grid. A null
    /// MessageButton stops everything, including the MsgButton badge.
    /// </summary>
    private void CheckUnreadMessages(int patientId = 0, MsgType msgType = MsgType.None)
    {
      try
      {
        if (MessageButton == null)
          return;

        using (var bp = new MessageBp(TheUser.ConnectionString))
          MessageCount = bp.GetUnreadMessageCount(0);

        if (MsgButton != null)
          MsgButton.SharedProps.NotificationBadgeText =
            MessageCount == 0 ? "" : "*";

        if (MessageButton != null)
          MessageButton.SharedProps.NotificationBadgeText =
            (MessageCount == 0 ? "" : "*").ToString();

        foreach (var mcv in GetControls<MessageCenterView>())
          if (mcv.PatientID == 0 || mcv.PatientID == patientId)
          {
            mcv.LoadGridData(false);

            // Only a view for that exact patient also reloads its SMS or portal list, chosen by
            // msgType. With patientId 0, no extra reload happens.
            if (patientId > 0 && mcv.PatientID == patientId)
              if (msgType == MsgType.Sms)
                mcv.LoadSms(0);
              else if (msgType == MsgType.Portal)
                mcv.LoadPortal(false, 0);
          }
      }
      catch (Exception ex)
      {
        Methods.LogError("CheckUnreadMessages", ex);
      }
    }

    /// <summary>
    /// Only a location-wide message center (PatientID 0) is reused; patient-specific ones are
    /// ignored and a new location-wide one is built.
    /// </summary>
    private void LoadMessages()
    {
      foreach (var mcv in GetControls<MessageCenterView>())
        if (mcv.PatientID == 0)
        {
          SlickLoadForm(mcv.ParentForm);
          return;
        }

      var view = new MessageCenterView();
      var form = new ControlForm();
      Methods.InitializeForm(form, view, "Message Center");
      view.Initialize(0, false, false, false, 0);
      SlickLoadForm(form);
      view.OnRefresh += MessageCenterView_OnRefresh;
    }

    /// <summary>
    /// Builds a report options view supplied by TheUser. When user_view is null, a UserView is made
    /// from the three IDs. The view is returned so the caller can keep working with it.
    /// </summary>
    public IRepOptView LoadReportOptions(int ViewID = 0, int UserViewID = 0, UserView user_view = null,
                                  int SysViewID = 0, bool AllowChoose = true, bool RunReport = false,
                                  string Title = "")
    {
      var f = new ControlForm();
      var v = TheUser.GetRepOptView();
      InitializeForm(f, (Control)v, Title);
      SlickLoadForm(f);

      if (user_view == null)
        v.Initialize(new UserView(ViewID, UserViewID, SysViewID), AllowChoose);
      else
        v.Initialize(user_view, AllowChoose);

      // With choosing disabled, the form is hidden after being shown, so RunReport below can run
      // without a visible options screen.
      if (!AllowChoose)
        f.Visible = false;

      if (RunReport)
        v.RunReport();

      return v;
    }

    /// <summary>
    /// Any open AnalyticsView is reused. For a new one, the presenter loads data before the form is
    /// set up, and its report event is routed to Analytics_OnDisplayReport.
    /// </summary>
    private void LoadAnalytics()
    {
      foreach (var av in GetControls<AnalyticsView>())
      {
        SlickLoadForm(av.ParentForm);
        return;
      }

      var form = new ControlForm();
      var view = new AnalyticsView();
      var acp = new AnalyticsPresenter(view);
      acp.LoadData();
      InitializeForm(form, view, "Analytics");
      acp.OnDisplayReport += Analytics_OnDisplayReport;
      SlickLoadForm(form);
    }

    private void LoadApptReq()
    {
      foreach (var arv in GetControls<ApptRequestView>())
      {
        SlickLoadForm(arv.ParentForm);
        return;
      }

      var form = new ControlForm();
      var view = new ApptRequestView();
      InitializeForm(form, view, "Appointment Requests");

      // The status handler is attached before Initialize, so any status the view raises while
      // initializing reaches ApptReq_OnHasStatus.
      view.OnHasStatus += ApptReq_OnHasStatus;
      SlickLoadForm(form);
      view.Initialize();
    }

    private delegate void SetApptReqToolDelegate(string msg, int count);
    /// <summary>
    /// Marshals to the main form's thread. A hidden tool stays hidden for a zero count, and is made
    /// visible at the first nonzero count. It is never hidden again here, and the badge simply
    /// clears when the count drops to 0.
    /// </summary>
    private void SetApptReqTool(string msg, int count)
    {
      if (MyMain.InvokeRequired)
      {
        MyMain.Invoke(new SetApptReqToolDelegate(SetApptReqTool), msg, count);
        return;
      }

      if (ApptReqTool == null)
        return;

      if (!ApptReqTool.SharedProps.Visible)
      {
        if (count == 0)
          return;
        ApptReqTool.SharedProps.Visible = true;
      }

      ApptReqTool.SharedProps.NotificationBadgeText =
        count == 0 ? "" : count.ToString();
      ApptReqTool.SharedProps.ToolTipText = msg;
    }

    private delegate void SetCalPalToolDelegate(string msg, int count);
    /// <summary>
    /// The null check comes before Invoke, so a missing calendar tool costs no thread switch. A
    /// non-empty msg sets the tooltip and shows the count as a 10-point Calibri badge. An empty msg
    /// restores the default tooltip and clears the badge whatever the count; msg must not be null.
    /// </summary>
    private void SetCalPalTool(string msg, int count)
    {
      if (CalPalTool == null)
        return;

      if (MyMain.InvokeRequired)
      {
        MyMain.Invoke(new SetCalPalToolDelegate(SetCalPalTool), msg, count);
        return;
      }

      if (msg.Length > 0)
      {
        CalPalTool.SharedProps.ToolTipText = msg;
        CalPalTool.SharedProps.NotificationBadgeSettings.Appearance.FontData.SizeInPoints = 10;
        CalPalTool.SharedProps.NotificationBadgeSettings.Appearance.FontData.Name = "Calibri";
        CalPalTool.SharedProps.NotificationBadgeText = count.ToString();
      }
      else
      {
        CalPalTool.SharedProps.ToolTipText = "Calendar: No current events";
        CalPalTool.SharedProps.NotificationBadgeText = "";
      }
    }

    /// <summary>
    /// Any open FileVaultView is reused. A new view is initialized before its form is shown.
    /// </summary>
    private void LoadFileVault()
    {
      foreach (var fvv in GetControls<FileVaultView>())
      {
        SlickLoadForm(fvv.ParentForm);
        return;
      }

      var form = new ControlForm();
      var view = new FileVaultView();
      InitializeForm(form, view, "FileVault");
      view.OnDisplayStatus += FileVaultView_OnDisplayStatus;
      view.Initialize();
      SlickLoadForm(form);
    }

    /// <summary>
    /// Only a location-wide ledger (PatientID 0) is reused. Otherwise the last charge and payment
    /// dates up to today are looked up. A failed lookup is logged and leaves the dates null, so the
    /// ledger opens with default options.
    /// </summary>
    private void LoadLocationLedger()
    {
      foreach (var iv in GetLedgerView2s())
        if (iv.PatientID == 0)
        {
          SlickLoadForm(((UserControl)iv).ParentForm);
          return;
        }

      DateTime? charge_date = null;
      DateTime? payment_date = null;
      try
      {
        using (var cbp = new ChargeBp(TheUser.ConnectionString))
          charge_date = cbp.GetLastChargeDate(DateTime.Now.Date);

        using (var pbp = new PaymentBp(TheUser.ConnectionString))
          payment_date = pbp.GetLastPaymentDate(DateTime.Now.Date);
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.LoadLocationLedger.GetLastChargeDate", ex);
      }
      var form = new ControlForm();
      try
      {
        var view = new LedgerView();
        var presenter = new LedgerPresenter(view);
        InitializeForm(form, view, "Location Ledger");
        SlickLoadForm(form);
        // The choice depends only on the charge date. When it exists, both ranges are built, even
        // if payment_date is still null.
        if (charge_date.HasValue)
          presenter.Initialize(true, new LedgerOptions(new DateRange(charge_date), new DateRange(payment_date)));
        else
          presenter.Initialize(true, new LedgerOptions());
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.LoadLocationLedger.GetLastChargeDate", ex);
      }
    }

    /// <summary>
    /// An open calendar is reloaded before it is brought forward. A new one is wired for change,
    /// error and disposal events.
    /// </summary>
    private void LoadCalPal()
    {
      foreach (var cv in GetControls<CalendarView>())
      {
        cv.LoadCal();
        SlickLoadForm(cv.ParentForm);
        return;
      }

      var form = new ControlForm();
      var view = new CalendarView();
      InitializeForm(form, view, "Calendar");
      view.LoadCal();
      view.OnEventChanged += CalPal_OnEventChanged;
      view.OnHasError += CalPal_OnHasError;
      view.Disposed += CalPal_Disposed;
      SlickLoadForm(form);
    }

    /// <summary>
    /// Wraps the patient record in PatientData, or returns null after logging any failure.
    /// </summary>
    private PatientData GetPatientData(int id)
    {
      try
      {
        using (var pbp = new PatientBp(TheUser.ConnectionString))
          return new PatientData(pbp.GetPatient(id));
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.GetPatientData", ex);
      }
      return null;
    }

    /// <summary>
    /// Modal note entry. An empty Title becomes "New Note: " plus the patient info title. The form
    /// and view are disposed once the dialog closes.
    /// </summary>
    public void AddPatientNote(int PatientID, string Title = "", int NoteTypeID = 4)
    {
      try
      {
        using (var f = new ControlForm())
          using (var v = new PatientNoteView())
          {
            if (Title == "")
              Title = "New Note: " + PatientInfoTitle(PatientID);
            InitializeForm(f, v, Title);

            v.Initialize(PatientID, 0, NoteTypeID);
            v.OnSaved += Note_OnSaved;
            f.ShowDialog();
          }
      }
      catch (Exception ex)
      {
        DisplayEx("MainPresenter.AddPatientNote", ex.Message);
      }
    }

    private delegate void AddSuggestionDelegate(string key, string display);

    /// <summary>
    /// Skips silently when the patient search control is gone or disposed, otherwise runs on that
    /// control's thread.
    /// </summary>
    private void AddSuggestion(string key, string display)
    {
      if (PatS == null || PatS.IsDisposed)
        return;

      if (PatS.InvokeRequired)
      {
        PatS.Invoke(new AddSuggestionDelegate(AddSuggestion), key, display);
        return;
      }

      PatS.AddSuggestion(key, display);
    }

    /// <summary>
    /// Each item becomes one suggestion, with Code as key and Description as display text. Each one
    /// is marshalled separately.
    /// </summary>
    public void AddSuggestions(List<CodeAndDesc> list)
    {
      foreach (var l in list)
        AddSuggestion(l.Code, l.Description);
    }

    public int CaptureCc(int PatientID)
    {
      return Methods.AddPaymentMethod(PatientID);
    }

    /// <summary>
    /// An open refund screen is reused only when both the check and the patient match.
    /// </summary>
    public void CarrierRefund(int CheckID, int PatientID, DateTime? ChargeDate = null, int PmtID = 0)
    {
      // Display the screen - if it's not already displayed
      foreach (var cr in GetControls<CarrierRefundView>())
        if (cr.CheckID == CheckID && cr.PatientID == PatientID)
        {
          SlickLoadForm(cr.ParentForm);
          return;
        }

      var form = new ControlForm();
      var view = new CarrierRefundView();
      InitializeForm(form, view, "Carrier Refund");
      view.Initialize(CheckID, PatientID, ChargeDate, PmtID);
      SlickLoadForm(form);
    }

    /// <summary>
    /// True when any appointment request history exists. Errors are written and give false.
    /// </summary>
    private bool CheckApptRequestHistory()
    {
      try
      {
        using (var abp = new ApptBp(TheUser.ConnectionString))
          return abp.CheckApptRequestHistory() > 0;
      }
      catch (Exception ex)
      {
        Methods.WriteEx(ex, "MainPresenter.CheckApptRequestHistory");
      }
      return false;
    }

    /// <summary>
    /// Refreshes the location's request count, updates the toolbar tool, and reports whether any
    /// requests are pending.
    /// </summary>
    public bool CheckApptRequests()
    {
      MyLoc.CheckApptRequests();
      DisplayApptRequests();

      return (MyLoc.ApptRequests > 0);
    }

    /// <summary>
    /// For example, 1 gives "A patient has requested an appointment" and 4 gives "4 patients have
    /// requested appointments". Zero clears the tool through SetApptReqTool.
    /// </summary>
    public void DisplayApptRequests()
    {
      if (MyLoc.ApptRequests > 0)
        SetApptReqTool(
          string.Format("{0} {1} requested {2}",
                        MyLoc.ApptRequests == 1 ? "A" : MyLoc.ApptRequests.ToString(),
                        MyLoc.ApptRequests == 1 ? "patient has" : "patients have",
                        MyLoc.ApptRequests == 1 ? "an appointment" : "appointments"),
          MyLoc.ApptRequests);
      else
        SetApptReqTool("", 0);
    }

    /// <summary>
    /// Returns the first open calendar view, or null when none is open.
    /// </summary>
    private CalendarView GetCalPal()
    {
      foreach (var cv in GetControls<CalendarView>())
        return cv;
      return null;
    }
    
    private delegate void CheckCalPalEventsDelegate();

    /// <summary>
    /// Runs itself on the main form's thread, reloads an open calendar, then uses the event check
    /// result's Description as tooltip and ID as badge count.
    /// </summary>
    public void CheckCalPalEvents()
    {
      if (MyMain.InvokeRequired)
      {
        MyMain.Invoke(new CheckCalPalEventsDelegate(CheckCalPalEvents));
        return;
      }

      GetCalPal()?.LoadCal();
      var ret = MyLoc.CheckCalendarEvents(TheUser.UserLogin, true);
      SetCalPalTool(ret.Description, ret.ID);
    }

    private delegate void SetUnappliedToolVisibleDelegate();
    /// <summary>
    /// Shows the unapplied checks button only while the location has at least one unapplied check.
    /// </summary>
    private void SetUnappliedToolVisible()
    {
      if (UnappliedButton == null)
        return;

      if (MyMain.InvokeRequired)
      {
        MyMain.Invoke(new SetUnappliedToolVisibleDelegate(SetUnappliedToolVisible));
        return;
      }
      UnappliedButton.SharedProps.Visible = (MyLoc.UnappliedChecks.Count > 0);
    }

    private delegate void ErnButtonVisibleDelegate(bool value);
    /// <summary>
    /// ErnButton is not null-checked here; CheckErn returns early when it is null. A false value
    /// clears both badges, and true shows the ERN check count plus "*" on the billing menu.
    /// </summary>
    private void ErnButtonVisible(bool value)
    {
      if (MyMain.InvokeRequired)
      {
        MyMain.Invoke(new ErnButtonVisibleDelegate(ErnButtonVisible), value);
        return;
      }
      ErnButton.SharedProps.Visible = value;
      ErnButton.SharedProps.NotificationBadgeText = !value ? "" : MyLoc.ERNChecks.ToString();
      BillingMenuTool.SharedProps.NotificationBadgeText = !value ? "" : "*";
    }

    private List<ErnSummary> GetErnSummaryList()
    {
      try
      {
        using (var c = new ClaimBp(TheUser.ConnectionString))
          return c.GetErnSummaryList();
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.GetErnSummaryList", ex);
      }
      return null;
    }

    /// <summary>
    /// -1 in ERNChecks means not yet loaded, and reload forces a fresh count. Counts are summed, so
    /// summaries of 2 and 5 store 7. A failed list returns 0 and leaves the stored value as it was.
    /// </summary>
    private int GetErnChecks(bool reload = false)
    {
      if (MyLoc.ERNChecks == -1 | reload)
      {
        var erns = 0;
        var ernSummaries = GetErnSummaryList();
        if (ernSummaries == null)
          return 0;

        foreach (var dr in ernSummaries)
          erns += dr.Count;

        MyLoc.ERNChecks = erns;
      }
      return MyLoc.ERNChecks;
    }

    /// <summary>
    /// Always reloads the ERN count. Any exception is discarded, leaving the button as it was.
    /// </summary>
    public void CheckErn()
    {
      if (ErnButton == null)
        return;

      try
      {
        ErnButtonVisible(GetErnChecks(true) > 0);
      }
      catch (Exception)
      {
      }
    }

    public bool CheckPatient(int PatientID)
    {
      return MyLoc.CheckPatient(PatientID);
    }

    /// <summary>
    /// Refreshes the patient search only when it is currently showing this patient.
    /// </summary>
    public void CheckPatientSearchDisplay(int PatientID)
    {
      if (PatS.PatientID != PatientID)
        return;
      LoadPatientSearch(PatientID, false);
    }

    /// <summary>
    /// Reloads the unapplied checks and updates the button. Open views are then closed when none
    /// remain. Otherwise the first view with FormCarrierID 0 gets the full list and the loop stops
    /// there.
    /// </summary>
    public void CheckUnapplied()
    {
      MyLoc.LoadUnappliedChecks();
      SetUnappliedToolVisible();      

      try
      {
        foreach (var unapplied in GetControls<UnappliedChecksView>())
          if (MyLoc.UnappliedChecks.Count == 0)
            unapplied.ParentForm.Close();
          else if (unapplied.FormCarrierID == 0)
          {
            unapplied.LoadData(0, MyLoc.UnappliedChecks);
            return;
          }
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CheckUnapplied", ex);
      }
    }

    public void ClosePopup()
    {
      MyMain.ClosePopup();
    }

    public void ClosePeekPopup()
    {
      MyMain.ClosePeekPopup();
    }

    public void CommAlertCleared(int PatientID)
    {
      // Forwarded only when a schedule form is open.
      GetSchedForm()?.CommAlertCleared(PatientID);
    }

    /// <summary>
    /// The receipt is displayed through VisitReceiptPresenter_OnDisplayReport during CreateReport,
    /// before the presenter is disposed.
    /// </summary>
    public void CreatePatientReceipt(int PatientID, DateTime VisitDate, int RendProvID)
    {
      try
      {
        using (var p = new VisitReceiptPresenter())
        {
          p.LoadData(PatientID, VisitDate, RendProvID);
          p.OnDisplayReport += VisitReceiptPresenter_OnDisplayReport;
          p.CreateReport();
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CreatePatientReceipt", ex);
      }
    }

    /// <summary>
    /// Builds and shows a refund receipt for one payment. It returns silently when the payment is
    /// missing or has no refunds. Each refund becomes one receipt line in date order, listed
    /// alongside non-placeholder appointments from tomorrow to 90 days out.
    /// </summary>
    public void CreateRefundReceipt(int PaymentID)
    {
      try
      {
        Payment pmt;
        List<Refund> refunds;

        using (var pbp = new PaymentBp(TheUser.ConnectionString))
        {
          pmt = pbp.GetPayment(PaymentID, false, false);
          if (pmt == null)
            return;
          refunds = pbp.GetRefundsByPmtID(PaymentID);
        }
        if (refunds == null || refunds.Count == 0)
          return;

        var patData = MyLoc.GetMyPatient(pmt.PatientID);

        var paymentsData = new List<ReceiptGeneric>();
        var futureAppts = new List<PdAppt>();

        /* Get Refunds */
        foreach (var refund in refunds.OrderBy(x => x.RefundDate))
          paymentsData.Add(new ReceiptGeneric()
          {
            Date = refund.RefundDate,
            Description = "Refund on original payment of " + pmt.Amount.ToString("c"),
            Amount = refund.Amount
          });

        /* Get future appointments  - tomorrow thru 3 months out*/
        using (var abp = new ApptBp(TheUser.ConnectionString))
          foreach (var appt in abp.GetPatientApptList(pmt.PatientID, DateTime.Now.AddDays(1).ToShortDateString(),
            DateTime.Now.AddDays(90).ToShortDateString()).OrderBy(x => x.ApptDateTime))
          {
            // Appointments flagged Noappt are skipped.
            if (!appt.Noappt)
              futureAppts.Add(new PdAppt()
              {
                Description = string.Format("{0} {1} {2}  {3}",
                  appt.ApptDateTime.Value.DayOfWeek.ToString().Substring(0, 2),
                  appt.ApptDateTime.Value.MonthAndDay(), appt.ApptDateTime.Value.NiceTime(), appt.VisitCode)
              });
          }

        // A single "NONE" row keeps the future appointments section from printing empty.
        if (futureAppts.Count == 0)
          futureAppts.Add(new PdAppt()
          {
            Description = "NONE"
          });

        var rpt = new GenericReceipt()
        {
          DataSource = paymentsData
        };

        // The subreport is searched recursively by name. If it is absent, the appointment list is
        // simply not attached.
        var sr = (XRSubreport)rpt.FindControl("FutureAppts", true);
        if (sr != null)
          sr.ReportSource.DataSource = futureAppts;

        Methods.SetRptAddressParams(rpt);
        Methods.ApplyRptParam(rpt, "Title", "REFUND RECEIPT");
        // Date takes the last refund in the order returned by the business object, not the
        // date-sorted order used for the lines.
        Methods.ApplyRptParam(rpt, "Date", refunds[refunds.Count - 1].RefundDate);
        Methods.ApplyRptParam(rpt, "AcctNo", patData.AcctNo);
        Methods.ApplyRptParam(rpt, "PatientName", patData.Name.ToUpper());
        // Address2 is appended after a comma only when it is non-empty.
        Methods.ApplyRptParam(rpt, "PatientAddress", patData.Address.ToUpper() +
                                                     (patData.Address2.Length > 0 ? ", " : "") +
                                                     patData.Address2.ToUpper());
        Methods.ApplyRptParam(rpt, "PatientCityline", patData.Cityline.ToUpper());

        // The document is built before the report view receives it.
        rpt.CreateDocument();

        var form = new ControlForm();
        var view = new ReportView();
        InitializeForm(form, view, PatientFormTitle("Refund Receipt", pmt.PatientID));
        view.Initialize(rpt, pmt.PatientID, "Refund Receipt", "Your receipt is attached", "", true, DateTime.Now.Date);
        SlickLoadForm(form);
      }
      catch (Exception ex)
      {
        Methods.LogError("MainPresenter.CreateRefundReceipt", ex);
      }
    }

    /// <summary>
    /// Returns the first matching view description, or "" when no views are loaded or none match.
    /// </summary>
    public string GetRepName(int ViewID)
    {
      if (RepViews == null)
        return "";

      var q = RepViews.Where(x => x.ID == ViewID);
      if (q.Any())
        return q.First().Description;

      return "";
    }

    /// <summary>
    /// Matches descriptions case-insensitively through ToLower, returning the first ID, or 0 when
    /// nothing matches.
    /// </summary>
    private int GetRepViewID(string Description)
    {
      if (RepViews == null)
        return 0;

      var q = RepViews.Where(x => x.Description.ToLower() == Description.ToLower());
      if (q.Any())
        return q.First().ID;

      return 0;
    }

    #endregion
  }
}
