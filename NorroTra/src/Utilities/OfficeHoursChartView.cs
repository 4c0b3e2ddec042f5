/*
 * Builds the data for the weekly office-hours Gantt chart set up in the designer. Initialize
 * defines four columns on the chart's data source and reads the schedule setup through the current
 * user's location. It then has DisplayHours turn each day's time slots into merged ranges. Each
 * range becomes one row holding a fixed location label, the two-letter day, and start and end
 * DateTimes. The filled source is then bound to the chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Utilities
{
    public partial class OfficeHoursChartView : UserControl
    {
        public OfficeHoursChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after the constructor, because it adds columns to the data source that
        /// InitializeComponent created; Start and End are typed DateTime to match the chart's hh:mm
        /// label and tooltip formats.
        /// </summary>
        public void Initialize()
        {
ChartDataSource.Band.Columns.Add("Location");
ChartDataSource.Band.Columns.Add("DOW");
ChartDataSource.Band.Columns.Add("Start",typeof(DateTime));
ChartDataSource.Band.Columns.Add("End",typeof(DateTime));
            var setup = MySched.GetSchedSetup(0, 0);
            // Slots are 5 wide, and ordering by Idx descending adds Saturday's rows first and
            // Sunday's last; a day with no slots has empty Hours and adds no rows.
            foreach (var m in DisplayHours(setup.SchedSetupDays, setup.SchedSetupDayTimes, 5).OrderByDescending(x => x.Idx))
            {
                foreach (var r in m.Hours)
                {
ChartDataSource.Rows.Add(new object[] { "Lakeside Office",m.Dow,DateTime.Now.Tcd(r.From),DateTime.Now.Tcd(r.To) });
                }
            }

            ultraChart1.DataSource = ChartDataSource;
        }

        private IUserInfo TheUser
        {
            get
            {
                // The chain TheUser, MyLoc and MySched is re-read on every access, so it reflects
                // whatever Constants.TheUser holds at that moment.
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        private ISchedulerData MySched
        {
            get
            {
                return MyLoc.SchedulerData;
            }
        }

        private List<OfficeWeekHours> DisplayHours(List<SchedSetupDay> days, List<SchedSetupDayTime> times, int minutes)
        {
            var ret = new List<OfficeWeekHours>();
            foreach (var r in days.OrderBy(x => x.DayID))
            {

                // DayID - 1 is read as a DayOfWeek value, so DayID 1 gives Sunday, cut by Left(2),
                // and DayID 7 gives Saturday.
                var officeWeekHours = new OfficeWeekHours
                {
                    Idx = r.DayID - 1,
                    Dow = Enum.GetName(typeof(DayOfWeek), r.DayID - 1).Left(2)
                };
                var timeBlocks = new List<TimeBlock>();
                if (times.Any(x => x.DayID == r.DayID))
                {
                    foreach (var t in times.Where(x => x.DayID == r.DayID).OrderBy(x => x.TimeBlock).ToList())
                    {
                        // Each slot becomes [TimeBlock, TimeBlock + minutes], so slots 800 and 805
                        // with minutes 5 give [800,805] and [805,810].
                        timeBlocks.Add(new TimeBlock(t.TimeBlock, t.TimeBlock + minutes));
                    }

                    // Walks backward so RemoveAt(i) only shifts entries already visited. A block
                    // folds into its predecessor when its From minus a fixed 5 lies inside the
                    // predecessor's range: [800,805],[805,810],[810,815] becomes [805,815] at i=2,
                    // then [800,815] at i=1.
                    for (var i = timeBlocks.Count - 1; i >= 0; i--)
                    {
                        if (i == 0)
                        {
                            break;
                        }
                        if (timeBlocks[i].From - 5 >= timeBlocks[i - 1].From &&
                            timeBlocks[i].From - 5 <= timeBlocks[i - 1].To)
                        {
                            timeBlocks[i - 1].To = timeBlocks[i].To;
                            timeBlocks.RemoveAt(i);
                        }
                    }
                    // Also joins neighbours whose ends touch exactly, where the previous To equals
                    // the next From.
                    for (var i = timeBlocks.Count - 1; i >= 0; i--)
                    {
                        if (i == 0)
                        {
                            break;
                        }
                        if (timeBlocks[i - 1].To == timeBlocks[i].From)
                        {
                            timeBlocks[i - 1].To = timeBlocks[i].To;
                            timeBlocks.RemoveAt(i);
                        }
                    }
                    foreach (var m in timeBlocks)
                    {
                        // FromSaTime and NiceTime turn the block ends into display strings, which
                        // Initialize later passes to Tcd.
                        officeWeekHours.Hours.Add(new OfficeHours(m.From.FromSaTime().NiceTime(), m.To.FromSaTime().NiceTime()));
                    }
                }
                ret.Add(officeWeekHours);
            }
            return ret;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // ChartDataSource was created with components as its container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private class OfficeWeekHours
        {
            public int Idx { get; set; }
            public string Dow { get; set; } = "";
            public List<OfficeHours> Hours { get; set; } = new List<OfficeHours>();
        }
        private class OfficeHours
        {
            public OfficeHours(string from, string to)
            {
                From = from;
                To = to;
            }
            public string From { get; set; }
            public string To { get; set; }
        }
        /// <summary>
        /// To is settable so the merge passes can extend a block in place.
        /// </summary>
        private class TimeBlock
        {
            public TimeBlock(int from, int to)
            {
                From = from;
                To = to;

            }
            public int From { get; set; }
            public int To { get; set; }
        }
    }
}
