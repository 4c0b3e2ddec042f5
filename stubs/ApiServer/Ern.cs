// Part of the stand-in for the clinic's web API (see Server.cs): electronic remittances (ERNs, the
// carriers' 835 files as the clearinghouse hands them over), which its route table can't express.
// An ERN check (ernchecks) pays claims (ernclaims) line by line (erntrans, each with the charge it
// pays and its adjustments in erntranadjs). Processing one posts its lines to a master check of
// the carrier group (Checks.cs), which the check register then applies to the charges.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> ErnAction(Route route, string db, List<JToken> values, JObject posted)
        {
            switch (route.Action)
            {
                case "ernsummary":
                    // The location's unprocessed, not ignored ERN checks counted by the month they came in.
                    ProcessErnFiles();
                    return Json(new JArray(Unprocessed().Where(c => OfLocation(route, db, posted, c)).GroupBy(c => AsDate(c["EntryDate"])?.ToString("yyyy-MM"))
                        .Select(g => new JObject
                        {
                            ["Year"] = AsDate(g.First()["EntryDate"])?.Year ?? 0, ["Month"] = AsDate(g.First()["EntryDate"])?.Month ?? 0,
                            ["Count"] = g.Count(), ["Paid"] = g.Sum(c => M(c, "TotalPaid")),
                        })));
                case "ernchecks":
                    // The location's ERN checks of a month, or with no month those still to be processed.
                    int month = (int?)posted?["Month"] ?? 0, year = (int?)posted?["Year"] ?? 0;
                    ProcessErnFiles();
                    return Json(new JArray((month > 0 ? Collection("ernchecks").Where(c => AsDate(c["EntryDate"]) is DateTime d && d.Month == month && d.Year == year)
                        : Unprocessed()).Where(c => OfLocation(route, db, posted, c)).Select(c => c.DeepClone())));
                case "erncarriers":
                    // The carriers the check's claims were paid for, with their master carrier.
                    return Json(new JArray(Collection("ernclaims").Where(c => Same(c["ERNCheckID"], values.FirstOrDefault()) && (bool?)c["Ignored"] != true)
                        .Select(c => (int?)c["CarrierID"] ?? 0).Distinct()
                        .Select(id => new JObject { ["CarrierID"] = id, ["CarrierGroupID"] = One("carriers", id)["CarrierGroupID"] ?? 0 })));
                case "deleteernfile":
                    // Reprocess ERN File, first step: the file's checks and their claims, lines and adjustments are taken out.
                    // The downloaded file (ernfiles, by name) keeps what its processing read, for its next processing.
                    var fileChecks = new HashSet<int>(Collection("ernchecks").Where(c => Same(c["ERNFileID"], values.FirstOrDefault())).Select(c => (int)c["ID"]));
                    var name = Collection("ernchecks").Where(c => fileChecks.Contains((int)c["ID"])).Select(c => S(c, "FileName")).FirstOrDefault();
                    if (name != null)
                    {
                        var file = Collection("ernfiles").FirstOrDefault(f => S(f, "FileName") == name) ?? AddRecord("ernfiles", new JObject { ["FileName"] = name });
                        file["Processed"] = true;
                        file["Content"] = new JObject(ErnParts.Select(part => new JProperty(part, new JArray(Collection(part)
                            .Where(r => fileChecks.Contains((int?)r[part == "ernchecks" ? "ID" : "ERNCheckID"] ?? 0)).Select(r => r.DeepClone())))));
                    }
                    foreach (var part in new[] { "erntranadjs", "erntrans", "ernclaims", "erncheckadjs" })
                        Collection(part).RemoveAll(r => fileChecks.Contains((int?)r["ERNCheckID"] ?? 0));
                    Collection("ernchecks").RemoveAll(c => fileChecks.Contains((int)c["ID"]));
                    return Json(fileChecks.Count > 0);
                case "erncheckdetail":
                    var check = One("ernchecks", values.FirstOrDefault());
                    if (check["ID"] == null) return Json(JValue.CreateNull());
                    return Json(new JObject { ["TransferDate"] = check["TransferDate"] ?? check["EntryDate"], ["CheckNo"] = check["RefNo"], ["Notes"] = $"ERN #{check["ID"]} {S(check, "PayerName")}".Trim(), ["Amount"] = M(check, "TotalPaid") });
                case "erntrandetail":
                    return Json(new JArray(ErnLines(posted).Select(l => new JObject { ["PmtMethodID"] = l.Item3 })));
                case "processern":
                    return Json(ProcessErn(posted));
            }
            return ChargeReviewAction(route, db, values, posted);
        }

        private static readonly string[] ErnParts = { "ernchecks", "ernclaims", "erntrans", "erntranadjs", "erncheckadjs" };

        /// <summary>
        /// The clearinghouse's ERN processing: each downloaded file set to be processed again
        /// (Reprocess ERN File) gives its checks, claims, lines and adjustments once more, the
        /// checks unprocessed and on no carrier check.
        /// </summary>
        private void ProcessErnFiles()
        {
            foreach (var file in Collection("ernfiles").Where(f => (bool?)f["Processed"] == false && f["Content"] is JObject))
            {
                foreach (var part in ErnParts)
                    foreach (JObject record in (file["Content"][part] as JArray ?? new JArray()).Select(r => r.DeepClone()))
                    {
                        if (part == "ernchecks") { record["Processed"] = false; record["CheckID"] = 0; }
                        if (part == "ernchecks" || part == "ernclaims") { record["Ignored"] = false; record["IgnoreReason"] = ""; }
                        Collection(part).Add(record);
                    }
                file["Processed"] = true;
            }
        }

        private IEnumerable<JObject> Unprocessed() =>
            Collection("ernchecks").Where(c => (bool?)c["Processed"] != true && (bool?)c["Ignored"] != true);

        /// <summary>
        /// The lines of an ERN check that pay a charge (claims not ignored), each with the charge
        /// and the payment and adjustment methods of the payer it was billed to (primary or secondary).
        /// </summary>
        private IEnumerable<Tuple<JObject, JObject, int, int>> ErnLines(JObject q)
        {
            var claims = Collection("ernclaims").Where(c => Same(c["ERNCheckID"], q["ErnCheckID"]) && (bool?)c["Ignored"] != true).ToList();
            foreach (var tran in Collection("erntrans").Where(t => claims.Any(c => Same(c["ID"], t["ERNClaimID"])) && ((int?)t["ChargeID"] ?? 0) > 0))
            {
                var charge = One("charges", tran["ChargeID"]);
                bool secondary = (int?)charge["StatusID"] == 2;
                yield return Tuple.Create(tran, charge, (int?)q[secondary ? "SecPmtMethodID" : "PriPmtMethodID"] ?? 0, (int?)q[secondary ? "SecAdjMethodID" : "PriAdjMethodID"] ?? 0);
            }
        }

        /// <summary>
        /// Posts each paying line of the ERN check to the master check: the paid amount, the
        /// carrier's adjustments (contractual and other, not the patient's share) and the
        /// deductible, with each adjustment's group and reason code and the visit's line.
        /// </summary>
        private bool ProcessErn(JObject q)
        {
            var master = One("groupchecks", q["GroupCheckID"]);
            if (master["ID"] == null) return false;
            int rank = 0;
            foreach (var line in ErnLines(q).ToList())
            {
                JObject tran = line.Item1, charge = line.Item2;
                var claim = One("ernclaims", tran["ERNClaimID"]);
                var adjs = Collection("erntranadjs").Where(a => Same(a["ERNTranID"], tran["ID"])).ToList();
                decimal patResp = adjs.Where(a => S(a, "GroupCode") == "PR").Sum(a => M(a, "Amount"));
                var pcase = One("patientcases", charge["PatientCaseID"]);
                var patient = One("patients", pcase["PatientID"]);
                var detail = new JObject
                {
                    ["GroupCheckID"] = master["ID"], ["CarrierID"] = claim["CarrierID"], ["ChargeID"] = charge["ID"], ["InvoiceID"] = charge["InvoiceID"],
                    ["PatientID"] = pcase["PatientID"], ["ChargeDate"] = charge["ChargeDate"], ["FirstName"] = patient["FirstName"], ["LastName"] = patient["LastName"],
                    ["AcctNo"] = patient["AcctNo"], ["CPTCode"] = charge["CPTCode"], ["Mod1"] = S(charge, "Mod1"), ["Mod2"] = S(charge, "Mod2"), ["Mod3"] = S(charge, "Mod3"),
                    ["Mod4"] = S(charge, "Mod4"), ["Units"] = charge["Units"] ?? 1, ["UnitPrice"] = M(charge, "UnitPrice"), ["Total"] = M(charge, "Total"),
                    ["Allowed"] = M(tran, "Paid") + patResp, ["Amount"] = M(tran, "Paid"), ["Adjust"] = adjs.Where(a => S(a, "GroupCode") != "PR").Sum(a => M(a, "Amount")),
                    ["Deductible"] = adjs.Where(a => S(a, "GroupCode") == "PR" && S(a, "ReasonCode") == "1").Sum(a => M(a, "Amount")), ["PatResp"] = patResp,
                    ["PmtMethodID"] = line.Item3, ["AdjMethodID"] = line.Item4, ["StatusID"] = charge["StatusID"], ["BillToID"] = charge["StatusID"],
                    ["PriCarrID"] = pcase["CarrierID"] ?? 0, ["SecCarrID"] = pcase["SecCarrierID"] ?? 0, ["Rank"] = ++rank, ["User"] = q["User"] ?? "", ["EntryDate"] = Now(),
                    ["PmtNotes"] = "", ["AdjNotes"] = "", ["WONotes"] = "", ["Memo"] = "",
                };
                Save("groupcheckdetails", detail, "GroupCheckID", "ChargeID");
                int units = 0;
                foreach (var adj in adjs)
                {
                    AddRecord("groupcheckdetailadjreasons", new JObject
                    {
                        ["GroupCheckID"] = master["ID"], ["CheckID"] = 0, ["ChargeID"] = charge["ID"], ["Rank"] = ++units, ["Units"] = charge["Units"] ?? 1,
                        ["GroupCode"] = adj["GroupCode"], ["ReasonCode"] = adj["ReasonCode"], ["Adjust"] = M(adj, "Amount"),
                    });
                }
                var visits = Collection("groupcheckpatients");
                var visit = visits.FirstOrDefault(p => Same(p["GroupCheckID"], master["ID"]) && Same(p["PatientID"], detail["PatientID"]) && AsDate(p["ChargeDate"])?.Date == AsDate(detail["ChargeDate"])?.Date);
                if (visit == null) visits.Add(visit = new JObject { ["GroupCheckID"] = master["ID"], ["CheckID"] = 0, ["PatientID"] = detail["PatientID"], ["ChargeDate"] = detail["ChargeDate"], ["Rank"] = visits.Count(p => Same(p["GroupCheckID"], master["ID"])) + 1, ["Distrib"] = false });
                foreach (var field in new[] { "Allowed", "Amount", "Adjust" }) visit[field] = M(visit, field) + M(detail, field);
            }
            return true;
        }
    }
}
