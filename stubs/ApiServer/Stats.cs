// Part of the API stand-in (see Server.cs): the stats service that compiles a queued QuickStats run,
// which is outside the program and can't be had here.
//  - "statrun": the queued request (FacilityID, StatSetID, StatDate, Username) is kept in the route's
//    collection and answered, as the queue does. A moment later, once the program has its answer, the
//    run is compiled from the records: an "autostats" run for the facility and date, and for each calc
//    of the set ("statsetcalcitems" of the StatSetID) an "autostatcalcs" record with its
//    "autostatcalcvalues". The route's part named by the calc's StatCalcID says where its figure comes
//    from: the collection, the date field ("field"), the records it keeps ("where") and the fields it
//    adds up ("sum"; none counts the records). The calc's flags name the spans: DAY (the stat date),
//    WTD, MTD and YTD (up to the stat date), Total3/Avg3 and Total12/Avg12 (the 3 and 12 whole months
//    before the stat date's month; the average is a month's). Then the service tells the program, as
//    its notification handler reads it: on the location's channel "ch_notify_op-<DbName>", under the
//    location's PnSubscribeKey, a message of type RunStatSetComplete (38) with the facility's ID.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private const int RunStatSetComplete = 38;

        private Tuple<int, string, string> QueueStatRun(Route route, string db, List<JToken> values, JObject posted, List<JObject> records)
        {
            var queued = Insert(route, records, posted, values, db);
            var request = (JObject)queued.DeepClone();
            new Thread(() =>
            {
                Thread.Sleep(1000);
                CompileStatRun(route, request);
            }) { IsBackground = true, Name = "StatRun" }.Start();
            return Reply(route, queued);
        }

        private void CompileStatRun(Route route, JObject request)
        {
            var facilityId = request["FacilityID"];
            DateTime statDate = (AsDate(request["StatDate"]) ?? DateTime.Today).Date;
            DateTime month = new DateTime(statDate.Year, statDate.Month, 1);
            string key, channel;
            lock (_sync)
            {
                var facility = Collection("facilities").FirstOrDefault(f => Same(Get(f, "ID"), facilityId));
                if (facility == null)
                {
                    Console.WriteLine($"stat run: no facility {facilityId}");
                    return;
                }
                var runs = Collection("autostats");
                var run = new JObject { ["ID"] = NextId(runs), ["FacilityID"] = facilityId.DeepClone(), ["EntryDate"] = DateTime.Now, ["StatDate"] = statDate };
                runs.Add(run);
                var calcs = Collection("autostatcalcs");
                var calcValues = Collection("autostatcalcvalues");
                foreach (var item in Collection("statsetcalcitems").Where(i => Same(Get(i, "StatSetID"), request["StatSetID"])))
                {
                    if (!route.Parts.TryGetValue((string)Get(item, "StatCalcID"), out Route source)) continue;
                    var calc = new JObject { ["ID"] = NextId(calcs), ["AutoStatID"] = run["ID"], ["StatCalcID"] = Get(item, "StatCalcID").DeepClone(), ["DoctorID"] = 0 };
                    var spans = new Dictionary<string, DateTime[]>
                    {
                        ["DAY"] = new[] { statDate, statDate },
                        ["WTD"] = new[] { statDate.AddDays(-(int)statDate.DayOfWeek), statDate },
                        ["MTD"] = new[] { month, statDate },
                        ["YTD"] = new[] { new DateTime(statDate.Year, 1, 1), statDate },
                    };
                    foreach (var span in spans.Where(s => Flag(item, s.Key)))
                    {
                        calcValues.Add(new JObject { ["AutoStatID"] = run["ID"], ["AutoStatCalcID"] = calc["ID"], ["ColName"] = span.Key, ["Value"] = Figure(source, span.Value[0], span.Value[1]), ["Monthly"] = false });
                    }
                    foreach (int months in new[] { 3, 12 })
                    {
                        decimal total = Figure(source, month.AddMonths(-months), month.AddDays(-1));
                        if (Flag(item, "Total" + months)) calc["Total" + months] = total;
                        if (Flag(item, "Avg" + months)) calc["Avg" + months] = Math.Round(total / months, 2);
                    }
                    calcs.Add(calc);
                }
                key = (string)Collection("facilitysettings").FirstOrDefault(s => Same(Get(s, "FacilityID"), facilityId) && Same(Get(s, "Code"), "PnSubscribeKey"))?["Value"] ?? "";
                channel = "ch_notify_op-" + (string)Get(facility, "DbName");
            }
            _pubSub.Publish(key, channel, new JObject { ["MessageTypeId"] = RunStatSetComplete, ["facilityId"] = facilityId.DeepClone() });
        }

        private static bool Flag(JObject item, string name)
        {
            return (bool?)Get(item, name) ?? false;
        }

        /// <summary>
        /// The source's records dated from..to (whole days) that its "where" keeps: counted, or their
        /// "sum" fields added up.
        /// </summary>
        private decimal Figure(Route source, DateTime from, DateTime to)
        {
            var kept = Collection(source.Collection).Where(r => AsDate(Get(r, source.Field))?.Date is DateTime d && d >= from && d <= to
                && source.Where.All(w => Test(r, w.Key, w.Value))).ToList();
            return source.Sum.Count == 0 ? kept.Count : kept.Sum(r => source.Sum.Sum(f => (decimal?)Get(r, f) ?? 0));
        }

        private static int NextId(List<JObject> records)
        {
            return records.Select(r => (int?)r["ID"] ?? 0).DefaultIfEmpty(0).Max() + 1;
        }
    }
}
