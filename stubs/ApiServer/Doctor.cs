// Part of the stand-in for the clinic's web API (see Server.cs): what the Doctor Dashboard and the
// therapy log's routes do beside reading and writing one record.
//  - "hide" / "unhide": a visit hidden from (or shown again on) the dashboard, or a therapy log from
//    the log's list: a record of the route's collection for the posted case and date is added (or
//    the matched ones are deleted), and the field named by "field" of the records of the collection
//    that "with" names under that field, of that case and date (every date where the record has
//    none), is set (or cleared).
//  - "clock": the therapy log's clock; "field" names the step: "start", "pause", "resume", "stop"
//    or "reset". A run of time is kept as a record of "therapylogtimes" (StartTime, StopTime,
//    Total seconds); the log keeps its start and end, whether it is paused, its last start and its
//    TotalTime in seconds. Stamps are the clinic's time (the stand-in runs in the clinic's zone),
//    which the log's view reckons its running clock in.
//  - "insertwith": an insert (with its "fill") of the posted object named by "field" together with the body's own
//    fields, which win (e.g. a charge added to a visit's charge group, whose own ChargeGroupID is 0).
//  - "daylist": the therapy log's list of a day: the day's patients, each with its log where one exists (see DayList).
//  - "listunless": a list of the matched records but those whose field named by "field" is true
//    (e.g. open visits, less those excluded from the overdue list).
//  - "signedinonly": a list of the matched visits; where the post sets the field named by "field"
//    (the Doctor Dashboard's Show All with Signed-In Only), only those signed in (see SignedIn).
//  - "exclude": the visits of each posted patient and date (the list named by "field": ID, Date)
//    take the route's "default" as Excluded (taken out of the overdue list, or put back).
//  - "overduecount": the open visits before today that are not excluded (of the collection named
//    by "field", of the path's location) counted into the route's one record, Value, with Total
//    their potential revenue at the "Avi" of the collection that "with" names under "Avi".
//  - "pcpadd": a care plan's (or its template's) visit lines (the posted Visits) with an item added
//    as "field" says: "exam" one unit at VisitNo; "item" Units units from visit Start (the first
//    where none, as a DC service is added), ExUnits a visit (one where none), or with no Units a
//    line of none on the plan's summary line (visit 0, an extremity adjustment set later);
//    "product" one unit at Start and every Interval visits after it, Units times. Units are the
//    item's total (a Unit Summary's edit): its earlier lines keep none. The item is the
//    posted Item (a patient's plan: its code and description, with Ins) or ItemID.
//  - "pcpfromtp": the care plan template a treatment plan template makes: its description, visits
//    and frequencies, and a line a visit for each of its therapies whose CPT code is an item's
//    (with none, an empty placeholder line a visit, as "pcptotal" adds; "pcpadd" fills them).
//  - "logtimes": a log's runs of time as posted (Times: ID, DateFrom, DateTo; or the one run of
//    StartTime, EndTime): the runs take the posted times (a run with ID 0 is added), the log's
//    start, end and TotalTime are worked out from them; the route's "set" and "assign" fields are
//    then written as an update writes them (a log's times set and signed at once).
//  - "header": a "one" whose answer with no match is the route's "default" for the posted case and
//    date (a visit's therapy log not yet begun), joined as a match is (its patient and case).
//  - "inserttimes": an insert of a log whose posted StartTime and EndTime are its one run, as "logtimes" keeps it.
//  - "copyvisittp": the treatment plan of the posted PrevVisitID's visit copied, with the records of the
//    "children" collections that point to it, as a plan of the posted VisitID's visit's case that
//    starts on that visit's date (its expiry as far after); answers the copy's ID, 0 with no plan.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunDoctor(Route route, string db, List<JToken> values, JObject posted, List<JObject> records, List<JObject> matches)
        {
            switch (route.Action)
            {
                case "hide":
                case "unhide":
                    // The hidden records: the one added, or those matched; a record without a date stands for every date of its case.
                    var hiddens = route.Action == "hide" ? new List<JObject> { Insert(route, records, Stamped(posted), values, null) } : matches;
                    foreach (var hidden in hiddens)
                    {
                        var date = AsDate(Get(hidden, "VisitDate"))?.Date;
                        foreach (var record in Collection(route.With[route.Field]).Where(v => Same(Get(v, "PatientCaseID"), Get(hidden, "PatientCaseID")) && (date == null || AsDate(Get(v, "VisitDate"))?.Date == date)))
                            record[route.Field] = route.Action == "hide";
                    }
                    if (route.Action == "hide") return Reply(route, hiddens[0]);
                    foreach (var record in matches) records.Remove(record);
                    return Json(true);
                case "clock":
                    foreach (var log in matches) Clock(route.Field, log);
                    return Json(matches.Any());
                case "logtimes":
                    foreach (var log in matches)
                    {
                        LogTimes(log, posted);
                        if (route.Set != null) { Merge(route, log, posted); Assign(route, log); }
                    }
                    return Json(matches.Any());
                case "header":
                    if (matches.Count > 0) return Reply(route, Answered(route, matches[0]));
                    var empty = (JObject)route.Default?.DeepClone() ?? new JObject();
                    empty["PatientCaseID"] = posted?["PatientCaseID"]?.DeepClone();
                    empty["VisitDate"] = posted?["VisitDate"]?.DeepClone();
                    return Reply(route, Answered(route, empty));
                case "inserttimes":
                    var made = Insert(route, records, new JObject(posted.Properties().Where(p => p.Name != "StartTime" && p.Name != "EndTime")), values, db);
                    if (!IsDefault(posted["StartTime"])) LogTimes(made, posted);
                    return Reply(route, made);
                case "copyvisittp":
                    JObject prev = Find("visits", posted?["PrevVisitID"]), into = Find("visits", posted?["VisitID"]);
                    var tp = records.FirstOrDefault(t => prev != null && !IsDefault(Get(prev, "TpID")) && Same(Get(t, "ID"), Get(prev, "TpID")));
                    if (tp == null || into == null) return Json(0);
                    var copy = Copies(route, records, new List<JObject> { tp }, null)[0].Item2;
                    CopyChildren(route.Children, tp["ID"], copy["ID"]);
                    var from = AsDate(Get(tp, "StartDate"));
                    copy["PatientCaseID"] = Get(into, "PatientCaseID").DeepClone();
                    copy["StartDate"] = copy["VisitDateEntered"] = Get(into, "VisitDate").DeepClone();
                    if (AsDate(Get(tp, "ExpDate")) is DateTime exp && from != null && AsDate(Get(into, "VisitDate")) is DateTime start) copy["ExpDate"] = start + (exp - from.Value);
                    copy["Complete"] = false;
                    return Json(copy["ID"]);
                case "daylist":
                    return Reply(route, DayList(route, db, posted, matches));
                case "listunless":
                    return Reply(route, new JArray(matches.Where(r => (bool?)Get(r, route.Field) != true).Select(r => Answered(route, r))));
                case "signedinonly":
                    return Reply(route, new JArray(matches.Where(v => (bool?)posted?[route.Field] != true || SignedIn(v)).Select(r => Answered(route, r))));
                case "exclude":
                    // Each posted patient and date (ID, Date) names the visits it takes out of (or puts back on) the overdue list.
                    foreach (var item in (posted?[route.Field] as JArray ?? new JArray()).OfType<JObject>())
                        foreach (var visit in records.Where(v => Same(Get(v, "PatientID"), item["ID"]) && AsDate(Get(v, "VisitDate"))?.Date == AsDate(item["Date"])?.Date))
                            visit["Excluded"] = route.Default?.DeepClone();
                    return Json(true);
                case "overduecount":
                    // The overdue visits (open visits before today, not excluded, of the path's location where a visit names
                    // one) counted into the one record of the route's collection, with their potential revenue at the average
                    // visit income of "with" (its "Avi").
                    var here = db == null ? null : Find("facilities", db, "DbName")?["ID"];
                    var overdue = Collection(route.Field).Count(v => (bool?)Get(v, "Complete") != true && (bool?)Get(v, "Excluded") != true && AsDate(Get(v, "VisitDate")) < DateTime.Today
                        && (here == null || IsDefault(Get(v, "FacilityID")) || Same(Get(v, "FacilityID"), here)));
                    var avi = (decimal?)Collection(route.With["Avi"]).Select(a => Get(a, "Avi")).FirstOrDefault() ?? 0;
                    records.Clear();
                    records.Add(new JObject { ["Value"] = overdue, ["Total"] = overdue * avi });
                    return Json(true);
                case "pcpadd":
                    return Json(PcpAdd(route.Field, posted));
                case "pcpfromtp":
                    return Json(PcpFromTp(posted));
                case "insertwith":
                    var merged = (JObject)(posted?[route.Field] as JObject)?.DeepClone() ?? new JObject();
                    foreach (var prop in posted?.Properties() ?? Enumerable.Empty<JProperty>()) if (prop.Name != route.Field) merged[prop.Name] = prop.Value.DeepClone();
                    return Reply(route, Fill(route, Insert(route, records, merged, values, null)));
            }
            return null;
        }

        /// <summary>
        /// The therapy log's list of a day at the path's location: each case of the day's patients,
        /// from the day's visits (not deleted, not a non-visit), appointments and the matched logs,
        /// with its log where one exists (else TherapyLogID 0), its visit, its appointment's time,
        /// status, sign-in time and room, and its provider and visit type. A cancelled or rescheduled
        /// appointment, and its visit, is none of the day's, as on the Doctor Dashboard; a case hidden
        /// from the day's log is left out. With CheckedInOnly, a case without a log is listed only
        /// once its appointment is signed in.
        /// </summary>
        private JArray DayList(Route route, string db, JObject posted, List<JObject> logs)
        {
            var day = AsDate(posted?["VisitDate"])?.Date ?? DateTime.Today;
            var here = db == null ? null : Find("facilities", db, "DbName")?["ID"];
            bool Off(JObject appt) => appt != null && new[] { "CW", "RS" }.Any(code => Same(Get(appt, "Status"), code));
            JObject ApptOf(JObject record) => IsDefault(Get(record, "AppointID")) ? null : Find("appts", Get(record, "AppointID"));
            var appts = Collection("appts").Where(a => AsDate(Get(a, "ApptDate"))?.Date == day && (db == null || Same(Get(a, "DbName"), db)) && !Off(a)).ToList();
            var visits = Collection("visits").Where(v => AsDate(Get(v, "VisitDate"))?.Date == day && IsVisit(v)
                && (here == null || IsDefault(Get(v, "FacilityID")) || Same(Get(v, "FacilityID"), here))).ToList();
            // Each case once: its log, its visit and its appointment (the one its log or visit names, else one of the day that has the case first).
            var cases = logs.Select(l => Get(l, "PatientCaseID")).Concat(visits.Select(v => Get(v, "PatientCaseID")))
                .Concat(appts.Select(a => (JToken)ApptCase(a))).Where(c => !IsDefault(c)).Select(c => (int)c).Distinct().ToList();
            var rows = new List<JObject>();
            foreach (int caseId in cases)
            {
                bool hidden = Collection("therapyloghiddens").Any(h => Same(Get(h, "PatientCaseID"), caseId) && (AsDate(Get(h, "VisitDate")) == null || AsDate(Get(h, "VisitDate"))?.Date == day))
                    || Collection("therapylogs").Any(l => Same(Get(l, "PatientCaseID"), caseId) && AsDate(Get(l, "VisitDate"))?.Date == day && (bool?)Get(l, "Hidden") == true);
                var log = logs.FirstOrDefault(l => Same(Get(l, "PatientCaseID"), caseId));
                var visit = visits.FirstOrDefault(v => Same(Get(v, "PatientCaseID"), caseId));
                var appt = (log == null ? null : ApptOf(log)) ?? (visit == null ? null : ApptOf(visit)) ?? appts.FirstOrDefault(a => ApptCase(a) == caseId);
                bool signedIn = appt != null && Same(Get(appt, "Status"), "SI");
                if (hidden || Off(appt) || (log == null && !signedIn && (bool?)posted?["CheckedInOnly"] == true)) continue;
                var row = (JObject)Answered(route, log ?? new JObject { ["TherapyLogID"] = 0, ["PatientCaseID"] = caseId, ["VisitDate"] = day });
                var code = Find("visitcodes", Get(appt ?? visit ?? new JObject(), "VisitCodeID"));
                var doctor = Find("doctors", Get(visit ?? appt ?? new JObject(), "DoctorID"));
                row["VisitDate"] = day;
                row["VisitID"] = visit?["ID"] ?? 0;
                row["TpID"] = IsDefault(Get(row, "TpID")) ? Get(visit ?? new JObject(), "TpID") ?? 0 : row["TpID"];
                row["AppointID"] = appt?["ID"] ?? 0;
                row["ApptTime"] = appt?["StartDateTime"];
                row["SignedIn"] = appt?["CheckinTime"];
                row["Status"] = Get(appt ?? new JObject(), "Status") ?? "";
                row["Room"] = Get(appt ?? new JObject(), "Room") ?? "";
                row["ProviderID"] = doctor?["ID"] ?? 0;
                row["Provider"] = doctor?["Name"] ?? "";
                row["VisitCode"] = code?["Code"] ?? "";
                row["VisitType"] = code?["VisitType"] ?? "";
                row["Case"] = Get(Find("patientcases", caseId) ?? new JObject(), "Description") ?? "";
                rows.Add(row);
            }
            return new JArray(rows.OrderBy(r => AsDate(r["ApptTime"]) ?? DateTime.MaxValue).ThenBy(r => (string)r["Display"] ?? ""));
        }

        /// <summary>An appointment's case: its first (PatientCaseIDs), else its patient's default case; 0 for none.</summary>
        private int ApptCase(JObject appt)
        {
            var first = ((string)Get(appt, "PatientCaseIDs") ?? "").Split(',').Select(c => c.Trim()).FirstOrDefault(c => c.Length > 0 && c != "0");
            return first != null ? int.Parse(first) : (int?)Collection("patientcases")
                .FirstOrDefault(c => Same(Get(c, "PatientID"), Get(appt, "PatientID")) && (bool?)Get(c, "IsDefault") == true)?["ID"] ?? 0;
        }

        private static JObject Stamped(JObject posted)
        {
            var record = (JObject)posted?.DeepClone() ?? new JObject();
            record["EntryDate"] = DateTime.Now;
            return record;
        }

        private void Clock(string step, JObject log)
        {
            var now = DateTime.Now;
            var times = Collection("therapylogtimes");
            var id = Get(log, "ID");
            var open = times.LastOrDefault(t => Same(Get(t, "TherapyLogID"), id) && IsDefault(Get(t, "StopTime")));
            bool running = !IsDefault(Get(log, "LastStartTime")) && (bool?)Get(log, "Paused") != true && IsDefault(Get(log, "EndTimeStamp"));
            if (step == "reset")
            {
                times.RemoveAll(t => Same(Get(t, "TherapyLogID"), id));
                foreach (var field in new[] { "StartTimeStamp", "StartTimeStampUtc", "EndTimeStamp", "EndTimeStampUtc", "PauseTime", "LastStartTime", "LastStartTimeUtc" }) log[field] = null;
                log["StartTime"] = log["EndTime"] = "";
                log["Paused"] = log["Running"] = false;
                log["TotalTime"] = 0;
                return;
            }
            if (step != "start" && step != "resume" && running && open != null)
            {
                // The run that is going ends now and adds to the log's total.
                int seconds = (int)(now - AsDate(open["StartTime"]).Value).TotalSeconds;
                open["StopTime"] = now;
                open["Total"] = seconds;
                log["TotalTime"] = ((int?)Get(log, "TotalTime") ?? 0) + seconds;
            }
            switch (step)
            {
                case "start":
                case "resume":
                    if (running) return;
                    if (step == "start" || IsDefault(Get(log, "StartTimeStamp")))
                    {
                        log["StartTimeStamp"] = log["StartTimeStampUtc"] = now;
                        log["StartTime"] = now.ToString("h:mm tt");
                    }
                    log["EndTimeStamp"] = log["EndTimeStampUtc"] = null;
                    log["EndTime"] = "";
                    log["LastStartTime"] = log["LastStartTimeUtc"] = now;
                    log["Paused"] = false;
                    log["PauseTime"] = null;
                    log["Running"] = true;
                    Insert(new Route(), times, new JObject { ["TherapyLogID"] = id, ["StartTime"] = now, ["StopTime"] = null, ["Total"] = 0 }, new List<JToken>(), null);
                    break;
                case "pause":
                    if (!running) return;
                    log["Paused"] = true;
                    log["PauseTime"] = now;
                    log["Running"] = false;
                    break;
                case "stop":
                    log["EndTimeStamp"] = log["EndTimeStampUtc"] = now;
                    log["EndTime"] = now.ToString("h:mm tt");
                    log["Paused"] = false;
                    log["Running"] = false;
                    break;
            }
        }

        private JArray PcpAdd(string kind, JObject posted)
        {
            var visits = (JArray)(posted?["Visits"] as JArray)?.DeepClone() ?? new JArray();
            var item = posted?["Item"] as JObject;
            int Int(string name) => (int?)posted?[name] ?? 0;
            void Add(int visitNo, int units)
            {
                var line = visits.OfType<JObject>().FirstOrDefault(v => (int?)v["VisitNo"] == visitNo && Same(v["ItemID"], item?["ID"] ?? posted["ItemID"]));
                if (line != null) { line["Units"] = ((int?)line["Units"] ?? 0) + units; return; }
                // The visit's empty placeholder line (ItemID 0) takes the item, else a line is added.
                line = visits.OfType<JObject>().FirstOrDefault(v => visitNo > 0 && (int?)v["VisitNo"] == visitNo && ((int?)v["ItemID"] ?? 0) == 0);
                if (line == null) visits.Add(line = new JObject
                {
                    ["VisitNo"] = visitNo,
                    ["Ordinal"] = visits.OfType<JObject>().Where(v => (int?)v["VisitNo"] == visitNo).Select(v => (int?)v["Ordinal"] ?? 0).DefaultIfEmpty(0).Max() + 1,
                });
                line["ItemID"] = item?["ID"] ?? posted["ItemID"];
                line["CPTCode"] = posted["CptCode"] ?? item?["CptCode"];
                line["Units"] = units;
                if (item != null)
                {
                    line["Item"] = item["Code"];
                    line["Description"] = item["Description"];
                    line["Ins"] = Int("Ins") != 0;
                }
            }
            if (kind != "exam" && Int("Units") > 0) foreach (var line in visits.OfType<JObject>().Where(v => (int?)v["VisitNo"] > 0 && Same(v["ItemID"], item?["ID"] ?? posted["ItemID"]))) line["Units"] = 0;
            switch (kind)
            {
                case "exam":
                    Add(Int("VisitNo"), 1);
                    break;
                case "item":
                    if (Int("Units") <= 0) { Add(0, 0); break; }
                    int per = Math.Max(Int("ExUnits"), 1);
                    for (int left = Int("Units"), visit = Math.Max(Int("Start"), 1); left > 0; left -= per, visit++) Add(visit, Math.Min(per, left));
                    break;
                case "product":
                    for (int n = 0; n < Int("Units"); n++) Add(Math.Max(Int("Start"), 1) + n * Math.Max(Int("Interval"), 1), 1);
                    break;
            }
            return visits;
        }

        private JObject PcpFromTp(JObject template)
        {
            var data = template?["Data"] as JObject ?? new JObject();
            int visits = (int?)data["Visits"] ?? 0;
            var detail = new JArray();
            int ordinal = 0;
            foreach (var modality in (data["Modalities"] as JArray ?? new JArray()).OfType<JObject>())
            {
                var item = Collection("items").FirstOrDefault(i => !IsDefault(modality["CptCode"]) && Same(Get(i, "CptCode"), modality["CptCode"]));
                if (item == null) continue;
                ordinal++;
                for (int visit = 1; visit <= visits; visit++)
                    detail.Add(new JObject { ["VisitNo"] = visit, ["Ordinal"] = ordinal, ["ItemID"] = item["ID"], ["CPTCode"] = item["CptCode"], ["Units"] = 1 });
            }
            // With no therapy to bill, each visit is an empty placeholder line (ItemID 0), which services added later fill.
            if (detail.Count == 0)
                for (int visit = 1; visit <= visits; visit++)
                    detail.Add(new JObject { ["VisitNo"] = visit, ["Ordinal"] = 1, ["ItemID"] = 0, ["CPTCode"] = "", ["Units"] = 0 });
            return new JObject
            {
                ["ID"] = 0, ["Description"] = template?["Description"], ["Visits"] = visits, ["Username"] = template?["Username"],
                ["Shared"] = template?["Shared"], ["Freqs"] = data["FreqList"]?.DeepClone() ?? new JArray(), ["Detail"] = detail
            };
        }

        private void LogTimes(JObject log, JObject posted)
        {
            var times = Collection("therapylogtimes");
            var id = Get(log, "ID");
            var runs = posted?["Times"] as JArray
                ?? new JArray(new JObject { ["ID"] = 0, ["DateFrom"] = posted?["StartTime"], ["DateTo"] = posted?["EndTime"] });
            if (posted?["Times"] == null) times.RemoveAll(t => Same(Get(t, "TherapyLogID"), id));
            foreach (var run in runs.OfType<JObject>())
            {
                var time = times.FirstOrDefault(t => Same(Get(t, "ID"), run["ID"]) && Same(Get(t, "TherapyLogID"), id))
                    ?? Insert(new Route(), times, new JObject { ["TherapyLogID"] = id }, new List<JToken>(), null);
                time["StartTime"] = run["DateFrom"]?.DeepClone();
                time["StopTime"] = run["DateTo"]?.DeepClone();
                time["Total"] = AsDate(run["DateFrom"]) is DateTime from && AsDate(run["DateTo"]) is DateTime to ? (int)(to - from).TotalSeconds : 0;
            }
            var own = times.Where(t => Same(Get(t, "TherapyLogID"), id) && AsDate(Get(t, "StartTime")) != null).ToList();
            if (own.Count == 0) return;
            var start = own.Min(t => AsDate(t["StartTime"]).Value);
            var stops = own.Select(t => AsDate(t["StopTime"])).Where(t => t != null).ToList();
            log["StartTimeStamp"] = log["StartTimeStampUtc"] = start;
            log["StartTime"] = start.ToString("h:mm tt");
            if (stops.Count == own.Count)
            {
                var end = stops.Max().Value;
                log["EndTimeStamp"] = log["EndTimeStampUtc"] = end;
                log["EndTime"] = end.ToString("h:mm tt");
                log["Paused"] = log["Running"] = false;
            }
            log["TotalTime"] = own.Sum(t => (int?)t["Total"] ?? 0);
        }
    }
}
