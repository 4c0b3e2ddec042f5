/*
 * Connects the scoreboard toolbar view to an embedded web control and to the server-side stats
 * run. Tool clicks from the view arrive in View_OnToolClick. There, "refresh" first runs new stats
 * unless ShowRefreshAvailable has flagged fresh data, and then LoadData builds the scoreboard URL
 * and loads it into the web control, creating and docking the control on first use. Presenter and
 * view dispose each other: disposing the view tears down the web control and the presenter, and
 * disposing the presenter unhooks and disposes the view and raises Disposed.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Scoreboard
{
    public class ScoreboardWebPresenter : IDisposable
    {
        /// <summary>
        /// Subscribes to the view before initializing it; the Setup button is added only for
        /// system, corporate, admin or manager users.
        /// </summary>
        public ScoreboardWebPresenter(ScoreboardWebView view)
        {
            View = view;
            View.Disposed += View_Disposed;
            View.OnToolClick += View_OnToolClick;

            View.Initialize();

            if (TheUser.SysUser || TheUser.IsCorporate ||
                TheUser.UserRole == UserRole.Admin || TheUser.UserRole == UserRole.Manager)
            {
                View.ShowSetupButton();
            }
        }

        /// <summary>
        /// Unhooks and disposes the web control first, since it was obtained from the main
        /// presenter but docked into this view, then disposes the presenter.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            if (WebCtrl != null)
            {
                WebCtrl.OnInitialized -= WebView_OnInitialized;
                ((Control)WebCtrl).Dispose();
            }
            Dispose();
        }

        public event EventHandler Disposed;
        public event EventHandler OnNoStats;

        /// <summary>
        /// Handles the tool keys the view raises for every toolbar click except collapse.
        /// </summary>
        private void View_OnToolClick(object sender, ValueEventArgs e)
        {
            if (e.Value == "refresh")
            {
                // When no new data has been flagged, stats are run on the server first; if that
                // fails, the error is logged and the view keeps its current page.
                if (!RefreshAvailable)
                {
                    try
                    {
                        using (var bp = new ScoreboardBp(TheUser.ConnectionString))
                        {
                            bp.RunScoreboardStats(TheUser.Location.FacilityID, TheUser.Location.DbName, TheUser.AppIdentity.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("ScoreboardPresenter.RunScoreboardStats", ex);
                        return;
                    }
                }

                // Reloading clears the flag and resets the refresh button icon and tooltip.
                LoadData();
                RefreshAvailable = false;
                View.ShowRefreshAvailable(false);
            }
            else if (e.Value == "setup")
            {
                OnShowSetup?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler OnShowSetup;

        #region Privates
        public ScoreboardWebView View { get; }
        private IUserInfo TheUser => Constants.TheUser;
        private IWebView WebCtrl;
        /// <summary>
        /// Set by ShowRefreshAvailable; while it is true, the next refresh click skips running
        /// stats and only reloads.
        /// </summary>
        private bool RefreshAvailable { get; set; }
        /// <summary>
        /// Kept as a property so WebView_OnInitialized loads the latest URL once the control
        /// finishes initializing.
        /// </summary>
        private string Url { get; set; }
        #endregion

        public void ShowCollapseButton()
        {
            View.ShowCollapseButton();
        }

        public void HideCollapseButton()
        {
            View.HideCollapseButton();
        }

        /// <summary>
        /// The view marshals the icon change to its UI thread when needed, so this can be called
        /// from another thread.
        /// </summary>
        public void ShowRefreshAvailable()
        {
            RefreshAvailable = true;
            View.ShowRefreshAvailable(true);
        }

        /// <summary>
        /// Users without the scoreboard feature permission get OnNoStats instead of a page, unless
        /// they are system, corporate or consultant users.
        /// </summary>
        public void LoadData()
        {
            if (!TheUser.SysUser && !TheUser.IsCorporate && !TheUser.IsConsultant &&
                !TheUser.GetFeaturePermission(Constants.Scoreboard))
            {
                OnNoStats?.Invoke(this, EventArgs.Empty);
                return;
            }

            // The query carries the location key and desktop user ID, plus a=1 for owners and
            // above or system, corporate or consultant users, and a=0 for everyone else.
            Url = $"{TheUser.Location.GetFacilitySetting("WebResponseHandler")}/Scoreboard?" +
                  $"f={TheUser.Location.Key}&u={TheUser.DesktopUserID}&a={(TheUser.UserRole >= UserRole.Owner || TheUser.SysUser || TheUser.IsCorporate || TheUser.IsConsultant ? "1" : "0")}";

            // The control is fetched and docked only once. Url is set above so the OnInitialized
            // handler loads it, and later calls reinitialize the existing control directly.
            if (WebCtrl == null)
            {
                WebCtrl = TheUser.MainPresenter.GetWebCtrlNarrow();
                WebCtrl.OnInitialized += WebView_OnInitialized;
                View.LoadWebView((Control)WebCtrl);
            }
            else
            {
                WebCtrl.Initialize(Url);
            }
        }

        // ReSharper disable once UnusedParameter.Local
        private void WebView_OnInitialized(object sender, EventArgs e)
        {
            ((IWebView)sender).Initialize(Url);
        }


        #region IDisposable Support
        private bool disposedValue; // To detect redundant calls

        public bool IsDisposed => disposedValue;

        /// <summary>
        /// Disposed is raised on every call, even repeated ones, while the view is unhooked and
        /// disposed only on the first call and only if it is not already disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (View != null && !View.IsDisposed)
                    {
                        View.OnToolClick -= View_OnToolClick;
                        View.Disposed -= View_Disposed;
                        View.Dispose();
                    }
                }

                disposedValue = true;
            }

            Disposed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion

    }
}
