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
//  - "quicknote": the posted visit's quick note as one HTML page: its patient and date, its
//    complaints (severity, frequency, qualities), subluxations and spinal palpations, each finding
//    on an element whose id names what the note changes (vas_<complaint>, freq_, qual_,
//    sublux_<segment>_<field>, palp_<segment>_left|right), as the visit screen reads them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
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
                case "quicknote":
                    return Tuple.Create(200, QuickNote(posted), "text/html");
            }
            return null;
        }

        private string QuickNote(JObject posted)
        {
            var visit = Find("visits", posted?["VisitID"]);
            if (visit == null) return "";
            string Enc(JToken t) => WebUtility.HtmlEncode(t?.ToString() ?? "");
            List<JObject> Of(string collection) => Collection(collection).Where(r => Same(Get(r, "VisitID"), visit["ID"])).ToList();
            var patient = Find("patients", Get(visit, "PatientID"));
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>Quick Note</title></head><body>");
            html.Append($"<h2>{Enc(Get(patient, "Name"))}</h2><p>Visit of {AsDate(Get(visit, "VisitDate"))?.ToString("M/d/yyyy")}</p>");
            html.Append("<h3>Complaints</h3><table><tr><th>Complaint</th><th>Severity</th><th>Frequency</th><th>Qualities</th></tr>");
            var complaints = Of("visitproblems").OrderBy(r => (int?)Get(r, "Rank") ?? 0).ToList();
            foreach (var c in complaints)
            {
                html.Append($"<tr><td>{Enc(Get(c, "Location"))} {Enc(Get(c, "Region"))}</td><td><button id=\"vas_{c["ID"]}\">{Enc(Get(c, "CurrentSeverity"))}/10</button></td>");
                html.Append($"<td><button id=\"freq_{c["ID"]}\">{Enc(Get(c, "Frequency"))}</button></td><td><button id=\"qual_{c["ID"]}\">{Enc(Get(c, "Qualities"))}</button></td></tr>");
            }
            if (complaints.Count == 0) html.Append("<tr><td colspan=\"4\">No complaints</td></tr>");
            html.Append("</table><h3>Subluxations</h3><ul>");
            foreach (var x in Of("visitsubluxes"))
                html.Append($"<li>{Enc(Get(x, "Name"))}: " + string.Join(", ", x.Properties().Where(p => !new[] { "ID", "VisitID", "Name" }.Contains(p.Name) && !IsDefault(p.Value))
                    .Select(p => $"<button id=\"sublux_{Enc(Get(x, "Name"))}_{p.Name}\">{p.Name} {Enc(p.Value)}</button>")) + "</li>");
            html.Append("</ul><h3>Spinal palpation</h3><ul>");
            foreach (var x in Of("visitpalps"))
                html.Append($"<li>{Enc(Get(x, "Name"))}: <button id=\"palp_{Enc(Get(x, "Name"))}_left\">Left {Enc(Get(x, "Left"))}</button> <button id=\"palp_{Enc(Get(x, "Name"))}_right\">Right {Enc(Get(x, "Right"))}</button></li>");
            html.Append("</ul></body></html>");
            return html.ToString();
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
