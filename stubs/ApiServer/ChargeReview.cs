// Part of the stand-in for the clinic's web API (see Server.cs): a charge changed in Charge Review.
// The screen sends a whole raw charge in which only what the user changed is set: a string left
// null, a list value 0 (bill-to, status, bill type, facility), a provider -1, a date of service
// null, hold -1 and onset "" each mean "leave it"; onset "null" clears the onset date.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private static readonly string[] Lists = { "BillToID", "StatusID", "BillTypeID", "FacilityID" };

        private Tuple<int, string, string> ChargeReviewAction(Route route, List<JToken> values, JObject posted)
        {
            if (route.Action != "chargereview") return null;
            var raw = posted?["Chg"] as JObject ?? new JObject();
            var charge = One("charges", raw["ID"]);
            if (charge["ID"] == null) return Json(false);
            foreach (var prop in raw.Properties())
            {
                if (prop.Value.Type == JTokenType.String) charge[prop.Name] = prop.Value.DeepClone();
                else if (Lists.Contains(prop.Name) && (int?)prop.Value > 0) charge[prop.Name] = prop.Value.DeepClone();
                else if (prop.Name.EndsWith("ProvID") && (int?)prop.Value >= 0) charge[prop.Name] = prop.Value.DeepClone();
            }
            if (AsDate(posted["ChargeDate"]) is DateTime dos) charge["ChargeDate"] = dos;
            int hold = (int?)posted["Hold"] ?? -1;
            if (hold >= 0) charge["Hold"] = hold == 1;
            string onset = (string)posted["Onset"] ?? "";
            if (onset == "null") charge["Onset"] = null;
            else if (onset.Length > 0) charge["Onset"] = AsDate(onset) ?? (JToken)onset;
            return Json(true);
        }
    }
}
