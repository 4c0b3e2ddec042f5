/*
 * Presents weekly statistics for the selected consultants in a WsiView. Initialize stores the view
 * and subscribes to its Disposed and OnRun events, so it must be called before LoadData or Run,
 * which both use View. LoadData sets a default date range and calls the view's Run. The OnRun
 * handler calls Run, which fetches a WeeklyStatSetResult through DesktopStatBp into Stats. Run
 * then flattens it into a three-table DataSet (totals, consultants, locations) that is linked by
 * year and week and passed to View.LoadData.
 */
using System;
using System.Data;
using System.Linq;
using CydeVo;

namespace NorroTra.Modules.Stats
{
  public class WsiPresenter : IDisposable, IStatsPresenter
  {
    private WsiView View;

    public void Initialize(IStatsView view, Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager)
    {
      // The cast throws InvalidCastException if the supplied view is not a WsiView.
      View = (WsiView)view;
      View.Disposed += View_Disposed;
      View.OnRun += View_OnRun;
      Initialized = true;
    }

    #region Properties
    public bool Initialized { get; private set; }

    private ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }
    private CydeVo.Model.WeeklyStatSetResult Stats { get; set; }
    #endregion

    #region Ui

    public void LoadData()
    {
      View.DateFrom = DateTime.Now.FirstDayOfYear();

      // In January the range always ends at the end of January, so it stays inside the current
      // year.
      if (DateTime.Now.Month == 1)
      {
        View.DateTo = DateTime.Now.LastDayOfMonth();
      }
      else
      {
        // Before day 21 the range ends with the previous month, so on 10 March DateTo is the last
        // day of February; on 25 March it is 31 March.
        View.DateTo = DateTime.Now.Day > 20
            ? DateTime.Now.LastDayOfMonth()
            : DateTime.Now.AddMonths(-1).LastDayOfMonth();
      }

      View.Run();
    }
    #endregion

    #region Methods

    private void Run()
    {
      // If the view has no dates, the range falls back to the first of the current month through
      // yesterday.
      var from = View.DateFrom ?? DateTime.Now.FirstDayOfMonth();
      var to = View.DateTo ?? DateTime.Now.AddDays(-1).Date;
      try
      {
        using (var bp = new DesktopStatBp(TheUser.ConnectionString))
        {
          Stats = bp.GetWeeklyStatSet(TheUser.AllianceID, 0, View.SelectedConsultants.AddCommas(), from, to);
        }
      }
      catch (Exception ex)
      {
        // On failure the error is logged and nothing is displayed, leaving Stats and the view as
        // they were.
        Methods.LogError("RunWsiStats", ex);
        return;
      }

      DisplayData(GatherData());
    }

