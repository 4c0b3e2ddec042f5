/*
 * Serves cached lookup data for one location: appointment statuses, visit types, visit codes,
 * rooms, calendar events, case groups and case types. Each list is filled on first use from a
 * business-layer object built on ConnectionString, then kept on this instance and searched in
 * memory. Insert, update and delete methods write to the database first and then patch the cached
 * list, so later reads see the change without a reload. Visit-code and calendar reads can be
 * forced to reload with a Refresh flag, and doctor filtering goes through
 * SchedulerData.CheckDoctorVisitCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;

namespace CalroRio.Model
{
    /// <summary>Summary description for Location.</summary>
    public partial class LocationData : IDisposable, ILocationData
    {
        #region Appt status

        public ApptStatus GetApptStatus(string Code)
        {
            // Codes are matched case-insensitively, and the first match in list order wins when
            // several statuses share a code.
            var find = GetApptStatusList().Where(x => x.Code.ToLower() == Code.ToLower());
            if (find.Any()) return find.First();

            // A null result means no status has this code; the ID and NoAppt variants below fall
            // back to 0 and false instead.
            return null;
        }

        public int GetApptStatusID(string Code)
        {
            var find = GetApptStatusList().Where(x => x.Code.ToLower() == Code.ToLower());
            if (find.Any()) return find.First().ID;

            return 0;
        }

        public bool GetApptStatusNoAppt(string Code)
        {
            var find = GetApptStatusList().Where(x => x.Code.ToLower() == Code.ToLower());
            // Returns the status's Noappt flag, so an unknown code reads the same as a known code
            // whose flag is false.
            if (find.Any()) return find.First().Noappt;

            return false;
        }

        #endregion


        #region Visit type



        private void LoadVisitTypes()
        {
            using (var visitBp = new VisitBp(ConnectionString))
            {
                // Replaces the cached list outright, so any reference a caller holds to the old
                // list no longer tracks the cache.
                VisitTypes = visitBp.GetVisitTypes();
            }
        }

        public List<VisitType> GetVisitTypes()
        {
            // An empty list also triggers a load, so if the database returns no visit types, every
            // call queries again.
            if ((VisitTypes == null) || (VisitTypes.Count == 0)) LoadVisitTypes();

            return VisitTypes;
        }

        public bool VisitTypeExam(string code)
        {
            // Case-insensitive code match; an unknown code gives false, the same as a known code
            // with Exam unset.
            var find = GetVisitTypes().Where(x => x.Code.ToLower() == code.ToLower());
            if (find.Any())
            {
                return find.First().Exam;
            }

            return false;
        }

        public bool VisitTypeTreating(string code)
        {
            // Same lookup as VisitTypeExam, reading the Treating flag instead.
            var find = GetVisitTypes().Where(x => x.Code.ToLower() == code.ToLower());
            if (find.Any())
            {
                return find.First().Treating;
            }

            return false;
        }

        #endregion


        #region Visit Code (appointment type)

        public void LoadVisitCodes()
        {
            using (var schedSetup = new SchedSetupBp(ConnectionString))
            {
                // The true argument is passed to the business layer on every load, and the filters
                // in GetVisitCodes are applied to the list it returns.
                VisitCodeList = schedSetup.GetVisitCodeList(true);
            }
        }

        public List<VisitCode> GetVisitCodes(bool IncludeHidden = false, bool Refresh = false, bool ActiveOnly = true)
        {
            // Loads on first use, or reloads when Refresh is set; the non-short-circuit |
            // evaluates both operands, which is harmless here.
            if ((VisitCodeList == null) | Refresh) LoadVisitCodes();

            // With hidden codes included and no active filter, the cached list itself is returned,
            // so a caller that changes it changes the cache.
            if (IncludeHidden && (! ActiveOnly)) return VisitCodeList;

            if (ActiveOnly)
            {
                // The four flag combinations resolve as follows: active only gives Active codes,
                // with hidden ones dropped unless IncludeHidden is set; otherwise hidden ones are
                // dropped unless IncludeHidden is set, and the cached list is returned directly.
                if (IncludeHidden) return VisitCodeList.Where(x => x.Active).ToList();
                return VisitCodeList.Where(x => x.Active && (x.Hidden == false)).ToList();
            }

            if (IncludeHidden) return VisitCodeList;
            return VisitCodeList.Where(x => (x.Hidden == false)).ToList();
        }

        public DataTable GetVisitCodeList(bool ActiveOnly, bool Refresh = false, bool IncludeAll = false,
                                          int FilterDocID = 0, bool IncludeHidden = false)
        {
            // Builds a table of visit codes, for example for binding to a list or grid; ID and
            // VisitCodeID both carry the visit code's ID.
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof (int));
            dt.Columns.Add("VisitCodeID", typeof (int));
            dt.Columns.Add("VisitCode");
            dt.Columns.Add("Description");
            dt.Columns.Add("Color", typeof (long));
            dt.Columns.Add("Minutes", typeof (int));
            dt.Columns.Add("MinTime", typeof (int));
            dt.Columns.Add("MaxTime", typeof (int));
            dt.Columns.Add("Rank", typeof (int));
            dt.Columns.Add("Active", typeof (bool));
            dt.Columns.Add("Spec", typeof (bool));

            if (IncludeAll)
            {
                // The optional "<ALL>" row has ID 0 and is added before the data rows, so it
                // always comes first whatever the ranks are.
                dt.Rows.Add(0, 0, "<ALL>", "ALL VISIT TYPES", 0, 0, 0, 0, 0, true, false);
            }

            if (VisitCodeList == null) LoadVisitCodes();

            // Rows with a negative ID are skipped, hidden and inactive codes are filtered by the
            // flags, and the rest are added in ascending Rank order.
            foreach (var vc in VisitCodeList.Where(
                                                   x =>
                                                       (x.ID > -1) && (IncludeHidden || (x.Hidden == false)) &&
                                                       ((! ActiveOnly) || x.Active)).OrderBy(x => x.Rank))
            {
                var include = true;

                if (FilterDocID > 0)
                {
                    // With a doctor filter, a code is kept only if SchedulerData reports that this
                    // doctor may use it; a FilterDocID of 0 or less keeps every code.
                    if (this.SchedulerData.CheckDoctorVisitCode(FilterDocID, vc.ID) == false) include = false;
                }

                if (include)
                {
                    dt.Rows.Add(vc.ID, vc.ID, vc.Code, vc.Description, vc.Color, vc.Minutes, vc.MinTime, vc.MaxTime, vc.Rank,
                                vc.Active, vc.Spec);
                }
            }

            return dt;
        }

        public void UpdateVisitCodeField(int VisitCodeID, string Field, object Value)
        {
            if (VisitCodeList == null) LoadVisitCodes();
            foreach (var vc in VisitCodeList)
            {
                if (vc.ID == VisitCodeID)
                {
                    // Finds the property by case-insensitive name and sets it on the cached
                    // object; a Field that matches no property leaves the cache unchanged.
                    var properties = vc.GetType().GetProperties();
                    foreach (var property in properties)
                    {
                        if (property.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(vc, property, Value);
                            break;
                        }
                    }
                }
            }

            // The database write happens after the cache edit, and a failure is only logged, so
            // the cached value can differ from the stored one until the next reload.
            try
            {
                using (var schedSetup = new SchedSetupBp(ConnectionString))
                {
                    schedSetup.UpdateVisitCodeField(VisitCodeID, Field, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.UpdateVisitCodeField", ex);
            }
        }

        public List<VisitCode> GetActiveVisitCodes()
        {
            return GetVisitCodes().Where(x => x.Active).ToList();
        }

        public List<VisitCode> GetActiveVisitCodesForDoctor(int DoctorID, bool NP)
        {
            var returnList = new List<VisitCode>();
            if (NP)
            {
                // For NP, codes whose Code starts with "NP" are listed before all other codes;
                // both groups keep cached order and are filtered by doctor.
                foreach (var np in GetActiveVisitCodes().Where(x => x.Code.StartsWith("NP")))
                {
                    if (this.SchedulerData.CheckDoctorVisitCode(DoctorID, np.ID)) returnList.Add(np);
                }

                foreach (var pa in GetActiveVisitCodes().Where(x => ! x.Code.StartsWith("NP")))
                {
                    if (this.SchedulerData.CheckDoctorVisitCode(DoctorID, pa.ID)) returnList.Add(pa);
                }
            }
            else
            {
                // Without NP the list keeps cached order; in both branches a code appears only if
                // SchedulerData allows it for DoctorID.
                foreach (var vc in GetActiveVisitCodes())
                {
                    if (this.SchedulerData.CheckDoctorVisitCode(DoctorID, vc.ID)) returnList.Add(vc);
                }
            }

            return returnList;
        }

        public bool VisitCodeExists(string Code)
        {
            // Uses the case-insensitive string lookup over the full cache, so hidden and inactive
            // codes count as existing.
            return GetVisitCode(Code) != null;
        }

        public VisitCode GetVisitCode(int ID)
        {
            // The flags (true, false, false) return the whole cached list, so lookup by ID finds
            // hidden and inactive codes too.
            var find = GetVisitCodes(true, false, false).Where(x => x.ID == ID);
            if (find.Any()) return find.First();

            return null;
        }

        public string GetVisitCodeCode(int ID)
        {
            var find = GetVisitCodes(true, false, false).Where(x => x.ID == ID);
            if (find.Any()) return find.First().Code;
            // An unknown ID gives an empty string, not null.
            return "";
        }

        public string GetVisitType(int visitCodeId)
        {
            var vc = GetVisitCode(visitCodeId);
            if (vc != null) return vc.VisitType;

            return "";
        }

        public VisitCode GetVisitCode(string Code)
        {
            // Case-insensitive match over the whole cache; GetVisitCodeID below matches the exact
            // case instead.
            var find = GetVisitCodes(true, false, false).Where(x => x.Code.ToLower() == Code.ToLower());
            if (find.Any()) return find.First();

            return null;
        }

        public VisitCode GetVc(int VisitCodeID = 0, string VisitCode = "", int FilterVcID = 0)
        {
            // Searches only the default list, which holds visible, active codes. VisitCodeID takes
            // precedence over VisitCode, and VisitCode over FilterVcID.
            foreach (var vc in GetVisitCodes())
            {
                if (VisitCodeID > 0)
                {
                    if (vc.ID == VisitCodeID) return vc;
                    continue;
                }

                if (VisitCode.Length > 0)
                {
                    if ((vc.Code.ToLower() == VisitCode.ToLower())) return vc;
                    continue;
                }

                // When only FilterVcID is set, the first listed code whose ID differs from it is
                // returned; with no arguments set, the loop finds nothing and the method returns
                // null.
                if ((FilterVcID > 0) && (vc.ID != FilterVcID)) return vc;
            }

            return null;
        }

        public int GetVisitCodeID(string Code, bool ActiveOnly = false)
        {
            // An empty code returns 0 at once, before any load is attempted.
            if (Code.Length == 0) return 0;
            if (VisitCodeList == null) LoadVisitCodes();
            // Exact, case-sensitive match over the raw cache, hidden codes included; with
            // ActiveOnly set, an inactive match is ignored and the result is 0.
            var find = VisitCodeList.Where(x => x.Code == Code && (ActiveOnly == false || ActiveOnly && x.Active));
            if (find.Any()) return find.First().ID;
            return 0;
        }

        public int GetVisitCodeIdByType(string visitType)
        {
            // Picks the active code of this VisitType with the lowest Rank. For example, ranks 3
            // and 1 give the ID of the rank-1 code.
            var visitCodes = GetVisitCodes().Where(x => x.Active && x.VisitType == visitType).OrderBy(x => x.Rank);

            if (visitCodes.Any())
                return visitCodes.First().ID;


            // When no active code has this type, falls back to the first active code, or 0 if
            // there is none.
            return GetFirstVisitCode();
        }

        public string GetVisitCodeDescription(int ID)
        {
            var find = GetVisitCode(ID);
            if (find != null) return find.Description;

            return "";
        }

        public string GetVisitCodeType(int ID)
        {
            var find = GetVisitCode(ID);
            if (find != null) return find.VisitType;

            return "";
        }

        /// <summary>
        /// return first active v.c. in list
        /// </summary>
        /// <returns></returns>
        public int GetFirstVisitCode()
        {
            // IDs of 0 or less are skipped, and "first" means first in cached list order, not
            // lowest Rank.
            var find = GetVisitCodes().Where(x => x.Active && (x.ID > 0));
            if (find.Any()) return find.First().ID;

            return 0;
        }

        public int GetVisitCodeMinutes(string Code)
        {
            // Searches only visible, active codes with an exact code match, so a hidden or unknown
            // code gives the default of 5 minutes.
            var find = GetVisitCodes().Where(x => x.Code == Code);
            if (find.Any()) return find.First().Minutes;
            return 5;
        }

        public int GetVisitCodeMinutes(int ID)
        {
            // Same default of 5 when the ID is not among the visible, active codes.
            var find = GetVisitCodes().Where(x => x.ID == ID);
            if (find.Any()) return find.First().Minutes;
            return 5;
        }

        public int GetVisitCodeColor(string Code)
        {
            var find = GetVisitCodes().Where(x => x.Code == Code);
            // Returns 0 when the code is not among the visible, active codes.
            if (find.Any()) return find.First().Color;
            return 0;
        }

        public int GetVisitCodeColor(int ID)
        {
            var find = GetVisitCodes().Where(x => x.ID == ID);
            if (find.Any()) return find.First().Color;
            return 0;
        }

        public void UpdateVisitCodeMinutes(int VisitCodeID, int Value, bool UpdateFutureAppts)
        {
            // The cache and the stored field are updated first, whatever UpdateFutureAppts says.
            UpdateVisitCodeField(VisitCodeID, "Minutes", Value);

            if (UpdateFutureAppts == false) return;
            try
            {
                using (var schedSetup = new SchedSetupBp(ConnectionString))
                {
                    // Passes DateTime.Now as the cut-off date to the business layer for its update
                    // of future appointments.
                    schedSetup.UpdateFutureApptMinutes(VisitCodeID, Value, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.UpdateVisitCodeMinutes", ex);
            }

            // SchedulerData is updated even if the database call above failed and was only logged.
            this.SchedulerData.UpdateVisitCodeMinutes(VisitCodeID, Value);
        }

        public void UpdateVisitCodeOrdinals(List<IdAndInt> list)
        {
            try
            {
                using (var schedSetup = new SchedSetupBp(ConnectionString))
                {
                    schedSetup.UpdateVisitCodeOrdinals(list);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.UpdateVisitCodeOrdinals", ex);
            }

            // Cached ranks change only for IDs present in the list; other codes keep their Rank.
            // If an ID appears twice, the first entry's value is used.
            foreach (var vc in VisitCodeList)
            {
                var find = list.Where(x => x.ID == vc.ID);
                if (find.Any()) vc.Rank = find.First().Value;
            }
        }

        #endregion

        #region Room

        private void LoadRooms()
        {
            // The list is cleared in place rather than replaced, so references already handed out
            // by GetRooms see the reload.
            if (Rooms == null) Rooms = new List<Room>();
            else Rooms.Clear();
            using (var schedSetup = new SchedSetupBp(ConnectionString))
            {
                Rooms.AddRange(schedSetup.GetRoomList());
            }
        }

        public List<Room> GetRooms()
        {
            if (Rooms == null) LoadRooms();
            return Rooms;
        }

        public int InsertRoom(Room r)
        {
            using (var schedSetup = new SchedSetupBp(ConnectionString))
            {
                // The database assigns the new ID, which is written back into the caller's Room
                // object before it is cached.
                r.ID = schedSetup.InsertRoom(r.Code, r.Description, r.Ordinal, r.Therapy);
            }

            // If the cache was never loaded, a full load picks up the new row from the database;
            // otherwise the object is appended.
            if (Rooms == null)
                LoadRooms();
            else
                Rooms.Add(r);

            return r.ID;
        }

        public void UpdateRoom(Room rm)
        {
            using (var schedSetup = new SchedSetupBp(ConnectionString))
            {
                schedSetup.UpdateRoom(rm.ID, rm.Code, rm.Description, rm.Ordinal, rm.Therapy);
            }

            // Removes the old cached entry and appends rm, so the updated room moves to the end of
            // the cached list. The break is needed because iterating on after Remove would throw.
            foreach (var v in Rooms)
            {
                if (v.ID == rm.ID)
                {
                    Rooms.Remove(v);
                    break;
                }
            }
            Rooms.Add(rm);
        }

        public void DeleteRoom(int ID)
        {
            using (var schedSetup = new SchedSetupBp(ConnectionString))
            {
                schedSetup.DeleteRoom(ID);
            }

            // Leaving the loop right after Remove avoids continuing to enumerate a modified list;
            // an ID not in the cache changes nothing there.
            foreach (var i in Rooms)
            {
                if (i.ID == ID)
                {
                    Rooms.Remove(i);
                    return;
                }
            }

        }

        public void UpdateRoomOrdinals(List<IdAndInt> list)
        {
            using (var schedSetup = new SchedSetupBp(ConnectionString))
            {
                schedSetup.UpdateRoomOrdinals(list);
            }

            // Only cached rooms whose ID is in the list get a new Ordinal; the list is not
            // re-sorted.
            foreach (var vc in Rooms)
            {
                var find = list.Where(x => x.ID == vc.ID);
                if (find.Any()) vc.Ordinal = find.First().Value;
            }
        }

        #endregion

        #region Calendar events

        public void LoadCalendarEvents(string UserLogin)
        {
            // The start date is set once and then kept. Loaded on 10 March, it is 8 February, and
            // later reloads still use 8 February.
            if (CalendarDateFrom == null) CalendarDateFrom = DateTime.Now.Date.AddDays(-30);

            if (CalendarList == null)
                CalendarList = new List<CalendarEvent>();
            else
                CalendarList.Clear();

            try
            {
                using (var calendarEvents = new CalendarBp(ConnectionString))
                {
                    // A null upper bound is passed, and a failure is logged, leaving the cleared
                    // list empty rather than stale.
                    CalendarList.AddRange(calendarEvents.GetCalendarEvents(UserLogin, CalendarDateFrom, null));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.LoadCalendarEvents", ex);
            }
        }

        public List<CalendarEvent> GetCalendarEvents(string UserLogin, bool refresh)
        {
            // Loads when there is no list yet or when a refresh is asked for.
            if ((CalendarList == null) | refresh) LoadCalendarEvents(UserLogin);
            return CalendarList;
        }

        public IdAndDescription CheckCalendarEvents(string UserLogin, bool refresh)
        {
            var returnValue = new IdAndDescription();

            foreach (var cal in GetCalendarEvents(UserLogin, refresh))
            {
                var show = false;

                if (cal.AllDayEvent == false)
                {
                    // A timed event shows from 60 minutes before its start until its end. For an
                    // event from 10:00 to 11:00, it shows from 9:00 through 11:00.
                    if ((DateTime.Now >= cal.StartDateTime.AddMinutes(-60)) && (DateTime.Now <= cal.EndDateTime)) show = true;
                }
                else
                {
                    // all day events
                    if ((DateTime.Now >= cal.StartDateTime.Date) && (DateTime.Now <= cal.EndDateTime.Date.AddDays(1)))
                        show = true;
                }

                if (show)
                {
                    // Each shown event adds its subject, then ": description" when there is one,
                    // then a blank line. ID counts the shown events, so 0 means none.
                    returnValue.Description += cal.Subject +
                                                (cal.Description.Length == 0 ? "" : ": " + cal.Description) + "\r\n\r\n";
                    returnValue.ID += 1;
                }
            }

            return returnValue;
        }

        public void DeleteCalendarEvent(int ID)
        {
            // Changes only the cache; nothing is sent to the database, and an uncached or unknown
            // ID is ignored.
            if (CalendarList == null) return;
            foreach (var v in CalendarList)
            {
                if (v.CalendarID == ID)
                {
                    CalendarList.Remove(v);
                    return;
                }
            }
        }

        #endregion

        #region Case Groups (EHR Tab)

        private void LoadCaseGroups()
        {
            // Cleared in place, so lists handed out earlier reflect the reload.
            if (CaseGroups == null) CaseGroups = new List<CaseGroup>();
            else CaseGroups.Clear();
            using (var settings = new SettingsBp(ConnectionString))
            {
                CaseGroups.AddRange(settings.GetCaseGroupList());
            }
        }

        public List<CaseGroup> GetCaseGroups()
        {
            if (CaseGroups == null) LoadCaseGroups();
            return CaseGroups;
        }

        public int InsertCaseGroup(string Description, bool EHR)
        {
            // New groups take this instance's StatSetID, not a value from the caller.
            var cg = new CaseGroup { Description = Description, EHR = EHR, StatSetID = StatSetID };
            using (var settings = new SettingsBp(ConnectionString))
            {
                cg.ID = settings.InsertCaseGroup(Description, EHR, StatSetID);
            }

            if (CaseGroups == null)
                LoadCaseGroups();
            else
                CaseGroups.Add(cg);

            return cg.ID;
        }

        public void UpdateCaseGroup(int ID, string Description, bool EHR, int StatSetID)
        {
            using (var settings = new SettingsBp(ConnectionString))
            {
                settings.UpdateCaseGroup(ID, Description, EHR, StatSetID);
            }

            // The cache is loaded after the write, so the loaded list already holds the new values
            // and the loop below only sets them again.
            if (CaseGroups == null) LoadCaseGroups();
            foreach (var v in CaseGroups)
            {
                if (v.ID == ID)
                {
                    v.Description = Description;
                    v.EHR = EHR;
                    // Here StatSetID is the parameter, which overrides the instance value used
                    // when inserting.
                    v.StatSetID = StatSetID;
                    break;
                }
            }
        }

        public void DeleteCaseGroup(int ID)
        {
            using (var settings = new SettingsBp(ConnectionString))
            {
                settings.DeleteCaseGroup(ID);
            }

            // Removes the cached entry after the database delete and stops at once, so the
            // modified list is not enumerated further.
            foreach (var i in CaseGroups)
            {
                if (i.ID == ID)
                {
                    CaseGroups.Remove(i);
                    return;
                }
            }
        }

        #endregion

        #region Case Types



        private void LoadCaseTypes()
        {
            using (var settings = new SettingsBp(ConnectionString))
            {
                // Holds every case type; the Active filter is applied on each read rather than at
                // load time.
                CaseTypeList = settings.GetCaseTypes();
            }
        }

        /// <summary>
        /// get all case types, or by default just the active ones
        /// </summary>
        public List<CaseType> GetCaseTypes(bool ActiveOnly = true)
        {
            if (CaseTypeList == null) LoadCaseTypes();
            if (ActiveOnly == false) return CaseTypeList;
            // Builds a new list on each call, so callers can change it without touching the cache.
            return CaseTypeList.Where(x => (x.Active)).ToList();
        }

        /// <summary>
        /// get the active case types, with the case type of ID first even if it is inactive
        /// </summary>
        public List<CaseType> GetCaseTypes(int ID)
        {
            var returnList = new List<CaseType>();

            // Looks in the full list, so the requested type comes first even if inactive. An
            // unknown ID gives just the active types.
            var firstCt = GetCaseTypes(false).Where(x => x.ID == ID);
            if (firstCt.Any()) returnList.Add(firstCt.First());

            // The rest are active types in cached order, with the requested ID left out so it is
            // not listed twice.
            var rest = GetCaseTypes().Where(x => (x.ID != ID));
            foreach (var ct in rest)
            {
                returnList.Add(ct);
            }

            return returnList;
        }

        #endregion


    }
}
