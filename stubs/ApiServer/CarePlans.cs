// Part of the clinic web API stand-in (see Server.cs): a care plan template's visit lines, which
// the route table can't express.
//  - "pcptotal": the posted visit lines (the list bound after the path's new total of visits)
//    rebuilt to fit that total: the lines of visits past it are dropped, the plan's summary
//    line (visit 0) and the visits within it kept.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunCarePlan(Route route, List<JToken> values)
        {
            if (route.Action != "pcptotal") return null;
            int total = values.Count > 0 && int.TryParse((string)values[0], out var n) ? n : 0;
            var lines = values.Count > 1 ? values[1] as JArray ?? new JArray() : new JArray();
            return Json(new JArray(lines.OfType<JObject>().Where(l => ((int?)l["VisitNo"] ?? 0) <= total)));
        }
    }
}
