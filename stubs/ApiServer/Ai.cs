// Part of the clinic web API stand-in (see Server.cs): the AI text service behind the recorder of
// the visit editors (RecordAudioView: Generate, Prompt), which can't be had here. A plain stand-in
// that lets the program run; transcription and generation are table routes that keep each request
// in "ailogs" (its LogID is what a flag names): no speech is recognized, and the generated text is
// the context the program posts.
//  - "dictionary": the matched records as one object, each record's "field" naming its
//    "valueField" (the models a prompt may pick: code, description).
//  - "sasuri": the container URI of "sastoken", answered as the SasUri that a recording is
//    uploaded to.
//  - "context": the matched records as text, one line a record, each of its "fields" that holds a
//    value as "Field: value" (the problems of a visit that the program adds to a prompt).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunAi(Route route, List<JObject> matches)
        {
            switch (route.Action)
            {
                case "dictionary":
                    var pairs = new JObject();
                    foreach (var record in matches) pairs[(string)Get(record, route.Field)] = Get(record, route.ValueField)?.DeepClone();
                    return Json(pairs);
                case "sasuri":
                    var token = SasToken(route, matches);
                    return token.Item1 != 200 ? token : Json(new JObject { ["SasUri"] = JObject.Parse(token.Item2)["Uri"] });
                case "context":
                    var lines = matches.Select(r => string.Join(", ", route.Fields.Where(f => !IsDefault(Get(r, f))).Select(f => f + ": " + Get(r, f))));
                    return Tuple.Create(200, string.Join("\n", lines), "text/plain");
            }
            return null;
        }
    }
}
