/*
 * Keeps one location's scheduling data in memory and in step with the database through
 * SchedSetupBp, ApptBp, NoteBp and SettingsBp, each opened per call inside a using block. Lazily
 * loaded caches hold the weekly schedule setup, schedule exceptions, doctor/visit-code links,
 * visit-code starts and appointment statuses. Two appointment lists hold the calendar range
 * (ApptsForSched) and one chosen day (ApptsForList). Most write methods call the database first,
 * then patch the matching cached rows, then raise OnApptsForSchedLoaded or OnApptsForListLoaded so
 * views can rebind, and some also post a message through the user's MessagingCenter. Appointments
 * changed elsewhere are merged by the ApptAdded, ApptUpdated and ApptDeleted family, with field
 * updates copied by reflection, and a static lock object guards part of the list access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra;
using System.Reflection;
using System.Drawing;

namespace CalroRio.Model
{
    /// <summary>
    /// Implements ISchedulerData for one location, built from a LocationData that supplies the ID,
    /// name, app identity and the patient, doctor and visit-code lookups used throughout.
    /// </summary>
    public class SchedulerData : ISchedulerData
    {
        /// <summary>
        /// Static, so every SchedulerData instance locks the same object; each constructor call
        /// assigns a fresh object to it.
        /// </summary>
        static object _SyncVar;

        public SchedulerData(LocationData LocationData)
        {
            _SyncVar = new object();
            MyLoc = LocationData;

            // ApptsForSched starts empty and non-null, so methods iterate it without null checks,
            // while ApptsForList stays null until LoadApptsForList runs and many methods test it
            // for null first.
            ApptsForSched = new List<SchedAppt>();
        }

        #region "Events"
        /// <summary>
        /// Raised after ApptsForSched is reloaded or changed in place; handlers get EventArgs.Empty
        /// and must read ApptsForSched themselves.
        /// </summary>
        public event EventHandler OnApptsForSchedLoaded;
        /// <summary>
        /// Raised after ApptsForList is reloaded or changed; like the other events it carries no
        /// data.
        /// </summary>
        public event EventHandler OnApptsForListLoaded;
        /// <summary>
        /// Raised at the end of LoadSchedExList, after both exception lists have been rebuilt.
        /// </summary>
        public event EventHandler OnSchedExLoaded;
        #endregion "Events"

        #region IScheudlerData
        /// <summary>
        /// Exposes the static lock so outside code can take the same lock that GetAppt,
        /// GetAppointment and the Exists helpers use.
        /// </summary>
        public static object SyncVar
        {
            get { return _SyncVar; }
        }

        public ILocationData Location
        {
            get { return MyLoc; }
        }

        /// <summary>
        /// Inclusive first and last dates of the appointments held in ApptsForSched; null until the
        /// first LoadApptsForSched(DateTime) call, and every range test treats null as nothing
        /// loaded.
        /// </summary>
        public Tuple<DateTime, DateTime> ApptForSchedDateRange { get; set; }
        public bool SchedLoaded {
            get { return ApptForSchedDateRange != null; }
        }
        
        /// <summary>
        /// Calendar appointments for ApptForSchedDateRange; LoadApptsForList and the ApptAdded
        /// family can add entries to it as well.
        /// </summary>
        public List<SchedAppt> ApptsForSched { get; set; }

        /// <summary>
        /// Day held in ApptsForList; it is compared with ==, so the time portion of an appointment
        /// date must match it exactly for a cache hit.
        /// </summary>
        public DateTime? ApptsDate { get; set; }
        public List<Appt> ApptsForList { get; set; }

        #endregion IScheudlerData

        #region "Properties"

        /// <summary>
        /// Location passed to the constructor; source of ID, name, identity and doctor, visit-code
        /// and patient lookups.
        /// </summary>
        LocationData MyLoc { get; }

        int LocationID
        {
            get { return MyLoc.ID; }
        }

        /// <summary>
        /// Connection details passed to every Bp constructor, read from the current user on each
        /// access.
        /// </summary>
        UserAuth ConnectionString
        {
            get { return TheUser.ConnectionString; }
        }

        Guid AppIdentity
        {
            get { return MyLoc.AppIdentity; }
        }

        /// <summary>
        /// Read from the static Constants.TheUser on every access, so it follows whatever user is
        /// current there rather than being fixed at construction.
        /// </summary>
        IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        string UserLogin
        {
            get { return TheUser.UserLogin; }
        }

        MessagingCenter MessagingCenter
        {
            get { return TheUser.MessagingCenter; }
        }

        /// <summary>
        /// The caches below stay null until their Load or Get method first runs; each Get method
        /// calls its Load method while the cache is null.
        /// </summary>
        SchedSetupData ScheduleSetup { get; set; }
        List<DoctorVisitCode> DoctorVisitCodes { get; set; }
        List<IdAndInt> VisitCodeStartList { get; set; }
        List<SchedEx> SchedExList { get; set; }
        List<SchedExTimeBlock> SchedExForSchedulerList { get; set; }
        List<DoctorTimeBlock> DoctorTimeBlockList { get; set; }
        List<ApptStatus> ApptStatusList { get; set; }
        #endregion "Properties"

        #region "Load"
        /// <summary>
        /// Fetches the full setup in one call and refills the cached lists in place, so the
        /// ScheduleSetup object keeps its identity across reloads; rows with VisitCodeID 0 are also
        /// copied into DoctorTimeBlockList.
        /// </summary>
        public void LoadSchedSetup()
        {
            if (ScheduleSetup == null)
                ScheduleSetup = new SchedSetupData();
            else
            {
                // The lists are cleared before the fetch, so if the fetch throws the cache is left
                // empty and the exception is only logged.
                ScheduleSetup.SchedSetupDays.Clear();
                ScheduleSetup.SchedSetupDayTimes.Clear();
            }

            try
            {
                SchedSetupData data;
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    data = bp.GetSchedSetupAll();
                }

                ScheduleSetup.SchedSetupDays.AddRange(data.SchedSetupDays);
                ScheduleSetup.SchedSetupDayTimes.AddRange(data.SchedSetupDayTimes);

                if (DoctorTimeBlockList == null)
                    DoctorTimeBlockList = new List<DoctorTimeBlock>();
                else
                    DoctorTimeBlockList.Clear();
                // Rows with VisitCodeID 0 hold a doctor's own day times, independent of any visit
                // code; LoadDoctorTimeBlockList uses the same filter.
                foreach(var t in ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == 0))
                {
                    DoctorTimeBlockList.Add(new DoctorTimeBlock() { DoctorID = t.DoctorID, DayID = t.DayID, TimeBlock = t.TimeBlock });
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.LoadSchedSetupData", ex);
            }
        }

        /// <summary>
        /// Returns a new SchedSetupData holding only the cached rows for one visit code and doctor
        /// pair, loading the setup first if needed; 0 for either value selects rows stored with 0,
        /// as in the default (0, 0) setup.
        /// </summary>
        public SchedSetupData GetSchedSetup(int VisitCodeID, int DoctorID)
        {
            if (ScheduleSetup == null)
                LoadSchedSetup();

            SchedSetupData data = new SchedSetupData();

            // -1 is accepted as an alias for 0, so GetSchedSetup(v, -1) and GetSchedSetup(v, 0)
            // return the same rows.
            if (DoctorID == -1)
                DoctorID = 0;

            data.SchedSetupDays.AddRange(
                ScheduleSetup.SchedSetupDays.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID)
                                            );
            data.SchedSetupDayTimes.AddRange(
                ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID)
                                                );

            return data;
        }

        public SchedSetupData GetDefaultScheduleSetup()
        {
            return GetSchedSetup(0, 0);
        }

        /// <summary>
        /// DayID counts days from 1: DayOfWeek is 0 for Sunday, so a Monday gives DayID 2 and a
        /// Saturday 7. The first matching row is taken in stored order, not sorted by time, and a
        /// day with no row falls back to 08:00.
        /// </summary>
        public DateTime GetDefaultStartTime(DateTime aDate)
        {
            var temp = GetSchedSetup(0, 0).SchedSetupDayTimes.Where
                            (x => x.DayID == (int)aDate.DayOfWeek + 1);
            if (temp.Any())
                return Methods.Tcd(aDate, temp.First().TimeBlock);

            return Methods.Tcd(aDate, "08:00");
        }

        /// <summary>
        /// Writes one time block to the database, then mirrors it in the cache: a day row is added
        /// if the visit code, doctor and day had none, and a time row only if that exact block is
        /// not cached, so repeated calls add no duplicates. ScheduleSetup must already be loaded;
        /// otherwise the cache access throws and the catch only logs it.
        /// </summary>
        public void InsertSchedSetupDayTime(int VisitCodeID, int DoctorID, int DayID, int TimeBlock)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.InsertVisitCodeDayTimeBlock(VisitCodeID, DoctorID, DayID, TimeBlock);
                }

                if (ScheduleSetup.SchedSetupDays.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID && x.DayID == DayID).Any() == false)
                {
                    ScheduleSetup.SchedSetupDays.Add(new SchedSetupDay() { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID });
                }

                if (ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID && x.DayID == DayID && x.TimeBlock == TimeBlock).Any() == false)
                {
                    ScheduleSetup.SchedSetupDayTimes.Add(new SchedSetupDayTime() { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID, TimeBlock = TimeBlock });
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertSchedSetupDay", ex);
            }
        }

        /// <summary>
        /// List form of InsertSchedSetupDayTime: one database call for all blocks, then each block
        /// is added to the cache only if missing; an empty list still adds the day row.
        /// </summary>
        public void InsertSchedSetupDayTimes(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlock)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.InsertVisitCodeDayTimeBlockList(VisitCodeID, DoctorID, DayID, TimeBlock);
                }

                if (ScheduleSetup.SchedSetupDays.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID && x.DayID == DayID).Any() == false)
                {
                    ScheduleSetup.SchedSetupDays.Add(new SchedSetupDay() { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID });
                }

                foreach (int timeBlock in TimeBlock)
                {
                    if (ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID && x.DayID == DayID && x.TimeBlock == timeBlock).Any() == false)
                    {
                        ScheduleSetup.SchedSetupDayTimes.Add(new SchedSetupDayTime() { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID, TimeBlock = timeBlock });
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertSchedSetupDayTimes", ex);
            }
        }

        /// <summary>
        /// Removes one block from the database and the cache, then drops the day row once no time
        /// rows remain for that visit code, doctor and day, so a cached day row does not outlive
        /// its last time row.
        /// </summary>
        public void DeleteSchedSetupDayTime(int VisitCodeID, int DoctorID, int DayID, int TimeBlock)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.DeleteVisitCodeDayTimeBlock(VisitCodeID, DoctorID, DayID, TimeBlock);
                }

                foreach (SchedSetupDayTime t in ScheduleSetup.SchedSetupDayTimes)
                {
                    if (t.VisitCodeID == VisitCodeID && t.DoctorID == DoctorID && t.DayID == DayID && t.TimeBlock == TimeBlock)
                    {
                        // Only the first match is removed and the loop breaks at once; continuing
                        // a foreach after Remove would make the List enumerator throw.
                        ScheduleSetup.SchedSetupDayTimes.Remove(t);
                        break;
                    }
                }

                if (ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID && x.DayID == DayID).Any() == false)
                {
                    foreach (SchedSetupDay d in ScheduleSetup.SchedSetupDays)
                    {
                        if (d.VisitCodeID == VisitCodeID && d.DoctorID == DoctorID && d.DayID == DayID)
                        {
                            ScheduleSetup.SchedSetupDays.Remove(d);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteSchedSetupDayTime", ex);
            }
        }

        public void DeleteSchedSetupDayTimes(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlock)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.DeleteVisitCodeDayTimeBlockList(VisitCodeID, DoctorID, DayID, TimeBlock);
                }

                // Walks backward so RemoveAt does not shift entries not yet visited. With blocks
                // [540, 545] and cached rows 535, 540 and 545 for that key, only 535 remains, so
                // the day row stays.
                for (int i = ScheduleSetup.SchedSetupDayTimes.Count - 1; i >= 0; i--)
                {
                    if (ScheduleSetup.SchedSetupDayTimes[i].VisitCodeID == VisitCodeID &&
                        ScheduleSetup.SchedSetupDayTimes[i].DoctorID == DoctorID &&
                        ScheduleSetup.SchedSetupDayTimes[i].DayID == DayID &&
                        TimeBlock.Contains(ScheduleSetup.SchedSetupDayTimes[i].TimeBlock))
                    {
                        ScheduleSetup.SchedSetupDayTimes.RemoveAt(i);
                    }
                }

                if (ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID && x.DayID == DayID).Any() == false)
                {
                    foreach (SchedSetupDay d in ScheduleSetup.SchedSetupDays)
                    {
                        if (d.VisitCodeID == VisitCodeID && d.DoctorID == DoctorID && d.DayID == DayID)
                        {
                            ScheduleSetup.SchedSetupDays.Remove(d);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteSchedSetupDayTimes", ex);
            }
        }

        /// <summary>
        /// Reloads exceptions, passing the date thirty days before today, then rebuilds the
        /// scheduler view and raises OnSchedExLoaded. SchedExList must be assigned before
        /// LoadSchedExForScheduler, which reads it through GetSchedExList. Failures here are not
        /// caught and reach the caller.
        /// </summary>
        void LoadSchedExList()
        {
            using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
            {
                SchedExList = bp.GetSchedEx(DateTime.Now.Date.AddDays(-30));
            }

            LoadSchedExForScheduler();

            OnSchedExLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Turns the cached exception list into SchedExTimeBlock entries through SchedSetupBp;
        /// raises no event of its own.
        /// </summary>
        void LoadSchedExForScheduler()
        {
            using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
            {
                SchedExForSchedulerList = bp.GetSchedExForScheduler(GetSchedExList());
            }
        }

        /// <summary>
        /// reload forces a fresh fetch, which also raises OnSchedExLoaded; otherwise the cached
        /// list itself is returned, shared with every caller.
        /// </summary>
        public List<SchedEx> GetSchedExList(bool reload = false)
        {
            if (reload || SchedExList == null)
                LoadSchedExList();

            return SchedExList;
        }
        /// <summary>
        /// Linear search of the cached list; null when no exception has that ID.
        /// </summary>
        public SchedEx GetSchedEx(int ID)
        {
            var temp = GetSchedExList().Where(x => x.ID == ID);
            if (temp.Any())
                return temp.First();

            return null;
        }

        /// <summary>
        /// Private parameterless overload that loads on demand; the public overload below filters
        /// its result.
        /// </summary>
        List<SchedExTimeBlock> GetSchedExForScheduler(bool reload = false)
        {
            if (reload || SchedExForSchedulerList == null)
                LoadSchedExForScheduler();

            return SchedExForSchedulerList;
        }
        /// <summary>
        /// DoctorID 0 returns only rows with DoctorID 0 and ignores VisitCodeID; any other doctor
        /// gets only that doctor's rows, narrowed to one visit code unless VisitCodeID is -1. Each
        /// call returns a new list.
        /// </summary>
        public List<SchedExTimeBlock> GetSchedExForScheduler(int DoctorID, int VisitCodeID = -1)
        {
            if (DoctorID == 0)
                return GetSchedExForScheduler().Where(x => x.DoctorID == 0).ToList();

            return GetSchedExForScheduler().Where(x => x.DoctorID == DoctorID && (VisitCodeID == -1 || x.VisitCodeID == VisitCodeID)).ToList();
        }

        /// <summary>
        /// Returns the database result; a positive value triggers a full reload of the exception
        /// lists, while 0 or less leaves the cache alone. An exception is logged and gives 0.
        /// </summary>
        public int InsertSchedEx(int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    int ret = bp.InsertSchedEx(DoctorID, VisitCodeID, DateFrom, DateTo, Note, Allow, AllDayEvent, Online);

                    if (ret > 0)
                        LoadSchedExList();
                    return ret;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertSchedEx", ex);
            }
            return 0;
        }

        /// <summary>
        /// Always reloads the whole exception list after the update, which raises OnSchedExLoaded;
        /// failures are logged only.
        /// </summary>
        public void UpdateSchedEx(int ID, int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.UpdateSchedEx(ID, DoctorID, VisitCodeID, DateFrom, DateTo, Note, Allow, AllDayEvent, Online);
                }

                LoadSchedExList();


            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertSchedEx", ex);
            }
        }

        /// <summary>
        /// Patches only the Note of the cached entry instead of reloading, so
        /// SchedExForSchedulerList and OnSchedExLoaded are not touched; if the list was never
        /// loaded there is nothing to patch.
        /// </summary>
        public void UpdateSchedExNote(int ID, string Note)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.UpdateSchedExNote(ID, Note);
                }

                if (SchedExList != null)
                {
                    var ctrl = SchedExList.Where(x => x.ID == ID);
                    if (ctrl.Any())
                        ctrl.First().Note = Note;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertSchedEx", ex);
            }
        }

        /// <summary>
        /// Passes the current user's login along with the ID, then reloads the full list.
        /// </summary>
        public void DeleteSchedEx(int ID)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.DeleteSchedEx(ID, TheUser.UserLogin);
                }

                LoadSchedExList();
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteSchedEx", ex);
            }
        }
        /// <summary>
        /// Unlike GetDefaultStartTime, rows are sorted by TimeBlock first, so the earliest default
        /// block for DayID is used, placed on today's date; null when the default setup has no row
        /// for that day.
        /// </summary>
        public DateTime? GetFirstApptTime(int DayID)
        {
            DateTime? date = null;
            var temp = GetDefaultScheduleSetup().SchedSetupDayTimes.Where(x => x.DayID == DayID).OrderBy(x => x.TimeBlock);
            if (temp.Any())
            {
                date = CydeVo.Extensions.Tcd(DateTime.Now.Date, temp.First().TimeBlock.FromSaTime());
            }
            return date;
        }
        #endregion "Load"

        #region "Load/Get"

        /// <summary>
        /// Sets or widens the calendar range, then always reloads every appointment in it.
        /// </summary>
        public void LoadApptsForSched(DateTime DateFrom)
        {
            if (ApptForSchedDateRange == null)
            {
                DateTime firstDate, lastDate;

                // First call only: the start is GetFirstDayOfMonth of DateFrom unless a week
                // earlier falls in another month, in which case FirstDayOfWeek of that earlier
                // date is used. A DateFrom on the 3rd takes the second branch; one on the 15th
                // takes the first.
                if (DateFrom.AddDays(-7).Month != DateFrom.Month)
                    firstDate = DateFrom.AddDays(-7).FirstDayOfWeek();
                else
                    firstDate = DateFrom.GetFirstDayOfMonth();
                    
                // Mirror rule for the end: when a week later falls in another month, as from the
                // 28th of a 30-day month, LastDayOfWeek of that later date is used; otherwise
                // LastDayOfMonth of DateFrom.
                if (DateFrom.AddDays(7).Month != DateFrom.Month)
                    lastDate = DateFrom.AddDays(7).LastDayOfWeek();
                else
                    lastDate = DateFrom.LastDayOfMonth();
                ApptForSchedDateRange = new Tuple<DateTime, DateTime>(firstDate, lastDate);
            }
            else
            {
                // On later calls a date before the current start becomes the new start. A date
                // beyond the old end becomes the new end; a date inside the range leaves it as is.
                if (DateFrom < ApptForSchedDateRange.Item1)
                {
                    ApptForSchedDateRange = new Tuple<DateTime, DateTime>(DateFrom, ApptForSchedDateRange.Item2);
                }
                else if (DateFrom > ApptForSchedDateRange.Item2)
                {
                    ApptForSchedDateRange = new Tuple<DateTime, DateTime>(ApptForSchedDateRange.Item1, DateFrom);
                }
            }

            LoadApptsForSched();
        }
        /// <summary>
        /// Clears and refetches the whole range even when only part of it is new, so in-memory
        /// patches are replaced by database copies; it does nothing before a range exists. A failed
        /// fetch leaves the list empty and the exception reaches the caller.
        /// </summary>
        public void LoadApptsForSched()
        {
            if (ApptForSchedDateRange == null)
                return;

            ApptsForSched.Clear();

            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                ApptsForSched.AddRange(bp.GetApptsForSched(ApptForSchedDateRange.Item1, ApptForSchedDateRange.Item2,
                    !Location.Shiitake, Location.Shiitake, Location.Name));
            }
            OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets ApptsDate, refetches that day's list, and returns one CodeAndDesc per appointment,
        /// keyed "pt=" plus the patient ID, with the patient's name. Day appointments missing from
        /// ApptsForSched are added there too without a range check, so they can sit outside
        /// ApptForSchedDateRange.
        /// </summary>
        public List<CodeAndDesc> LoadApptsForList(DateTime ApptDate, bool DoNotRebindSched = false)
        {
            List<CodeAndDesc> ListOfApptMerge = new List<CodeAndDesc>();

            bool SchedNotify = false;

            // ApptsDate is set before the fetch, so a failed fetch still leaves it on the new day
            // with a cleared list.
            ApptsDate = ApptDate;

            if (ApptsForList == null)
                ApptsForList = new List<Appt>();
            else
                ApptsForList.Clear();
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                ApptsForList.AddRange(bp.GetApptListByDate(ApptDate, !Location.Shiitake, Location.Shiitake));
            }

            foreach (var appt in ApptsForList)
            {
                ListOfApptMerge.Add(new CodeAndDesc(string.Format("pt={0}", appt.PatientID), appt.Name));

                if (ApptsForSched.Where(x => x.ID == appt.ID).Any() == false)
                {
                    ApptsForSched.Add(new SchedAppt(appt, MyLoc.Name));
                    SchedNotify = true;
                }
            }

            // OnApptsForSchedLoaded fires only when something was added and the caller did not
            // pass DoNotRebindSched; OnApptsForListLoaded always fires, and always second.
            if (SchedNotify && DoNotRebindSched == false)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);

            OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);

            return ListOfApptMerge;
        }

        /// <summary>
        /// Serves the cached list only when ApptDate equals ApptsDate exactly; any other day is
        /// fetched fresh and not stored, so repeated calls for it reach the database each time.
        /// </summary>
        public List<Appt> GetAppts(DateTime ApptDate)
        {
            if (ApptsDate == ApptDate && ApptsForList != null)
                return ApptsForList;
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                return bp.GetApptListByDate(ApptDate, !MyLoc.Shiitake, MyLoc.Shiitake);
            }
        }
        #endregion

        #region "Appt Actions"

        /// <summary>
        /// Reloads the day list only when the patient has an appointment in it, then always posts a
        /// ReloadCalendar message for that patient; only the message step is caught and logged.
        /// </summary>
        public void CheckRefreshApptList(int PatientID)
        {
            if (ApptsForList == null || ApptsDate == null)
                return;
            if (ApptsForList.Where(x => x.PatientID == PatientID).Any())
                LoadApptsForList(ApptsDate.Value);
            try
            {
                MessagingCenter.HasMessage(AppIdentity, LocationID, MessageType.ReloadCalendar, PatientID, true);

            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.CheckRefreshApptList.ReloadCalendar", ex);
            }
        }

        /// <summary>
        /// Merges an appointment created elsewhere: it joins the day list when its date equals
        /// ApptsDate and its ID is absent, and the calendar list when its date falls in the range
        /// and its ID is absent. Each event fires only if its list grew, calendar first; the day
        /// entry's patient comes from TheUser.Location, the calendar entry's from MyLoc.
        /// </summary>
        public void ApptAdded(Appointment appt)
        {
            if (appt == null)
                return;
            bool SchedNotify = false;
            bool listNotify = false;
            if (ApptsForList != null && appt.ApptDate == ApptsDate && ApptsForListExists(appt.ID) == false)
            {
                ApptsForList.Add(new Appt(appt, TheUser.Location.GetPatient(appt.PatientID)));
                listNotify = true;
            }

            if (DateInDateRange(appt.ApptDate) && ApptsForSchedExists(appt.ID) == false)
            {
                ApptsForSched.Add(new SchedAppt(appt, MyLoc.GetPatient(appt.PatientID), MyLoc.Name));
                SchedNotify = true;
            }

            if (SchedNotify)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
            if (listNotify)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Same merge for an appointment already in Appt form: the same object goes into
        /// ApptsForList, while the calendar gets a SchedAppt built from it.
        /// </summary>
        public void ApptAdded(Appt appt)
        {
            if (appt == null)
                return;
            bool SchedNotify = false;
            bool listNotify = false;
            if (ApptsForList != null && appt.ApptDate == ApptsDate && ApptsForListExists(appt.ID) == false)
            {
                ApptsForList.Add(appt);
                listNotify = true;
            }

            if (DateInDateRange(appt.ApptDate) && ApptsForSchedExists(appt.ID) == false)
            {
                ApptsForSched.Add(new SchedAppt(appt, MyLoc.Name));
                SchedNotify = true;
            }

            if (SchedNotify)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
            if (listNotify)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fetches each ID through GetAppt, which also refreshes any cached copies, then merges as
        /// ApptAdded does. IDs that fail to load are skipped, each event fires at most once for the
        /// whole batch, and IDs must not be null since Count is read.
        /// </summary>
        public void ApptsAdded(List<int> IDs)
        {
            if (IDs.Count == 0)
                return;
            bool SchedNotify = false;
            bool listNotify = false;
            foreach (int ID in IDs)
            {
                Appt appt = GetAppt(ID);
                if (appt != null)
                {
                    if (ApptsForList != null && appt.ApptDate == ApptsDate && ApptsForListExists(appt.ID) == false)
                    {
                        ApptsForList.Add(appt);
                        listNotify = true;
                    }

                    if (DateInDateRange(appt.ApptDate) && ApptsForSchedExists(appt.ID) == false)
                    {
                        ApptsForSched.Add(new SchedAppt(appt, MyLoc.Name));
                        SchedNotify = true;
                    }
                }
            }
            
            if (SchedNotify)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);

            if (listNotify)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Finds the calendar and day entries by AppointID, scanning from the end and stopping at
        /// the first match, and overwrites them from appt by reflection; an appointment not cached
        /// is ignored rather than added.
        /// </summary>
        public void ApptUpdated(Appointment appt)
        {
            bool SchedNotify = false;
            for (int i = ApptsForSched.Count - 1; i >= 0; i--)
            {
                // The Count test re-checks that the index is still inside the list before it is
                // read.
                if (ApptsForSched.Count-1>=i && ApptsForSched[i].AppointID == appt.ID)
                {
                    SchedNotify = true;
                    UpdateAppt(ApptsForSched[i], appt);
                    break;
                }
            }
            if (SchedNotify)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);

            if (ApptsForList == null)
                return;

            bool ListNotify = false;

            for (int i = ApptsForList.Count - 1; i >= 0; i--)
            {
                if (ApptsForList.Count-1>=i && ApptsForList[i].AppointID == appt.ID)
                {
                    ListNotify = true;
                    UpdateAppt(ApptsForList[i], appt);
                    break;
                }
            }
            if (ListNotify)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets status ID, code and Noappt on the first entry with that ID in each list. The
        /// day-list event fires right after its match; the calendar event fires after its match and
        /// the method returns there.
        /// </summary>
        public void ApptStatusUpdated(int ID, int ApptStatusID, string ApptStatus, bool NoAppt)
        {
            if (ApptsForList != null)
            {
                foreach (Appt r in ApptsForList)
                {
                    if (r.ID == ID)
                    {
                        r.ApptStatusID = ApptStatusID;
                        r.Status = ApptStatus;
                        r.Noappt = NoAppt;
                        OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
                        break;
                    }
                }
            }
            foreach (SchedAppt r in ApptsForSched)
            {
                if (r.ID == ID)
                {
                    r.ApptStatusID = ApptStatusID;
                    r.ApptStatus = ApptStatus;
                    r.Noappt = NoAppt;
                    OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
                    return;
                }
            }
        }

        /// <summary>
        /// For each ID, removes the first entry with a matching ID, searching from the end; at most
        /// one event per list. Matching is on ID here, whereas ApptDeleted matches on AppointID.
        /// </summary>
        public void ApptsDeleted(List<int> IDs)
        {
            bool Changed = false;
            foreach (int ID in IDs)
            {
                // The loop starts at Count and pre-decrements in the test, so the body sees
                // indexes Count-1 down to 0.
                for (int i = ApptsForSched.Count ; --i >= 0;)
                {
                    if (ApptsForSched[i].ID == ID)
                    {
                        Changed = true;
                        ApptsForSched.RemoveAt(i);
                        break;
                    }
                }
            }
            if (Changed)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);

            if (ApptsForList == null)
                return;

            Changed = false;
            foreach (int ID in IDs)
            {
                for (int i = ApptsForList.Count; --i >= 0;)
                {
                    if (ApptsForList[i].ID == ID)
                    {
                        Changed = true;
                        ApptsForList.RemoveAt(i);
                        break;
                    }
                }
            }
            if (Changed)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes the entry whose AppointID is ID from each list and reports its PatientID through
        /// the ref parameter; when both lists hold it the day list's value is written last, and
        /// when neither does, PatientID keeps the caller's value.
        /// </summary>
        public void ApptDeleted(int ID, ref int PatientID)
        {
            bool Changed = false;
            for (int i = ApptsForSched.Count - 1; i >= 0; i--)
            {
                if (ApptsForSched.Count-1>=i && ApptsForSched[i].AppointID == ID)
                {
                    Changed = true;
                    PatientID = ApptsForSched[i].PatientID;
                    ApptsForSched.RemoveAt(i);
                    break;
                }
            }
            if (Changed)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);

            if (ApptsForList == null)
                return;

            Changed = false;

            for (int i = ApptsForList.Count - 1; i >= 0; i--)
            {
                if (ApptsForList.Count-1>=i && ApptsForList[i].AppointID == ID)
                {
                    Changed = true;
                    PatientID = ApptsForList[i].PatientID;
                    ApptsForList.RemoveAt(i);
                    break;
                }
            }
            if (Changed)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Flags every calendar entry of the patient on the same calendar day, ignoring time; no
        /// event is raised and ApptsForList is left alone.
        /// </summary>
        public void HasHistory(int PatientID, DateTime ApptDate)
        {
            foreach (SchedAppt r in ApptsForSched)
            {
                if (r.PatientID == PatientID)
                {
                    if (r.ApptDate.Date == ApptDate.Date)
                    {
                        r.HasHistory = true;
                    }
                }
            }
        }

        /// <summary>
        /// Changes the cached copies first, then the database, then notifies other clients. Both
        /// cached entries take the new date and times; doctor and visit code change only when their
        /// IDs are given, the visit code only if it resolves through MyLoc. Start and end DateTimes
        /// are rebuilt from the new date and times.
        /// </summary>
        public void UpdateApptTime(int ID, DateTime ApptDate, int StartTime, int EndTime, int DoctorID, int VisitCodeID)
        {
            if (ApptsForList != null)
            {
                foreach (Appt r in ApptsForList)
                {
                    if (r.ID == ID)
                    {
                        r.ApptDate = ApptDate;
                        r.StartTime = StartTime;
                        r.EndTime = EndTime;
                        if (DoctorID != 0)
                        {
                            r.DoctorID = DoctorID;
                            r.Doctor = MyLoc.GetDoctorCode(DoctorID);
                        }
                        if (VisitCodeID > 0)
                        {
                            VisitCode vc = MyLoc.GetVisitCode(VisitCodeID);
                            if (vc != null)
                            {
                                r.VisitCodeID = vc.ID;
                                r.VisitCode = vc.Code;
                                r.Color = vc.Color;
                            }
                        }

                        r.StartDateTime = CydeVo.Extensions.Tcd(r.ApptDate, r.StartTime.FromSaTime()); ;
                        r.EndDateTime = CydeVo.Extensions.Tcd(r.ApptDate, r.EndTime.FromSaTime());

                        break;
                    }
                }
            }
            foreach (SchedAppt r in ApptsForSched)
            {
                if (r.ID == ID)
                {
                    r.ApptDate = ApptDate;
                    r.StartTime = StartTime;
                    r.EndTime = EndTime;
                    if (DoctorID > 0)
                    {
                        r.DoctorID = DoctorID;
                        r.Doctor = MyLoc.GetDoctorCode(DoctorID);
                    }
                    if (VisitCodeID > 0)
                    {
                        VisitCode vc = MyLoc.GetVisitCode(VisitCodeID);
                        if (vc != null)
                        {
                            r.VisitCodeID = vc.ID;
                            r.VisitCode = vc.Code;
                            // Calendar entries keep Color and IColor equal and recompute
                            // SubjectWithNN from the updated entry.
                            r.Color = r.IColor = vc.Color;
                            r.SubjectWithNN = r.GetSubjectWithNN();
                        }
                    }
                    r.ApptDateTime = r.StartDateTime = CydeVo.Extensions.Tcd(r.ApptDate, r.StartTime.FromSaTime());
                    r.EndDateTime = CydeVo.Extensions.Tcd(r.ApptDate, r.EndTime.FromSaTime());

                    break;
                }
            }

            // Database failures are logged and the method goes on to the notification.
            try
            {
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    bp.UpdateApptTime(UserLogin, ID, ApptDate, StartTime, EndTime);
                    if (DoctorID != 0)
                    {
                        bp.UpdateAppointDoctor(UserLogin, ID, DoctorID);
                    }
                    if (VisitCodeID > 0)
                    {
                        bp.UpdateAppointVisitCode(UserLogin, ID, VisitCodeID);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateApptTime", ex);
            }

            try
            {
                // The payload comes from GetAppointment without refresh, so when the day list
                // holds the appointment it is built from the cached copy just updated above.
                MessageEventArgs m = new MessageEventArgs(AppIdentity, LocationID, MessageType.ApptUpdated)
                { ID = ID, Payload = GetAppointment(ID, false).ToJson() };
                MessagingCenter.HasMessage(m, true);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateApptTime.Notify", ex);
            }
        }

        /// <summary>
        /// Writes the room first; a database failure is logged and the cached entries are still
        /// updated. Every cached entry with that ID gets the room, no local event is raised, and
        /// other clients get a RoomChanged message with the ID and room as JSON.
        /// </summary>
        public void UpdateApptRoom(int ID, string Value)
        {
            try
            {
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    bp.UpdateAppointRoom(ID, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateApptRoom", ex);
            }

            if (ApptsForList != null)
            {
                foreach (Appt r in ApptsForList)
                {
                    if (r.ID == ID)
                    {
                        r.Room = Value;
                    }
                }
            }
            foreach (SchedAppt r in ApptsForSched)
            {
                if (r.ID == ID)
                {
                    r.Room = Value;
                }
            }

            try
            {
                MessageEventArgs m = new MessageEventArgs(AppIdentity, LocationID, MessageType.RoomChanged)
                {  Payload = new IdAndDesc(ID, Value).ToJson() };
                MessagingCenter.HasMessage(m, true);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateApptRoom.Notify", ex);
            }
        }

        /// <summary>
        /// Only the day list is updated, on every appointment of that patient; no event fires.
        /// </summary>
        public void UpdatePatientMemo(int PatientID, string Memo)
        {
            if (ApptsForList != null)
            {
                foreach (var appt in ApptsForList)
                {
                    if (appt.PatientID == PatientID)
                    {
                        appt.Memo = Memo;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves Status through the database once and stops before any write if it is unknown.
        /// Each ID is written with the same Reason and a ReAppointID of 0, then patched in both
        /// caches; events fire once after the whole batch, day list first.
        /// </summary>
        public void SetApptStatus(List<int> IDs, string Status, string Reason)
        {
            bool ApptNotify = false, SchedNotify = false;
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                ApptStatus r = bp.GetApptStatus(Status);
                if (r == null)
                    return;
                foreach (int id in IDs)
                {
                    bp.SetApptStatusWithReason(id, r.ID, Reason, 0, UserLogin);
                    if (ApptsForList != null)
                    {
                        foreach (var appt in ApptsForList)
                        {
                            if (appt.ID == id)
                            {
                                appt.ApptStatusID = r.ID;
                                appt.Status = r.Code;
                                appt.Noappt = r.Noappt;
                                ApptNotify = true;
                                break;
                            }
                        }
                    }
                    foreach (var appt in ApptsForSched)
                    {
                        if (appt.ID == id)
                        {
                            appt.ApptStatusID = r.ID;
                            appt.ApptStatus = r.Code;
                            appt.Noappt = r.Noappt;
                            SchedNotify = true;
                            break;
                        }
                    }
                }
            }
            if (ApptNotify)
                OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
            if (SchedNotify)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A status ID of 0 from the lookup means not found and ends the call; otherwise the
        /// ID-based overload opens its own connection to write.
        /// </summary>
        public void SetApptStatus(int ID, string Status, string Reason = "")
        {
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                int ApptStatusID = bp.GetApptStatusID(Status);
                if (ApptStatusID == 0)
                    return;
                SetApptStatus(ID, ApptStatusID, Reason);
            }
        }
        /// <summary>
        /// Checks the status ID, writes it with Reason, ReAppointID and the user's login, then
        /// copies code and Noappt into the caches through ApptStatusUpdated; an unknown ID returns
        /// without writing.
        /// </summary>
        public void SetApptStatus(int ID, int ApptStatusID, string Reason = "", int ReAppointID = 0)
        {
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                ApptStatus r = bp.GetApptStatus(ApptStatusID);
                if (r == null)
                    return;
                bp.SetApptStatusWithReason(ID, ApptStatusID, Reason, ReAppointID, UserLogin);
                ApptStatusUpdated(ID, ApptStatusID, r.Code, r.Noappt);
            }
        }

        /// <summary>
        /// Looks in the day list first; on a miss GetAppt goes to the database and also refreshes
        /// cached copies.
        /// </summary>
        public Appt Appt(int ID)
        {
            if (ApptsForList != null)
            {
                var temp = ApptsForList.Where(x => x.ID == ID);
                if (temp.Any())
                {
                    return temp.First();
                }
            }
            return GetAppt(ID);
        }

        /// <summary>
        /// Always fetches from the database; a fetch exception or a missing row gives null. A found
        /// record is copied by reflection into the matching day and calendar entries under SyncVar,
        /// and errors during that copy are swallowed, so the fetched object is returned either way.
        /// </summary>
        public Appt GetAppt(int ID)
        {
            Appt r;
            try
            {
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    r = bp.GetAppt(ID);
                }
            }
            catch
            {
                return null;
            }

            if (r == null)
                return null;

            try
            {

                if (ApptsForList != null)
                {
                    lock (SyncVar)
                    {
                        for (int i = ApptsForList.Count - 1; i >= 0; i--)
                        {
                            if (ApptsForList[i].ID == r.ID)
                            {
                                UpdateAppt(ApptsForList[i], r);
                                break;
                            }
                        }
                    }
                }
                lock (SyncVar)
                {
                    foreach (SchedAppt a in ApptsForSched)
                    {
                        if (a.ID == r.ID)
                        {
                            UpdateAppt(a, r);
                            break;
                        }
                    }
                }
            }
            catch
            { }

            return r;
        }

        /// <summary>
        /// With Refresh false and the appointment in the day list, an Appointment is built from the
        /// cached entry without a database call. Otherwise the record is fetched; a missing row
        /// yields an empty Appointment, not null. The record then updates or is added to the day
        /// list when its date equals ApptsDate, and to the calendar list when its date lies in the
        /// range, each new entry fetched in that list's own form.
        /// </summary>
        public Appointment GetAppointment(int ID, bool Refresh = false)
        {
            if (ApptsForList != null && Refresh == false)
            {
                lock (SyncVar)
                {
                    var ctrl = ApptsForList.Where(x => x.ID == ID);
                    if (ctrl.Any())
                    {
                        return new Appointment(ctrl.First());
                    }
                }
            }
            Appointment appt = null;
            try
            {
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    appt = bp.GetAppointment(ID);
                    if (appt == null)
                        return new Appointment();

                    if (ApptsForList != null)
                    {
                        if (ApptsDate.HasValue && ApptsDate.Value == appt.ApptDate)
                        {
                            bool found;
                            lock (SyncVar)
                            {
                                found = ApptsForList.Where(x => x.ID == appt.ID).Any();
                            }
                            if (found == false)
                            {
                                Appt a = bp.GetAppt(appt.ID);
                                if (a != null)
                                {
                                    lock (SyncVar)
                                    {
                                        ApptsForList.Add(a);
                                    }
                                }
                            }
                            else
                            {
                                lock (SyncVar)
                                {
                                    var ctrl = ApptsForList.Where(x => x.ID == appt.ID);
                                    UpdateAppt(ctrl.First(), appt);
                                }
                            }
                        }
                    }

                    // Range test written inline on appt.ApptDate as stored, inclusive at both
                    // ends.
                    if (ApptForSchedDateRange != null && appt.ApptDate >= ApptForSchedDateRange.Item1 && appt.ApptDate <= ApptForSchedDateRange.Item2)
                    {
                        bool found;
                        lock (SyncVar)
                        {
                            found = ApptsForSched.Where(x => x.ID == appt.ID).Any();
                        }
                        if (found == false)
                        {
                            SchedAppt a = bp.GetApptForSched(appt.ID);
                            if (a != null)
                            {
                                lock (SyncVar)
                                {
                                    ApptsForSched.Add(a);
                                }
                            }
                        }
                        else
                        {
                            lock (SyncVar)
                            {
                                var ctrl = ApptsForSched.Where(x => x.ID == appt.ID);
                                UpdateAppt(ctrl.First(), appt);
                            }
                        }
                    }
                }

                return appt;

            }
            catch (Exception exc)
            {
                // Only the exception message is written; appt may already hold the fetched record,
                // which is then still returned.
                Methods.WriteEx("SchedulerData.GetAppointment", exc.Message);
            }
            return appt;
        }

        /// <summary>
        /// Returns the cached calendar entry itself, first copying NP, RE, Guest and FutureAppts
        /// onto it from the day-list entry with the same ID, so those values stay on the cached
        /// object; null when the calendar list lacks the ID.
        /// </summary>
        public SchedAppt GetSchedAppt(int ID)
        {
            var ctrl = ApptsForSched.Where(x => x.ID == ID);
            if (ctrl.Any())
            {
                SchedAppt r = ctrl.First();
                if (ApptsForList != null)
                {
                    var ctrlList = ApptsForList.Where(x => x.ID == ID);
                    if (ctrlList.Any())
                    {
                        r.NP = ctrlList.First().NP;
                        r.RE = ctrlList.First().RE;
                        r.Guest = ctrlList.First().Guest;
                        r.FutureAppts = ctrlList.First().FutureAppts;
                    }
                }
                return r;
            }
            return null;
        }

        /// <summary>
        /// Checks in all IDs with one database call, then sets status ID 5 and code SI on every
        /// matching entry in both lists; Noappt is left as is and no event is raised. A database
        /// failure is logged and leaves the caches unchanged.
        /// </summary>
        public void Checkin(List<int> ApptIDs)
        {
            try
            {
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    bp.CheckInMulti(ApptIDs, UserLogin);
                }
                foreach (int id in ApptIDs)
                {
                    foreach (SchedAppt r in ApptsForSched)
                    {
                        if (r.ID == id)
                        {
                            r.ApptStatusID = 5;
                            r.ApptStatus = "SI";
                        }
                    }
                }
                if (ApptsForList != null)
                {
                    foreach (int id in ApptIDs)
                    {
                        foreach (var appt in ApptsForList)
                        {
                            if (appt.ID == id)
                            {
                                appt.ApptStatusID = 5;
                                appt.Status = "SI";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.Checkin", ex);
            }
        }

        /// <summary>
        /// Cache-only counterpart of Checkin with no database call: sets status ID 5, code SI and
        /// Noappt false on every match and raises each list's event if it changed. Returns the
        /// PatientID of the last entry matched, the day list being scanned last, or 0 when nothing
        /// matched.
        /// </summary>
        public int SignedIn(List<int> ApptIDs)
        {
            bool Changed = false;
            int PatientID = 0;
            foreach (SchedAppt r in ApptsForSched)
            {
                if (ApptIDs.Contains(r.ID))
                {
                    Changed = true;
                    r.ApptStatusID = 5;
                    r.ApptStatus = "SI";
                    r.Noappt = false;
                    PatientID = r.PatientID;
                }
            }
            if (Changed)
                OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);

            Changed = false;
            if (ApptsForList != null)
            {
                foreach (Appt r in ApptsForList)
                {
                    if (ApptIDs.Contains(r.ID))
                    {
                        Changed = true;
                        r.ApptStatusID = 5;
                        r.Status = "SI";
                        r.Noappt = false;
                        PatientID = r.PatientID;
                    }
                }
                if (Changed)
                    OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
            }
            return PatientID;
        }

        #endregion "Appt Actions"

        #region "Public Routines"

        /// <summary>
        /// False when the day list is not loaded or when the first entry with that AppointID has
        /// Noappt set; an AppointID absent from a loaded list counts as true.
        /// </summary>
        public bool IsAppt(int AppointID)
        {
            if (ApptsForList == null)
                return false;
            var ctrl = ApptsForList.Where(x => x.AppointID == AppointID);
            return (ctrl.Any() == false || ctrl.First().Noappt == false);
        }

        /// <summary>
        /// Uses only rows stored with DoctorID 0, the clinic-wide setup for that visit code, giving
        /// one TimeBlock per row.
        /// </summary>
        public List<TimeBlock> GetVisitCodeTimeBlocks(int VisitCodeID)
        {
            List<TimeBlock> retVal = new List<TimeBlock>();

            foreach (SchedSetupDayTime r in GetSchedSetup(VisitCodeID, 0).SchedSetupDayTimes)
            {
                retVal.Add(new TimeBlock(r.DayID, r.TimeBlock));
            }

            return retVal;
        }

        #endregion

        #region "Doctor Time Block Setup"

        /// <summary>
        /// Rebuilds the list from the cached setup rows with VisitCodeID 0, loading the setup only
        /// when none is cached, so an existing setup is not refetched.
        /// </summary>
        public void LoadDoctorTimeBlockList()
        {
            if (DoctorTimeBlockList == null)
                DoctorTimeBlockList = new List<DoctorTimeBlock>();
            else
                DoctorTimeBlockList.Clear();

            if (ScheduleSetup == null)
                LoadSchedSetup();

            foreach(var r in ScheduleSetup.SchedSetupDayTimes.Where(x => x.VisitCodeID == 0))
            {
                DoctorTimeBlockList.Add(new DoctorTimeBlock(r.DoctorID, r.DayID, r.TimeBlock));
            }
        }

        /// <summary>
        /// Builds new TimeBlock objects for one doctor each call, so edits made through
        /// CheckDoctorTimeBlocks or RemoveDoctorTimeBlocks show up in the next call.
        /// </summary>
        public List<TimeBlock> GetDoctorTimeBlocks(int DoctorID)
        {
            if (DoctorTimeBlockList == null)
                LoadDoctorTimeBlockList();

            List<TimeBlock> retVal = new List<TimeBlock>();

            foreach (DoctorTimeBlock r in DoctorTimeBlockList.Where(x => x.DoctorID == DoctorID))
            {
                retVal.Add(new TimeBlock(r.DayID, r.TimeBlock));
            }

            return retVal;
        }

        /// <summary>
        /// Passes straight to GetTimeBlocksForDate; its comment traces how exception ranges add and
        /// remove slots.
        /// </summary>
        public List<int> GetDoctorTimeBlocksForDate(List<ExTimeRange> ex, List<TimeBlock> setup)
        {
            return GetTimeBlocksForDate(ex, setup);
        }
        
        #endregion

        #region "Doctor/VisitCode Linking"
        /// <summary>
        /// Refills the list in place; a failed fetch leaves it empty rather than null and is only
        /// logged, so GetDoctorVisitCodes will not retry until this method is called again.
        /// </summary>
        public void LoadDoctorVisitCodes()
        {
            if (DoctorVisitCodes == null)
                DoctorVisitCodes = new List<DoctorVisitCode>();
            else
                DoctorVisitCodes.Clear();

            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    DoctorVisitCodes.AddRange(bp.GetDoctorVisitCodeList(true));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.LoadDoctorVisitCodes", ex);
            }
        }

        public List<DoctorVisitCode> GetDoctorVisitCodes()
        {
            if (DoctorVisitCodes == null)
                LoadDoctorVisitCodes();

            return DoctorVisitCodes;
        }

        /// <summary>
        /// True when any link exists for the pair, whatever its MaxBook.
        /// </summary>
        public bool CheckDoctorVisitCode(int DoctorID, int VisitCodeID)
        {
            return GetDoctorVisitCodes().Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID).Any();
        }

        public bool CheckDoctorVisitType(int DoctorID, string VisitType)
        {
            return GetDoctorVisitCodes().Where(x => x.VisitType == VisitType && x.DoctorID == DoctorID).Any();
        }

        /// <summary>
        /// 0 covers both a missing link and a link stored with MaxBook 0; the result alone cannot
        /// tell them apart.
        /// </summary>
        public int GetDoctorVisitCodeMaxBook(int DoctorID, int VisitCodeID)
        {
            var temp = GetDoctorVisitCodes().Where(x => x.VisitCodeID == VisitCodeID && x.DoctorID == DoctorID);
            if (temp.Any())
                return temp.First().MaxBook;
            return 0;
        }

        /// <summary>
        /// Writes first, then updates MaxBook on the first cached link for the pair or adds a new
        /// link with the visit type from MyLoc. It reads DoctorVisitCodes directly, so the list
        /// must already be loaded; otherwise the null access is caught and logged.
        /// </summary>
        public void UpdateDoctorVisitCode(int DoctorID, int VisitCodeID, int MaxBook)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.UpdateDoctorVisitCode(DoctorID, VisitCodeID, MaxBook);
                }

                foreach (DoctorVisitCode r in DoctorVisitCodes)
                {
                    if (r.DoctorID == DoctorID && r.VisitCodeID == VisitCodeID)
                    {
                        r.MaxBook = MaxBook;
                        return;
                    }
                }

                DoctorVisitCodes.Add(new DoctorVisitCode(DoctorID, VisitCodeID, 
                    MyLoc.GetVisitType(VisitCodeID), MaxBook));
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateDoctorVisitCode", ex);
            }
        }

        /// <summary>
        /// Removes the first cached link for the pair after the database delete; returning right
        /// after Remove keeps the foreach from continuing over a changed list.
        /// </summary>
        public void DeleteDoctorVisitCode(int DoctorID, int VisitCodeID)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.DeleteDoctorVisitCode(DoctorID, VisitCodeID);
                }

                foreach (DoctorVisitCode r in DoctorVisitCodes)
                {
                    if (r.DoctorID == DoctorID && r.VisitCodeID == VisitCodeID)
                    {
                        DoctorVisitCodes.Remove(r);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateDoctorVisitCode", ex);
            }
        }

        /// <summary>
        /// A doctor passes when marked IsSched and with a positive ID; a FilterVcID above 0 also
        /// requires a doctor/visit-code link, while 0 or less skips that check.
        /// </summary>
        public bool CheckDocSched(Doctor r, int FilterVcID)
        {
            if (r.IsSched == false)
                return false;
            else if (r.ID <= 0)
                return false;
            else if (FilterVcID > 0 && CheckDoctorVisitCode(r.ID, FilterVcID) == false)
                return false;

            return true;
        }

        /// <summary>
        /// Same checks with a visit type: an empty FilterVisitType skips the link check, and
        /// FilterVisitType must not be null since its Length is read.
        /// </summary>
        public bool CheckDocSched(Doctor r, string FilterVisitType)
        {
            if (r.IsSched == false)
                return false;
            else if (r.ID <= 0)
                return false;
            else if (FilterVisitType.Length>0&& CheckDoctorVisitType(r.ID, FilterVisitType) == false)
                return false;

            return true;
        }

        /// <summary>
        /// Resolves the doctor from Code through Location and first requires a doctor/visit-code
        /// link; only weekdays are checked below, never times of day.
        /// </summary>
        public bool CheckDoctorAvailability(string Code, int VisitCodeID, DateTime ApptDate)
        {
            int DoctorID = Location.GetDoctorID(Code);
            if (CheckDoctorVisitCode(DoctorID, VisitCodeID) == false)
                return false;
            //If a doctor is not set to be on duty that day of the week the patient will not be able to book
            var temp = GetSchedSetup(0, DoctorID).SchedSetupDays.Where(x => x.DayID == (int)ApptDate.DayOfWeek + 1);
            if (temp.Any() == false)
                return false;
            //If the doctor's day is not set to provide a service/visit code the patient will not be able to book
            temp = GetSchedSetup(VisitCodeID, DoctorID).SchedSetupDays.Where(x => x.DayID == (int)ApptDate.DayOfWeek + 1);
            if (temp.Any() == false)
                return false;

            return true;
        }

        /// <summary>
        /// Adds missing blocks to the in-memory list only, with no database call, and never
        /// duplicates an existing block; DoctorTimeBlockList must already be loaded.
        /// </summary>
        public void CheckDoctorTimeBlocks(int DoctorID, int DayID, List<int> TimeBlocks)
        {
            foreach (int time in TimeBlocks)
            {
                if (DoctorTimeBlockList.Where(x => x.DoctorID == DoctorID && x.DayID == DayID && x.TimeBlock == time).Any() == false)
                {
                    DoctorTimeBlockList.Add(new DoctorTimeBlock() { DoctorID = DoctorID, DayID = DayID, TimeBlock = time });
                }
            }
        }

        /// <summary>
        /// In-memory removal of every matching block, walking backward so RemoveAt does not skip
        /// entries.
        /// </summary>
        public void RemoveDoctorTimeBlocks(int DoctorID, int DayID, List<int> TimeBlocks)
        {
            for (int i = DoctorTimeBlockList.Count - 1; i >= 0; i--)
            {
                if (DoctorTimeBlockList[i].DoctorID == DoctorID &&
                    DoctorTimeBlockList[i].DayID == DayID &&
                    TimeBlocks.Contains(DoctorTimeBlockList[i].TimeBlock))
                {
                    DoctorTimeBlockList.RemoveAt(i);
                }
            }
        }
        #endregion

        #region "Unused methods"

        /// <summary>
        /// Counts distinct weekdays in the default (0, 0) setup; several rows for one DayID count
        /// once.
        /// </summary>
        public int DaysOpen {
            get => GetSchedSetup(0, 0).SchedSetupDays.GroupBy(x => x.DayID).Count();
        }

        /// <summary>
        /// Failures are logged and leave an empty list, not null.
        /// </summary>
        void LoadVisitCodeStartList()
        {
            if (VisitCodeStartList == null)
                VisitCodeStartList = new List<IdAndInt>();
            else
                VisitCodeStartList.Clear();

            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    VisitCodeStartList.AddRange(bp.GetVisitCodeStart());
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.LoadVisitCodeStartList", ex);
            }
        }

        public List<IdAndInt> GetVisitCodeStartList()
        {
            if (VisitCodeStartList == null)
                LoadVisitCodeStartList();

            return VisitCodeStartList;
        }
                
        /// <summary>
        /// ID in IdAndInt holds the visit code and Value the start, as InsertVisitCodeStart stores
        /// them.
        /// </summary>
        public List<IdAndInt> GetVisitCodeStartList(int VisitCodeID)
        {
            return GetVisitCodeStartList().Where(x => x.ID == VisitCodeID).ToList();
        }

        /// <summary>
        /// Skips the database when the pair is already cached, a check that also loads the list if
        /// needed; after a successful insert the pair is appended locally.
        /// </summary>
        public void InsertVisitCodeStart(int VisitCodeID, int Start)
        {
            try
            {
                if (GetVisitCodeStartList().Where(x => x.ID == VisitCodeID && x.Value== Start).Any())
                    return;
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.InsertVisitCodeStart(VisitCodeID, Start);
                }

                VisitCodeStartList.Add(new IdAndInt(VisitCodeID, Start));
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertVisitCodeStart", ex);
            }
        }

        /// <summary>
        /// Inserts through the database and then refetches the whole list so the cache matches the
        /// database.
        /// </summary>
        public void InsertVisitCodeStartAll(int VisitCodeID)
        {
            try
            {
                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.InsertVisitCodeStartAll(VisitCodeID);
                }

                LoadVisitCodeStartList();
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertVisitCodeStartAll", ex);
            }
        }
        
        /// <summary>
        /// Removes the first cached pair, then the database row; the list must already be loaded.
        /// </summary>
        public void DeleteVisitCodeStart(int VisitCodeID, int Start)
        {
            try
            {
                foreach (IdAndInt r in VisitCodeStartList)
                {
                    if (r.ID == VisitCodeID && r.Value == Start)
                    {
                        VisitCodeStartList.Remove(r);
                        break;
                    }
                }

                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.DeleteVisitCodeStart(VisitCodeID, Start);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteVisitCodeStart", ex);
            }
        }
        
        /// <summary>
        /// Removes every cached start of the visit code, walking backward, then deletes them in the
        /// database.
        /// </summary>
        public void DeleteVisitCodeStart(int VisitCodeID)
        {
            try
            {
                for (int i = VisitCodeStartList.Count - 1; i >= 0; i--)
                {
                    if (VisitCodeStartList[i].ID == VisitCodeID)
                    {
                        VisitCodeStartList.RemoveAt(i);
                    }
                }

                using (SchedSetupBp bp = new SchedSetupBp(ConnectionString))
                {
                    bp.DeleteVisitCodeStart(VisitCodeID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteVisitCodeStart", ex);
            }
        }

        /// <summary>
        /// Matches on AppointID and updates only the first cached entry in each list; unlike
        /// UpdateApptRoom, a database failure is not caught and stops the method before the caches
        /// change.
        /// </summary>
        public void UpdateAppointRoom(int AppointID, string Room)
        {
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                bp.UpdateAppointRoom(AppointID, Room);
            }

            if (ApptsForList != null)
            {
                foreach (Appt r in ApptsForList)
                {
                    if (r.AppointID == AppointID)
                    {
                        r.Room = Room;
                        break;
                    }
                }
            }
            foreach (SchedAppt r in ApptsForSched)
            {
                if (r.AppointID == AppointID)
                {
                    r.Room = Room;
                    break;
                }
            }

            try
            {
                MessageEventArgs m = new MessageEventArgs(AppIdentity, LocationID, MessageType.RoomChanged)
                { Payload = new IdAndDesc(AppointID, Room).ToJson() };
                MessagingCenter.HasMessage(m, true);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.UpdateAppointRoom.Notify", ex);
            }
        }

        /// <summary>
        /// Returns 0 without touching the database when DoctorID or VisitCodeID is 0. Otherwise
        /// returns the insert's result and, when the date equals ApptsDate or lies in the calendar
        /// range, fetches that record and adds it to the matching list, raising that list's event.
        /// An exception is logged and whatever ret already holds is returned.
        /// </summary>
        public int InsertAppt(int PatientID, DateTime ApptDate, int StartTime, int Minutes,
            int DoctorID, int VisitCodeID, int ApptStatusID, string Note, string Room, string GHLEventId = "", string GHLAppointmentId = "")
        {
            int ret = 0;
            try
            {
                if (DoctorID == 0 || VisitCodeID == 0)
                    return 0;
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    ret = bp.InsertAppoint(PatientID, 0, DoctorID, VisitCodeID, ApptStatusID, ApptDate, StartTime, Minutes, Note, Room, "", UserLogin, GHLEventId, GHLAppointmentId);

                    Appt appt = null;
                    // The record fetched for the day list is reused for the calendar entry, so
                    // both cases together need only one fetch.
                    if (ApptsForList != null && ApptDate == ApptsDate)
                    {
                        appt = bp.GetAppt(ret);
                        ApptsForList.Add(appt);
                        OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
                    }

                    if (DateInDateRange(ApptDate))
                    {
                        if (appt == null) 
                            appt = bp.GetAppt(ret);
                        ApptsForSched.Add(new SchedAppt(appt, MyLoc.Name));
                        OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.InsertAppt", ex);
            }

            return ret;
        }

        /// <summary>
        /// Deletes in the database first and returns without touching caches if that fails. Then
        /// removes the entry from each list, raising an event only for a list that held it, and
        /// posts ApptDeleted with the patient ID found, the calendar entry's value winning; 0 is
        /// sent when neither list held it.
        /// </summary>
        public void DeleteAppt(int ID)
        {
            int PatientID;
            bool ApptDeleted, SchedDeleted;

            try
            {
                using (ApptBp bp = new ApptBp(ConnectionString))
                {
                    bp.DeleteAppt(ID, UserLogin);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteAppt", ex);
                return;
            }

            PatientID = 0; 
            ApptDeleted = false; 
            SchedDeleted = false;

            try
            {
                if (ApptsForList != null)
                {
                    foreach (Appt r in ApptsForList)
                    {
                        if (r.ID == ID)
                        {
                            PatientID = r.PatientID;
                            ApptsForList.Remove(r);
                            ApptDeleted = true;
                            break;
                        }
                    }
                }
                foreach (SchedAppt r in ApptsForSched)
                {
                    if (r.ID == ID)
                    {
                        PatientID = r.PatientID;
                        ApptsForSched.Remove(r);
                        SchedDeleted = true;
                        break;
                    }
                }
                if (ApptDeleted)
                    OnApptsForListLoaded?.Invoke(this, EventArgs.Empty);
                if (SchedDeleted)
                    OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteAppt.Refresh", ex);
            }

            try
            {
                MessageEventArgs m = new MessageEventArgs(AppIdentity, LocationID, MessageType.ApptDeleted, PatientID)
                { ID = ID };
                TheUser.MessagingCenter.HasMessage(m, true);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.DeleteAppt.Notify", ex);
            }
        }
        /// <summary>
        /// NoShow selects the patient's "Appt" notes, passing today's short date string; otherwise
        /// the scheduler popup notes. An error gives an empty IdAndValue rather than null.
        /// </summary>
        public IdAndValue GetSchedPopNotes(int PatientID, bool NoShow)
        {
            try
            {
                using (NoteBp bp = new NoteBp(ConnectionString))
                {
                    if (NoShow)
                        return bp.GetPatientNotesCompiled(PatientID, "Appt", DateTime.Now.ToShortDateString(), true);
                    else
                        return bp.GetSchedPopupNotesCompiled(PatientID, true);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerData.GetSchedPopNotes", ex);
            }
            return new IdAndValue();
        }

        #endregion "Unused methods"

        #region Private Methods

        /// <summary>
        /// Any exception inside, including the ArgumentNullException that Where throws on a null
        /// list, is reported as not found.
        /// </summary>
        bool ApptsForListExists(int ID)
        {
            try
            {
                lock (SyncVar)
                {
                    return ApptsForList.Where(x => x.ID == ID).Any();
                }
            }
            catch
            {
                return false;
            }
        }

        bool ApptsForSchedExists(int ID)
        {
            try
            {
                lock (SyncVar)
                {
                    return ApptsForSched.Where(x => x.ID == ID).Any();
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Inclusive test on the date part of aDate; false before any range exists, which keeps
        /// ApptAdded and InsertAppt from adding calendar entries before a range is loaded.
        /// </summary>
        bool DateInDateRange(DateTime aDate)
        {
            if (ApptForSchedDateRange == null)
                return false;
            return aDate.Date >= ApptForSchedDateRange.Item1 && aDate.Date <= ApptForSchedDateRange.Item2;
        }

        /// <summary>
        /// Copies each public property of a onto the settable property of r with the same name, by
        /// reflection, comparing every pair of names in nested loops; a name match with an
        /// incompatible type makes SetValue throw.
        /// </summary>
        void UpdateAppt(Appt r, Appt a)
        {
            foreach (var prop1 in r.GetType().GetProperties())
            {
                foreach (var prop2 in a.GetType().GetProperties())
                {
                    if (prop2.Name == prop1.Name && prop1.SetMethod != null)
                    {
                        prop1.SetValue(r, prop2.GetValue(a));
                    }
                }
            }
        }
        /// <summary>
        /// After the copy, Appt.Status goes into ApptStatus, which has a different name and so is
        /// never matched by the loop.
        /// </summary>
        void UpdateAppt(SchedAppt r, Appt a)
        {
            foreach (var prop1 in r.GetType().GetProperties())
            {
                foreach (var prop2 in a.GetType().GetProperties())
                {
                    if (prop2.Name == prop1.Name && prop1.SetMethod != null)
                    {
                        prop1.SetValue(r, prop2.GetValue(a));
                    }
                }
            }
            r.ApptStatus = a.Status;
        }
        /// <summary>
        /// Fixes after the name-based copy: Note goes to both Note and Notes, IColor to Color,
        /// start comes from ApptDateTime, and end adds EndTime minus StartTime as minutes. For
        /// StartTime 540 and EndTime 570 the end is 30 minutes after the start.
        /// </summary>
        void UpdateAppt(SchedAppt r, Appointment a)
        {
            foreach (var prop1 in r.GetType().GetProperties())
            {
                foreach (var prop2 in a.GetType().GetProperties())
                {
                    if (prop2.Name == prop1.Name && prop1.SetMethod != null)
                    {
                        prop1.SetValue(r, prop2.GetValue(a));
                    }
                }
            }
            r.Note = r.Notes = a.Note;
            r.IColor = a.IColor;
            r.Color = a.IColor;
            r.StartDateTime = a.ApptDateTime;
            r.EndDateTime = a.ApptDateTime.AddMinutes(a.EndTime - a.StartTime);
            // Recomputed last so it reflects all the fields copied above.
            r.SubjectWithNN = r.GetSubjectWithNN();
        }
        void UpdateAppt(Appt r, Appointment a)
        {
            foreach (var prop1 in r.GetType().GetProperties())
            {
                foreach (var prop2 in a.GetType().GetProperties())
                {
                    if (prop2.Name == prop1.Name && prop1.SetMethod != null)
                    {
                        prop1.SetValue(r, prop2.GetValue(a));
                    }
                }
            }

            r.Notes = a.Note;
            r.Color = a.IColor;
            r.StartDateTime = a.ApptDateTime;
            r.EndDateTime = a.ApptDateTime.AddMinutes(a.EndTime - a.StartTime);
            // When the Appointment has no status code and a status ID below 5, the code is looked
            // up in the status list; for ApptStatusID 2 with an empty code this gives
            // GetApptStatusCode(2), or an empty string if no status has ID 2.
            r.Status = (a.ApptStatus == "" && a.ApptStatusID < 5) ? GetApptStatusCode(a.ApptStatusID) : a.ApptStatus;
        }


        /// <summary>
        /// Starts from the distinct setup times, then applies each exception range in order in
        /// steps of 5 from Start up to End minus 5, so End itself is no slot. Allow ranges add
        /// missing slots, other ranges remove them, and a later range overrides an earlier one.
        /// Setup 540 and 545 with a blocking range 545 to 560 leaves 540; an allowing range 600 to
        /// 615 adds 600, 605 and 610. The result is sorted ascending.
        /// </summary>
        List<int> GetTimeBlocksForDate(List<ExTimeRange> ex, List<TimeBlock> tb)
        {
            List<int> timeBlocks = new List<int>();

            foreach (TimeBlock t in tb)
            {
                if (timeBlocks.Contains(t.Time) == false)
                {
                    timeBlocks.Add(t.Time);
                }
            }

            foreach (ExTimeRange r in ex)
            {
                // A range whose End is less than Start plus 5 yields no slots, since the first
                // test already fails.
                for (int i = r.Start; i <= r.End - 5; i += 5)
                {
                    if (r.Allow && timeBlocks.Contains(i) == false)
                    {
                        timeBlocks.Add(i);
                    }
                    else if (r.Allow == false && timeBlocks.Contains(i))
                    {
                        timeBlocks.Remove(i);
                    }
                }
            }

            return timeBlocks.OrderBy(x => x).ToList();
        }

        #endregion

        #region "ApptStatus"
        /// <summary>
        /// Not wrapped in try; a failure reaches the caller and ApptStatusList stays null, so the
        /// next lookup tries again.
        /// </summary>
        void LoadApptStatusList()
        {
            using (SettingsBp bp = new SettingsBp(ConnectionString))
            {
                ApptStatusList = bp.GetApptStatusList();
            }
        }

        public List<ApptStatus> GetApptStatusList()
        {
            if (ApptStatusList == null)
                LoadApptStatusList();

            return ApptStatusList;
        }

        /// <summary>
        /// Returns null when no status has the ID; the wrappers below turn a null into 0, an empty
        /// string or false.
        /// </summary>
        public ApptStatus GetApptStatus(int ID)
        {
            var temp = GetApptStatusList().Where(x => x.ID == ID);
            if (temp.Any())
                return temp.First();

            return null;
        }
        /// <summary>
        /// Same lookup by code, with null when nothing matches.
        /// </summary>
        public ApptStatus GetApptStatus(string Code)
        {
            var temp = GetApptStatusList().Where(x => x.Code == Code);
            if (temp.Any())
                return temp.First();

            return null;
        }

        /// <summary>
        /// 0 when the code is unknown.
        /// </summary>
        public int GetApptStatusID(string Code)
        {
            ApptStatus r = GetApptStatus(Code);
            if (r != null)
                return r.ID;
            return 0;
        }

        public string GetApptStatusCode(int ID)
        {
            ApptStatus r = GetApptStatus(ID);
            if (r != null)
                return r.Code;
            return "";
        }
        public string GetApptStatusDescription(int ID)
        {
            ApptStatus r = GetApptStatus(ID);
            if (r != null)
                return r.Description;
            return "";
        }
        public string GetApptStatusDescription(string Code)
        {
            ApptStatus r = GetApptStatus(Code);
            if (r != null)
                return r.Description;
            return "";
        }

        public bool GetApptStatusNoAppt(string Code)
        {
            ApptStatus r = GetApptStatus(Code);
            if (r != null)
                return r.Noappt;
            return false;
        }

        /// <summary>
        /// has_services takes precedence over the status code. For SI the products flag picks
        /// between two images; for NS a non-empty ns_note picks the note image, so ns_note must not
        /// be null; other codes go to GetApptStatusImageNotSI.
        /// </summary>
        public Image GetApptStatusImage(string code, DateTime appt_date_time, string ns_note, bool has_services, bool has_products)
        {
            if (has_services)
                return Methods.GetAppImage("dollar_sign");
            else
            {
                switch (code)
                {
                    case "SI":
                        return (has_products) ? Methods.GetAppImage("dollar_sign_red") : Methods.GetAppImage("check");
                    case "NS":
                        return (ns_note.Length > 0) ? Methods.GetAppImage("file_exclamation") : Methods.GetAppImage("exclamation_triangle");
                    default:
                        return GetApptStatusImageNotSI(code, appt_date_time);
                }
            }
        }

        /// <summary>
        /// Fetches the appointment through GetAppt, a database call that also refreshes cached
        /// copies; if it cannot be loaded only the non-SI rules apply, which return null for SI.
        /// </summary>
        public Image GetApptStatusImage(string code, DateTime appt_date_time, int appointId)
        {
            Appt appt = GetAppt(appointId);
            if (appt != null)
            {
                return GetApptStatusImage(code, appt_date_time, appt);
            }
            return GetApptStatusImageNotSI(code, appt_date_time);
        }

        /// <summary>
        /// Charges are checked only for dates up to today and only when the date equals ApptsDate;
        /// service charges return the dollar sign at once for any code, and product charges turn
        /// the SI check mark into the red dollar sign.
        /// </summary>
        public Image GetApptStatusImage(string code, DateTime appt_date_time, Appt appt)
        {
            bool hasProducts = false;

            if (appt_date_time.Date <= DateTime.Now.Date)
            {
                if (ApptsDate == appt_date_time.Date)
                {
                    if (Methods.PatientHasCharges(appt, false, true))
                        return Methods.GetAppImage("dollar_sign");
                    hasProducts = Methods.PatientHasCharges(appt, true, false);
                }
            }
            
            if (code == "SI")
            {
                return (hasProducts) ? Methods.GetAppImage("dollar_sign_red") : Methods.GetAppImage("check");
            }
            else
            {
                return GetApptStatusImageNotSI(code, appt_date_time);
            }
        }

        /// <summary>
        /// NS, RS and CW have fixed images; an empty code shows the clock only for a later time
        /// today; every other code, SI included, returns null.
        /// </summary>
        public Image GetApptStatusImageNotSI(string code, DateTime appt_date_time)
        {
            switch (code)
            {
                case "NS":
                    return Methods.GetAppImage("exclamation_triangle");
                case "RS":
                    return Methods.GetAppImage("redo");
                case "CW":
                    return Methods.GetAppImage("times");
                case "":
                    if (appt_date_time.Date == DateTime.Now.Date && appt_date_time > DateTime.Now)
                        return Methods.GetAppImage("clock");
                    break;
                default:
                    break;
            }
            return null;
        }
        #endregion "ApptStatus"

        /// <summary>
        /// Fetches only IDs and status codes for the calendar range and patches entries whose code
        /// differs, looking the status ID up by code. No local event is raised; each changed
        /// day-list entry posts an ApptUpdated message, and a change to SI also posts a check-in
        /// popup when the user has popups switched on.
        /// </summary>
        public void ApptStatusRefresh()
        {
            if (ApptForSchedDateRange == null)
                return;
            List<IdAndDesc> Records;
            using (ApptBp bp = new ApptBp(ConnectionString))
            {
                Records = bp.GetApptListStatusOnly(ApptForSchedDateRange.Item1, ApptForSchedDateRange.Item2);
            }

            foreach (IdAndDesc r in Records)
            {
                foreach (SchedAppt a in ApptsForSched)
                {
                    if (a.ID == r.ID && a.ApptStatus != r.Description)
                    {
                        a.ApptStatusID = GetApptStatusID(r.Description);
                        a.ApptStatus = r.Description;
                        break;
                    }
                }
                if (ApptsForList != null)
                {
                    foreach (Appt a in ApptsForList)
                    {
                        if (a.ID == r.ID && a.Status != r.Description)
                        {
                            a.ApptStatusID = GetApptStatusID(r.Description);
                            a.Status = r.Description;
                            MessageEventArgs m = new MessageEventArgs(AppIdentity, LocationID, MessageType.ApptUpdated)
                            { ID = a.ID, Payload = new Appointment(a).ToJson() };
                            MessagingCenter.HasMessage(m, false);
                            if (r.Description == "SI" && TheUser.ShowCheckinPopups)
                            {
                                string pName = Formatting.PatientName(a.FirstName, a.LastName, a.NickName);
                                string Appointment = a.SubjectWithNN + " " + a.ApptDate.NiceDate();

                                // The payload is the formatted patient name and the appointment
                                // subject with its date, joined by a pipe.
                                MessageEventArgs m2 = new MessageEventArgs(AppIdentity, LocationID, MessageType.ShowCheckinPopup, a.PatientID)
                                { ID = a.ID, Payload = string.Format("{0}|{1}", pName, Appointment) };
                                MessagingCenter.HasMessage(m2, false);
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For future appointments with the visit code, sets EndTime to StartTime plus Value and
        /// rebuilds EndDateTime; StartTime 540 and Value 30 give EndTime 570. The day list tests
        /// StartDateTime and the calendar list ApptDateTime; OnApptsForSchedLoaded fires on every
        /// call and OnApptsForListLoaded never.
        /// </summary>
        public void UpdateVisitCodeMinutes(int VisitCodeID, int Value)
        {
            if (ApptsForList != null)
            {
                foreach (var vc in ApptsForList)
                {
                    if (vc.VisitCodeID == VisitCodeID && vc.StartDateTime > DateTime.Now)
                    {
                        vc.EndTime = vc.StartTime + Value;
                        vc.EndDateTime = CydeVo.Extensions.Tcd(vc.ApptDate, vc.EndTime.FromSaTime());
                    }
                }
            }
            foreach (var vc in ApptsForSched)
            {
                if (vc.VisitCodeID == VisitCodeID && vc.ApptDateTime > DateTime.Now)
                {
                    vc.EndTime = vc.StartTime + Value;
                    vc.EndDateTime = CydeVo.Extensions.Tcd(vc.ApptDate, vc.EndTime.FromSaTime());
                }
            }
            OnApptsForSchedLoaded?.Invoke(this, EventArgs.Empty);
        }
    }
}
