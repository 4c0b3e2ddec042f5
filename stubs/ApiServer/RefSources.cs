// Part of the stand-in for the clinic's web API (see Server.cs): "recentsources", the referral
// sources the location's patients came by, as the new-patient referral wizard lists them first.
// The route's records (patients) name their source in "field" (RefSourceID); each source used
// answers with its code, description and group (from the referral source collections), how many
// patients name it (Count) and the latest of their dates (LastUsed: the first of the
// comma-separated "valueField" fields a patient holds). Groupings has one entry per referral
// source group in use, by description; its Sources and AllRecent go most recently used first.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private JToken RecentSources(Route route, List<JObject> matches)
        {
            var dateFields = route.ValueField.Split(',');
            var recent = matches.Where(p => !IsDefault(Get(p, route.Field)))
                .GroupBy(p => Get(p, route.Field).ToString())
                .Select(used =>
                {
                    var source = Collection("referralsources").FirstOrDefault(s => Same(s["ID"], used.Key));
                    if (source == null) return null;
                    var group = Collection("referralsourcegroups").FirstOrDefault(g => Same(g["ID"], source["RefSourceGroupID"]));
                    var dates = used.Select(p => dateFields.Select(f => AsDate(Get(p, f))).FirstOrDefault(d => d != null)).Where(d => d != null);
                    return new JObject
                    {
                        ["GroupID"] = source["RefSourceGroupID"],
                        ["RefSourceGroup"] = group?["Description"] ?? "",
                        ["RefSourceID"] = source["ID"],
                        ["Code"] = source["Code"],
                        ["RefSource"] = source["Description"],
                        ["Count"] = used.Count(),
                        ["LastUsed"] = dates.DefaultIfEmpty(DateTime.MinValue).Max(),
                    };
                })
                .Where(r => r != null).OrderByDescending(r => (DateTime)r["LastUsed"]).ToList();
            return new JObject
            {
                ["Groupings"] = new JArray(recent.GroupBy(r => (string)r["RefSourceGroup"]).OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase)
                    .Select(g => new JObject { ["Description"] = g.Key, ["Sources"] = new JArray(g) })),
                ["AllRecent"] = new JArray(recent),
            };
        }
    }
}
