/*
 * Loads the online scheduling, email alert and GHL settings of the current location into the
 * editors built in InitializeComponent, and writes each change back through UpdateFacilitySetting.
 * Initialize must run once after construction: it sets which editors are enabled, fills them from
 * facility settings, loads the alert grid and only then attaches most change handlers. Check
 * boxes, number boxes and GHL text boxes save under the setting key held in their Tag. The visit
 * code and provider pickers open a SearchPresenter dialog and save the chosen code or a
 * comma-joined code list, with the markers [ANY] and [LAST] shown as readable text. Email alert
 * actions are not handled here but raised to the host through OnAddEmail and OnShowEmailMenu.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    public partial class OnlineSchedSetupView : UserControl, ISetupView
    {
        #region Constructors

        /// <summary>
        /// Builds the controls and sets Loading; Initialize clears it again as its last step.
        /// </summary>
        public OnlineSchedSetupView()
        {
            InitializeComponent();
            Loading = true;
        }

        #endregion

        #region ISetupView Members

        /// <summary>
        /// Sets permissions, loads every editor from the location's facility settings, fills the
        /// alert grid and then hooks the save handlers, in that order.
        /// </summary>
        public void Initialize(string key, System.Windows.Forms.Form parentForm)
        {
            Key = key;

            NpProvidersEditor.ShowSearchButton();
            NpVisitCodeEditor.ShowSearchButton();
            // Clearing is switched off on all the pickers, and the provider boxes are made
            // read-only further down, so their text changes through the search dialogs.
            NpProvidersEditor.AllowClearAutoDisplay = NpVisitCodeEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;

            ExOverVisitCodeEditor.ShowSearchButton();
            ExOverProvidersEditor.ShowSearchButton();
            ExUnderVisitCodeEditor.ShowSearchButton();
            ExUnderProvidersEditor.ShowSearchButton();
            ExUnderProvidersEditor.AllowClearAutoDisplay = ExOverProvidersEditor.AllowClearAutoDisplay =
                ExOverVisitCodeEditor.AllowClearAutoDisplay = ExUnderVisitCodeEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;

            // For AllianceID 4, only system users may change same-day scheduling, its hour count
            // and adding New Patient appointments; at other locations a role above User is enough
            // too.
            if (MyLoc.AllianceID == 4)
            {
                SameDaySchedEditor.Enabled = HourEditor.Enabled = AddNpApptsToSchedEditor.Enabled = TheUser.SysUser;
            }
            else
            {
                SameDaySchedEditor.Enabled = HourEditor.Enabled = AddNpApptsToSchedEditor.Enabled = TheUser.SysUser || (TheUser.UserRole > UserRole.User);
            }
            // The remaining online editors use the system-user-or-role-above-User rule at every
            // location.
            NpStaffEditor.Enabled = NpProvidersEditor.Enabled =
                NpVisitCodeEditor.Enabled = AddExistingApptsToSchedEditor.Enabled =
                DaysEditor.Enabled = ExOverVisitCodeEditor.Enabled = ExOverProvidersEditor.Enabled =
                ExUnderVisitCodeEditor.Enabled = ExUnderProvidersEditor.Enabled = TheUser.SysUser || (TheUser.UserRole > UserRole.User);

            ExOverProvidersEditor.ReadOnly = ExUnderProvidersEditor.ReadOnly = true;
            NpProvidersEditor.ReadOnly = true;

            SameDaySchedEditor.Checked = MyLoc.CheckFacilitySetting("OnlineSameDaySched");

            string text = MyLoc.GetFacilitySetting("OnlineSameDaySchedHours");

            // An empty setting falls back to 4 hours, and a non-numeric one is also replaced by 4;
            // for example "" gives 4, "6" gives 6. The designer limits the editor to 1 through 8.
            if (text.Length == 0)
            {
                text = "4";
            }

            if (text.IsNumeric())
            {
                HourEditor.Value = Convert.ToInt32(text);
            }
            else
            {
                HourEditor.Value = 4;
            }

            AddNpApptsToSchedEditor.Checked = MyLoc.CheckFacilitySetting("OnlineAddNpApptsToSched");

            NpStaffEditor.Checked = MyLoc.CheckFacilitySetting("OnlineNpStaff");
            // The provider picker is also off whenever the STAFF provider is used, on top of the
            // Enabled value set above. CheckEditor_CheckedChanged keeps the same rule when the
            // box is toggled.
            NpProvidersEditor.Enabled = NpStaffEditor.Enabled && !NpStaffEditor.Checked;

            text = MyLoc.GetFacilitySetting("OnlineNpProviders");
            // [ANY] is the stored marker for any treating provider; any other value is shown
            // exactly as stored, such as a comma-joined code list.
            if (text == "[ANY]")
            {
                NpProvidersEditor.DisplayText = "Any Treating Provider";
            }
            else
            {
                NpProvidersEditor.DisplayText = text;
            }

            NpVisitCodeEditor.DisplayText = MyLoc.GetFacilitySetting("OnlineVisitCodeNp");

            AddExistingApptsToSchedEditor.Checked = MyLoc.CheckFacilitySetting("OnlineAddExistingApptsToSched");

            // An empty last-visit threshold defaults to 45 days before conversion.
            text = MyLoc.GetFacilitySetting("OnlineLastVisitThreshold");
            if (text.Length == 0)
            {
                text = "45";
            }

            DaysEditor.Value = Convert.ToInt32(text);

            ExOverVisitCodeEditor.DisplayText = MyLoc.GetFacilitySetting("OnlineVisitCodeThresholdOver");
            ExUnderVisitCodeEditor.DisplayText = MyLoc.GetFacilitySetting("OnlineVisitCodeThresholdUnder");

            // Existing-patient provider settings accept a second marker, [LAST], shown as Last
            // Treating Provider; the over and under settings are decoded the same way.
            text = MyLoc.GetFacilitySetting("OnlineExistingOverProviders");
            if (text == "[ANY]")
            {
                ExOverProvidersEditor.DisplayText = "Any Treating Provider";
            }
            else if (text == "[LAST]")
            {
                ExOverProvidersEditor.DisplayText = "Last Treating Provider";
            }
            else
            {
                ExOverProvidersEditor.DisplayText = text;
            }

            text = MyLoc.GetFacilitySetting("OnlineExistingUnderProviders");
            if (text == "[ANY]")
            {
                ExUnderProvidersEditor.DisplayText = "Any Treating Provider";
            }
            else if (text == "[LAST]")
            {
                ExUnderProvidersEditor.DisplayText = "Last Treating Provider";
            }
            else
            {
                ExUnderProvidersEditor.DisplayText = text;
            }

            // Booking can be changed only where the location offers it; otherwise the box is
            // disabled and its saved checked state is not loaded.
            PatientPortalEditor.Enabled = MyLoc.CheckFacilitySetting("PatientPortalApptBookingAvailable");
            if (PatientPortalEditor.Enabled)
            {
                PatientPortalEditor.Checked = MyLoc.CheckFacilitySetting("AllowPatientPortalApptBooking");
            }

            // GHL identifiers load only for these users, and the panel is editable only by system
            // or corporate users; each field reads the setting named by its Tag.
            if (TheUser.IsZendaDex || TheUser.SysUser)
            {
                GhlPanel.Visible = true;
                GhlPanel.Enabled = TheUser.SysUser || TheUser.IsCorporate;
                GhlLocationEditor.Text = MyLoc.GetFacilitySetting(GhlLocationEditor.Tag.ToString());
                GhlCalendarEditor.Text = MyLoc.GetFacilitySetting(GhlCalendarEditor.Tag.ToString());
                GhlCalendarSyncEditor.Checked = MyLoc.CheckFacilitySetting(GhlCalendarSyncEditor.Tag.ToString());
            }

            LoadEmailAlerts();

            // Handlers are attached after loading, so the Checked and Text assignments above do
            // not go through CheckEditor_CheckedChanged or TextEditor_Leave and are not written
            // back.
            AddHandlers();

            Loading = false;
        }

        /// <summary>
        /// Raised on a right-click over an alert row, carrying the row's email address.
        /// </summary>
        public event EventHandler<AlertEventArgs> OnShowEmailMenu;

        /// <summary>
        /// Raised by the Add Email Address button with the WebSched alert type.
        /// </summary>
        public event EventHandler<AlertEventArgs> OnAddEmail;

        /// <summary>
        /// Set by Initialize from the host's key.
        /// </summary>
        public string Key { get; private set; }

        #endregion

        #region Properties

        /// <summary>
        /// Read from Constants.TheUser on every access; MyLoc in turn reads its Location each time.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        private bool Loading
        {
            get;
            set;
        }

        private bool Updating
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Clears the grid before adding, so calling it again reloads the list without duplicating
        /// rows; addresses are added in ascending order.
        /// </summary>
        public void LoadEmailAlerts()
        {
            WebSchedGridDataSource.Rows.Clear();
            foreach (string webSchedEmailAlert in TheUser.Location.GetWebSchedEmailAlerts().OrderBy(x => x))
            {
                WebSchedGridDataSource.Rows.Add(webSchedEmailAlert);
            }
        }

        #region Initialization

        private void AddHandlers()
        {
            // The visit code pickers get their search handler here, while the provider pickers are
            // wired in InitializeComponent.
            NpVisitCodeEditor.OnSearch += VisitCodeEditor_OnSearch;
            ExOverVisitCodeEditor.OnSearch += VisitCodeEditor_OnSearch;
            ExUnderVisitCodeEditor.OnSearch += VisitCodeEditor_OnSearch;

            // Both panels get CheckEditor_CheckedChanged; only GhlPanel also gets
            // TextEditor_Leave.
            OnlinePanel.AddControlEvents(null, null, null, null, null, null, CheckEditor_CheckedChanged);
            GhlPanel.AddControlEvents(TextEditor_Leave, null, null, null, null, null, CheckEditor_CheckedChanged);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Every write in this view goes through this one call to the location.
        /// </summary>
        private void UpdateFacilitySetting(string code, string value)
        {
            MyLoc.UpdateFacilitySetting(code, value);
        }

        /// <summary>
        /// Opens a single-select visit code dialog with the box's current text preselected, then
        /// saves the chosen code under the key in the box's Tag.
        /// </summary>
        private void VisitCodeSearch(SearchBox searchBox)
        {
            try
            {
                DataTable visitCodeList = MyLoc.GetVisitCodeList(true, false, false, 0);
                using (SearchPresenter searchPresenter = new SearchPresenter("Select Visit Code", visitCodeList, "", null, new List<Cf>
                {
                    new Cf("VisitCode", "Visit Code"),
                    new Cf("Description"),
                    new Cf("Minutes", ColType.Int)
                }, true, selectedValue: searchBox.DisplayText))
                {
                    searchPresenter.Start();
                    // A SelectedID of 0 means nothing was chosen, so the box text and the stored
                    // setting stay as they were.
                    if (searchPresenter.SelectedID != 0)
                    {
                        searchBox.DisplayText = searchPresenter.SelectedRow.RString("VisitCode");
                        UpdateFacilitySetting(searchBox.Tag.ToString(), searchBox.DisplayText);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so a failed search leaves the
                // view usable.
                Methods.DisplayEx("OnlineApptsSetupView.VisitCodeSearch", ex.Message);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Saves the trimmed text on leaving the box; for example "  abc " is stored as "abc".
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            UpdateFacilitySetting(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            // The checked state is stored as bool text, "True" or "False".
            UpdateFacilitySetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked.ToString());

            // Toggling the STAFF box also switches the New Patient provider picker.
            if (sender == NpStaffEditor)
            {
                NpProvidersEditor.Enabled = !NpStaffEditor.Checked;
            }
        }

        /// <summary>
        /// The numeric value is saved as its string form under the editor's Tag.
        /// </summary>
        private void DaysEditor_ValueChanged(object sender, EventArgs e)
        {
            UpdateFacilitySetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).Value.ToString());
        }

        /// <summary>
        /// Same write as DaysEditor_ValueChanged; this handler is attached to HourEditor in
        /// InitializeComponent.
        /// </summary>
        private void HoursEditor_ValueChanged(object sender, EventArgs e)
        {
            UpdateFacilitySetting(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).Value.ToString());
        }

        private void VisitCodeEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The wait cursor covers the whole modal search and is reset after VisitCodeSearch
            // returns, including when it catches an error.
            this.ShowWaitCursor();
            VisitCodeSearch((SearchBox)sender);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Builds a multi-select list of an Any row plus the providers scheduled for the New
        /// Patient visit code, pre-checks the current choice and saves the new selection.
        /// </summary>
        private void NpProvidersEditor_OnSearch(object sender, TextEventArgs e)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Selected", typeof(bool));
            dataTable.Columns.Add("Code");
            dataTable.Columns.Add("Name");
            // The Any row has an empty code, which is how Search_OnMultiSelection tells it apart
            // from real providers.
            dataTable.Rows.Add(MyLoc.GetFacilitySetting("OnlineNpProviders") == "[ANY]", "", "Any Treating Provider");
            foreach (Doctor schedDoctor in MyLoc.GetSchedDoctors(FilterVcID: MyLoc.GetVisitCodeID(MyLoc.GetFacilitySetting("OnlineVisitCodeNp"))))
            {
                // A provider starts checked when its code appears in the stored list after its
                // commas are removed.
                dataTable.Rows.Add(MyLoc.GetFacilitySetting("OnlineNpProviders").RemoveCommas().Contains(schedDoctor.Code), schedDoctor.Code, schedDoctor.Name);
            }

            using (SearchPresenter searchPresenter = new SearchPresenter("Select Provider(s)", dataTable, "", null, multiSelect: true))
            {
                searchPresenter.OnMultiSelection += Search_OnMultiSelection;
                searchPresenter.Start();
                // Cancelling or selecting nothing leaves the display and the setting unchanged.
                if (searchPresenter.SelectedRows == null || searchPresenter.SelectedRows.Rows.Count == 0)
                {
                    return;
                }

                bool anyProvider = false;
                List<string> providerCodes = new List<string>();
                foreach (DataRow selectedRow in searchPresenter.SelectedRows.Rows)
                {
                    // Finding the Any row stops the loop, and any provider codes already gathered
                    // are not used because [ANY] is saved instead.
                    if (selectedRow.RName() == "Any Treating Provider")
                    {
                        anyProvider = true;
                        break;
                    }

                    providerCodes.Add(selectedRow.RCode());
                }

                string text;
                if (anyProvider)
                {
                    text = "[ANY]";
                    NpProvidersEditor.DisplayText = "Any Treating Provider";
                }
                else
                {
                    // Selected codes are joined with commas, for example A1 and B2 become the
                    // stored and displayed list.
                    text = providerCodes.AddCommas();
                    NpProvidersEditor.DisplayText = text;
                }

                UpdateFacilitySetting("OnlineNpProviders", text);
            }
        }

        /// <summary>
        /// Any sender other than ExOverProvidersEditor maps to the under-threshold setting.
        /// </summary>
        private string GetExProvidersCode(object sender)
        {
            if (sender != ExOverProvidersEditor)
            {
                return "OnlineExistingUnderProviders";
            }

            return "OnlineExistingOverProviders";
        }

        /// <summary>
        /// Uses the same sender rule to pick which threshold visit code filters the provider list.
        /// </summary>
        private string GetExProvidersVisitCode(object sender)
        {
            if (sender != ExOverProvidersEditor)
            {
                return MyLoc.GetFacilitySetting("OnlineVisitCodeThresholdUnder");
            }

            return MyLoc.GetFacilitySetting("OnlineVisitCodeThresholdOver");
        }

        /// <summary>
        /// Shared by the over and under boxes: it lists Any, Last and the providers for that box's
        /// visit code, then saves to that box's setting.
        /// </summary>
        private void ExProvidersEditor_OnSearch(object sender, TextEventArgs e)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Selected", typeof(bool));
            dataTable.Columns.Add("Code");
            dataTable.Columns.Add("Name");
            dataTable.Rows.Add(MyLoc.GetFacilitySetting(GetExProvidersCode(sender)) == "[ANY]", "", "Any Treating Provider");
            dataTable.Rows.Add(MyLoc.GetFacilitySetting(GetExProvidersCode(sender)) == "[LAST]", "", "Last Treating Provider");
            foreach (Doctor schedDoctor in MyLoc.GetSchedDoctors(FilterVcID: MyLoc.GetVisitCodeID(GetExProvidersVisitCode(sender))))
            {
                dataTable.Rows.Add(MyLoc.GetFacilitySetting(GetExProvidersCode(sender)).RemoveCommas().Contains(schedDoctor.Code), schedDoctor.Code, schedDoctor.Name);
            }

            using (SearchPresenter searchPresenter = new SearchPresenter("Select Provider(s)", dataTable, "", null, multiSelect: true))
            {
                searchPresenter.OnMultiSelection += Search_OnMultiSelection;
                searchPresenter.Start();
                if (searchPresenter.SelectedRows == null || searchPresenter.SelectedRows.Rows.Count == 0)
                {
                    return;
                }

                bool anyProvider = false;
                bool lastProvider = false;
                List<string> providerCodes = new List<string>();
                // Rows are checked in selection order, and the first Any or Last row found ends
                // the loop and wins over any provider codes.
                foreach (DataRow selectedRow in searchPresenter.SelectedRows.Rows)
                {
                    if (selectedRow.RName() == "Any Treating Provider")
                    {
                        anyProvider = true;
                        break;
                    }

                    if (selectedRow.RName() == "Last Treating Provider")
                    {
                        lastProvider = true;
                        break;
                    }

                    providerCodes.Add(selectedRow.RCode());
                }

                string text;
                if (anyProvider)
                {
                    text = "[ANY]";
                    ((SearchBox)sender).DisplayText = "Any Treating Provider";
                }
                else if (lastProvider)
                {
                    text = "[LAST]";
                    ((SearchBox)sender).DisplayText = "Last Treating Provider";
                }
                else
                {
                    text = providerCodes.AddCommas();
                    ((SearchBox)sender).DisplayText = text;
                }

                UpdateFacilitySetting(GetExProvidersCode(sender), text);
            }
        }

        /// <summary>
        /// Keeps marker rows exclusive: checking a row with an empty code unchecks every other row,
        /// and checking a real provider unchecks all empty-code rows. For example, checking Last
        /// while Any is checked leaves only Last checked.
        /// </summary>
        private void Search_OnMultiSelection(object sender, GridRowEventArgs e)
        {
            if (e.Row.GCode().Length == 0 && e.Row.GSelected())
            {
                foreach (UltraGridRow row in ((SearchPresenter)sender).SearchGrid.Rows)
                {
                    if (row != e.Row)
                    {
                        row.SetGridRowValue("Selected", false);
                    }
                }
            }
            else if (e.Row.GCode().Length > 0 && e.Row.GSelected())
            {
                foreach (UltraGridRow row in ((SearchPresenter)sender).SearchGrid.Rows)
                {
                    if (row.GCode().Length == 0)
                    {
                        row.SetGridRowValue("Selected", false);
                    }
                }
            }
        }

        private void AddWebSchedEmailButton_Click(object sender, EventArgs e)
        {
            OnAddEmail?.Invoke(this, new AlertEventArgs(AlertType.WebSched, "Web Scheduling"));
        }

        #endregion

        private void WebSchedGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click that lands on a data row raises the menu event; clicks on empty
            // grid space find no row and do nothing.
            if (e.Button == MouseButtons.Right && WebSchedGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location)
                    .GetContext(typeof(UltraGridRow)) is UltraGridRow ultraGridRow)
            {
                OnShowEmailMenu?.Invoke(this, new AlertEventArgs(AlertType.WebSched, ultraGridRow.GString("Email")));
            }
        }
    }
}
