// Part of the stand-in for the clinic's web API (see Server.cs): what the clinical routes work out
// from a record rather than read from it.
//  - "age": the age in whole years, on the posted date named by "valueField" (today when none is
//    posted), of the matched record's date named by "field" (a patient's DOB).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunClinical(Route route, JObject posted, List<JObject> matches)
        {
            if (route.Action != "age") return null;
            var born = matches.Count == 0 ? null : AsDate(Get(matches[0], route.Field));
            if (born == null) return Json(0);
            var on = (AsDate(posted?[route.ValueField]) ?? DateTime.Today).Date;
            int age = on.Year - born.Value.Year;
            if (on < born.Value.Date.AddYears(age)) age--;
            return Json(age);
        }
    }
}
