// Part of the stand-in for the clinic's web API (see Server.cs): the EHR routes that the route
// table can't express.
//  - "reconcile": the records the route matches (a portal's answers) kept in the collection named
//    by "field" under the posted "valueField" key (the patient's family health history): the
//    "set" fields go into the record holding the same "fields" (Description, Relation) for that
//    key, else into a new one.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunEhr(Route route, JObject posted, List<JObject> matches)
        {
            if (route.Action != "reconcile") return null;
            var into = Collection(route.Field);
            var key = posted?[route.ValueField];
            foreach (var answer in matches)
            {
                var held = into.FirstOrDefault(r => Same(Get(r, route.ValueField), key) && route.Fields.All(f => Same(Get(r, f), Get(answer, f))));
                if (held == null)
                {
                    held = new JObject { ["ID"] = NextId(into), [route.ValueField] = key?.DeepClone(), ["EntryDate"] = DateTime.Now };
                    foreach (var field in route.Fields) held[field] = Get(answer, field)?.DeepClone();
                    into.Add(held);
                }
                foreach (var field in route.Set ?? new List<string>()) held[field] = Get(answer, field)?.DeepClone();
            }
            return Json(true);
        }
    }
}
