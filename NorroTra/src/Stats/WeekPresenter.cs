/*
 * Runs weekly statistics for the databases picked in a WeekView and builds a grid table from the
 * results. The view's run event makes the presenter create a RunWeekStats, which queries each
 * database in turn and reports progress, errors and completion through events. On completion the
 * presenter fills ResultsDt with one row per week and one column per stat code and database, then
 * releases the runner. The table reaches the view only when the view raises its display event. A
 * halt sets Shutdown, which the runner checks before each database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.Stats
{
  public class WeekPresenter : IDisposable, IStatsPresenter
  {
    private WeekView View;
    private RunWeekStats RunWeekStats;
    private DataTable ResultsDt;

    /// <summary>
    /// Call this before LoadData. The cast throws for any IStatsView that is not a WeekView.
    /// </summary>
    public void Initialize(IStatsView view, Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager)
    {
      View = (WeekView)view;

      View.Initialize(toolTipManager);

      View.Disposed += View_Disposed;
      View.OnRun += View_OnRun;
      View.OnHalt += View_OnHalt;
      View.OnDisplay += View_OnDisplay;
      Initialized = true;
    }

    public bool Initialized { get; private set; }

    /// <summary>
    /// The range runs from the start of the year to a recent month end: in January the end of this
    /// month, otherwise this month's end after the 20th and last month's end up to it. For example,
    /// on 10 March the range ends in February, and on 25 March it ends in March.
    /// </summary>
    public void LoadData()
    {
      View.DateFrom = DateTime.Now.FirstDayOfYear();
      if (DateTime.Now.Month == 1)
        View.DateTo = DateTime.Now.LastDayOfMonth();
      else
        View.DateTo = DateTime.Now.Day > 20 ? DateTime.Now.LastDayOfMonth() : DateTime.Now.AddMonths(-1).LastDayOfMonth();

      if (View.SelectedDatabases.Count > 0)
        View.Run();
    }

    private void Run()
    {
      // The previous results are dropped first, so a display request before this run completes
      // passes null to the view.
      if (ResultsDt != null)
      {
        ResultsDt.Dispose();
        ResultsDt = null;
      }

      // A cleared start date falls back to the start of this month, and a cleared end date to
      // yesterday.
      var dtFrom = View.DateFrom ?? DateTime.Now.FirstDayOfMonth();
      var dtTo = View.DateTo ?? DateTime.Now.AddDays(-1).Date;

      RunWeekStats = new RunWeekStats(View.SelectedDatabases, dtFrom, dtTo);

      RunWeekStats.OnDisplayMsg += RunStatSet_OnDisplayMsg;
      RunWeekStats.OnComplete += RunStatSet_OnComplete;
      RunWeekStats.OnException += RunStatSet_OnException;

      // Runs on this thread. By the time it returns, OnComplete has already fired.
      RunWeekStats.Run();
    }

    /// <summary>
    /// Columns are created for every selected database and code even when no data comes back, so an
    /// empty result still has its full header.
    /// </summary>
    private void GatherData()
    {
      var c = RunWeekStats.Calculations;

      ResultsDt = new DataTable();
      ResultsDt.Columns.Add("Week");
      ResultsDt.Columns.Add("DateFrom", typeof(DateTime));
      ResultsDt.Columns.Add("DateTo", typeof(DateTime));

      foreach (var dbid in View.SelectedDatabases)
      {
        foreach (var col in View.ColumnNames)
          StatHelp.CheckCol(ResultsDt, col.Code, dbid);
      }

      // Steps seven days at a time from the earliest DateFrom to the latest, e.g. 5, 12 and 19
      // January. A stat whose DateFrom is not a whole number of weeks after the earliest gets no
      // row.
      if (c.Count > 0)
      {
        var d = c.Min(x => x.DateFrom);
        while (d <= c.Max(x => x.DateFrom))
        {
          AddStat(ResultsDt, d, c);
          d = d.AddDays(7);
        }
      }

    }

    private void DisplayData()
    {
      View.LoadData(ResultsDt);
    }

    private void AddStat(DataTable dt, DateTime d, List<WeeklyStat> list)
    {
      // Week starts as 0 and is overwritten by each matching stat, so with several databases the
      // last one's Week stays. Their values sit side by side in their own Code_DatabaseID columns.
      var dr = dt.Rows.Add(0, d.FirstDayOfWeek(DayOfWeek.Sunday), d.LastDayOfWeek(DayOfWeek.Sunday));

      foreach (var stats in list.Where(x => x.DateFrom == d))
      {
        dr["Week"] = stats.Week;

        foreach (var col in View.ColumnNames)
        {
          SetRowStat(stats, dr, col.Code, StatHelp.ColName(col.Code, stats.DatabaseID), col.StatType);
        }
      }
    }

    #region Events

    /// <summary>
    /// Only logs the error; the runner catches it per database and moves on to the next.
    /// </summary>
    private void RunStatSet_OnException(object sender, ZendeTor.ExceptionEventArgs e)
    {
      Methods.LogError($"RunDayStats.{e.Where}", e.Ex);
    }

    /// <summary>
    /// Also raised after a halt, so partial results are gathered too.
    /// </summary>
    private void RunStatSet_OnComplete(object sender, EventArgs e)
    {
      GatherData();
      View.DisplayMsg("");
      RunWeekStats.Dispose();
      RunWeekStats = null;
    }

    private void RunStatSet_OnDisplayMsg(object sender, ZendeTor.TextEventArgs e)
    {
      View.DisplayMsg(e.Value);
    }


    /// <summary>
    /// Finds the WeeklyStat property whose name equals the column code. A missing property, or a
    /// StatType outside the four cases, leaves the cell empty. Percent uses Math.Round's default
    /// round-to-even, so 12.345 becomes "12.34 %".
    /// </summary>
    private void SetRowStat(WeeklyStat c, DataRow r, string Lookup, string Field, string StatType)
    {
      var q = c.GetType().GetProperties().Where(x => x.Name == Lookup);
      if (!q.Any()) return;

      switch (StatType)
      {
        case "Money":
          r[Field] = Convert.ToDecimal(q.First().GetValue(c)).ToString("c");
          break;

        case "Percent":
          r[Field] = Math.Round(Convert.ToDecimal(q.First().GetValue(c)), 2) + " %";
          break;

        case "Average":
          r[Field] = Math.Round(Convert.ToDecimal(q.First().GetValue(c)), 2).ToString();
          break;

        case "Count":
          r[Field] = Convert.ToInt32(q.First().GetValue(c)).ToString();
          break;

      }

    }

    #endregion Events

    #region Presenter Events
    #region IWeekView Events

    /// <summary>
    /// Unsubscribes first so this handler runs once, then marks the presenter disposed.
    /// </summary>
    private void View_Disposed(object sender, EventArgs e)
    {
      View.Disposed -= View_Disposed;
      Dispose();
    }

    private void View_OnRun(object sender, EventArgs e)
    {
      Run();
    }

    private void View_OnHalt(object sender, EventArgs e)
    {
      // This is only checked between databases, so a query that is already running finishes first.
      // With no run under way there is nothing to stop.
      if (RunWeekStats != null)
        RunWeekStats.Shutdown = true;
    }

    private void View_OnDisplay(object sender, EventArgs e)
    {
      DisplayData();
    }

    #endregion IWeekView Events 

    #region IDispose
    private bool disposedValue; // To detect redundant calls

    protected virtual void Dispose(bool disposing)
    {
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
    #endregion IDispose

    #endregion Presenter Events
  }

  /// <summary>
  /// Collects WeeklyStat rows from each database in order. Calculations is replaced on each Run, so
  /// read it in OnComplete.
  /// </summary>
  public class RunWeekStats : IDisposable
  {
    public bool Shutdown { get; set; }
    public List<WeeklyStat> Calculations { get; set; }

    private int Current { get; set; }
    /// <summary>
    /// Progress text, e.g. "2/5" while the second of five databases is being queried.
    /// </summary>
    private string Countdown => $"{Current}/{Databases.Count}";
    private IUserInfo TheUser => Constants.TheUser;
    private List<int> Databases { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public event EventHandler<TextEventArgs> OnDisplayMsg;
    public event EventHandler OnComplete;
    public event EventHandler<ExceptionEventArgs> OnException;


    public RunWeekStats(List<int> databases, DateTime dateFrom, DateTime dateTo)
    {
      Databases = databases;
      DateFrom = dateFrom;
      DateTo = dateTo;
    }

    public void Run()
    {
      Calculations = new List<WeeklyStat>();
      Current = 0;
      foreach (var database in Databases)
      {
        // Checked before each database, so a halt still raises OnComplete with the stats gathered
        // so far.
        if (Shutdown)
        {
          OnComplete?.Invoke(this, new EventArgs());
          return;
        }

        Current++;
        OnDisplayMsg?.Invoke(this, new TextEventArgs(Countdown));

        try
        {
          using (var bp = new StatBp(TheUser.ConnectionString))
          {
            var q = bp.GetWeeklyStats(database, DateFrom, DateTo);
            Calculations.AddRange(q);
          }

        }
        catch (Exception ex)
        {
          // A failing database is reported and skipped, and its columns stay empty.
          OnException?.Invoke(this, new ExceptionEventArgs("GetWeeklyStats", ex));
        }
      }

      OnDisplayMsg?.Invoke(this, new TextEventArgs("Finishing up ..."));
      OnComplete?.Invoke(this, new EventArgs());
    }

    #region IDispose
    private bool disposedValue; // To detect redundant calls

    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }
    #endregion IDispose
  }

}
