/*
 * Runs the startup sequence after launch. It shows a modal login dialog, then offers a location
 * picker, and logs in again without a dialog when the chosen location differs from the one the
 * first login returned. It then loads the user's data and records the login. The steps share state
 * through LoginResult, LocationFromSearch and the user object held in the static
 * Constants.TheUser. RunLocationSearch, CompleteLocationSearch and CompleteLogin all read
 * LoginResult, so they only work after a successful GetUserName. Startup separately tidies the
 * spool folder and fails when the user has no databases.
 */
using System;
using System.Net;
using System.Windows.Forms;
using ZendeTor;
using NorroTra;
using Microsoft.Win32;
using CydeVo;
using NorroTra.Modules.Login;
using NorroTra.Modules.Search;
using CydeVo.Model;

namespace CalroRio.Modules.App
{
    /// <summary>
    /// Carries login and location state between the separate public steps. Disposing only sets a
    /// flag and releases nothing.
    /// </summary>
    public class AppStart : IDisposable
    {
        private bool disposedValue;
        /// <summary>
        /// Raised with the application title as soon as the login dialog reports success, before
        /// the dialog closes.
        /// </summary>
        public event EventHandler<TextEventArgs> OnShowSplash;
        /// <summary>
        /// Raised only by CompleteLogin, when the login has no facility, so the message box is not
        /// hidden behind the splash.
        /// </summary>
        public event EventHandler OnHideSplash;

        public AppStart(IUserInfo theUser, Guid identity, string apiUrl, string appTitle)
        {
            TheUser = theUser;
            AppIdentity = identity;
            ApiUrl = apiUrl;
            ApplicationTitle = appTitle;
            // Sets TLS 1.2 for the whole process before any login request is made, and it affects
            // every later HTTP call.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public string ApplicationTitle { get; private set; }
        public string AppVersion { get; set; }
        public string StyleSetName { get { return TheUser.StyleSetName; } }
        public bool NoLocations { get; private set; }

        /// <summary>
        /// Reads and writes the static Constants.TheUser, so the constructor's assignment replaces
        /// the user seen by all other code.
        /// </summary>
        public IUserInfo TheUser
        {
            get { return Constants.TheUser; }
            private set { Constants.TheUser = value; }
        }

        /// <summary>
        /// Stays 0 until a dialog login succeeds and creates App_startup.
        /// </summary>
        public int PatientID { get { return App_startup == null ? 0 : App_startup.PatientID; } }

        public bool LoginComplete { get; private set; }
        public LoginResult LoginResult { get; private set; }
        public ILogOnView LoginView { get; set; }
        public IForgotPasswordView ForgotView { get; set; }
        public string LocationFromSearch { get; private set; }
        public bool LocationSearchComplete { get; private set; }
        public bool LocationSearchCancelled { get; private set; }
        private Guid AppIdentity { get; set; }
        private string ApiUrl { get; set; }
        /// <summary>
        /// Reads LoginResult without a null check, so it is only usable after a login has
        /// succeeded.
        /// </summary>
        private string UserLogin { get { return LoginResult.Username; } }
        /// <summary>
        /// Treats a missing login result as not a system user.
        /// </summary>
        private bool SysUser { get { return LoginResult != null && LoginResult.SysUser; } }
        private AppStartup App_startup { get; set; }

        /// <summary>
        /// The order matters. The token is stored on the shared client so later API calls are
        /// authenticated, and the username is saved under HKCU\Software\&lt;title&gt;\LastLogin.
        /// Closing the dialog last ends the ShowDialog call in GetUserName. The casts require the
        /// sender to be a LoginPresenter whose View is a Form.
        /// </summary>
        private void LoginPresenter_OnLoginSuccess(object sender, LoginResultEventArgs e)
        {
            OnShowSplash?.Invoke(this, new TextEventArgs(ApplicationTitle));
            LoginResult = e.Value;
            App_startup = new AppStartup { PatientID = LoginResult.PatientID };
            TheUser.MyClient.Token = LoginResult.Token;
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + ApplicationTitle, "LastLogin", LoginResult.Username);
            ((Form)((LoginPresenter)sender).View).Close();
        }

        /// <summary>
        /// Used for the silent re-validation in CompleteLocationSearch. It only replaces
        /// LoginResult, with no splash, token or registry update.
        /// </summary>
        private void LoginHandler_OnLoginSuccess(object sender, LoginResultEventArgs e)
        {
            LoginResult = e.Value;
        }

