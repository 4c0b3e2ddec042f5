// Part of the stand-in for the clinic's web API (see Server.cs). The scheduling answers a route
// table can't give by itself: the columns an appointment answers beside what was posted (times,
// codes, status, location, subject), the visit of one signed in, a log line for each booking or change, the open-slot
// search of the multi-scheduler, several appointments booked at once, a check-in, the daily
// schedule and appointment list reports, counts of related records (a patient's active cases),
// and the message center's lists and sends (a sent text or portal message is kept as an outgoing
// message; no text or e-mail leaves this machine), the server's clock, and the exams a patient's
// next appointment calls for ("apptexams", from the patient's visits, the matched records): NP,
// a new patient's exam, where the patient has no visit before today (nor a last visit date before
// it on the patient's record); else RE, a re-exam, where a current treatment plan (not complete,
// re-exam not waived) of an active case of the patient (its re-exam not waived) is used up: as
// many visits of the case since its start as it plans, or past its expiry date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Route
    {
        /// <summary>
        /// "appt": the appts records the route answers carry their derived columns; after a write,
        /// each record it added or changed keeps them and gets a line in appthistory.
        /// </summary>
        public string Shape { get; set; }

        /// <summary>Fields answered as the number of another collection's records pointing at the record.</summary>
        public Dictionary<string, CountSpec> Count { get; set; } = new Dictionary<string, CountSpec>();
    }

    /// <summary>Counts the records of Collection whose Key equals the answered record's To field and that match Where.</summary>
    public class CountSpec
    {
        public string Collection { get; set; }
        public string Key { get; set; }
        public string To { get; set; } = "ID";
        public Dictionary<string, JToken> Where { get; set; } = new Dictionary<string, JToken>();
    }

    public partial class Server
    {
        private const string TimeFormat = "h:mm tt";

        /// <summary>The appointments as they stand before a shaping route runs, by ID.</summary>
        private Dictionary<int, JObject> Snapshot(Route route)
        {
            if (route.Shape != "appt") return null;
            var before = new Dictionary<int, JObject>();
            foreach (var r in Collection("appts")) before[(int?)r["ID"] ?? 0] = (JObject)r.DeepClone();
            return before;
        }

        /// <summary>
        /// After a shaping route ran: each appointment it added or changed gets its derived columns
        /// (and, signed in, its visit), and the booking or the change is logged with the posting user.
        /// </summary>
        private void Written(Route route, string db, Dictionary<int, JObject> before, JObject posted)
        {
            if (before == null) return;
            string user = (string)(posted?["User"] ?? posted?["Username"]) ?? "";
            var history = Collection("appthistory");
            foreach (var appt in Collection("appts"))
            {
                int id = (int?)appt["ID"] ?? 0;
                before.TryGetValue(id, out JObject old);
                if (old != null && JToken.DeepEquals(old, appt)) continue;
                DeriveAppt(appt, db);
                if (Same(appt["Status"], "SI")) ApptVisit(appt, db);
                string desc = old == null ? Booked(appt) : Changes(DeriveAppt(old, db), appt);
                if (desc.Length == 0) continue;
                history.Add(new JObject
                {
                    ["ID"] = NextId(history, "ID"),
                    ["AppointID"] = id, ["EntryDate"] = Now(), ["User"] = user, ["LogDesc"] = desc
                });
            }
        }

        /// <summary>
        /// A signed-in appointment's visit, made once, as the API makes it (the seed's appointment 2
        /// has visit 2): its patient, its first case (else the patient's default case), its date,
        /// provider, location and AppointID, through New Visit's own insert (visit/insertvisit), which
        /// also sets the patient's FirstVisitDate where it is empty. Where the appointment has a visit
        /// already (deleted too), or its case has one that day, none is made; that one takes the
        /// appointment where it names none.
        /// </summary>
        private void ApptVisit(JObject appt, string db)
        {
            var visits = Collection("visits");
            if (visits.Any(v => Same(Get(v, "AppointID"), appt["ID"]))) return;
            int caseId = ApptCase(appt);
            if (caseId == 0) return;
            DateTime day = AsDate(appt["ApptDate"])?.Date ?? DateTime.Today;
            var same = visits.FirstOrDefault(v => (bool?)Get(v, "Deleted") != true && Same(Get(v, "PatientCaseID"), caseId) && AsDate(Get(v, "VisitDate"))?.Date == day);
            if (same != null)
            {
                if (IsDefault(Get(same, "AppointID"))) same["AppointID"] = appt["ID"];
                return;
            }
            // Exam and Treating as New Visit takes them, from the visit type of the appointment's code.
            var type = Find("visittypes", Find("visitcodes", appt["VisitCodeID"])?["VisitType"], "Code");
            Run(_routes["visit/insertvisit"], db ?? (string)appt["DbName"], new List<JToken>(), new JObject
            {
                ["PatientCaseID"] = caseId, ["VisitDate"] = day, ["TreatProvID"] = appt["DoctorID"], ["AppointID"] = appt["ID"],
                ["VisitCodeID"] = appt["VisitCodeID"], ["StartDateTime"] = appt["StartDateTime"], ["Hidden"] = false, ["NoVisit"] = false,
                ["Exam"] = type?["Exam"] ?? false, ["Treating"] = type?["Treating"] ?? false
            });
        }

        /// <summary>Answered records get their derived columns and counts (on a copy; the stored records stay).</summary>
        private JToken Counted(Route route, JToken result)
        {
            if ((route.Shape != "appt" && route.Count.Count == 0) || result == null) return result;
            result = result.DeepClone();
            foreach (var record in (result as JArray ?? new JArray(result)).OfType<JObject>())
            {
                if (route.Shape == "appt") DeriveAppt(record, null);
                foreach (var count in route.Count)
                {
                    record[count.Key] = Collection(count.Value.Collection).Count(r => Same(Get(r, count.Value.Key), Get(record, count.Value.To))
                        && count.Value.Where.All(w => Same(Get(r, w.Key), w.Value)));
                }
            }
            return result;
        }

        private Tuple<int, string, string> Custom(Route route, string db, List<JToken> values, List<JObject> matches, JObject posted)
        {
            switch (route.Action)
            {
                case "checkin":
                    // The status whose code is SI, stamped with the time of the check-in.
                    var signedIn = Collection("apptstatuses").FirstOrDefault(s => Same(s["Code"], "SI"));
                    foreach (var appt in matches)
                    {
                        appt["ApptStatusID"] = signedIn?["ID"];
                        appt["CheckinTime"] = Now();
                    }
                    return Reply(route, matches.Any());
                case "now":
                    // The server's clock (the clinic's time where it runs in the clinic's zone).
                    return Reply(route, Now());
                case "mark":
                    // An update that also sets the route's fixed values ("defaults") and stamps the time;
                    // with "answer": "record" it answers the record (e.g. a product request decided, read as a Success).
                    foreach (var record in matches)
                    {
                        Merge(route, record, posted);
                        Assign(route, record);
                        foreach (var set in route.Defaults) record[set.Key] = set.Value.DeepClone();
                        foreach (var field in route.Stamp) record[field] = Now();
                    }
                    return Reply(route, route.Answer == "record" ? matches.FirstOrDefault() : (JToken)matches.Any());
                case "send":
                    return Send(route, posted, db);
                case "messages":
                    return Reply(route, Messages(matches, posted ?? new JObject()));
                case "insertmany":
                    return Reply(route, InsertMany(posted, db));
                case "apptsearch":
                    return Reply(route, ApptSearch(posted));
                case "dailyschedule":
                    return Reply(route, DailySchedule(matches, (string)posted?["GroupBy"] ?? ""));
                case "appointmentlist":
                    return Reply(route, AppointmentList(matches, (string)posted?["SortBy"] ?? ""));
                case "bookedcount":
                    return Reply(route, BookedCount(route, db, matches, posted ?? new JObject()));
                case "checkininfo":
                    return Reply(route, CheckinInfo(matches));
                case "addblocks":
                    return Reply(route, AddBlocks(posted ?? new JObject()));
                case "startsall":
                    // Every start of the hour a visit type may take (0 to 55, step 5), once each.
                    var starts = Collection(route.Collection);
                    starts.RemoveAll(r => Same(r["ID"], values[0]));
                    for (int m = 0; m < 60; m += 5) starts.Add(new JObject { ["ID"] = values[0], ["Value"] = m });
                    return Json(true);
                case "reassign":
                    // The matched appointments take the posted values the route's "copy" names (e.g. DoctorID from NewDoctorID).
                    foreach (var appt in matches) foreach (var copy in route.Copy) appt[copy.Key] = posted?[copy.Value]?.DeepClone();
                    return Json(true);
                case "apptsummary":
                    // The booked appointments counted by visit type and provider.
                    return Reply(route, new JArray(matches.Where(a => !((bool?)Find("apptstatuses", a["ApptStatusID"])?["Noappt"] ?? false))
                        .GroupBy(a => $"{a["VisitCodeID"]}|{a["DoctorID"]}").Select(g => new JObject
                        {
                            ["VisitCodeID"] = g.First()["VisitCodeID"], ["VisitCode"] = Find("visitcodes", g.First()["VisitCodeID"])?["Code"] ?? "",
                            ["DoctorID"] = g.First()["DoctorID"], ["Doctor"] = Find("doctors", g.First()["DoctorID"])?["Code"] ?? "", ["ApptCount"] = g.Count()
                        })));
                case "reconstatuses":
                    // The day's appointments counted by status.
                    return Reply(route, new JArray(matches.GroupBy(a => StatusName(a["ApptStatusID"]))
                        .Select(g => new JObject { ["Desc"] = g.Key, ["Count"] = g.Count() })));
                case "reconcollections":
                    // The day's payments added up by source, type and method; the source and type by the names the payment methods give them.
                    return Reply(route, new JArray(matches.GroupBy(p => $"{p["SourceID"]}|{p["TypeID"]}|{p["PmtCode"]}").Select(g => new JObject
                    {
                        ["SourceID"] = g.First()["SourceID"], ["TypeID"] = g.First()["TypeID"],
                        ["Source"] = Find("pmtmethods", g.First()["SourceID"], "SourceID")?["Source"] ?? "", ["Type"] = Find("pmtmethods", g.First()["TypeID"], "TypeID")?["Type"] ?? "",
                        ["PmtCode"] = g.First()["PmtCode"], ["PmtDesc"] = g.First()["PmtDesc"], ["Amount"] = g.Sum(p => (decimal?)p["Amount"] ?? 0)
                    })));
                case "copyhours":
                    return Reply(route, CopyHours(route, values, posted ?? new JObject()));
                case "apptexams":
                    var seen = matches.Where(v => (bool?)Get(v, "NoVisit") != true && AsDate(Get(v, "VisitDate")) < DateTime.Today).ToList();
                    bool np = seen.Count == 0 && !(AsDate(Get(Find("patients", posted?["PatientID"]) ?? new JObject(), "LastVisitDate")) < DateTime.Today);
                    bool re = !np && Collection("patientcases").Where(c => Same(Get(c, "PatientID"), posted?["PatientID"]) && (bool?)Get(c, "Active") != false && (bool?)Get(c, "NoReExamRequired") != true)
                        .Any(c => Collection("tps").Any(tp => Same(Get(tp, "PatientCaseID"), c["ID"]) && (bool?)Get(tp, "Complete") != true && (bool?)Get(tp, "NoReExam") != true
                            && (((int?)Get(tp, "Visits") ?? 0) > 0 && seen.Count(v => Same(Get(v, "PatientCaseID"), c["ID"]) && AsDate(Get(v, "VisitDate")) >= (AsDate(Get(tp, "StartDate")) ?? DateTime.MinValue).Date) >= (int)Get(tp, "Visits")
                                || AsDate(Get(tp, "ExpDate")) <= DateTime.Today)));
                    return Json(new JObject { ["PatientID"] = posted?["PatientID"], ["NP"] = np, ["RE"] = re, ["Guest"] = false });
                default:
                    return Reply(route, Compute(route, db, values, posted, matches));
            }
        }

        /// <summary>The time now as the seed writes times (no zone).</summary>
        private static DateTime Now()
        {
            return DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);
        }

        private JObject Find(string collection, JToken id, string field = "ID")
        {
            return id == null ? null : Collection(collection).FirstOrDefault(r => Same(Get(r, field), id));
        }

        /// <summary>
        /// The columns an appointment answers from what was posted: its ID as AppointID; the end
        /// from the posted minutes or else the visit type's length; the times as date-times; the
        /// provider and visit codes, color, status code and location by their IDs; the subject;
        /// IntakeForm, whether FileVault holds an intake form of the patient's.
        /// </summary>
        private JObject DeriveAppt(JObject appt, string db)
        {
            appt["AppointID"] = appt["ID"];
            var vc = Find("visitcodes", appt["VisitCodeID"]);
            DateTime date = AsDate(appt["ApptDate"])?.Date ?? DateTime.Today;
            int start = (int?)appt["StartTime"] ?? 0;
            if (appt["EndTime"] == null || appt["EndTime"].Type == JTokenType.Null)
            {
                int minutes = (int?)appt["Minutes"] ?? 0;
                appt["EndTime"] = start + (minutes > 0 ? minutes : (int?)vc?["Minutes"] ?? 0);
            }
            int end = (int)appt["EndTime"];
            appt["ApptDate"] = date;
            appt["Minutes"] = end - start;
            appt["ApptDateTime"] = appt["StartDateTime"] = date.AddMinutes(start);
            appt["EndDateTime"] = date.AddMinutes(end);
            appt["Doctor"] = Find("doctors", appt["DoctorID"])?["Code"] ?? "";
            appt["VisitCode"] = vc?["Code"] ?? "";
            appt["VisitType"] = vc?["VisitType"] ?? "";
            appt["Color"] = appt["IColor"] = vc?["Color"] ?? 0;
            var status = Find("apptstatuses", appt["ApptStatusID"]);
            appt["Status"] = appt["ApptStatus"] = status?["Code"] ?? "";
            appt["Noappt"] = status?["Noappt"] ?? false;
            var facility = (int?)appt["FacilityID"] > 0 ? Find("facilities", appt["FacilityID"]) : db == null ? null : Find("facilities", db, "DbName");
            if (facility != null)
            {
                appt["FacilityID"] = facility["ID"];
                appt["Location"] = facility["Name"];
            }
            if (appt["PatientCaseIDs"] is JArray cases) appt["PatientCaseIDs"] = string.Join(",", cases);
            appt["Notes"] = appt["Notes"] ?? appt["Note"] ?? "";
            appt["Note"] = appt["Notes"];
            // The patient's intake form is offered once FileVault holds one: a file of the patient's of the type "Intake Form".
            var intake = Collection("sfdoctypes").FirstOrDefault(t => Same(t["Description"], "Intake Form"));
            appt["IntakeForm"] = intake != null && Collection("sffiles").Any(f => Same(f["EntityID"], appt["PatientID"]) && Same(f["CategoryID"], intake["CategoryID"])
                && (bool?)f["Deleted"] != true && Test(f, "*TypeIDs", intake["ID"]));
            var patient = Find("patients", appt["PatientID"]);
            if (patient != null)
            {
                string name = $"{patient["LastName"]}, {patient["FirstName"]}";
                string nick = (string)patient["NickName"] ?? "";
                appt["Subject"] = $"{appt["VisitCode"]}: {name}";
                appt["SubjectWithNN"] = $"{appt["VisitCode"]}: {name}{(nick.Length > 0 ? $" ({nick})" : "")}";
                // Appt's NameWithNN as Patient's: first name, nickname, last name (the check-in note's title)
                appt["NameWithNN"] = $"{patient["FirstName"]}{(nick.Length > 0 ? $" ({nick})" : "")} {patient["LastName"]}";
            }
            return appt;
        }

        private static string When(JObject appt)
        {
            return $"{(DateTime)appt["StartDateTime"]:MM/dd/yyyy} {((DateTime)appt["StartDateTime"]).ToString(TimeFormat, CultureInfo.InvariantCulture)}";
        }

        private string StatusName(JToken id)
        {
            return (string)Find("apptstatuses", id)?["Description"] ?? "";
        }

        private string Booked(JObject appt)
        {
            return $"Booked {appt["VisitCode"]} with {appt["Doctor"]} on {When(appt)} ({appt["Minutes"]} min), {StatusName(appt["ApptStatusID"])}";
        }

        /// <summary>What a change did to the appointment, field by field ("Time 10:30 AM to 11:30 AM; ...").</summary>
        private string Changes(JObject old, JObject now)
        {
            var parts = new List<string>();
            void Compare(string label, string a, string b)
            {
                if (a != b) parts.Add($"{label} {(a.Length > 0 ? a : "(none)")} to {(b.Length > 0 ? b : "(none)")}");
            }
            Compare("Time", When(old), When(now));
            Compare("Length", $"{old["Minutes"]} min", $"{now["Minutes"]} min");
            Compare("Provider", (string)old["Doctor"], (string)now["Doctor"]);
            Compare("Visit type", (string)old["VisitCode"], (string)now["VisitCode"]);
            Compare("Room", (string)old["Room"] ?? "", (string)now["Room"] ?? "");
            Compare("Status", StatusName(old["ApptStatusID"]), StatusName(now["ApptStatusID"]));
            Compare("Reason", (string)old["Reason"] ?? "", (string)now["Reason"] ?? "");
            Compare("Note", (string)old["Notes"] ?? "", (string)now["Notes"] ?? "");
            Compare("Cases", (string)old["PatientCaseIDs"] ?? "", (string)now["PatientCaseIDs"] ?? "");
            return string.Join("; ", parts);
        }

        /// <summary>
        /// A message sent to a patient (text or portal reply): kept as an outgoing message of the
        /// route's type, dated now, under the patient's name; MarkAllAsRead marks the patient's
        /// incoming messages of that type at the location read. Answers the new ID or a Success.
        /// </summary>
        private Tuple<int, string, string> Send(Route route, JObject posted, string db)
        {
            var messages = Collection(route.Collection);
            var sent = Insert(route, messages, posted, new List<JToken>(), db);
            sent["EntryDate"] = Now();
            var patient = Find("patients", sent["PatientID"]);
            if (patient != null)
            {
                sent["Name"] = $"{patient["LastName"]}, {patient["FirstName"]}";
                sent["AcctNo"] = patient["AcctNo"];
            }
            if ((bool?)posted?["MarkAllAsRead"] == true)
            {
                foreach (var m in messages.Where(m => Same(m["PatientID"], sent["PatientID"]) && Same(m["Type"], sent["Type"]) && Same(m["DbName"], sent["DbName"]) && !((bool?)m["Out"] ?? false)))
                    m["Read"] = true;
            }
            if (route.Answer != null) return Reply(route, sent);
            return Json(new JObject { ["Value"] = true, ["Reason"] = "", ["ID"] = sent[route.IdField], ["Url"] = "" });
        }

        /// <summary>
        /// The message center's list: the types asked ("sms", "portal"; none: all), from the last
        /// Days days (-1: any), incoming messages only with InOnly (their replies stay, so a reply
        /// shows beside its message), unread ones with UnreadOnly, archived ones only with
        /// IncludeArchived. Each answers also under the names the portal list reads.
        /// </summary>
        private JArray Messages(List<JObject> matches, JObject q)
        {
            var types = (q["Types"] as JArray)?.Select(t => ((string)t ?? "").ToLowerInvariant()).ToList();
            int days = (int?)q["Days"] ?? -1;
            var list = new JArray();
            foreach (var m in matches)
            {
                bool reply = ((bool?)m["Out"] ?? false) && ((int?)m["ParentID"] ?? 0) > 0;
                bool incoming = !((bool?)m["Out"] ?? false);
                if (types != null && types.Count > 0 && !types.Contains(((string)m["Type"] ?? "").ToLowerInvariant())) continue;
                if (days >= 0 && AsDate(m["EntryDate"]) < DateTime.Today.AddDays(-days)) continue;
                if ((bool?)q["InOnly"] == true && !incoming && !reply) continue;
                if (incoming && (bool?)q["UnreadOnly"] == true && ((bool?)m["Read"] ?? false)) continue;
                if (incoming && (bool?)q["IncludeArchived"] != true && ((bool?)m["Archived"] ?? false)) continue;
                var row = (JObject)m.DeepClone();
                row["Date"] = row["EntryDate"];
                row["UserLogin"] = row["User"];
                row["FromPatient"] = incoming;
                row["FromName"] = incoming ? row["Name"] : row["User"];
                row["Patient"] = row["Name"];
                row["Subject"] = row["Subject"] ?? "";
                list.Add(row);
            }
            return list;
        }

        /// <summary>The multi-scheduler's booking: one pending appointment for each slot posted, answered with its ID and date.</summary>
        private JArray InsertMany(JObject posted, string db)
        {
            var appts = Collection("appts");
            var pending = Collection("apptstatuses").FirstOrDefault(s => Same(s["Code"], ""));
            var answer = new JArray();
            foreach (var slot in (posted?["Appointments"] as JArray ?? new JArray()).OfType<JObject>())
            {
                int id = NextId(appts, "ID");
                appts.Add(new JObject
                {
                    ["ID"] = id, ["PatientID"] = posted["PatientID"], ["FacilityID"] = posted["FacilityID"], ["DbName"] = db, ["DoctorID"] = slot["DoctorID"],
                    ["VisitCodeID"] = slot["VisitCodeID"], ["ApptStatusID"] = pending?["ID"], ["ApptDate"] = slot["ApptDate"],
                    ["StartTime"] = slot["StartTime"], ["PatientCaseIDs"] = slot["PatientCaseIds"], ["Notes"] = posted["Note"] ?? "", ["Room"] = ""
                });
                answer.Add(new JObject { ["ID"] = id, ["Date"] = slot["ApptDate"] });
            }
            return answer;
        }

        /// <summary>
        /// Open slots for a visit type: on each day from StartDate through NoDays more whose day
        /// number (Sunday 1) is in Dow, for the provider asked (0: each provider linked to the visit
        /// type), at each start in the provider's hours (5-minute blocks, else the clinic's) where
        /// the whole visit fits, stepping by the visit's length, within the time asked ("am", "pm",
        /// "9am", "6pm +"), not already past, and not closed by a schedule exception. DocCount
        /// counts the provider's booked appointments overlapping the slot; MaxBook is the link's limit.
        /// With a linked visit type (LinkedVisitCodeID) a slot is answered only with the linked
        /// visit's first open slot (for LinkedDoctorID, 0 any) on the same day that starts when the
        /// visit ends or within LinkedMinutes after it.
        /// </summary>
        private JArray ApptSearch(JObject q)
        {
            var answer = new JArray();
            string dow = (string)q["Dow"] ?? "", time = ((string)q["Time"] ?? "").Replace(" ", "").ToLowerInvariant();
            int noDays = (int?)q["NoDays"] ?? 0, linkedId = (int?)q["LinkedVisitCodeID"] ?? 0, within = (int?)q["LinkedMinutes"] ?? 0;
            DateTime first = AsDate(q["StartDate"])?.Date ?? DateTime.Today;
            for (var day = first; day <= first.AddDays(noDays); day = day.AddDays(1))
            {
                if (!dow.Contains(((int)day.DayOfWeek + 1).ToString())) continue;
                var linked = linkedId > 0 ? Slots(day, Find("visitcodes", linkedId), (int?)q["LinkedDoctorID"] ?? 0, "") : null;
                foreach (var slot in Slots(day, Find("visitcodes", q["VisitCodeID"]), (int?)q["DoctorID"] ?? 0, time))
                {
                    if (linked != null)
                    {
                        var end = (DateTime)slot["ApptTime"] + TimeSpan.FromMinutes((int)slot["Minutes"]);
                        var pair = linked.Where(l => (DateTime)l["ApptTime"] >= end && (DateTime)l["ApptTime"] <= end.AddMinutes(within))
                            .OrderBy(l => (DateTime)l["ApptTime"]).FirstOrDefault();
                        if (pair == null) continue;
                        slot["LinkedApptTime"] = pair["ApptTime"]; slot["LinkedApptTimeStr"] = pair["ApptTimeStr"]; slot["LinkedDoctor"] = pair["Doctor"];
                        slot["LinkedDoctorID"] = pair["DoctorID"]; slot["LinkedDocCount"] = pair["DocCount"]; slot["LinkedMaxBook"] = pair["MaxBook"];
                    }
                    slot.Remove("Minutes");
                    answer.Add(slot);
                }
            }
            return new JArray(answer.OrderBy(r => (DateTime)r["ApptTime"]).ThenBy(r => (string)r["Doctor"]));
        }

        /// <summary>One day's open slots of a visit type (see ApptSearch), each with the visit's Minutes.</summary>
        private List<JObject> Slots(DateTime day, JObject vc, int doctorId, string time)
        {
            var answer = new List<JObject>();
            int minutes = Math.Max(5, (int?)vc?["Minutes"] ?? 0), dayId = (int)day.DayOfWeek + 1;
            var setup = Collection("schedsetupdaytimes").Where(t => ((int?)t["VisitCodeID"] ?? 0) == 0).ToList();
            foreach (var doctor in Collection("doctors").Where(d => doctorId <= 0 || Same(d["ID"], doctorId)))
            {
                var link = Collection("doctorvisitcodes").FirstOrDefault(l => Same(l["DoctorID"], doctor["ID"]) && Same(l["VisitCodeID"], vc?["ID"]));
                if (link == null) continue;
                int owner = setup.Any(t => Same(t["DoctorID"], doctor["ID"])) ? (int)doctor["ID"] : 0;
                var blocks = new HashSet<int>(setup.Where(t => (int)t["DoctorID"] == owner && (int)t["DayID"] == dayId).Select(t => (int)t["TimeBlock"]));
                foreach (var ex in Collection("schedex").Where(x => ((int?)x["DoctorID"] ?? 0) == 0 || Same(x["DoctorID"], doctor["ID"])))
                {
                    if (day < AsDate(ex["DateFrom"])?.Date || day > AsDate(ex["DateTo"])?.Date) continue;
                    bool allDay = (bool?)ex["AllDayEvent"] ?? true, allow = (bool?)ex["Allow"] ?? false;
                    for (int t = allDay ? 0 : (int?)ex["TimeBlockFrom"] ?? 0; t <= (allDay ? 1435 : (int?)ex["TimeBlockTo"] ?? 0); t += 5)
                    {
                        if (allow && !allDay) blocks.Add(t);
                        else if (!allow) blocks.Remove(t);
                    }
                }
                var booked = Collection("appts").Where(a => Same(a["DoctorID"], doctor["ID"]) && AsDate(a["ApptDate"])?.Date == day
                    && !((bool?)Find("apptstatuses", a["ApptStatusID"])?["Noappt"] ?? false)).ToList();
                foreach (int start in blocks.Where(t => !blocks.Contains(t - 5)).OrderBy(t => t))
                {
                    for (int t = start; Enumerable.Range(0, minutes / 5).All(i => blocks.Contains(t + i * 5)); t += minutes)
                    {
                        var at = day.AddMinutes(t);
                        if (!InTime(time, t) || at <= DateTime.Now) continue;
                        answer.Add(new JObject
                        {
                            ["ApptID"] = 0, ["ApptDate"] = day, ["DOW"] = day.DayOfWeek.ToString().Substring(0, 2), ["ApptTime"] = at,
                            ["ApptTimeStr"] = at.ToString(TimeFormat, CultureInfo.InvariantCulture), ["Doctor"] = doctor["Code"], ["DoctorID"] = doctor["ID"],
                            ["DocCount"] = booked.Count(a => (int)a["StartTime"] < t + minutes && (int)a["EndTime"] > t), ["MaxBook"] = link["MaxBook"] ?? 0, ["Minutes"] = minutes
                        });
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// The records (visit types, doctors), each with Count: the appointments booked from
        /// ApptDateFrom through ApptDateTo at the location whose field (VisitCodeID, DoctorID) is the
        /// record's ID, not counting the cancelled, rescheduled and no-show ones.
        /// </summary>
        private JArray BookedCount(Route route, string db, List<JObject> records, JObject q)
        {
            DateTime from = AsDate(q["ApptDateFrom"])?.Date ?? DateTime.Today, to = AsDate(q["ApptDateTo"])?.Date ?? from;
            var booked = Collection("appts").Where(a => AsDate(a["ApptDate"])?.Date is DateTime d && d >= from && d <= to
                && (db == null || Same(a["DbName"], db))
                && !((bool?)Find("apptstatuses", a["ApptStatusID"])?["Noappt"] ?? false)).ToList();
            return new JArray(records.Select(r =>
            {
                var row = (JObject)r.DeepClone();
                row["Count"] = booked.Count(a => Same(Get(a, route.Field), r["ID"]));
                return row;
            }));
        }

        /// <summary>The time blocks posted (TimeBlocks, or one TimeBlock) added to a visit type's or provider's day, each once.</summary>
        private JToken AddBlocks(JObject q)
        {
            var times = Collection("schedsetupdaytimes");
            var blocks = q["TimeBlocks"] is JArray list && list.Count > 0 ? list : new JArray(q["TimeBlock"] ?? 0);
            foreach (var block in blocks.Select(b => (int)b))
            {
                if (times.Any(t => Same(t["VisitCodeID"], q["VisitCodeID"]) && Same(t["DoctorID"], q["DoctorID"]) && Same(t["DayID"], q["DayID"]) && (int?)t["TimeBlock"] == block)) continue;
                times.Add(new JObject { ["VisitCodeID"] = q["VisitCodeID"], ["DoctorID"] = q["DoctorID"], ["DayID"] = q["DayID"], ["TimeBlock"] = block });
            }
            return true;
        }

        /// <summary>
        /// A set of hours (visit type and provider, 0 for none, from the keys or the post) given
        /// the hours of the set its "defaults" name in their place (e.g. a provider's the clinic's,
        /// DoctorID 0): its days and time blocks are replaced by copies of those. With no source
        /// (the clinic's own office hours) the hours are Monday to Friday, 8:00 to 5:00.
        /// </summary>
        private JToken CopyHours(Route route, List<JToken> values, JObject q)
        {
            for (int i = 0; i < route.Keys.Count && i < values.Count; i++) q[route.Keys[i]] = values[i];
            int visitCodeId = (int?)q["VisitCodeID"] ?? 0, doctorId = (int?)q["DoctorID"] ?? 0;
            int fromVisitCode = route.Defaults.TryGetValue("VisitCodeID", out var v) ? (int)v : visitCodeId;
            int fromDoctor = route.Defaults.TryGetValue("DoctorID", out var d) ? (int)d : doctorId;
            bool own = fromVisitCode == visitCodeId && fromDoctor == doctorId;
            foreach (var name in new[] { "schedsetupdays", "schedsetupdaytimes" })
            {
                var rows = Collection(name);
                var source = rows.Where(r => (int?)r["VisitCodeID"] == fromVisitCode && (int?)r["DoctorID"] == fromDoctor).Select(r => (JObject)r.DeepClone()).ToList();
                if (own)
                {
                    source = Enumerable.Range(2, 5).SelectMany(day => name == "schedsetupdays" ? new[] { new JObject { ["DayID"] = day } }
                        : Enumerable.Range(0, 108).Select(b => new JObject { ["DayID"] = day, ["TimeBlock"] = 480 + b * 5 })).ToList();
                }
                rows.RemoveAll(r => (int?)r["VisitCodeID"] == visitCodeId && (int?)r["DoctorID"] == doctorId);
                foreach (var row in source)
                {
                    row["VisitCodeID"] = visitCodeId;
                    row["DoctorID"] = doctorId;
                    rows.Add(row);
                }
            }
            return true;
        }

        /// <summary>The check-in window's rows: each checked-in appointment asked, with its check-in time and room.</summary>
        private static JArray CheckinInfo(List<JObject> appts)
        {
            return new JArray(appts.Where(a => AsDate(a["CheckinTime"]) != null).Select(a => new JObject
            {
                ["AppointID"] = a["ID"], ["CheckinTime"] = ((DateTime)a["CheckinTime"]).ToString(TimeFormat, CultureInfo.InvariantCulture),
                ["Room"] = a["Room"] ?? "", ["Info"] = "", ["Alert"] = false, ["PIN"] = "", ["CcApproval"] = false
            }));
        }

        /// <summary>Whether a start (minutes after midnight) is in the time asked: "" any, "am", "pm", one hour ("9am", "12pm") or "6pm+" (6 pm on).</summary>
        private static bool InTime(string time, int start)
        {
            int hour = start / 60;
            if (time.Length == 0) return true;
            if (time == "am") return hour < 12;
            if (time == "pm") return hour >= 12;
            bool orLater = time.EndsWith("+");
            string digits = new string(time.TakeWhile(char.IsDigit).ToArray());
            if (digits.Length == 0) return true;
            int asked = int.Parse(digits) % 12 + (time.Contains("pm") ? 12 : 0);
            return orLater ? hour >= asked : hour == asked;
        }

        /// <summary>The patient and provider of an appointment, found once for the report rows.</summary>
        private Tuple<JObject, JObject, JObject> People(JObject appt)
        {
            return Tuple.Create(Find("patients", appt["PatientID"]) ?? new JObject(), Find("doctors", appt["DoctorID"]) ?? new JObject(),
                DeriveAppt((JObject)appt.DeepClone(), null));
        }

        /// <summary>
        /// The daily schedule's rows: the booked appointments and no-shows of the range (not the
        /// cancelled or rescheduled ones), each with the value of the column it is grouped by
        /// (the visit type's code or the provider's name).
        /// </summary>
        private JArray DailySchedule(List<JObject> appts, string groupBy)
        {
            var rows = new JArray();
            foreach (var p in appts.Select(People).OrderBy(p => (DateTime)p.Item3["StartDateTime"]))
            {
                var appt = p.Item3;
                bool noShow = Same(appt["Status"], "NS");
                if ((bool)appt["Noappt"] && !noShow) continue;
                rows.Add(new JObject
                {
                    ["AcctNo"] = p.Item1["AcctNo"], ["ApptDate"] = ((DateTime)appt["ApptDate"]).ToString("MM/dd/yyyy"), ["NoShow"] = noShow,
                    ["ApptTime"] = ((DateTime)appt["StartDateTime"]).ToString(TimeFormat, CultureInfo.InvariantCulture),
                    ["StartTime"] = appt["StartTime"], ["EndTime"] = appt["EndTime"], ["LastName"] = p.Item1["LastName"], ["FirstName"] = p.Item1["FirstName"],
                    ["CellPhone"] = p.Item1["CellPhone"], ["HomePhone"] = p.Item1["HomePhone"], ["WorkPhone"] = p.Item1["WorkPhone"], ["Source"] = p.Item1["RefSource"] ?? "",
                    ["DoctorFirst"] = p.Item2["FirstName"], ["DoctorLast"] = p.Item2["LastName"], ["Location"] = appt["Location"] ?? "", ["VisitCode"] = appt["VisitCode"],
                    ["GroupBy"] = groupBy, ["Value"] = groupBy == "Doctor" ? p.Item2["Name"] : appt["VisitCode"]
                });
            }
            return rows;
        }

        /// <summary>
        /// The appointment list of the range (a recall list asks for the appointments that are no
        /// visit: cancelled, rescheduled, no-show), ordered by the column asked or by time, with the
        /// count of appointments and of patients by visit type and by status.
        /// </summary>
        private JObject AppointmentList(List<JObject> appts, string sortBy)
        {
            var rows = appts.Select(People).Select(p => new JObject
            {
                ["ApptDate"] = p.Item3["ApptDate"], ["StartTime"] = ((DateTime)p.Item3["StartDateTime"]).ToString(TimeFormat, CultureInfo.InvariantCulture),
                ["EndTime"] = ((DateTime)p.Item3["EndDateTime"]).ToString(TimeFormat, CultureInfo.InvariantCulture), ["AcctNo"] = p.Item1["AcctNo"],
                ["VisitCode"] = p.Item3["VisitCode"], ["PhysCode"] = p.Item2["Code"], ["ApptText"] = p.Item3["Subject"] ?? "", ["NoShow"] = Same(p.Item3["Status"], "NS"),
                ["StatusCode"] = p.Item3["Status"], ["PatientName"] = $"{p.Item1["LastName"]}, {p.Item1["FirstName"]}", ["Memo"] = p.Item1["Memo"] ?? "",
                ["Phone1"] = p.Item1["HomePhone"], ["Phone2"] = p.Item1["WorkPhone"], ["PatientID"] = p.Item3["PatientID"], ["AppointID"] = p.Item3["ID"],
                ["CellPhone"] = p.Item1["CellPhone"], ["Note"] = p.Item3["Notes"] ?? "", ["At"] = p.Item3["StartDateTime"]
            }).ToList();
            rows = (sortBy.Length > 0 && sortBy != "ApptDate" && rows.All(r => r[sortBy] != null) ? rows.OrderBy(r => (string)r[sortBy]).ThenBy(r => (DateTime)r["At"]) : rows.OrderBy(r => (DateTime)r["At"])).ToList();
            JArray Summary(string field) => new JArray(rows.GroupBy(r => (string)r[field] ?? "").OrderBy(g => g.Key).Select(g => new JObject
            {
                [field] = g.Key, ["Count"] = g.Count(), ["PatCount"] = g.Select(r => (int)r["PatientID"]).Distinct().Count()
            }));
            foreach (var r in rows) r.Remove("At");
            return new JObject { ["Appointments"] = new JArray(rows), ["AppointmentVisits"] = Summary("VisitCode"), ["AppointmentStatus"] = Summary("StatusCode") };
        }
    }
}
