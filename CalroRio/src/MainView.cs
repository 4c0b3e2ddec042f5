/*
 * Implements the main MDI shell window behind IMainView, and reports user actions back to a
 * MainPresenter through the events declared below. The constructor runs AppStart's startup and
 * raises OnInitialize. If either fails, the form closes before any handlers are attached.
 * Otherwise it hooks the presenter's events, the idle timer and a one-second clock timer. The
 * presenter and its subscribers then drive the window through public methods: they build the top
 * and left toolbars, set status bar panels, open MDI child forms, popups, peek popups, message
 * boxes and desktop alerts, and publish notifications. Many of these methods re-enter themselves
 * through Invoke when called off the UI thread. When the idle timer fires while Locked is false,
 * the window sets RestartApp and closes, and MainView_FormClosing then launches a fresh process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;

using CalroRio.Modules.App;
using CydeVo;
using ZendeTor;
using ZendeTor.Images;
using NorroTra;
using NorroTra.Modules;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Scheduler;

namespace CalroRio
{
    public partial class MainView : System.Windows.Forms.Form, IMainView
    {
        #region Variables
        /// <summary>
        /// Created in the constructor before InitializeComponent and given this view. It is
        /// disposed in Dispose unless it reports itself already disposed.
        /// </summary>
        private readonly IMainPresenter presenter;
        /// <summary>
        /// Kept only to hand to each new CalroRio.Model.UserInfo built by GetNewUser.
        /// </summary>
        private readonly IHttpClient _client;
        /// <summary>
        /// One-second clock created by StartTimer. It is disabled on a non-cancelled close and
        /// during sleep mode.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        /// <summary>
        /// Created or replaced by InitializeNotifications. The Publish methods need it to be
        /// non-null before they are called.
        /// </summary>
        private Notify Notifications;
        /// <summary>
        /// Created on the first call to CheckChatCount and reused afterwards.
        /// </summary>
        private UnreadMessageCount UnreadMessageCount;
        /// <summary>
        /// The single CheckedInView reused by Presenter_OnShowCheckedIn. It is recreated only when
        /// null or disposed.
        /// </summary>
        private CheckedInView CheckedInView;

        /// <summary>
        /// The MdiClient that the form creates because IsMdiContainer is true. It stays null if
        /// none is found among Controls.
        /// </summary>
        public MdiClient ClientControl { get; }
        /// <summary>
        /// Set by the first Tmr_Tick so that startup queries are raised with true exactly once.
        /// Later runs are raised with false.
        /// </summary>
        private bool StartupQueriesRan { get; set; }
        /// <summary>
        /// Time of the last OnRunStartupQueries raise. Tmr_Tick compares the current time against
        /// it to repeat every 5 minutes.
        /// </summary>
        private DateTime LastStartupQueriesRun { get; set; }
        #endregion
        #region Events
        /// <summary>
        /// These events carry UI actions, component callbacks and failures from the view to its
        /// subscribers. Most of them forward the original sender and event args unchanged.
        /// </summary>
        public event EventHandler LoadCompleted;
        public event EventHandler<BoolEventArgs> OnInitialize;
        public event EventHandler OnLoading;
        public event EventHandler<BoolEventArgs> OnRunStartupQueries;
        public event EventHandler<FormClosingEventArgs> OnMainFormClosing;
        public event EventHandler<KeyEventArgs> OnMainKeyUp;
        public event EventHandler<ToolClickEventArgs> OnMainToolClick;
        public event EventHandler OnChangeLocation;
        public event EventHandler OnPeekPopupOpened;
        public event EventHandler<ExceptionEventArgs> OnException;
        public event EventHandler<NotificationEventArgs> OnNotification;
        public event EventHandler<MessageEventArgs> OnNotificationMessage;
        public event EventHandler<ValueEventArgs> OnPatientPopupMenuButtonClick;
        public event EventHandler OnPatientPopupMenuViewBalance;
        public event EventHandler<TextEventArgs> OnLoadChat;
        public event EventHandler<IntEventArgs> OnLoadTask;
        public event EventHandler<IntEventArgs> OnHasUnreadChatCount;
        #endregion
        #region Constructors
        /// <summary>
        /// The steps run in a fixed order. A default timeout is stored, the presenter is created,
        /// the controls are built, styling and title are applied, then AppStart.Startup and
        /// OnInitialize run. Only after both succeed are handlers, the user's timeout and the
        /// timers set up. An early Close leaves all of these unhooked.
        /// </summary>
        public MainView(AppStart AppStartup, IHttpClient client)
        {
            _client = client;

            // Stores a 15-minute default (15 * 60000 = 900000) without touching the idle timer
            // yet. A user setting read later can override it.
            SetAppTimeout(15, false);
            if (AppStartup is null)
            {
                throw new ArgumentNullException("AppStartup");
            }

            AppVersion = AppStartup.AppVersion;
            // The user's MessagingCenter is bound to this view before the presenter is created.
            AppStartup.TheUser.MessagingCenter = new MessagingCenter(this);

            presenter = new MainPresenter(this, AppStartup.StyleSetName, AppStartup.PatientID);
            // Must run before any access to FormManager, TbmMain, TbmLeft or MyStatusBar, because
            // InitializeComponent creates them.
            InitializeComponent();

            BgwTypeList = new List<BgwType>();

            // IsMdiContainer (set in InitializeComponent) makes the form add an MdiClient to
            // Controls. The loop keeps the first control that casts to MdiClient.
            ClientControl = null;
            foreach (Control c in this.Controls)
            {
                ClientControl = c as MdiClient;
                if (ClientControl != null)
                {
                    break;
                }
            }

            // An empty style set name keeps the style names assigned in InitializeComponent.
            if (AppStartup.StyleSetName.Length > 0)
            {
                StyleSetName = AppStartup.StyleSetName;
            }

            // A non-empty title selects the window icon from the project resources by that same
            // title, and also becomes the caption.
            if (AppStartup.ApplicationTitle.Length > 0)
            {
                this.Icon = (Icon)CalroRio.Properties.Resources.ResourceManager.GetObject(AppStartup.ApplicationTitle);
                FormManager.FormStyleSettings.Caption = AppStartup.ApplicationTitle;
            }

            OnInitializationStatusChanged("Starting Up");
            // Failed startup closes the window immediately. Nothing after this point runs, so no
            // toolbar, presenter, idle or clock handlers exist.
            if (! AppStartup.Startup())
            {
                OnInitializationStatusChanged("SHUTTING DOWN");
                this.Close();
                return;
            }

            OnInitializationStatusChanged("Initializing Interface");
            // Both toolbar managers share one click handler, so a tool key from either toolbar
            // reaches OnMainToolClick.
            TbmMain.ToolClick += TbmMain_ToolClick;
            TbmLeft.ToolClick += TbmMain_ToolClick;
            TbmMain.BeforeToolbarListDropdown += Tbm_BeforeToolBarListDropDown;
            TbmLeft.BeforeToolbarListDropdown += Tbm_BeforeToolBarListDropDown;

            BoolEventArgs ea = new BoolEventArgs();
            // A subscriber sets ea.Value to accept initialization. Value left false closes the
            // form before the presenter events are attached.
            OnInitialize(this, ea);
            if (ea.Value == false)
            {
                this.Close();
                return;
            }

            presenter.OnShowForm += Presenter_OnShowForm;
            presenter.OnShowCheckedIn += Presenter_OnShowCheckedIn;
            presenter.OnShowPeekPopup += Presenter_OnShowPeekPopup;
            presenter.OnShowPatientPopupMenu += Presenter_OnShowPatientPopupMenu;
            presenter.OnShutdown += Presenter_OnShutdown;

            // The setting holds whole minutes. A non-numeric value makes Convert.ToInt32 throw
            // inside the empty catch, so the 15-minute default stays. A value of 0 stops the idle
            // timer.
            string timeout = AppStartup.TheUser.GetUniversalUserSetting("CalroRioTimeout");
            if (timeout.Length > 0)
            {
                try
                {
                    SetAppTimeout(Convert.ToInt32(timeout), true);
                }
                catch (Exception)
                {
                }
            }

            // The message filter and Application_Idle together keep Program.IdleTimer running only
            // when the timeout is positive.
            Application.AddMessageFilter(new LeaveIdleMessageFilter());
            Application.Idle += Application_Idle;
            Program.IdleTimer.Tick += TimeDone;
            // Starts the idle countdown only for a positive timeout. For example, 20 minutes gives
            // an Interval of 1200000 ms.
            if (MinuteMicroseconds > 0)
            {
                Program.IdleTimer.Interval = MinuteMicroseconds;
                Program.IdleTimer.Start();
            }
            // Starting the clock last means the first tick, and so the first startup query, cannot
            // fire before the constructor finishes.
            StartTimer();
            OnInitializationStatusChanged("Launching Application");
        }

        #endregion
        #region Application Events

        /// <summary>
        /// Cancelling here suppresses the toolbar list dropdown on both toolbar managers.
        /// </summary>
        public void Tbm_BeforeToolBarListDropDown(object sender, BeforeToolbarListDropdownEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Logs the exception once with its source label and once with its stack trace. The
        /// exception is not rethrown.
        /// </summary>
        public void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Methods.WriteEx(e.Exception, "Application_ThreadException");
            Methods.WriteEx("Application_ThreadException", e.Exception.StackTrace);
        }

        /// <summary>
        /// ExceptionObject is cast with as, so a thrown object that is not an Exception reaches
        /// WriteEx as null.
        /// </summary>
        public void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Methods.WriteEx(e.ExceptionObject as Exception, "CurrentDomain_UnhandledException");
        }

        #endregion
        #region View Interface

        /// <summary>
        /// Holds the timeout as minutes times 60000, the millisecond value used as
        /// Program.IdleTimer.Interval. Zero or less disables the idle close.
        /// </summary>
        public int MinuteMicroseconds { get; set; }
        public string AppVersion { get; private set; }

        /// <summary>
        /// The getter returns only the form manager's name. The setter also gives both toolbar
        /// managers the name with "left" appended, so "Blue" sets "Blueleft" on TbmMain and
        /// TbmLeft.
        /// </summary>
        public string StyleSetName
        {
            get
            {
                return FormManager.StyleSetName;
            }

            set
            {
                FormManager.StyleSetName = value;
                TbmMain.StyleSetName = value + "left";
                TbmLeft.StyleSetName = value + "left";
            }
        }
        public System.Drawing.Size ClientRectangleSize { get { return this.ClientRectangle.Size; } }

        /// <summary>
        /// When true, MainView_FormClosing launches a new process instead of raising
        /// OnMainFormClosing. TimeDone and the "restart" desktop alert link set it.
        /// </summary>
        public bool RestartApp { get; set; }

        /// <summary>
        /// Reads and writes the "user" status panel text. Unlike Version, setting it does not
        /// re-measure the panel width.
        /// </summary>
        public string UserName
        {
            get
            {
                return MyStatusBar.Panels["user"].Text;
            }

            set
            {
                MyStatusBar.Panels["user"].Text = value;
            }
        }

        /// <summary>
        /// Setting the text also resizes the "version" panel to fit it, through SizeStatusBarPanel.
        /// </summary>
        public string Version
        {
            get
            {
                return MyStatusBar.Panels["version"].Text;
            }

            set
            {
                MyStatusBar.Panels["version"].Text = value;
                SizeStatusBarPanel("version");
            }
        }

        /// <summary>
        /// The chained assignment hides the "version", "time" and "user" panels together. The
        /// status and location panels stay visible.
        /// </summary>
        public void HideUserAndVersion()
        {
            UltraStatusPanel sp = this.MyStatusBar.Panels["user"];
            this.MyStatusBar.Panels["version"].Visible = this.MyStatusBar.Panels["time"].Visible = sp.Visible = false;
        }

        public void ShowUserAndVersion()
        {
            UltraStatusPanel sp = this.MyStatusBar.Panels["user"];
            this.MyStatusBar.Panels["version"].Visible = this.MyStatusBar.Panels["time"].Visible = sp.Visible = true;
        }

        public void ShowTheWaitCursor()
        {
            this.ShowWaitCursor();
        }

        public void ShowTheDefaultCursor()
        {
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Always stores value * 60000. With restart false, the running timer is left as it is.
        /// With restart true, the timer is stopped and started again only when value is positive,
        /// so 0 stops idle closing.
        /// </summary>
        public void SetAppTimeout(int value, bool restart)
        {
            MinuteMicroseconds = value * 60000;
            if (restart == false)
            {
                return;
            }

            Program.IdleTimer.Stop();
            if (value > 0)
            {
                Program.IdleTimer.Interval = MinuteMicroseconds;
                Program.IdleTimer.Start();
            }
        }
        /// <summary>
        /// Marshals to the UI thread when needed. It then parents the form to this MDI container,
        /// which TabbedMdiManager presents as a tab, and shows the form and brings it to the front.
        /// </summary>
        public void ShowForm(FormEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowFormDelegate(ShowForm), new object[] { e });
                return;
            }
            e.Form.MdiParent = this;
            e.Form.Show();
            e.Form.BringToFront();
        }

        private void Presenter_OnShowForm(object sender, FormEventArgs e)
        {
            ShowForm(e);
        }

        /// <summary>
        /// One CheckedInView is shared by all check-ins. It is wrapped in a ControlForm only when
        /// first created or after disposal; otherwise its existing parent form is reused and shown
        /// again.
        /// </summary>
        private void Presenter_OnShowCheckedIn(object sender, CheckinFormEventArgs e)
        {
            ControlForm ctrl_form;
            if (CheckedInView == null || CheckedInView.IsDisposed)
            {
                CheckedInView = new NorroTra.Modules.Scheduler.CheckedInView();
                ctrl_form = NorroTra.Methods.InitializeForm(CheckedInView, "Signed In", true, true);
                ctrl_form.TopPanelVisible = false;
            }
            else
            {
                ctrl_form = (ControlForm)CheckedInView.ParentForm;
            }

            ShowForm(new FormEventArgs(ctrl_form));
            // A tab is added only when none exists for this patient name. A repeat check-in for
            // the same name just brings the existing window forward. The new tab is keyed by the
            // patient ID string and titled with the name.
            if (CheckedInView.TabExists(e.PatientName) == false)
            {
                var view = new PatCheckinView();
                view.Initialize(e.PatientID, e.AppointID, e.PatientName, e.Notes, e.Info, e.CheckinTime, e.Room);
                CheckedInView.AddTab(e.PatientID.ToString(), e.PatientName, view);
            }
        }

        /// <summary>
        /// Returns the running assembly's path. When presenter.CheckSquirrel() is true, it looks
        /// one folder up for a file with the same name. For example, C:\Prog\sub\CalroRio.exe
        /// becomes C:\Prog\CalroRio.exe if that file exists; otherwise the parent folder C:\Prog\
        /// itself is returned.
        /// </summary>
        public string GetExecutablePath()
        {
            string filename = System.Reflection.Assembly.GetExecutingAssembly().Location;
            if (this.presenter.CheckSquirrel())
            {
                string file = System.IO.Path.GetFileName(filename);
                filename = System.IO.Path.GetDirectoryName(filename);
                filename = System.IO.Path.GetFullPath(System.IO.Path.Combine(filename, @"..\"));
                if (System.IO.File.Exists(System.IO.Path.Combine(filename, file)))
                {
                    return (System.IO.Path.Combine(filename, file));
                }
                else
                {
                    return filename;
                }
            }
            else
            {
                return filename;
            }
        }

        public void SetText(string text)
        {
            this.FormManager.FormStyleSettings.Caption = text;
        }

        public IUserInfo GetNewUser()
        {
            return new CalroRio.Model.UserInfo(_client);
        }

        /// <summary>
        /// Runs on the UI thread, using Invoke from other threads. It builds a new menu view from
        /// the config flags and subscribes to its events before LoadData runs. The Disposed handler
        /// removes these subscriptions again.
        /// </summary>
        public IPatientPopupMenuView GetPatientPopupMenu(PatientPopupMenuConfig config)
        {
            if (this.InvokeRequired)
            {
                return (IPatientPopupMenuView)this.Invoke(new GetPatientPopupMenuDelegate(GetPatientPopupMenu), new object[] { config });
            }
            PatientPopupMenuView view = new PatientPopupMenuView();
            view.Initialize(config.ShowSched, config.CanSms, config.CanReview, config.CanInfo, config.CanEhr, config.CanBc, config.Fortis, config.CanChecklist, config.HasChecklist);
            view.OnButtonClick += PatientPopupMenu_OnButtonClick;
            view.OnViewBalance += PatientPopupMenu_OnViewBalance;
            view.OnClose += PatientPopupMenu_OnClose;
            view.Disposed += PatientPopupMenu_Disposed;
            view.LoadData(config);
            return view;
        }

        private void PatientPopupMenu_OnButtonClick(object sender, ValueEventArgs e)
        {
            OnPatientPopupMenuButtonClick?.Invoke(sender, e);
        }

        private void PatientPopupMenu_OnViewBalance(object sender, EventArgs e)
        {
            OnPatientPopupMenuViewBalance?.Invoke(sender, e);
        }

        /// <summary>
        /// Closing the menu closes every popup container and the peek popup, since the menu may be
        /// hosted in either.
        /// </summary>
        private void PatientPopupMenu_OnClose(object sender, EventArgs e)
        {
            ClosePopup();
            ClosePeekPopup();
        }

        /// <summary>
        /// Unhooks all four handlers, including itself, so a disposed menu view no longer calls
        /// back into this form.
        /// </summary>
        private void PatientPopupMenu_Disposed(object sender, EventArgs e)
        {
            ((IPatientPopupMenuView)sender).OnButtonClick -= PatientPopupMenu_OnButtonClick;
            ((IPatientPopupMenuView)sender).OnViewBalance -= PatientPopupMenu_OnViewBalance;
            ((IPatientPopupMenuView)sender).OnClose -= PatientPopupMenu_OnClose;
            ((IPatientPopupMenuView)sender).Disposed -= PatientPopupMenu_Disposed;
            sender = null;
        }
        #endregion
        #region Form Initialize
        /// <summary>
        /// Static, so a splash form can subscribe before MainView exists. The constructor raises it
        /// at each startup stage.
        /// </summary>
        internal static event SplashForm.InitializationStatusChangedEventHandler InitializationStatusChanged;
        protected virtual void OnInitializationStatusChanged(string status)
        {
            InitializationStatusChanged?.Invoke(this, new SplashForm.InitializationStatusChangedEventArgs(status));
        }


        /// <summary>
        /// The MdiClient is recolored to the form's BackColor after base.OnLoad. Then OnLoading and
        /// LoadCompleted fire in that order.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            foreach (var ctrl in this.Controls)
            {
                MdiClient mct = ctrl as MdiClient;
                if (mct != null)
                {
                    mct.BackColor = this.BackColor;
                    break;
                }
            }

            this.OnLoading?.Invoke(this, EventArgs.Empty);
            this.OnLoadCompleted(EventArgs.Empty);
        }

        protected virtual void OnLoadCompleted(EventArgs e)
        {
            this.LoadCompleted?.Invoke(this, e);
        }

        #endregion
        #region View Events
        /// <summary>
        /// On a restart, only the new process is launched. OnMainFormClosing is not raised and the
        /// clock keeps its state. Otherwise subscribers may cancel the close, and the clock stops
        /// only when the close goes ahead.
        /// </summary>
        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RestartApp)
            {
                StartApp();
            }
            else
            {
                OnMainFormClosing?.Invoke(sender, e);
                if (!e.Cancel)
                {
                    tmr.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Starts GetExecutablePath as a new process with its own folder as working directory. The
        /// Process object is disposed at once, which does not stop the started process. Failures go
        /// to OnException with display true.
        /// </summary>
        private void StartApp()
        {
            try
            {
                Process p = new Process();
                string pth = GetExecutablePath();
                p.StartInfo.FileName = pth;
                p.StartInfo.WorkingDirectory = Path.GetDirectoryName(pth);
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.Start();
                p.Dispose();
            }
            catch (Exception ex)
            {
                OnException?.Invoke(this, new ExceptionEventArgs("MainView.StartApp", ex, true));
            }
        }

        private void StartTimer()
        {
            tmr = new Timer { Interval = 1000 };
            tmr.Tick += Tmr_Tick;
            tmr.Enabled = true;
        }

        /// <summary>
        /// Each second this writes the date and time to the "time" panel, for example "1/2/2024
        /// 3:04:05 PM", with two spaces between them. The first tick raises
        /// OnRunStartupQueries(true). Later ticks raise it with false once at least 5 minutes have
        /// passed since the last raise.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Ct_TimeHack(System.DateTime.Now.ToShortDateString() + "  " + System.DateTime.Now.ToLongTimeString());
            if (StartupQueriesRan == false)
            {
                OnRunStartupQueries?.Invoke(this, new BoolEventArgs(true));
                StartupQueriesRan = true;
                LastStartupQueriesRun = System.DateTime.Now;
            }
            else
            {
                if (System.DateTime.Now.Subtract(LastStartupQueriesRun).TotalMinutes >= 5)
                {
                    OnRunStartupQueries?.Invoke(this, new BoolEventArgs(false));
                    LastStartupQueriesRun = System.DateTime.Now;
                }
            }
        }

        private void MainView_KeyUp(object sender, KeyEventArgs e)
        {
            OnMainKeyUp.Invoke(sender, e);
        }

        /// <summary>
        /// From another thread the close is queued with BeginInvoke, so the caller does not wait
        /// for the form to close.
        /// </summary>
        private void Presenter_OnShutdown(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { Close(); }));
                return;
            }

            Close();
        }

        public void SetCurrentLocation(string display)
        {
            SetStatusBarText("loc", display);
        }

        /// <summary>
        /// Switching the "loc" panel from Button to Text style stops MyStatusBar_ButtonClick from
        /// firing for it, which removes the change-location entry point.
        /// </summary>
        public void HideLocationSearch()
        {
            MyStatusBar.Panels["loc"].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Text;
        }

        /// <summary>
        /// While true, TimeDone does not close the application. LockScreen and UnlockScreen set it.
        /// </summary>
        public bool Locked { get; set; }

        /// <summary>
        /// Disables both toolbars and the status bar and hides the "pat_search" tool if present.
        /// Every MDI child is hidden except one whose Name is "LockView", so that form stays
        /// usable.
        /// </summary>
        public void LockScreen()
        {
            TbmMain.Enabled = false;
            TbmLeft.Enabled = false;
            MyStatusBar.Enabled = false;
            if (TbmMain.Tools.Exists("pat_search"))
            {
                TbmMain.Tools["pat_search"].SharedProps.Visible = false;
            }

            foreach (Form f in MdiChildren)
            {
                if (f.Name != "LockView")
                {
                    f.Visible = false;
                }
            }

            Locked = true;
        }

        /// <summary>
        /// Re-enables the controls and makes every MDI child visible, whatever its visibility was
        /// before LockScreen.
        /// </summary>
        public void UnlockScreen()
        {
            TbmMain.Enabled = true;
            TbmLeft.Enabled = true;
            MyStatusBar.Enabled = true;
            if (TbmMain.Tools.Exists("pat_search"))
            {
                TbmMain.Tools["pat_search"].SharedProps.Visible = true;
            }

            foreach (Form f in MdiChildren)
            {
                f.Visible = true;
            }

            Locked = false;
        }
        /// <summary>
        /// Shows the wait cursor for the whole time subscribers handle the click, then restores the
        /// default cursor.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.OnMainToolClick?.Invoke(sender, e);
            this.ShowDefaultCursor();
        }

        #endregion
        #region Main Toolbar

        /// <summary>
        /// Places the control in a container tool on the "tbrTop" toolbar. A label tool keyed
        /// "spring" with Spring set follows it, so it takes up the toolbar's remaining width.
        /// </summary>
        public void AddMainToolbarControl(string key, Control ctrl)
        {
            Ultra.AddContainerTool(this.TbmMain, "tbrTop", key).Control = ctrl;
            LabelTool MySpringTool = new LabelTool("spring");
            MySpringTool.SharedProps.Spring = true;
            TbmMain.Tools.Add(MySpringTool);
            this.TbmMain.Toolbars["tbrTop"].Tools.AddTool("spring");
        }

        /// <summary>
        /// For an existing key, the tool is made visible again and returned with its caption, image
        /// and shortcut unchanged. A new button shows only its small image on the toolbar.
        /// Shortcut.None and an empty tool tip leave those properties unset.
        /// </summary>
        public ButtonTool AddMainToolbarButton(string key, string caption, System.Drawing.Image img,
            System.Windows.Forms.Shortcut shortcut, string tool_tip)
        {
            if (this.TbmMain.Tools.Exists(key))
            {
                this.TbmMain.Tools[key].SharedProps.Visible = true;
                return (ButtonTool)this.TbmMain.Tools[key];
            }

            ButtonTool but_tool = new ButtonTool(key);
            but_tool.SharedProps.Caption = caption;
            but_tool.SharedProps.AppearancesSmall.Appearance.Image = img;
            this.TbmMain.Tools.Add(but_tool);
            this.TbmMain.Toolbars["tbrTop"].Tools.AddTool(key);
            but_tool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
            if (shortcut != Shortcut.None)
            {
                but_tool.SharedProps.Shortcut = shortcut;
            }

            if (tool_tip.Length > 0)
            {
                but_tool.SharedProps.ToolTipText = tool_tip;
            }

            return but_tool;
        }

        /// <summary>
        /// Adds a text-only popup menu to "tbrTop" through the shared Ultra helper. The call passes
        /// no image, shortcut or control.
        /// </summary>
        public PopupMenuTool AddMainToolbarMenu(string key, string caption)
        {
            return (PopupMenuTool)NorroTra.Ultra.AddToolbarObject(NorroTra.ToolType.Menu, this.TbmMain, "tbrTop", key, caption,
                Img.None, System.Windows.Forms.Shortcut.None, ToolDisplayStyle.TextOnlyAlways, null, null, "");
        }

        public PopupMenuTool AddMainToolbarSubMenu(PopupMenuTool mnu_tool, string key, string caption)
        {
            return (PopupMenuTool)NorroTra.Ultra.AddToolbarObject(NorroTra.ToolType.SubMenu, this.TbmMain, "tbrTop", key, caption,
                Img.None, System.Windows.Forms.Shortcut.None, ToolDisplayStyle.TextOnlyAlways, null, mnu_tool, "");
        }


        /// <summary>
        /// Returns null when no tool has the key. An existing tool of another kind fails the
        /// PopupMenuTool cast.
        /// </summary>
        public PopupMenuTool GetMainToolbarMenu(string key)
        {
            if (this.TbmMain.Tools.Exists(key))
            {
                return (PopupMenuTool)this.TbmMain.Tools[key];
            }
            else
            {
                return null;
            }
        }

        public ButtonTool AddMainToolbarMenuButton(PopupMenuTool mnu_tool, string key, string caption, ZendeTor.Images.Img img)
        {
            return (ButtonTool)NorroTra.Ultra.AddToolbarObject(NorroTra.ToolType.MenuButton, this.TbmMain, "tbrTop", key, caption,
                img, System.Windows.Forms.Shortcut.None, ToolDisplayStyle.ImageAndText, null, mnu_tool, "");
        }

        /// <summary>
        /// Creates a "win_menu" menu captioned "&amp;Windows" and a "winlist" MDI window list tool,
        /// then nests the list inside the menu so the menu shows the open child windows.
        /// </summary>
        public MdiWindowListTool AddMainToolbarMdiWindowList()
        {
            PopupMenuTool mnu_tool = this.AddMainToolbarMenu("win_menu", "&Windows");
            MdiWindowListTool ret_tool = (MdiWindowListTool)NorroTra.Ultra.AddToolbarObject(NorroTra.ToolType.MdiWindowList, this.TbmMain, "tbrTop", "winlist", "&Windows",
                Img.None, System.Windows.Forms.Shortcut.None, ToolDisplayStyle.Default, null, null, "");
            mnu_tool.Tools.AddTool("winlist");
            return ret_tool;
        }

        /// <summary>
        /// Checks the key on the calling thread, then always sets the caption through Invoke so the
        /// change happens on the UI thread.
        /// </summary>
        public void SetMainToolCaption(string key, string caption)
        {
            if (TbmMain.Tools.Exists(key))
            {
                this.Invoke(new MethodInvoker(() => { TbmMain.Tools[key].SharedProps.Caption = caption; }));
            }
        }

        public void SetMainToolVisible(string key, bool visible)
        {
            if (TbmMain.Tools.Exists(key))
            {
                this.Invoke(new MethodInvoker(() => { TbmMain.Tools[key].SharedProps.Visible = visible; }));
            }
        }
        #endregion

        #region Left Toolbar

        /// <summary>
        /// Closes and disposes every MDI child and hides the "msg" and "chat" tools. It then
        /// removes the left toolbar's placed tools first and its tool definitions second, which
        /// leaves TbmLeft empty for a rebuild.
        /// </summary>
        public void ClearAll()
        {
            foreach (Form f in MdiChildren)
            {
                f.Close();
                f.Dispose();
            }
            if (TbmMain.Tools.Exists("msg"))
            {
                TbmMain.Tools["msg"].SharedProps.Visible = false;
            }
            if (TbmMain.Tools.Exists("chat"))
            {
                TbmMain.Tools["chat"].SharedProps.Visible = false;
            }

            this.TbmLeft.Toolbars[0].Tools.Clear();
            TbmLeft.Tools.Clear();
        }

        public void AddLeftToolbarControl(string key, Control ctrl)
        {
            NorroTra.Ultra.AddToolbarObject(NorroTra.ToolType.CtrlContainer, this.TbmLeft, "tbrLeft", key, "",
                Img.None, System.Windows.Forms.Shortcut.None, ToolDisplayStyle.Default, ctrl, null, "");
        }

        /// <summary>
        /// An existing key returns the current tool without changing it or making it visible,
        /// unlike AddMainToolbarButton. A new button uses the large image with its caption, and a
        /// null or empty tool tip leaves none.
        /// </summary>
        public ButtonTool AddLeftToolbarButton(string key, string caption, System.Drawing.Image img,
            System.Windows.Forms.Shortcut shortcut, string tool_tip)
        {
            if (TbmLeft.Tools.Exists(key))
            {
                return (ButtonTool)TbmLeft.Tools[key];
            }

            ButtonTool but_tool = new ButtonTool(key);
            but_tool.SharedProps.Caption = caption;
            but_tool.SharedProps.AppearancesLarge.Appearance.Image = img;
            TbmLeft.Tools.Add(but_tool);
            TbmLeft.Toolbars["tbrLeft"].Tools.AddTool(key);
            but_tool.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            if (shortcut != Shortcut.None)
            {
                but_tool.SharedProps.Shortcut = shortcut;
            }

            if (!string.IsNullOrEmpty(tool_tip) && tool_tip.Length > 0)
            {
                but_tool.SharedProps.ToolTipText = tool_tip;
            }

            return but_tool;
        }

        /// <summary>
        /// Places a visible button keyed with "_button" appended, for example "reports_button". The
        /// PopupMenuTool keyed by the bare key is only registered in TbmLeft.Tools and not placed
        /// on "tbrLeft", so ShowLeftMenuPopup with that key can open it.
        /// </summary>
        public PopupMenuTool AddLeftToolbarMenu(string key, string caption, System.Drawing.Image img)
        {
            if (TbmLeft.Tools.Exists(key))
            {
                return (PopupMenuTool)TbmLeft.Tools[key];
            }

            this.AddLeftToolbarButton(key + "_button", caption, img, System.Windows.Forms.Shortcut.None, "");
            PopupMenuTool mnu_tool = new PopupMenuTool(key);
            mnu_tool.SharedProps.Caption = caption;
            mnu_tool.SharedProps.AppearancesLarge.Appearance.Image = img;
            TbmLeft.Tools.Add(mnu_tool);
            return mnu_tool;
        }

        public PopupMenuTool AddLeftToolbarSubMenu(PopupMenuTool mnu_tool, string key, string caption)
        {
            return (PopupMenuTool)NorroTra.Ultra.AddToolbarObject(NorroTra.ToolType.SubMenu, this.TbmLeft, "tbrLeft", key, caption,
                Img.None, System.Windows.Forms.Shortcut.None, ToolDisplayStyle.TextOnlyAlways, null, mnu_tool, "");
        }

        public PopupMenuTool GetLeftToolbarMenu(string key)
        {
            if (this.TbmLeft.Tools.Exists(key))
            {
                return (PopupMenuTool)this.TbmLeft.Tools[key];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// An existing tool is reused and added to the given menu only if the menu lacks it. That
        /// lets one button appear in several menus while keeping its first caption and image.
        /// </summary>
        public ButtonTool AddLeftToolbarMenuButton(PopupMenuTool mnu_tool, string key, string caption, System.Drawing.Image img)
        {
            ButtonTool but;
            if (TbmLeft.Tools.Exists(key))
            {
                but = (ButtonTool)TbmLeft.Tools[key];
                if (!mnu_tool.Tools.Exists(key))
                {
                    mnu_tool.Tools.AddTool(key);
                }
            }
            else
            {
                but = new ButtonTool(key);
                but.SharedProps.Caption = caption;
                but.SharedProps.AppearancesSmall.Appearance.Image = img;
                TbmLeft.Tools.Add(but);
                mnu_tool.Tools.AddTool(key);
                but.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            }

            return but;
        }
        public void ShowLeftMenuPopup(string key)
        {
            TbmLeft.ShowPopup(key);
        }

        public void SetLeftToolCaption(string key, string caption)
        {
            if (TbmLeft.Tools.Exists(key))
            {
                this.Invoke(new MethodInvoker(() => { TbmLeft.Tools[key].SharedProps.Caption = caption; }));
            }
        }

        public void SetLeftToolVisible(string key, bool visible)
        {
            if (TbmLeft.Tools.Exists(key))
            {
                this.Invoke(new MethodInvoker(() => { TbmLeft.Tools[key].SharedProps.Visible = visible; }));
            }
        }
        #endregion
        #region StatusBar Events
        /// <summary>
        /// Sets the panel width to the measured text width plus 5 pixels, using the status bar
        /// font. For example, text measuring 42.6 px gives a width of 47. Nothing happens after the
        /// status bar is disposed.
        /// </summary>
        private void SizeStatusBarPanel(string key)
        {
            if (!MyStatusBar.IsDisposed)
            {
                using (Graphics g = this.MyStatusBar.CreateGraphics())
                {
                    SizeF sizeF2 = g.MeasureString(MyStatusBar.Panels[key].Text, this.MyStatusBar.Font);
                    this.MyStatusBar.Panels[key].Width = (int)sizeF2.Width + 5;
                }
            }
        }

        private void SetStatusBarTime(string value)
        {
            SetStatusBarText("time", value);
        }

        /// <summary>
        /// Returns quietly once the status bar is disposed. From another thread it re-enters itself
        /// through Invoke. The key must match a panel defined in InitializeComponent: "status",
        /// "user", "loc", "version" or "time".
        /// </summary>
        public void SetStatusBarText(string key, string text)
        {
            if (MyStatusBar.IsDisposed)
            {
                return;
            }
            if (MyStatusBar.InvokeRequired)
            {
                this.Invoke(new SetStatusBarTextDelegate(SetStatusBarText), new object[] { key, text });
                return;
            }

            this.MyStatusBar.Panels[key].Text = text;
            SizeStatusBarPanel(key);
        }

        /// <summary>
        /// Only the "loc" panel, styled as a button, raises OnChangeLocation. The wait cursor
        /// covers the subscribers' work.
        /// </summary>
        private void MyStatusBar_ButtonClick(object sender, PanelEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Panel.Key == "loc")
            {
                OnChangeLocation?.Invoke(this, EventArgs.Empty);
            }

            this.ShowDefaultCursor();
        }
        #endregion
        #region Idle Timer Events

        /// <summary>
        /// Restarts the idle countdown whenever the application goes idle with the timer stopped
        /// and a positive timeout. This is what rearms it after being stopped elsewhere.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            if (Program.IdleTimer.Enabled == false && MinuteMicroseconds > 0)
            {
                Program.IdleTimer.Start();
            }
        }

        /// <summary>
        /// Fires when the idle interval elapses. While the screen is locked nothing happens.
        /// Otherwise the timer stops, RestartApp is set so closing relaunches the program, and the
        /// presenter is told that the application is closing.
        /// </summary>
        private void TimeDone(object sender, EventArgs e)
        {
            if (!Locked)
            {
                Program.IdleTimer.Stop();
                RestartApp = true;
                presenter.HasMessage(ZendeTor.MessageType.ApplicationClosing);
                this.Close();
            }
        }

        /// <summary>
        /// Stops both timers and pauses notifications so that no idle close, clock update or
        /// startup query runs while the system sleeps.
        /// </summary>
        public void EnteringSleepMode()
        {
            Program.IdleTimer.Stop();
            tmr.Enabled = false;
            presenter.SleepNotifications();
        }

        /// <summary>
        /// The idle timer restarts only for a positive timeout. The clock and notifications always
        /// resume.
        /// </summary>
        public void ExitingSleepMode()
        {
            if (MinuteMicroseconds > 0)
            {
                Program.IdleTimer.Start();
            }
            tmr.Enabled = true;
            presenter.ResumeNotifications();
        }
        #endregion
        #region Status Bar

        private void Ct_TimeHack(string curDatetime)
        {
            SetStatusBarTime(curDatetime);
        }
        #endregion
        #region Forms

        public Form GetSchedForm()
        {
            return GetForm("SchedulerView");
        }
        /// <summary>
        /// Returns the first MDI child that is not disposed and whose runtime type name equals
        /// type_name exactly, with case mattering, or null if none matches.
        /// </summary>
        public Form GetForm(string type_name)
        {

            foreach (Form f in MdiChildren)
            {
                if (f.GetType().Name == type_name)
                {
                    if (f.IsDisposed == false)
                    {
                        return f;
                    }
                }
            }

            return null;

        }

        public List<Form> GetForms(string type_name)
        {
            List<Form> ret_forms = new List<Form>();
            foreach (Form f in MdiChildren)
            {
                if (f.GetType().Name == type_name)
                {
                    if (f.IsDisposed == false)
                    {
                        ret_forms.Add(f);
                    }
                }
            }

            return ret_forms;
        }

        /// <summary>
        /// True when at least one live MDI child has the exact type name.
        /// </summary>
        public bool CheckForm(string type_name)
        {
            List<Form> forms = GetForms(type_name);
            return forms.Count > 0;
        }

        /// <summary>
        /// Looks only at ControlForm children and returns each hosted control that is live and
        /// assignable to T. The cast goes through object because T has no constraint. An exception
        /// while inspecting one form is swallowed, and that form is skipped.
        /// </summary>
        public List<T> GetControls<T>()
        {
            List<T> ret_forms = new List<T>();
            foreach (Form f in MdiChildren)
            {
                try
                {
                    if (!f.IsDisposed)
                    {
                        if (f.GetType().Name == "ControlForm")
                        {
                            ControlForm cf = f as ControlForm;
                            if (cf.MyControl != null)
                            {
                                if (!cf.MyControl.IsDisposed)
                                {
                                    if (cf.MyControl is T)
                                    {
                                        ret_forms.Add((T)(object)cf.MyControl);
                                    }
                                }
                            }

                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            return ret_forms;
        }

        /// <summary>
        /// Matches the hosted control's type name ignoring case, for example "schedulerview" finds
        /// SchedulerView. Each match is cast to UserControl.
        /// </summary>
        public List<UserControl> GetControls(string typeName)
        {
            List<UserControl> ret_forms = new List<UserControl>();
            foreach (Form f in MdiChildren)
            {
                if (f.GetType().Name == "ControlForm")
                {
                    if (f.IsDisposed == false)
                    {
                        Control ctrl = ((ControlForm)f).MyControl;
                        if (ctrl.GetType().Name.ToLower() == typeName.ToLower())
                        {
                            ret_forms.Add((UserControl)ctrl);
                        }
                    }
                }
            }

            return ret_forms;
        }


        #endregion
        #region Pop Ups
        /// <summary>
        /// Replaces popup1's content and shows it. Popup1_Closed disposes that control when the
        /// popup closes, so a control passed here cannot be shown again.
        /// </summary>
        public void ShowPopup(Control ctrl)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowPopupDelegate(ShowPopup), new object[] { ctrl });
                return;
            }
            popup1.PopupControl = ctrl;
            popup1.Show();
        }

        /// <summary>
        /// Other popups are closed first so that only this container is displayed. Any exception
        /// from showing is swallowed.
        /// </summary>
        public void ShowPatientMenuPopup(Control ctrl)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowPatientMenuPopupDelegate(ShowPatientMenuPopup), new object[] { ctrl });
                return;
            }

            try
            {
                ClosePopup();
                PatientMenuPopup.PopupControl = ctrl;
                PatientMenuPopup.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The menu is built before the existing popups close. With a config element it opens as a
        /// peek popup anchored to that element and without a caption; otherwise it opens in
        /// PatientMenuPopup.
        /// </summary>
        private void Presenter_OnShowPatientPopupMenu(object sender, PatientPopupMenuEventArgs e)
        {
            IPatientPopupMenuView view = GetPatientPopupMenu(e.Config);
            ClosePopup();
            ClosePeekPopup();
            if (e.Config.Element != null)
            {
                ShowPeekPopup((Control)view, "", e.Config.Element);
            }
            else
            {
                ShowPatientMenuPopup((Control)view);
            }
        }

        /// <summary>
        /// Closes each of the three popup containers only if it is displayed. Closing popup1 or
        /// PatientMenuPopup disposes its content through the Closed handlers.
        /// </summary>
        public void ClosePopup()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ClosePopupDelegate(ClosePopup));
                return;
            }
            if (popup1.IsDisplayed)
            {
                popup1.Close();
            }
            if (popupHighlight.IsDisplayed)
            {
                popupHighlight.Close();
            }
            if (PatientMenuPopup.IsDisplayed)
            {
                PatientMenuPopup.Close();
            }
        }

        /// <summary>
        /// Disposes the content control on close, so every popup1 show needs a fresh control.
        /// </summary>
        private void Popup1_Closed(object sender, EventArgs e)
        {
            if (!(popup1.PopupControl == null))
            {
                if (!popup1.PopupControl.IsDisposed)
                {
                    popup1.PopupControl.Dispose();
                }
            }
        }

        private void PatientMenuPopup_Closed(object sender, EventArgs e)
        {
            if (!(PatientMenuPopup.PopupControl == null))
            {
                if (!PatientMenuPopup.PopupControl.IsDisposed)
                {
                    PatientMenuPopup.PopupControl.Dispose();
                }
            }
        }
        #endregion
        #region Peek Popup
        /// <summary>
        /// Moves focus into the content unless it already holds focus, then raises
        /// OnPeekPopupOpened.
        /// </summary>
        private void PeekPopup_Opened(object sender, EventArgs e)
        {
            if (!PeekPopup.Content.ContainsFocus)
            {
                PeekPopup.Content.Focus();
            }

            OnPeekPopupOpened?.Invoke(sender, e);
        }

        /// <summary>
        /// Every ShowPeekPopup overload first closes and disposes any current peek popup, then
        /// builds a new UltraPeekPopup around the given control. The field therefore always refers
        /// to the popup shown last.
        /// </summary>
        public void ShowPeekPopup(Control ctrl)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowPeekPopupDelegate(ShowPeekPopup), new object[] { ctrl });
                return;
            }

            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = ctrl
            };
            PeekPopup.Opened += PeekPopup_Opened;
            PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.Default);
        }

        public void ShowPeekPopup(Control view, Point location)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowPeekPopupDelegate2(ShowPeekPopup), new object[] { view, location });
                return;
            }

            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = null,
                Content = view
            };
            PeekPopup.Opened += PeekPopup_Opened;
            PeekPopup.Show(location, PeekLocation.Default);

        }

        /// <summary>
        /// The caption font size is copied from the form font, 11.25 pt as set in
        /// InitializeComponent.
        /// </summary>
        public void ShowPeekPopup(Control view, string caption)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowPeekPopupDelegate3(ShowPeekPopup), new object[] { view, caption });
                return;
            }

            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = caption,
                Content = view
            };
            PeekPopup.CaptionAppearance.FontData.SizeInPoints = this.Font.SizeInPoints;
            PeekPopup.Opened += PeekPopup_Opened;
            PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.Default);
        }

        public void ShowPeekPopup(Control view, string caption, UIElement owner_element)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowPeekPopupDelegate4(ShowPeekPopup), new object[] { view, caption, owner_element });
                return;
            }

            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup
            {
                Caption = caption,
                Content = view
            };
            PeekPopup.Opened += PeekPopup_Opened;
            PeekPopup.Show(owner_element, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// Opens the presenter's control anchored to its owner element, with its title as caption.
        /// </summary>
        private void Presenter_OnShowPeekPopup(object sender, ZendeTor.ControlEventArgs e)
        {
            ShowPeekPopup(e.Control, e.Title, e.OwnerElement);
        }

        /// <summary>
        /// A displayed popup is unhooked, closed, disposed and cleared. A popup that is not
        /// displayed has its content control disposed explicitly first, then the popup itself. The
        /// field is null afterwards in both cases.
        /// </summary>
        public void ClosePeekPopup()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ClosePeekPopupDelegate(ClosePeekPopup));
                return;
            }

            if ((PeekPopup != null) && PeekPopup.IsDisplayed)
            {
                PeekPopup.Opened -= PeekPopup_Opened;
                PeekPopup.Close();
                PeekPopup.Dispose();
                PeekPopup = null;
            }
            else if (PeekPopup != null)
            {
                if (PeekPopup.Content != null)
                {
                    if (!PeekPopup.Content.IsDisposed)
                    {
                        PeekPopup.Content.Dispose();
                    }
                }

                PeekPopup.Dispose();
                PeekPopup = null;
            }
        }
        #endregion
        #region Notifications

        /// <summary>
        /// Any previous Notify instance is unhooked, shut down and disposed before a new one is
        /// built. With Logging true, the user's Personal folder is passed to Notify. With Subscribe
        /// true it subscribes six channels by Dbkey and team chat by ChatUserId.
        /// </summary>
        public void InitializeNotifications(string PubnubPublishKey, string PubnubSubscribeKey, string PubnubUserId, string ChatUserId, string AppIdentity, string Dbkey, bool Subscribe, bool Logging)
        {
            if (Notifications != null)
            {
                Notifications.OnNotification -= Notifications_OnNotification;
                Notifications.OnHasMessage -= Notifications_OnHasMessage;
                Notifications.OnException -= Notifications_OnException;
                Notifications.Shutdown();
                Notifications.Dispose();
                Notifications = null;
            }

            if (Notifications == null)
            {
                if (Logging)
                {
                    Notifications = new Notify(PubnubPublishKey, PubnubSubscribeKey, PubnubUserId, AppIdentity, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                }
                else
                {
                    Notifications = new Notify(PubnubPublishKey, PubnubSubscribeKey, PubnubUserId, AppIdentity);
                }

                Notifications.OnNotification += Notifications_OnNotification;
                Notifications.OnHasMessage += Notifications_OnHasMessage;
                Notifications.OnException += Notifications_OnException;
            }

            if (Subscribe)
            {
                Notifications.SubscribeNewCheckin(Dbkey);
                Notifications.SubscribeApptOp(Dbkey);
                Notifications.SubscribeTherapyOp(Dbkey);
                Notifications.SubscribeChargesProcessed(Dbkey);
                Notifications.SubscribeNotificationOp(Dbkey);
                Notifications.SubscribeTaskOp(Dbkey);
                Notifications.SubscribeTeamChat(ChatUserId);
            }

        }

        private void Notifications_OnException(object sender, TextEventArgs e)
        {
            Methods.LogError("MainView.Notifications_OnException", new Exception(e.Value));
        }

        /// <summary>
        /// Forwards to OnNotification without a null check.
        /// </summary>
        private void Notifications_OnNotification(object sender, NotificationEventArgs e)
        {
            OnNotification.Invoke(sender, e);
        }

        private void Notifications_OnHasMessage(object sender, MessageEventArgs e)
        {
            OnNotificationMessage.Invoke(sender, e);
        }

        /// <summary>
        /// Each Publish method runs the call on the thread pool, so the caller does not wait.
        /// InitializeNotifications must have run first.
        /// </summary>
        public void PublishApptOp(string Dbkey, Dictionary<string, object> PushData)
        {
            Task.Run(() => { Notifications.PublishApptOp(Dbkey, PushData); });
        }

        public void PublishTherapyOp(string Dbkey, Dictionary<string, object> PushData)
        {
            Task.Run(() => { Notifications.PublishTherapyOp(Dbkey, PushData); });
        }

        public void PublishNotificationOp(string Dbkey, Dictionary<string, object> PushData)
        {
            Task.Run(() => { Notifications.PublishNotificationOp(Dbkey, PushData); });
        }

        public void PublishChargesProcessed(string Dbkey, Dictionary<string, object> PushData)
        {
            Task.Run(() => { Notifications.PublishChargesProcessed(Dbkey, PushData); });
        }

        #endregion
        #region Chat Messages

        /// <summary>
        /// The first call creates the counter with these arguments and hooks it. Later calls only
        /// call Start again, so different arguments passed later do not change the counter.
        /// </summary>
        public void CheckChatCount(string apiUrl, string subscribeKey, string userId)
        {
            if (this.UnreadMessageCount == null)
            {
                this.UnreadMessageCount = new UnreadMessageCount();
                this.UnreadMessageCount.Initialize(apiUrl, subscribeKey, userId);
                this.UnreadMessageCount.HasCount += this.UnreadMessageCount_HasCount;
                this.UnreadMessageCount.HasError += this.UnreadMessageCount_HasError;
            }
            this.UnreadMessageCount.Start();
        }

        private void UnreadMessageCount_HasCount(object sender, IntEventArgs e)
        {
            OnHasUnreadChatCount?.Invoke(sender, e);
        }

        private void UnreadMessageCount_HasError(object sender, ErrEventArgs e)
        {
            NorroTra.Methods.WriteEx(e.ErrWhere, e.ErrMsg);
        }
        #endregion
        #region Messages

        public void DisplayMsg(string msg, string title)
        {
            this.DisplayMsg(msg, title, "", "");
        }

        /// <summary>
        /// Message text and any header or footer go through the formatted-text properties. An empty
        /// title leaves the caption null. The box always has a single OK button, the asterisk icon
        /// and a minimum width of 450.
        /// </summary>
        public void DisplayMsg(string msg, string title, string header, string footer)
        {
            using (UltraMessageBoxInfo info = new UltraMessageBoxInfo())
            {
                info.TextFormatted = msg;
                info.Caption = title.Length > 0 ? title : null;
                info.Buttons = System.Windows.Forms.MessageBoxButtons.OK;
                info.Style = MessageBoxStyle.Standard;
                info.Icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
                info.MinimumWidth = 450;
                if (header.Length > 0)
                {
                    info.HeaderFormatted = header;
                }

                if (footer.Length > 0)
                {
                    info.FooterFormatted = footer;
                }

                this.MessageBoxManager.ShowMessageBox(info);
            }
        }

        public bool GetYesNo(string msg, string title)
        {
            return this.GetYesNo(msg, title, "", "");
        }
        /// <summary>
        /// An empty title falls back to the presenter's DisplayName. The header is wrapped in
        /// &lt;i&gt; italics. Returns true only for Yes, so closing the box counts as No. Sounds
        /// are turned off.
        /// </summary>
        public bool GetYesNo(string msg, string title, string header, string footer)
        {
            using (UltraMessageBoxInfo info = new UltraMessageBoxInfo())
            {
                info.Text = msg;
                info.Caption = title.Length == 0 ? this.presenter.DisplayName : title;
                info.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
                info.Style = MessageBoxStyle.Standard;
                info.EnableSounds = Infragistics.Win.DefaultableBoolean.False;
                if (header.Length > 0)
                {
                    info.HeaderFormatted = string.Format("<i>{0}</i>", header);
                }

                if (footer.Length > 0)
                {
                    info.FooterFormatted = string.Format("{0}", footer);
                }

                return this.MessageBoxManager.ShowMessageBox(info) == System.Windows.Forms.DialogResult.Yes;
            }
        }

        public System.Windows.Forms.DialogResult GetYesNoCancel(string msg, string title)
        {
            return this.GetYesNoCancel(msg, title, "", "");
        }
        /// <summary>
        /// Same caption and header rules as GetYesNo, but returns the raw DialogResult for Yes, No
        /// or Cancel.
        /// </summary>
        public System.Windows.Forms.DialogResult GetYesNoCancel(string msg, string title, string header, string footer)
        {
            using (UltraMessageBoxInfo info = new UltraMessageBoxInfo())
            {
                info.Text = msg;
                info.Caption = title.Length == 0 ? this.presenter.DisplayName : title;
                info.Buttons = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
                info.Style = MessageBoxStyle.Standard;
                if (header.Length > 0)
                {
                    info.HeaderFormatted = string.Format("<i>{0}</i>", header);
                }

                if (footer.Length > 0)
                {
                    info.FooterFormatted = string.Format("{0}", footer);
                }

                return this.MessageBoxManager.ShowMessageBox(info);
            }
        }

        public System.Windows.Forms.DialogResult GetOkCancel(string msg, string title)
        {
            return this.GetOkCancel(msg, title, "", "");
        }
        /// <summary>
        /// Same caption and header rules as GetYesNo, returning the DialogResult for OK or Cancel.
        /// </summary>
        public System.Windows.Forms.DialogResult GetOkCancel(string msg, string title, string header, string footer)
        {
            using (UltraMessageBoxInfo info = new UltraMessageBoxInfo())
            {
                info.Text = msg;
                info.Caption = title.Length == 0 ? this.presenter.DisplayName : title;
                info.Buttons = System.Windows.Forms.MessageBoxButtons.OKCancel;
                info.Style = MessageBoxStyle.Standard;
                if (header.Length > 0)
                {
                    info.HeaderFormatted = string.Format("<i>{0}</i>", header);
                }

                if (footer.Length > 0)
                {
                    info.FooterFormatted = string.Format("{0}", footer);
                }

                return this.MessageBoxManager.ShowMessageBox(info);
            }
        }


        /// <summary>
        /// Shows Abort, Retry and Ignore buttons relabelled "Now", "Later" and "Never". The
        /// relabelling goes through the shared Infragistics resource customizer and is not reset
        /// afterwards. Abort maps to "Now" and Retry to "Later"; any other result, including a
        /// dismissed box, maps to "Never".
        /// </summary>
        public string GetNowLater(string msg, string title, string header, string footer)
        {
            Infragistics.Shared.ResourceCustomizer res = Infragistics.Win.Resources.Customizer;
            using (UltraMessageBoxInfo info = new UltraMessageBoxInfo())
            {
                info.Text = msg;
                info.Caption = title.Length == 0 ? this.presenter.DisplayName : title;
                info.Buttons = System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore;
                info.Style = MessageBoxStyle.Standard;

                res.SetCustomizedString("MessageBoxButtonAbort", "Now");
                res.SetCustomizedString("MessageBoxButtonRetry", "Later");
                res.SetCustomizedString("MessageBoxButtonIgnore", "Never");
                if (header.Length > 0)
                {
                    info.HeaderFormatted = string.Format("<i>{0}</i>", header);
                }

                if (footer.Length > 0)
                {
                    info.FooterFormatted = string.Format("{0}", footer);
                }

                System.Windows.Forms.DialogResult dr = this.MessageBoxManager.ShowMessageBox(info);
                if (dr == System.Windows.Forms.DialogResult.Abort)
                {
                    return "Now";
                }
                else if (dr == System.Windows.Forms.DialogResult.Retry)
                {
                    return "Later";
                }
                else
                {
                    return "Never";
                }
            }

        }

        /// <summary>
        /// Marshals to the UI thread. An empty caption switches the text to the "SmallMenuHeader"
        /// style. msg_link makes the text a link with a hand cursor. data rides on the window info
        /// and comes back in DesktopAlert_DesktopAlertLinkClicked. Exceptions are logged without
        /// being displayed.
        /// </summary>
        public void ShowDesktopAlert(string caption, string msg, System.Drawing.Image image, bool msg_link,
                                     CodeAndValue data = null)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowDesktopAlertDelegate(ShowDesktopAlert), new object[] { caption, msg, image, msg_link, data });
                return;
            }
            try
            {
                UltraDesktopAlertShowWindowInfo info = new UltraDesktopAlertShowWindowInfo
                {
                    Caption = caption,
                    Text = msg,
                    Image = image,
                    PinButtonVisible = true,
                    Data = data
                };
                if (caption.Length == 0)
                {
                    this.DesktopAlert.TextAppearance.StyleResourceName = "SmallMenuHeader";
                }
                else
                {
                    this.DesktopAlert.TextAppearance.StyleResourceName = "";
                }

                this.DesktopAlert.TreatTextAsLink = msg_link ? DefaultableBoolean.True : DefaultableBoolean.False;
                this.DesktopAlert.TextAppearance.Cursor = msg_link ? Cursors.Hand : Cursors.Default;
                this.DesktopAlert.TextHotTrackAppearance.Cursor = msg_link ? Cursors.Hand : Cursors.Default;
                this.DesktopAlert.Show(info);
            }
            catch (Exception ex)
            {
                this.LogEx("ShowDesktopAlert", ex, false);
            }
        }

        /// <summary>
        /// The link ref "restart" sets RestartApp and closes, which relaunches the program.
        /// Otherwise the window's CodeAndValue data decides the action. "Chat" raises OnLoadChat
        /// with its value, and "taskId" with a numeric value raises OnLoadTask. All exceptions,
        /// such as data of another type, are swallowed.
        /// </summary>
        private void DesktopAlert_DesktopAlertLinkClicked(object sender,
                                                          DesktopAlertLinkClickedEventArgs e)
        {
            try
            {
                if (e.LinkClickedArgs.LinkRef == "restart")
                {
                    this.RestartApp = true;
                    this.Close();
                    return;
                }

                if (e.WindowInfo.Data == null)
                {
                    return;
                }

                CodeAndValue cav = (CodeAndValue)e.WindowInfo.Data;
                if (cav.Code == "Chat")
                {
                    this.OnLoadChat?.Invoke(this, new TextEventArgs(cav.Value));
                }
                if (cav.Code == "taskId" && cav.Value.IsNumeric())
                {
                    this.OnLoadTask?.Invoke(this, new IntEventArgs(Convert.ToInt32(cav.Value)));
                }
            }
            catch (Exception) { }

        }
        #endregion
        #region Error Handling

        /// <summary>
        /// Passes the location, exception and display flag to OnException subscribers. Nothing is
        /// logged here if no one subscribes.
        /// </summary>
        public void LogEx(string where, Exception ex, bool display)
        {
            OnException?.Invoke(this, new ExceptionEventArgs(where, ex, display));
        }
        #endregion
        #region Tabbed Mdi Manager

        /// <summary>
        /// Together with TabClosed, this shows the wait cursor while an MDI tab closes.
        /// </summary>
        private void TabbedMdiManager_TabClosing(object sender, CancelableMdiTabEventArgs e)
        {
            this.ShowWaitCursor();
        }

        private void TabbedMdiManager_TabClosed(object sender, MdiTabEventArgs e)
        {
            this.ShowDefaultCursor();
        }
        #endregion
        #region Background Worker
        private List<BgwType> BgwTypeList { get; set; }
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion
        #region Delegate
        /// <summary>
        /// Signatures matching the public methods, used to re-enter them through Invoke on the UI
        /// thread.
        /// </summary>
        private delegate void ClosePeekPopupDelegate();
        private delegate void ClosePopupDelegate();
        private delegate IPatientPopupMenuView GetPatientPopupMenuDelegate(PatientPopupMenuConfig config);
        private delegate void SetStatusBarTextDelegate(string key, string text);
        private delegate void ShowDesktopAlertDelegate(string caption, string msg, Image image, bool msg_link, CodeAndValue data = null);
        private delegate void ShowFormDelegate(FormEventArgs e);
        private delegate void ShowPatientMenuPopupDelegate(Control ctrl);
        private delegate void ShowPeekPopupDelegate(Control ctrl);
        private delegate void ShowPeekPopupDelegate2(Control view, Point location);
        private delegate void ShowPeekPopupDelegate3(Control view, string caption);
        private delegate void ShowPeekPopupDelegate4(Control view, string caption, UIElement owner_element);
        private delegate void ShowPopupDelegate(Control ctrl);
        #endregion
        #region Disposed
        /// <summary>
        /// Disposes the designer components, then the presenter (unless it reports itself disposed)
        /// and the clock timer. The presenter and timer are disposed only inside the components
        /// branch.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(this.components == null))
                {
                    this.components.Dispose();
                    if (this.presenter != null)
                    {
                        if (!this.presenter.Disposed)
                        {
                            presenter.Dispose();
                        }
                    }

                    if (this.tmr != null)
                    {
                        this.tmr.Dispose();
                    }
                }
            }

            base.Dispose(disposing);
        }
        #endregion 

        private enum BgwType
        {
            UnappliedChecks,
            Erns,
            CalPal,
            ApptReq,
            Sched
        }
    }
}
