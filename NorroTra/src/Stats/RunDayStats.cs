/*
 * Collects DailyStat rows for a list of databases, one StatBp query per database over DateFrom to
 * DateTo, keeping only rows whose day of week is in Dow. Progress, per-database errors and the end
 * of the run are reported through its events, raised on the thread that calls Run. Setting
 * Shutdown stops the loop before the next database, and OnComplete is raised after a halt as well
 * as after a full run.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTra.Modules.Stats
{
    public class RunDayStats : IDisposable
    {
        public event EventHandler<TextEventArgs> OnDisplayMsg;
        public event EventHandler OnComplete;
        public event EventHandler<ExceptionEventArgs> OnException;

        public bool Shutdown { get; set; }

        public List<DailyStat> Calculations { get; set; }

        int Current { get; set; }
        /// <summary>
        /// Progress text, e.g. "2/5" while the second of five databases is queried.
        /// </summary>
        string Countdown { get { return  string.Format("{0}/{1}", Current, Databases.Count); } }
        IUserInfo TheUser { get { return Constants.TheUser; } }

        List<int> Databases { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        List<int> Dow { get; set; } 
       
        public RunDayStats(List<int> databases, DateTime dateFrom, DateTime dateTo, List<int> dow )
        {
            Databases = databases;
            DateFrom = dateFrom;
            DateTo = dateTo;
            Dow = dow;
        }

        public void Run()
        {
            // Reset on each call, so an instance keeps only its latest run's results.
            Calculations = new List<DailyStat>();

            Current = 0;

            foreach (var db in Databases)
            {
                if (Shutdown)
                {
                    // Listeners still get the rows from the databases already queried; the
                    // finishing message is skipped.
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    return;
                }

                Current++;

                OnDisplayMsg?.Invoke(this, new TextEventArgs(Countdown));

                try
                {
                    // Opens a fresh StatBp per database and disposes it right after the query.
                    using (var bp = new StatBp(TheUser.ConnectionString))
                    {
                        var par = bp.GetDailyStats(db, DateFrom, DateTo);
                        Calculations.AddRange(from x in par
                                              where Dow.Contains((int)x.Date.DayOfWeek)
                                              select x);
                    }
                }
                catch (Exception ex)
                {
                    // A failing database adds no rows; the loop moves on to the next one.
                    OnException?.Invoke(this, new ExceptionEventArgs("GetDailyStats", ex));
                }
            }

            OnDisplayMsg?.Invoke(this, new TextEventArgs("Finishing up ..."));
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        #region IDisposable
        bool disposedValue;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Only records that Dispose ran; no resources are released here.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
