// Part of the clinic web API stand-in (see Server.cs): the clinic's image server, which the
// location's "AppImageUrl" setting names (the body maps' pictures and region outlines under
// /images/body/<gender>/<side>/: home.png, one picture per region, data.txt). The server can't be
// had here: GET /images/PATH answers the file data/images/PATH as it is, without a token, as the
// program's WebClient asks for it. The pictures are blank placeholders; data.txt holds each
// region's outline under its region-area code (data/regionareas.json).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace ApiServer
{
    public partial class Server
    {
        /// <summary>Answers GET /images/PATH from data/images; false when the request is not for an image.</summary>
        private bool Image(HttpListenerResponse response, List<string> segments)
        {
            if (!segments[0].Equals("images", StringComparison.OrdinalIgnoreCase)) return false;
            var root = Path.GetFullPath(Path.Combine(_dataDir, "images"));
            var file = Path.GetFullPath(Path.Combine(new[] { root }.Concat(segments.Skip(1)).ToArray()));
            if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                Console.WriteLine($"404 unknown image: {string.Join("/", segments)}");
                Write(response, 404, "", "text/plain");
                return true;
            }
            var bytes = File.ReadAllBytes(file);
            response.StatusCode = 200;
            response.ContentType = file.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? "image/png" : "text/plain";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
            return true;
        }
    }
}
