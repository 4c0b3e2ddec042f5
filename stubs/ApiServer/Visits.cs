// Part of the stand-in for the clinic's web API (see Server.cs): what the visit's case history
// (portal) and complaint routes do beside reading and writing one record.
//  - "problemname": a case-history complaint's name with its region merged in (the posted Name,
//    then the Region: "Right" of "Knee" is "Right Knee"; an empty name is the region), as text.
//  - "portalprimary": the posted complaint (ID) of a case history (PortalID) made its first, the
//    others following in their order (Ordinal).
//  - "primary": the complaint the path names made the first of those sharing its "field" (a visit's
//    complaints), the others following in their order (Ordinal, else Rank).
//  - "mergecomplaints": the complaints of one visit (SourceVisitID) brought into another
//    (DestVisitID): one the visit has already (the same case complaint) takes the source's
//    fields, the others are added; answers the visit's complaints.
//  - "reconcilehistory": a case history's family health history (PortalID) written into the
//    patient's (PatientID): an entry of the same description and relation takes its answers, the
//    others are added.
//  - "patientlog": a patient's records of a case (or all cases) as the patient log lists them:
//    case histories (1), x-rays (2), treatment plans (3), visits (4) and documents (5), deleted
//    ones too, each with its case, the patient's account and name, its date and entry date.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunVisits(Route route, JObject posted, List<JObject> records, List<JObject> matches)
        {
            switch (route.Action)
            {
                case "problemname":
                    string name = ((string)posted?["Name"] ?? "").Trim(), region = ((string)posted?["Region"] ?? "").Trim();
                    return Tuple.Create(200, name.Length == 0 ? region : $"{name} {region}".Trim(), "text/plain");
                case "portalprimary":
                    int ordinal = 2;
                    foreach (var problem in records.Where(r => Same(Get(r, "PortalID"), posted?["PortalID"])).OrderBy(r => (int?)Get(r, "Ordinal") ?? 0).ThenBy(r => (int?)r["ID"] ?? 0).ToList())
                        problem["Ordinal"] = Same(problem["ID"], posted?["ID"]) ? 1 : ordinal++;
                    return Json(true);
                case "primary":
                    var first = matches.FirstOrDefault();
                    int next = 2;
                    foreach (var problem in records.Where(r => first != null && Same(Get(r, route.Field), Get(first, route.Field)))
                        .OrderBy(r => (int?)Get(r, "Ordinal") ?? (int?)Get(r, "Rank") ?? 0).ThenBy(r => (int?)r["ID"] ?? 0).ToList())
                        problem["Ordinal"] = problem["Rank"] = problem == first ? 1 : next++;
                    return Json(first != null);
                case "mergecomplaints":
                    var target = records.Where(r => Same(Get(r, "VisitID"), posted?["DestVisitID"])).ToList();
                    foreach (var source in records.Where(r => Same(Get(r, "VisitID"), posted?["SourceVisitID"])).ToList())
                    {
                        var same = target.FirstOrDefault(r => Same(Get(r, "ProblemID"), Get(source, "ProblemID")) && !IsDefault(Get(source, "ProblemID")));
                        var merged = (JObject)source.DeepClone();
                        merged["ID"] = same?["ID"] ?? (JToken)NextId(records);
                        merged["VisitID"] = posted["DestVisitID"].DeepClone();
                        if (same != null) records.Remove(same);
                        records.Add(merged);
                    }
                    return Json(new JArray(records.Where(r => Same(Get(r, "VisitID"), posted?["DestVisitID"])).Select(r => r.DeepClone())));
                case "reconcilehistory":
                    var history = Collection("familyhealthhistories");
                    foreach (var answer in records.Where(r => Same(Get(r, "PortalID"), posted?["PortalID"])))
                    {
                        var entry = history.FirstOrDefault(h => Same(Get(h, "PatientID"), posted["PatientID"]) && Same(Get(h, "Description"), Get(answer, "Description")) && Same(Get(h, "Relation"), Get(answer, "Relation")));
                        if (entry == null)
                        {
                            entry = new JObject { ["ID"] = NextId(history), ["PatientID"] = posted["PatientID"].DeepClone(), ["EntryDate"] = DateTime.Now, ["Description"] = Get(answer, "Description")?.DeepClone(), ["Relation"] = Get(answer, "Relation")?.DeepClone() };
                            history.Add(entry);
                        }
                        foreach (var field in new[] { "Present", "NotPresent", "Past", "Unknown" }) entry[field] = Get(answer, field)?.DeepClone() ?? false;
                    }
                    return Json(true);
                case "patientlog":
                    return Json(new JArray(PatientLog(posted)));
            }
            return null;
        }

        private IEnumerable<JObject> PatientLog(JObject posted)
        {
            var patient = Find("patients", posted?["PatientID"]);
            var cases = Collection("patientcases").Where(c => Same(Get(c, "PatientID"), posted?["PatientID"])
                && (IsDefault(posted["PatientCaseID"]) || Same(c["ID"], posted["PatientCaseID"]))).ToList();
            var kinds = new[]
            {
                Tuple.Create(1, "Case History", "portals", "VisitDate"), Tuple.Create(2, "X-ray", "xrays", "XrayDate"),
                Tuple.Create(3, "Treatment Plan", "tps", "StartDate"), Tuple.Create(4, "Visit", "visits", "VisitDate"),
                Tuple.Create(5, "Document", "documents", "FileDate"),
            };
            foreach (var kind in kinds)
            foreach (var record in Collection(kind.Item3))
            {
                var patientCase = cases.FirstOrDefault(c => Same(c["ID"], Get(record, "PatientCaseID")));
                if (patientCase == null) continue;
                bool Flag(string field) => Get(record, field) is JToken v && v.Type == JTokenType.Boolean && (bool)v;
                yield return new JObject
                {
                    ["TypeID"] = kind.Item1, ["RecordType"] = kind.Item2, ["RecordID"] = record["ID"]?.DeepClone(),
                    ["Case"] = Get(patientCase, "Description")?.DeepClone(), ["PatientID"] = posted["PatientID"].DeepClone(),
                    ["PatientCaseID"] = patientCase["ID"].DeepClone(), ["AcctNo"] = Get(patient, "AcctNo")?.DeepClone(),
                    ["FirstName"] = Get(patient, "FirstName")?.DeepClone(), ["LastName"] = Get(patient, "LastName")?.DeepClone(),
                    ["Date"] = Get(record, kind.Item4)?.DeepClone(), ["EntryDate"] = Get(record, "EntryDate")?.DeepClone() ?? Get(record, kind.Item4)?.DeepClone(),
                    ["Description"] = Get(record, "Description")?.DeepClone() ?? kind.Item2,
                    ["Complete"] = Flag("Complete") ? 1 : 0, ["Processed"] = Flag("Processed"), ["Deleted"] = Flag("Deleted") ? 1 : 0,
                    ["DateDeleted"] = Get(record, "DateDeleted")?.DeepClone(), ["DocumentID"] = Get(record, "DocumentID")?.DeepClone() ?? 0,
                };
            }
        }
    }
}
