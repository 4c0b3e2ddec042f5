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
//  - "onefilled": the matched record, or else the posted query taken as a new record, answered
//    filled as an insert is ("fill"); nothing is kept (e.g. a care plan, saved or not, takes its
//    copays and coinsurance from the patient's insurance).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunClinical(Route route, JObject posted, List<JObject> matches)
        {
            if (route.Action == "coveragesource") return CoverageSource(route, posted, matches);
            if (route.Action == "through") return matches.Count == 0 ? Json(new JArray()) : Run(route.Parts.Values.First(), null, new List<JToken>(), Completed(posted, matches));
            if (route.Action == "onefilled") return Reply(route, Fill(route, (JObject)(matches.Count > 0 ? Answered(route, matches[0]) : posted)?.DeepClone() ?? new JObject()));
            if (route.Action != "age") return null;
            var born = matches.Count == 0 ? null : AsDate(Get(matches[0], route.Field));
            if (born == null) return Json(0);
            var on = (AsDate(posted?[route.ValueField]) ?? DateTime.Today).Date;
            int age = on.Year - born.Value.Year;
            if (on < born.Value.Date.AddYears(age)) age--;
            return Json(age);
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
