/*
 * Shows the location's consultants in a grid. For the active consultant it shows a change log
 * filtered by a date range, and, for system users where MyLoc.FortisOn is set, a tab for linking
 * and maintaining a Fortis account per consultant user. Initialize fills the consultant list.
 * Activating a row runs LoadConsultant, which fills the log and the user combo. A change of user
 * runs LoadFortis, which reads that user's facility settings into the Fortis* properties and sets
 * the tab's labels and buttons. Each button handler writes through CommonBp or FortisHelpers, then
 * reloads settings and calls LoadFortis so the tab mirrors what is stored.
 */
using Exceptionless;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Ionic.Zip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Pos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;
using Control = System.Windows.Forms.Control;

namespace NorroTra.Modules.Setup
{
    public partial class ConsultantView : UserControl, ISetupView
    {
        public ConsultantView()
        {
            InitializeComponent();
            // Set before DateRangeValue is assigned so that the DateChanged handler returns early
            // instead of querying the log before Initialize has run.
            Loading = true;
            LogDateRangeEditor.DateRangeValue = DateRangeValue.MonthToDate;
            // Same condition LoadConsultant uses before calling LoadUsers; LoadUsers may hide the
            // tab again when the consultant has no users.
            TabMain.Tabs["fortis"].Visible = MyLoc.FortisOn && TheUser.SysUser;
        }

        #region Variables

        private const string FortisCreateText = "Link Fortis User Account";
        private const string FortisDeleteText = "Delete Fortis User Account";

        #endregion

        #region ISetupView Implementation

        /// <summary>
        /// Loading is cleared only after LoadData, so date-range changes from then on reload the
        /// log.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            LoadData();
            Loading = false;
        }

        public string Key { get; set; }

        #endregion

        #region Properties

        IUserInfo TheUser => Constants.TheUser;
        ILocationData MyLoc => TheUser.Location;

        List<CodeAndValue> UserFacilitySettings { get; set; }
        bool Loading { get; set; }

        /// <summary>
        /// 0 when no grid row is active; LoadLog treats 0 as nothing to show.
        /// </summary>
        int ConsultantID
        {
            get
            {
                if (ConsultantGrid.ActiveRow != null)
                {
                    return ConsultantGrid.ActiveRow.GId();
                }

                return 0;
            }
        }

        /// <summary>
        /// Casts the combo's value, which comes from the UserID value member, to int; 0 when
        /// nothing is selected, which the setting reads and writes below pass on unchanged.
        /// </summary>
        int UserID
        {
            get
            {
                if (UserEditor.Value != null)
                {
                    return (int)UserEditor.Value;
                }

                return 0;
            }
        }

        /// <summary>
        /// Empty string when no combo row is selected, so prompts built from it still read cleanly.
        /// </summary>
        string FirstName
        {
            get
            {
                if (UserEditor.SelectedRow != null)
                {
                    return UserEditor.SelectedRow.GFirstName();
                }

                return "";
            }
        }

        string LastName
        {
            get
            {
                if (UserEditor.SelectedRow != null)
                {
                    return UserEditor.SelectedRow.GLastName();
                }

                return "";
            }
        }

        string Email
        {
            get
            {
                if (UserEditor.SelectedRow != null)
                {
                    return UserEditor.SelectedRow.GEmail();
                }

                return "";
            }
        }

        string FortisUserId { get; set; }
        string FortisApiKey { get; set; }
        string FortisUserHash { get; set; }

        #endregion

        #region Methods

        #region Load Data

        /// <summary>
        /// Clears rows first so a repeat call replaces the list rather than appending; rows are
        /// sorted by Description and errors are only logged, leaving the grid empty.
        /// </summary>
        void LoadData()
        {
            try
            {
                ConsultantDataSource.Rows.Clear();

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    IEnumerable<Consultant> dataList =
                        bp.GetFacilityConsultants(TheUser.LocationID).OrderBy(x => x.Description);

                    foreach (Consultant c in dataList)
                    {
                        ConsultantDataSource.Rows.Add(new object[] { c.ID, c.Description, c.IsDefault });
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ConsultantView.LoadData", ex);
            }
        }

        /// <summary>
        /// Keeps one list instance and refills it in place; the settings belong to the combo's
        /// current UserID at MyLoc.ID.
        /// </summary>
        void LoadUserFacilitySettings()
        {
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                if (UserFacilitySettings == null)
                {
                    UserFacilitySettings = new List<CodeAndValue>();
                }
                else
                {
                    UserFacilitySettings.Clear();
                }

                UserFacilitySettings.AddRange(bp.GetUserFacilitySettings(UserID, MyLoc.ID));
            }
        }

