/*
 * Drives a per-day statistics screen: it hooks a DayView's run, halt and display events, starts a
 * RunDayStats over the view's selected databases, date range and days of week, and turns the
 * DailyStat results into a DataTable with one row per kept day. Gathering happens in the runner's
 * completion handler, but the table reaches the view only when the view raises its display event.
 * Initialize must be called before any other member, since every path reads View.
 */
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace NorroTra.Modules.Stats
{
    public class DayPresenter : IDisposable, IStatsPresenter
    {
        private DayView View;
        
        /// <summary>
        /// Set when a run starts and disposed and cleared by the completion handler; the halt
        /// handler relies on it being null when no run is under way.
        /// </summary>
        private RunDayStats RunDayStats;

        /// <summary>
        /// Last gathered results, replaced on every run; DisplayData passes it to the view even
        /// when it is still null.
        /// </summary>
        private DataTable ResultsDt;

        private bool disposedValue;

        #region Initialization

        public void Initialize(IStatsView view, UltraToolTipManager toolTipManager)
        {
            View = (DayView)view;
            
            View.Initialize(toolTipManager);

            View.Disposed += View_Disposed;

            View.OnRun += View_OnRun;
            View.OnHalt += View_OnHalt;
            View.OnDisplay += View_OnDisplay;
            
            Initialized = true;
        }

        public bool Initialized { get; private set; } 

        public void LoadData()
        {
            // Default range is the 31 days ending yesterday, both at midnight.
            View.DateFrom = DateTime.Now.AddDays(-31).Date;
            View.DateTo = DateTime.Now.AddDays(-1).Date;

            // Runs automatically only when some database is already selected.
            if (View.SelectedDatabases.Count > 0)
            {
                View.Run();
            }
        }
        #endregion

        #region Methods

        private void Run()
        {
            // Drops the previous table, so a display request before this run completes passes null
            // to the view.
            if (ResultsDt != null)
            {
                ResultsDt.Dispose();
                ResultsDt = null;
            }

            DateTime dateFrom, dateTo;
            // Missing dates fall back to the first day of the current month and to yesterday.
            dateFrom = View.DateFrom ?? DateTime.Now.FirstDayOfMonth();
            dateTo = View.DateTo ?? DateTime.Now.AddDays(-1).Date;

            RunDayStats = new RunDayStats(View.SelectedDatabases, dateFrom, dateTo, View.Dow);

            RunDayStats.OnDisplayMsg += RunStatSet_OnDisplayMsg;
            RunDayStats.OnComplete += RunStatSet_OnComplete;
            RunDayStats.OnException += RunStatSet_OnException;
            // The runner raises its events synchronously, so OnComplete has already gathered the
            // data and cleared RunDayStats by the time this call returns.
            RunDayStats.Run();
        }

        private void GatherData()
        {
            var list = RunDayStats.Calculations;

            ResultsDt = new DataTable();
            ResultsDt.Columns.Add("DOW");
            ResultsDt.Columns.Add("Date", typeof(DateTime));

            foreach (var db in View.SelectedDatabases)
            {
                foreach (var col in View.ColumnNames)
                {
                    // Ensures one column per database and stat code, so every database gets its
                    // own set of columns.
                    StatHelp.CheckCol(ResultsDt, col.Code, db);
                }
            }

            // Walks every calendar day inclusively, e.g. Monday 1st to Sunday 7th with Dow {1,2}
            // keeps only Monday and Tuesday; a kept day with no stats still gets a row with just
            // DOW and Date.
            for (DateTime d = RunDayStats.DateFrom; d <= RunDayStats.DateTo; d = d.AddDays(1) )
            {
                AddStat(ResultsDt, d, list);
            }
        }

        private void DisplayData()
        {
            View.LoadData(ResultsDt);
        }

        private void AddStat(DataTable dt, DateTime d, List<DailyStat> list)
        {
            // Dow holds DayOfWeek numbers, with Sunday as 0.
            if (!View.Dow.Contains((int)d.DayOfWeek)) return;

            var row = dt.Rows.Add(d.Dow().Substring(0, 2), d.ToShortDateString());

            // Matches on exact DateTime equality, time part included; stats from every database
            // for that day fill the same row, each in its own columns.
            foreach (var c in from x in list
                              where x.Date == d
                              select x)
            {
                foreach (var col in View.ColumnNames)
                {
                    SetRowStat(c, row, col.Code, StatHelp.ColName(col.Code, c.DatabaseID), col.StatType);
                }
            }
        }
        #endregion

        #region Run Events

        private void RunStatSet_OnException(object sender, ExceptionEventArgs e)
        {
            // Only logged; the runner carries on with the next database.
            Methods.LogError("RunDayStats." + e.Where, e.Ex);
        }

        private void RunStatSet_OnComplete(object sender, EventArgs e)
        {
            GatherData();

            // Clears the countdown text the runner was showing.
            View.DisplayMsg("");

            RunDayStats.Dispose();
            RunDayStats = null;
        }

        private void RunStatSet_OnDisplayMsg(object sender, TextEventArgs e)
        {
            View.DisplayMsg(e.Value);
        }

        #endregion

        private void SetRowStat(DailyStat c, DataRow r, string Lookup, string Field, string StatType)
        {
            var myType = c.GetType();
            // Looks up the property whose name equals the column code, case-sensitively, on the
            // stat's runtime type.
            var pis = (from x in myType.GetProperties()
                       where x.Name == Lookup
                       select x);

            // Codes with no matching property leave the cell empty.
            if (!pis.Any()) return;

            // Any other StatType also leaves the cell untouched.
            switch (StatType)
            {
                case "Money":
                    // Formats as currency in the current culture.
                    r[Field] = Convert.ToDecimal(pis.First().GetValue(c)).ToString("c");
                    break;
                case "Percent":
                    // Decimal rounding sends midpoints to the even digit, e.g. 12.345 becomes
                    // "12.34 %".
                    r[Field] = Math.Round(Convert.ToDecimal(pis.First().GetValue(c)), 2).ToString() + " %";
                    break;
                case "Average":
                    r[Field] = Math.Round(Convert.ToDecimal(pis.First().GetValue(c)), 2).ToString();
                    break;
                case "Count":
                    r[Field] = Convert.ToInt32(pis.First().GetValue(c)).ToString();
                    break;
            }
        }


        #region View Events

        private void View_Disposed(object sender, EventArgs e)
        {
            // Unhooked first so the handler runs only once for this view.
            View.Disposed -= View_Disposed;
            Dispose();
        }


        private void View_OnRun(object sender, EventArgs e)
        {
            Run();
        }

        /// <summary>
        /// Only sets a flag; the runner checks it before each database, so the current query
        /// finishes first. With no run under way there is nothing to stop.
        /// </summary>
        private void View_OnHalt(object sender, EventArgs e)
        {
            if (RunDayStats != null)
            {
                RunDayStats.Shutdown = true;
            }
        }

        private void View_OnDisplay(object sender, EventArgs e)
        {
            DisplayData();
        }

        #endregion

        #region IDisposable
        protected virtual void Dispose(bool disposing)
        {
            // Only flips the flag that Disposed reports; nothing else is released.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public bool Disposed => disposedValue;

        #endregion
    }
}
