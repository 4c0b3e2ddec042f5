/*
 * Declares the charge entry calendar view. It exposes a nullable current date and a settable
 * reload flag, raises error, menu, new-appointment and reschedule events, and receives
 * appointments, weeks and date alerts.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor
{
    public interface IChargeEntryCalendarView
    {
        DateTime? CurrentDate { get; }
        bool NeedsReload { get; set; }
        event EventHandler<ExceptionEventArgs> OnError;
        event EventHandler<ValueEventArgs> OnMenuToolClicked;
        event EventHandler<DateEventArgs> OnNewAppt;
        event EventHandler<DateEventArgs> OnResched;
        event EventHandler<ValueEventArgs> OnShowMenu;

        void BindAppts();
        string GetValue(string title, string prompt, List<string> choices);
        void Initialize();
        void LoadCalendar();
        /// <summary>
        /// Unlike ReloadData, this also takes the month and year that the three lists belong to.
        /// </summary>
        void LoadData(int month, int year, List<Appointment> appts, List<TpWeek> weeks, List<DateAlert> dates);
        void Loading(bool is_loading);
        void LoadMenu(string[] tools_visible);
        void LoadWeeks();
        void ReloadData(List<Appointment> appts, List<TpWeek> weeks, List<DateAlert> dates);
    }
}