        public void GetUserName()
        {
            using (LoginPresenter presenter = new LoginPresenter(LoginView, ForgotView, ApiUrl, ApplicationTitle, TheUser.MyClient))
            {
                // Subscribes before ShowDialog because success is raised while the modal loop
                // runs.
                presenter.OnLoginSuccess += this.LoginPresenter_OnLoginSuccess;
                ((Form)LoginView).Text = string.Format("{0} User Login", LoginView.ApplicationTitle);
                ((Form)LoginView).ShowDialog();
            }
            // Set even when the dialog was closed without logging in. In that case LoginResult
            // stays null.
            LoginComplete = true;
        }

        /// <summary>
        /// Requires a successful login, since it builds the search from LoginResult's token and
        /// user fields.
        /// </summary>
        public void RunLocationSearch()
        {
            IdAndDesc selectedLocation = null;
            using (ControlForm form = new ControlForm())
            using (LocationSearchView locationSearch = new LocationSearchView(new UserAuth(ApiUrl, TheUser.MyClient, LoginResult.Token), LoginResult.UserId, LoginResult.Username, LoginResult.SysUser, LoginResult.Corporate, AppVersion, 0))
            {
                Methods.InitializeForm(form, locationSearch, "Select a Location");
                if (locationSearch.LoadLocationList())
                {
                    // A record already present before any dialog means the list held exactly one
                    // location, so the picker is skipped.
                    if (locationSearch.LocationReturnRec != null)
                    { //come here of only one location
                        selectedLocation = locationSearch.LocationReturnRec;
                    }
                    else
                    {
                        form.ShowDialog();
                        // A cancelled pick leaves LocationFromSearch unchanged.
                        if (!locationSearch.Cancelled)
                        {
                            selectedLocation = locationSearch.LocationReturnRec;
                        }
                        else
                        {
                            LocationSearchCancelled = true;
                        }
                    }
                }
                else
                {
                    // LoadLocationList returning false is taken to mean the user has no locations
                    // at all.
                    NoLocations = true;
                }
                if (selectedLocation != null)
                {
                    LocationFromSearch = selectedLocation.Code;
                }
                // Set on every path, including cancel and no locations, so it marks that the step
                // ran, not that a location was chosen.
                LocationSearchComplete = true;
            }
        }

