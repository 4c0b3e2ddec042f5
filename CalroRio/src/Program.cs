/*
 * Starts the desktop client and sets up its environment before sign-in. It picks the ZENDADEX or
 * CydaTia identity from the install folder, makes sure an API endpoint exists in the per-user
 * registry, and lets Squirrel handle install events. It then sets up NLog, routes unhandled
 * exceptions, loads the embedded Infragistics style and drives sign-in through AppStart. Login,
 * and a location search when the result has no facility, run on their own STA threads while Main
 * polls their completion flags; a failed step ends the app. On success it publishes settings to
 * Constants, opens MainView and coordinates a splash form that runs its own message loop.
 * LeaveIdleMessageFilter stops the shared IdleTimer on keyboard and mouse-button input.
 */
using Exceptionless;
using Infragistics.Win;
using Microsoft.Win32;
using NLog;
using NLog.Targets;
using CalroRio.Modules.App;
using CalroRio.Properties;
using CydeVo;
using ZendeTor;
using NorroTra;
using ZalmeTec;
using RestSharp;
using Squirrel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Web.WebSockets;
using System.Windows.Forms;
using CalroRio.Model;
using System.Security.Policy;

namespace CalroRio
{
    internal static class Program
    {
        /// <summary>
        /// Created in Main just before MainView; LeaveIdleMessageFilter reads it, so that filter
        /// can only handle messages once this timer exists.
        /// </summary>
        public static System.Windows.Forms.Timer IdleTimer;
        /// <summary>
        /// Runs its own message loop on a thread started by AppStartup_OnShowSplash;
        /// MainForm_LoadCompleted sets it back to null once closed, and later checks rely on that.
        /// </summary>
        private static SplashForm mySplashForm;
        private static LogOnView myLoginView;
        private static ForgotPasswordView myForgot;
        /// <summary>
        /// Receives forwarded exceptions and power-mode changes while it exists and is not
        /// disposed.
        /// </summary>
        private static MainView myMainForm;
        private static Logger Logger;

        /// <summary>
        /// Shared by UserInfo and MainView; wraps one HttpClient that decompresses GZip responses.
        /// </summary>
        private static IHttpClient MyHttpClient;

        /// <summary>
        /// WinForms UI on the main thread requires a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            AppStart app_startup;
            Assembly assembly = null;

            var appIsZENDADEX = false;
            string installUrl = "";
            string appTitle = "";

