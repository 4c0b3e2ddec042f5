/*
 * Shows one month as a seven-row grid of day numbers and turns clicks on its days into events for
 * an outside handler. LoadData or ReloadData stores appointments, program weeks and date alerts,
 * and LoadCalendar then draws them. LoadCalendar rebuilds two parallel lists: grid_data, the rows
 * bound to the grid, and grid_dates, the real date and appointment ids behind each cell. Then it
 * bolds appointment days, fills the week and visit columns, and colors alert days. A double-click
 * raises OnResched or OnNewAppt, and a right-click raises OnShowMenu, after which LoadMenu shows
 * the popup built in Initialize.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.ChargeEntry
{
    using Appointment = CydeVo.Model.Appointment;
    public partial class ChargeEntryCalendarView : UserControl, IChargeEntryCalendarView
    {
        /// <summary>
        /// Lets Loading re-run itself on the UI thread when it is called from another thread.
        /// </summary>
        private delegate void LoadingDelegate(bool is_loading);

        /// <summary>
        /// Created in Initialize, so Initialize must run before LoadMenu or any popup tool click.
        /// </summary>
        private Common.PopupMenu PopupMenu;

        public ChargeEntryCalendarView()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            PrevButton.Text = "";
            PrevButton.Appearance.Image = Resources.caret_left;

            NextButton.Text = "";
            NextButton.Appearance.Image = Resources.caret_right;

            this.PopupMenu = new Common.PopupMenu();
            this.PopupMenu.Initialize("Operations", this.Font);
            this.PopupMenu.AddButton("resched", "Re-schedule", Methods.GetAppImage("redo"));
            this.PopupMenu.AddButton("cancel", "Cancel", Methods.GetAppImage("times"));
            this.PopupMenu.AddButton("add", "Schedule New Appointment", Methods.GetAppImage("plus"));
            this.PopupMenu.AddButton("edit", "Edit", Methods.GetAppImage("edit"));

            this.PopupMenu.ToolClick += PopupMenu_ToolClick;
        }

        #region Events

        public event EventHandler<DateEventArgs> OnNewAppt;
        public event EventHandler<DateEventArgs> OnResched;
        public event EventHandler<ValueEventArgs> OnShowMenu;
        public event EventHandler<ValueEventArgs> OnMenuToolClicked;
        public event EventHandler<ExceptionEventArgs> OnError;

        #endregion

        #region Properties

        public List<DateAlert> DateAlertList { get; set; }
        /// <summary>
        /// Polled by timer1_Tick, which redraws the calendar and clears this flag.
        /// </summary>
        public bool NeedsReload { get; set; }
        /// <summary>
        /// First day of the displayed month; every setter here uses day 1, and AddMonths keeps it
        /// there.
        /// </summary>
        public DateTime? CurrentDate { get; private set; }

        /// <summary>
        /// Row i of this list and row i of grid_dates always describe the same grid row, because
        /// LoadCalendar fills both in one loop.
        /// </summary>
        private BindingList<GridWeek> grid_data { get; set; }
        private List<GridDates> grid_dates { get; set; }
        private List<Appointment> appt_list { get; set; }
        private List<TpWeek> week_list { get; set; }

        #endregion

        #region IChargeEntryCalendarView

        /// <summary>
        /// Invoke blocks until the UI thread has applied the change, so the controls are updated
        /// before the caller goes on.
        /// </summary>
        public void Loading(bool is_loading)
        {
            // Check for cross-thread call
            if (InvokeRequired)
            {
                Invoke(new LoadingDelegate(Loading), new object[] { is_loading });
                return;
            }
            DataGrid.Enabled = PrevButton.Enabled = NextButton.Enabled = !is_loading;
        }

        /// <summary>
        /// Only stores the data; nothing is redrawn until LoadCalendar runs.
        /// </summary>
        public void LoadData(int month, int year, List<Appointment> appts, List<TpWeek> weeks, List<DateAlert> dates)
        {
            // Built from the year and month directly, so the current culture's date order does
            // not matter.
            CurrentDate = new DateTime(year, month, 1);
            this.appt_list = appts;
            this.week_list = weeks;
            this.DateAlertList = dates;
        }

        /// <summary>
        /// Keeps the displayed month and falls back to the current month if none has been chosen
        /// yet.
        /// </summary>
        public void ReloadData(List<Appointment> appts, List<TpWeek> weeks, List<DateAlert> dates)
        {
            if (!CurrentDate.HasValue) CurrentDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.appt_list = appts;
            this.week_list = weeks;
            this.DateAlertList = dates;
        }

        public void LoadCalendar()
        {
            try
            {
                if (InvokeRequired)
                {
                    // BeginInvoke queues the call and returns at once, so the caller may continue
                    // before the grid is redrawn.
                    BeginInvoke((MethodInvoker)LoadCalendar);
                    return;
                }

                if (grid_data == null) grid_data = new BindingList<GridWeek>();
                grid_data.Clear();

                if (grid_dates == null) grid_dates = new List<GridDates>();
                grid_dates.Clear();

                if (!CurrentDate.HasValue) CurrentDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

                this.TitleLabel.Text = Constants.GetMonthName(CurrentDate.Value.Month) + " " + CurrentDate.Value.Year.ToString();
                // Starts one week before the week holding the first of the month. With that week
                // starting at date D, the seven rows cover D-7 to D+41, so the whole month fits
                // with a spare week on either side.
                DateTime cur = CurrentDate.Value.FirstDayOfWeek().AddDays(-7);
                for (Int32 row = 1; row <= 7; row++)
                {
                    var gDates = new GridDates { Row = row };
                    gDates.Dates = (new[] { cur, cur.AddDays(1), cur.AddDays(2), cur.AddDays(3), cur.AddDays(4), cur.AddDays(5), cur.AddDays(6) }).ToList();

                    // Cells hold only the day number, so a number such as 30 can appear twice;
                    // grid_dates keeps the real dates apart.
                    var gWeek = new GridWeek
                    {
                        Sun = gDates.Dates[0].Day,
                        Mon = gDates.Dates[1].Day,
                        Tue = gDates.Dates[2].Day,
                        Wed = gDates.Dates[3].Day,
                        Thu = gDates.Dates[4].Day,
                        Fri = gDates.Dates[5].Day,
                        Sat = gDates.Dates[6].Day,
                    };

                    grid_dates.Add(gDates);
                    grid_data.Add(gWeek);
                    cur = cur.AddDays(7);
                }

                if (DataGrid.InvokeRequired)
                {
                    DataGrid.BeginInvoke((MethodInvoker)delegate ()
                    {
                        // grid_dates is already filled here, which DataGrid_InitializeRow needs
                        // when binding creates rows; the decorating calls come after binding
                        // because they look up the new cells.
                        DataGrid.DataSource = grid_data;
                        BindAppts();
                        LoadWeeks();
                        LoadAlerts();
                    });
                }
                else
                {
                    // Skips binding if the control was disposed while the call was queued.
                    if (!this.IsDisposed)
                    {
                        DataGrid.DataSource = grid_data;
                        BindAppts();
                        LoadWeeks();
                        LoadAlerts();
                    }
                }

            }
            catch (Exception ex) { OnError?.Invoke(this, new ExceptionEventArgs("ChargeEntryCalendarView.LoadCalendar", ex)); }
        }

        /// <summary>
        /// Several appointments on one day all add their ids, but the tooltip keeps only the last
        /// one. Dates outside the 49 shown days are skipped.
        /// </summary>
        public void BindAppts()
        {
            foreach (Appointment appt in appt_list)
            {
                UltraGridCell cell = GetCell(appt.ApptDate);
                if (cell != null)
                {
                    cell.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                    cell.ToolTipText = $"{appt.ApptDateTime.NiceTime()}, {appt.VisitCode} w/ {appt.Doctor}";
                    cell.Appearance.Cursor = Cursors.Hand;
                }

                // Adds all appointment ids to appropriate grid_dates index
                IEnumerable<GridDates> dates = grid_dates.Where(x => x.Dates.Contains(appt.ApptDate));
                if (dates.Any())
                {
                    int idx = dates.First().Dates.IndexOf(appt.ApptDate);
                    dates.First().Ids[idx].Add(appt.ID);
                }
            }
        }

        /// <summary>
        /// A week is placed on the row whose dates include its DateFrom exactly. For Num 3 and
        /// Visits 4 with two counted appointments, the Visits cell reads "2/4"; for Num 0 it reads
        /// just "4"; with no visits it stays empty.
        /// </summary>
        public void LoadWeeks()
        {
            foreach (TpWeek w in week_list)
            {
                UltraGridCell cell = GetCell(w.DateFrom);

                if (cell != null)
                {
                    cell.Row.Cells["Week"].Value = w.Num;
                    if (w.Num > 0 && w.Visits > 0)
                    {
                        cell.Row.Cells["Visits"].Value = $"{GetApptCount(w.DateFrom)}/{w.Visits}";
                    }
                    else if (w.Visits > 0)
                    {
                        cell.Row.Cells["Visits"].Value = w.Visits.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Runs after BindAppts, so an alert's tooltip replaces an appointment tooltip on the same
        /// day. Black entries are skipped and leave the cell unchanged.
        /// </summary>
        private void LoadAlerts()
        {
            foreach (DateAlert d in DateAlertList)
            {
                if (d.Color != Color.Black)
                {
                    UltraGridCell cell = GetCell(d.Date);
                    if (cell != null)
                    {
                        cell.Appearance.ForeColor = d.Color;
                        cell.ToolTipText = d.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Hides every tool, then shows only the given keys, which must be among the four added in
        /// Initialize.
        /// </summary>
        public void LoadMenu(string[] tools_visible)
        {
            foreach (ToolBase tool in this.PopupMenu.Tools)
            {
                tool.SharedProps.Visible = false;
            }

            foreach (string t in tools_visible)
            {
                this.PopupMenu.Tools[t].SharedProps.Visible = true;
            }

            this.PopupMenu.ShowMenu(this);
        }

        public string GetValue(string title, string prompt, List<string> choices)
        {
            return Methods.GetValue(title, prompt, choices, this.Font);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Grid rows are numbered from 1 in GridDates, so Row - 1 gives the grid index, and column
        /// 0 is Week, so day index 0 maps to grid column 1. Errors are logged and give null.
        /// </summary>
        private UltraGridCell GetCell(DateTime date)
        {
            if (grid_dates == null) return null;

            try
            {
                foreach (GridDates d in grid_dates)
                {
                    int column = d.Dates.IndexOf(date);
                    if (column >= 0) return DataGrid.Rows[d.Row - 1].Cells[column + 1];
                }
            }
            catch (Exception ex) { Methods.WriteEx(ex, "ChargeEntryCalendarView.GetCell"); }

            return null;
        }

        /// <summary>
        /// Inverse of GetCell; valid only for the seven day columns, which callers check before
        /// calling.
        /// </summary>
        private DateTime GetDate(UltraGridCell cell)
        {
            return grid_dates[cell.Row.Index].Dates[cell.Column.Index - 1];
        }

        private List<int> GetIds(UltraGridCell cell)
        {
            return grid_dates[cell.Row.Index].Ids[cell.Column.Index - 1];
        }

        private Int32 GetApptCount(DateTime dat)
        {
            // Both bounds are inclusive, so a start date on the 1st counts appointments with
            // status "SI" from the 1st through the 8th.
            return appt_list.Where(x => x.ApptDate >= dat && x.ApptDate <= dat.AddDays(7)
                && x.ApptStatus == "SI").Count();
        }

        /// <summary>
        /// A day with appointments first offers a reschedule; if the handler sets Success, nothing
        /// else happens. Otherwise a new appointment is offered only for today or later, so a past
        /// day with no reschedule does nothing.
        /// </summary>
        private void LoadAppt(UltraGridCell cell)
        {
            if (GetIds(cell).Count > 0)
            {
                DateEventArgs e = new DateEventArgs(GetDate(cell));
                OnResched?.Invoke(this, e);
                if (e.Success) return;
            }

            if (GetDate(cell) >= DateTime.Now.Date)
                OnNewAppt?.Invoke(this, new DateEventArgs(GetDate(cell)));
        }

        /// <summary>
        /// Requires CurrentDate to be set, which LoadCalendar ensures before binding.
        /// </summary>
        private Boolean IsMonth(DateTime dat)
        {
            if (dat.Month != CurrentDate.Value.Month) return false;
            if (dat.Year != CurrentDate.Value.Year) return false;
            return true;
        }

        private void ShowMenu(UltraGridCell cell)
        {
            OnShowMenu?.Invoke(this, new ValueEventArgs(GetDate(cell)));
        }

        #endregion

        #region Event Handlers

        private void PrevButton_Click(object sender, EventArgs e)
        {
            // Relies on CurrentDate already holding a value from LoadData, ReloadData or
            // LoadCalendar.
            CurrentDate = CurrentDate.Value.AddMonths(-1);
            LoadCalendar();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            CurrentDate = CurrentDate.Value.AddMonths(1);
            LoadCalendar();
        }

        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Passes the popup menu as sender and the clicked tool's key as the value.
            OnMenuToolClicked.Invoke(sender, new ValueEventArgs(e.Tool.Key));
            Cursor = Cursors.Default;
        }

        private void DataGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            for (int i = 1; i <= 7; i++)
            {
                // Days of the displayed month are light yellow and the spare days around it are
                // white. The row index matches grid_dates because both lists are built in step.
                if (IsMonth(grid_dates[e.Row.Index].Dates[i - 1]))
                {
                    e.Row.Cells[i].Appearance.BackColor = Color.LightYellow;
                }
                else
                {
                    e.Row.Cells[i].Appearance.BackColor = Color.White;
                }
            }
        }

        private void DataGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                col.CellActivation = Activation.NoEdit;
            }
            e.Layout.Bands[0].Columns["Week"].Header.Caption = "Wk";
            // Shares the grid height among seven rows by integer division, e.g. 218 / 7 = 31
            // pixels.
            e.Layout.Override.DefaultRowHeight = DataGrid.Height / 7;
        }

        private void DataGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            this.ShowWaitCursor();
            // Only the seven day columns respond; Week, at index 0, and Visits, at index 8, are
            // ignored.
            if (e.Cell.Row.Index > -1 && e.Cell.Column.Index > 0 && e.Cell.Column.Index < 8)
            {
                LoadAppt(e.Cell);
            }
            this.ShowDefaultCursor();
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The hit test gives null when the click is not on a cell, such as on the header
                // or an empty area.
                UltraGridCell cell = (UltraGridCell)DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridCell));

                if (cell != null && cell.Column.Index > 0 && cell.Column.Index < 8)
                {
                    ShowMenu(cell);
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (NeedsReload)
            {
                // The timer is stopped during the reload so the one-second ticks cannot start
                // another reload meanwhile.
                timer1.Enabled = false;
                LoadCalendar();
                NeedsReload = false;
                timer1.Enabled = true;
            }
        }

        #endregion
    }

    /// <summary>
    /// Class to hold cell data for one week row of the calendar grid
    /// </summary>
    class GridWeek
    {
        /// <summary>
        /// Starts Visits empty so weeks that LoadWeeks never fills show a blank Visits cell.
        /// </summary>
        public GridWeek()
        {
            this.Visits = "";
        }

        /// <summary>
        /// Nullable so the Week cell stays blank until LoadWeeks writes a week number.
        /// </summary>
        public int? Week { get; set; }
        public int Sun { get; set; }
        public int Mon { get; set; }
        public int Tue { get; set; }
        public int Wed { get; set; }
        public int Thu { get; set; }
        public int Fri { get; set; }
        public int Sat { get; set; }
        public string Visits { get; set; }
    }
}