        /// <summary>
        /// Logs in again only when the picked code differs from the login's FacilityKey. For
        /// example, FacilityKey "A" and a pick of "B" validate the stored username and password
        /// against "B", and the new result replaces LoginResult. When the codes match, it returns
        /// true with no call.
        /// </summary>
        public bool CompleteLocationSearch()
        {
            if (LocationFromSearch != LoginResult.FacilityKey)
            {
                string username = LoginResult.Username;
                string password = LoginResult.Pwd;
                // Cleared first so that a validation raising no success event leaves null, which
                // the check below detects.
                LoginResult = null;
                using (LoginHandler handler = new LoginHandler(TheUser.MyClient))
                {
                    handler.OnLoginSuccess += this.LoginHandler_OnLoginSuccess;
                    // The check that follows relies on OnLoginSuccess being raised before
                    // ValidateLogin returns.
                    handler.ValidateLogin(ApiUrl, username, password, LocationFromSearch);
                }
                // Fails when no success event arrived or the returned user id is 0.
                if (LoginResult == null || LoginResult.UserId == 0) {return false; }
                try
                {
                    // Only system or corporate users with a real facility update the
                    // recent-locations list. Errors here are logged and do not fail the location
                    // step.
                    if (SysUser || LoginResult.Corporate)
                    {
                        if (LoginResult.FacilityID > 0)
                        {
                            using (CommonBp cbp = new CommonBp(new UserAuth(ApiUrl, TheUser.MyClient, LoginResult.Token)))
                            {
                                cbp.SysUserInsertToLast10(LoginResult.Username, LoginResult.FacilityID);
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    Methods.LogError("AppStart.GetUserName.InsertToLast10", e);
                }
            }
            return true;
        }

        /// <summary>
        /// Requires a non-null LoginResult. A FacilityID of 0 means no location, so it stops before
        /// any user data is loaded.
        /// </summary>
        public bool CompleteLogin()
        {
            if (LoginResult.FacilityID == 0)
            {
                OnHideSplash?.Invoke(this, EventArgs.Empty);
                Methods.DisplayMsg("No locations were available for this login.");
                return false;
            }
            if (!LoadUserData())
            {
                return false;
            }
            // System users in a training location get the title "Training". An empty title makes
            // the display name fall back to "HealthCORE".
            if (TheUser.SysUser && TheUser.Location.Training) {ApplicationTitle = "Training"; }
            TheUser.DisplayName = ApplicationTitle.Length > 0 ? ApplicationTitle : "HealthCORE";
            using (CommonBp cbp = new CommonBp(TheUser.ConnectionString))
            {
                // Runs after LoadUserData, because it uses the connection string and feature id
                // that Initialize filled in on TheUser.
                cbp.InsertUserLogin(LoginResult.UserId, LoginResult.FacilityID, TheUser.FeatureID, LoginResult.AppStartupID);
            }
            return true;
        }

        /// <summary>
        /// Problems with the spool folder are logged and never stop startup. The only failing case
        /// is an empty Databases list.
        /// </summary>
        public bool Startup()
        {
            Constants.OverrideExitWin = false;
            Methods.SetUserPaths();
            try
            {
                if (System.IO.Directory.Exists(TheUser.SpoolPath))
                {
                    ClearSpoolPath(TheUser.SpoolPath);
                }
                else
                {
                    System.IO.Directory.CreateDirectory(TheUser.SpoolPath);
                }
            }
            catch (Exception e)
            {
                Methods.LogError("Startup.ClearSpoolPath", e);
            }

            if (TheUser.Databases.Count == 0)
            {
                Methods.DisplayMsg("No locations were available for your login.  Please contact technical support.");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Initialize reports problems through strError. An unknown desktop user is checked first,
        /// so its message wins over strError. Any exception is shown and yields false, and
        /// AppVersion is copied to the user only on success.
        /// </summary>
        public bool LoadUserData()
        {
            try
            {
                string strError = "";
                TheUser.Initialize(ApiUrl, LoginResult, AppIdentity, ref strError);

                string userlogin = LoginResult.Username;

                if (TheUser.DesktopUserID == 0)
                {
                    NorroTra.Methods.DisplayMsg(userlogin + " does not exist in the Desktop System.  The application will close.");
                    return false;
                }
                if (strError.Length > 0)
                {
                    NorroTra.Methods.DisplayMsg(strError);
                    return false;
                }

                TheUser.AppVersion = AppVersion;
                return true;
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "LoadUserData");
            }
            return false;
        }

        /// <summary>
        /// Cleans the spool root, which itself is never deleted.
        /// </summary>
        private void ClearSpoolPath(string path)
        {
            bool files_exist = false;
            try
            {
                var directoryInfo = new System.IO.DirectoryInfo(path);
                foreach (var fileInfo in directoryInfo.GetFiles())
                {
                    // Deletes files last written more than 7 days ago, and any file whose name
                    // starts with "temp" regardless of age. For example, a 3-day-old "report.pdf"
                    // is kept and sets files_exist, while a 10-day-old file is deleted.
                    if ((DateTime.Now.Subtract(fileInfo.LastWriteTime).TotalDays > 7) || fileInfo.Name.StartsWith("temp"))
                    {
                        try { fileInfo.Delete(); } catch (Exception e) { Methods.WriteEx(e, "ClearSpoolpath"); }
                    }
                    else
                    {
                        files_exist = true;
                    }
                }
                foreach (var subDirectory in directoryInfo.GetDirectories())
                {
                    // files_exist is shared by reference across the whole walk. Once any kept file
                    // is found, every later subdirectory is kept too, even an empty one.
                    // Directory.Delete here is not recursive, so a folder that still holds
                    // subfolders throws, and that exception is written and skipped.
                    ClearSpoolPath(subDirectory.FullName, ref files_exist);
                    if ((subDirectory.GetFiles().Length == 0) && !files_exist)
                    {
                        try { subDirectory.Delete(); } catch (Exception e) { Methods.WriteEx(e, "ClearSpoolpath"); }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.LogError("AppStart.ClearSpoolPath", e);
            }
        }

        /// <summary>
        /// Recursive form of the cleanup above, with the same age and "temp" rules. It passes the
        /// same kept-file flag down by reference so deeper results affect the callers' delete
        /// decisions.
        /// </summary>
        private void ClearSpoolPath(string path, ref bool files_exist)
        {
            try
            {
                var directoryInfo = new System.IO.DirectoryInfo(path);
                foreach (var fileInfo in directoryInfo.GetFiles())
                {
                    if ((DateTime.Now.Subtract(fileInfo.LastWriteTime).TotalDays > 7) || fileInfo.Name.StartsWith("temp"))
                    {
                        try { fileInfo.Delete(); } catch (Exception e) { Methods.WriteEx(e, "ClearSpoolpath"); }
                    }
                    else
                    {
                        files_exist = true;
                    }
                }
                foreach (var subDirectory in directoryInfo.GetDirectories())
                {
                    ClearSpoolPath(subDirectory.FullName, ref files_exist);
                    if ((subDirectory.GetFiles().Length == 0) && !files_exist)
                    {
                        try { subDirectory.Delete(); } catch (Exception e) { Methods.WriteEx(e, "ClearSpoolpath"); }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.LogError("AppStart.ClearSpoolPath", e);
            }
        }

        /// <summary>
        /// Only records that disposal happened; calling it again does nothing further.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue) disposedValue = true;
        }

        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(true);
        }
    }
}
