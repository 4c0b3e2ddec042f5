// Stand-in for the clinic's web API, which is not part of this project and can't be had here.
// A small HttpListener server on 127.0.0.1: it loads seed records from data/*.json and a route
// table (data/routes.json) that says, for each route name the client calls, which collection it
// reads or writes and how. Only the sign-in checks of /users/authenticate are written in code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server : IDisposable
    {
        private readonly string _dataDir;
        private readonly object _sync = new object();
        private readonly Dictionary<string, List<JObject>> _collections = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Route> _routes = new Dictionary<string, Route>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The user name each token was given to.</summary>
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        private readonly PubSub _pubSub = new PubSub();
        private HttpListener _listener;
        private Thread _thread;

        /// <summary>
        /// Reads the data folder copied beside the assembly (data/*.json).
        /// </summary>
        public Server() : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"))
        {
        }

        public Server(string dataDir)
        {
            _dataDir = dataDir;
        }

        public string BaseUrl { get; private set; }

        public int Port { get; private set; }

        /// <summary>
        /// Loads the data and starts listening on 127.0.0.1; port 0 picks a free one.
        /// </summary>
        public Server Start(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            BaseUrl = $"http://127.0.0.1:{port}";
            Load();
            _listener = new HttpListener();
            _listener.Prefixes.Add(BaseUrl + "/");
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "ApiServer" };
            _thread.Start();
            return this;
        }

        public void Stop()
        {
            if (_listener == null) return;
            try { _listener.Stop(); _listener.Close(); } catch (ObjectDisposedException) { }
            _listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// The records of one collection as they stand now (a copy of the list).
        /// </summary>
        public List<JObject> Records(string collection)
        {
            lock (_sync)
            {
                return Collection(collection).ToList();
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5055;
            var server = (args.Length > 1 ? new Server(args[1]) : new Server()).Start(port);
            Console.WriteLine($"ApiServer listening on {server.BaseUrl}/ (data: {server._dataDir})");
            new ManualResetEvent(false).WaitOne();
        }

        private void Load()
        {
            foreach (var file in Directory.GetFiles(_dataDir, "*.json"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                // Seed values may name the server's own address, e.g. a facility's EndpointUrl.
                // {Today} and {Year} date seed records (e.g. an appointment) from the day the server starts;
                // {Now-N} is N minutes before it starts (a message received before anything sent in a run).
                string text = File.ReadAllText(file).Replace("{BaseUrl}", BaseUrl)
                    .Replace("{Today}", DateTime.Today.ToString("yyyy-MM-dd")).Replace("{Year}", DateTime.Today.Year.ToString());
                text = Regex.Replace(text, @"\{Now-(\d+)\}", m => DateTime.Now.AddMinutes(-int.Parse(m.Groups[1].Value)).ToString("yyyy-MM-ddTHH:mm:ss"));
                if (name.Equals("routes", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (var prop in JObject.Parse(text).Properties())
                    {
                        _routes[prop.Name] = prop.Value.ToObject<Route>();
                    }
                }
                else
                {
                    _collections[name] = JArray.Parse(text).Cast<JObject>().ToList();
                    NextId(_collections[name], "ID", 0); // the seeded IDs count as handed out
                }
            }
        }

        private void Listen()
        {
            var listener = _listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                var segments = context.Request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToList();
                if (Image(response, segments)) return;
                if (segments[0].Equals("pubsub", StringComparison.OrdinalIgnoreCase))
                {
                    Write(response, 200, _pubSub.Answer(segments, body, context.Request.QueryString).ToString(Formatting.None), "application/json");
                    return;
                }
                if (segments[0].Equals("fortis", StringComparison.OrdinalIgnoreCase))
                {
                    var gateway = Gateway(segments, context.Request.HttpMethod, body, context.Request.QueryString);
                    Write(response, gateway.Item1, gateway.Item2, gateway.Item3);
                    return;
                }
                var answer = segments[0].Equals("pages", StringComparison.OrdinalIgnoreCase) ? Page(segments, context.Request.QueryString)
                    : Answer(segments, context.Request.Headers["Authorization"], body, context.Request.ContentType);
                Write(response, answer.Item1, answer.Item2, answer.Item3);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"500 {context.Request.Url.AbsolutePath}: {ex.Message}");
                // A client gone mid-answer leaves nothing to answer to; the server goes on.
                try { Write(response, 500, ex.Message, "text/plain"); } catch (Exception) { }
            }
        }

        private static void Write(HttpListenerResponse response, int status, string text, string contentType)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? "");
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        /// <summary>
        /// Finds the route ("area/name", after an optional database segment), checks the token,
        /// binds the path segments after the name to its keys and runs its action.
        /// </summary>
        private Tuple<int, string, string> Answer(List<string> segments, string authorization, string body, string contentType = null)
        {
            if (segments.Count < 2)
            {
                return NotFound(string.Join("/", segments));
            }
            string name = segments[0] + "/" + segments[1];
            int rest = 2;
            if (!_routes.ContainsKey(name) && segments.Count > 2 && _routes.ContainsKey(segments[0] + "/" + segments[2]))
            {
                name = segments[0] + "/" + segments[2];
                rest = 3;
            }
            if (name.Equals("users/authenticate", StringComparison.OrdinalIgnoreCase))
            {
                return Json(Authenticate(JObject.Parse(body)));
            }
            if (IsEligibility(name)) return Eligibility(body);
            if (!_routes.TryGetValue(name, out Route route))
            {
                // The segment after the area is a database name when a facility has it.
                bool afterDb;
                lock (_sync) afterDb = segments.Count > 2 && Collection("facilities").Any(f => Same(Get(f, "DbName"), segments[1]));
                return NotFound(afterDb ? segments[0] + "/" + segments[2] : name);
            }
            if (!route.Anonymous && !Authorized(authorization))
            {
                Console.WriteLine($"401 {name}: no valid bearer token");
                return Tuple.Create(401, "Unauthorized", "text/plain");
            }
            var values = segments.Skip(rest).Select(s => (JToken)s).ToList();
            string db = rest == 3 ? segments[1] : null;
            if (route.Form != null)
            {
                // A form post (e.g. e-mail: a JSON message field and a file part) is read as the
                // JSON of the named field, with the names of the files posted beside it.
                body = FormBody(route.Form, body, contentType);
            }
            JToken posted = string.IsNullOrWhiteSpace(body) ? null : JToken.Parse(body);
            // A list posted beside path values binds to the key after them (e.g. the goals of a case to resolve).
            if (route.Keys.Any(k => k.StartsWith("="))) { if (posted is JArray list) values.Add(list); posted = PathValues(route, values, posted as JObject); }
            if (posted != null && posted.Type != JTokenType.Object)
            {
                // A bare value or list posted as the body binds to the next key, like a path segment
                // (a list matches a record holding any of its values).
                values.Add(posted);
            }
            if (route.UserField != null && posted is JObject own && IsDefault(own[route.UserField]))
            {
                // A record saved without its user's name takes the signed-in user's (e.g. a care plan template, which only its user or a shared one lists).
                lock (_sync) own[route.UserField] = _tokens[authorization.Substring(7).Trim()];
            }
            if (posted is JObject obj)
            {
                // A nested object (e.g. the charge line "T" of an insert) is read as part of the body.
                foreach (var nested in route.Flatten)
                {
                    if (obj[nested] is JObject inner)
                    {
                        obj.Remove(nested);
                        foreach (var prop in inner.Properties()) obj[prop.Name] = prop.Value;
                    }
                    else
                    {
                        obj.Remove(nested);
                    }
                }
            }
            lock (_sync)
            {
                var before = Snapshot(route);
                var answer = Run(route, db, values, posted as JObject);
                Written(route, db, before, posted as JObject);
                return answer;
            }
        }

        private static Tuple<int, string, string> NotFound(string name)
        {
            Console.WriteLine($"404 unknown route: {name}");
            return Tuple.Create(404, $"Unknown route {name}", "text/plain");
        }

        private static Tuple<int, string, string> Json(JToken token)
        {
            return Tuple.Create(200, token.ToString(Formatting.None), "application/json");
        }

        /// <summary>A "setfield" route's field of one record set to the value posted for it.</summary>
        private void SetField(Route route, JObject record, string name, JToken value)
        {
            if (route.Map.TryGetValue(name, out var column)) name = column; // a field the screen names by its column (a complaint's Name is its Location)
            var existing = record.Properties().FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            record[existing?.Name ?? name] = value?.DeepClone();
            Assign(route, record); // a field looked up by the new value (a modifier's code by its ID)
        }

        private bool Authorized(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return false;
            lock (_sync)
            {
                return _tokens.ContainsKey(authorization.Substring(7).Trim());
            }
        }

        /// <summary>
        /// Checks Username, Password and FacilityKey against the users collection. A wrong user
        /// name or password, or a facility the user has no access to, answers UserId 0.
        /// An empty FacilityKey signs in to the user's default facility (may be none: 0).
        /// </summary>
        private JObject Authenticate(JObject cred)
        {
            lock (_sync)
            {
                string username = (string)cred["Username"] ?? "";
                string password = (string)cred["Password"] ?? "";
                string facilityKey = (string)cred["FacilityKey"] ?? "";
                var user = Collection("users").FirstOrDefault(u => Same(Get(u, "Username"), username) && (string)Get(u, "Password") == password);
                if (user == null)
                {
                    return new JObject { ["UserId"] = 0, ["Username"] = username, ["Success"] = false, ["Msg"] = "Invalid user name or password" };
                }
                var facilities = Collection("facilities");
                var access = Collection("useraccess").Where(a => Same(Get(a, "UserID"), user["UserId"])).Select(a => (int)Get(a, "FacilityID")).ToList();
                // Without a key: the location and patient of a restart the user asked for
                // (common/insertappstartupwithpatient), once; else the user's FacilityID; else the
                // location marked to launch on its own (useraccess IsDefault).
                var startup = facilityKey.Length > 0 ? null : Collection("appstartups").LastOrDefault(a => Same(a["Username"], username) && (bool?)a["Handled"] != true);
                if (startup != null) startup["Handled"] = true;
                int launch = (int?)startup?["FacilityID"] ?? ((int?)user["FacilityID"] ?? 0);
                if (launch == 0) launch = Collection("useraccess").Where(a => Same(Get(a, "UserID"), user["UserId"]) && (bool?)a["IsDefault"] == true).Select(a => (int)a["FacilityID"]).FirstOrDefault();
                JObject facility = facilityKey.Length > 0
                    ? facilities.FirstOrDefault(f => Same(f["Key"], facilityKey) && (access.Contains((int)f["ID"]) || (bool?)user["SysUser"] == true))
                    : facilities.FirstOrDefault(f => (int)f["ID"] == launch);
                if (facilityKey.Length > 0 && facility == null)
                {
                    return new JObject { ["UserId"] = 0, ["Username"] = username, ["Success"] = false, ["Msg"] = "No access to this location" };
                }
                var result = new JObject();
                foreach (var prop in user.Properties().Where(p => p.Name != "Password" && p.Name != "ResetCode"))
                {
                    result[prop.Name] = prop.Value.DeepClone();
                }
                result["FacilityID"] = facility == null ? 0 : (int)facility["ID"];
                result["FacilityKey"] = facility == null ? "" : (string)facility["Key"];
                result["DbName"] = facility == null ? "" : (string)facility["DbName"];
                if (startup != null)
                {
                    result["AppStartupID"] = startup["ID"];
                    result["PatientID"] = startup["PatientID"] ?? 0;
                }
                result["Success"] = true;
                result["Msg"] = "";
                string token = Guid.NewGuid().ToString("N");
                _tokens[token] = (string)user["Username"];
                result["Token"] = token;
                return result;
            }
        }

        private List<JObject> Collection(string name)
        {
            if (!_collections.TryGetValue(name, out var list))
            {
                list = new List<JObject>();
                _collections[name] = list;
            }
            return list;
        }

        private Tuple<int, string, string> Run(Route route, string db, List<JToken> values, JObject posted)
        {
            if (route.Action == "composite")
            {
                // One object whose fields are the answers of the route's parts, each run on the same request.
                var composite = new JObject();
                foreach (var part in route.Parts)
                {
                    var answer = JToken.Parse(Run(part.Value, db, values, (JObject)posted?.DeepClone()).Item2);
                    if (part.Key.Length > 0) composite[part.Key] = answer;
                    else if (answer is JObject record) composite.Merge(record); // the part named "" gives the object's own fields
                }
                return Json(composite);
            }
            var records = Collection(route.Collection);
            // Records are tested as they answer, so the fields of a join filter too (e.g. the
            // PatientID of a charge's case).
            var rows = records.Select(r => Join(route.Join, r)).ToList();
            var criteria = Criteria(route, rows, values, posted);
            criteria.AddRange(route.Where);
            // A post may name the location it asks about by its facility (a patient search at another location): that location's database.
            if (route.DbFrom != null && !IsDefault(posted?[route.DbFrom])) db = (string)Find("facilities", posted[route.DbFrom])?["DbName"] ?? db;
            if (db != null && route.DbField != null && (route.DbUnless == null || IsDefault(posted?[route.DbUnless])))
            {
                // The database segment of the path names the facility the records belong to (by
                // its ID where the records keep a FacilityID, e.g. the Doctor Dashboard's visits).
                criteria.Add(new KeyValuePair<string, JToken>(route.DbField, route.DbField.EndsWith("FacilityID") ? Find("facilities", db, "DbName")?["ID"] ?? db : db));
            }
            var matches = records.Where((r, i) => criteria.All(c => Test(rows[i], c.Key, c.Value))).ToList();
            if (route.Action == "search")
            {
                string text = (string)posted?[route.TextField] ?? (values.Count > route.Keys.Count ? (string)values[route.Keys.Count] : "");
                // The "digits" fields (phone numbers) match the digits of a text without letters, however either is punctuated.
                string digits = text.Any(char.IsLetter) ? "" : new string(text.Where(char.IsDigit).ToArray());
                // "id=N" names the record itself (a linked patient looked up at its location).
                if (text.StartsWith("id=", StringComparison.OrdinalIgnoreCase)) matches = matches.Where(r => Same(Get(r, route.IdField), text.Substring(3))).ToList();
                else matches = matches.Where(r => string.IsNullOrEmpty(text) || route.Fields.Any(f =>
                    ((string)Get(r, f) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    || digits.Length > 0 && route.Digits.Any(f => new string(((string)Get(r, f) ?? "").Where(char.IsDigit).ToArray()).Contains(digits))).ToList();
            }
            if (route.Sort != null)
            {
                // "-Field" sorts from the last (e.g. a patient's last vitals first).
                // Dates sort as dates, whatever text they were posted in.
                Func<JObject, string> key = r => Get(r, route.Sort.TrimStart('-')) is JToken v ? AsDate(v)?.ToString("s") ?? v.ToString() : null;
                matches = route.Sort.StartsWith("-")
                    ? matches.OrderByDescending(key, StringComparer.OrdinalIgnoreCase).ToList()
                    : matches.OrderBy(key, StringComparer.OrdinalIgnoreCase).ToList();
            }
            matches = Order(route, matches);
            var clinical = RunClinical(route, values, posted, matches);
            if (clinical != null) return clinical;
            if (RunDoctor(route, db, values, posted, records, matches) is Tuple<int, string, string> doctor) return doctor;
            if (RunAi(route, matches) is Tuple<int, string, string> ai) return ai;
            if (RunSetup(route, values, posted, records, matches) is Tuple<int, string, string> setup) return setup;
            if (RunPatients(route, db, values, posted, records, matches) is Tuple<int, string, string> patients) return patients;
            if (RunXray(route, db, matches) is Tuple<int, string, string> xray) return xray;
            if (RunVisits(route, posted, records, matches) is Tuple<int, string, string> visits) return visits;
            if (RunCarePlan(route, values, posted) is Tuple<int, string, string> carePlan) return carePlan;
            if (RunNarrative(route, posted, matches) is Tuple<int, string, string> narrative) return narrative;
            if (route.Action == "recentsources") return Reply(route, RecentSources(route, matches));
            if (route.Action == "statementcharges") return Reply(route, StatementCharges(route, matches));
            if (RunPos(route, db, values, posted) is Tuple<int, string, string> pos) return pos;
            var more = RunMore(route, db, values, posted, records, matches);
            if (more != null) return more;
            switch (route.Action)
            {
                case "one":
                    // With no match, a route's "default" (e.g. an empty header record) answers in its place.
                    return Reply(route, matches.Count == 0 ? route.Default?.DeepClone() : Answered(route, matches[0]));
                case "list":
                case "search":
                    return Reply(route, new JArray(matches.Select(r => Answered(route, r))));
                case "count":
                    return Reply(route, matches.Count);
                case "sum":
                    // One row per group of the "groupBy" fields, with the "sum" fields added up.
                    return Reply(route, new JArray(matches.GroupBy(r => string.Join("\u0001", route.GroupBy.Select(g => Get(r, g)?.ToString())))
                        .Select(g =>
                        {
                            var row = new JObject();
                            foreach (var field in route.GroupBy) row[field] = Get(g.First(), field)?.DeepClone();
                            foreach (var field in route.Sum) row[field] = g.Sum(r => (decimal?)Get(r, field) ?? 0);
                            foreach (var plus in route.Plus) row[plus.Key] = g.Sum(r => plus.Value.Sum(t => (decimal?)Get(r, t) ?? 0));
                            // A field the row answers under another name (e.g. an invoice's DOS is its ChargeDate).
                            foreach (var copy in route.Copy) row[copy.Key] = row[copy.Value]?.DeepClone();
                            return row;
                        })));
                case "exists":
                    if (matches.Any() && route.SetCode != null)
                    {
                        // Stands in for the e-mailed code: kept on the record and shown on the console.
                        // Five digits, as the reset form takes them (one box each).
                        string code = new Random().Next(10000, 100000).ToString();
                        matches[0][route.SetCode] = code;
                        Console.WriteLine($"{route.SetCode} for {matches[0]["Username"]}: {code}");
                    }
                    return Reply(route, matches.Any());
                case "value":
                    var found = matches.Count == 0 ? null : Get(matches[0], route.Field);
                    return Reply(route, found ?? route.Default ?? JValue.CreateNull());
                case "insert":
                    return Reply(route, Fill(route, Insert(route, records, posted, values, db)));
                case "update":
                case "save":
                    if (!matches.Any())
                    {
                        if (route.Action == "update") return Reply(route, false);
                        var added = Fill(route, Insert(route, records, posted, values, db)); // filled and stamped as an insert is (a new template's EntryDate)
                        return route.Answer == null ? Json(true) : Reply(route, added);
                    }
                    foreach (var record in matches)
                    {
                        var stamped = route.Stamp.Where(f => !IsDefault(record[f])).ToDictionary(f => f, f => record[f]); // kept where the post leaves them empty
                        Merge(route, record, posted);
                        foreach (var kept in stamped) if (IsDefault(record[kept.Key])) record[kept.Key] = kept.Value;
                        Assign(route, record);
                        foreach (var clear in route.Clear) record.Remove(clear);
                    }
                    return route.Answer == null ? Json(true) : Reply(route, matches[0]);
                case "setfield":
                case "setfieldnull":
                    // The posted object names the field to set and holds its new value ("setfieldnull": the text NULL clears it, a case's onset taken off).
                    var value = posted[route.ValueField];
                    if (route.Action == "setfieldnull" && value?.Type == JTokenType.String && ((string)value).Equals("NULL", StringComparison.OrdinalIgnoreCase)) value = JValue.CreateNull();
                    foreach (var record in matches) SetField(route, record, (string)posted[route.Field], value);
                    return Reply(route, matches.Any());
                case "replacelist":
                    return Reply(route, Replace(route, records, matches, posted));
                case "copy":
                    foreach (var made in Copies(route, records, matches, posted)) Assign(route, made.Item2); // a copied fee's schedule code looked up anew
                    return Reply(route, true);
                case "counter":
                    return Reply(route, Counter(route, matches));
                case "delete":
                    foreach (var record in matches) records.Remove(record);
                    return Reply(route, matches.Any());
                default:
                    // The actions worked out in code: billing's (Billing.cs), else the scheduler's (Scheduling.cs), else the ledger's (Ledger.cs).
                    return Custom(route, db, values, posted) ?? Custom(route, db, values, matches, posted);
            }
        }

        /// <summary>
        /// Key segments bind to the route's keys in order; posted fields that records of the
        /// collection carry filter too, unless they hold a default (0, "", false, null) or the
        /// route names its match fields.
        /// </summary>
        private static List<KeyValuePair<string, JToken>> Criteria(Route route, List<JObject> records, List<JToken> values, JObject posted)
        {
            var criteria = new List<KeyValuePair<string, JToken>>();
            for (int i = 0; i < route.Keys.Count && i < values.Count; i++)
            {
                // An empty key name passes over a path segment that doesn't filter.
                if (route.Keys[i].Length > 0 && route.Keys[i][0] != '=') criteria.Add(new KeyValuePair<string, JToken>(route.Keys[i], values[i]));
            }
            if (posted == null) return criteria;
            var match = route.Match ?? (route.Action == "update" || route.Action == "save" || route.Action == "delete" || route.Action == "setfield" ? new List<string> { route.IdField } : null);
            var fields = new HashSet<string>(records.SelectMany(r => r.Properties().Select(p => p.Name)), StringComparer.OrdinalIgnoreCase);
            fields.UnionWith(route.Map.Values.Where(v => v.StartsWith(">=") || v.StartsWith("<=") || v.StartsWith("~") || v.StartsWith("*")));
            foreach (var prop in posted.Properties())
            {
                string field = route.Map.TryGetValue(prop.Name, out var mapped) ? mapped : prop.Name;
                if (prop.Name == route.TextField) continue;
                if (match != null ? !match.Contains(field, StringComparer.OrdinalIgnoreCase)
                                        : (IsDefault(prop.Value) || !fields.Contains(field))) continue;
                if (route.Action == "insert") continue;
                if (route.Action == "setfield" && (prop.Name == route.Field || prop.Name == route.ValueField)) continue;
                criteria.Add(new KeyValuePair<string, JToken>(field, prop.Value));
            }
            return criteria;
        }

        private static JObject Insert(Route route, List<JObject> records, JObject posted, List<JToken> values, string db)
        {
            var record = new JObject();
            foreach (var def in route.Defaults) record[def.Key] = def.Value.DeepClone();
            for (int i = 0; i < route.Keys.Count && i < values.Count; i++) if (route.Keys[i].Length > 0) record[route.Keys[i]] = values[i];
            if (db != null && route.DbField != null) record[route.DbField] = db;
            Merge(route, record, posted);
            // A field the post leaves out starts as another field's value (e.g. a new charge's Balance is its Total).
            foreach (var copy in route.Copy) if (record[copy.Key] == null) record[copy.Key] = record[copy.Value]?.DeepClone();
            if (IsDefault(record[route.IdField]))
            {
                record[route.IdField] = NextId(records, route.IdField);
                foreach (var copy in route.IdCopy) record[copy] = record[route.IdField];
            }
            records.Add(record);
            return record;
        }

        /// <summary>The highest ID each collection has handed out, by ID field (seeded ones too).</summary>
        private static readonly ConditionalWeakTable<List<JObject>, Dictionary<string, int>> _lastIds = new ConditionalWeakTable<List<JObject>, Dictionary<string, int>>();

        /// <summary>The ID for a new record: past every ID the collection has held, so a deleted record's is never handed out again, as a database does.</summary>
        private static int NextId(List<JObject> records, string idField, int step = 1)
        {
            var last = _lastIds.GetOrCreateValue(records);
            last.TryGetValue(idField, out int id);
            return last[idField] = Math.Max(id, records.Select(r => (int?)r[idField] ?? 0).DefaultIfEmpty(0).Max()) + step;
        }

        private static void Merge(Route route, JObject record, JObject posted)
        {
            if (posted == null) return;
            foreach (var prop in posted.Properties())
            {
                string field = route.Map.TryGetValue(prop.Name, out var mapped) ? mapped : prop.Name;
                if (route.Set != null && !route.Set.Contains(field, StringComparer.OrdinalIgnoreCase)) continue;
                var existing = record.Properties().FirstOrDefault(p => p.Name.Equals(field, StringComparison.OrdinalIgnoreCase));
                if (existing != null) field = existing.Name;
                if (field == route.IdField && IsDefault(prop.Value) && record[field] != null) continue;
                record[field] = prop.Value.DeepClone();
            }
        }

        /// <summary>
        /// Answers as the route's "answer" says: "id", "true", "record", "raw" (the text of the
        /// value, unquoted), "success" (a Success, its Value whether there is a result, carrying the
        /// record's ID, e.g. a new item's), or by
        /// default the JSON of the result; "wrap" puts it in an object.
        /// </summary>
        private Tuple<int, string, string> Reply(Route route, JToken result)
        {
            result = Counted(route, Shape(route, result));
            JObject record = result as JObject;
            switch (route.Answer)
            {
                case "id":
                    return Json(record == null ? (JToken)0 : record[route.IdField]);
                case "true":
                    return Json(result != null && result.Type != JTokenType.Null && !(result.Type == JTokenType.Boolean && !(bool)result));
                case "raw":
                    return Tuple.Create(200, result == null || result.Type == JTokenType.Null ? "" : (string)result.ToString(), "text/plain");
                case "success":
                    return Json(new JObject { ["Value"] = result != null && result.Type != JTokenType.Null, ["Reason"] = "", ["ID"] = record?[route.IdField] ?? 0 });
            }
            if (route.Wrap != null)
            {
                var wrapped = new JObject { [route.Wrap] = result ?? JValue.CreateNull() };
                // Other keys of the wrapper answer whole collections (e.g. the columns a list shows).
                foreach (var with in route.With) wrapped[with.Key] = new JArray(Collection(with.Value).Select(r => r.DeepClone()));
                result = wrapped;
            }
            return Json(result ?? JValue.CreateNull());
        }

        /// <summary>
        /// A criterion's field may carry an operator: "&gt;=ApptDate" or "&lt;=ApptDate" for a range,
        /// "~ChargeDate" for the same day at any time, "?DbName" for the value or none (a record
        /// without the field is every location's, e.g. a doctor or report view of no one location),
        /// "!Deleted" for any other value (none too; of a list, none of its values), "*TypeIDs" for a list holding the value (any
        /// record where none is asked, e.g. a file of a document type).
        /// </summary>
        private static bool Test(JObject record, string field, JToken value)
        {
            if (field.StartsWith("?"))
            {
                return Get(record, field.Substring(1)) is JToken own ? Same(own, value) : true;
            }
            if (field.StartsWith("!")) return value is JArray none ? !none.Any(v => Same(Get(record, field.Substring(1)), v)) : !Same(Get(record, field.Substring(1)), value);
            if (field.StartsWith("*"))
            {
                var list = Get(record, field.Substring(1));
                return IsDefault(value) || (list as JArray ?? new JArray(((string)list ?? "").Split(','))).Any(v => Same(v.ToString().Trim(), value));
            }
            if (field.StartsWith("~"))
            {
                return AsDate(Get(record, field.Substring(1)))?.Date is DateTime day && AsDate(value)?.Date == day;
            }
            if (field.StartsWith(">=") || field.StartsWith("<="))
            {
                var have = Get(record, field.Substring(2));
                if (have == null || have.Type == JTokenType.Null) return false;
                int order = Compare(have, value);
                return field[0] == '>' ? order >= 0 : order <= 0;
            }
            if (value is JArray any)
            {
                // A posted list (e.g. PatientIDs) matches a record holding any of its values.
                return any.Any(v => Same(Get(record, field), v));
            }
            return Same(Get(record, field), value);
        }

        /// <summary>
        /// The JSON text of one field of a url-encoded or multipart form, with "Files" listing the
        /// file parts' names. Any other body is read as JSON already.
        /// </summary>
        private static string FormBody(string field, string body, string contentType)
        {
            contentType = contentType ?? "";
            var fields = new Dictionary<string, string>();
            var files = new JArray();
            int b = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b >= 0)
            {
                string boundary = "--" + contentType.Substring(b + 9).Trim('"', ' ');
                foreach (var part in body.Split(new[] { boundary }, StringSplitOptions.None))
                {
                    int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (split < 0) continue;
                    string head = part.Substring(0, split);
                    string name = Header(head, "name"), fileName = Header(head, "filename");
                    string value = part.Substring(split + 4);
                    if (value.EndsWith("\r\n")) value = value.Substring(0, value.Length - 2);
                    if (fileName != null) files.Add(new JObject { ["Name"] = name, ["FileName"] = fileName, ["Length"] = value.Length });
                    else if (name != null) fields[name] = value;
                }
            }
            else if (contentType.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var pair in body.Split('&').Select(p => p.Split(new[] { '=' }, 2)))
                {
                    fields[Uri.UnescapeDataString(pair[0].Replace('+', ' '))] = pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : "";
                }
            }
            else
            {
                return body;
            }
            var posted = fields.TryGetValue(field, out string json) && json.TrimStart().StartsWith("{") ? JObject.Parse(json) : new JObject();
            posted["Files"] = files;
            return posted.ToString(Formatting.None);
        }

        private static string Header(string head, string name)
        {
            var m = System.Text.RegularExpressions.Regex.Match(head, "[; ]" + name + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        private static JToken Get(JObject record, string field)
        {
            return field == null ? null : record.GetValue(field, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// With a join, a record (e.g. a user's access to a facility) answers as the joined record
        /// (the facility) overlaid with its own fields; the joined record may be joined in turn.
        /// </summary>
        private JObject Join(JoinSpec join, JObject record)
        {
            if (join == null) return record;
            // Keys may be several, comma-separated, each matched to its To field (e.g. a log's case and date to its visit's).
            string[] keys = join.Key.Split(','), tos = join.To.Split(',');
            var joined = Collection(join.Collection).FirstOrDefault(j => keys.Select((k, i) => Same(Get(j, tos[i]), Get(record, k))).All(same => same));
            var result = record;
            if (joined != null)
            {
                result = (JObject)Join(join.Join, joined).DeepClone();
                foreach (var prop in record.Properties())
                {
                    result[prop.Name] = prop.Value.DeepClone();
                }
                // Fields of the joined record the answer must not carry (e.g. a user's password).
                foreach (var omit in join.Omit) result.Remove(omit);
            }
            // Further records joined by the record's own keys (e.g. a visit's modality: its visit and its modality).
            foreach (var also in join.Also) result = Join(also, result);
            return result;
        }

        /// <summary>
        /// A field the record answers under another name where it lacks it (e.g. a log's Display is its patient's Name)
        /// and has the other (a complaint's CurrentScore is its questionnaire's Score for the visit, once scored).
        /// </summary>
        private static JObject Copied(Route route, JObject record)
        {
            if (route.Copy.Count == 0) return record;
            record = (JObject)record.DeepClone();
            foreach (var copy in route.Copy) if (IsDefault(record[copy.Key]) && record[copy.Value] != null) record[copy.Key] = record[copy.Value].DeepClone();
            return record;
        }

        private static bool IsDefault(JToken value)
        {
            if (value == null) return true;
            switch (value.Type)
            {
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return true;
                case JTokenType.String:
                    return ((string)value).Length == 0;
                case JTokenType.Integer:
                case JTokenType.Float:
                    return (double)value == 0;
                case JTokenType.Boolean:
                    return !(bool)value;
                case JTokenType.Date:
                    return (DateTime)value == DateTime.MinValue;
                case JTokenType.Array:
                case JTokenType.Object:
                    return true;
            }
            return false;
        }

        private static bool Same(JToken a, JToken b)
        {
            if (a == null || b == null) return a == b;
            if ((a.Type == JTokenType.Date || b.Type == JTokenType.Date) && AsDate(a) != null && AsDate(b) != null)
            {
                return AsDate(a) == AsDate(b);
            }
            // A flag compares with a number as a bit does (true = 1), as a report's stored procedure takes it.
            if ((a.Type == JTokenType.Boolean) != (b.Type == JTokenType.Boolean) && (a.Type == JTokenType.Boolean ? b : a).Type is JTokenType t && (t == JTokenType.Integer || t == JTokenType.Float))
                return (a.Type == JTokenType.Boolean ? (bool)a : (bool)b) == ((decimal)(a.Type == JTokenType.Boolean ? b : a) != 0);
            return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Orders two values as dates where both read as dates, else as numbers, else as text.
        /// </summary>
        private static int Compare(JToken a, JToken b)
        {
            if (AsDate(a) is DateTime x && AsDate(b) is DateTime y) return x.CompareTo(y);
            if (double.TryParse(a.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double m)
                && double.TryParse(b.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double n)) return m.CompareTo(n);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        private static DateTime? AsDate(JToken value)
        {
            if (value == null) return null;
            if (value.Type == JTokenType.Date) return (DateTime)value;
            if (value.Type == JTokenType.String && ((string)value).IndexOfAny(new[] { '/', '-' }) > 0
                && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return d;
            return null;
        }

        private static bool Same(JToken a, string b)
        {
            return Same(a, (JToken)b);
        }
    }

    /// <summary>
    /// One entry of data/routes.json.
    /// </summary>
    public partial class Route
    {
        public string Collection { get; set; }
        public string Action { get; set; } = "list";
        public List<string> Keys { get; set; } = new List<string>();
        public Dictionary<string, string> Map { get; set; } = new Dictionary<string, string>();
        public List<string> Match { get; set; }
        public List<string> Fields { get; set; } = new List<string>();
        public List<string> Digits { get; set; } = new List<string>();
        public string TextField { get; set; }
        public string Field { get; set; }
        public string ValueField { get; set; } = "Value";
        public JToken Default { get; set; }
        public string Answer { get; set; }
        public string Wrap { get; set; }
        public Dictionary<string, string> With { get; set; } = new Dictionary<string, string>();
        public string Sort { get; set; }
        public string IdField { get; set; } = "ID";
        public Dictionary<string, JToken> Defaults { get; set; } = new Dictionary<string, JToken>();
        public List<string> Clear { get; set; } = new List<string>();
        public List<string> Set { get; set; }
        public string SetCode { get; set; }
        public bool Anonymous { get; set; }
        public List<string> Flatten { get; set; } = new List<string>();
        public List<string> IdCopy { get; set; } = new List<string>();
        public Dictionary<string, string> Copy { get; set; } = new Dictionary<string, string>();
        public string DbField { get; set; }
        public JoinSpec Join { get; set; }
        public string Form { get; set; }
        public string UserField { get; set; }
        public Dictionary<string, JToken> Where { get; set; } = new Dictionary<string, JToken>();
        public List<string> GroupBy { get; set; } = new List<string>();
        public List<string> Sum { get; set; } = new List<string>();
        public Dictionary<string, Route> Parts { get; set; } = new Dictionary<string, Route>();
        public List<FillSpec> Fill { get; set; } = new List<FillSpec>();
        public List<RollupSpec> Rollup { get; set; } = new List<RollupSpec>();
        /// <summary>Fields set to the time of the request: on a new record where the post leaves them empty, by a "mark" or a check-in.</summary>
        public List<string> Stamp { get; set; } = new List<string>();
    }

    /// <summary>
    /// Joins a record's Key field to the To field of the other collection's records.
    /// </summary>
    public class JoinSpec
    {
        public string Collection { get; set; }
        public string Key { get; set; }
        public string To { get; set; } = "ID";
        public List<string> Omit { get; set; } = new List<string>();
        /// <summary>
        /// A further join of the joined record (e.g. a claim's invoice to the invoice's case).
        /// </summary>
        public JoinSpec Join { get; set; }
        public List<JoinSpec> Also { get; set; } = new List<JoinSpec>();
    }
}
