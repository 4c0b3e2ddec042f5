// Part of the stand-in for the clinic's web API (see Server.cs): the fields a record takes from
// other records, as the API fills them in itself. A new record may copy fields from the record
// it names in another collection (a new policy's carrier code from its carrier, a policy from
// the entry it is made from), and a record may answer with totals over the records that point
// to it (a contract's balance and next draft over its draft schedule).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        /// <summary>
        /// A record as a route answers it: joined, with its copied and rollup fields.
        /// </summary>
        private JToken Answered(Route route, JObject record)
        {
            return Rollup(route, Copied(route, Join(route.Join, record)));
        }

        /// <summary>
        /// Copies into a new record each "fill" field it holds no value for, from the record of the
        /// other collection whose To field equals the new record's Key field (where the new record
        /// passes the fill's "where"). With no fields named,
        /// all the other record's fields are copied but its key.
        /// </summary>
        private JObject Fill(Route route, JObject record)
        {
            // The time the API takes a new record (e.g. a note's EntryDate), where the post leaves it empty.
            foreach (var stamp in route.Stamp)
            {
                if (IsDefault(Get(record, stamp))) record[stamp] = DateTime.Now;
            }
            return Fill(route.Fill, record);
        }

        private JObject Fill(List<FillSpec> fills, JObject record)
        {
            foreach (var fill in fills)
            {
                if (fill.Where.Any(w => !Test(record, w.Key, w.Value))) continue; // e.g. the insured taken from the patient only for a Self policy
                // Several keys are comma-separated, each matched to its To field.
                string[] keys = fill.Key.Split(','), tos = fill.To.Split(',');
                var others = Collection(fill.Collection);
                var other = others.FirstOrDefault(o => keys.Select((k, i) => Same(Get(o, tos[i]), Get(record, k))).All(same => same));
                if (other == null && fill.Insert.Count > 0)
                {
                    // No such record yet: the API makes it (e.g. a new default case's financial class),
                    // from the new record's fields, with its own fills.
                    other = new JObject();
                    foreach (var field in fill.Insert) other[field.Key] = Get(record, field.Value)?.DeepClone();
                    other["ID"] = NextId(others, "ID");
                    foreach (var copy in fill.IdCopy) other[copy] = other["ID"]; // e.g. a new patient's default case's PatientCaseID
                    others.Add(Fill(fill.Fill, other));
                }
                if (other == null) continue;
                var fields = fill.Fields.Count > 0 ? fill.Fields
                    : other.Properties().Where(p => p.Name != fill.To).ToDictionary(p => p.Name, p => p.Name);
                foreach (var field in fields)
                {
                    var value = Get(other, field.Value);
                    if (value == null || !IsDefault(Get(record, field.Key))) continue;
                    var existing = record.Properties().FirstOrDefault(p => p.Name.Equals(field.Key, System.StringComparison.OrdinalIgnoreCase));
                    record[existing?.Name ?? field.Key] = value.DeepClone();
                }
            }
            return record;
        }

        /// <summary>
        /// A copy of the answered record with each "rollup" field worked out over the records of
        /// another collection whose Key field holds the record's To field (and that pass its
        /// "where"): their count, whether there are any, or the sum, least or greatest of their Of field (null when none), or its "last" value.
        /// </summary>
        private JObject Rollup(Route route, JObject record)
        {
            if (route.Rollup.Count == 0 || record == null) return record;
            record = (JObject)record.DeepClone();
            foreach (var rollup in route.Rollup)
            {
                if (rollup.If.Any(w => !Test(record, w.Key, w.Value))) continue; // e.g. a non-visit's type, for a non-visit only
                // Several keys are comma-separated, each matched to its To field (e.g. a visit's charge group: its case and date).
                string[] keys = rollup.Key.Split(','), tos = rollup.To.Split(',');
                var rows = Collection(rollup.Collection).Where(r => keys.Select((k, i) => Same(Get(r, k), Get(record, tos[i]))).All(same => same)
                    && rollup.Where.All(w => Test(r, w.Key, w.Value))).ToList();
                var values = rows.Select(r => Get(r, rollup.Of)).Where(v => v != null && v.Type != JTokenType.Null).ToList();
                var order = Comparer<JToken>.Create(Compare);
                switch (rollup.Op)
                {
                    case "count":
                        record[rollup.Field] = rows.Count;
                        break;
                    case "any":
                        record[rollup.Field] = rows.Count > 0;
                        break;
                    case "sum":
                        record[rollup.Field] = values.Sum(v => (decimal)v);
                        break;
                    case "min":
                        record[rollup.Field] = values.OrderBy(v => v, order).FirstOrDefault()?.DeepClone() ?? JValue.CreateNull();
                        break;
                    case "max":
                        record[rollup.Field] = values.OrderByDescending(v => v, order).FirstOrDefault()?.DeepClone() ?? JValue.CreateNull();
                        break;
                    case "last":
                        // The Of field of the latest row by its By date (before the record's Before date where named), else
                        // the "default" (e.g. a visit complaint's questionnaire score at the visit before, -1 for none).
                        var before = rollup.Before == null ? null : AsDate(Get(record, rollup.Before));
                        var last = rows.Where(r => rollup.Before == null || AsDate(Get(r, rollup.By)) < before).OrderBy(r => AsDate(Get(r, rollup.By))).LastOrDefault();
                        var found = (last == null ? null : Get(last, rollup.Of)) ?? rollup.Default;
                        if (found != null) record[rollup.Field] = found.DeepClone();
                        break;
                    case "list":
                        record[rollup.Field] = new JArray(rows.Select(r => r.DeepClone()));
                        break;
                }
            }
            return record;
        }

        /// <summary>
        /// "replacelist": the records the route matches give way to the list posted in its "field" (e.g. the
        /// policies of a financial class, posted whole), each taking the matched fields' values.
        /// </summary>
        private static JToken Replace(Route route, List<JObject> records, List<JObject> matches, JObject posted)
        {
            foreach (var record in matches) records.Remove(record);
            foreach (var item in (posted?[route.Field] as JArray ?? new JArray()).OfType<JObject>())
            {
                var record = (JObject)item.DeepClone();
                foreach (var field in route.Match ?? new List<string>()) record[field] = posted[field]?.DeepClone();
                records.Add(record);
            }
            return true;
        }

        /// <summary>
        /// The records the route matches copied as new records, each with its "copy" fields set
        /// from the posted fields they name (e.g. a case's diagnoses copied to a new case).
        /// </summary>
        private static JToken CopyRecords(Route route, List<JObject> records, List<JObject> matches, JObject posted)
        {
            Copies(route, records, matches, posted);
            return true;
        }

        /// <summary>Adds a copy of each match under the next id; answers each original with its copy.</summary>
        private static List<Tuple<JObject, JObject>> Copies(Route route, List<JObject> records, List<JObject> matches, JObject posted)
        {
            var made = new List<Tuple<JObject, JObject>>();
            foreach (var record in matches)
            {
                var copy = (JObject)record.DeepClone();
                copy[route.IdField] = NextId(records, route.IdField);
                foreach (var field in route.IdCopy) copy[field] = copy[route.IdField]; // e.g. a copied problem's ProblemID is its own
                foreach (var field in route.Copy) copy[field.Key] = posted?[field.Value]?.DeepClone();
                records.Add(copy);
                made.Add(Tuple.Create(record, copy));
            }
            return made;
        }

        /// <summary>
        /// "counter": a number kept in the route's "field" of the first match (e.g. the NextAcctNo
        /// system parameter), answered as the number to use now (Description) and the one the
        /// counter moves on to once it is used (ID).
        /// </summary>
        private static JToken Counter(Route route, List<JObject> matches)
        {
            var value = matches.Count == 0 ? null : Get(matches[0], route.Field);
            if (value == null || !long.TryParse(value.ToString(), out long number)) return JValue.CreateNull();
            return new JObject { ["ID"] = number + 1, ["Description"] = number.ToString() };
        }

        /// <summary>
        /// A path segment bound to a key named "=Field" is a value to write, not to match: it goes
        /// into the posted body (e.g. the new policy ID of updatepatientinstemppatientinsid/7/12).
        /// </summary>
        private static JObject PathValues(Route route, List<JToken> values, JObject posted)
        {
            for (int i = 0; i < route.Keys.Count && i < values.Count; i++)
            {
                if (!route.Keys[i].StartsWith("=")) continue;
                posted = posted ?? new JObject();
                posted[route.Keys[i].Substring(1)] = values[i];
            }
            return posted;
        }
    }

    /// <summary>
    /// Fields a new record copies from the record of Collection whose To field equals its Key
    /// field: Fields maps each field of the new record to the other record's field.
    /// </summary>
    public class FillSpec
    {
        public string Collection { get; set; }
        public string Key { get; set; }
        public string To { get; set; } = "ID";
        public Dictionary<string, string> Fields { get; set; } = new Dictionary<string, string>();
        /// <summary>Where no such record stands: the fields of the one to make, from the new record's fields.</summary>
        public Dictionary<string, string> Insert { get; set; } = new Dictionary<string, string>();
        /// <summary>The fields of a record made so that take its new ID too.</summary>
        public List<string> IdCopy { get; set; } = new List<string>();
        /// <summary>The fills of a record made so.</summary>
        public List<FillSpec> Fill { get; set; } = new List<FillSpec>();
        /// <summary>The values the new record must hold for this fill to apply.</summary>
        public Dictionary<string, JToken> Where { get; set; } = new Dictionary<string, JToken>();
    }

    /// <summary>
    /// One answered Field: Op ("count", "any", "sum", "min", "max", "last") over the Of field of the records of
    /// Collection whose Key field holds the answered record's To field and that pass Where (where the record passes If), or
    /// "list": those records themselves (e.g. a questionnaire's answers).
    /// </summary>
    public class RollupSpec
    {
        public string Collection { get; set; }
        public string Key { get; set; }
        public string To { get; set; } = "ID";
        public string Field { get; set; }
        public string Op { get; set; } = "count";
        public string Of { get; set; }
        public Dictionary<string, JToken> Where { get; set; } = new Dictionary<string, JToken>();
        /// <summary>The values the answered record must hold for this rollup to apply.</summary>
        public Dictionary<string, JToken> If { get; set; } = new Dictionary<string, JToken>();
        /// <summary>For "last": the rows' date field that orders them, the record's date they fall before, the answer when none does.</summary>
        public string By { get; set; }
        public string Before { get; set; }
        public JToken Default { get; set; }
    }
}
