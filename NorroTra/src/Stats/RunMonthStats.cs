/*
 * Queries monthly statistics for each selected database in turn, opening a fresh StatBp per
 * database and appending its results to Calculations, which Run resets at its start. Progress is
 * reported as a count such as "2/3". A failure on one database is raised through OnException and
 * the loop moves on. OnComplete fires at the end, or as soon as Shutdown is seen set.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;

namespace NorroTra.Modules.Stats
{
    public class RunMonthStats : IDisposable
    {

        public bool Shutdown { get; set; }
        public List<MonthlyStat> Calculations { get; set; }
        int Current { get; set; }
        string Countdown { get { return string.Format("{0}/{1}", Current, Databases.Count); } }

        IUserInfo TheUser { get { return Constants.TheUser; } }

        public event EventHandler<TextEventArgs> OnDisplayMsg;
        public event EventHandler OnComplete;
        public event EventHandler<ExceptionEventArgs> OnException;

        List<int> Databases { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        public RunMonthStats(List<int> databases, DateTime dateFrom, DateTime dateTo)
        {
            Databases = databases;
            this.DateFrom = dateFrom;
            this.DateTo = dateTo;
        }
        public void Run()
        {
            Calculations = new List<MonthlyStat>();

            Current = 0;
            foreach (var db in Databases)
            {
                // On a halt OnComplete still fires, with only the databases finished so far in
                // Calculations, and without the "Finishing up" message.
                if (Shutdown == true)
                {
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    return;
                }

                // Incremented before the message so the first database reports "1/n", not "0/n".
                Current++;
                OnDisplayMsg?.Invoke(this, new TextEventArgs(Countdown));

                try
                {
                    using (StatBp bp = new StatBp(TheUser.ConnectionString))
                    {
                        Calculations.AddRange(bp.GetMonthlyStats(db, this.DateFrom, this.DateTo));
                    }
                }
                catch (Exception ex)
                {
                    // Results already gathered are kept; the failing database simply adds nothing.
                    OnException?.Invoke(this, new ExceptionEventArgs("GetMonthlyStats", ex));
                }
            }

            OnDisplayMsg?.Invoke(this, new TextEventArgs("Finishing up ..."));
            OnComplete?.Invoke(this, EventArgs.Empty);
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
        #endregion 
    }
}
