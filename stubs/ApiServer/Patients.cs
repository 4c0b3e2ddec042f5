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
        private Tuple<int, string, string> RunPatients(Route route, List<JToken> values, JObject posted, List<JObject> records, List<JObject> matches)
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
                    return Json(matches.Any());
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
                int next = list.Select(r => (int?)r["ID"] ?? 0).DefaultIfEmpty(0).Max();
                foreach (var original in list.Where(r => Same(Get(r, child.Key), from)).ToList())
                {
                    var copy = (JObject)original.DeepClone();
                    copy["ID"] = ++next;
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
    }
}