            string apiUrl = "https://api.example";
            string update_message = "";

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"An exception has occurred on startup:\r\n{ex.Message}", "Startup Exception");
                Application.Exit();
            }

            try
            {
                ExceptionlessClient.Default.Register();
                ExceptionlessClient.Default.Configuration.ApiKey = "YOUR_EXCEPTIONLESS_API_KEY";

                assembly = Assembly.GetExecutingAssembly();
                // Case-insensitive match on the executable's folder, e.g. an install under
                // ...\ZendaDex\app-1.2.3 makes the flag true; any other folder falls back to
                // CydaTia. The flag selects the update feed, title, registry key and images below.
                if (Path.GetDirectoryName(assembly.Location).ToLower().Contains(@"zendadex"))
                {
                    appIsZENDADEX = true;
                }

                installUrl = $@"https://storage.example/{(appIsZENDADEX ? "zendadex" : "cydatia")}/install";
                if (appIsZENDADEX)
                {
                    appTitle = "ZENDADEX";
                }
                else
                {
                    appTitle = "CydaTia";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"An exception has occurred on startup:\r\n{ex.Message}", "Startup Exception");
                Application.Exit();
            }

            try
            {
                // Writes the default endpoint only if the key is missing, the value is absent
                // (GetValue then returns the "" default) or it is empty; an existing value is kept
                // and read back once logging is set up.
                RegistryKey appKey = Registry.CurrentUser.OpenSubKey("Software\\" + appTitle);
                if (appKey == null || Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + appTitle, "APIEndpoint", "") == null || Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + appTitle, "APIEndpoint", "").ToString() == "")
                {
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + appTitle, "APIEndpoint", apiUrl);
                }

                // Update.exe beside or one level above the working directory marks a
                // Squirrel-managed install; both paths are relative, so the result depends on the
                // current directory.
                if (File.Exists("Update.exe") || File.Exists(@"..\Update.exe"))
                {
                    using (var mgr = new UpdateManager(installUrl))
                    {
                        // Note, in most of these scenarios, the app exits after this method
                        // completes!
                        SquirrelAwareApp.HandleEvents(
                            onInitialInstall: v =>
                            {
                                OnInitialInstall(mgr);
                            },
                            onAppUpdate: v =>
                            {
                                OnAppUpdate(mgr);
                            },
                            onFirstRun: null,
                            onAppUninstall: v =>
                            {
                                OnAppUninstall(mgr);
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"An exception has occurred on startup:\r\n{ex.Message}", "Startup Exception");
                Application.Exit();
            }

            try
            {
                var file_target = new FileTarget("ApplicationLog");
                file_target.FileName = @"logs\Application.log";
                file_target.ArchiveFileName = @"logs\ApplicationArchive.log";
                file_target.ArchiveEvery = FileArchivePeriod.Month; 
                file_target.MaxArchiveDays = 30;
                // Sends Info level and above from every logger to logs\Application.log, relative
                // to the working directory.
                NLog.LogManager.Setup().LoadConfiguration(builder =>
                    builder.ForLogger().FilterMinLevel(LogLevel.Info).WriteToFile(@"logs\Application.log"));
                Logger = LogManager.GetCurrentClassLogger();
                Logger.Log(LogLevel.Info, "Application Started");
                Application.ThreadException += Application_ThreadException;
                // SetUnhandledExceptionMode must run before the first window is created on this
                // thread; with CatchException, UI-thread exceptions go to
                // Application_ThreadException instead of ending the process.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                // Takes the first embedded resource whose name ends in .isl, if there is one, and
                // loads it as the application-wide Infragistics style.
                var styleFiles = new List<string>(assembly.GetManifestResourceNames());
                var isl_file = styleFiles.Find(i => i.EndsWith(".isl"));
                if (!string.IsNullOrEmpty(isl_file))
                {
                    using (var stream = assembly.GetManifestResourceStream(isl_file))
                    {
                        if (stream != null)
                        {
                            Infragistics.Win.AppStyling.StyleManager.Load(stream);
                        }
                    }
                }

                // Reads back the endpoint ensured earlier, so a value already set in the registry
                // wins over the default.
                apiUrl = Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + appTitle, "APIEndpoint", "").ToString();

                // If the connectivity check fails, the user decides whether to continue; answering
                // no ends the app before any window opens.
                if (!Internet.CheckForInternetConnection())
                {
                    Logger.Warn("CheckForInternetConnection failed");
                    if (!Methods.GetYesNo($"It appears your connection to the internet is either down or unstable.  If you continue, multiple errors may occur.\r\nDo you want to continue starting the application at this time?", appTitle, true))
                    {
                        Application.Exit();
                        return;
                    }
                }

                var correlationId = Guid.NewGuid();
                MyHttpClient = new ResilientHttpClient(new HttpClient(
                  new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.GZip }),
                  Logger);
                // AppStart receives the shared client through UserInfo, a new correlation id for
                // this launch, the endpoint and the title; its splash events are wired before
                // login starts.
                app_startup = new AppStart(new Model.UserInfo(MyHttpClient), correlationId, apiUrl, appTitle) { AppVersion = GetAppVersion() };
                app_startup.OnShowSplash += AppStartup_OnShowSplash;
                app_startup.OnHideSplash += AppStartup_OnHideSplash;

                myLoginView = new LogOnView(appTitle, appIsZENDADEX ? Resources.ZENDADEX : Resources.CydaTia, app_startup.AppVersion);
                myForgot = new ForgotPasswordView(appTitle, appIsZENDADEX ? Resources.ZENDADEX : Resources.CydaTia);

                app_startup.LoginView = myLoginView;
                app_startup.ForgotView = myForgot;

                // GetUserName runs off the main thread in an STA apartment, which WinForms
                // requires for any UI on that thread; IsBackground keeps it from holding the
                // process open.
                var loginThread = new Thread(app_startup.GetUserName) { Name = "GetUserName", IsBackground = true };
                loginThread.SetApartmentState(ApartmentState.STA);
                loginThread.Start();

                // Main blocks here, checking LoginComplete every 200 ms after a first 1 s wait;
                // AppStart has to set the flag on every path, or this loop never ends.
                Thread.Sleep(1000);
                while (!app_startup.LoginComplete)
                {
                    Thread.Sleep(200);
                }

                // A null result or a UserId of 0 is treated as a failed or cancelled sign-in and
                // ends the app.
                if (app_startup.LoginResult == null || app_startup.LoginResult.UserId == 0)
                {
                    Application.Exit();
                    return;
                }

                // Task.Run puts the async check on a pool thread, so blocking on Result does not
                // wait on this thread's context; the returned notice, or "", becomes
                // Constants.UpdateMsg.
                update_message = Task.Run(() => CheckForUpdates(app_startup.AppVersion, apiUrl, installUrl, appTitle)).Result;

                // With FacilityID 0, a location search runs through the same thread-and-poll
                // pattern, and it must succeed before CompleteLogin is tried.
                if (app_startup.LoginResult.FacilityID == 0)
                {
                    var loc = new Thread(app_startup.RunLocationSearch) { Name = "RunLocationSearch", IsBackground = true };
                    loc.SetApartmentState(ApartmentState.STA);
                    loc.Start();

                    Thread.Sleep(1000);
                    while (!app_startup.LocationSearchComplete)
                    {
                        Thread.Sleep(200);
                    }

                    // Cancelling, or finishing with a null or empty LocationFromSearch, ends the
                    // app.
                    if (app_startup.LocationSearchCancelled ||
                        app_startup.LocationFromSearch == null ||
                        app_startup.LocationFromSearch.Length == 0)
                    {
                        Application.Exit();
                        return;
                    }

                    if (!app_startup.CompleteLocationSearch())
                    {
                        Application.Exit();
                        return;
                    }
                }

                if (!app_startup.CompleteLogin())
                {
                    Application.Exit();
                    return;
                }

                // Published before MainView is built.
                Constants.InstallUrl = installUrl;
                Constants.IsZendadexApp = appIsZENDADEX;
                Constants.UpdateMsg = update_message;

                IdleTimer = new System.Windows.Forms.Timer();
                // Suspend and resume events are forwarded to the main form by OnPowerModeChanged.
                SystemEvents.PowerModeChanged += OnPowerModeChanged;

                myMainForm = new MainView(app_startup, MyHttpClient);
                myMainForm.LoadCompleted += MainForm_LoadCompleted;
                // Application.Run is skipped if the form was already disposed during construction,
                // and Main falls through to the splash check.
                if (!myMainForm.IsDisposed)
                {
                    Application.Run(myMainForm);
                }

                // After the main loop ends, a splash that is still alive is raised on its own
                // thread through Invoke; toggling TopMost brings it forward without leaving it
                // always on top.
                if (mySplashForm != null && !mySplashForm.Disposing && !mySplashForm.IsDisposed)
                {
                    mySplashForm.Invoke(new Action(() =>
                    {
                        mySplashForm.TopMost = true;
                        mySplashForm.Activate();
                        mySplashForm.TopMost = false;
                    }));
                }
            }
            catch (NullReferenceException nrex)
            {
                // A null reference during startup also shows its stack trace; every other
                // exception shows only its message.
                MessageBox.Show($"An exception has occurred on startup:\r\n{nrex.Message}\r\n{nrex.StackTrace}", "Startup NullReferenceException");
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"An exception has occurred on startup:\r\n{ex.Message}", "Startup Exception");
                Application.Exit();
            }
        }
        private static string GetAppVersion()
        {
            var version = Assembly.GetCallingAssembly().GetName().Version.ToString().Split('.');

            return $"{version[0]}.{version[1]}.{version[2]}";
        }
        /// <summary>
        /// When CheckVersion reports an update, a Squirrel install updates in place and returns a
        /// notice with a restart link. Without Squirrel, SoftwareUpdate.exe is launched if found
        /// and the process exits at once. No update, no updater, or any exception (logged) yields
        /// "".
        /// </summary>
        private static async Task<string> CheckForUpdates(string appVersion, string apiUrl, string installUrl, string appTitle)
        {
            try
            {
                using (var check_version = new NorroTra.Modules.Login.CheckVersion())
                {
                    Connectivity.LogInfo("Running CheckVersion on " + appVersion);
                    var res = check_version.Start(apiUrl, appVersion);
                    if (res.Update)
                    {
                        Connectivity.LogInfo("New version detected: " + res.Current);

                        if (File.Exists("Update.exe") || File.Exists(@"..\Update.exe"))
                        {
                            Connectivity.LogInfo("Running Update ...");

                            using (var mgr = new UpdateManager(installUrl))
                            {
                                // UpdateApp installs the new version alongside the running one;
                                // the process keeps the old code until restarted, hence the
                                // restart link in the notice.
                                await mgr.UpdateApp();
                            }

                            return $"{appTitle} has been updated to version {res.Current}. <a href=\"restart\">Click here</a> to restart the application.";
                        }
                        else
                        {
                            string filePath = "SoftwareUpdate.exe";
                            if (File.Exists(filePath))
                            {
                                Connectivity.LogInfo("Running SoftwareUpdate.exe ...");

                                Process runMe = new Process { StartInfo = { FileName = filePath } };
                                runMe.Start();
                                // Ends this process right after starting the updater, so Main
                                // never resumes.
                                Environment.Exit(0);
                                return "";
                            }
                            else
                            {
                                Connectivity.LogInfo("SoftwareUpdate.exe was not found");
                            }
                        }
                    }
                    else
                    {
                        Connectivity.LogInfo("Software is up to date");
                    }
                }
            }
            catch (Exception ex)
            {
                Connectivity.LogError("AppStart.CheckVersion", ex.Message);
            }

            return "";
        }

        /// <summary>
        /// Builds the splash with the text supplied by AppStart and gives it its own STA thread and
        /// message loop, so it keeps painting while Main blocks in its polling loops.
        /// </summary>
        private static void AppStartup_OnShowSplash(object sender, TextEventArgs e)
        {
            mySplashForm = new SplashForm(e.Value);
            if (mySplashForm != null)
            {
                var loginThread = new Thread(() =>
                {
                    Application.Run(mySplashForm);
                });
                loginThread.SetApartmentState(ApartmentState.STA);
                loginThread.Start();
            }
        }

        private static void AppStartup_OnHideSplash(object sender, EventArgs e)
        {
            // Null-conditional because the splash may never have been shown.
            mySplashForm?.Hide();
        }

        /// <summary>
        /// Closes the splash on its own thread through Invoke, which ends that thread's
        /// Application.Run. It then disposes the splash and clears the field so the check after the
        /// main loop skips it. Last, it raises the main form with the TopMost toggle.
        /// </summary>
        private static void MainForm_LoadCompleted(object sender, EventArgs e)
        {
            if (mySplashForm == null || mySplashForm.Disposing || mySplashForm.IsDisposed)
            {
                return;
            }
            mySplashForm.Invoke(new Action(() =>
            {
                mySplashForm.Close();
            }));
            mySplashForm.Dispose();
            mySplashForm = null;
            myMainForm.TopMost = true;
            myMainForm.Activate();
            myMainForm.TopMost = false;
        }

        /// <summary>
        /// UI-thread exceptions go to the main form's handler while it is alive; before it exists
        /// or after disposal they are only logged, with their stack trace.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            if (myMainForm != null && !myMainForm.IsDisposed)
            {
                myMainForm.Application_ThreadException(sender, e);
            }
            else
            {
                Logger.Error(e.Exception);
                Logger.Error(e.Exception.StackTrace);
            }
        }

        /// <summary>
        /// Non-UI unhandled exceptions take the same route; without a live main form only the
        /// message is logged.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (myMainForm != null && !myMainForm.IsDisposed)
            {
                myMainForm.CurrentDomain_UnhandledException(sender, e);
            }
            else
            {
                Logger.Error((e.ExceptionObject as Exception).Message);
            }
        }

        private static void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Only Resume and Suspend are forwarded; other power modes are ignored.
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    Program.myMainForm.ExitingSleepMode();
                    break;
                case PowerModes.Suspend:
                    Program.myMainForm.EnteringSleepMode();
                    break;
            }
        }

        /// <summary>
        /// On first install, creates the logs folder relative to the working directory and a
        /// shortcut to the executable.
        /// </summary>
        private static void OnInitialInstall(UpdateManager mgr)
        {
            if (!Directory.Exists("logs"))
            {
                Directory.CreateDirectory("logs");
            }

            mgr.CreateShortcutForThisExe();
        }

        /// <summary>
        /// Recreates the shortcut so it points at the updated executable.
        /// </summary>
        private static void OnAppUpdate(UpdateManager mgr)
        {
            mgr.CreateShortcutForThisExe();
        }

        private static void OnAppUninstall(UpdateManager mgr)
        {
            mgr.RemoveShortcutForThisExe();
        }
    }

    /// <summary>
    /// Used as an application message filter, it sees each message before dispatch and never
    /// consumes one.
    /// </summary>
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
    public class LeaveIdleMessageFilter : IMessageFilter
    {
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_NCLBUTTONUP = 0xA2;
        private const int WM_NCRBUTTONDOWN = 0xA4;
        private const int WM_NCRBUTTONUP = 0xA5;
        private const int WM_NCMBUTTONDOWN = 0xA7;
        private const int WM_NCMBUTTONUP = 0xA8;
        private const int WM_NCXBUTTONDOWN = 0xAB;
        private const int WM_NCXBUTTONUP = 0xAC;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int WM_MOUSEMOVE = 0x200;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONUP = 0x202;
        private const int WM_RBUTTONDOWN = 0x204;
        private const int WM_RBUTTONUP = 0x205;
        private const int WM_MBUTTONDOWN = 0x207;
        private const int WM_MBUTTONUP = 0x208;
        private const int WM_XBUTTONDOWN = 0x20B;
        private const int WM_XBUTTONUP = 0x20C;

        /// <summary>
        /// Must stay in ascending order because PreFilterMessage looks entries up with
        /// Array.BinarySearch, and an out-of-order value can be missed. WM_MOUSEMOVE is left out,
        /// so mouse movement never counts as activity.
        /// </summary>
        static readonly int[] Messages = new int[] {
            WM_NCLBUTTONDOWN,
            WM_NCLBUTTONUP,
            WM_NCRBUTTONDOWN,
            WM_NCRBUTTONUP,
            WM_NCMBUTTONDOWN,
            WM_NCMBUTTONUP,
            WM_NCXBUTTONDOWN,
            WM_NCXBUTTONUP,
            WM_KEYDOWN,
            WM_KEYUP,
            WM_LBUTTONDOWN,
            WM_LBUTTONUP,
            WM_RBUTTONDOWN,
            WM_RBUTTONUP,
            WM_MBUTTONDOWN,
            WM_MBUTTONUP,
            WM_XBUTTONDOWN,
            WM_XBUTTONUP
        };

        #region IMessageFilter Members
        /// <summary>
        /// Returns false in every branch, so messages always reach their window. Mouse moves exit
        /// first. While IdleTimer is running, any listed key or button message stops it; for
        /// example, WM_KEYDOWN (0x100) is found at index 8.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
            {
                return false;
            }
            if (!Program.IdleTimer.Enabled)
            {
                return false;
            }
            if (Array.BinarySearch<int>(Messages, m.Msg) >= 0)
            {
                Program.IdleTimer.Stop();
            }
            return false;
        }
        #endregion
    }
} 
