// Part of the clinic web API stand-in (see Server.cs): the narrative report's reads of a case's
// visits, which the route table can't express.
//  - "first": the "field" of the first record the route matches as it answers (joined), in the
//    order of "sort" read on that answer ("-" from the last: e.g. a visit value by its visit's
//    date); with no match, the posted field that "or" names (the first exam on or after DateFrom,
//    else DateFrom itself), else the route's "default".
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunNarrative(Route route, JObject posted, List<JObject> matches)
        {
            if (route.Action != "first") return null;
            string sort = route.Sort?.TrimStart('-');
            var answered = matches.Select(r => (JObject)Answered(route, r)).OrderBy(r => AsDate(Get(r, sort))).ToList();
            if (route.Sort != null && route.Sort.StartsWith("-")) answered.Reverse();
            var found = answered.Count == 0 ? null : Get(answered[0], route.Field);
            return Reply(route, found ?? (route.Or == null ? null : posted?[route.Or]) ?? route.Default ?? JValue.CreateNull());
        }
    }

    public partial class Route
    {
        /// <summary>For "first": the posted field answered where nothing matches.</summary>
        public string Or { get; set; }
    }
}
