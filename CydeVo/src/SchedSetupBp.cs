/*
 * Wraps a scheduling-setup service so callers get blocking methods, and turns schedule exceptions
 * into per-day time blocks for a scheduler view. Each data method forwards its arguments unchanged
 * to the service through Task.Run and waits on Result, so the calling thread blocks and any
 * failure comes back as an AggregateException. GetSchedExForScheduler works only on the list it is
 * given: it splits multi-day exceptions into daily pieces, then merges the pieces into one block
 * per day, visit code, doctor and Allow value. Dispose hands disposal on to the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NLog;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class SchedSetupBp : IDisposable
    {
        /// <summary>
        /// Set only by the UserAuth constructor, so it stays null after the parameterless one;
        /// Dispose copes with that through its null check.
        /// </summary>
        private readonly SchedSetupService svc;

        public SchedSetupBp()
        {
        }

        public SchedSetupBp(UserAuth auth)
        {
            // The auth object goes only to the service; this class keeps no other copy of it.
            svc = new SchedSetupService(auth);
        }

        public List<VisitCode> GetVisitCodeList(bool IncludeHidden)
        {
            // Task.Run yields a Task of the list whether the service call returns the list or a
            // task of it, and Result blocks until it finishes; every forwarding method below
            // follows this pattern.
            return Task.Run(() => svc.GetVisitCodeList(IncludeHidden)).Result;
        }

        public List<VisitCode> GetVisitCodeListByApptDate(DateTime ApptDateFrom, DateTime ApptDateTo, string User)
        {
            return Task.Run(() => svc.GetVisitCodeListByApptDate(ApptDateFrom, ApptDateTo, User)).Result;
        }

        public List<SchedEx> GetSchedEx(DateTime DateFrom)
        {
            return Task.Run(() => svc.GetSchedEx(DateFrom)).Result;
        }

        public List<SchedExTimeBlock> GetSchedExForScheduler(List<SchedEx> SchedExList)
        {
            var ListWithTime = new List<SchedExTimeBlock>();
            var ListWithRange = new List<SchedEx>();

            // Sorting by start makes later pieces of the same day and key run after earlier ones,
            // so their AllDay flags and time ranges win in the merge below.
            foreach (var item in SchedExList.OrderBy(x => x.DateFrom))
                if (item.DateFrom.Date == item.DateTo.Date)
                {
                    // A same-day exception is passed through as is, keeping its own times and
                    // every field.
                    ListWithRange.Add(item);
                }
                else
                {
                    // DateRange is midnight of each calendar day the exception touches, from its
                    // start date through its end date inclusive.
                    var DateRange = item.DateFrom.Date;

                    while (DateRange <= item.DateTo.Date)
                    {
                        // The first piece keeps the original start via Tcd, the last keeps the
                        // original end, and pieces in between run from midnight to the 11:55 PM
                        // value. Example: Monday 2 PM to Wednesday 10 AM gives three pieces,
                        // Monday from 2 PM, Tuesday from midnight, and Wednesday ending at 10 AM.
                        // Only the fields listed here are carried over, so Note and ID are not set
                        // on the split pieces.
                        ListWithRange.Add(new SchedEx
                        {
                            DateFrom = DateRange == item.DateFrom.Date ? DateRange.Tcd(item.DateFrom) : DateRange,
                            DateTo = DateRange == item.DateTo.Date ? DateRange.Tcd(item.DateTo) : DateRange.Tcd(Convert.ToDateTime("11:55 PM")),
                            VisitCodeID = item.VisitCodeID,
                            DoctorID = item.DoctorID,
                            Allow = item.Allow,
                            AllDayEvent = item.AllDayEvent
                        });

                        // Without this step the while loop would never end.
                        DateRange = DateRange.AddDays(1);
                    }
                }

            foreach (var item in ListWithRange)
            {
                // A piece counts as all day if it is flagged so, or if it starts in hour 0 and
                // ends at 23:55, the same end given above to pieces that are not a range's last
                // day.
                var AllDay = item.AllDayEvent == true ? true : (item.DateFrom.Hour == 0 && item.DateTo.Hour == 23 && item.DateTo.Minute == 55) == true ? true : false;
                // This query is deferred, so each Any and First call re-runs it over the current
                // ListWithTime. Allow is part of the match, so allowed and blocked entries for the
                // same day, visit code and doctor go into separate blocks.
                var GetFirst = ListWithTime.Where(x => x.Date == item.DateFrom.Date && x.VisitCodeID == item.VisitCodeID && x.DoctorID == item.DoctorID && x.Allow == item.Allow);

                SchedExTimeBlock tb;

                if (!GetFirst.Any())
                {
                    ListWithTime.Add(new SchedExTimeBlock(item.DateFrom.Date, item.VisitCodeID, item.DoctorID, AllDay, item.Allow));
                    // The block just added is the last item, so it is taken by index rather than
                    // by running the query again.
                    tb = ListWithTime[ListWithTime.Count - 1];
                }
                else
                {
                    // A later piece for the same key overwrites AllDay, so the last piece in start
                    // order decides it; Allow is already equal through the match, so its
                    // assignment changes nothing.
                    GetFirst.First().AllDay = AllDay;
                    GetFirst.First().Allow = item.Allow;

                    tb = GetFirst.First();
                }

                // All-day pieces add no time range and leave the block's existing ranges in place.
                if (!AllDay)
                {
                    var fromTime = item.DateFrom.ToSaTime();
                    var toTime = item.DateTo.ToSaTime();

                    // Looping backwards keeps RemoveAt from shifting items that have not been
                    // checked yet. A range is dropped when the new start or the new end falls
                    // inside it, with both ends counted. Example: an existing 9–11 range and a new
                    // 10–12 piece; 10 lies inside, so 9–11 is removed and 10–12 replaces it.
                    for (int i = tb.TimeList.Count - 1; i >= 0; i--)
                        if (fromTime >= tb.TimeList[i].Start && fromTime <= tb.TimeList[i].End || toTime >= tb.TimeList[i].Start && toTime <= tb.TimeList[i].End)
                            tb.TimeList.RemoveAt(i);

                    // The new range always goes in after the removals, even when it removed
                    // nothing.
                    tb.TimeList.Add(new ExTimeRange(fromTime, toTime, item.Allow));
                }
            }

            // The result holds at most one block per day, visit code, doctor and Allow value, in
            // order of first appearance; an empty input gives an empty list.
            return ListWithTime;
        }

        public int InsertSchedEx(int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online)
        {
            return Task.Run(() => svc.InsertSchedEx(DoctorID, VisitCodeID, DateFrom, DateTo, Note, Allow, AllDayEvent, Online)).Result;
        }

        public bool UpdateSchedEx(int ID, int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online)
        {
            return Task.Run(() => svc.UpdateSchedEx(ID, DoctorID, VisitCodeID, DateFrom, DateTo, Note, Allow, AllDayEvent, Online)).Result;
        }

        public bool UpdateSchedExNote(int ID, string Note)
        {
            return Task.Run(() => svc.UpdateSchedExNote(ID, Note)).Result;
        }

        public bool DeleteSchedEx(int ID, string Username)
        {
            return Task.Run(() => svc.DeleteSchedEx(ID, Username)).Result;
        }

        public List<DoctorVisitCode> GetDoctorVisitCodeList(bool IncludeInactive)
        {
            return Task.Run(() => svc.GetDoctorVisitCodeList(IncludeInactive)).Result;
        }

        public bool UpdateDoctorVisitCode(int DoctorID, int VisitCodeID, int MaxBook)
        {
            return Task.Run(() => svc.UpdateDoctorVisitCode(DoctorID, VisitCodeID, MaxBook)).Result;
        }

        public bool DeleteDoctorVisitCode(int DoctorID, int VisitCodeID)
        {
            return Task.Run(() => svc.DeleteDoctorVisitCode(DoctorID, VisitCodeID)).Result;
        }

        public List<Room> GetRoomList()
        {
            return Task.Run(() => svc.GetRoomList()).Result;
        }

        public int InsertRoom(string Code, string Description, int Ordinal, bool Therapy)
        {
            return Task.Run(() => svc.InsertRoom(Code, Description, Ordinal, Therapy)).Result;
        }

        public bool UpdateRoom(int ID, string Code, string Description, int Ordinal, bool Therapy)
        {
            return Task.Run(() => svc.UpdateRoom(ID, Code, Description, Ordinal, Therapy)).Result;
        }

        public bool DeleteRoom(int ID)
        {
            return Task.Run(() => svc.DeleteRoom(ID)).Result;
        }

        /// <summary>
        /// The list is passed to the service as given; no ordering or duplicate checks happen here.
        /// </summary>
        public bool UpdateRoomOrdinals(List<IdAndInt> list)
        {
            return Task.Run(() => svc.UpdateRoomOrdinals(list)).Result;
        }

        public List<SchedDoctor> GetDoctorListByApptDate(DateTime ApptDateFrom, DateTime ApptDateTo, string User)
        {
            return Task.Run(() => svc.GetDoctorListByApptDate(ApptDateFrom, ApptDateTo, User)).Result;
        }

        public SchedSetupData GetSchedSetupAll()
        {
            return Task.Run(() => svc.GetSchedSetupAll()).Result;
        }

        public bool InsertDefaultOfficeHours()
        {
            return Task.Run(() => svc.InsertDefaultOfficeHours()).Result;
        }

        public bool InsertVisitCodeDoctorDefault(int VisitCodeID, int DoctorID)
        {
            return Task.Run(() => svc.InsertVisitCodeDoctorDefault(VisitCodeID, DoctorID)).Result;
        }

        public bool InsertVisitCodeFromStaff(int VisitCodeID, int DoctorID)
        {
            return Task.Run(() => svc.InsertVisitCodeFromStaff(VisitCodeID, DoctorID)).Result;
        }

        public bool InsertVisitCodeStaffDefault(int VisitCodeID)
        {
            return Task.Run(() => svc.InsertVisitCodeStaffDefault(VisitCodeID)).Result;
        }

        public bool InsertDoctorDefaultHours(int DoctorID)
        {
            return Task.Run(() => svc.InsertDoctorDefaultHours(DoctorID)).Result;
        }

        public bool InsertVisitCodeDayTimeBlock(int VisitCodeID, int DoctorID, int DayID, int TimeBlock)
        {
            return Task.Run(() => svc.InsertVisitCodeDayTimeBlock(VisitCodeID, DoctorID, DayID, TimeBlock)).Result;
        }

        public bool InsertVisitCodeDayTimeBlockList(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlocks)
        {
            return Task.Run(() => svc.InsertVisitCodeDayTimeBlockList(VisitCodeID, DoctorID, DayID, TimeBlocks)).Result;
        }

        public bool DeleteVisitCodeDayTimeBlock(int VisitCodeID, int DoctorID, int DayID, int TimeBlock)
        {
            return Task.Run(() => svc.DeleteVisitCodeDayTimeBlock(VisitCodeID, DoctorID, DayID, TimeBlock)).Result;
        }

        public bool DeleteVisitCodeDayTimeBlockList(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlocks)
        {
            return Task.Run(() => svc.DeleteVisitCodeDayTimeBlockList(VisitCodeID, DoctorID, DayID, TimeBlocks)).Result;
        }

        public List<IdAndInt> GetVisitCodeStart()
        {
            return Task.Run(() => svc.GetVisitCodeStart()).Result;
        }

        public bool DeleteVisitCodeStart(int VisitCodeID, int Start)
        {
            return Task.Run(() => svc.DeleteVisitCodeStart(VisitCodeID, Start)).Result;
        }

        public bool DeleteVisitCodeStart(int VisitCodeID)
        {
            return Task.Run(() => svc.DeleteVisitCodeStart(VisitCodeID)).Result;
        }

        public bool InsertVisitCodeStart(int VisitCodeID, int Start)
        {
            return Task.Run(() => svc.InsertVisitCodeStart(VisitCodeID, Start)).Result;
        }

        public bool InsertVisitCodeStartAll(int VisitCodeID)
        {
            return Task.Run(() => svc.InsertVisitCodeStartAll(VisitCodeID)).Result;
        }

        public int InsertNewVisitCode(string visitCode, string description, int color, int minutes, int minTime, int maxTime, bool active)
        {
            return Task.Run(() => svc.InsertNewVisitCode(visitCode, description, color, minutes, minTime, maxTime, active)).Result;
        }

        /// <summary>
        /// Field and Value are forwarded untouched, so the service alone decides which field names
        /// and value types it accepts.
        /// </summary>
        public bool UpdateVisitCodeField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdateVisitCodeField(ID, Field, Value)).Result;
        }

        public int CopyVisitCode(int ID, string Code, string Description, bool Hidden)
        {
            return Task.Run(() => svc.CopyVisitCode(ID, Code, Description, Hidden)).Result;
        }

        public int GetFutureApptCount(int VisitCodeID, DateTime RefDate)
        {
            return Task.Run(() => svc.GetFutureApptCount(VisitCodeID, RefDate)).Result;
        }

        public bool UpdateFutureApptMinutes(int VisitCodeID, int Value, DateTime RefDate)
        {
            return Task.Run(() => svc.UpdateFutureApptMinutes(VisitCodeID, Value, RefDate)).Result;
        }

        public bool UpdateVisitCodeOrdinals(List<IdAndInt> list)
        {
            return Task.Run(() => svc.UpdateVisitCodeOrdinals(list)).Result;
        }

        public bool DeleteVisitCode(int ID)
        {
            return Task.Run(() => svc.DeleteVisitCode(ID)).Result;
        }

        // Dispose implementation
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The null check lets an instance made with the parameterless constructor be disposed
            // without error; the disposing flag is not consulted.
            svc?.Dispose();
        }
    }
}
