/*
 * Edits one user account across tabs for identity and contacts, per-location role and feature
 * denials, report denials, an activity log, training access and the Fortis settings. Initialize
 * fills the editors while the Loading flag is set. LoadFacilities then fills the location grid,
 * and LoadPermissions and LoadReports fill the two permission grids for the active location row.
 * FacilityID and UserRoleID are read from that active row, so permission, report, role and log
 * calls all target the location the operator has selected. Many handlers write through CommonBp at
 * once and skip the write while UserID is 0. The UserFacilitySettings list caches per-user
 * settings for the operator's location, and it must be reloaded before LoadFortis for the tab to
 * show stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Exceptionless;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Search;
using NorroTra.Modules.Utilities;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Screen for creating, adding, reactivating and editing one user. Most edits are written to
    /// the database as soon as they are made, not saved in a batch. The Loading flag stops change
    /// events from writing while controls are being filled.
    /// </summary>
    public class UserView : System.Windows.Forms.UserControl, IUserView
    {
        /// <summary>
        /// Sets control defaults before any user is known. Initialize may later overwrite them, for
        /// example the role combo and the editor texts.
        /// </summary>
        public UserView()
        {
            // Creates the controls and wires their event handlers. Every later line in the
            // constructor uses these instances, so it must run first.
            InitializeComponent();

            // Stays true until Initialize finishes, so control defaults set below do not trigger
            // database updates through the change handlers.
            Loading = true;

            // Only system users may see and change who owns an account.
            OwnerPanel.Visible = TheUser.SysUser;

            // The owner picker's search raises OnSearch, which OwnerEditor_OnSearch handles.
            OwnerEditor.ShowSearchButton();

            // The log opens on the last 30 days instead of the designer's single-day default. If
            // this raises DateChanged, LogDateRangeEditor_DateChanged returns because Loading is
            // already true.
            LogDateRangeEditor.DateRangeValue = DateRangeValue.Last30Days;

            // The combo's ValueMember is the ID column, so the enum is cast to int to match a
            // RoleDataSource row.
            UserRoleEditor.Value = (int)UserRole.User;

            // The Fortis fields start as empty strings rather than null, because LoadFortis and
            // FortisOp read their Length directly.
            FortisUserIdLabel.Text = FortisUserId = "";

            // The key and hash labels start blank. LoadFortis gives them text once a FortisUserId
            // is stored.
            FortisApiKeyLabel.Text = FortisUserHashLabel.Text = FortisApiKey = FortisUserHash = "";

            // Stays hidden until LoadFortis finds a stored user id with no hash.
            FortisUserHashButton.Visible = false;
        }

        /// <summary>
        /// A userId of 0 means a new account. A positive id loads that user. With reactivation set,
        /// an existing inactive user is shown for activation and the permission and log tabs are
        /// hidden. Loading is only cleared at the end, so every event raised while controls are
        /// filled is ignored.
        /// </summary>
        public void Initialize(int userId, bool reactivation = false)
        {
            // Each call starts on the info tab, even when the control is reused for another
            // account.
            TabMain.SelectedTab = TabMain.Tabs["info"];

            // The username search, used to add an existing account to this location, is offered
            // only to system users and only while creating.
            UsernameEditor.ButtonsRight["search"].Visible = TheUser.SysUser && userId == 0;

            // Defaults the owner id to the operator. For an existing user, LoadUser below replaces
            // it with the stored owner.
            OwnerEditor.ID = TheUser.DesktopUserID;

            // In reactivation mode, CreateButton_Click calls Reactivate and not Create, so the
            // button only activates the account.
            if (reactivation)
            {
                Reactivation = true;

                // The log tab stays hidden here. The permission tab is turned back on by
                // LoadFacilities later in this method.
                TabMain.Tabs["perm"].Visible = TabMain.Tabs["log"].Visible = false;

                // The username of an account being reactivated is fixed.
                UsernameEditor.ReadOnly = true;

                // Email and phone are typed straight into the editors here, and Reactivate checks
                // them, instead of going through the edit-button prompts.
                EmailEditor.ReadOnly = false;

                EmailEditor.ButtonsRight["edit"].Visible = false;

                MobilePhoneEditor.ReadOnly = false;

                MobilePhoneEditor.ButtonsRight["edit"].Visible = false;

                CreateButton.Visible = true;

                // Only the caption changes. CreateButton_Click branches on Reactivation, not on
                // this text.
                CreateButton.Text = "Activate";

                // Cancel is offered only in reactivation. Its handler sets Cancelled and closes
                // the parent form.
                CancelButton.Visible = true;
            }
            else
            {
                // For an existing user the username is fixed. Email and phone can then change only
                // through their edit buttons, which validate before writing.
                UsernameEditor.ReadOnly = TabMain.Tabs["perm"].Visible = TabMain.Tabs["log"].Visible = userId > 0;

                EmailEditor.ReadOnly = userId > 0;

                EmailEditor.ButtonsRight["edit"].Visible = userId > 0;

                MobilePhoneEditor.ReadOnly = userId > 0;

                MobilePhoneEditor.ButtonsRight["edit"].Visible = userId > 0;

                // The create button shows only for a new account. After creation, Initialize(u.ID)
                // runs with a positive id and hides it again.
                CreateButton.Visible = userId == 0;
            }

            if (userId > 0)
            {
                // Fills User, Access and the editors from the database. The tab titles below read
                // User.Username, so this call must come first.
                LoadUser(userId);

                TabMain.Tabs["perm"].Text = $"{User.Username}: Permissions";

                TabMain.Tabs["log"].Text = $"{User.Username}: Log";

                // Training records are shown to system, corporate and consultant users and to
                // owners and managers.
                TabMain.Tabs["training"].Visible = TheUser.SysUser || TheUser.IsCorporate || TheUser.IsConsultant || TheUser.UserRole == UserRole.Owner || TheUser.UserRole == UserRole.Manager;

                // FortisOn also gates LoadFortis inside LoadUser, so the tab and its contents are
                // shown under the same test.
                TabMain.Tabs["fortis"].Visible = FortisOn;
            }
            else
            {
                // A new user has no rows to show yet. LoadFacilities below turns the permission
                // tab back on.
                TabMain.Tabs["perm"].Visible = TabMain.Tabs["log"].Visible = TabMain.Tabs["fortis"].Visible = false;

                // The editor is reused: the account shown before is let go, so the name editors'
                // Leave handlers do not write the new user's names onto it.
                User = null;

                // Cleared so that a search-and-add from the previous account does not carry over.
                // Create then inserts a new account.
                Addition = false;

                // The control may still show the previous account, so the editors are blanked.
                UsernameEditor.Text = "";

                FirstNameEditor.Text = "";

                LastNameEditor.Text = "";

                EmailEditor.Text = "";

                UserRoleEditor.Value = (int)UserRole.User;
            }

            // Only system users and owners may change a role.
            UserRoleEditor.Enabled = TheUser.SysUser || TheUser.UserRole == UserRole.Owner;

            // A manager may change the FileVault super-user flag only if that manager holds the
            // flag.
            FileVaultPrimaryEditor.Enabled = TheUser.SysUser || TheUser.UserRole == UserRole.Owner || (TheUser.FileVaultPrimary && TheUser.UserRole == UserRole.Manager);

            // Runs while Loading is still true. LoadFacilities therefore calls LoadPermissions and
            // LoadReports itself for the row that is active after the refill.
            LoadFacilities();

            // LoadFacilities already called both of these while Loading was set. Each clears its
            // data source first, so calling again rebuilds the same grids.
            LoadPermissions();

            LoadReports();

            // From here on, change events on the editors and grids write to the database.
            Loading = false;
        }


        /// <summary>
        /// Raised with true when the operator has more locations than the grid lists. The tab
        /// handler raises it with false on the info and log tabs.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnShowAddLocation;

        /// <summary>
        /// Raised by Create with the id of the new or added account, before the control reloads
        /// itself.
        /// </summary>
        public event EventHandler<IntEventArgs> OnNewUser;

        /// <summary>
        /// Carries the user id, the field name and the new value after a first name, last name or
        /// email change.
        /// </summary>
        public event EventHandler<IdAndValueEventArgs> OnRefresh;

        /// <summary>
        /// This class only reads the flag. It decides whether Deny, Grant and Delete reload the
        /// log, and whether selecting the log tab loads it.
        /// </summary>
        public bool LogLoaded { get; set; }

        /// <summary>
        /// Set by the Cancel button just before the parent form closes, so the caller can tell a
        /// cancel from a completed edit.
        /// </summary>
        public bool Cancelled { get; private set; }

        #region "Private Properties"

        /// <summary>
        /// The signed-in operator, as opposed to User, which is the account being edited.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// The operator's location. Settings, training and Fortis calls use it, while permission
        /// calls use the grid's FacilityID.
        /// </summary>
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Filled by LoadUserFacilitySettings and read by GetUserFacilitySetting. It is null until
        /// the first load.
        /// </summary>
        private List<CodeAndValue> UserFacilitySettings { get; set; }

        /// <summary>
        /// Set true only in the constructor and cleared at the end of Initialize. The row-activate,
        /// role, FileVault, training and date handlers return while it is set.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Set by Initialize for reactivation. CreateButton_Click then runs Reactivate alone.
        /// </summary>
        private bool Reactivation { get; set; }

        /// <summary>
        /// Set after a username search picks an existing account. Create then skips InsertUser and
        /// only grants access to the operator's location.
        /// </summary>
        private bool Addition { get; set; }

        /// <summary>
        /// The account being edited. It is null for a new user until Create reloads the control
        /// with the new id.
        /// </summary>
        private CydeVo.Model.User User { get; set; }

        /// <summary>
        /// Training access for the user at the operator's location. Its FacilityCode names the
        /// location that ToggleTraining grants or removes.
        /// </summary>
        private FacilityAccess Access { get; set; }

        /// <summary>
        /// 0 while no account is loaded. Many handlers use this as the signal to skip database
        /// writes.
        /// </summary>
        private int UserID
        {
            // For example, with no account loaded, User is null and this gives 0.
            get { return User?.ID ?? 0; }
        }

        /// <summary>
        /// The location in the active facility row. All permission, report and log queries are
        /// scoped to it. 0 when no row is active.
        /// </summary>
        private int FacilityID
        {
            get
            {
                // The location id of the active row, as added by LoadFacilities from the database
                // list.
                if (FacilityGrid.ActiveRow != null) return FacilityGrid.ActiveRow.GId();
                else return 0;
            }
        }

        /// <summary>
        /// Falls back to the plain User role when no facility row is active. The setter needs an
        /// active row, so callers check ActiveRow first.
        /// </summary>
        private int UserRoleID
        {
            get
            {
                // Reads the role held in the hidden UserRoleID column of the active row.
                if (FacilityGrid.ActiveRow != null) return FacilityGrid.ActiveRow.GInt("UserRoleID");
                else return (int)UserRole.User;
            }

            set
            {
                // Changes only the grid copy. UpdateUserRole writes the database before it sets
                // this.
                FacilityGrid.ActiveRow.Cells["UserRoleID"].Value = value;
            }
        }

        /// <summary>
        /// The setter also needs an active row, the same as UserRoleID.
        /// </summary>
        private bool FileVaultPrimary
        {
            get
            {
                // Reads the hidden FileVaultPrimary column of the active row.
                if (FacilityGrid.ActiveRow != null) return FacilityGrid.ActiveRow.GBool("FileVaultPrimary");
                else return false;
            }

            set
            {
                // Grid copy only. FileVaultPrimaryEditor_CheckedChanged writes the database first.
                FacilityGrid.ActiveRow.Cells["FileVaultPrimary"].Value = value;
            }
        }

        #endregion

        #region "Convenience Routines"

        /// <summary>
        /// These wrappers trim spaces. Create checks the raw editor text for emptiness first, so a
        /// name made only of spaces passes that check.
        /// </summary>
        private string Username { get { return UsernameEditor.Text.Trim(); } }

        private string FirstName { get { return FirstNameEditor.Text.Trim(); } }

        private string LastName { get { return LastNameEditor.Text.Trim(); } }

        /// <summary>
        /// Used by Create, Reactivate and the Fortis checks. An address made only of spaces counts
        /// as empty here.
        /// </summary>
        private string Email { get { return EmailEditor.Text.Trim(); } }

        /// <summary>
        /// The phone editor keeps raw digits under the (###)###-#### mask. StripStr yields the
        /// stored form.
        /// </summary>
        private string MobilePhone { get { return MobilePhoneEditor.Value.ToString().StripStr(); } }

        /// <summary>
        /// Empty when no id is stored. The Length tests on it in LoadFortis and FortisOp choose
        /// between the create path and the delete path.
        /// </summary>
        private string FortisUserId { get; set; }

        /// <summary>
        /// Filled from the FortisApiKey setting by LoadFortis. An empty value makes the hash button
        /// create a key first.
        /// </summary>
        private string FortisApiKey { get; set; }

        /// <summary>
        /// Filled from the FortisHashKey setting by LoadFortis.
        /// </summary>
        private string FortisUserHash { get; set; }

        /// <summary>
        /// Read by TabMain_SelectedTabChanged. This class does not set it, so LoadTraining runs on
        /// each visit to the training tab and reuses the existing view.
        /// </summary>
        private bool TrainingLoaded { get; set; }

        /// <summary>
        /// The Fortis tab needs the location to have a Fortis product transaction id and an
        /// operator who is a system user, owner or manager.
        /// </summary>
        private bool FortisOn
        {
            get
            {
                // For example, an owner at a location without a product transaction id gets false,
                // so neither the tab nor LoadFortis is shown or run.
                return MyLoc.HasFortisProductTransactionId && (TheUser.SysUser || TheUser.UserRole == UserRole.Owner || TheUser.UserRole == UserRole.Manager);
            }
        }



        #endregion

        /// <summary>
        /// Refills the location list with locations the user can access that the operator can also
        /// see. A positive id re-activates that row after the refill.
        /// </summary>
        public void LoadFacilities(int id = 0)
        {
            // Turned on even for a new user, so the permission tab reappears after Initialize
            // hides it.
            TabMain.Tabs["perm"].Visible = true;

            // The rows are rebuilt from the database on each call, which also drops the active
            // row.
            FacilityDataSource.Rows.Clear();

            using (CommonBp c = new CommonBp(TheUser.ConnectionString))
            {
                List<Database> dbs;

                // Within a training location only that location is listed. Otherwise training
                // locations are left out.
                if (MyLoc.Training) dbs = c.GetUserFacilityList(UserID).Where(x => x.ID == TheUser.LocationID).ToList();
                else dbs = c.GetUserFacilityList(UserID).Where(x => !x.Training).ToList();

                foreach (Database d in dbs)
                {
                    // Non-system operators see only locations in their own database list, so they
                    // cannot manage access elsewhere.
                    if (TheUser.SysUser || TheUser.Databases.Where(x => x.ID == d.ID).Any())
                    {
                        // The column order must match FacilityDataSource: ID, Description,
                        // UserRoleID, FileVaultPrimary.
                        FacilityDataSource.Rows.Add(d.ID, d.Location, d.UserRoleID, d.FileVaultPrimary);
                    }
                }
            }

            // The add-location option is shown only when the operator has more locations than are
            // listed. For example, 5 databases against 3 rows shows it.
            OnShowAddLocation?.Invoke(this, new BoolEventArgs(TheUser.DatabaseCount > FacilityGrid.Rows.Count));

            // A positive id re-activates that location's row after the refill. When Loading is
            // false, this can raise AfterRowActivate, which reloads permissions and reports.
            if (id > 0)
            {
                foreach (UltraGridRow row in FacilityGrid.Rows)
                {
                    if (row.GId() == id)
                    {
                        row.Activate();
                    }
                }
            }

            // With a single location the selector list is hidden, because there is nothing to
            // choose.
            FacilityPanel.Visible = FacilityGrid.Rows.Count > 1;

            // While loading, AfterRowActivate is ignored, so permissions and reports are refreshed
            // here for the newly active row.
            if (Loading)
            {
                // Rebuilds the feature grid for the row now active. With no rows, FacilityID is 0
                // and the queries use 0.
                LoadPermissions();

                LoadReports();
            }
        }

        /// <summary>
        /// Shows the user's activity for the active location and chosen dates, newest first. Errors
        /// are shown and leave the grid empty.
        /// </summary>
        public void LoadLog()
        {
            try
            {
                // Shown on each load, so a refresh after Deny, Grant or Delete shows the tab.
                TabMain.Tabs["log"].Visible = true;

                LogDataSource.Rows.Clear();

                // Stays null when the editor has no end date, and is passed to GetUserLog that
                // way.
                DateTime? to = null;

                // The end date is moved forward one day so the whole last day is included. For
                // example, a range ending on the 14th queries up to midnight at the start of the
                // 15th.
                if (LogDateRangeEditor.DateTo.HasValue) to = LogDateRangeEditor.DateTo.Value.AddDays(1);

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Sorted newest first here. LogGrid_InitializeLayout also sorts the Date
                    // column in descending order.
                    foreach (UserLog l in bp.GetUserLog(UserID, FacilityID, LogDateRangeEditor.DateFrom, to).OrderByDescending(x => x.EntryDate))
                    {
                        // Entries with FacilityID 0 belong to no location and are always shown.
                        // Others appear only if the operator can see that location.
                        if (l.FacilityID == 0 || TheUser.Databases.Where(x => x.ID == l.FacilityID).Any())
                        {
                            string desc;

                            // Login entries get a fixed text in place of their stored description.
                            if (l.Login) desc = "Logged in";
                            else desc = l.Description;

                            // The column order must match LogDataSource: Date, Location,
                            // Description.
                            LogDataSource.Rows.Add( l.EntryDate, l.Facility, desc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.LoadLog");
            }
        }

        /// <summary>
        /// When the user is not found, the tabs are disabled and the editors keep their old text.
        /// </summary>
        private void LoadUser(int userId)
        {
            // One connection serves both the user lookup and the training access lookup.
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                User = bp.GetUser(userId);

                if (User == null)
                {
                    TabMain.Enabled = false;

                    return;
                }

                // Must run after User is set, because it reads UserID.
                LoadUserFacilitySettings();

                // Read for the operator's location, not for the grid's active row.
                Access = bp.GetTrainingAccess(TheUser.LocationID, userId);
            }

            // Filling the editors saves nothing. The name editors write only on Leave, and email
            // and phone only through their edit buttons.
            UsernameEditor.Text = User.Username;


            FirstNameEditor.Text = User.FirstName;

            LastNameEditor.Text = User.LastName;

            EmailEditor.Text = User.Email;

            // The masked editor keeps raw digits, so the stored number is stripped to match.
            MobilePhoneEditor.Value = User.MobilePhone.StripStr();

            OwnerEditor.ID = User.OwnerID;

            // The picker shows the owner's name while its ID keeps the owner id.
            OwnerEditor.DisplayText = User.Owner;

            // Access comes from the call above. ToggleTraining later uses its FacilityCode.
            TrainingEditor.Checked = Access.HasAccess;

            // LoadFortis reads UserFacilitySettings, which LoadUserFacilitySettings filled above.
            if (FortisOn) LoadFortis();
        }

        /// <summary>
        /// Reuses the same list so GetUserFacilitySetting always sees the latest values. These
        /// settings are stored per user and per current location, not per the grid's active row.
        /// </summary>
        private void LoadUserFacilitySettings()
        {
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                // The list is created on the first call and cleared on later calls.
                if (UserFacilitySettings == null) UserFacilitySettings = new List<CodeAndValue>();
                else UserFacilitySettings.Clear();

                // Scoped to MyLoc.ID, the operator's location.
                UserFacilitySettings.AddRange(bp.GetUserFacilitySettings(UserID, MyLoc.ID));
            }
        }

        /// <summary>
        /// The code match ignores case. A missing setting gives "" rather than null, so callers can
        /// test Length.
        /// </summary>
        private string GetUserFacilitySetting(string Code)
        {
            // For example, the code "fortisuserid" matches a stored "FortisUserId".
            IEnumerable<CodeAndValue> s = UserFacilitySettings.Where(x => x.Code.ToLower() == Code.ToLower());

            if (s.Any())
            {
                // When codes repeat, the first match wins.
                return s.First().Value;
            }
            else return "";
        }

        /// <summary>
        /// Rebuilds the whole Fortis tab from the stored settings. Call LoadUserFacilitySettings
        /// first, or stale values are shown.
        /// </summary>
        private void LoadFortis()
        {
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                FortisUserId = GetUserFacilitySetting("FortisUserId");

                FortisApiKey = GetUserFacilitySetting("FortisApiKey");

                FortisUserHash = GetUserFacilitySetting("FortisHashKey");

                // The timestamp adjustment is stored as text.
                string ts = GetUserFacilitySetting("FortisTimestampAdj");

                // A missing or non-numeric adjustment shows as 0. The editor accepts -20 to 20.
                if (!ts.IsNullOrEmpty() && ts.IsNumeric()) FortisTimestampEditor.Value = Convert.ToInt32(ts);
                else FortisTimestampEditor.Value = 0;
            }

            // The same button creates or removes the account, depending on whether a Fortis user
            // id is stored.
            FortisButton.Text = FortisUserId.Length > 0 ? FortisDeleteText : FortisCreateText;

            // The three status labels are visible only once a FortisUserId is stored.
            FortisApiKeyLabel.Visible = FortisUserHashLabel.Visible = FortisUserIdLabel.Visible = FortisUserId.Length > 0;

            // The id can be corrected only after one exists. A new id is first set through
            // FortisOp.
            UpdateFortisUserIdButton.Visible = FortisUserId.Length > 0;

            if (FortisUserId.Length > 0)
            {
                // The user id is shown in full, unlike the key and the hash.
                FortisUserIdLabel.Text = "User ID: " + FortisUserId;

                // The refresh button runs FortisHelpers.CheckUser and then reloads this tab.
                FortisCheckButton.Visible = true;

                // Only the first and last character of the key are shown. For example, a stored
                // key "abcdef" shows as "a...f".
                FortisApiKeyLabel.Text = FortisApiKey.Length > 0 ? "API Key Generated (" + FortisApiKey.Left(1) + "..." + FortisApiKey.Right(1) + ")" : "API Key NOT Generated";

                // For example, a stored hash "xyz" shows as "User Hash Generated (x...z)".
                FortisUserHashLabel.Text = FortisUserHash.Length > 0 ? "User Hash Generated (" + FortisUserHash.Left(1) + "..." + FortisUserHash.Right(1) + ")" : "User Hash NOT Generated";

                // The hash button appears only while no hash is stored. Its handler makes an API
                // key first if none exists.
                FortisUserHashButton.Visible = FortisUserHash.Length == 0;

                // The timestamp editor is offered only for a linked account.
                FortisTimestampLabel.Visible = FortisTimestampEditor.Visible = true;
            }
            else
            {
                // With no id, every status control and the timestamp editor are hidden, leaving
                // the create button.
                FortisUserIdLabel.Visible = FortisCheckButton.Visible = FortisApiKeyLabel.Visible = FortisUserHashLabel.Visible = FortisUserHashButton.Visible = FortisTimestampEditor.Visible = FortisTimestampLabel.Visible = false;
            }
        }

        /// <summary>
        /// Fills the feature list for the active location. Rows are the features the operator can
        /// grant: all of the location's features for a system user, otherwise the operator's own. A
        /// row is marked Denied when the edited user lacks that feature.
        /// </summary>
        private void LoadPermissions()
        {
            // Errors are shown, and the grids keep whatever state they reached.
            try
            {
                // Shows the role and FileVault flag of the active facility row. Loading or an
                // unchanged value keeps these assignments from writing back.
                UserRoleEditor.Value = UserRoleID;

                // Reads the hidden FileVaultPrimary cell of the active row, or false when no row
                // is active.
                FileVaultPrimaryEditor.Checked = FileVaultPrimary;

                // uPerms holds the edited user's features, and fPerms holds the features the
                // operator may grant.
                List<FeaturePermission> uPerms;
                List<FeaturePermission> fPerms;

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Features the edited user holds at the active location.
                    uPerms = bp.GetUserFacilityFeaturePermissionList(UserID, FacilityID, TheUser.FeatureID);

                    if (TheUser.SysUser)
                        fPerms = bp.GetFacilityFeaturePermissionList(FacilityID, TheUser.FeatureID);
                    else
                        fPerms = bp.GetUserFacilityFeaturePermissionList(TheUser.DesktopUserID, FacilityID, TheUser.FeatureID);
                }

                // Cleared after both queries succeed, so a failed query leaves the old rows in
                // place.
                PermDataSource.Rows.Clear();

                // Rows are ordered by description for display.
                foreach (FeaturePermission fp in fPerms.OrderBy(x => x.Description))
                {
                    // Column order must match PermDataSource: Description, ID, ProductDefault,
                    // Denied.
                    PermDataSource.Rows.Add(fp.Description, fp.ID, fp.ProductDefault, !uPerms.Where(x => x.ID == fp.ID).Any());
                }

                // Runs after the refill so the report caption matches the new rows.
                CheckReports();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.LoadPermissions");
            }
        }

        /// <summary>
        /// The report grid caption warns, in bold, when the "Reports" feature itself is denied. The
        /// match is on that exact description.
        /// </summary>
        private void CheckReports()
        {
            // For example, a denied "Reports" row makes the caption read "Report Permissions -
            // Application permission denied" in bold. With no "Reports" row, the caption is left
            // as it was.
            foreach (UltraGridRow row in PermGrid.Rows)
            {
                if (row.GDescription() == "Reports")
                {
                    ReportGrid.Text = "Report Permissions" + (row.GDenied() ? " - Application permission denied" : "");

                    ReportGrid.DisplayLayout.CaptionAppearance.FontData.Bold = row.GDenied() ? DefaultableBoolean.True : DefaultableBoolean.False;

                    break;
                }
            }
        }

        /// <summary>
        /// Records a denial of feature id for the user at the active location, logged against the
        /// operator. Returns false after showing the error, so the caller leaves the row unchanged.
        /// </summary>
        private bool Deny(int id)
        {
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Changes the database only. PermGrid_ClickCellButton flips the row's Denied
                    // cell when this returns true.
                    bp.InsertUserFacilityFeaturePermissionDenied(TheUser.DesktopUserID, UserID, FacilityID, id);
                }

                // The log is refreshed only if it has been opened, so the new entry appears there.
                if (LogLoaded) LoadLog();

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.Deny");
            }

            return false;
        }

        /// <summary>
        /// Removes the denial. Mirrors Deny.
        /// </summary>
        private bool Grant(int id)
        {
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Deletes the denial for this user, location and feature, with the operator's
                    // id passed first, as in Deny.
                    bp.DeleteUserFacilityFeaturePermissionDenied(TheUser.DesktopUserID, UserID, FacilityID, id);
                }

                if (LogLoaded) LoadLog();

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.Grant");
            }

            return false;
        }

        #region "Reports"

        /// <summary>
        /// Denial records for the edited user at the active location. Each LoadReports rebuilds the
        /// list, and the click handler keeps it in step.
        /// </summary>
        private List<UserFacilityReportViewDenied> ReportViewsDenied { get; set; }

        /// <summary>
        /// On failure the list is left empty, so every report shows as allowed. The error is only
        /// logged.
        /// </summary>
        private void LoadReportViewsDenied()
        {
            try
            {
                // The list is created once and cleared on later loads.
                if (ReportViewsDenied == null) ReportViewsDenied = new List<UserFacilityReportViewDenied>();
                else ReportViewsDenied.Clear();

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Scoped to the grid's active location, so switching rows changes which
                    // reports show as denied.
                    ReportViewsDenied.AddRange(bp.GetUserFacilityReportViewDenied(UserID, FacilityID));
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "GetReportViewsDenied");

                // A fresh list replaces one that may be half filled, so no partial set of denials
                // is used.
                ReportViewsDenied = new List<UserFacilityReportViewDenied>();
            }
        }

        /// <summary>
        /// The new id is stored on m, so a later grant can delete this exact record.
        /// </summary>
        private void InsertReportViewDenied(UserFacilityReportViewDenied m)
        {
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The id is assigned before the record joins the list, so each record in the
                    // list carries its server id.
                    m.ID = bp.InsertUserFacilityReportViewDenied(m);
                }

                ReportViewsDenied.Add(m);
            }
            catch (Exception ex)
            {
                // On failure the record stays out of the list, so a later click finds nothing to
                // delete.
                Methods.WriteEx(ex, "InsertReportViewDenied");
            }
        }

        /// <summary>
        /// Deletes the denial on the server only. The caller removes the record from the local
        /// list.
        /// </summary>
        private bool DeleteReportViewDenied(int ID)
        {
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Returns the server's result. An exception gives false.
                    return bp.DeleteUserFacilityReportViewDenied(ID);
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "DeleteReportViewDenied");
            }

            return false;
        }

        /// <summary>
        /// Builds one row per report. Each row sets exactly one of ReportViewID, UserViewID or
        /// SysViewID and leaves the other two at 0. The click handler matches denials on all three
        /// ids.
        /// </summary>
        private void LoadReports()
        {
            // Loaded first, because each row's Denied value is looked up in this list.
            LoadReportViewsDenied();

            List<IdAndDesc> cats;

            List<ReportDetail> sysRpts, userViews, myRpts;

            using (ReportEngineBp bp = new ReportEngineBp(TheUser.ConnectionString))
            {
                // Categories decide the grouping of report views, in the order the list returns
                // them.
                cats = bp.GetReportCategoryList();

                userViews = bp.GetReportViewList();

                // The system and saved-report lists come from the operator's own access, not from
                // the edited user's.
                sysRpts = TheUser.GetSysReports(false, false);

                myRpts = TheUser.GetUserReports(false);
            }

            ReportDataSource.Rows.Clear();

            foreach (IdAndDesc r in cats)
            {
                // Views whose category is not in the category list are not shown.
                foreach (var v in userViews.Where(x => x.ReportCategoryID == r.ID).OrderBy(x => x.Rank))
                {
                    // For example, a denial with ReportViewID 7 marks the view with id 7. Its
                    // SysViewID and UserViewID are 0, which is how LoadReports builds report
                    // views.
                    bool denied = ReportViewsDenied.Where(x => x.ReportViewID == v.ID).Any();

                    // Column order: Category, Report Name, ReportViewID, UserViewID, SysViewID,
                    // Denied.
                    ReportDataSource.Rows.Add(r.Description, v.Description, v.ID, 0, 0, denied);
                }
            }

            foreach (var v in sysRpts.OrderBy(x => x.Rank).ThenBy(x => x.Description))
            {
                bool denied = ReportViewsDenied.Where(x => x.SysViewID == v.ID).Any();

                // System reports go in the "Other" category and carry their id in the SysViewID
                // column, which is last of the three ids.
                ReportDataSource.Rows.Add( "Other", v.Description, 0, 0, v.ID, denied);
            }

            foreach (var v in myRpts.OrderBy(x => x.Rank).ThenBy(x => x.Description))
            {
                bool denied = ReportViewsDenied.Where(x => x.UserViewID == v.ID).Any();

                // The operator's own saved reports carry their id in the UserViewID column.
                ReportDataSource.Rows.Add("My Reports", v.Description, 0, v.ID, 0, denied);
            }

            // Resizes the grid after the refill.
            ReportGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
        }

        #endregion

        /// <summary>
        /// Creates a new account, or when Addition is set gives the loaded account access to the
        /// current location. Then alerts support and owners by email. The title is used on every
        /// message box.
        /// </summary>
        private void Create(string title)
        {
            // This checks the raw editor text. The trimmed checks follow.
            if (UsernameEditor.Text.IsNullOrEmpty() || FirstNameEditor.Text.IsNullOrEmpty() || LastNameEditor.Text.IsNullOrEmpty())
            {
                Methods.DisplayMsg("Username, First Name, and Last Name are all required", title, false);

                return;
            }

            // Spaces do not count toward the minimum. For example, "ab c" counts as 3 and is
            // refused.
            if (Username.Replace(" ", "").Length < 4)
            {
                Methods.DisplayMsg("Username must contain at least 4 characters", title, false);

                return;
            }

            // At least one contact method is required. Each value given must also pass its own
            // check below.
            if (Email.Length == 0 && MobilePhone.Length == 0)
            {
                Methods.DisplayMsg("Please supply an Email and/or a Mobile Phone Number", title, false);
                return;
            }

            // For example, an empty email with a valid phone passes the contact check and skips
            // this one.
            if (Email.Length > 0 && !Methods.EmailIsValid(Email))
            {
                Methods.DisplayMsg("The email address does not appear to be valid", title, false);

                return;
            }

            if (MobilePhone.Length > 0 && !Methods.PhoneIsValid(MobilePhone))
            {
                Methods.DisplayMsg("The mobile phone number does not appear to be valid", title, false);

                return;
            }

            // The confirmation text differs: a new account names the person, and an addition names
            // the username.
            if (!Addition)
            {
                if (!Methods.GetYesNo($"This action will create a user account for {FirstName} {LastName} and grant them access to the location {TheUser.LocationName}.  Do you want to continue?", title, false))
                {
                    return;
                }
            }
            else
            {
                if (!Methods.GetYesNo($"This action will give {Username} access to the location {TheUser.LocationName}.  Do you want to continue?", title, false))
                {
                    return;
                }
            }

            try
            {
                Success s;

                // One connection serves the insert, the read-back, the access grant and the owner
                // list.
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    if (!Addition)
                    {
                        // The role and FileVault flag come from the permission editors. A new user
                        // has no facility rows, so FacilityID is 0 here.
                        s = bp.InsertUser(Username, FirstName, LastName, Email, MobilePhone, OwnerEditor.ID, FacilityID, TheUser.FeatureID, (int)UserRoleEditor.Value, FileVaultPrimaryEditor.Checked);

                        // A failed insert shows the server's reason when one is given, and stops
                        // before any access is granted.
                        if (!s.Value)
                        {
                            Methods.DisplayMsg($"The user failed to be created{(s.Reason.Length > 0 ? "\r\n\r\n" + s.Reason : "")}", title, false);

                            return;
                        }

                    }
                    else s = new Success() { ID = User.ID };

                    // The account is read back, so the access grant and the emails use stored
                    // values and not the editor text.
                    CydeVo.Model.User u = bp.GetUser(s.ID);

                    if (u == null)
                    {
                        Methods.DisplayMsg("The user failed to be created.", title, false);

                        return;
                    }

                    // Access is always granted to the operator's current location, whatever row
                    // was active.
                    bp.InsertUserFacilityAccess(TheUser.DesktopUserID, u.ID, TheUser.Location.ID);

                    // ToggleTraining still reads the account loaded before this call, and returns
                    // at once when no account was loaded.
                    if (TrainingEditor.Checked) ToggleTraining();

                    // The subject is built differently for an addition and a new account.
                    string emailSubject;

                    // The subject carries an HTML table of the account's details and is passed to
                    // SendEmailToUser as the mail content. Email and phone rows are added only
                    // when present.
                    if (Addition) emailSubject = $"A user account was given access to {TheUser.LocationName} by {(TheUser.SysUser ? TheUser.ApplicationTitle + " Support" : TheUser.UserLogin)}" +
                            "<br><br><table>" +
                            $"<tr><td>Name:</td><td>{u.FirstName} {u.LastName}</td></tr>" +
                            $"<tr><td>Username:</td><td>{u.Username}</td></tr>";
                    else emailSubject = $"A new user account was created by {(TheUser.SysUser ? TheUser.ApplicationTitle + " Support" : TheUser.UserLogin)} and given access to {TheUser.LocationName}" +
                            "<br><br><table>" +
                            $"<tr><td>Name:</td><td>{u.FirstName} {u.LastName}</td></tr>" +
                            $"<tr><td>Username:</td><td>{u.Username}</td></tr>";

                    // For example, a user with only a phone gets rows for name, username and
                    // phone.
                    if (u.Email.Length > 0) emailSubject += $"<tr><td>Email:</td><td>{u.Email}</td></tr>";

                    if (u.MobilePhone.Length > 0) emailSubject += $"<tr><td>Mobile Phone:</td><td>{u.MobilePhone.FormatPhone(true)}</td></tr>";

                    // One list is shared by the support send and the owner send, and it is cleared
                    // between them.
                    List<EmailTo> to = new List<EmailTo>();

                    // A failure to alert support is logged and does not stop the owner alert or
                    // the create.
                    try
                    {
                        // The support address comes from the email profile named in the location
                        // setting. No setting means no support mail.
                        string emailProfile = TheUser.Location.GetFacilitySetting("SupportEmailAddressID");

                        // The setting holds the id of an email profile, and its FromAddress is the
                        // support recipient.
                        if (emailProfile.Length > 0)
                        {
                            EmailParam p;

                            using (CommonBp commonBp = new CommonBp(TheUser.ConnectionString))
                            {
                                // Convert.ToInt32 throws on a non-numeric setting. The catch below
                                // logs it, and the owner alert still runs.
                                p = commonBp.GetEmailParams(Convert.ToInt32(emailProfile));
                            }

                            if (p != null)
                            {
                                to.Add(new EmailTo(p.FromAddress));
                            }

                            if (to.Count > 0)
                            {
                                // s is reused for the send result. The account id was already read
                                // into u.
                                s = TheUser.SendEmailToUser(to, Addition ? "User Added" : "New User Created", emailSubject, "");

                                if (!s.Value) Methods.LogError("Send New User Support Alert", s.Reason);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("UserView.Create.SendSupportEmail", ex);
                    }

                    // Leaves the owner send with an empty list to fill.
                    to.Clear();

                    // Owners are not emailed about users added in a training location.
                    if (!MyLoc.Training)
                    {
                        // Owners at the operator's location who have an email address.
                        foreach (CydeVo.Model.User o in bp.GetUserList(TheUser.Location.ID, (int)UserRole.Owner).Where(x => x.Email.Length > 0))
                        {
                            to.Add(new EmailTo(o.Email));
                        }

                        if (to.Count > 0)
                        {
                            s = TheUser.SendEmailToUser(to, Addition ? "User Added" : "New User Created", emailSubject, "");

                            if (!s.Value) Methods.LogError("Send New User Owner Alert", s.Reason);
                        }
                    }

                    // Raised before Initialize reloads the control, so listeners get the id first.
                    OnNewUser?.Invoke(this, new IntEventArgs(u.ID));

                    // Reloads the screen as an existing user, which locks the username and shows
                    // the permission tabs.
                    Initialize(u.ID);
                }

                // Runs after the using block, so the message appears only when no step above
                // returned early.
                Methods.DisplayMsg($"{Username} {(Addition ? "added" : "created")} successfully!", title);
            }
            catch (Exception ex)
            {
                // An exception after the insert still leaves any steps already done in place.
                Methods.DisplayEx(ex, "UserView.Create");
            }
        }

        /// <summary>
        /// Activates the loaded account with the edited name and contacts. Owners are emailed
        /// afterwards, unless this is part of an addition.
        /// </summary>
        private void Reactivate()
        {
            // The username is not checked, because reactivation keeps it read-only.
            if (FirstNameEditor.Text.IsNullOrEmpty() || LastNameEditor.Text.IsNullOrEmpty())
            {
                Methods.DisplayMsg("Please supply both a First and Last Name", "Activate User");

                return;
            }

            if (Email.Length == 0 && MobilePhone.Length == 0)
            {
                Methods.DisplayMsg("Please supply an Email and/or a Mobile Phone Number", "Activate User");
                return;
            }

            if (Email.Length > 0 && !Methods.EmailIsValid(Email))
            {
                Methods.DisplayMsg("The email address does not appear to be valid", "Activate User");

                return;
            }

            if (MobilePhone.Length > 0 && !Methods.PhoneIsValid(MobilePhone))
            {
                Methods.DisplayMsg("The mobile phone number does not appear to be valid", "Activate User");

                return;
            }

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Sends the edited names and contacts together with the activation in one
                    // call.
                    Success s = bp.ActivateUser(TheUser.DesktopUserID, UserID, FirstName, LastName, Email, MobilePhone);

                    if (!s.Value)
                    {
                        // The server's reason is the whole message.
                        Methods.DisplayMsg(s.Reason, "Activate User");

                        return;
                    }

                    // When adding, Create sends its own "User Added" alert next, so none is sent
                    // here.
                    if (Addition) return;

                    // The account is read back, so the mail shows stored values.
                    CydeVo.Model.User u = bp.GetUser(UserID);

                    // Owners at the operator's location. No mail is built when none of them has an
                    // email.
                    List<CydeVo.Model.User> owners = bp.GetUserList(TheUser.Location.ID, (int)UserRole.Owner);

                    if (owners.Where(x => x.Email.Length > 0).Any())
                    {
                        string emailSubject = $"A user account was reactivated by {(TheUser.SysUser ? TheUser.ApplicationTitle + " Support" : TheUser.UserLogin)}" +
                            "<br><br><table>" +
                            $"<tr><td>Name:</td><td>{u.FirstName} {u.LastName}</td></tr>" +
                            $"<tr><td>Username:</td><td>{u.Username}</td></tr>";

                        if (u.Email.Length > 0) emailSubject += $"<tr><td>Email:</td><td>{u.Email}</td></tr>";

                        if (u.MobilePhone.Length > 0) emailSubject += $"<tr><td>Mobile Phone:</td><td>{u.MobilePhone.FormatPhone(true)}</td></tr>";

                        List<EmailTo> to = new List<EmailTo>();

                        foreach (CydeVo.Model.User o in owners.Where(x => x.Email.Length > 0))
                        {
                            to.Add(new EmailTo(o.Email));
                        }

                        // A failed send is logged and does not undo the activation.
                        s = TheUser.SendEmailToUser(to, "User Reactivated", emailSubject, "");

                        if (!s.Value) Methods.LogError("Send Reactivated User Owner Alert", s.Reason);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.Reactivate");
            }
        }

        /// <summary>
        /// Removes the user's access to one location after confirmation, then reloads the list. The
        /// permission panels follow whichever row becomes active.
        /// </summary>
        private void Delete(int facilityId, string name)
        {
            try
            {
                // Username is the editor text, so the prompt names the account shown.
                if (!Methods.GetYesNo($"Are you certain you want to remove {Username}'s access to {name}?", "Remove User Access")) return;

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Removes access by the location id from the popup row, which may differ from
                    // the active row.
                    bp.DeleteUserFacilityAccess(TheUser.DesktopUserID, UserID, facilityId);
                }

                // No id is passed, so the grid is rebuilt without re-activating a row.
                LoadFacilities();

                if (LogLoaded) LoadLog();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.DeleteUserFacilityAccess");
            }
        }

        /// <summary>
        /// Called from both the combo close-up and leave events. The comparison with the row's role
        /// lets only the first of the two write.
        /// </summary>
        private void UpdateUserRole()
        {
            // Setting the combo during loading raises no write.
            if (Loading) return;

            if (UserID == 0) return;

            // Nothing selected means nothing to write, and the cast below needs a value.
            if (UserRoleEditor.Value == null) return;

            // For example, the row holds 1 and the combo shows 2, so the role is written. The next
            // event sees 2 in both and skips.
            if ((int)UserRoleEditor.Value != UserRoleID)
            {
                // The cursor is reset after the try, so an error still restores it.
                this.ShowWaitCursor();

                try
                {
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        // Role and FileVault flag are saved together, so the flag currently shown
                        // is written again with the new role.
                        bp.UpdateUserFacilityAccess(UserID, FacilityID, (int)UserRoleEditor.Value, FileVaultPrimaryEditor.Checked);
                    }

                    // Keeps the grid copy in step, so the next comparison sees the new role.
                    if (FacilityGrid.ActiveRow != null) UserRoleID = (int)UserRoleEditor.Value;
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "UserView.UpdateUserRole");
                }

                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Only top-band rows with a real location id get the menu. It is built once and reused,
        /// and its ID and Description are set to the clicked row each time.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow row)
        {
            // The location grid defines a single band, index 0.
            if (row.Band.Index == 0)
            {
                if (row.GId() == 0) return;

                // Built on the first right-click and reused afterwards.
                if (PopupMenu == null)
                {
                    PopupMenu = new PopupMenu();

                    PopupMenu.Initialize("", Font);

                    // The handler reads the menu's ID and Description, set below for each click.
                    PopupMenu.ToolClick += PopupMenu_ToolClick;

                    PopupMenu.AddButton("delete", "Remove Access", Properties.Resources.trash_alt);
                }

                // Stored on the menu so PopupMenu_ToolClick removes this location even if another
                // row is active.
                PopupMenu.ID = row.GId();

                PopupMenu.Description = row.GDescription();

                // Shown over the grid that owns the clicked row.
                PopupMenu.ShowMenu(row.Band.Layout.Grid);
            }
        }

        /// <summary>
        /// The transcript view is created once and then only re-initialised for the current user.
        /// </summary>
        private void LoadTraining()
        {
            if (TrainingView == null)
            {
                TrainingView = new TrainingTranscriptView();

                // Added to the panel once, so repeated visits do not stack views.
                TrainingPanel.Controls.Add(TrainingView);

                TrainingView.Dock = DockStyle.Fill;
            }

            // Re-initialised with the current UserID on each call, so a reused control shows the
            // right account.
            TrainingView.Initialize(UserID);
        }

        /// <summary>
        /// Captions for FortisButton. LoadFortis picks one by whether a FortisUserId is stored, and
        /// FortisDeleteText is also the title of the delete prompt.
        /// </summary>
        private const string FortisCreateText = "Create Fortis User Account";
        private const string FortisDeleteText = "Delete Fortis User Account";

        /// <summary>
        /// With no stored Fortis id, a system user may first link an existing Fortis user by id.
        /// Otherwise a new Fortis account is created, which needs an email. With an id stored, the
        /// account is deactivated after confirmation.
        /// </summary>
        private void FortisOp()
        {
            if (FortisUserId.Length == 0)
            {
                if (TheUser.SysUser)
                {
                    // The answer goes straight into FortisUserId, up to 24 characters.
                    FortisUserId = Methods.GetValue("Existing Fortis User ID", "If this user is already a Fortis user, please provide the User ID", "", 24);

                    // An empty answer falls through to creating a new Fortis account.
                    if (FortisUserId.Length > 0)
                    {
                        try
                        {
                            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                            {
                                // The id is saved before the API key is created, so the key is
                                // tied to the stored id.
                                bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisUserId", FortisUserId);
                            }
                        }
                        catch (Exception ex)
                        {
                            // When the save fails, no API key is made and the tab is not reloaded.
                            Methods.DisplayEx("UserView.FortisOp", ex.Message, false);

                            return;
                        }

                        // The helper's result is not checked. The reload below shows what was
                        // actually stored.
                        FortisHelpers.CreateUserApiKey(UserID, FortisUserId);

                        LoadUserFacilitySettings();

                        LoadFortis();

                        return;
                    }
                }

                try
                {
                    // Mobile phone alone is not enough: Fortis account creation needs an email.
                    if (Email.Length == 0 && MobilePhone.Length == 0)
                    {
                        // Both contacts missing gets its own message. A phone alone still fails
                        // the email test below.
                        Methods.DisplayMsg("Please provide an email and phone number for the user before creating a Fortis user account.", "Create Fortis User", false);

                        return;
                    }
                    else if (Email.Length == 0)
                    {
                        Methods.DisplayMsg("Please provide an email for the user before creating a Fortis user account.", "Create Fortis User", false);

                        return;
                    }

                    // An empty result means creation failed. The stored settings are then left
                    // alone.
                    FortisUserId = FortisHelpers.CreateUser(UserID, Email, FirstName, LastName);

                    // A non-empty id means CreateUser stored the settings, so they are reloaded to
                    // rebuild the tab.
                    if (FortisUserId.Length > 0)
                    {
                        LoadUserFacilitySettings();

                        LoadFortis();
                    }
                    else
                    {
                        Methods.DisplayMsg("Unable to create Fortis User Account", "Create Fortis User", false);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("UserView.CreateFortisUser", ex.Message, false);
                }

                // Ends the create path, so the delete prompt below runs only with a stored id.
                return;
            }

            // Declining leaves the account and the tab unchanged.
            if (!Methods.GetYesNo("Are you certain you want to delete this Fortis User Account?", FortisDeleteText, false)) return;

            try
            {
                // The settings are reloaded only when deactivation reports success. Otherwise the
                // tab keeps its current state.
                if (FortisHelpers.DeactivateUser(UserID, FortisUserId))
                {
                    LoadUserFacilitySettings();

                    LoadFortis();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("UserView.DeleteFortisUser", ex.Message, false);
            }
        }

        #region "Events"

        /// <summary>
        /// Switching location reloads that location's feature and report permissions. While loading
        /// this is skipped, because Initialize loads them itself.
        /// </summary>
        private void FacilityGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Initialize and LoadFacilities load the permission grids themselves during loading.
            if (Loading) return;

            // Both grid reloads query the database, so the wait cursor covers them.
            this.ShowWaitCursor();

            LoadPermissions();

            LoadReports();

            this.ShowDefaultCursor();
        }

        private void FacilityGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu.
            if (e.Button == MouseButtons.Right)
            {
                // Finds the row under the right-click point. Clicks on headers or empty space give
                // null and show no menu.
                UltraGridRow row = (UltraGridRow)FacilityGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));

                if (row != null) ShowPopupMenu(row);
            }
        }

        /// <summary>
        /// Each click makes one server call, either a grant or a denial.
        /// </summary>
        private void PermGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            // The button toggles the feature: a denied row is granted, any other row is denied.
            // The row changes only if the server call succeeded.
            if (e.Cell.Row.GDenied())
            {
                if (Grant(e.Cell.Row.GId()))
                {
                    // The cell is set only after the server call. Refresh then fires
                    // InitializeRow, which redraws the lock image and the strikeout.
                    e.Cell.Row.SetCellValue("Denied", false);

                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                }
            }
            else
            {
                if (Deny(e.Cell.Row.GId()))
                {
                    e.Cell.Row.SetCellValue("Denied", true);

                    e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                }
            }

            // Run every time, so the report caption follows changes to the "Reports" feature.
            CheckReports();

            this.ShowDefaultCursor();
        }

        private void PermGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sets up the func column that holds the toggle button. PermGrid_InitializeRow sets
            // its image for each row.
            e.Layout.Bands[0].FormatFuncCol("func", null, HAlign.Center, "", 23);
        }

        /// <summary>
        /// A denied row shows an open-lock button, a grey background and struck-out text. The
        /// button image shows the action a click will perform.
        /// </summary>
        private void PermGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs on the first bind and again after each Refresh(FireInitializeRow) from the
            // click handler.
            if (e.Row.GDenied())
            {
                e.Row.Cells["func"].ButtonAppearance.Image = Properties.Resources.lock_open;

                e.Row.CellAppearance.BackColor = Color.LightGray;

                e.Row.Cells["Description"].Appearance.FontData.Strikeout = DefaultableBoolean.True;
            }
            else
            {
                e.Row.Cells["func"].ButtonAppearance.Image = Properties.Resources._lock;

                e.Row.CellAppearance.BackColor = Color.White;

                e.Row.Cells["Description"].Appearance.FontData.Strikeout = DefaultableBoolean.False;
            }
        }

        private void ReportGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout lay = e.Layout;

            UltraGridBand band = lay.Bands[0];

            // The report grid shows no highlight for the active or selected row.
            lay.RemoveActiveAndSelectedAppearances();

            // Same func button column as the feature grid.
            band.FormatFuncCol("func", null, HAlign.Center, "", 23);
        }

        /// <summary>
        /// Mirrors PermGrid_InitializeRow, but strikes through the Report Name column instead of
        /// Description.
        /// </summary>
        private void ReportGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GDenied())
            {
                e.Row.Cells["func"].ButtonAppearance.Image = Properties.Resources.lock_open;

                e.Row.CellAppearance.BackColor = Color.LightGray;

                e.Row.Cells["Report Name"].Appearance.FontData.Strikeout = DefaultableBoolean.True;
            }
            else
            {
                e.Row.Cells["func"].ButtonAppearance.Image = Properties.Resources._lock;

                e.Row.CellAppearance.BackColor = Color.White;

                e.Row.Cells["Report Name"].Appearance.FontData.Strikeout = DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Toggles a report denial. The Denied cell flips even when the server call fails or no
        /// matching record is found.
        /// </summary>
        private void ReportGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The row is captured once, because the lambdas below read its id columns.
            UltraGridRow row = e.Cell.Row;

            if (row.GDenied())
            {
                // Matches on all three view ids, because only one of them is nonzero for each
                // report kind.
                IEnumerable<UserFacilityReportViewDenied> ds = ReportViewsDenied.Where(x => x.ReportViewID == row.GInt("ReportViewID") && x.SysViewID == row.GInt("SysViewID") && x.UserViewID == row.GInt("UserViewID"));

                if (ds.Any())
                {
                    UserFacilityReportViewDenied d = ds.First();

                    // The local record is dropped only after the server delete reports success.
                    if (DeleteReportViewDenied(d.ID)) ReportViewsDenied.Remove(d);
                }
            }
            else
            {
                // The record copies all three ids from the row, so the one nonzero id matches the
                // kind of report LoadReports built.
                InsertReportViewDenied(new UserFacilityReportViewDenied()
                {
                    UserID = UserID,
                    FacilityID = FacilityID,
                    ReportViewID = row.GInt("ReportViewID"),
                    SysViewID = row.GInt("SysViewID"),
                    UserViewID = row.GInt("UserViewID")
                });
            }

            // Flips the cell from its current value.
            row.SetCellValue("Denied", !row.GDenied());

            // Fires InitializeRow, which swaps the lock image and the strikeout.
            row.Refresh(RefreshRow.FireInitializeRow);
        }

        private void LogGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Lets long log descriptions wrap.
            LogGrid.AllowGridMultiLine(50);

            // The second argument true sorts descending, newest first.
            e.Layout.Bands[0].SortedColumns.Add("Date", true);

            // With one location the Location column would always show the same value, so it is
            // hidden.
            if (TheUser.DatabaseCount == 1) e.Layout.Bands[0].Columns["Location"].Hidden = true;
        }

        /// <summary>
        /// The first name is saved when focus leaves and the text differs from the loaded value.
        /// The parent is then told, through OnRefresh, so its list can update.
        /// </summary>
        private void FirstNameEditor_Leave(object sender, EventArgs e)
        {
            // A new account has no record yet, so typed names wait for Create.
            if (UserID == 0) return;

            // For example, loaded "Ann" and typed "Anne" writes once. Leaving again with "Anne"
            // writes nothing, because User.FirstName is updated below.
            if (FirstNameEditor.Text != User.FirstName)
            {
                this.ShowWaitCursor();

                try
                {
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        // The untrimmed editor text is saved, while Create trims.
                        bp.UpdateUserFirstName(UserID, FirstNameEditor.Text);
                    }

                    // Updated after the write, so the next comparison uses the saved value.
                    User.FirstName = FirstNameEditor.Text;

                    OnRefresh?.Invoke(this, new IdAndValueEventArgs(User.ID, "FirstName", User.FirstName));
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "UserView.UpdateUserFirstName");
                }

                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Same flow as FirstNameEditor_Leave, for the last name.
        /// </summary>
        private void LastNameEditor_Leave(object sender, EventArgs e)
        {
            if (UserID == 0) return;

            if (LastNameEditor.Text != User.LastName)
            {
                this.ShowWaitCursor();

                try
                {
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        bp.UpdateUserLastName(UserID, LastNameEditor.Text);
                    }

                    User.LastName = LastNameEditor.Text;

                    OnRefresh?.Invoke(this, new IdAndValueEventArgs(User.ID, "LastName", User.LastName));
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "UserView.UpdateUserLastName");
                }

                this.ShowDefaultCursor();
            }
        }

        private void EmailEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();

            Saved s;

            // The prompt repeats until the value passes or the user cancels. An empty email is
            // allowed only when a mobile phone is on file.
            while (true)
            {
                // The prompt starts with the current Email and accepts up to 75 characters.
                s = Methods.GetValueSaved("Enter Email Address", $"Enter the email address for {User.FirstName} {User.LastName}", Email, 75, true);

                // A false Value ends the edit without saving.
                if (!s.Value)
                {
                    this.ShowDefaultCursor();

                    return;
                }

                if (s.Data.Length == 0 && MobilePhone.Length == 0)
                {
                    Methods.DisplayMsg("An active user account must have an Email or a Mobile Phone Number", "Update User Email");
                }
                else if (s.Data.Length > 0 && !Methods.EmailIsValid(s.Data))
                {
                    Methods.DisplayMsg($"{s.Data} does not appear to be a valid email address.", "Invalid Email Address");
                }
                else break;
            }

            // Taken as the prompt returned it, without trimming.
            string email = s.Data;

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The operator's id is passed along with the edited user's id.
                    Success updateResult = bp.UpdateUserEmail(TheUser.DesktopUserID, UserID, email);

                    if (!updateResult.Value)
                    {
                        // A failure with no reason shows nothing. The editor then keeps the old
                        // address.
                        if (updateResult.Reason.Length > 0) Methods.DisplayMsg(updateResult.Reason, "Update Email Failed", true);
                    }
                    else
                    {
                        // The editor and User change only after the server accepts the address.
                        EmailEditor.Text = email;

                        User.Email = email;

                        OnRefresh?.Invoke(this, new IdAndValueEventArgs(User.ID, "Email", User.Email));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.UpdateUserEmail");
            }

            this.ShowDefaultCursor();
        }
        private void MobilePhoneEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Same prompt loop as the email edit, for the phone.
            this.ShowWaitCursor();

            Saved s;

            while (true)
            {
                // 14 characters fit a formatted number such as "(555)555-5555".
                s = Methods.GetValueSaved("Enter Mobile Phone", $"Enter the mobile phone number for {User.FirstName} {User.LastName}", MobilePhone, 14, true);

                if (!s.Value)
                {
                    this.ShowDefaultCursor();

                    return;
                }

                // An empty phone is allowed only when an email is on file.
                if (s.Data.Length == 0 && Email.Length == 0)
                {
                    Methods.DisplayMsg("An active user account must have an Email or a Mobile Phone Number", "Update User Mobile Phone");
                }
                else if (s.Data.Length > 0 && !Methods.PhoneIsValid(s.Data))
                {
                    Methods.DisplayMsg($"{s.Data} does not appear to be a valid phone number.", "Invalid Phone Number");
                }
                else break;
            }

            // Saved as entered in the prompt. The editor's mask then shows it formatted.
            string tel = s.Data;

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    Success updateResult = bp.UpdateUserMobilePhone(TheUser.DesktopUserID, UserID, tel);

                    if (!updateResult.Value)
                    {
                        if (updateResult.Reason.Length > 0) Methods.DisplayMsg(updateResult.Reason, "Update Mobile Phone Failed", true);
                    }
                    else
                    {
                        // Unlike email, no OnRefresh is raised for a phone change.
                        MobilePhoneEditor.Value = tel;

                        // Keeps the local copy in step with the database.
                        User.MobilePhone = tel;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.UpdateUserMobilePhone");
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Both the close-up and the leave paths go through UpdateUserRole.
        /// </summary>
        private void UserRoleEditor_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateUserRole();
        }

        private void UserRoleEditor_Leave(object sender, EventArgs e)
        {
            UpdateUserRole();
        }

        /// <summary>
        /// Writes the flag together with the role shown in the combo, for the active location only.
        /// </summary>
        private void FileVaultPrimaryEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the check box during loading writes nothing.
            if (Loading) return;

            if (UserID == 0) return;

            this.ShowWaitCursor();

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // No comparison is made here, so each change of the check box writes.
                    bp.UpdateUserFacilityAccess(UserID, FacilityID, (int)UserRoleEditor.Value, FileVaultPrimaryEditor.Checked);
                }

                // Updates the grid copy, so LoadPermissions shows the new flag after a row switch.
                if (FacilityGrid.ActiveRow != null) FileVaultPrimary = FileVaultPrimaryEditor.Checked;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.UpdateFileVaultPrimary");
            }

            this.ShowDefaultCursor();
        }

        private void LogDateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // The default range set in the constructor does not load the log.
            if (Loading) return;

            this.ShowWaitCursor();

            // Reloads for the active location and the new dates.
            LoadLog();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// An added account that is inactive is reactivated first. Create then grants it access to
        /// this location. Reactivate returns before its owner mail when Addition is set.
        /// </summary>
        private void CreateButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // Reactivation is checked first, so it wins over Addition.
            if (Reactivation)
            {
                Reactivate();
            }
            else if (Addition)
            {
                if (!User.Active) Reactivate();

                Create("Add User");
            }
            else
            {
                // The title is passed so every message box in Create reads "New User".
                Create("New User");
            }

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Cancelled = true;

            // Closes the hosting form, not only this control.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Lets a system user pick an existing account to add to this location instead of creating
        /// a new one. The ID and OwnerID columns are left out of the search results.
        /// </summary>
        private void UsernameEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // A blank search term does nothing.
            if (UsernameEditor.Text.Trim().Length == 0) return;

            this.ShowWaitCursor();

            try
            {
                List<CydeVo.Model.User> us;

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The raw editor text is sent as the search term.
                    us = bp.UserSearch(UsernameEditor.Text);
                }

                if (us.Count == 0)
                {
                    this.ShowDefaultCursor();

                    return;
                }

                using (SearchPresenter p = new SearchPresenter("User Search", Methods.ObjListToDt(us), "", new List<string>() { "ID", "OwnerID" }))
                {
                    // A SelectedID above 0 means a row was picked.
                    p.Start();

                    if (p.SelectedID > 0)
                    {
                        // Loads the account into the editors and into User, so UserID now gives
                        // its id.
                        LoadUser(p.SelectedID);

                        // Only the caption changes. Addition below decides the Create path.
                        CreateButton.Text = "Add User";

                        // Set after LoadUser, so Create then skips the insert and only grants
                        // access.
                        Addition = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.Search");
            }

            this.ShowDefaultCursor();
        }

        private void OwnerEditor_OnSearch(object sender, TextEventArgs e)
        {
            // A blank owner search does nothing.
            if (e.Value.Trim().Length == 0) return;

            this.ShowWaitCursor();

            try
            {
                List<CydeVo.Model.User> us;

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    us = bp.UserSearch(e.Value);
                }

                if (us.Count == 0)
                {
                    this.ShowDefaultCursor();

                    return;
                }

                using (SearchPresenter p = new SearchPresenter("User Search", Methods.ObjListToDt(us), "", new List<string>() { "ID", "OwnerID" }))
                {
                    p.Start();

                    if (p.SelectedID > 0)
                    {
                        // The picker takes the chosen id at once, even before any database write.
                        OwnerEditor.ID = p.SelectedID;

                        OwnerEditor.DisplayText = p.SelectedRow.RString("Username");

                        // For a user not yet created, the owner is only held in the editor and is
                        // saved by InsertUser.
                        if (UserID > 0)
                        {
                            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                            {
                                bp.UpdateUserOwnerID(UserID, p.SelectedID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.Search");
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Clears the owner. With no user loaded the update is sent for id 0.
        /// </summary>
        private void OwnerEditor_OnClear(object sender, EventArgs e)
        {
            // Runs whether or not an account is loaded.
            this.ShowWaitCursor();

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    bp.UpdateUserOwnerID(UserID, 0);
                }

                // Resets the picker id after the write succeeds.
                OwnerEditor.ID = 0;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UserView.OwnerEditor_OnClear");
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Grants or removes access to the training location named by Access.FacilityCode,
        /// following the checkbox. Does nothing without a loaded user or a training code. Failures
        /// are only logged.
        /// </summary>
        private void ToggleTraining()
        {
            // A new account has no id to grant training to yet.
            if (UserID == 0) return;

            if (Access == null) return;

            if (Access.FacilityCode.Length == 0) return;

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // A checked box grants access to the training location, and an unchecked box
                    // removes it.
                    if (TrainingEditor.Checked) bp.InsertUserFacilityAccess(TheUser.DesktopUserID, UserID, Access.FacilityCode);
                    else bp.DeleteUserFacilityAccess(TheUser.DesktopUserID, UserID, Access.FacilityCode);
                }
            }
            catch (Exception ex)
            {
                // Logged only, so the check box can differ from the stored access after a failure.
                Methods.LogError("UserView.GrantTrainingAccess", ex);
            }
        }

        private void TrainingEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Filling the check box in LoadUser writes nothing.
            if (Loading) return;

            this.ShowWaitCursor();

            ToggleTraining();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Created on the first right-click by ShowPopupMenu. Its ID and Description name the
        /// clicked location.
        /// </summary>
        private PopupMenu PopupMenu;

        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "delete")
            {
                // Passes the location stored when the menu opened.
                Delete(PopupMenu.ID, PopupMenu.Description);
            }
        }

        /// <summary>
        /// The permission tab leaves the add-location state as LoadFacilities set it. The other
        /// tabs hide that option.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();

            // Switches on the tab keys set in the designer.
            switch (e.Tab.Key)
            {
                case "log":

                    // The log loads on first view. Later refreshes come from the date editor and
                    // from the permission and access changes.
                    if (!LogLoaded)
                    {
                        LoadLog();
                    }

                    // Locations are added from the permission tab, so the option is hidden here.
                    OnShowAddLocation?.Invoke(this, new BoolEventArgs(false));

                    break;

                case "training":

                    // Builds the transcript view on the first visit and re-initialises it after
                    // that.
                    if (!TrainingLoaded) LoadTraining();

                    break;

                case "perm":

                    break;

                default:

                    OnShowAddLocation?.Invoke(this, new BoolEventArgs(false));

                    break;
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Created by LoadTraining on the first visit to the training tab.
        /// </summary>
        private TrainingTranscriptView TrainingView;

        private void FortisButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // FortisOp chooses create or delete from the stored FortisUserId.
            FortisOp();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// With no API key, the button creates the key instead of asking for a hash. The hash
        /// prompt is offered a generated value as its default. An empty answer saves nothing.
        /// </summary>
        private void FortisUserHashButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (FortisApiKey.Length == 0)
            {
                // Creates the key for the stored id, then reloads, so the button next offers the
                // hash prompt.
                FortisHelpers.CreateUserApiKey(UserID, FortisUserId);

                LoadUserFacilitySettings();

                LoadFortis();

                this.ShowDefaultCursor();

                return;
            }

            string rand = FortisHelpers.GenerateHash();

            // Up to 50 characters. The prompt names the user's email so the operator knows whose
            // hash it is.
            FortisUserHash = Methods.GetValue("Fortis User Hash", "Please supply the Fortis User Hash for " + Email, rand, 50);

            if (FortisUserHash.Length > 0)
            {
                // Saved with the stored FortisUserId, then reloaded so the label shows the new
                // hash.
                FortisHelpers.UpdateUserHash(UserID, FortisUserId, FortisUserHash);

                LoadUserFacilitySettings();

                LoadFortis();
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Re-reads the Fortis state and reloads the settings, so the labels show what is stored
        /// now.
        /// </summary>
        private void FortisCheckButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // Runs against the stored id. The reload below shows any settings it changed.
            FortisHelpers.CheckUser(UserID, FortisUserId);

            LoadUserFacilitySettings();

            LoadFortis();

            this.ShowDefaultCursor();
        }

        private void UpdateFortisUserIdButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // Starts from the stored id and accepts up to 24 characters.
            Saved s = Methods.GetValueSaved("Fortis User ID", "Please supply the Fortis User Id for " + FirstName + " " + LastName, FortisUserId, 24, true);

            if (!s.Value)
            {
                this.ShowDefaultCursor();

                return;
            }

            // A valid id must be at least 24 letters or digits, after trimming and after removing
            // other characters.
            if (s.Data.Trim().Length < 24 || s.Data.StripNonAlphaNum().Length < 24)
            {
                // Nothing is saved when the value fails the length checks.
                Methods.DisplayMsg("The value entered does not appear to be a valid Fortis User Id.  Please copy the value from Settings > Users in the Fortis interface.", "Update Fortis User Id", false);

                this.ShowDefaultCursor();

                return;
            }

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Saved for the operator's location, which is where LoadUserFacilitySettings
                    // reads.
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisUserId", s.Data);

                    // The key and hash belong to the old id, so they are cleared before CheckUser
                    // runs against the new one.
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisApiKey", "");

                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisHashKey", "");
                }

                // Uses the new id from the prompt, because FortisUserId keeps the old value until
                // LoadFortis runs.
                FortisHelpers.CheckUser(UserID, s.Data);
            }
            catch (Exception ex)
            {
                // Reported to Exceptionless, then a short message is shown.
                ex.ToExceptionless().Submit();

                Methods.DisplayMsg("There was an error updating the Fortis User Id\r\n\r\n", "Update Fortis User Id", false);
            }

            // Reloaded even after an error, so the tab shows what was actually stored.
            LoadUserFacilitySettings();

            LoadFortis();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Saves the timestamp adjustment when focus leaves. No check is made that the value
        /// changed.
        /// </summary>
        private void FortisTimestampEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Stored as text. LoadFortis parses it back and shows 0 when it is not
                    // numeric.
                    bp.UpdateUserFacilitySetting(UserID, MyLoc.ID, "FortisTimestampAdj", FortisTimestampEditor.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                // A failed save is logged, not shown.
                Methods.LogError("UserView.UpdateFortisTimestamp", ex);
            }

            this.ShowDefaultCursor();
        }

        #endregion

        #region "Designer"

        /// <summary>
        /// Holds the data sources created with it, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The tab keys used in code are info, perm, log, training and fortis.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource PermDeniedDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid PermGrid;
        /// <summary>
        /// Columns are Description, ID, ProductDefault and Denied, and LoadPermissions adds rows in
        /// that order.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource PermDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid LogGrid;
        private NorroTra.Modules.Common.DateRange LogDateRangeEditor;
        /// <summary>
        /// Columns are Date, Location and Description, matching LoadLog.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource LogDataSource;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UsernameEditor;
        private Infragistics.Win.Misc.UltraButton CreateButton;
        /// <summary>
        /// Three fixed rows, with ids 1 to 3 labelled User, Manager and Owner. UserRoleEditor uses
        /// ID as its value.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RoleDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid FacilityGrid;
        /// <summary>
        /// Columns are ID, Description, UserRoleID and FileVaultPrimary, matching LoadFacilities.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource FacilityDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FileVaultPrimaryEditor;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// DropDownList style, so a role can only be picked from RoleDataSource.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo UserRoleEditor;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Raw data mode, so Value holds the digits without the mask characters.
        /// </summary>
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit MobilePhoneEditor;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private System.Windows.Forms.Panel OwnerPanel;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private NorroTra.Modules.Common.SearchBox OwnerEditor;
        private System.Windows.Forms.Panel LowerPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TrainingEditor;
        private System.Windows.Forms.Panel UpperPanel;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.Panel FortisPanel;
        private Infragistics.Win.Misc.UltraLabel FortisUserIdLabel;
        private Infragistics.Win.Misc.UltraButton FortisButton;
        private Infragistics.Win.Misc.UltraLabel FortisApiKeyLabel;
        private Infragistics.Win.Misc.UltraLabel FortisUserHashLabel;
        private Infragistics.Win.Misc.UltraButton FortisUserHashButton;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.Panel TrainingPanel;
        private Infragistics.Win.Misc.UltraButton FortisCheckButton;
        /// <summary>
        /// The designer bounds it to the range -20 to 20.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor FortisTimestampEditor;
        private Infragistics.Win.Misc.UltraLabel FortisTimestampLabel;
        /// <summary>
        /// Columns are Category, Report Name, ReportViewID, UserViewID, SysViewID and Denied, in
        /// the order LoadReports adds them.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ReportDataSource;
        private System.Windows.Forms.Panel PermPanel;
        private System.Windows.Forms.Panel PermSettingsPanel;
        private System.Windows.Forms.Panel FacilityPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ReportGrid;
        private Infragistics.Win.Misc.UltraButton UpdateFortisUserIdButton;

        /// <summary>
        /// Disposes the component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tabs, the grids, the data sources and the editors, and wires each
        /// handler above. The column keys set here are the keys the code reads from rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("search");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Report Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReportViewID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserViewID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysViewID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Denied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("func", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Report Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReportViewID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UserViewID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SysViewID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Denied");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Denied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("func", 0);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ProductDefault");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Denied");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserRoleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileVaultPrimary");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UserRoleID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileVaultPrimary");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Location");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ProductDefault");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.LowerPanel = new System.Windows.Forms.Panel();
            this.TrainingEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CreateButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.OwnerPanel = new System.Windows.Forms.Panel();
            this.OwnerEditor = new NorroTra.Modules.Common.SearchBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UpperPanel = new System.Windows.Forms.Panel();
            this.UsernameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.MobilePhoneEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PermPanel = new System.Windows.Forms.Panel();
            this.PermSettingsPanel = new System.Windows.Forms.Panel();
            this.ReportGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ReportDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UserRoleEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RoleDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.FileVaultPrimaryEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PermGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PermDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FacilityPanel = new System.Windows.Forms.Panel();
            this.FacilityGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.FacilityDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.LogGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.LogDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LogDateRangeEditor = new NorroTra.Modules.Common.DateRange();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TrainingPanel = new System.Windows.Forms.Panel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.FortisPanel = new System.Windows.Forms.Panel();
            this.UpdateFortisUserIdButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisTimestampEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.FortisTimestampLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisCheckButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisUserHashButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisUserHashLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisApiKeyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisUserIdLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisButton = new Infragistics.Win.Misc.UltraButton();
            this.PermDeniedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.LowerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrainingEditor)).BeginInit();
            this.OwnerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerEditor)).BeginInit();
            this.UpperPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UsernameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.PermPanel.SuspendLayout();
            this.PermSettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserRoleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileVaultPrimaryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermDataSource)).BeginInit();
            this.FacilityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityDataSource)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogDataSource)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.FortisPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FortisTimestampEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermDeniedDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.LowerPanel);
            this.ultraTabPageControl1.Controls.Add(this.OwnerPanel);
            this.ultraTabPageControl1.Controls.Add(this.UpperPanel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1079, 456);
            // 
            // LowerPanel
            // 
            this.LowerPanel.Controls.Add(this.TrainingEditor);
            this.LowerPanel.Controls.Add(this.CreateButton);
            this.LowerPanel.Controls.Add(this.CancelButton);
            this.LowerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LowerPanel.Location = new System.Drawing.Point(0, 180);
            this.LowerPanel.Name = "LowerPanel";
            this.LowerPanel.Size = new System.Drawing.Size(1079, 276);
            this.LowerPanel.TabIndex = 183;
            // 
            // TrainingEditor
            // 
            this.TrainingEditor.AutoSize = true;
            this.TrainingEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TrainingEditor.Location = new System.Drawing.Point(133, 5);
            this.TrainingEditor.Name = "TrainingEditor";
            this.TrainingEditor.Size = new System.Drawing.Size(132, 22);
            this.TrainingEditor.TabIndex = 0;
            this.TrainingEditor.Text = "Training Access";
            this.TrainingEditor.CheckedChanged += new System.EventHandler(this.TrainingEditor_CheckedChanged);
            // 
            // CreateButton
            // 
            this.CreateButton.Location = new System.Drawing.Point(349, 36);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(117, 29);
            this.CreateButton.TabIndex = 6;
            this.CreateButton.Text = "Create User";
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(226, 36);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(117, 29);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Visible = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OwnerPanel
            // 
            this.OwnerPanel.Controls.Add(this.OwnerEditor);
            this.OwnerPanel.Controls.Add(this.ultraLabel6);
            this.OwnerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OwnerPanel.Location = new System.Drawing.Point(0, 140);
            this.OwnerPanel.Name = "OwnerPanel";
            this.OwnerPanel.Size = new System.Drawing.Size(1079, 40);
            this.OwnerPanel.TabIndex = 5;
            // 
            // OwnerEditor
            // 
            this.OwnerEditor.Location = new System.Drawing.Point(131, 6);
            this.OwnerEditor.Name = "OwnerEditor";
            this.OwnerEditor.Size = new System.Drawing.Size(204, 26);
            this.OwnerEditor.TabIndex = 0;
            this.OwnerEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.OwnerEditor_OnSearch);
            this.OwnerEditor.OnClear += new System.EventHandler(this.OwnerEditor_OnClear);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(26, 12);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(51, 19);
            this.ultraLabel6.TabIndex = 182;
            this.ultraLabel6.Text = "Owner";
            // 
            // UpperPanel
            // 
            this.UpperPanel.Controls.Add(this.UsernameEditor);
            this.UpperPanel.Controls.Add(this.UltraLabel5);
            this.UpperPanel.Controls.Add(this.FirstNameEditor);
            this.UpperPanel.Controls.Add(this.EmailEditor);
            this.UpperPanel.Controls.Add(this.ultraLabel2);
            this.UpperPanel.Controls.Add(this.MobilePhoneEditor);
            this.UpperPanel.Controls.Add(this.LastNameEditor);
            this.UpperPanel.Controls.Add(this.ultraLabel4);
            this.UpperPanel.Controls.Add(this.ultraLabel1);
            this.UpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UpperPanel.Location = new System.Drawing.Point(0, 0);
            this.UpperPanel.Name = "UpperPanel";
            this.UpperPanel.Size = new System.Drawing.Size(1079, 140);
            this.UpperPanel.TabIndex = 182;
            // 
            // UsernameEditor
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.search;
            editorButton1.Appearance = appearance1;
            editorButton1.Key = "search";
            this.UsernameEditor.ButtonsRight.Add(editorButton1);
            this.UsernameEditor.Location = new System.Drawing.Point(131, 16);
            this.UsernameEditor.MaxLength = 75;
            this.UsernameEditor.Name = "UsernameEditor";
            this.UsernameEditor.Size = new System.Drawing.Size(333, 26);
            this.UsernameEditor.TabIndex = 0;
            this.UsernameEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UsernameEditor_EditorButtonClick);
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(25, 83);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel5.TabIndex = 176;
            this.UltraLabel5.Text = "Email";
            // 
            // FirstNameEditor
            // 
            this.FirstNameEditor.Location = new System.Drawing.Point(131, 48);
            this.FirstNameEditor.MaxLength = 50;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(149, 26);
            this.FirstNameEditor.TabIndex = 1;
            this.FirstNameEditor.Leave += new System.EventHandler(this.FirstNameEditor_Leave);
            // 
            // EmailEditor
            // 
            appearance2.Image = global::NorroTra.Properties.Resources.edit;
            editorButton2.Appearance = appearance2;
            editorButton2.Key = "edit";
            this.EmailEditor.ButtonsRight.Add(editorButton2);
            this.EmailEditor.Location = new System.Drawing.Point(131, 80);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.ReadOnly = true;
            this.EmailEditor.ShowOverflowIndicator = true;
            this.EmailEditor.Size = new System.Drawing.Size(333, 26);
            this.EmailEditor.TabIndex = 3;
            this.EmailEditor.Tag = "Email";
            this.EmailEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EmailEditor_EditorButtonClick);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(25, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel2.TabIndex = 177;
            this.ultraLabel2.Text = "Name";
            // 
            // MobilePhoneEditor
            // 
            appearance3.Image = global::NorroTra.Properties.Resources.edit;
            editorButton3.Appearance = appearance3;
            editorButton3.Key = "edit";
            this.MobilePhoneEditor.ButtonsRight.Add(editorButton3);
            this.MobilePhoneEditor.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.MobilePhoneEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.MobilePhoneEditor.InputMask = "(###)###-####";
            this.MobilePhoneEditor.Location = new System.Drawing.Point(131, 113);
            this.MobilePhoneEditor.Margin = new System.Windows.Forms.Padding(0);
            this.MobilePhoneEditor.Name = "MobilePhoneEditor";
            this.MobilePhoneEditor.NonAutoSizeHeight = 20;
            this.MobilePhoneEditor.ReadOnly = true;
            this.MobilePhoneEditor.Size = new System.Drawing.Size(134, 25);
            this.MobilePhoneEditor.TabIndex = 4;
            this.MobilePhoneEditor.Tag = "";
            this.MobilePhoneEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.MobilePhoneEditor_EditorButtonClick);
            // 
            // LastNameEditor
            // 
            this.LastNameEditor.Location = new System.Drawing.Point(286, 48);
            this.LastNameEditor.MaxLength = 50;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(178, 26);
            this.LastNameEditor.TabIndex = 2;
            this.LastNameEditor.Leave += new System.EventHandler(this.LastNameEditor_Leave);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(25, 116);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel4.TabIndex = 181;
            this.ultraLabel4.Text = "Mobile Phone";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(25, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(77, 19);
            this.ultraLabel1.TabIndex = 180;
            this.ultraLabel1.Text = "Username";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.PermPanel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1079, 456);
            // 
            // PermPanel
            // 
            this.PermPanel.Controls.Add(this.PermSettingsPanel);
            this.PermPanel.Controls.Add(this.FacilityPanel);
            this.PermPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermPanel.Location = new System.Drawing.Point(0, 0);
            this.PermPanel.Name = "PermPanel";
            this.PermPanel.Size = new System.Drawing.Size(1079, 456);
            this.PermPanel.TabIndex = 186;
            // 
            // PermSettingsPanel
            // 
            this.PermSettingsPanel.Controls.Add(this.ReportGrid);
            this.PermSettingsPanel.Controls.Add(this.UserRoleEditor);
            this.PermSettingsPanel.Controls.Add(this.ultraLabel3);
            this.PermSettingsPanel.Controls.Add(this.FileVaultPrimaryEditor);
            this.PermSettingsPanel.Controls.Add(this.PermGrid);
            this.PermSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermSettingsPanel.Location = new System.Drawing.Point(200, 0);
            this.PermSettingsPanel.Name = "PermSettingsPanel";
            this.PermSettingsPanel.Size = new System.Drawing.Size(879, 456);
            this.PermSettingsPanel.TabIndex = 188;
            // 
            // ReportGrid
            // 
            this.ReportGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportGrid.DataSource = this.ReportDataSource;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ReportGrid.DisplayLayout.Appearance = appearance4;
            this.ReportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Width = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.ReportGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ReportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.TextHAlignAsString = "Left";
            this.ReportGrid.DisplayLayout.CaptionAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ReportGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ReportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ReportGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ReportGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ReportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ReportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ReportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ReportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ReportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ReportGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.ReportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ReportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ReportGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ReportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ReportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ReportGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.ReportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ReportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ReportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ReportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ReportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ReportGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportGrid.Location = new System.Drawing.Point(243, 42);
            this.ReportGrid.Name = "ReportGrid";
            this.ReportGrid.Size = new System.Drawing.Size(633, 411);
            this.ReportGrid.TabIndex = 186;
            this.ReportGrid.Text = "Report Permissions";
            this.ReportGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ReportGrid_InitializeLayout);
            this.ReportGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ReportGrid_InitializeRow);
            this.ReportGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ReportGrid_ClickCellButton);
            // 
            // ReportDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(bool);
            this.ReportDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // UserRoleEditor
            // 
            this.UserRoleEditor.DataSource = this.RoleDataSource;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UserRoleEditor.DisplayLayout.Appearance = appearance17;
            this.UserRoleEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            this.UserRoleEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UserRoleEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UserRoleEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.UserRoleEditor.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UserRoleEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.UserRoleEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UserRoleEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.UserRoleEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.UserRoleEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UserRoleEditor.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UserRoleEditor.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.UserRoleEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.UserRoleEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.UserRoleEditor.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UserRoleEditor.DisplayLayout.Override.CellAppearance = appearance24;
            this.UserRoleEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UserRoleEditor.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.UserRoleEditor.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.UserRoleEditor.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.UserRoleEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UserRoleEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.UserRoleEditor.DisplayLayout.Override.RowAppearance = appearance27;
            this.UserRoleEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UserRoleEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.UserRoleEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UserRoleEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UserRoleEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UserRoleEditor.DisplayMember = "Description";
            this.UserRoleEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.UserRoleEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserRoleEditor.Location = new System.Drawing.Point(66, 8);
            this.UserRoleEditor.Name = "UserRoleEditor";
            this.UserRoleEditor.Size = new System.Drawing.Size(149, 27);
            this.UserRoleEditor.TabIndex = 1;
            this.UserRoleEditor.ValueMember = "ID";
            this.UserRoleEditor.AfterCloseUp += new System.EventHandler(this.UserRoleEditor_AfterCloseUp);
            this.UserRoleEditor.Leave += new System.EventHandler(this.UserRoleEditor_Leave);
            // 
            // RoleDataSource
            // 
            ultraDataColumn7.DataType = typeof(int);
            this.RoleDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8});
            this.RoleDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        1,
                        "Description",
                        "User"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        2,
                        "Description",
                        "Manager"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        3,
                        "Description",
                        "Owner"})});
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(23, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(37, 19);
            this.ultraLabel3.TabIndex = 185;
            this.ultraLabel3.Text = "Role";
            // 
            // FileVaultPrimaryEditor
            // 
            this.FileVaultPrimaryEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FileVaultPrimaryEditor.Location = new System.Drawing.Point(234, 12);
            this.FileVaultPrimaryEditor.Name = "FileVaultPrimaryEditor";
            this.FileVaultPrimaryEditor.Size = new System.Drawing.Size(167, 20);
            this.FileVaultPrimaryEditor.TabIndex = 2;
            this.FileVaultPrimaryEditor.Text = "FileVault Super User";
            this.FileVaultPrimaryEditor.CheckedChanged += new System.EventHandler(this.FileVaultPrimaryEditor_CheckedChanged);
            // 
            // PermGrid
            // 
            this.PermGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PermGrid.DataSource = this.PermDataSource;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PermGrid.DisplayLayout.Appearance = appearance29;
            this.PermGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Width = 25;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.PermGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.PermGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.TextHAlignAsString = "Left";
            this.PermGrid.DisplayLayout.CaptionAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.PermGrid.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PermGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.PermGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PermGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PermGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.PermGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.PermGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PermGrid.DisplayLayout.Override.ActiveCellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PermGrid.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.PermGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PermGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            this.PermGrid.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PermGrid.DisplayLayout.Override.CellAppearance = appearance37;
            this.PermGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PermGrid.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.PermGrid.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlignAsString = "Left";
            this.PermGrid.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.PermGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PermGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.PermGrid.DisplayLayout.Override.RowAppearance = appearance40;
            this.PermGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PermGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
            this.PermGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PermGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PermGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PermGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PermGrid.Location = new System.Drawing.Point(7, 42);
            this.PermGrid.Name = "PermGrid";
            this.PermGrid.Size = new System.Drawing.Size(230, 411);
            this.PermGrid.TabIndex = 3;
            this.PermGrid.Text = "Application Permissions";
            this.PermGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PermGrid_InitializeLayout);
            this.PermGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.PermGrid_InitializeRow);
            this.PermGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PermGrid_ClickCellButton);
            // 
            // PermDataSource
            // 
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(bool);
            this.PermDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // FacilityPanel
            // 
            this.FacilityPanel.Controls.Add(this.FacilityGrid);
            this.FacilityPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.FacilityPanel.Location = new System.Drawing.Point(0, 0);
            this.FacilityPanel.Name = "FacilityPanel";
            this.FacilityPanel.Size = new System.Drawing.Size(200, 456);
            this.FacilityPanel.TabIndex = 187;
            // 
            // FacilityGrid
            // 
            this.FacilityGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FacilityGrid.DataSource = this.FacilityDataSource;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FacilityGrid.DisplayLayout.Appearance = appearance42;
            this.FacilityGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.FacilityGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.FacilityGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.FacilityGrid.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FacilityGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            this.FacilityGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FacilityGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FacilityGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            this.FacilityGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.FacilityGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FacilityGrid.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            appearance47.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FacilityGrid.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            this.FacilityGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FacilityGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.FacilityGrid.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FacilityGrid.DisplayLayout.Override.CellAppearance = appearance49;
            this.FacilityGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FacilityGrid.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.FacilityGrid.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            this.FacilityGrid.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.FacilityGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FacilityGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            this.FacilityGrid.DisplayLayout.Override.RowAppearance = appearance52;
            this.FacilityGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FacilityGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
            this.FacilityGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FacilityGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.FacilityGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.FacilityGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FacilityGrid.Location = new System.Drawing.Point(3, 3);
            this.FacilityGrid.Name = "FacilityGrid";
            this.FacilityGrid.Size = new System.Drawing.Size(194, 450);
            this.FacilityGrid.TabIndex = 0;
            this.FacilityGrid.Text = "Location";
            this.FacilityGrid.AfterRowActivate += new System.EventHandler(this.FacilityGrid_AfterRowActivate);
            this.FacilityGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FacilityGrid_MouseUp);
            // 
            // FacilityDataSource
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(bool);
            this.FacilityDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.LogGrid);
            this.ultraTabPageControl3.Controls.Add(this.LogDateRangeEditor);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1079, 456);
            // 
            // LogGrid
            // 
            this.LogGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogGrid.DataSource = this.LogDataSource;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LogGrid.DisplayLayout.Appearance = appearance54;
            this.LogGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTimeWithoutDropDown;
            ultraGridColumn19.Width = 170;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            this.LogGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.LogGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LogGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LogGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
            this.LogGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance57.BackColor2 = System.Drawing.SystemColors.Control;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LogGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance57;
            this.LogGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LogGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogGrid.DisplayLayout.Override.ActiveCellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.SystemColors.Highlight;
            appearance59.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LogGrid.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.LogGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LogGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.Override.CardAreaAppearance = appearance60;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LogGrid.DisplayLayout.Override.CellAppearance = appearance61;
            this.LogGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LogGrid.DisplayLayout.Override.CellPadding = 0;
            appearance62.BackColor = System.Drawing.SystemColors.Control;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.Override.GroupByRowAppearance = appearance62;
            appearance63.TextHAlignAsString = "Left";
            this.LogGrid.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.LogGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LogGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.LogGrid.DisplayLayout.Override.RowAppearance = appearance64;
            this.LogGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LogGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.LogGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LogGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LogGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LogGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogGrid.Location = new System.Drawing.Point(4, 43);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Size = new System.Drawing.Size(784, 410);
            this.LogGrid.TabIndex = 1;
            this.LogGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LogGrid_InitializeLayout);
            // 
            // LogDataSource
            // 
            ultraDataColumn17.DataType = typeof(System.DateTime);
            this.LogDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            // 
            // LogDateRangeEditor
            // 
            this.LogDateRangeEditor.AutoSize = true;
            this.LogDateRangeEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LogDateRangeEditor.DateFrom = new System.DateTime(2021, 4, 14, 0, 0, 0, 0);
            this.LogDateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Today;
            this.LogDateRangeEditor.DatesNullable = true;
            this.LogDateRangeEditor.DateTo = new System.DateTime(2021, 4, 14, 0, 0, 0, 0);
            this.LogDateRangeEditor.FieldName = "";
            this.LogDateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogDateRangeEditor.Location = new System.Drawing.Point(4, 4);
            this.LogDateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.LogDateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.LogDateRangeEditor.Name = "LogDateRangeEditor";
            this.LogDateRangeEditor.RangeEditorVisible = true;
            this.LogDateRangeEditor.RangeLabelText = "to";
            this.LogDateRangeEditor.Size = new System.Drawing.Size(396, 32);
            this.LogDateRangeEditor.TabIndex = 0;
            this.LogDateRangeEditor.DateChanged += new System.EventHandler(this.LogDateRangeEditor_DateChanged);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.TrainingPanel);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1079, 456);
            // 
            // TrainingPanel
            // 
            this.TrainingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrainingPanel.Location = new System.Drawing.Point(0, 0);
            this.TrainingPanel.Name = "TrainingPanel";
            this.TrainingPanel.Size = new System.Drawing.Size(1079, 456);
            this.TrainingPanel.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.FortisPanel);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1079, 456);
            // 
            // FortisPanel
            // 
            this.FortisPanel.Controls.Add(this.UpdateFortisUserIdButton);
            this.FortisPanel.Controls.Add(this.FortisTimestampEditor);
            this.FortisPanel.Controls.Add(this.FortisTimestampLabel);
            this.FortisPanel.Controls.Add(this.FortisCheckButton);
            this.FortisPanel.Controls.Add(this.FortisUserHashButton);
            this.FortisPanel.Controls.Add(this.FortisUserHashLabel);
            this.FortisPanel.Controls.Add(this.FortisApiKeyLabel);
            this.FortisPanel.Controls.Add(this.FortisUserIdLabel);
            this.FortisPanel.Controls.Add(this.FortisButton);
            this.FortisPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FortisPanel.Location = new System.Drawing.Point(0, 0);
            this.FortisPanel.Name = "FortisPanel";
            this.FortisPanel.Size = new System.Drawing.Size(1079, 456);
            this.FortisPanel.TabIndex = 0;
            // 
            // UpdateFortisUserIdButton
            // 
            this.UpdateFortisUserIdButton.AutoSize = true;
            this.UpdateFortisUserIdButton.Location = new System.Drawing.Point(18, 190);
            this.UpdateFortisUserIdButton.Name = "UpdateFortisUserIdButton";
            this.UpdateFortisUserIdButton.Size = new System.Drawing.Size(158, 29);
            this.UpdateFortisUserIdButton.TabIndex = 7;
            this.UpdateFortisUserIdButton.Text = "Update Fortis UserId";
            this.UpdateFortisUserIdButton.Click += new System.EventHandler(this.UpdateFortisUserIdButton_Click);
            // 
            // FortisTimestampEditor
            // 
            this.FortisTimestampEditor.Location = new System.Drawing.Point(197, 144);
            this.FortisTimestampEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.FortisTimestampEditor.MaxValue = 20;
            this.FortisTimestampEditor.MinValue = -20;
            this.FortisTimestampEditor.Name = "FortisTimestampEditor";
            this.FortisTimestampEditor.PromptChar = ' ';
            this.FortisTimestampEditor.Size = new System.Drawing.Size(62, 26);
            this.FortisTimestampEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.FortisTimestampEditor.TabIndex = 3;
            this.FortisTimestampEditor.Visible = false;
            this.FortisTimestampEditor.Leave += new System.EventHandler(this.FortisTimestampEditor_Leave);
            // 
            // FortisTimestampLabel
            // 
            this.FortisTimestampLabel.Location = new System.Drawing.Point(18, 147);
            this.FortisTimestampLabel.Name = "FortisTimestampLabel";
            this.FortisTimestampLabel.Size = new System.Drawing.Size(173, 23);
            this.FortisTimestampLabel.TabIndex = 6;
            this.FortisTimestampLabel.Text = "Timestamp Adjustment";
            this.FortisTimestampLabel.Visible = false;
            // 
            // FortisCheckButton
            // 
            appearance66.Image = global::NorroTra.Properties.Resources.sync_alt;
            this.FortisCheckButton.Appearance = appearance66;
            this.FortisCheckButton.AutoSize = true;
            this.FortisCheckButton.Location = new System.Drawing.Point(351, 58);
            this.FortisCheckButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.FortisCheckButton.Name = "FortisCheckButton";
            this.FortisCheckButton.Size = new System.Drawing.Size(26, 26);
            this.FortisCheckButton.StyleSetName = "ButtonLink";
            this.FortisCheckButton.TabIndex = 1;
            this.FortisCheckButton.Visible = false;
            this.FortisCheckButton.Click += new System.EventHandler(this.FortisCheckButton_Click);
            // 
            // FortisUserHashButton
            // 
            appearance67.Image = global::NorroTra.Properties.Resources.edit;
            this.FortisUserHashButton.Appearance = appearance67;
            this.FortisUserHashButton.AutoSize = true;
            this.FortisUserHashButton.Location = new System.Drawing.Point(351, 114);
            this.FortisUserHashButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.FortisUserHashButton.Name = "FortisUserHashButton";
            this.FortisUserHashButton.Size = new System.Drawing.Size(26, 26);
            this.FortisUserHashButton.StyleSetName = "ButtonLink";
            this.FortisUserHashButton.TabIndex = 2;
            this.FortisUserHashButton.Visible = false;
            this.FortisUserHashButton.Click += new System.EventHandler(this.FortisUserHashButton_Click);
            // 
            // FortisUserHashLabel
            // 
            this.FortisUserHashLabel.Location = new System.Drawing.Point(18, 118);
            this.FortisUserHashLabel.Name = "FortisUserHashLabel";
            this.FortisUserHashLabel.Size = new System.Drawing.Size(253, 23);
            this.FortisUserHashLabel.TabIndex = 3;
            this.FortisUserHashLabel.Text = "User Hash";
            this.FortisUserHashLabel.Visible = false;
            // 
            // FortisApiKeyLabel
            // 
            this.FortisApiKeyLabel.Location = new System.Drawing.Point(18, 89);
            this.FortisApiKeyLabel.Name = "FortisApiKeyLabel";
            this.FortisApiKeyLabel.Size = new System.Drawing.Size(327, 23);
            this.FortisApiKeyLabel.TabIndex = 2;
            this.FortisApiKeyLabel.Text = "API Key";
            this.FortisApiKeyLabel.Visible = false;
            // 
            // FortisUserIdLabel
            // 
            this.FortisUserIdLabel.Location = new System.Drawing.Point(18, 60);
            this.FortisUserIdLabel.Name = "FortisUserIdLabel";
            this.FortisUserIdLabel.Size = new System.Drawing.Size(327, 23);
            this.FortisUserIdLabel.TabIndex = 1;
            this.FortisUserIdLabel.Text = "User ID:";
            this.FortisUserIdLabel.Visible = false;
            // 
            // FortisButton
            // 
            this.FortisButton.AutoSize = true;
            this.FortisButton.Location = new System.Drawing.Point(18, 16);
            this.FortisButton.Name = "FortisButton";
            this.FortisButton.Size = new System.Drawing.Size(202, 29);
            this.FortisButton.TabIndex = 0;
            this.FortisButton.Text = "Create Fortis User Account";
            this.FortisButton.Click += new System.EventHandler(this.FortisButton_Click);
            // 
            // PermDeniedDataSource
            // 
            ultraDataColumn21.DataType = typeof(int);
            ultraDataColumn22.DataType = typeof(bool);
            this.PermDeniedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22});
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Controls.Add(this.ultraTabPageControl3);
            this.TabMain.Controls.Add(this.ultraTabPageControl4);
            this.TabMain.Controls.Add(this.ultraTabPageControl5);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(1083, 485);
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "info";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "User Information";
            ultraTab2.Key = "perm";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Permissions";
            ultraTab3.Key = "log";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Log";
            ultraTab4.Key = "training";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "Training";
            ultraTab5.Key = "fortis";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "Fortis";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1079, 456);
            // 
            // UserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserView";
            this.Size = new System.Drawing.Size(1083, 485);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.LowerPanel.ResumeLayout(false);
            this.LowerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrainingEditor)).EndInit();
            this.OwnerPanel.ResumeLayout(false);
            this.OwnerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OwnerEditor)).EndInit();
            this.UpperPanel.ResumeLayout(false);
            this.UpperPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UsernameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.PermPanel.ResumeLayout(false);
            this.PermSettingsPanel.ResumeLayout(false);
            this.PermSettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserRoleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileVaultPrimaryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermDataSource)).EndInit();
            this.FacilityPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FacilityGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityDataSource)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogDataSource)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.FortisPanel.ResumeLayout(false);
            this.FortisPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FortisTimestampEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermDeniedDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
