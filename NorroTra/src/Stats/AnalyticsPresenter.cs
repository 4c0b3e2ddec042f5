/*
 * Connects a stats view to its tabs. When the view reports a tab change, the presenter asks the
 * view for that tab's IStatsView, then initializes the tab's presenter with the view's
 * ToolTipManager and loads its data. Report requests from the view are re-raised through
 * OnDisplayReport with the original sender, so listeners attach to the presenter rather than the
 * view. When the view is disposed, the presenter detaches from it and disposes itself.
 */
using System;

namespace NorroTra.Modules.Stats
{
    public class AnalyticsPresenter : IDisposable
    {
        private readonly AnalyticsView View;
        public event EventHandler<ZendeTor.ReportEventArgs> OnDisplayReport;

        public AnalyticsPresenter(AnalyticsView view)
        {
            View = view;
            View.Initialize();
            View.Disposed += View_Disposed;
            View.OnTabChanged += View_OnTabChanged;
            View.OnDisplayReport += View_OnDisplayReport;
        }

        public void LoadData()
        {
        }

        public void LoadView(string key)
        {
            IStatsView itab = View.LoadView(key);
            // Returning when the tab's presenter already reports Initialized keeps a revisited tab
            // from being initialized and loaded again.
            if (itab.Presenter.Initialized) return;
            itab.Presenter.Initialize(itab, View.ToolTipManager);
            itab.Presenter.LoadData();
        }

        private void MineStats_OnException(object sender, ZendeTor.ExceptionEventArgs e) => Methods.LogError($"AnalyticsPresenter.MineStats.{e.Where}", e.Ex);

        private void View_OnDisplayReport(object sender, ZendeTor.ReportEventArgs e) => OnDisplayReport?.Invoke(sender, e);

        private void View_Disposed(object sender, EventArgs e)
        {
            // Detaching first keeps the view from holding this presenter through the handler once
            // it has been disposed.
            View.Disposed -= View_Disposed;
            Dispose();
        }

        private void View_OnTabChanged(object sender, ZendeTor.TextEventArgs e) => LoadView(e.Value);

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose() => Dispose(true);

        #endregion
    }
}
