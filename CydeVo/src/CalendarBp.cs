/*
 * Offers calendar event listing, insert, update and delete to synchronous callers by forwarding
 * each call to a CalendarService built from UserAuth. Calls block on Task.Run(...).Result, so any
 * service exception is rethrown wrapped in an AggregateException.
 */
using CydeVo.Service;
using Newtonsoft.Json;
using NLog;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class CalendarBp : IDisposable
    {
        private readonly CalendarService svc;

        public CalendarBp(UserAuth auth)
        {
            svc = new CalendarService(auth);
        }

        /* Calendar Method */
        public List<CalendarEvent> GetCalendarEvents(string User, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task.Run(() => { return svc.GetCalendarEvents(User, DateFrom, DateTo); }).Result;
        }
        /// <summary>
        /// Returns the service's int unchanged. The insert takes the owning User, while update and
        /// delete work only by ID.
        /// </summary>
        public int InsertCalendar(string User, string Subject, DateTime StartDateTime, DateTime EndDateTime, string Description, bool AllDayEvent, bool isPublic)
        {
            return Task.Run(() => { return svc.InsertCalendar(User, Subject, StartDateTime, EndDateTime, Description, AllDayEvent, isPublic); }).Result;
        }
        public bool UpdateCalendar(int ID, string Subject, DateTime StartDateTime, DateTime EndDateTime, string Description, bool AllDayEvent, bool isPublic)
        {
            return Task.Run(() => { return svc.UpdateCalendar(ID, Subject, StartDateTime, EndDateTime, Description, AllDayEvent, isPublic); }).Result;
        }
        public bool DeleteCalendar(int ID)
        {
            return Task.Run(() => { return svc.DeleteCalendar(ID); }).Result;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Unlike the other wrappers, this one disposes the service only when disposing is
            // true, which the public Dispose always passes.
            if (disposing)
            {
                svc?.Dispose();
            }
        }
    }
}
