// Part of the clinic web API stand-in (see Server.cs): the plain web pages behind the links the
// API answers (training, task manager, message center, dashboard, scoreboard). The sites they
// stand for can't be had here, so each page says which site it stands for and shows its seed
// text, and a page's "list" (a route read like any other) as a table. Pages are read by the
// program's web view without a token. Page records are in data/webpages.json.
//  - "link": the matched link record (data/weblinks.json) answered with its Value carrying, as its
//    query, the posted fields that "fields" names and the post fills (a patient's form: the form
//    and the patient), so the page it opens lists what they name.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> Link(Route route, JObject posted, List<JObject> matches)
        {
            if (matches.Count == 0) return Reply(route, null);
            var link = (JObject)matches[0].DeepClone();
            var asked = route.Fields.Where(f => !IsDefault(posted?[f])).Select(f => f + "=" + Uri.EscapeDataString(posted[f].ToString())).ToList();
            string url = (string)link["Value"] ?? "";
            if (asked.Count > 0) link["Value"] = url + (url.Contains("?") ? "&" : "?") + string.Join("&", asked);
            return Reply(route, link);
        }

        /// <summary>GET /pages/NAME?...: the page whose Code is NAME; the query binds to its list's fields.</summary>
        private Tuple<int, string, string> Page(List<string> segments, NameValueCollection query)
        {
            string name = segments.Count > 1 ? segments[1] : "";
            JObject page;
            lock (_sync)
            {
                page = Collection("webpages").FirstOrDefault(p => Same(Get(p, "Code"), name));
            }
            if (page == null)
            {
                return NotFound("pages/" + name);
            }
            string Enc(JToken t) => WebUtility.HtmlEncode(t?.ToString() ?? "");
            var html = new StringBuilder();
            html.Append($"<html><head><title>{Enc(page["Title"])}</title></head><body>");
            html.Append($"<h1>{Enc(page["Title"])}</h1>");
            html.Append($"<p>This page stands in for {Enc(page["StandsFor"])}, which can't be had here.</p>");
            html.Append($"<p>{Enc(page["Text"])}</p>");
            if (page["List"] is JObject spec)
            {
                var route = spec.ToObject<Route>();
                var asked = new JObject();
                foreach (string key in query.AllKeys.Where(k => k != null)) asked[key] = query[key];
                JArray rows;
                lock (_sync)
                {
                    rows = JArray.Parse(Run(route, null, new List<JToken>(), asked).Item2);
                }
                html.Append("<table><tr>");
                foreach (var field in route.Fields) html.Append($"<th>{Enc(field)}</th>");
                html.Append("</tr>");
                foreach (var row in rows.Cast<JObject>())
                {
                    html.Append("<tr>");
                    foreach (var field in route.Fields) html.Append($"<td>{Enc(Get(row, field))}</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
            }
            html.Append($"<p>Asked for: {Enc(query.Count == 0 ? "(nothing)" : string.Join(", ", query.AllKeys.Select(k => k + " = " + query[k])))}</p>");
            html.Append("</body></html>");
            return Tuple.Create(200, html.ToString(), "text/html");
        }
    }
}
