/*
 * Builds an Infragistics scheduler owner's working hours from stored weekly time blocks and
 * schedule exceptions. InitializeOwner picks doctor or visit-code time blocks, marks each weekday
 * as a working day or not, and adds one five-minute range per block. It then merges the general
 * and owner-specific exceptions and passes them, with the weekly blocks, to ApplySchedEx.
 * ApplySchedEx writes per-date overrides: for each exception date or existing date setting, it
 * decides whether the day is closed, gathers ranges, and lets the scheduler data turn them into
 * that date's time blocks. User, location and scheduler data are reached through static properties
 * that chain from Constants.TheUser on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
  public static class Helpers
  {
    /// <summary>
    /// Nothing is cached: every use of MyLoc or MySched re-reads Constants.TheUser and walks the
    /// chain again.
    /// </summary>
    private static IUserInfo TheUser => Constants.TheUser;

    private static ILocationData MyLoc => TheUser.Location;

    private static ISchedulerData MySched => MyLoc.SchedulerData;

    public static void InitializeOwner(Owner o, OwnerViewType ownerView)
    {
      try
      {
        List<TimeBlock> setup;
        List<SchedExTimeBlock> ownerEx;
        // The list fetched with 0 is used in every owner view and has the owner-specific list
        // appended before ApplySchedEx runs.
        List<SchedExTimeBlock> schedulerEx = MySched.GetSchedExForScheduler(0, -1);
        if (ownerView == OwnerViewType.Doctor)
        {
          int owner = MyLoc.GetDoctorID(o.Key);
          // A lookup result of -1 becomes 0 for the time blocks, but the exception lookup below
          // still passes the raw value.
          setup = MySched.GetDoctorTimeBlocks(owner == -1 ? 0 : owner);
          ownerEx = MySched.GetSchedExForScheduler(owner, -1);
        }
        else
        {
          setup = MySched.GetVisitCodeTimeBlocks(0);
          ownerEx = MySched.GetSchedExForScheduler(0, -1);
        }
        // Working hours are appended without being cleared first, so initializing the same owner
        // twice adds each range again.
        foreach (DayOfWeekSettings doc in o.DayOfWeekSettings)
        {
          // DayOfWeek counts Sunday as 0, so DayID runs 1 to 7 with Sunday as 1; Monday, for
          // example, becomes 2.
          int day = Convert.ToInt32((object) doc.DayOfTheWeek) + 1;
          if (!setup.Where<TimeBlock>(x => x.DayID == day).Any<TimeBlock>())
            doc.IsWorkDay = DefaultableBoolean.False;
          else
          {
            doc.IsWorkDay = DefaultableBoolean.True;
            // Each block becomes a five-minute range starting at its converted time, added in
            // ascending Time order.
            foreach (TimeBlock timeBlock in setup.Where<TimeBlock>(x => x.DayID == day).OrderBy<TimeBlock, int>(x => x.Time).ToList<TimeBlock>())
            {
              TimeSpan ts = Methods.GetSaTimeSpan(timeBlock.Time);
              doc.WorkingHours.Add(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0))));
            }
          }
        }
        schedulerEx.AddRange(ownerEx);
        // The merged list holds both fetched lists, so in non-doctor views every exception appears
        // twice.
        Helpers.ApplySchedEx(schedulerEx, o, ownerView, setup);
      }
      catch (Exception ex)
      {
        Methods.WriteEx(ex, "Scheduler.Helpers.InitializeOwner");
      }
    }

    private static void ApplySchedEx(
      List<SchedExTimeBlock> schedEx,
      Owner o,
      OwnerViewType ownerView,
      List<TimeBlock> setup)
    {
      // Collects the distinct calendar dates, first from exceptions and then from existing date
      // settings; Contains keeps each date once.
      List<DateTime> dates = new List<DateTime>();
      foreach (SchedExTimeBlock schedExTimeBlock in schedEx.OrderBy<SchedExTimeBlock, DateTime>(x => x.Date))
      {
        if (!dates.Contains(schedExTimeBlock.Date.Date))
          dates.Add(schedExTimeBlock.Date.Date);
      }
      foreach (OwnerDateSettings ownerDateSettings1 in o.DateSettings.OrderBy<OwnerDateSettings, DateTime>(x => x.Date))
      {
        if (!dates.Contains(ownerDateSettings1.Date.Date))
          dates.Add(ownerDateSettings1.Date.Date);
      }
      // A single list is reused and cleared per date before that date's ranges are gathered.
      List<ExTimeRange> ranges = new List<ExTimeRange>();
      foreach (DateTime date in dates)
      {
        bool schedExHit = true;
        // Exceptions and settings are compared by full DateTime equality with a midnight value, so
        // only entries whose Date has no time part match.
        IEnumerable<OwnerDateSettings> ownerSettings = o.DateSettings.Where<OwnerDateSettings>(x => x.Date == date);
        OwnerDateSettings owd;
        // An existing setting for the date is reused; otherwise one is added, so every collected
        // date ends up with a date setting.
        if (ownerSettings.Any<OwnerDateSettings>())
          owd = ownerSettings.First<OwnerDateSettings>();
        else
          owd = o.DateSettings.Add(date);
        if (ownerView == OwnerViewType.Doctor)
        {
          int ownerItem = Helpers.MyLoc.GetDoctorID(o.Key);
          // An all-day blocking exception for this doctor or for doctor 0 wipes the date's hours.
          // The day then stays open only if an allowing exception exists for this exact doctor.
          // Without such a block, schedExHit stays true.
          if (schedEx.Any<SchedExTimeBlock>(x => x.Date == date && !x.Allow && x.AllDay && (x.DoctorID == ownerItem || x.DoctorID == 0)))
          {
            owd.WorkingHours.Clear();
            schedExHit = schedEx.Any<SchedExTimeBlock>(x => x.Date == date && x.Allow && x.DoctorID == ownerItem);
          }
          if (!schedExHit)
            owd.IsWorkDay = DefaultableBoolean.False;
          else
          {
            ranges.Clear();
            foreach (SchedExTimeBlock schedExTimeBlock in schedEx.Where<SchedExTimeBlock>(x => x.Date == date && (x.DoctorID == ownerItem || x.DoctorID == 0)))
            {
              // An all-day exception is bounded by the earliest and latest block time of that
              // weekday in setup. If the weekday has no blocks, it falls back to the full-day
              // range.
              if (schedExTimeBlock.AllDay)
              {
                if (setup.Any<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1))
                  ranges.Add(new ExTimeRange(setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).Min<TimeBlock>(x => x.Time), setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).Max<TimeBlock>(x => x.Time), schedExTimeBlock.Allow));
                else
                  ranges.Add(Helpers.GetExTimeRangeAll(schedExTimeBlock.Allow));
              }
              else
                ranges.AddRange(schedExTimeBlock.TimeList);
            }
            // The gathered ranges and that weekday's blocks produce the time values that become
            // this date's working hours.
            List<int> hours = Helpers.MySched.GetDoctorTimeBlocksForDate(ranges, setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).ToList<TimeBlock>());
            if (hours.Count == 0)
              owd.IsWorkDay = DefaultableBoolean.False;
            else
            {
              owd.IsWorkDay = DefaultableBoolean.True;
              // Only the doctor branch clears hours here; the other branches add to whatever the
              // date setting already holds.
              owd.WorkingHours.Clear();
              foreach (int ci in hours.OrderBy<int, int>(x => x))
              {
                TimeSpan ts = Methods.GetSaTimeSpan(ci);
                // Contains skips a five-minute range already present, so repeated time values add
                // nothing.
                if (!owd.WorkingHours.Contains(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0)))))
                  owd.WorkingHours.Add(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0))));
              }
            }
          }
        }
        else if (ownerView == OwnerViewType.VisitCode)
        {
          int ownerItem = Helpers.MyLoc.GetVisitCodeID(o.Key, false);
          // && binds tighter than ||, so this matches entries for this visit code or entries where
          // both the visit code and doctor are 0.
          if (schedEx.Any<SchedExTimeBlock>(x => x.Date == date && !x.Allow && x.AllDay && (x.VisitCodeID == ownerItem || x.VisitCodeID == 0 && x.DoctorID == 0)))
          {
            owd.WorkingHours.Clear();
            schedExHit = schedEx.Any<SchedExTimeBlock>(x => x.Date == date && x.Allow && x.VisitCodeID == ownerItem);
          }
          if (!schedExHit)
            owd.IsWorkDay = DefaultableBoolean.False;
          else
          {
            ranges.Clear();
            foreach (SchedExTimeBlock schedExTimeBlock in schedEx.Where<SchedExTimeBlock>(x => x.Date == date && (x.VisitCodeID == ownerItem || x.VisitCodeID == 0 && x.DoctorID == 0)))
            {
              if (schedExTimeBlock.AllDay)
              {
                if (setup.Any<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1))
                  ranges.Add(new ExTimeRange(setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).Min<TimeBlock>(x => x.Time), setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).Max<TimeBlock>(x => x.Time), schedExTimeBlock.Allow));
                else
                  ranges.Add(Helpers.GetExTimeRangeAll(schedExTimeBlock.Allow));
              }
              else
                ranges.AddRange(schedExTimeBlock.TimeList);
            }
            List<int> hours = Helpers.MySched.GetDoctorTimeBlocksForDate(ranges, setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).ToList<TimeBlock>());
            if (hours.Count == 0)
              owd.IsWorkDay = DefaultableBoolean.False;
            else
            {
              // Hours are not cleared first, so earlier ranges on this date remain unless an
              // all-day block cleared them above.
              foreach (int ci in hours.OrderBy<int, int>(x => x))
              {
                TimeSpan ts = Methods.GetSaTimeSpan(ci);
                if (!owd.WorkingHours.Contains(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0)))))
                  owd.WorkingHours.Add(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0))));
              }
            }
          }
        }
        else
        {
          // Only exceptions with both IDs 0 can close the day. An allowing exception for any owner
          // on that date reopens it.
          if (schedEx.Any<SchedExTimeBlock>(x => x.Date == date && !x.Allow && x.AllDay && x.VisitCodeID == 0 && x.DoctorID == 0))
          {
            owd.WorkingHours.Clear();
            schedExHit = schedEx.Any<SchedExTimeBlock>(x => x.Date == date && x.Allow);
          }
          if (!schedExHit)
            owd.IsWorkDay = DefaultableBoolean.False;
          else
          {
            ranges.Clear();
            // Every exception on the date contributes ranges, whatever its doctor or visit code.
            foreach (SchedExTimeBlock schedExTimeBlock in schedEx.Where<SchedExTimeBlock>(x => x.Date == date))
            {
              if (schedExTimeBlock.AllDay)
              {
                if (setup.Any<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1))
                  ranges.Add(new ExTimeRange(setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).Min<TimeBlock>(x => x.Time), setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).Max<TimeBlock>(x => x.Time), schedExTimeBlock.Allow));
                else
                  ranges.Add(Helpers.GetExTimeRangeAll(schedExTimeBlock.Allow));
              }
              else
                ranges.AddRange(schedExTimeBlock.TimeList);
            }
            List<int> hours = Helpers.MySched.GetDoctorTimeBlocksForDate(ranges, setup.Where<TimeBlock>(x => x.DayID == (int) date.DayOfWeek + 1).ToList<TimeBlock>());
            if (hours.Count == 0)
              owd.IsWorkDay = DefaultableBoolean.False;
            else
            {
              foreach (int ci in hours.OrderBy<int, int>(x => x))
              {
                TimeSpan ts = Methods.GetSaTimeSpan(ci);
                if (!owd.WorkingHours.Contains(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0)))))
                  owd.WorkingHours.Add(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0))));
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Supplies the fixed range 0 to 1435 with the given allow flag, used when an all-day exception
    /// has no weekday blocks to bound it.
    /// </summary>
    private static ExTimeRange GetExTimeRangeAll(bool Allow)
    {
      return new ExTimeRange(0, 1435, Allow);
    }
  }
}
