/*
 * Connects an overdue-visits view to a ChargeBp that supplies visit lists and handles exclusions
 * and charge recalculation. Initialize must run first: it stores the doctor ID and three-month
 * AVI, sets a default range, and loads the grid. View events then reload data, change exclusions
 * or update the stats line. Patient-menu, visit-load, finish and exclusion events go out to the
 * owner with the presenter as sender. When the view is disposed, the presenter disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System.Windows.Forms;

namespace NorroTra.Modules.DoctorHome
{
    public class OverdueVisitsPresenter : IDisposable
    {
        private readonly OverdueVisitsView View;
        private readonly ChargeBp BP;
        private bool disposedValue;

        public OverdueVisitsPresenter(ChargeBp bp, OverdueVisitsView view)
        {
            BP = bp;
            View = view;

            View.Disposed += View_Disposed;

            View.OnLoadData += View_OnLoadData;
            View.OnSelectedChanged += View_OnSelectedChanged;
            View.OnExclude += View_OnExclude;
            View.OnUnexclude += View_OnUnexclude;
            View.OnFinished += View_OnFinished;
            View.OnShowPatientMenu += View_OnShowPatientMenu;
            View.OnLoadVisit += View_OnLoadVisit;
            View.OnAllDatesSelected += View_OnAllDatesSelected;
        }

        public event EventHandler OnFinished;
        public event EventHandler OnExcluded;
        public event EventHandler<IdEventArgs> OnShowPatientMenu;
        public event EventHandler<IdAndDateEventArgs> OnLoadVisit;

        /// <summary>
        /// Average visit income, multiplied by the visit count to give potential revenue.
        /// </summary>
        private decimal ThreeMonthAvi { get; set; }
        private int DoctorID { get; set; }
        private DateTime StartDate { get; set; }

        public void Initialize(int DoctorID, bool FilterDoctor, decimal ThreeMonthAvi)
        {
            this.ThreeMonthAvi = ThreeMonthAvi;
            this.DoctorID = DoctorID;
            // The range ends at yesterday and starts one year before yesterday.
            View.MaxDate = DateTime.Now.Date.AddDays(-1);
            var dates = new DateRange(DateTime.Now.AddDays(-1).AddYears(-1).Date, DateTime.Now.AddDays(-1).Date);

            View.Initialize(FilterDoctor, dates.DateFrom, dates.DateTo);
            View.StatsTooltip = $"AVI for last 3 months = {ThreeMonthAvi:c}";
            LoadData(dates.DateFrom, dates.DateTo);
        }

        public void RefreshData()
        {
            LoadData(View.DateFrom, View.DateTo);
        }

        private void LoadData(DateTime? DateFrom, DateTime? DateTo)
        {
            // ShowExcluded picks excluded visits over overdue ones.
            var result = View.ShowExcluded ? BP.GetExcludedPatientVisits(DateFrom, DateTo) : BP.GetOverdueVisits(DateFrom, DateTo);

            // With FilterDoctor set, only rows whose DoctorID matches the stored doctor are shown.
            View.LoadData(View.FilterDoctor ? result.Where(x => x.DoctorID == DoctorID).ToList() : result);

            // Runs after loading because the stats read the view's new row count.
            View.StatsText = GetStatsText(View.RowCount);
        }

        private void LoadData()
        {
            LoadData(View.DateFrom, View.DateTo);
        }

        private string GetStatsText(int Visits)
        {
            // A zero count, such as an empty selection, falls back to every row in the grid. With
            // AVI 150 and 4 visits the text shows revenue 600 in currency format.
            if (Visits == 0)
                Visits = View.RowCount;

            return $"Overdue Visits = {Visits}, Potential Revenue = {ThreeMonthAvi * Visits:c}";
        }

        private void Exclude(List<IdAndDate> list)
        {
            // An empty list returns before the disclaimer is shown.
            if (list.Count == 0) return;

            // Only a return of 1, the Proceed button, continues. Any other answer leaves the
            // visits unchanged.
            if (Methods.GetYesNo($"By selecting Proceed below, you acknowledge that you do not intend to complete documentation in the software for any and all selected visits.  Documentation is required for each visit where a patient was seen in the office whether charges were billed or not.  You acknowledge that visits you exclude will be documented, or have already been documented, outside of the {Constants.DisplayName} System and you will not be able to complete them in the future.  Select Cancel if you do not intend to exclude these visits from documentation in the software.", "Disclaimer", "Proceed", "Cancel", false, true, false, 0, null) != 1)
                return;

            BP.ExcludeAppointments(list);

            // Charges are recalculated and the grid is reloaded before OnExcluded is raised, so
            // listeners see updated data.
            BP.CalculateOutstandingCharges();

            LoadData();

            OnExcluded?.Invoke(this, EventArgs.Empty);
        }

        private void Unexclude(List<IdAndDate> list)
        {
            if (list.Count == 0) return;

            // Unlike Exclude, no confirmation is asked.
            BP.UnexcludeAppointments(list);

            BP.CalculateOutstandingCharges();

            LoadData();

            // Undoing an exclusion raises the same OnExcluded event.
            OnExcluded?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnFinished(object sender, EventArgs e)
        {
            // Outstanding charges are recalculated before the owner is told the view is finished.
            BP.CalculateOutstandingCharges();

            OnFinished?.Invoke(this, EventArgs.Empty);
        }

        private void View_OnExclude(object sender, IdAndDateEventArgs e)
        {
            Exclude(e.Values);
        }

        private void View_OnUnexclude(object sender, IdAndDateEventArgs e)
        {
            Unexclude(e.Values);
        }

        private void View_OnLoadData(object sender, DateRangeEventArgs e)
        {
            LoadData(e.DateFrom, e.DateTo);
        }

        private void View_OnSelectedChanged(object sender, IntEventArgs e)
        {
            // Restates the stats for the selected count, or for all rows when the count is zero.
            View.StatsText = GetStatsText(e.Value);
        }

        private void View_OnShowPatientMenu(object sender, IdEventArgs e)
        {
            OnShowPatientMenu?.Invoke(this, e);
        }

        private void View_OnLoadVisit(object sender, IdAndDateEventArgs e)
        {
            OnLoadVisit?.Invoke(this, e);
        }

        private void View_OnAllDatesSelected(object sender, EventArgs e)
        {
            View.SetDateRange(StartDate, View.MaxDate);
        }

        private void View_Disposed(object sender, EventArgs e)
        {
            // Unsubscribes first, then marks the presenter disposed.
            View.Disposed -= View_Disposed;
            Dispose();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Only records disposal, which the Disposed property reports.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }

        public bool Disposed => disposedValue;
    }
}
