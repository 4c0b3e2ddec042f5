// Part of the stand-in for the clinic's web API (see Server.cs): what the clinical routes work out
// from a record rather than read from it.
//  - "age": the age in whole years, on the posted date named by "valueField" (today when none is
//    posted), of the matched record's date named by "field" (a patient's DOB).
//  - "coveragesource": where a care plan's coverage comes from, as the number of the route's first
//    part whose records hold a value (patient coverage 1, the carrier's 2), else 0 (none).
//  - "through": the answer of the route's one part (none without a matched record).
//    Both run their parts with the posted query completed by the fields of the matched record that
//    it lacks or leaves at their default (e.g. the CarrierID of the posted insurance, for a care
//    plan's covered codes: its carrier's CPT codes).
//  - "overlay": the records of the route's collection (joined as its "join" says), each overlaid with the record of the route's
//    one part whose field named by "field" is the same; the part runs with the path values and the
//    post (e.g. every spinal palpation of the setup, with a visit's findings where it has some); the
//    part's records of a name none of them has follow (an other palpation the visit added by name). Each
//    row then takes its "fill" fields, keyed by its own fields or else the post's (a policy's CPT line
//    takes the allowed amount of the policy's carrier).
//  - "savefield": the field named by the posted "field" takes the posted "valueField" on the record
//    of the "match" fields; where there is none, a record of those fields is added first (e.g. one
//    side of a visit's palpation).
//  - "savewith": a "save" of the posted object named by "field" together with the body's own fields,
//    which win (e.g. a visit's subluxation, whose own VisitID is 0); with "set", only those fields are
//    written (a problem takes a visit complaint's details, not its ID, case or ProblemID).
//  - "tpweeks": a treatment plan's weeks from its start date (the record of the route's one part),
//    one run of weeks for each of its frequency rows in order: DurNum weeks (a month counts 4, days
//    count in whole weeks), each with the row's visits a week (FreqNum a week; a month's are spread
//    over its 4 weeks, a day's times 7).
//  - "copyto": copies of the matched records, each with a new ID, added to the collection named by
//    "field", with the "copy" fields taken from the post (e.g. a new visit's problems from its case).
//  - "onefilled": the matched record, or else the posted query taken as a new record, answered
//    filled as an insert is ("fill"); nothing is kept (e.g. a care plan, saved or not, takes its
//    copays and coinsurance from the patient's insurance).
//  - "fromvisit": the route's collection takes, for each record of the visit's collection named by
//    "field" (its VisitID posted), the "set" fields on the record its "key" field names (e.g. a
//    signed visit's complaints carried to the case's problems); a complaint made in the visit (no
//    key yet) becomes a new problem of the visit's case, linked to it, and the case's open problem
//    at its location is resolved as of the visit; answers Success. With "match", the record
//    holding the match fields' values takes them, a new one where there is none (a visit's
//    diagnoses carried to its case), and the route's one part answers (the case's diagnoses).
//  - "relist": the matched records give way to the list posted in "field": an item keeps the
//    fields of the record of its ID it replaces, else it takes a new ID and the route's "defaults"
//    over its posted values (a case's new diagnosis is active); each takes the "match"
//    fields' posted values (under their mapped names) and is filled as an insert is; answers the
//    list as kept, with the "copy" fields (e.g. a visit's charges saved from the super bill, a
//    case's diagnoses whose Ordinal is kept as their Rank, a user's favourite diagnoses). An item
//    flagged Deleted leaves the list: kept with the route's "assign" fields and its InactiveDate
//    (a case's diagnosis goes to its history), or dropped where the route assigns none.
//  - "visitdata": the case's visits before the posted date (newest first), each described as an
//    "Exam" or a "Visit", with the count of its findings in every section of the note ("Sections"
//    below), Story as whether it has one.
//  - "copyvisit": the findings of the sections the post flags are copied to its VisitID, as new
//    records, from the posted PrevVisitID (a flag true) or from the visit a flag names (its ID),
//    e.g. Last Visit's data carried into today's.
//  - "vertebrae": each nerve root of the setup (the route's collection) with a visit's myotome and
//    dermatome findings (visitmyodermos, by Name and Dermo) and its reflex (visitreflexes, by the
//    root's ReflexName); the visit is the path value (a reflex not set reads -1).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunClinical(Route route, List<JToken> values, JObject posted, List<JObject> matches)
        {
            if (route.Action == "overlay") return Overlay(route, values, posted, matches);
            if (route.Action == "savefield") return SaveField(route, posted, matches);
            if (route.Action == "savewith")
            {
                var merged = (JObject)(posted?[route.Field] as JObject)?.DeepClone() ?? new JObject();
                foreach (var prop in posted?.Properties() ?? Enumerable.Empty<JProperty>()) if (prop.Name != route.Field) merged[prop.Name] = prop.Value.DeepClone();
                return Run(new Route { Collection = route.Collection, Action = "save", Match = route.Match, Map = route.Map, Set = route.Set }, null, values, merged);
            }
            if (route.Action == "tpweeks") return TpWeeks(route, values, posted, matches);
            if (route.Action == "coveragesource") return CoverageSource(route, posted, matches);
            if (route.Action == "through") return matches.Count == 0 ? Json(new JArray()) : Run(route.Parts.Values.First(), null, new List<JToken>(), Completed(posted, matches));
            if (route.Action == "copyto") return Reply(route, CopyRecords(route, Collection(route.Field), matches, posted));
            if (route.Action == "onefilled") return Reply(route, Fill(route, (JObject)(matches.Count > 0 ? Answered(route, matches[0]) : posted)?.DeepClone() ?? new JObject()));
            if (route.Action == "fromvisit")
            {
                var visit = Find("visits", posted?["VisitID"]);
                var problems = Collection(route.Collection);
                foreach (var source in Collection(route.Field).Where(r => Same(Get(r, "VisitID"), posted?["VisitID"])).ToList())
                {
                    // With "match", the target holds the match fields' values (posted, else the source's), and is added where there is none.
                    JToken Key(string m) => IsDefault(posted[m]) ? Get(source, m) : posted[m];
                    var target = route.Match == null ? problems.FirstOrDefault(r => Same(Get(r, route.IdField), Get(source, route.TextField)))
                        : problems.FirstOrDefault(r => route.Match.All(m => Same(Get(r, m), Key(m))));
                    if (target == null && route.Match != null)
                    {
                        target = Insert(route, problems, null, new List<JToken>(), null);
                        foreach (var m in route.Match) target[m] = Key(m)?.DeepClone();
                        Fill(route, target);
                    }
                    else if (target == null && visit != null && IsDefault(Get(source, route.TextField)))
                    {
                        // A complaint made in the visit joins the case's problems, as of the visit, in place of
                        // any open one at its location.
                        foreach (var open in problems.Where(r => Same(Get(r, "PatientCaseID"), Get(visit, "PatientCaseID")) && !Flag(r, "Resolved")
                            && string.Equals((string)Get(r, "Location"), (string)Get(source, "Location"), StringComparison.OrdinalIgnoreCase)))
                        {
                            open["Resolved"] = true;
                            open["DateResolved"] = Get(visit, "VisitDate")?.DeepClone();
                        }
                        target = new JObject { ["ID"] = NextId(problems), ["PatientCaseID"] = Get(visit, "PatientCaseID")?.DeepClone(), ["Rank"] = Get(source, "Rank")?.DeepClone(), ["EntryDate"] = Get(visit, "VisitDate")?.DeepClone(), ["Entered"] = Get(visit, "VisitDate")?.DeepClone(), ["Resolved"] = false };
                        target["ProblemID"] = target["ID"];
                        problems.Add(target);
                        source[route.TextField] = target["ID"];
                    }
                    if (target == null) continue;
                    foreach (var field in route.Set ?? new List<string>()) if (Get(source, field) is JToken v) target[field] = v.DeepClone();
                }
                if (route.Parts.Count > 0) return Run(route.Parts.Values.First(), null, new List<JToken>(), posted);
                return Json(new JObject { ["Value"] = true, ["Reason"] = "", ["ID"] = 0, ["Url"] = "" });
            }
            if (route.Action == "relist")
            {
                var records = Collection(route.Collection);
                foreach (var record in matches) records.Remove(record);
                var kept = new JArray();
                foreach (var item in (posted?[route.Field] as JArray ?? new JArray()).OfType<JObject>())
                {
                    bool deleted = item["Deleted"]?.Type == JTokenType.Boolean && (bool)item["Deleted"];
                    if (deleted && route.Assign.Count == 0) continue;
                    var record = (JObject)matches.FirstOrDefault(r => !IsDefault(item[route.IdField]) && Same(Get(r, route.IdField), item[route.IdField]))?.DeepClone() ?? new JObject();
                    if (IsDefault(item[route.IdField])) foreach (var def in route.Defaults) item[def.Key] = def.Value.DeepClone();
                    Merge(route, record, item);
                    if (deleted)
                    {
                        foreach (var assign in route.Assign) record[assign.Key] = assign.Value.DeepClone();
                        record["InactiveDate"] = DateTime.Now;
                    }
                    foreach (var field in route.Match ?? new List<string>())
                        record[field] = posted.Properties().FirstOrDefault(p => (route.Map.TryGetValue(p.Name, out var m) ? m : p.Name).Equals(field, StringComparison.OrdinalIgnoreCase))?.Value.DeepClone();
                    if (IsDefault(record[route.IdField])) record[route.IdField] = NextId(records, route.IdField);
                    records.Add(Fill(route, record));
                    if (!deleted) kept.Add(Copied(route, record));
                }
                return Reply(route, kept);
            }
            if (route.Action == "visitdata") return Reply(route, VisitData(posted));
            if (route.Action == "copyvisit")
            {
                foreach (var section in Sections)
                {
                    // A flag names its section's source: true the posted PrevVisitID, a number that visit.
                    var flag = posted?[section.Key.Split('/')[1]];
                    var source = flag?.Type == JTokenType.Boolean ? ((bool)flag ? posted["PrevVisitID"] : null) : IsDefault(flag) ? null : flag;
                    if (source == null) continue;
                    foreach (var name in section.Value)
                    {
                        var records = Collection(name);
                        foreach (var record in records.Where(r => Same(Get(r, "VisitID"), source) && (name != "visittexts" || Same(Get(r, "Code"), "Story"))).ToList())
                        {
                            var copy = (JObject)record.DeepClone();
                            copy["ID"] = NextId(records, "ID");
                            copy["VisitID"] = posted["VisitID"]?.DeepClone();
                            records.Add(copy);
                        }
                    }
                }
                return Json(true);
            }
            if (route.Action == "vertebrae") return Reply(route, Vertebrae(matches, values.Count > 0 ? values[0] : posted?["VisitID"]));
            if (route.Action != "age") return null;
            var born = matches.Count == 0 ? null : AsDate(Get(matches[0], route.Field));
            if (born == null) return Json(0);
            return Json(Age(born.Value, AsDate(posted?[route.ValueField]) ?? DateTime.Today));
        }

        private Tuple<int, string, string> CoverageSource(Route route, JObject posted, List<JObject> matches)
        {
            var asked = Completed(posted, matches);
            int source = 0;
            foreach (var part in route.Parts.Values)
            {
                source++;
                var rows = JToken.Parse(Run(part, null, new List<JToken>(), asked).Item2) as JArray ?? new JArray();
                if (rows.OfType<JObject>().Any(r => !IsDefault(Get(r, part.ValueField)))) return Json(source);
            }
            return Json(0);
        }

        private Tuple<int, string, string> Overlay(Route route, List<JToken> values, JObject posted, List<JObject> matches)
        {
            var found = (JToken.Parse(Run(route.Parts.Values.First(), null, values, posted).Item2) as JArray ?? new JArray()).OfType<JObject>().ToList();
            var rows = new JArray();
            foreach (var record in matches)
            {
                var row = (JObject)Answered(route, record).DeepClone();
                var own = found.FirstOrDefault(f => Same(Get(f, route.Field), Get(row, route.Field)));
                if (own != null) foreach (var prop in own.Properties()) row[prop.Name] = prop.Value.DeepClone();
                // Fills may be keyed by the post too (a policy's coverage line takes its carrier's allowed amount, by the policy's carrier).
                var keyed = Fill(route.Fill, Completed(row, new List<JObject> { posted ?? new JObject() }));
                foreach (var field in route.Fill.SelectMany(f => f.Fields.Keys)) if (IsDefault(row[field]) && keyed[field] != null) row[field] = keyed[field].DeepClone();
                rows.Add(row);
            }
            // A finding under a name the collection lacks (e.g. an other palpation added by name) follows them.
            foreach (var own in found.Where(f => !matches.Any(r => Same(Get(Answered(route, r) as JObject, route.Field), Get(f, route.Field))))) rows.Add(own.DeepClone());
            return Reply(route, rows);
        }

        private Tuple<int, string, string> TpWeeks(Route route, List<JToken> values, JObject posted, List<JObject> matches)
        {
            var plan = JToken.Parse(Run(route.Parts.Values.First(), null, values, posted).Item2) as JObject;
            var weeks = new JArray();
            if (plan == null || !DateTime.TryParse((string)plan["StartDate"], out var from)) return Reply(route, weeks);
            foreach (var freq in matches)
            {
                int dur = (int?)freq["DurNum"] ?? 0, num = (int?)freq["FreqNum"] ?? 0;
                string durSpan = ((string)freq["DurTimeSpan"] ?? "week").ToLowerInvariant(), span = ((string)freq["FreqTimeSpan"] ?? "week").ToLowerInvariant();
                int count = durSpan.StartsWith("month") ? dur * 4 : durSpan.StartsWith("day") ? (dur + 6) / 7 : dur;
                int visits = span.StartsWith("month") ? (num + 3) / 4 : span.StartsWith("day") ? num * 7 : num;
                for (int i = 0; i < count; i++, from = from.AddDays(7))
                {
                    weeks.Add(new JObject { ["Num"] = weeks.Count + 1, ["DateFrom"] = from, ["DateTo"] = from.AddDays(6), ["Visits"] = visits });
                }
            }
            return Reply(route, weeks);
        }

        private Tuple<int, string, string> SaveField(Route route, JObject posted, List<JObject> matches)
        {
            var record = matches.FirstOrDefault();
            if (record == null)
            {
                var keyed = new JObject(posted.Properties().Where(p => (route.Match ?? new List<string>()).Contains(
                    route.Map.TryGetValue(p.Name, out var mapped) ? mapped : p.Name, StringComparer.OrdinalIgnoreCase)).Select(p => new JProperty(p)));
                record = Insert(route, Collection(route.Collection), keyed, new List<JToken>(), null);
            }
            string name = (string)posted[route.Field];
            var existing = record.Properties().FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            record[existing?.Name ?? name] = posted[route.ValueField]?.DeepClone();
            return Json(true);
        }

        private JArray Vertebrae(List<JObject> roots, JToken visitId)
        {
            var rows = new JArray();
            var findings = Collection("visitmyodermos").Where(f => Same(Get(f, "VisitID"), visitId)).ToList();
            var reflexes = Collection("visitreflexes").Where(f => Same(Get(f, "VisitID"), visitId)).ToList();
            foreach (var root in roots)
            {
                var row = (JObject)root.DeepClone();
                foreach (var kind in new[] { "Myo", "Dermo" })
                {
                    var found = findings.FirstOrDefault(f => Same(Get(f, "Name"), Get(root, "Name")) && (bool?)Get(f, "Dermo") == (kind == "Dermo"));
                    row[kind + "ID"] = found?["ID"]?.DeepClone() ?? 0;
                    foreach (var side in new[] { "Left", "Right", "Notes" }) row[kind + side] = found?[side]?.DeepClone() ?? "";
                }
                var reflex = reflexes.FirstOrDefault(f => Same(Get(f, "Name"), Get(root, "ReflexName")));
                row["ReflexWnl"] = reflex?["WNL"]?.DeepClone() ?? -1;
                row["ReflexLeft"] = reflex?["Left"]?.DeepClone() ?? -1;
                row["ReflexRight"] = reflex?["Right"]?.DeepClone() ?? -1;
                row["ReflexNotes"] = reflex?["Notes"]?.DeepClone() ?? "";
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>Each section of a visit's note as "ExamData field/copy flag", with the collections its findings are kept in.</summary>
        private static readonly Dictionary<string, string[]> Sections = new Dictionary<string, string[]>
        {
            ["Palp/SubluxPalpsObs"] = new[] { "visitpalps", "visitsubluxes", "visitobs" },
            ["ROM/Rom"] = new[] { "visitroms" },
            ["Ortho/Ortho"] = new[] { "visitorthos" },
            ["Posture/Posture"] = new[] { "visitpostures" },
            ["Hsms/Hsms"] = new[] { "visithsms" },
            ["Neuro/Neuro"] = new[] { "visitneuroobs", "visitmyodermos", "visitreflexes" },
            ["Exams/Exams"] = new[] { "visitexs" },
            ["Obvetro/ObveTro"] = new[] { "visitobvetros" },
            ["Modalities/Modalities"] = new[] { "visitmodalities" },
            ["Ex/Ex"] = new[] { "visitrxs" },
            ["Story/Story"] = new[] { "visittexts" },
        };

        private JArray VisitData(JObject posted)
        {
            var rows = new JArray();
            var before = AsDate(posted?["VisitDate"]) ?? DateTime.MaxValue;
            foreach (var visit in Collection("visits").Where(v => Same(Get(v, "PatientCaseID"), posted?["PatientCaseID"]) && AsDate(Get(v, "VisitDate")) < before)
                .OrderByDescending(v => AsDate(Get(v, "VisitDate"))))
            {
                var row = new JObject { ["VisitID"] = visit["ID"], ["VisitDate"] = Get(visit, "VisitDate"), ["Description"] = (bool?)Get(visit, "Exam") == true ? "Exam" : "Visit" };
                foreach (var section in Sections)
                {
                    int count = section.Value.Sum(name => Collection(name).Count(r => Same(Get(r, "VisitID"), visit["ID"]) && (name != "visittexts" || Same(Get(r, "Code"), "Story"))));
                    string field = section.Key.Split('/')[0];
                    row[field] = field == "Story" ? (JToken)(count > 0) : count;
                }
                rows.Add(row);
            }
            return rows;
        }

        private static JObject Completed(JObject posted, List<JObject> matches)
        {
            var asked = (JObject)posted?.DeepClone() ?? new JObject();
            if (matches.Count == 0) return asked;
            foreach (var prop in matches[0].Properties())
            {
                if (IsDefault(Get(asked, prop.Name))) asked[prop.Name] = prop.Value.DeepClone();
            }
            return asked;
        }
    }
}
