// Part of the stand-in for the clinic's web API (see Server.cs): the patient routes that the
// route table can't express.
//  - "comms": a patient's communication preferences (the route's collection, by PatientID). A
//    patient with none kept yet answers a record with nothing chosen (IsDefault), its contacts and
//    names from the route's join (the patient); a post saves into the patient's record, made first
//    where there is none: the posted fields as mapped and named by "set", then the "assign" values.
//    With "field" ApptRemOpt the posted choices of appointment reminder (PhoneMobile, PhoneHome, SMS:
//    1 on, 0 off, -1 as it was, SendEmail) give the one option kept: mobile call 2, home call 3,
//    text 1, e-mail 4, else none (5).
//  - "copytree": a "copy" whose copies take along the records of the "children" collections that
//    point to the original (by their "key" field), each copied to point to the new record, with
//    their own children (e.g. a complaint's questionnaire scores and their answers); the route's
//    "parts" then run on the same post (a case's diagnoses copied with its complaints); with "answer"
//    record, the last copy answers (a policy copied with a new effective date), with "id" its ID (a body region type copied).
//  - "setdefault": the matched record's "field" is true, and false on the other records of the same
//    "valueField" (a patient's other cases).
//  - "move": the records of the "children" collections whose key holds the posted "field" take the
//    posted "valueField" in its place (a deleted case's visits moved to another case, a merged
//    patient's cases and policies moved to the other account); the route's "parts" then run.
//  - "counts": for the record named by the path, one row a "children" collection holding records
//    that point to it: Count, and the names Singular and Plural (the child's "to", "one|many").
//  - "refused": the first "children" collection holding records that point to the matched record
//    gives the reason it can't go (e.g. a patient with visits isn't deleted), else "" (raw text).
//  - "clearprefix": on the matched record, the fields starting with the "map" value of each posted
//    flag that is true are cleared (a payment plan's Plan1 or Plan2 reset).
//  - "open": a "list" that leaves out the Resolved records unless the post asks for them
//    (IncludeResolved: a case's complaints).
//  - "cascade": deletes the matched records with the records of the "children" collections that
//    point to them (a policy's links to financial classes and its coverage; a group's members).
//  - "casecharges", "inslistitems", "groupsof", "linkpatients", "exportpatient", "newpatient", "firstvisit": see each case below.
//  - "updateanswered": an "update" that answers the record as a "one" route would, joined and with its
//    rollups (a patient's referring patient set, with the names the screen shows).
//  - "succeed": deletes the matched records ("delete": true; not while a "children" record points to
//    one: its "to" is the Reason) or sets the posted "valueField" into
//    "field", unless another record holds that value already, or with no "field" keeps the post as a
//    new record (an e-mail to a patient, in the outbox), and answers a Success (Value, Reason).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunPatients(Route route, string db, List<JToken> values, JObject posted, List<JObject> records, List<JObject> matches)
        {
            switch (route.Action)
            {
                case "comms":
                    var record = matches.FirstOrDefault();
                    if (record == null)
                    {
                        record = new JObject { ["PatientID"] = values.Count > 0 ? values[0] : posted?["PatientID"], ["IsDefault"] = true };
                        if (posted == null) return Reply(route, Answered(route, record));
                        records.Add(record);
                    }
                    if (posted == null) return Reply(route, Answered(route, record));
                    if (route.Field == "ApptRemOpt") ApptReminder(record, posted);
                    Merge(route, record, posted);
                    Assign(route, record);
                    record["IsDefault"] = false;
                    return Json(true);
                case "copytree":
                    JObject copy = null;
                    foreach (var made in Copies(route, records, matches, posted))
                    {
                        copy = made.Item2;
                        CopyChildren(route.Children, made.Item1[route.IdField], copy[route.IdField]);
                    }
                    foreach (var part in route.Parts.Values) Run(part, null, values, (JObject)posted?.DeepClone());
                    return route.Answer == "record" ? Json(copy ?? (JToken)JValue.CreateNull()) : route.Answer == "id" ? Json(copy?[route.IdField] ?? 0) : Json(true);
                case "setdefault":
                    foreach (var match in matches)
                    {
                        foreach (var other in records.Where(r => Same(Get(r, route.ValueField), Get(match, route.ValueField)))) other[route.Field] = other == match;
                    }
                    if (matches.Any() || posted?[route.ValueField] == null) return Json(matches.Any());
                    // None matched (e.g. location 0): the posted value's records are all cleared.
                    foreach (var other in records.Where(r => Same(Get(r, route.ValueField), posted[route.ValueField]))) other[route.Field] = false;
                    return Json(true);
                case "cascade":
                    foreach (var m in matches)
                    {
                        foreach (var child in route.Children) Collection(child.Collection).RemoveAll(r => Same(Get(r, child.Key), m[route.IdField]));
                        records.Remove(m);
                    }
                    return Json(matches.Any());
                case "casecharges":
                    // The charges of the cases whose financial class bills the policy (the matched links).
                    var billed = Collection("patientcases").Where(c => matches.Any(m => Same(c["PatientFinCatID"], m["PatientFinCatID"]))).Select(c => c["ID"]).ToList();
                    return Json(Collection("charges").Count(c => billed.Any(id => Same(c["PatientCaseID"], id))));
                case "inslistitems":
                    // Each policy as PRI or SEC where a financial class bills it first or second, with that class's case type.
                    return Json(new JArray(matches.Select(m =>
                    {
                        var item = (JObject)m.DeepClone();
                        var link = Collection("patientfincatins").Where(l => Same(l["PatientInsID"], m["ID"])).OrderBy(l => (int?)l["BillToID"] ?? 9).FirstOrDefault();
                        item["PriOrSec"] = link == null ? "" : (int?)link["BillToID"] == 1 ? "PRI" : (int?)link["BillToID"] == 2 ? "SEC" : "";
                        item["CaseType"] = (string)Collection("patientcases").FirstOrDefault(c => link != null && Same(c["PatientFinCatID"], link["PatientFinCatID"]))?["CaseType"] ?? "";
                        return item;
                    })));
                case "groupsof":
                    // The groups of the patient whose memberships matched, each with the patient's Role in it
                    // and its Patients: every membership, with the member's account number and names.
                    return Json(new JArray(matches.Select(m =>
                    {
                        var group = (JObject)One("patientgroups", m["PatientGroupID"]).DeepClone();
                        group["PatientGroupType"] = One("patientgrouptypes", group["PatientGroupTypeID"])["Description"];
                        group["Role"] = m["Description"];
                        group["Patients"] = new JArray(records.Where(r => Same(r["PatientGroupID"], m["PatientGroupID"])).Select(r =>
                        {
                            var member = (JObject)r.DeepClone();
                            var patient = One("patients", r["PatientID"]);
                            foreach (var field in new[] { "AcctNo", "FirstName", "LastName", "NickName" }) member[field] = patient[field];
                            return member;
                        }));
                        return group;
                    })));
                case "linkpatients":
                    return Json(LinkPatients(records, posted));
                case "exportpatient":
                    return Json(ExportPatient(records, posted));
                case "move":
                    foreach (var child in route.Children)
                    {
                        foreach (var r in Collection(child.Collection).Where(r => Same(Get(r, child.Key), posted[route.Field]))) r[child.Key] = posted[route.ValueField].DeepClone();
                    }
                    foreach (var part in route.Parts.Values) Run(part, null, values, (JObject)posted.DeepClone());
                    return Json(true);
                case "counts":
                    return Json(new JArray(route.Children.Select(c => new { c, n = Collection(c.Collection).Count(r => Same(Get(r, c.Key), values[0])) })
                        .Where(x => x.n > 0).Select(x => new JObject { ["Count"] = x.n, ["Singular"] = x.c.To.Split('|')[0], ["Plural"] = x.c.To.Split('|')[1] })));
                case "refused":
                    var held = route.Children.FirstOrDefault(c => matches.Any(m => Collection(c.Collection).Any(r => Same(Get(r, c.Key), m[route.IdField]))));
                    return Tuple.Create(200, held == null ? "" : $"This patient has {held.To} on record and cannot be deleted.", "text/plain");
                case "succeed":
                    if (route.Delete)
                    {
                        // A record that another collection's records still point to stays (a tax on an item).
                        var holder = route.Children.FirstOrDefault(c => matches.Any(m => Collection(c.Collection).Any(r => Same(Get(r, c.Key), m[route.IdField]))));
                        if (holder != null) return Json(new JObject { ["Value"] = false, ["Reason"] = holder.To + "." });
                        foreach (var m in matches) records.Remove(m);
                        return Json(new JObject { ["Value"] = matches.Any(), ["Reason"] = matches.Any() ? "" : "The record was not found." });
                    }
                    if (route.Field == null)
                    {
                        records.Add((JObject)posted.DeepClone());
                        return Json(new JObject { ["Value"] = true, ["Reason"] = "" });
                    }
                    var taken = records.FirstOrDefault(r => !matches.Contains(r) && Same(Get(r, route.Field), posted[route.ValueField]));
                    if (taken != null) return Json(new JObject { ["Value"] = false, ["Reason"] = $"{posted[route.ValueField]} is in use already." });
                    foreach (var m in matches) m[route.Field] = posted[route.ValueField].DeepClone();
                    return Json(new JObject { ["Value"] = matches.Any(), ["Reason"] = "" });
                case "clearprefix":
                    foreach (var m in matches)
                    {
                        foreach (var prefix in route.Map.Where(kv => (bool?)posted[kv.Key] == true))
                        {
                            foreach (var prop in m.Properties().Where(p => p.Name.StartsWith(prefix.Value)).ToList()) prop.Remove();
                        }
                    }
                    return Json(matches.Any());
                case "open":
                    var open = (bool?)posted?["IncludeResolved"] == true ? matches : matches.Where(r => (bool?)r["Resolved"] != true);
                    return Reply(route, new JArray(open.Select(r => Answered(route, r))));
                case "newpatient":
                    // A patient made in the program (New Patient, a guest) keeps the Name its readers take, "Last, First" as the seed's, and its location (the path's database);
                    // stamped (EntryDate, the route's "stamp") where the entry it is made from holds none, its default case entered with it.
                    var newPatient = Fill(route, Insert(route, records, posted, values, db));
                    newPatient["Name"] = $"{newPatient["LastName"]}, {newPatient["FirstName"]}";
                    return Reply(route, newPatient);
                case "firstvisit":
                    // A new visit (not a non-visit) is its patient's first where the patient has no FirstVisitDate yet (the New Patients figure).
                    var visit = Fill(route, Insert(route, records, posted, values, db));
                    var visitor = Find("patients", visit["PatientID"]);
                    if (visitor != null && IsDefault(visitor["FirstVisitDate"]) && (bool?)visit["NoVisit"] != true) visitor["FirstVisitDate"] = visit["VisitDate"]?.DeepClone();
                    return Reply(route, visit);
                case "updateanswered":
                    foreach (var m in matches)
                    {
                        Merge(route, m, posted);
                        Assign(route, m);
                    }
                    return Reply(route, matches.Count == 0 ? null : Answered(route, matches[0]));
            }
            return null;
        }

        private static JObject Succeeded(bool value, string reason = "") => new JObject { ["Value"] = value, ["Reason"] = reason };

        /// <summary>
        /// Links a patient record to one at another location: a link kept on each side (FacilityKey
        /// and PatientID the side's own, FacilityID and OtherPatientID the other side's); two records
        /// linked already are refused.
        /// </summary>
        private JObject LinkPatients(List<JObject> links, JObject q, bool allowSync = true)
        {
            JObject Side(string from, string to) => new JObject { ["FacilityKey"] = One("facilities", q[from + "FacilityID"])["Key"],
                ["PatientID"] = q[from + "PatientID"], ["FacilityID"] = q[to + "FacilityID"], ["OtherPatientID"] = q[to + "PatientID"] };
            var sides = new[] { Side("Source", "Dest"), Side("Dest", "Source") };
            if (links.Any(l => sides[0].Properties().All(p => Same(l[p.Name], p.Value)))) return Succeeded(false, "These patient records are linked already.");
            foreach (var side in sides)
            {
                side["ID"] = NextId(links, "ID");
                side["EntryDate"] = DateTime.Now;
                side["AllowSync"] = allowSync;
                links.Add(side);
            }
            return Succeeded(true);
        }

        /// <summary>
        /// A patient exported to another location: a copy under the posted AcctNo with the chosen cases
        /// (the destination's case type, financial class and fee schedule, facility and provider), the
        /// chosen policies (the destination's carrier) and, where asked, the future appointments (at the
        /// destination) and notes; the two records and each case and its copy are linked.
        /// </summary>
        private JObject ExportPatient(List<JObject> patients, JObject q)
        {
            var source = patients.FirstOrDefault(p => Same(p["ID"], q["SourcePatientID"]));
            if (source == null) return Succeeded(false, "The patient was not found.");
            JObject Copy(string collection, JObject original, JObject values)
            {
                var list = Collection(collection);
                var copy = (JObject)original.DeepClone();
                copy["ID"] = NextId(list, "ID");
                foreach (var v in values.Properties()) copy[v.Name] = v.Value.DeepClone();
                list.Add(copy);
                return copy;
            }
            // The copy is the destination's patient; the original, where it kept no location, is the source's from now on.
            string destDb = (string)One("facilities", q["DestFacilityID"])["DbName"];
            if (IsDefault(source["DbName"])) source["DbName"] = One("facilities", q["SourceFacilityID"])["DbName"];
            var patient = Copy("patients", source, new JObject { ["AcctNo"] = q["AcctNo"], ["DefCaseID"] = 0, ["DbName"] = destDb });
            patient["PatientID"] = patient["ID"];
            var cases = new List<Tuple<JToken, JToken, bool>>();
            foreach (var c in q["Cases"] ?? new JArray())
            {
                var fincat = One("fincats", c["DestFinCatID"]);
                var patientFinCat = Copy("patientfincats", new JObject(), new JObject { ["PatientID"] = patient["ID"], ["FinCatID"] = c["DestFinCatID"], ["FinCat"] = fincat["Code"],
                    ["Description"] = fincat["Description"], ["Display"] = fincat["Description"], ["FeeSchedID"] = c["DestFeeSchedID"], ["FacilityID"] = c["DestFacilityID"], ["Active"] = true });
                var copy = Copy("patientcases", One("patientcases", c["PatientCaseID"]), new JObject { ["PatientID"] = patient["ID"], ["CaseTypeID"] = c["DestCaseTypeID"],
                    ["CaseType"] = One("casetypes", c["DestCaseTypeID"])["Display"], ["FinCatID"] = c["DestFinCatID"], ["FinCat"] = fincat["Description"], ["PatientFinCatID"] = patientFinCat["ID"],
                    ["FacilityID"] = c["DestFacilityID"], ["RendProvID"] = c["DestDoctorID"], ["TreatProvID"] = c["DestDoctorID"] });
                copy["PatientCaseID"] = copy["ID"];
                if ((bool?)One("patientcases", c["PatientCaseID"])["IsDefault"] == true) patient["DefCaseID"] = copy["ID"];
                cases.Add(Tuple.Create(c["PatientCaseID"], copy["ID"], (bool?)c["AllowSync"] == true));
            }
            foreach (var i in q["Ins"] ?? new JArray())
            {
                var carrier = One("carriers", i["DestCarrierID"]);
                Copy("patientins", One("patientins", i["PatientInsID"]), new JObject { ["PatientID"] = patient["ID"], ["CarrierID"] = carrier["ID"], ["CarrierCode"] = carrier["Code"],
                    ["Carrier"] = carrier["Company"], ["CarrierDesc"] = carrier["Company"], ["PayerID"] = carrier["PayerID"] });
            }
            if ((bool?)q["FutureAppts"] == true)
                foreach (var a in Collection("appts").Where(a => Same(a["PatientID"], source["ID"]) && AsDate(a["ApptDate"]) > DateTime.Today).ToList())
                {
                    var appt = Copy("appts", a, new JObject { ["PatientID"] = patient["ID"], ["FacilityID"] = q["DestFacilityID"], ["DbName"] = destDb });
                    appt["AppointID"] = appt["ID"];
                }
            if ((bool?)q["Notes"] == true)
                foreach (var n in Collection("patientnotes").Where(n => Same(n["PatientID"], source["ID"])).ToList()) Copy("patientnotes", n, new JObject { ["PatientID"] = patient["ID"] });
            var links = Collection("patientlinks");
            LinkPatients(links, new JObject { ["SourceFacilityID"] = q["SourceFacilityID"], ["SourcePatientID"] = source["ID"], ["DestFacilityID"] = q["DestFacilityID"], ["DestPatientID"] = patient["ID"] },
                (bool?)q["AllowSync"] == true);
            foreach (var c in cases)
                Copy("patientlinkrecords", new JObject(), new JObject { ["PatientLinkID"] = links[links.Count - 2]["ID"], ["RecordType"] = "PatientCase", ["ThisID"] = c.Item1, ["OtherID"] = c.Item2,
                    ["ThisDescription"] = One("patientcases", c.Item1)["Description"], ["OtherDescription"] = One("patientcases", c.Item2)["Description"], ["AllowSync"] = c.Item3 });
            return Succeeded(true);
        }

        private static void ApptReminder(JObject record, JObject posted)
        {
            int sms = (int?)posted["SMS"] ?? -1;
            if (sms >= 0) record["ApptRemSMS"] = sms == 1;
            record["ApptRemEmail"] = (bool?)posted["SendEmail"] ?? false;
            record["ApptRemOpt"] = (bool?)posted["PhoneMobile"] == true ? 2 : (bool?)posted["PhoneHome"] == true ? 3
                : sms == 1 || sms == -1 && (int?)record["ApptRemOpt"] == 1 ? 1 : (bool)record["ApptRemEmail"] ? 4 : 5;
        }

        private void CopyChildren(List<FillSpec> children, JToken from, JToken to)
        {
            foreach (var child in children)
            {
                var list = Collection(child.Collection);
                foreach (var original in list.Where(r => Same(Get(r, child.Key), from)).ToList())
                {
                    var copy = (JObject)original.DeepClone();
                    copy["ID"] = NextId(list, "ID");
                    copy[child.Key] = to.DeepClone();
                    list.Add(copy);
                    CopyChildren(child.Fill, original["ID"], copy["ID"]);
                }
            }
        }
    }

    public partial class Route
    {
        /// <summary>"copytree", "move", "counts", "refused": the collections whose records point to a record by their Key (a copy's own in "fill").</summary>
        public List<FillSpec> Children { get; set; } = new List<FillSpec>();
        /// <summary>"succeed": the matched records are deleted.</summary>
        public bool Delete { get; set; }
        /// <summary>The posted field naming the facility whose database the route reads in place of the path's (see Run).</summary>
        public string DbFrom { get; set; }
    }
}
