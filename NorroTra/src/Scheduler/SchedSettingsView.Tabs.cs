/*
 * Shows the scheduler settings tabs on one shared page and handles the settings toolbar. Each
 * tab's view is built on its first visit, kept in a field, and shown again on later visits, while
 * the other views on the page are hidden. The cluster booking setup is built by a single helper,
 * which serves both its tab and the toolbar dialog. Changing the cluster booking switch saves the
 * facility setting and moves the setup between its tab and the toolbar tool. The remove and web
 * tools write through SchedSetupBp and then reload the visit code list.
 */
using System;
using System.Windows.Forms;
using CydeVo;
using NorroTra.Modules.Common;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
  public partial class SchedSettingsView
  {
    /// <summary>
    /// Shows the settings view of a tab on the shared page, building it the first time the tab is
    /// chosen; later visits show the same view again.
    /// </summary>
    private void LoadTab(string key)
    {
      Control view = null;
      switch (key)
      {
        case "vc":
          if (this.VisitCodeSettings == null)
          {
            this.VisitCodeSettings = new VisitCodeSettingsView();
            // The handler is attached before Initialize runs, so it is already in place for
            // anything Initialize raises.
            this.VisitCodeSettings.OnVisitCodeLoaded += this.VisitCodeSettings_OnVisitCodeLoaded;
            this.VisitCodeSettings.Initialize();
          }
          view = this.VisitCodeSettings;
          break;
        case "doc":
          if (this.DoctorSettings == null)
          {
            this.DoctorSettings = new DoctorSchedSettingsView();
            this.DoctorSettings.Initialize();
          }
          view = this.DoctorSettings;
          break;
        case "ex":
          if (this.Exceptions == null)
          {
            this.Exceptions = new ExceptionsView();
            this.Exceptions.Initialize();
          }
          view = this.Exceptions;
          break;
        case "office":
          if (this.OfficeHours == null)
          {
            this.OfficeHours = new OnlineHoursView();
            this.OfficeHours.Initialize();
          }
          view = this.OfficeHours;
          break;
        case "cluster":
          if (this.ClusterBooking == null)
          {
            // The tab and the toolbar dialog build the setup view through the same helper, so both
            // start from the saved facility setting.
            this.ClusterBooking = NewClusterBookSetupView();
          }
          view = this.ClusterBooking;
          break;
        case "rem":
          if (this.ApptRem == null)
          {
            this.ApptRem = new ApptRemSetupView();
            this.ApptRem.Initialize();
          }
          view = this.ApptRem;
          break;
      }
      // An unknown key leaves view null, so the page and the toolbar stay as they were.
      if (view == null) return;

      // The visit code tools act on the visit code tab alone.
      this.TbmMain.SetToolVisible("add", key == "vc");
      this.TbmMain.SetToolVisible("remove", key == "vc");

      // Each control other than the chosen view is hidden. A cached view is added to the page only
      // on its first showing, so no view is added twice.
      foreach (Control c in this.ControlsPage.Controls)
        c.Visible = c == view;
      if (!this.ControlsPage.Controls.Contains(view))
      {
        view.Dock = DockStyle.Fill;
        this.ControlsPage.Controls.Add(view);
      }
      // A view added just now was not on the page during the loop above, so it is made visible
      // here.
      view.Visible = true;
    }

    private ClusterBookSetupView NewClusterBookSetupView()
    {
      var view = new ClusterBookSetupView();
      // The facility's saved ClusterBooking flag sets the view's starting state.
      view.Initialize(this.MyLoc.CheckFacilitySetting("ClusterBooking"));
      view.LoadData();
      view.OnClusterBookingChanged += this.ClusterBooking_OnClusterBookingChanged;
      return view;
    }

    /// <summary>
    /// Saves the facility's cluster booking switch; with it on, the setup has its own tab, with it
    /// off the toolbar tool opens it.
    /// </summary>
    private void ClusterBooking_OnClusterBookingChanged(object sender, BoolEventArgs e)
    {
      // The switch is stored as bool text, "True" or "False".
      this.MyLoc.UpdateFacilitySetting("ClusterBooking", e.Value.ToString());
      this.TabMain.Tabs["cluster"].Visible = e.Value;
      this.TbmMain.SetToolVisible("cluster", !e.Value);
      this.ShowDefaultCursor();
    }

    private void HandleMainToolClick(string key)
    {
      switch (key)
      {
        case "close":
          this.ParentForm?.Close();
          break;
        case "add":
          {
            var view = new CodeAndDescriptionView(true);
            // Empty code and description open the editor for a new entry, and saving is handled by
            // CodeAndDesc_Save.
            view.Initialize("", "");
            view.OnSave += this.CodeAndDesc_Save;
            this.PeekPopup.Content = view;
            this.PeekPopup.Show();
          }
          break;
        case "remove":
          this.RemoveVisitCode();
          break;
        case "web":
          this.AddWebVisitCode();
          break;
        case "prov_type":
          {
            var view = new SchedProvTypeView();
            // If Initialize fails, the view is disposed and no dialog opens.
            if (!view.Initialize()) { view.Dispose(); return; }
            // An empty ProviderDesc falls back to "Provider", giving "Update Provider/Visit Type".
            ShowDialog(view, "Update " + (this.ProviderDesc.Length > 0 ? this.ProviderDesc : "Provider") + "/Visit Type");
          }
          break;
        case "timeslot":
          {
            var view = new TimeSlotSetupView();
            var settings = this.TheUser.GetTimeSlotSettings();
            // The user's time slot settings hold the interval in ID and the description in Value.
            view.Interval = settings.ID;
            view.Description = settings.Value;
            view.OnIntervalChanged += this.TimeSlotSetup_OnIntervalChanged;
            view.OnDescriptionChanged += this.TimeSlotSetup_OnDescriptionChanged;
            ShowDialog(view, "Scheduler Time Slots");
          }
          break;
        case "cluster":
          ShowDialog(NewClusterBookSetupView(), "Cluster Book Setup");
          break;
      }
    }

    private static void ShowDialog(Control view, string title)
    {
      // The form is shown modally and disposed once it closes.
      using (var form = Methods.InitializeForm(view, title, true, true))
        form.ShowDialog();
    }

    private void RemoveVisitCode()
    {
      // With no visit code selected (an ID of zero or less), nothing happens. Otherwise the user
      // must confirm before the delete.
      if (this.VisitCodeID <= 0) return;
      if (!Methods.GetYesNo(string.Format("Are you certain you want to remove the visit code {0}?", this.VisitCode), "Remove Visit Code"))
        return;
      using (SchedSetupBp _SetupBp = new SchedSetupBp(this.TheUser.ConnectionString))
      {
        // The list reloads only when the delete succeeds.
        if (_SetupBp.DeleteVisitCode(this.VisitCodeID))
          this.VisitCodeSettings.LoadList(0, true);
      }
    }

    /// <summary>The WEB code online bookings are made under; the tool hides once it exists.</summary>
    private void AddWebVisitCode()
    {
      using (SchedSetupBp _SetupBp = new SchedSetupBp(this.TheUser.ConnectionString))
      {
        int _VCID = _SetupBp.InsertNewVisitCode("WEB", "Online Booking", 0, 5, this.DefaultMinTime, this.DefaultMaxTime, true);
        // An ID of zero or less means the insert failed, so the web tool stays visible.
        if (_VCID <= 0) return;
        this.TbmMain.SetToolVisible("web", false);
        // The visit code tab may not be built yet. If it is, the list reloads with the new code's
        // ID.
        this.VisitCodeSettings?.LoadList(_VCID, true);
      }
    }
  }
}
