/*
 * A WinForms user control that hosts a strip of statistics tabs and shows one view at a time on
 * the shared tab page. Selecting a tab goes through HandleTabChange, which builds the view for
 * that key on first use, keeps it and passes it to DisplayView. DisplayView swaps the view in and
 * moves the message, menu and enable/disable event wiring from the old view to the new one. The
 * quick, prov, day, week and month tabs fall through to OnTabChanged, and the host builds them
 * through LoadView, which caches them in StatViews. Initialize reads the current user to set which
 * tabs are visible, and status text from the views reaches the status bar through DisplayMsg.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Stats
{
	public class AnalyticsView : UserControl
	{
		/// <summary>
		/// Views built by LoadView, each paired with its key. LoadView adds an entry only when
		/// GetView finds none, so there is at most one view per key.
		/// </summary>
		private readonly List<StatsView> StatViews;
		/// <summary>
		/// Views for the tabs that HandleTabChange handles itself. Each stays null until its tab is
		/// first selected and is then reused on later selections.
		/// </summary>
		private FinancialView Financial;
		private MtdSummaryView Mtd;
		private QuickStatsSummaryView Sum;
		private ReferralSourceView Referral;
		private KeyBusinessReportView Kbr;
		private ProductSalesReportView Prod;
		private RetentionStatsV2View Retention;
		private WsiView Wsi;
		private TrainingTranscriptView Training;
		private PopupMenu PopupMenu;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel FillPanel;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource LocationDataSource;
		private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabManager;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager MyToolTipManager;
		/// <summary>
		/// DoWork raises OnMine on the worker thread, so OnMine handlers run off the UI thread.
		/// Completion re-enables the tab strip and restores the cursor on the UI thread.
		/// </summary>
		private System.ComponentModel.BackgroundWorker Bgw;

		public AnalyticsView()
		{
			InitializeComponent();

			StatViews = new List<StatsView>();
		}

		public void Initialize()
		{
			// Loaded first because the visibility of the "sum" tab depends on the number of
			// locations.
			LocData = TheUser.GetConsultantsAndLocations();

			// Both conditions must hold: with AllianceID 0, the tab stays hidden even for
			// corporate users.
			TabManager.Tabs["mtd"].Visible = TheUser.AllianceID > 0 && (TheUser.IsCorporate || TheUser.IsConsultant);
			TabManager.Tabs["mtd"].Text = string.Format("{0} MTD Summary", QuickStatsTitle);
			// A plain user with two locations still sees this tab, because Locations.Count of 2 is
			// greater than 1.
			TabManager.Tabs["sum"].Visible = TheUser.IsCorporate || TheUser.IsConsultant || LocData.Locations.Count > 1;
			TabManager.Tabs["sum"].Text = string.Format("{0} Summary All", QuickStatsTitle);
			// The chained assignment gives all three tabs the same boolean.
			TabManager.Tabs["retention"].Visible = TabManager.Tabs["kbr"].Visible = TabManager.Tabs["wsi"].Visible = TheUser.SysUser || (TheUser.IsZendaDex && ( TheUser.IsCorporate || TheUser.IsConsultant));
			// UserRole compares by its numeric value, so the referral tab is shown only for roles
			// whose numeric value is greater than 1, or for corporate and consultant users.
			TabManager.Tabs["referral"].Visible = TheUser.SysUser || (TheUser.IsZendaDex && (TheUser.IsCorporate || TheUser.IsConsultant || TheUser.UserRole > CydeVo.UserRole.User));
			// Zero or one treating doctor hides the provider tab. Nothing here makes it visible
			// again, so otherwise it keeps its designer setting.
			if (TheUser.Location.GetTreatingDoctorIDs().Count <= 1)
			{
				TabManager.Tabs["prov"].Visible = false;
			}
		}

		public event EventHandler<TextEventArgs> OnTabChanged;

		public event EventHandler OnMine;

		public event EventHandler<IntEventArgs> OnStatsMined;

		public event EventHandler<ReportEventArgs> OnDisplayReport;

		public UltraToolTipManager ToolTipManager
		{
			get
			{
				return MyToolTipManager;
			}
		}

		/// <summary>
		/// Reads the shared user on every access, so a change to Constants.TheUser shows up on the
		/// next call.
		/// </summary>
		private IUserInfo TheUser
		{
			get
			{
				return Constants.TheUser;
			}
		}

		private CydeVo.Model.ConsultantsAndLocations LocData
		{
			get;
			set;
		}

		private string QuickStatsTitle
		{
			get { return "QuickStats"; }
		}

		/// <summary>
		/// Passes the database ID on to OnStatsMined subscribers with this control as the sender.
		/// </summary>
		public void StatsMined(int DatabaseID)
		{
			if (OnStatsMined != null)
			{
				OnStatsMined(this, new IntEventArgs(DatabaseID));
			}
		}

		public void RunStatSetComplete(int DatabaseID)
		{
			// Expects LoadView("quick") to have run already. If it has not, GetView returns null
			// and this call throws.
			var quick = (QuickStatsView)GetView("quick");
			quick.RunStatSetComplete(DatabaseID);
		}

		public void RunProvStatSetComplete(int DatabaseID)
		{
			var view = (QuickStatsProvView)GetView("prov");
			view.RunStatSetComplete(DatabaseID);
		}

		/// <summary>
		/// Returns the cached view for the key, or builds and caches one for the five keys handled
		/// here. Any other key returns null and leaves the displayed view as it is. Only the quick
		/// view has OnDisplayReport wired, and only when it is first built.
		/// </summary>
		public IStatsView LoadView(string key)
		{
		    IStatsView view = GetView(key);
			switch (key)
			{
				case "quick":
                    if (view == null)
                    {
                        var quick = new QuickStatsView {Presenter = new QuickStatsPresenter()};
                        quick.OnDisplayReport += Stats_OnDisplayReport;
                        view = quick;
                        StatViews.Add(new StatsView(view, key));
                    }
					break;

				case "prov":
                    if (view == null)
                    {
                        var quick = new QuickStatsProvView {Presenter = new QuickStatsProvPresenter()};
                        view = quick;
                        StatViews.Add(new StatsView(view, key));
                    }
					break;

				case "day":
					if (view == null)
					{
						var daily = new DayView { Presenter = new DayPresenter() };
						view = daily;
						StatViews.Add(new StatsView(view, key));
					}
					break;

				case "week":
					if (view == null)
					{
						var weekly = new WeekView { Presenter = new WeekPresenter() };
						view = weekly;
						StatViews.Add(new StatsView(view, key));
					}
					break;

				case "month":
					if (view == null)
					{
						var monthly = new MonthView { Presenter = new MonthPresenter() };
						view = monthly;
						StatViews.Add(new StatsView(view, key));
					}
					break;
			}
			if (view != null)
			{
				DisplayView(view as Control);
			}
			return view;
		}

		/// <summary>
		/// Expects at most one control on the shared page. The old control is removed but not
		/// disposed, and it stays referenced for reuse. Its IStatsView events are detached so that
		/// a hidden view can no longer write status text or lock the tab strip.
		/// </summary>
		private void DisplayView(Control view)
		{
			if (TabControlPage.Controls.Count > 0)
			{
				var control = TabControlPage.Controls[0];
				TabControlPage.Controls.Remove(control);
				var ctrl = control as IStatsView;
				if (ctrl != null)
				{
					ctrl.OnHasMsg -= View_OnHasMsg;
					ctrl.OnShowMenu -= View_OnShowMenu;
					ctrl.OnEnable -= View_OnEnable;
					ctrl.OnDisable -= View_OnDisable;
				}				
			}
			TabControlPage.Controls.Add(view);
			view.Dock = DockStyle.Fill;

			// Subscriptions made at creation in HandleTabChange, such as OnDisplayMsg, are not
			// touched here and stay active while a view is hidden.
			var svc = view as IStatsView;
			if (svc != null)
			{
				svc.OnHasMsg += View_OnHasMsg;
				svc.OnShowMenu += View_OnShowMenu;
				svc.OnEnable += View_OnEnable;
				svc.OnDisable += View_OnDisable;
			}
		}

		public void DisplayMsg(string value)
		{
			// Calls from another thread are passed to the UI thread with a synchronous Invoke,
			// which re-enters this method.
			if (StatusBar.InvokeRequired)
			{
				StatusBar.Invoke(new DisplayMsgDelegate(DisplayMsg), value);
			}
			else
			{
                StatusBar.Text = value;
			}
		}

		/// <summary>
		/// Shows the message only when a cached quick view has this facility selected. The message
		/// is written even when another tab is displayed.
		/// </summary>
		public void DisplayQuickStatsMsg(int facilityId, string value)
		{
			foreach (StatsView item in StatViews)
			{
				if (item.Key == "quick" && ((QuickStatsView)item.View).SelectedDatabase == facilityId)
				{
					DisplayMsg(value);
				}
			}
		}

		/// <summary>
		/// A new menu is built on every call. The clicked page and column are stored on it, and the
		/// "ss" and "visit" buttons reach HandlePopupMenuToolClick through PopupMenu_ToolClick.
		/// </summary>
		public void ShowMenu(StatMenuEventArgs e)
		{
			PopupMenu = new PopupMenu();
			PopupMenu.Initialize("", Font);
			PopupMenu.ToolClick += PopupMenu_ToolClick;
			PopupMenu.SetValue("Page", e.StatPage);
			PopupMenu.SetValue("Col", e.StatColumn);
			PopupMenu.AddButton("ss", "Spreadsheet", Properties.Resources.file_excel);
			PopupMenu.AddButton("visit", "Line Graph", Properties.Resources.chart_line);
			PopupMenu.ShowMenu(e.Owner);
		}

		/// <summary>
		/// Linear search that returns the first entry with a matching key, or null if none is
		/// cached.
		/// </summary>
		private IStatsView GetView(string key)
		{
			foreach (StatsView view in StatViews)
			{
				if (view.Key == key)
				{
					return view.View;
				}
			}
			return null;
		}

		private void HandlePopupMenuToolClick(string key)
		{
		}

		private void HandleTabChange(string key)
		{
			switch (key)
			{
				case "mtd":
					if (Mtd == null)
					{
						Mtd = new MtdSummaryView();
						Mtd.Initialize(QuickStatsTitle, ToolTipManager);
						Mtd.OnDisplayMsg += View_OnHasMsg;
					}
					DisplayView(Mtd);
					break;

				case "fin":
					if(Financial == null)
					{
						Financial = new FinancialView();
						Financial.OnDisplayMsg += View_OnHasMsg;
					}
					DisplayView(Financial);
					// The view is initialized and its data loaded only after it is placed on the
					// page. The flags stop both steps from running again when the tab is selected
					// later.
					if (!Financial.Initialized)
						Financial.Initialize();
					if (!Financial.DataLoaded)
						Financial.LoadData();
					break;

				case "sum":
					if (Sum == null)
					{
						Sum = new QuickStatsSummaryView();
						Sum.Initialize(QuickStatsTitle, ToolTipManager);
						Sum.OnDisplayMsg += View_OnHasMsg;
					}
					DisplayView(Sum);
					break;
					
				case "kbr":
					if (Kbr == null)
					{
						Kbr = new KeyBusinessReportView();
						Kbr.Initialize();						
					}
					DisplayView(Kbr);
					break;

				case "wsi":
					if (Wsi == null)
					{
						Wsi = new WsiView {Presenter = new WsiPresenter()};
						Wsi.Initialize(MyToolTipManager);
					}
					DisplayView(Wsi);
					break;

				case "prod":
					if (Prod == null)
					{
						Prod = new ProductSalesReportView();
						Prod.Initialize(MyToolTipManager);
					}
					DisplayView(Prod);
					break;

				case "retention":
					if (Retention == null)
					{
						Retention = new RetentionStatsV2View();
						Retention.Initialize(MyToolTipManager);
					}
					DisplayView(Retention);
					break;

				case "referral":
					if (Referral == null)
					{
						Referral = new ReferralSourceView();
						Referral.Initialize(ParentForm);
					}
					DisplayView(Referral);
					break;

				case "training":
					if (Training == null)
					{
						Training = new TrainingTranscriptView();
						Training.OnHasStatus += View_OnHasMsg;
						Training.Initialize();
					}
					DisplayView(Training);
					break;

				// The quick, prov, month, week and day keys end up here, so the host decides when
				// to call LoadView.
				default:
					if (OnTabChanged != null)
					{
						OnTabChanged(this, new TextEventArgs(key));
					}
					break;
			}
		}

		private void TabManager_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// The wait cursor covers the creation of a view, which happens on the first selection
			// of its tab.
			this.ShowWaitCursor();
			HandleTabChange(e.Tab.Key);
			this.ShowDefaultCursor();
		}

		private void View_OnHasMsg(object sender, TextEventArgs e)
		{
			DisplayMsg(e.Value);
		}

		private void View_OnShowMenu(object sender, StatMenuEventArgs e)
		{
			ShowMenu(e);
		}

		/// <summary>
		/// A displayed view raises OnDisable to lock tab switching while it works, and raises
		/// OnEnable when it is done.
		/// </summary>
		private void View_OnDisable(object sender, EventArgs e)
		{
			TabManager.Enabled = false;
		}

		private void View_OnEnable(object sender, EventArgs e)
		{
			TabManager.Enabled = true;
		}

		private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			HandlePopupMenuToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Passes the original sender on, so subscribers see the quick view rather than this
		/// control.
		/// </summary>
		private void Stats_OnDisplayReport(object sender, ReportEventArgs e)
		{
			if (OnDisplayReport != null)
			{
				OnDisplayReport(sender, e);
			}
		}

		private void Bgw_DoWork(object sender, DoWorkEventArgs e)
		{
			if (OnMine != null)
			{
				OnMine(this, EventArgs.Empty);
			}
		}

		private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			TabManager.Enabled = true;
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Disposes every cached view, including the hidden ones, because the removed controls are
		/// no longer children that base.Dispose would reach. The IsDisposed checks keep a view from
		/// being disposed twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				foreach (StatsView stat in StatViews)
				{
					if (!((Control)stat.View).IsDisposed)
						((Control)stat.View).Dispose();
				}
				if (Financial != null && !Financial.IsDisposed)
					Financial.Dispose();
				if (Mtd != null && !Mtd.IsDisposed)
					Mtd.Dispose();
				if (Sum != null && !Sum.IsDisposed)
					Sum.Dispose();
				if (Referral != null && !Referral.IsDisposed)
					Referral.Dispose();
				if (Kbr != null && !Kbr.IsDisposed)
					Kbr.Dispose();
				if (Prod != null && !Prod.IsDisposed)
					Prod.Dispose();
				if (Retention != null && !Retention.IsDisposed)
					Retention.Dispose();
				if (Wsi != null && !Wsi.IsDisposed)
					Wsi.Dispose();
				if (Training != null && !Training.IsDisposed)
					Training.Dispose();
				if (PopupMenu != null)
					PopupMenu.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.LocationDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.TabManager = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.TabControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.StatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.MyToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.LocationDataSource)).BeginInit();
            this.FillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabManager)).BeginInit();
            this.TabManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // LocationDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            this.LocationDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.TabManager);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(910, 523);
            this.FillPanel.TabIndex = 1;
            // 
            // TabManager
            // 
            this.TabManager.Controls.Add(this.TabControlPage);
            this.TabManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabManager.Location = new System.Drawing.Point(0, 0);
            this.TabManager.Name = "TabManager";
            this.TabManager.SharedControlsPage = this.TabControlPage;
            this.TabManager.Size = new System.Drawing.Size(910, 523);
            this.TabManager.TabIndex = 0;
            ultraTab1.Key = "quick";
            ultraTab1.Text = "QuickStats";
            ultraTab2.Key = "prov";
            ultraTab2.Text = "QuickStats by Provider";
            appearance1.Image = global::NorroTra.Properties.Resources.building;
            ultraTab3.Appearance = appearance1;
            ultraTab3.Key = "mtd";
            ultraTab3.Text = "MTD Summary";
            appearance2.Image = global::NorroTra.Properties.Resources.building;
            ultraTab4.Appearance = appearance2;
            ultraTab4.Key = "sum";
            ultraTab4.Text = "Summary All";
            ultraTab5.Key = "fin";
            ultraTab5.Text = "Financial";
            ultraTab6.Key = "month";
            ultraTab6.Text = "Monthly Stats";
            ultraTab7.Key = "week";
            ultraTab7.Text = "Weekly Stats";
            ultraTab8.Key = "day";
            ultraTab8.Text = "Daily Stats";
            ultraTab9.Key = "prod";
            ultraTab9.Text = "Product Sales";
            appearance3.Image = global::NorroTra.Properties.Resources.building;
            ultraTab10.Appearance = appearance3;
            ultraTab10.Key = "kbr";
            ultraTab10.Text = "KBR";
            appearance4.Image = global::NorroTra.Properties.Resources.building;
            ultraTab11.Appearance = appearance4;
            ultraTab11.Key = "retention";
            ultraTab11.Text = "Retention Stats";
            ultraTab12.Key = "referral";
            ultraTab12.Text = "Referral Source Analysis";
            appearance5.Image = global::NorroTra.Properties.Resources.building;
            ultraTab13.Appearance = appearance5;
            ultraTab13.Key = "wsi";
            ultraTab13.Text = "Weekly Sign-In Report";
            ultraTab14.Key = "training";
            ultraTab14.Text = "Training Transcripts";
            this.TabManager.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14});
            this.TabManager.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabManager_SelectedTabChanged);
            // 
            // TabControlPage
            // 
            this.TabControlPage.Location = new System.Drawing.Point(1, 26);
            this.TabControlPage.Name = "TabControlPage";
            this.TabControlPage.Size = new System.Drawing.Size(906, 494);
            // 
            // StatusBar
            // 
            this.StatusBar.Location = new System.Drawing.Point(0, 523);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(910, 23);
            this.StatusBar.TabIndex = 5;
            // 
            // MyToolTipManager
            // 
            this.MyToolTipManager.ContainingControl = this;
            // 
            // Bgw
            // 
            this.Bgw.WorkerSupportsCancellation = true;
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // AnalyticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.StatusBar);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AnalyticsView";
            this.Size = new System.Drawing.Size(910, 546);
            ((System.ComponentModel.ISupportInitialize)(this.LocationDataSource)).EndInit();
            this.FillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabManager)).EndInit();
            this.TabManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion Component Designer generated code

		/// <summary>
		/// Lets DisplayMsg pass itself to Control.Invoke.
		/// </summary>
		private delegate void DisplayMsgDelegate(string value);

		/// <summary>
		/// Pairs a view built by LoadView with its tab key, for lookup by GetView and
		/// DisplayQuickStatsMsg.
		/// </summary>
		private class StatsView
		{
			public StatsView(IStatsView view, string key)
			{
				View = view;
				Key = key;
			}

			public IStatsView View { get; set; }
			public string Key { get; set; }
		}
	}
}
