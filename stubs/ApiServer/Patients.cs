// Part of the stand-in for the clinic's web API (see Server.cs): the patient routes that the
// route table can't express.
//  - "comms": a patient's communication preferences (the route's collection, by PatientID). A
//    patient with none kept yet answers a record with nothing chosen (IsDefault), its contacts and
//    names from the route's join (the patient); a post saves into the patient's record, made first
//    where there is none: the posted fields as mapped and named by "set", then the "assign" values.
//    With "field" ApptRemOpt the posted choices of appointment reminder (PhoneMobile, PhoneHome, SMS:
//    1 on, 0 off, -1 as it was, SendEmail) give the one option kept: mobile call 2, home call 3,
//    text 1, e-mail 4, else none (5).
//  - "setfieldnull": a "setfield" where the posted text NULL clears the field (a case's onset taken off).
//  - "copytree": a "copy" whose copies take along the records of the "children" collections that
//    point to the original (by their "key" field), each copied to point to the new record, with
//    their own children (e.g. a complaint's questionnaire scores and their answers); the route's
//    "parts" then run on the same post (a case's diagnoses copied with its complaints).
//  - "setdefault": the matched record's "field" is true, and false on the other records of the same
//    "valueField" (a patient's other cases).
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
                case "setfieldnull":
                    var value = posted[route.ValueField];
                    if (value?.Type == JTokenType.String && ((string)value).Equals("NULL", StringComparison.OrdinalIgnoreCase)) value = JValue.CreateNull();
                    foreach (var match in matches)
                    {
                        string name = (string)posted[route.Field];
                        var existing = match.Properties().FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                        match[existing?.Name ?? name] = value?.DeepClone();
                    }
                    return Reply(route, matches.Any());
                case "copytree":
                    int next = records.Select(r => (int?)r[route.IdField] ?? 0).DefaultIfEmpty(0).Max();
                    foreach (var original in matches)
                    {
                        var copy = (JObject)original.DeepClone();
                        copy[route.IdField] = ++next;
                        foreach (var field in route.IdCopy) copy[field] = copy[route.IdField];
                        foreach (var field in route.Copy) copy[field.Key] = posted?[field.Value]?.DeepClone();
                        records.Add(copy);
                        CopyChildren(route.Children, original[route.IdField], copy[route.IdField]);
                    }
                    foreach (var part in route.Parts.Values) Run(part, null, values, (JObject)posted?.DeepClone());
                    return Json(true);
                case "setdefault":
                    foreach (var match in matches)
                    {
                        foreach (var other in records.Where(r => Same(Get(r, route.ValueField), Get(match, route.ValueField)))) other[route.Field] = other == match;
                    }
                    return Json(matches.Any());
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
        /// <summary>"copytree": the collections whose records go along with a copied record (their own in "fill").</summary>
        public List<FillSpec> Children { get; set; } = new List<FillSpec>();
    }
}