        /// <summary>
        /// Case-insensitive lookup returning the first match or "" when none exists. It needs
        /// LoadUserFacilitySettings to have run first, because the list starts null.
        /// </summary>
        string GetUserFacilitySetting(string Code)
        {
            IEnumerable<CodeAndValue> qList = UserFacilitySettings.Where(x => x.Code.ToLower() == Code.ToLower());

            if (qList.Any())
            {
                return qList.First().Value;
            }

            return "";
        }

        /// <summary>
        /// LoadUsers changes UserEditor.Value, which in turn drives LoadFortis through the
        /// ValueChanged handler.
        /// </summary>
        void LoadConsultant()
        {
            LoadLog();

            if (MyLoc.FortisOn && TheUser.SysUser)
            {
                LoadUsers();
            }
        }

        void LoadLog()
        {
            try
            {
                // Rows are cleared before the ConsultantID check so a deselected consultant leaves
                // an empty log rather than the previous one.
                LogDataSource.Rows.Clear();
                if (ConsultantID == 0)
                {
                    return;
                }

                DateTime? dtTo = null;
                // Pushes the upper bound from midnight of the chosen last day to the next
                // midnight, so entries logged during that day fall before it. A null DateTo stays
                // null and is passed on as such.
                if (LogDateRangeEditor.DateTo.HasValue)
                {
                    dtTo = LogDateRangeEditor.DateTo.Value.AddDays(1);
                }

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    IEnumerable<ConsultantUserLog> dataList =
                        bp.GetConsultantUserLog(TheUser.LocationID, ConsultantID, LogDateRangeEditor.DateFrom, dtTo)
                            .OrderByDescending(x => x.EntryDate);

                    foreach (ConsultantUserLog log in dataList)
                    {
                        LogDataSource.Rows.Add(new object[] { log.EntryDate, log.Username, log.Description });
                    }
                }

                // Only the User column is auto-sized; Date has a fixed width and Description fills
                // the rest.
                LogGrid.DisplayLayout.Bands[0].Columns["User"].PerformAutoResize(PerformAutoSizeType.AllRowsInBand);
            }
            catch (Exception ex)
            {
                Methods.LogError("ConsultantView.LoadLog", ex);
            }
        }

        void LoadUsers()
        {
            List<ConsultantUser> dataList;
            DataTable dt;

            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                dataList = bp.GetConsultantUsers(ConsultantID)
                    .OrderBy(x => x.LastName).ThenBy(x => x.FirstName).ToList();
            }

            // Hides the Fortis tab when the consultant has no users; the early return below then
            // leaves the combo's previous data source in place.
            TabMain.Tabs["fortis"].Visible = dataList.Count > 0;

            if (dataList.Count == 0)
            {
                return;
            }

            // Name is the combo's display member: for first Ann, last Lee, username alee it
            // becomes "Ann Lee (alee)".
            dt = Methods.ObjListToDt(dataList, "", true);
            dt.Columns.Add("Name");
            foreach (DataRow row in dt.Rows)
            {
                row["Name"] = row.RFirstName() + " " + row.RLastName() + " (" + row.RString("Username") + ")";
            }

            // The previous table is disposed before the new one replaces it as the combo's data
            // source.
            if (UserEditor.DataSource != null)
            {
                ((DataTable)UserEditor.DataSource).Dispose();
            }

            UserEditor.DataSource = dt;

            // Selects the first user by last then first name. The value change raises
            // ValueChanged, which runs LoadFortis.
            UserEditor.Value = dataList[0].UserID;
        }

        void LoadFortis()
        {
            // Settings are reloaded here, so every caller sees the current stored values.
            LoadUserFacilitySettings();

            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                FortisUserId = GetUserFacilitySetting("FortisUserId");
                FortisApiKey = GetUserFacilitySetting("FortisApiKey");
                FortisUserHash = GetUserFacilitySetting("FortisHashKey");
                string ts = GetUserFacilitySetting("FortisTimestampAdj");

                // A stored "7" sets the editor to 7; empty or non-numeric text falls back to 0.
                // The editor itself only allows -20 to 20.
                if (!ts.IsNullOrEmpty() && ts.IsNumeric())
                {
                    FortisTimestampEditor.Value = Convert.ToInt32(ts);
                }
                else
                {
                    FortisTimestampEditor.Value = 0;
                }
            }


            // The button text follows the same FortisUserId test that FortisOp branches on, so the
            // label matches the action a click performs.
            FortisButton.Text = FortisUserId.Length > 0 ? FortisDeleteText : FortisCreateText;
            FortisApiKeyLabel.Visible =
                FortisUserHashLabel.Visible =
                    FortisUserIdLabel.Visible = FortisUserId.Length > 0;
            UpdateFortisUserIdButton.Visible = FortisUserId.Length > 0;

            if (FortisUserId.Length > 0)
            {
                FortisUserIdLabel.Text = "User ID: " + FortisUserId;
                FortisCheckButton.Visible = true;
                // Only the first and last characters are shown: a key "abcdef" is displayed as
                // "API Key Generated (a...f)".
                FortisApiKeyLabel.Text = FortisApiKey.Length > 0 ? "API Key Generated (" + FortisApiKey.Left(1) + "..." + FortisApiKey.Right(1) + ")" : "API Key NOT Generated";
                FortisUserHashLabel.Text = FortisUserHash.Length > 0 ? "User Hash Generated (" + FortisUserHash.Left(1) + "..." + FortisUserHash.Right(1) + ")" : "User Hash NOT Generated";
                // The hash button is offered only while no hash is stored.
                FortisUserHashButton.Visible = FortisUserHash.Length == 0;
                FortisTimestampLabel.Visible = FortisTimestampEditor.Visible = true;

            }
            else
            {
                // With no linked id every detail control is hidden, leaving only the link button
                // and user combo.
                FortisUserIdLabel.Visible = FortisCheckButton.Visible = FortisApiKeyLabel.Visible = FortisUserHashLabel.Visible = FortisUserHashButton.Visible = FortisTimestampEditor.Visible = FortisTimestampLabel.Visible = false;
            }
        }

        void FortisOp()
        {
            // No id stored: prompt for one and link. Otherwise the branch below offers deletion.
            if (FortisUserId.Length == 0)
            {
                FortisUserId = Methods.GetValue("Fortis User ID", "Please provide the Fortis User ID",
                    "", 24);

                // An empty answer from the prompt ends the operation without writing anything.
                if (FortisUserId.Length == 0)
                {
                    return;
                }

                try
                {
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        bp.UpdateUserFacilitySetting(UserID, MyLoc.ID,
                            "FortisUserId", FortisUserId);
                    }
                }
                catch (Exception x)
                {
                    // On a failed save the method returns before CreateUserApiKey, so no key is
                    // requested for an id that was not stored.
                    Methods.DisplayEx("ConsultantView.FortisOp", x.Message);
                    return;
                }

                FortisHelpers.CreateUserApiKey(UserID, FortisUserId);

                LoadUserFacilitySettings();
                LoadFortis();

                return;
            }

            // Deletion needs an explicit yes; any other answer leaves the account linked.
            if (Methods.GetYesNo("Are you certain you want to delete this Fortis User Account?",
                    FortisDeleteText) == false)
            {
                return;
            }

            try
            {
                // The settings and tab are reloaded only when DeactivateUser reports success;
                // otherwise the tab keeps showing the linked state.
                if (FortisHelpers.DeactivateUser(UserID, FortisUserId))
                {
                    LoadUserFacilitySettings();
                    LoadFortis();
                }
            }
            catch (Exception x)
            {
                Methods.DisplayEx("ConsultantView.DeleteFortisUser", x.Message);
            }
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Activating a consultant row is what populates both tabs; nothing loads per consultant
        /// before a row is activated.
        /// </summary>
        void ConsultantGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadConsultant();
            this.ShowDefaultCursor();
        }

        void UserEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // All columns are hidden first so the drop-down shows only the composed Name column.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Name");
            Ultra.SizeCombo(UserEditor);
        }

        private void UserEditor_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadFortis();
            this.ShowDefaultCursor();
        }

        private void LogDateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // Ignores changes made during construction and before Initialize completes.
            if (Loading)
            {
                return;
            }

            this.ShowWaitCursor();
            LoadLog();
            this.ShowDefaultCursor();
        }

        void FortisButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            FortisOp();
            this.ShowDefaultCursor();
        }

        private void FortisUserHashButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // While no API key exists, this button creates one instead of asking for a hash, then
            // refreshes the tab.
            if (FortisApiKey.Length == 0)
            {
                FortisHelpers.CreateUserApiKey(UserID, FortisUserId);
                LoadUserFacilitySettings();
                LoadFortis();

                this.ShowDefaultCursor();
                return;
            }

            string theStr = FortisHelpers.GenerateHash();
            // The prompt is prefilled with the value from GenerateHash; clearing it leaves
            // FortisUserHash empty and nothing is sent.
            FortisUserHash = Methods.GetValue("Fortis User Hash", "Please supply the Fortis User Hash for " + Email, theStr, 50);

            if (FortisUserHash.Length > 0)
            {
                FortisHelpers.UpdateUserHash(UserID, FortisUserId, FortisUserHash);
                LoadUserFacilitySettings();
                LoadFortis();
            }
            this.ShowDefaultCursor();
        }

        private void FortisCheckButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            FortisHelpers.CheckUser(UserID, FortisUserId);
            LoadUserFacilitySettings();
            LoadFortis();
            this.ShowDefaultCursor();
        }

        private void UpdateFortisUserIdButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Saved Value = Methods.GetValueSaved("Fortis User ID", "Please supply the Fortis User Id for " + FirstName + " " + LastName, FortisUserId, 24);

            // Value.Value is false when the prompt is not confirmed; no setting is touched in that
            // case.
            if (!Value.Value)
            {
                this.ShowDefaultCursor();
                return;
            }

            // Both the trimmed text and its alphanumeric-only form must reach 24 characters. For
            // example, 24 characters that include one dash give 23 alphanumerics and are rejected.
            if (Value.Data.Trim().Length < 24 || Value.Data.StripNonAlphaNum().Length < 24)
            {
                Methods.DisplayMsg("The value entered does not appear to be a valid Fortis User Id.  Please copy the value from Settings > Users in the Fortis interface.", "Update Fortis User Id");
                this.ShowDefaultCursor();
                return;
            }

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The new id is stored and the API key and hash are blanked, so the tab shows
                    // both as not generated until they are created again.
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisUserId", Value.Data);
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisApiKey", "");
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisHashKey", "");
                }

                FortisHelpers.CheckUser(UserID, Value.Data);

            }
            catch (Exception ex)
            {
                // Errors are submitted to Exceptionless and shown; the reload below still runs, so
                // the tab reflects whatever was actually stored.
                ex.ToExceptionless().Submit();
                Methods.DisplayMsg("There was an error updating the Fortis User Id\r\n\r\n", "Update Fortis User Id");
            }

            LoadUserFacilitySettings();
            LoadFortis();

            this.ShowDefaultCursor();

        }

        /// <summary>
        /// Saves the adjustment each time focus leaves the editor. It is stored as text, which
        /// LoadFortis parses back with IsNumeric; save errors are only logged.
        /// </summary>
        private void FortisTimestampEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisTimestampAdj", FortisTimestampEditor.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ConsultantView.UpdateFortisTimestamp", ex);
            }


            this.ShowDefaultCursor();
        }

        #endregion

        #endregion
    }
}
