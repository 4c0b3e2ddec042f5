// Part of the clinic web API stand-in (see Server.cs): the visit's Images button, which the route
// table can't express.
//  - "carousel": the patient's stored pictures (the matched FileVault files whose name is an
//    image's) as one HTML page, each picture with its description and date, read from the
//    facility's container (as "sastoken" names it, by "field"); nothing at all when there is none,
//    which the program tells the user.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private static readonly string[] PictureTypes = { ".png", ".jpg", ".jpeg", ".gif", ".bmp", ".tif", ".tiff" };

        private Tuple<int, string, string> RunXray(Route route, string db, List<JObject> matches)
        {
            if (route.Action != "carousel") return null;
            var pictures = matches.Where(f => PictureTypes.Contains(Path.GetExtension((string)Get(f, "OriginalFileName") ?? "").ToLowerInvariant())).ToList();
            if (pictures.Count == 0) return Tuple.Create(200, "", "text/html");
            string container = null;
            if (!string.IsNullOrEmpty(StorageConnectionString))
            {
                var facilities = Collection("facilities").Where(f => db == null || Same(Get(f, "DbName"), db)).Take(1).ToList();
                var token = SasToken(route, facilities);
                if (token.Item1 == 200) container = (string)JObject.Parse(token.Item2)["Uri"];
            }
            string Enc(JToken t) => WebUtility.HtmlEncode(t?.ToString() ?? "");
            var html = new StringBuilder("<html><body>");
            foreach (var file in pictures)
            {
                html.Append("<figure>");
                if (container != null)
                {
                    var uri = new UriBuilder(container);
                    uri.Path += "/" + Uri.EscapeDataString((string)Get(file, "StoredFileName") ?? "");
                    html.Append($"<img src=\"{WebUtility.HtmlEncode(uri.Uri.AbsoluteUri)}\" alt=\"{Enc(Get(file, "OriginalFileName"))}\">");
                }
                var date = AsDate(Get(file, "FileDate")) ?? AsDate(Get(file, "EntryDate"));
                html.Append($"<figcaption>{Enc(Get(file, "Description"))} ({Enc(Get(file, "OriginalFileName"))}{(date == null ? "" : ", " + date.Value.ToString("M/d/yyyy"))})</figcaption></figure>");
            }
            html.Append("</body></html>");
            return Tuple.Create(200, html.ToString(), "text/html");
        }
    }
}
