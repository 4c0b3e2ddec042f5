// Part of the clinic web API stand-in (see Server.cs): route options for the rows a route
// answers (newest first, distinct, at most so many, dates as text) and the fields an update sets
// (fixed values, or a field looked up in another collection).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        /// <summary>
        /// The matching records newest first ("newest": by the id the insert gave), one for each
        /// value of the "distinct" field, at most "take" of them.
        /// </summary>
        private static List<JObject> Order(Route route, List<JObject> matches)
        {
            IEnumerable<JObject> rows = matches;
            if (route.Newest)
            {
                rows = rows.OrderByDescending(r => (int?)Get(r, route.IdField) ?? 0);
            }
            if (route.Distinct != null)
            {
                rows = rows.GroupBy(r => Get(r, route.Distinct)?.ToString()).Select(g => g.First());
            }
            if (route.Take > 0)
            {
                rows = rows.Take(route.Take);
            }
            return rows.ToList();
        }

        /// <summary>
        /// A list answer with the "dates" fields as date text in the given format (e.g. a search
        /// row's DOB as "4/12/1980").
        /// </summary>
        private static JToken Shape(Route route, JToken result)
        {
            if (!(result is JArray list) || route.Dates.Count == 0)
            {
                return result;
            }
            var shaped = new JArray();
            foreach (var row in list.Cast<JObject>().Select(r => (JObject)r.DeepClone()))
            {
                foreach (var date in route.Dates)
                {
                    if (AsDate(Get(row, date.Key)) is System.DateTime d) row[date.Key] = d.ToString(date.Value, CultureInfo.InvariantCulture);
                }
                shaped.Add(row);
            }
            return shaped;
        }

        /// <summary>
        /// Fields an update sets itself: "assign" gives fixed values (e.g. a check-in's status),
        /// "lookup" reads a field from the record another collection has under the updated
        /// record's key (e.g. the status code of the new ApptStatusID); a "bits" field posted as a
        /// flag is kept as 1 or 0, as its model reads it (a product request's Approved).
        /// </summary>
        private void Assign(Route route, JObject record)
        {
            foreach (var assign in route.Assign) record[assign.Key] = assign.Value.DeepClone();
            foreach (var bit in route.Bits) if (Get(record, bit) is JValue flag && flag.Type == JTokenType.Boolean) record[bit] = (bool)flag ? 1 : 0;
            foreach (var lookup in route.Lookup)
            {
                // A list of keys (e.g. a file's TypeIDs) reads the field of each record it names, joined as text.
                if (Get(record, lookup.Value.Key) is JArray keys)
                {
                    record[lookup.Key] = string.Join(", ", keys.Select(k => Collection(lookup.Value.Collection).FirstOrDefault(r => Same(Get(r, lookup.Value.To), k)))
                        .Where(r => r != null).Select(r => Get(r, lookup.Value.Field)?.ToString()));
                    continue;
                }
                var found = Collection(lookup.Value.Collection).FirstOrDefault(r => Same(Get(r, lookup.Value.To), Get(record, lookup.Value.Key)));
                if (found != null) record[lookup.Key] = Get(found, lookup.Value.Field)?.DeepClone();
                else if (lookup.Value.Default != null) record[lookup.Key] = lookup.Value.Default.DeepClone(); // e.g. no modifier (ID 0): no code
            }
        }
    }

    /// <summary>A field read from the record of another collection whose To field holds this record's Key field.</summary>
    public class LookupSpec
    {
        public string Collection { get; set; }
        public string Key { get; set; }
        public string To { get; set; } = "ID";
        public string Field { get; set; }
        /// <summary>The value where no record has the key (none: the field stays as it was).</summary>
        public JToken Default { get; set; }
    }

    public partial class Route
    {
        public bool Newest { get; set; }
        public string Distinct { get; set; }
        public int Take { get; set; }
        public Dictionary<string, string> Dates { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, JToken> Assign { get; set; } = new Dictionary<string, JToken>();
        public Dictionary<string, LookupSpec> Lookup { get; set; } = new Dictionary<string, LookupSpec>();
        public List<string> Bits { get; set; } = new List<string>();
    }
}
