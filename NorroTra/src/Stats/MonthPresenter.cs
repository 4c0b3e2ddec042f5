/*
 * Drives the monthly statistics screen: it wires up the view's events, picks a default
 * year-to-date range, and on a run hands the selected databases and dates to RunMonthStats. When
 * that run completes, GatherData turns the MonthlyStat list into a DataTable with one row per
 * calendar month and one column per database and account, and DisplayData later passes that table
 * to the view. Cell values are read by reflection, by matching each account code to a MonthlyStat
 * property name, and are formatted by the account's StatType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System.Globalization;
using System.Reflection;
using Infragistics.Win.UltraWinToolTip;

namespace NorroTra.Modules.Stats
{
    public class MonthPresenter : IDisposable, IStatsPresenter
    {
        MonthView View;
        RunMonthStats RunMonthStats;

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        DataTable ResultsDt;

        /// <summary>
        /// Must run before LoadData or any view event, since every other method reads View; the
        /// cast throws if the view is not a MonthView.
        /// </summary>
        public void Initialize(IStatsView view, UltraToolTipManager toolTipManager)
        {
            View = (MonthView)view;
            View.Initialize(toolTipManager);
            View.Disposed += View_Disposed;
            View.OnRun += View_OnRun;
            View.OnHalt += View_OnHalt;
            View.OnDisplay += View_OnDisplay;
            this.Initialized = true;
        }

        public bool Initialized { get; private set; }

        public void LoadData()
        {
            // In January the range is the whole previous year. Otherwise it runs from January 1 of
            // this year to the end of the current month after the 20th, or to the end of last
            // month before that. For example, on March 15 the range is January 1 to the last day
            // of February.
            if(DateTime.Now.Month == 1)
            {
                View.DateFrom = DateTime.Now.AddMonths(-1).FirstDayOfYear();
                View.DateTo = DateTime.Now.AddMonths(-1).LastDayOfYear();
            }
            else
            {
                View.DateFrom = DateTime.Now.FirstDayOfYear();
                View.DateTo = DateTime.Now.Day > 20 ? DateTime.Now.LastDayOfMonth() :  DateTime.Now.AddMonths(-1).LastDayOfMonth();
            }
            
            if(View.SelectedDatabases.Count > 0)
            {
                View.Run();
            }
        }

        void Run()
        {
            // Old rows are cleared before the new run starts; GatherData later replaces the table
            // altogether.
            if (ResultsDt != null) { 
                ResultsDt.Rows.Clear();
            }
            // With no dates chosen, the range defaults to the first of this month through
            // yesterday.
            DateTime dateFrom = View.DateFrom ?? DateTime.Now.FirstDayOfMonth();
            DateTime dateTo = View.DateTo ?? DateTime.Now.AddDays(-1).Date;

            RunMonthStats = new RunMonthStats(View.SelectedDatabases, dateFrom, dateTo);
            RunMonthStats.OnDisplayMsg += RunStatSet_OnDisplayMsg;
            RunMonthStats.OnComplete += RunStatSet_OnComplete;
            RunMonthStats.OnException += RunStatSet_OnException;
            // Run executes synchronously and raises OnComplete itself, so the table is built by
            // the time this call returns.
            RunMonthStats.Run();
        }

        private void GatherData()
        {
            List<MonthlyStat> calculations = RunMonthStats.Calculations;

            if (ResultsDt != null) { ResultsDt.Dispose(); ResultsDt = null; }
            ResultsDt = new DataTable();
            ResultsDt.Columns.Add("Month");
            ResultsDt.Columns.Add("Year", typeof(int));
            ResultsDt.Columns.Add("DateFrom", typeof(DateTime));
            ResultsDt.Columns.Add("DateTo", typeof(DateTime));

            foreach (var db in View.SelectedDatabases)
            {
                foreach (var acct in View.ColumnNames)
                {
                    StatHelp.CheckCol(ResultsDt,acct.Code,db);
                }
            }

            // Steps one calendar month at a time from the month of DateFrom to the month of DateTo
            // inclusive; January 15 to March 3 gives three rows: January, February and March.
            for (var date = RunMonthStats.DateFrom.FirstDayOfMonth(); date <= RunMonthStats.DateTo.FirstDayOfMonth(); date = date.AddMonths(1))
            {
                AddStat(ResultsDt, date, calculations);
            }
        }
        private void DisplayData()
        {            
            View.LoadData(ResultsDt);
        }

        private void AddStat(DataTable dt, DateTime d, List<MonthlyStat> list)
        {
            DataRow dr = dt.Rows.Add(d.ToString("MMM", CultureInfo.InvariantCulture), d.Year, d.FirstDayOfMonth(), d.LastDayOfMonth());

            // Only stats whose DateFrom equals the month's first day at midnight fill this row;
            // cells for databases with no such stat stay empty.
            var m = list.Where(x => x.DateFrom == d);
            foreach (var daystat in m)
            {
                foreach (var acct in View.ColumnNames)
                {
                    SetRowStat(daystat, dr, acct.Code, StatHelp.ColName(acct.Code, daystat.DatabaseID), acct.StatType);
                }
            }
        }

        void RunStatSet_OnException(object sender, ExceptionEventArgs e)
        {
            Methods.LogError("RunDayStats." + e.Where, e.Ex);
        }
        void RunStatSet_OnComplete(object sender, EventArgs e)
        {
            // GatherData must run before the runner is disposed and set to null, because it reads
            // RunMonthStats.Calculations and its dates.
            GatherData();

            View.DisplayMsg("");

            RunMonthStats.Dispose();
            RunMonthStats = null;
        }
        void RunStatSet_OnDisplayMsg(object sender, TextEventArgs e)
        {
            View.DisplayMsg(e.Value);
        }

        private void SetRowStat(MonthlyStat c, DataRow r, string Lookup, string Field, string StatType)
        {
            // Finds the MonthlyStat property whose name equals the account code exactly; with no
            // match, or a StatType other than the four below, the cell is left unset. Money uses
            // the current culture's currency format. Math.Round and Convert.ToInt32 round halves
            // to even, so 2.345 shows as 2.34 and a count of 2.5 as 2.
            IEnumerable<PropertyInfo> pi = c.GetType().GetProperties().Where(x => x.Name == Lookup);
            if (!pi.Any()) { return; }

            switch (StatType)
            {
                case "Money":
                    r[Field] = Convert.ToDecimal(pi.First().GetValue(c)).ToString("c");
                    break;
                case "Average":
                    r[Field] = Math.Round(Convert.ToDecimal(pi.First().GetValue(c)), 2).ToString();
                    break;
                case "Percent":
                    r[Field] = Math.Round(Convert.ToDecimal(pi.First().GetValue(c)), 2).ToString() + " %";
                    break;
                case "Count":
                    r[Field] = Convert.ToInt32(pi.First().GetValue(c)).ToString();
                    break;
            }
        }
        private void View_Disposed(object sender, EventArgs e)
        {
            // Dispose here only sets the disposed flag; no runner or table is released.
            View.Disposed -= View_Disposed;
            Dispose();
        }
        private void View_OnRun(object sender, EventArgs e)
        {
            Run();
        }
        private void View_OnHalt(object sender, EventArgs e)
        {
            if (RunMonthStats != null)
            {
                // RunMonthStats checks this flag before each database, so a halt takes effect
                // between databases, not during a query.
                RunMonthStats.Shutdown = true;
            }
        }

        private void View_OnDisplay(object sender, EventArgs e)
        {
            DisplayData();
        }
        private void View_OnShowSummary(object sender, StatSummaryEventArgs e)
        {
            using (StatBp bp = new StatBp(TheUser.ConnectionString))
            {
                bp.GetChargeSummary(TheUser.Location.FacilityID, e.DateFrom, e.DateTo, false);
                bp.GetChargeDetail(TheUser.Location.FacilityID, e.DateFrom, e.DateTo, false);
            }
        }

        #region "Dispose"
        bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        public bool Disposed { get { return disposedValue; } }
        #endregion 
    }
}
