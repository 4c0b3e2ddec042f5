// Part of the API stand-in (see Server.cs): the route actions that the report engine, the setup
// screens and the file vault need beside the table-driven ones.
//  - "values": a list route that answers one field's distinct values (e.g. a list of e-mail
//    addresses, the names of a user's favourite diagnosis groups).
//  - "setmany": the posted list named by "field" (or the list posted bare) holds records by ID,
//    each merged into its record (e.g. new room ordinals).
//  - "setone": the field named by "field" is true on the matching record and false on the rest
//    (e.g. the default case type).
//  - "setvalue": the field named by "field" takes the route's "default", or else the path value
//    after the keys (e.g. a file archived, a group made active).
//  - "replace": where the field named by "field" holds the posted "Old" value (as mapped) it takes
//    the "New" one (e.g. cases moved off a deleted case type).
//  - "exec": the report engine posts SQL; a stored-procedure call ("EXEC name @A = 1, @B = 'x'")
//    runs the route "exec/name" with @A, @B as the posted fields ("@C = 1,4" posts a list), and
//    answers each table the route gives (a composite route gives one table a part, with the
//    columns its "fields" name) as the JSON text of a data table.
//  - "blob": the matching record's stored file (its "StoredFileName") read from the facility's
//    container (as "sastoken" names it; the facility is the one of the path's database) and
//    answered as Base64String beside the record's OriginalFileName.
//  - "sastoken": blob storage hands out a container URI with a signed access token. The storage is
//    the one named by StorageConnectionString (Azurite here); the container is named by "field"
//    and the facility's key (with no "field", the posted ContainerName: the exercise images'),
//    and made on first use.
//  - "statrun": a QuickStats run queued, then compiled and announced (Stats.cs).
//  - "adduser": a new user (its user name not taken) with access to the posted facility in the
//    posted role; answers a Success with the new user's ID.
//  - "savemany": each record of the posted list named by "field" is saved: merged into the record
//    holding its "match" fields (e.g. a doctor's setting by DoctorID and Code), else added.
//  - "applygroup": the stats of the posted ApplyGroupID (a scoreboard group) replace those of the
//    posted ScoreboardGroupID; answers that group's ID.
//  - "emailbody": the body of an e-mail that carries a report to its user, written from the posted
//    Name and Report and what the attachment is (PdfIncluded, ZipIncluded, Encrypted).
//  - "weeklystats", "cptanalysis", "referralsummary", "scoreboard": figures compiled from the
//    records for the range asked (Stats.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Azure.Storage.Blobs;
using Azure.Storage.Sas;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Route
    {
        /// <summary>For "exec" and "sum": columns answered as the sum of the record's fields named (e.g. a charge's Adjustment: its Adj and WriteOff).</summary>
        public Dictionary<string, List<string>> Plus { get; set; } = new Dictionary<string, List<string>>();
    }

    public partial class Server
    {
        /// <summary>
        /// The blob storage the "sastoken" routes hand out, as an account connection string
        /// (AccountName, AccountKey, BlobEndpoint).
        /// </summary>
        public string StorageConnectionString { get; set; } = Environment.GetEnvironmentVariable("AZURE_STORAGE_CONNECTION_STRING");

        /// <summary>
        /// Runs the actions of this file; null for any other action.
        /// </summary>
        private Tuple<int, string, string> RunMore(Route route, string db, List<JToken> values, JObject posted, List<JObject> records, List<JObject> matches)
        {
            switch (route.Action)
            {
                case "values":
                    return Reply(route, new JArray(matches.Select(r => Get(r, route.Field)).Where(v => v != null).Distinct(new JTokenEqualityComparer())));
                case "setmany":
                    foreach (var item in ((route.Field != null ? posted?[route.Field] : values.LastOrDefault()) as JArray ?? new JArray()).OfType<JObject>())
                    {
                        foreach (var record in records.Where(r => Same(Get(r, route.IdField), item[route.IdField])))
                        {
                            Merge(route, record, item);
                        }
                    }
                    return Json(true);
                case "setone":
                    foreach (var record in records) record[route.Field] = matches.Contains(record);
                    return Json(matches.Any());
                case "setvalue":
                    foreach (var record in matches) record[route.Field] = route.Default?.DeepClone() ?? (values.Count > route.Keys.Count ? values[route.Keys.Count] : null);
                    return Json(matches.Any());
                case "replace":
                    var old = posted?.Properties().FirstOrDefault(p => route.Map.TryGetValue(p.Name, out var m) && m == "Old")?.Value;
                    var replacement = posted?.Properties().FirstOrDefault(p => route.Map.TryGetValue(p.Name, out var m) && m == "New")?.Value;
                    foreach (var record in records.Where(r => Same(Get(r, route.Field), old))) record[route.Field] = replacement?.DeepClone();
                    return Json(true);
                case "exec":
                    return Exec(db, (string)posted?["Sql"] ?? "");
                case "sastoken":
                    return SasToken(route, matches, posted);
                case "link":
                    return Link(route, posted, matches);
                case "blob":
                    return Blob(route, db, matches);
                case "statrun":
                    return QueueStatRun(route, db, values, posted, records);
                case "savemany":
                    foreach (var item in ((route.Field != null ? posted?[route.Field] : values.LastOrDefault()) as JArray ?? new JArray()).OfType<JObject>())
                    {
                        var record = records.FirstOrDefault(r => route.Match.All(m => Same(Get(r, m), item[m])));
                        if (record == null) records.Add((JObject)item.DeepClone());
                        else record.Merge(item);
                    }
                    return Json(true);
                case "applygroup":
                    records.RemoveAll(r => Same(Get(r, "ScoreboardGroupID"), posted?["ScoreboardGroupID"]));
                    foreach (var stat in records.Where(r => Same(Get(r, "ScoreboardGroupID"), posted?["ApplyGroupID"])).ToList())
                    {
                        var copy = (JObject)stat.DeepClone();
                        copy["ScoreboardGroupID"] = posted["ScoreboardGroupID"];
                        records.Add(copy);
                    }
                    return Json(posted?["ScoreboardGroupID"] ?? 0);
                case "adduser":
                    if (records.Any(u => Same(Get(u, "Username"), posted?["Username"])))
                        return Json(new JObject { ["Value"] = false, ["ID"] = 0, ["Reason"] = $"The user name {posted["Username"]} is taken." });
                    var user = Insert(route, records, posted, values, db);
                    Collection("useraccess").Add(new JObject { ["UserID"] = user[route.IdField], ["FacilityID"] = posted["FacilityID"], ["UserRoleID"] = posted["UserRoleID"],
                        ["FileVaultPrimary"] = posted["FileVaultPrimary"] ?? false, ["IsDefault"] = false });
                    return Json(new JObject { ["Value"] = true, ["ID"] = user[route.IdField], ["Reason"] = "" });
                case "emailbody":
                    var parts = new List<string>();
                    if ((bool?)posted?["PdfIncluded"] == true) parts.Add("as a PDF file");
                    if ((bool?)posted?["ZipIncluded"] == true) parts.Add("in a zip file");
                    if ((bool?)posted?["Encrypted"] == true) parts.Add("encrypted");
                    string text = $"{posted?["Name"]},\n\nYour {posted?["Report"]} is attached{(parts.Count > 0 ? " " + string.Join(", ", parts) : "")}.";
                    return Json(new JObject { ["HTMLBody"] = System.Net.WebUtility.HtmlEncode(text).Replace("\n", "<br>"), ["TextBody"] = text });
            }
            if (RunStats(route, db, values, posted, matches) is Tuple<int, string, string> stats) return stats;
            return null;
        }

        private Tuple<int, string, string> Exec(string db, string sql)
        {
            var call = Regex.Match(sql, @"^\s*EXEC\s+(\w+)\s*(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!call.Success || !_routes.TryGetValue("exec/" + call.Groups[1].Value, out Route proc))
            {
                Console.WriteLine($"404 unknown report query: {sql}");
                return Tuple.Create(404, "Unknown report query", "text/plain");
            }
            var args = new JObject();
            // A value may be a list ("@ItemID = 1,4", several items ticked): it matches any of them.
            const string value = @"'(?:[^']|'')*'|[^,\s@']+";
            foreach (Match arg in Regex.Matches(call.Groups[2].Value, $@"@(\w+)\s*=\s*((?:{value})(?:\s*,\s*(?:{value}))*)"))
            {
                var items = Regex.Matches(arg.Groups[2].Value, value).Cast<Match>().Select(m => m.Value).Select(text => text.StartsWith("'") ? (JToken)text.Substring(1, text.Length - 2).Replace("''", "'")
                    : text.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? JValue.CreateNull()
                    : decimal.TryParse(text, out decimal number) ? (JToken)number : text).ToList();
                args[arg.Groups[1].Value] = items.Count == 1 ? items[0] : new JArray(items);
            }
            var tables = new JArray();
            var parts = proc.Action == "composite" ? proc.Parts.Values.ToList() : new List<Route> { proc };
            foreach (var part in parts)
            {
                var answer = JToken.Parse(Run(part, db, new List<JToken>(), (JObject)args.DeepClone()).Item2);
                var rows = answer as JArray ?? new JArray(answer);
                // A data table holds plain values only: nested lists of a record are left out. A part
                // that names its "fields" answers those columns, in that order, on every row (a field
                // the record holds under another name is named in "copy", one it answers as the sum of
                // others in "plus"; one it lacks is null).
                tables.Add(new JArray(rows.OfType<JObject>().Select(r => TableRow(part, r))).ToString(Formatting.None));
            }
            return Json(tables);
        }

        private static JObject TableRow(Route part, JObject record)
        {
            if (part.Fields.Count == 0) return new JObject(record.Properties().Where(p => !(p.Value is JContainer)));
            var row = new JObject();
            foreach (var field in part.Fields)
            {
                var value = part.Plus.TryGetValue(field, out var terms) ? (JToken)terms.Sum(t => (decimal?)Get(record, t) ?? 0)
                    : Get(record, field) ?? (part.Copy.TryGetValue(field, out var from) ? Get(record, from) : null);
                row[field] = value?.DeepClone() ?? JValue.CreateNull();
            }
            return row;
        }

        private Tuple<int, string, string> Blob(Route route, string db, List<JObject> matches)
        {
            if (matches.Count == 0) return NotFound("file for " + route.Field);
            if (string.IsNullOrEmpty(StorageConnectionString)) return Tuple.Create(500, "No blob storage", "text/plain");
            var facility = Collection("facilities").FirstOrDefault(f => db == null || Same(Get(f, "DbName"), db));
            string name = Regex.Replace((route.Field + "-" + (string)facility?["Key"]).ToLowerInvariant(), "[^a-z0-9-]", "-");
            var blob = new BlobServiceClient(StorageConnectionString).GetBlobContainerClient(name).GetBlobClient((string)Get(matches[0], "StoredFileName"));
            if (!blob.Exists()) return NotFound("blob " + blob.Name);
            var content = blob.DownloadContent().Value.Content.ToArray();
            return Json(new JObject { ["OriginalFileName"] = Get(matches[0], "OriginalFileName")?.DeepClone(), ["Base64String"] = Convert.ToBase64String(content) });
        }

        private Tuple<int, string, string> SasToken(Route route, List<JObject> facilities, JObject posted = null)
        {
            if (string.IsNullOrEmpty(StorageConnectionString))
            {
                Console.WriteLine("500 no blob storage: AZURE_STORAGE_CONNECTION_STRING is not set");
                return Tuple.Create(500, "No blob storage", "text/plain");
            }
            if (facilities.Count == 0) return NotFound("facility for " + route.Field);
            string name = Regex.Replace((route.Field == null ? (string)posted?["ContainerName"] ?? "" : route.Field + "-" + (string)facilities[0]["Key"]).ToLowerInvariant(), "[^a-z0-9-]", "-");
            var container = new BlobServiceClient(StorageConnectionString).GetBlobContainerClient(name);
            container.CreateIfNotExists();
            var expires = DateTimeOffset.UtcNow.AddHours(1);
            var uri = container.GenerateSasUri(BlobContainerSasPermissions.Read | BlobContainerSasPermissions.Write | BlobContainerSasPermissions.Create
                | BlobContainerSasPermissions.Delete | BlobContainerSasPermissions.List, expires);
            return Json(new JObject { ["Uri"] = uri.AbsoluteUri, ["ContainerName"] = name, ["ExpiresUtc"] = expires.UtcDateTime });
        }
    }
}