    private DataSet GatherData()
    {
      var ds = new DataSet();
      var totals = ds.Tables.Add("Totals");
      var cons = ds.Tables.Add("Consultants");
      var locations = ds.Tables.Add("Locations");

      totals.Columns.Add("Year", typeof(int));
      totals.Columns.Add("Week", typeof(int));
      totals.Columns.Add("DateFrom", typeof(DateTime));
      totals.Columns.Add("DateTo", typeof(DateTime));

      cons.Columns.Add("Year", typeof(int));
      cons.Columns.Add("Week", typeof(int));
      cons.Columns.Add("Consultant");
      cons.Columns.Add("Locations", typeof(int));

      locations.Columns.Add("Year", typeof(int));
      locations.Columns.Add("Week", typeof(int));
      locations.Columns.Add("Consultant");
      locations.Columns.Add("Location");

      // Every stat code becomes a column in all three tables, so AddStats can fill a row of any
      // level.
      foreach (var name in View.ColumnNames)
      {
        totals.Columns.Add(name.Code, typeof(int));
        cons.Columns.Add(name.Code, typeof(int));
        locations.Columns.Add(name.Code, typeof(int));
      }

      // Ordinal is stored as Week, and rows are sorted by year, then week.
      foreach (var t in Stats.Summary.OrderBy(x => x.Year).ThenBy(x => x.Ordinal))
      {
        var row = totals.Rows.Add(t.Year, t.Ordinal, t.DateFrom, t.DateTo);
        AddStats(row, t);
      }

      foreach (var c in Stats.ConsultantSummary.OrderBy(x => x.Year).ThenBy(x => x.Ordinal).ThenBy(x => x.Consultant))
      {
        var row = cons.Rows.Add(c.Year, c.Ordinal, c.Consultant, c.Locations);
        AddStats(row, c);
      }

      foreach (var c in Stats.Detail.OrderBy(x => x.Year).ThenBy(x => x.Ordinal).ThenBy(x => x.Consultant).ThenBy(x => x.Location))
      {
        var row = locations.Rows.Add(c.Year, c.Ordinal, c.Consultant, c.Location);
        AddStats(row, c);
      }

      //set relations for ds
      ds.Relations.Add(new[]
      {
        ds.Tables["Totals"].Columns["Year"], ds.Tables["Totals"].Columns["Week"]
      },
          new[]
          {
            ds.Tables["Consultants"].Columns["Year"], ds.Tables["Consultants"].Columns["Week"]
          });
      // This relation links consultant rows to their location rows by year, week and consultant,
      // as the previous one links totals to consultants. Relations.Add by default adds
      // constraints, so duplicate parent keys or child rows without a parent throw.
      ds.Relations.Add(new[]
      {
        ds.Tables["Consultants"].Columns["Year"], ds.Tables["Consultants"].Columns["Week"], ds.Tables["Consultants"].Columns["Consultant"]
      },
          new[]
          {
            ds.Tables["Locations"].Columns["Year"], ds.Tables["Locations"].Columns["Week"], ds.Tables["Locations"].Columns["Consultant"]
          });

      return ds;
    }

    private void DisplayData(DataSet ds)
    {
      View.LoadData(ds);
    }

    private void AddStats(DataRow row, CydeVo.Model.WeeklyStatCorp r)
    {
      foreach (var name in View.ColumnNames)
      {
        SetRowStat(r, row, name);
      }
    }

    private void SetRowStat(CydeVo.Model.WeeklyStatCorp c, DataRow r, CydeVo.Model.StatColumnName col)
    {
      // The stat value is read by reflection from the property whose name exactly matches the
      // column code. With no match, the cell stays DBNull.
      var statProp = c.GetType().GetProperties().Where(x => x.Name == col.Code);

      if (!statProp.Any())
        return;

      // StatType picks the text format. For example, Percent 12.346 becomes "12.35 %". Money uses
      // the current culture's currency format. Unknown types leave the cell unset.
      switch (col.StatType)
      {
        case "Money":
          r[col.Code] = Convert.ToDecimal(statProp.First().GetValue(c)).ToString("c");
          break;
        case "Percent":
          r[col.Code] = $"{Math.Round(Convert.ToDecimal(statProp.First().GetValue(c)), 2)} %";
          break;
        case "Average":
          r[col.Code] = Math.Round(Convert.ToDecimal(statProp.First().GetValue(c)), 2).ToString();
          break;
        case "Count":
          r[col.Code] = Convert.ToInt32(statProp.First().GetValue(c)).ToString();
          break;
      }
    }


    #endregion

    #region Events
    /// <summary>
    /// Unsubscribes from the view's Disposed event before disposing the presenter.
    /// </summary>
    private void View_Disposed(object sender, EventArgs e)
    {
      View.Disposed -= View_Disposed;
      Dispose();
    }

    private void View_OnRun(object sender, EventArgs e) { Run(); }
    #endregion

    #region IDisposable Support
    private bool disposedValue = false;

    /// <summary>
    /// Only records that disposal happened. No resources are released, and disposing is not used.
    /// </summary>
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

    public bool Disposed
    {
      get { return disposedValue; }
    }
    #endregion

  }
}
