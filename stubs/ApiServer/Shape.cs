// Part of the clinic web API stand-in (see Server.cs): route options for the rows a route
// answers (newest first, distinct, at most so many, dates as text) and the fields an update sets.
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
    }

    public partial class Route
    {
        public bool Newest { get; set; }
        public string Distinct { get; set; }
        public int Take { get; set; }
        public Dictionary<string, string> Dates { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, JToken> Assign { get; set; } = new Dictionary<string, JToken>();
    }
}
