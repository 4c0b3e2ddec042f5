// Part of the stand-in for the clinic's web API (see Server.cs): carrier checks, which its route
// table can't express. A check (checks) holds what was posted to each charge (checkdetails, with
// the visit's line in checkpatients); its Posted, Applied and Unapplied amounts are worked out
// from them. A master check of a carrier group (groupchecks, groupcheckdetails,
// groupcheckpatients) is applied through one check per carrier made from it. Applying a check makes, for each posted charge, an insurance payment and an
// adjustment of the check's methods and applies them to the charge (Ledger.cs), so the charge's
// paid, adjusted and balance amounts follow, and the charge takes the posting's new bill-to,
// status and hold; the carrier's charges are the ones billed to it.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> CheckAction(Route route, string db, List<JToken> values, JObject posted)
        {
            // A route of a master check names its collections (groupchecks, groupcheckdetails).
            bool group = route.Collection?.StartsWith("group") == true;
            string key = group ? "GroupCheckID" : "CheckID", kind = group ? "groupcheck" : "check";
            switch (route.Action)
            {
                case "getcheck":
                    var check = One(kind + "s", values.FirstOrDefault() ?? posted?["ID"]);
                    return Json(group ? GroupCheckTotals(check) : CheckTotals(check));
                case "carriercharges":
                    return Json(new JArray(CarrierCharges(posted, c => OfLocation(route, db, posted, c))));
                case "checkcharges":
                    var id = values.FirstOrDefault();
                    var details = Collection(kind + "details").Where(d => Same(d[key], id)).Select(DetailWithCharge).ToList();
                    return Json(new JObject
                    {
                        ["Summary"] = new JArray(Collection(kind + "patients").Where(p => Same(p[key], id)).Select(p => VisitSummary(p, details))),
                        ["CheckDetails"] = new JArray(details),
                        ["ChargePayments"] = new JArray(details.SelectMany(d => EarlierPayments(d)).Select(p => p.DeepClone())),
                    });
                case "savecheckdetail":
                    Save(kind + "patients", (JObject)posted["Patient"], key, "PatientID", "ChargeDate");
                    Save(kind + "details", (JObject)posted["Detail"], key, "ChargeID");
                    return Json(true);
                case "applycheck":
                    return Json(ApplyCheck(posted));
                case "checkfromgroup":
                    return Json(CheckFromGroupCheck(posted));
                case "unapplycheck":
                    return Json(UnapplyCheck((int?)posted["CheckID"] ?? 0, (int?)posted["ChargeID"] ?? 0, false));
                case "deletecheckdetail":
                    UnapplyCheck((int?)posted["CheckID"] ?? 0, (int?)posted["ChargeID"] ?? 0, true);
                    return Json(true);
                case "deletegroupcheckdetail":
                    Collection("groupcheckdetails").RemoveAll(d => Same(d["GroupCheckID"], posted["GroupCheckID"]) && Same(d["ChargeID"], posted["ChargeID"]));
                    return Json(true);
                case "deletecheck":
                    // A check deleted takes back what it applied, with its postings.
                    UnapplyCheck((int?)posted["CheckID"] ?? 0, 0, true);
                    Collection("checkpatients").RemoveAll(v => Same(v["CheckID"], posted["CheckID"]));
                    Collection("checks").RemoveAll(c => Same(c["ID"], posted["CheckID"]));
                    return Json(true);
                case "refreshcheckcharges":
                    // A check's date or reference edited after it was applied: its payments and their postings take the new ones.
                    var refreshed = One("checks", posted["CheckID"]);
                    if (refreshed == null) return Json(false);
                    var pmtIds = new HashSet<int>(Collection("payments").Where(p => Same(p["CheckID"], posted["CheckID"])).Select(p => (int?)p["PmtID"] ?? (int)p["ID"]));
                    foreach (var posting in Collection("payments").Where(p => Same(p["CheckID"], posted["CheckID"]))
                        .Concat(Collection("pmtcharges").Where(a => pmtIds.Contains((int?)a["PmtID"] ?? 0))))
                    {
                        posting["PaymentDate"] = refreshed["CheckDate"];
                        posting["RefNo"] = refreshed["CheckNo"];
                    }
                    return Json(true);
                case "voidcheck":
                    return Json(VoidCheck(One("checks", posted["CheckID"]), posted));
                case "voidgroupcheck":
                case "rollbackgroupcheck":
                    // The checks made from a master check are voided with it, or (rollback) taken back so it can be applied again.
                    foreach (var made in Collection("checks").Where(c => Same(c["GroupCheckID"], posted["GroupCheckID"])).ToList())
                    {
                        if (route.Action == "voidgroupcheck") VoidCheck(made, posted);
                        else
                        {
                            UnapplyCheck((int)made["ID"], 0, true);
                            Collection("checkpatients").RemoveAll(v => Same(v["CheckID"], made["ID"]));
                            Collection("checks").Remove(made);
                        }
                    }
                    var master = One("groupchecks", posted["GroupCheckID"]);
                    if (route.Action == "voidgroupcheck" && master["ID"] != null)
                    {
                        Voided(GroupCheckTotals(master), posted);
                        Collection("groupchecks").Remove(master);
                    }
                    return Json(master["ID"] != null);
                case "deletegroupcheck":
                    // A master check deleted takes back the checks made from it, as a rollback does,
                    // and goes with its lines, adjustments and reasons; ID 0 answers that it went.
                    var deleted = One("groupchecks", values.FirstOrDefault());
                    if (deleted["ID"] == null) return Json(new JObject { ["ID"] = 1, ["Description"] = "The master check was not found." });
                    Run(_routes["check/rollbackgroupcheck"], null, new List<JToken>(), new JObject { ["GroupCheckID"] = deleted["ID"] });
                    foreach (var part in new[] { "groupcheckdetails", "groupcheckpatients", "groupcheckadjs", "groupcheckdetailadjreasons" })
                        Collection(part).RemoveAll(r => Same(r["GroupCheckID"], deleted["ID"]));
                    Collection("groupchecks").Remove(deleted);
                    return Json(new JObject { ["ID"] = 0, ["Description"] = "" });
                case "createcarrierrefund":
                    // A carrier refund is a check of its own, of the refund's amount (negative) and
                    // methods, made from the check refunded; its postings take the money off the charges.
                    var refunded = One("checks", posted["CheckID"]);
                    if (refunded["ID"] == null) return Json(0);
                    var refund = AddRecord("checks", new JObject
                    {
                        ["GroupCheckID"] = 0, ["CarrierID"] = refunded["CarrierID"], ["CarrierGroupID"] = refunded["CarrierGroupID"], ["EntryDate"] = Now(),
                        ["CheckDate"] = posted["Date"], ["CheckNo"] = refunded["CheckNo"], ["PmtMethodID"] = posted["PmtMethodID"], ["AdjMethodID"] = posted["AdjMethodID"],
                        ["TypeID"] = 3, ["Amount"] = posted["Amount"], ["Notes"] = posted["Reason"] ?? "", ["RefCheckID"] = refunded["ID"], ["User"] = posted["User"] ?? "", ["Complete"] = false,
                        ["DbName"] = refunded["DbName"],
                    }, "CheckID");
                    return Json(refund["ID"]);
                case "checkdetailforpatient":
                    // What one check posted to each charge of a patient, beside the charge's totals.
                    return Json(new JArray(Collection("checkdetails").Where(d => Same(d["CheckID"], posted["CheckID"])).Select(d =>
                    {
                        var charge = One("charges", d["ChargeID"]);
                        if (!Same(One("patientcases", charge["PatientCaseID"])["PatientID"], posted["PatientID"])) return null;
                        var line = new JObject { ["CheckID"] = d["CheckID"], ["ChargeID"] = d["ChargeID"], ["PmtID"] = d["PmtID"] ?? 0, ["CheckPaid"] = M(d, "Amount"),
                            ["AdjID"] = d["AdjID"] ?? 0, ["CheckAdj"] = M(d, "Adjust"), ["WriteOffID"] = d["WriteOffID"] ?? 0, ["CheckWriteOff"] = M(d, "WriteOff"), ["CptCode"] = charge["CPTCode"] };
                        foreach (var field in new[] { "ChargeDate", "Total", "Balance", "Paid", "Adj", "WriteOff", "BillToID", "StatusID", "Hold", "BillTypeID" })
                            if (charge[field] != null && charge[field].Type != JTokenType.Null) line[field] = charge[field];
                        return line;
                    }).Where(l => l != null)));
                case "checkcarrierrefund":
                    // A payment's carrier refunds: for a refund's own payment, its refund check; for
                    // a check's payment, each amount that refund checks made from that check took
                    // back from its charges (Amount) beside what the payment paid on them (Total);
                    // none when nothing was refunded.
                    var paid = Record("payments", "PmtID", (int?)values.FirstOrDefault() ?? 0);
                    var paidBy = One("checks", paid?["CheckID"]);
                    var postings = Collection("checkdetails").Where(d => paidBy["ID"] != null && Same(d["CheckID"], paidBy["ID"]) && Same(d["PmtID"], paid["PmtID"])).ToList();
                    if ((int?)paidBy["RefCheckID"] > 0)
                        return Json(new JArray(postings.Select(d => new JObject { ["CheckID"] = paidBy["ID"], ["CheckDate"] = paidBy["CheckDate"], ["CarrierID"] = paidBy["CarrierID"],
                            ["ChargeID"] = d["ChargeID"], ["Amount"] = -M(d, "Amount"), ["Total"] = -M(d, "Amount") })));
                    var refunds = Collection("checks").Where(c => paidBy["ID"] != null && Same(c["RefCheckID"], paidBy["ID"])).ToList();
                    var taken = Collection("checkdetails").Where(d => refunds.Any(r => Same(r["ID"], d["CheckID"])) && postings.Any(p => Same(p["ChargeID"], d["ChargeID"]))).ToList();
                    if (taken.Count == 0) return Json(new JArray());
                    var last = refunds.Last(r => taken.Any(d => Same(d["CheckID"], r["ID"])));
                    return Json(new JArray(taken.Select(d => new JObject { ["CheckID"] = last["ID"], ["CheckDate"] = last["CheckDate"], ["CarrierID"] = last["CarrierID"],
                        ["ChargeID"] = d["ChargeID"], ["Amount"] = -M(d, "Amount"), ["Total"] = postings.Sum(p => M(p, "Amount")) })));
                case "carrierrefundpmts":
                    // The payments a refund check made, one a charge, under the check's ID; none for no checks.
                    var ids = (posted?["CheckIDs"] as JArray)?.Select(i => (int)i).ToList() ?? new List<int>();
                    return Json(new JArray(Collection("checkdetails").Where(d => ids.Contains((int?)d["CheckID"] ?? 0) && (int?)d["PmtID"] > 0).Select(d =>
                    {
                        var charge = One("charges", d["ChargeID"]);
                        var patientId = One("patientcases", charge["PatientCaseID"])["PatientID"];
                        var line = new JObject { ["CheckRefundID"] = d["CheckID"], ["ChargeID"] = d["ChargeID"], ["Amount"] = M(d, "Amount"),
                            ["PaymentDate"] = Record("payments", "PmtID", (int)d["PmtID"])?["PaymentDate"], ["ChargeDesc"] = charge["ChargeDesc"],
                            ["PatientID"] = patientId, ["PatLabel"] = PatLabel(One("patients", patientId)) };
                        foreach (var field in new[] { "ChargeDate", "Item", "CPTCode", "Total", "Balance" }) line[field] = charge[field];
                        return line;
                    })));
                case "unappliedchecks":
                    // The checks (or master checks) with money not yet applied to charges.
                    return Json(new JArray(Collection(kind + "s").Where(c => OfLocation(route, db, posted, c)).Select(group ? (Func<JObject, JObject>)GroupCheckTotals : CheckTotals)
                        .Where(c => c != null && (decimal)c["Unapplied"] > 0)));
            }
            return ErnAction(route, db, values, posted);
        }

        /// <summary>
        /// Whether a record is the location's whose database the path names, where the route keeps
        /// to one ("dbField", e.g. a check's DbName, unless the post names the "dbUnless" field): an
        /// action that reads its collection itself keeps to it as the table's routes do.
        /// </summary>
        private static bool OfLocation(Route route, string db, JObject posted, JObject record) =>
            db == null || route.DbField == null || route.DbUnless != null && !IsDefault(posted?[route.DbUnless]) || Test(record, route.DbField, db);

        /// <summary>
        /// Takes back what a check's postings (those of one charge, or all) applied: the payments
        /// made for them come off their charges and go; answers the patients and carrier affected.
        /// </summary>
        private JObject UnapplyCheck(int checkId, int chargeId, bool removePostings)
        {
            var patients = new HashSet<int>();
            foreach (var detail in Collection("checkdetails").Where(d => Same(d["CheckID"], checkId) && (chargeId == 0 || Same(d["ChargeID"], chargeId))).ToList())
            {
                foreach (var field in new[] { "PmtID", "AdjID", "WriteOffID" })
                {
                    var payment = Record("payments", "PmtID", (int?)detail[field] ?? 0);
                    if (payment == null) continue;
                    Unapply(payment, (int?)detail["ChargeID"] ?? 0);
                    Collection("payments").Remove(payment);
                    patients.Add((int?)payment["PatientID"] ?? 0);
                    detail[field] = 0;
                }
                if (removePostings) Collection("checkdetails").Remove(detail);
            }
            return new JObject { ["PatientList"] = new JArray(patients), ["CarrierList"] = new JArray(One("checks", checkId)["CarrierID"] ?? 0), ["CheckID"] = checkId };
        }

        /// <summary>A check voided: what it applied taken back with its lines, and the check moved to the voided
        /// checks with its totals (its VoidDate a day, as the ledger's void tabs' ranges end at a day).</summary>
        private JObject VoidCheck(JObject check, JObject q)
        {
            if (check["ID"] == null) return new JObject { ["PatientList"] = new JArray(), ["CarrierList"] = new JArray(), ["CheckID"] = 0 };
            Voided(CheckTotals(check), q);
            var affected = UnapplyCheck((int)check["ID"], 0, true);
            Collection("checkpatients").RemoveAll(v => Same(v["CheckID"], check["ID"]));
            Collection("checks").Remove(check);
            return affected;
        }

        private void Voided(JObject totals, JObject q)
        {
            totals["VoidDate"] = Now().Date;
            totals["VoidUser"] = q["User"] ?? "";
            totals["VoidReason"] = q["Reason"] ?? "";
            AddRecord("checkvoids", totals);
        }

        /// <summary>Writes the posted fields over the record with the same key fields, or adds it.</summary>
        private void Save(string collection, JObject record, params string[] keys)
        {
            if (record == null) return;
            var list = Collection(collection);
            var existing = list.FirstOrDefault(r => keys.All(k => Same(r[k], record[k])));
            if (existing == null) list.Add((JObject)record.DeepClone());
            else foreach (var p in record.Properties()) existing[p.Name] = p.Value.DeepClone();
        }

        private JObject CheckTotals(JObject check)
        {
            if (check["ID"] == null) return null;
            var result = (JObject)check.DeepClone();
            var details = Collection("checkdetails").Where(d => Same(d["CheckID"], check["ID"])).ToList();
            result["CheckID"] = check["ID"];
            result["Posted"] = details.Sum(d => M(d, "Amount"));
            result["Applied"] = details.Where(d => ((int?)d["PmtID"] ?? 0) > 0).Sum(d => M(d, "Amount"));
            result["Unapplied"] = M(check, "Amount") - (decimal)result["Applied"];
            result["Allowed"] = details.Sum(d => M(d, "Allowed"));
            result["Disallowed"] = details.Sum(d => M(d, "Disallowed"));
            result["Adj"] = details.Sum(d => M(d, "Adjust"));
            result["AdjApplied"] = details.Where(d => ((int?)d["AdjID"] ?? 0) > 0).Sum(d => M(d, "Adjust"));
            result["Complete"] = (decimal)result["Unapplied"] == 0 && details.Any();
            return result;
        }

        /// <summary>
        /// A master check's totals: what its details post, and what the checks made from it for
        /// each carrier have applied.
        /// </summary>
        private JObject GroupCheckTotals(JObject check)
        {
            if (check["ID"] == null) return null;
            var result = (JObject)check.DeepClone();
            var details = Collection("groupcheckdetails").Where(d => Same(d["GroupCheckID"], check["ID"])).ToList();
            var made = Collection("checks").Where(c => Same(c["GroupCheckID"], check["ID"])).Select(CheckTotals).ToList();
            result["GroupCheckID"] = check["ID"];
            result["Posted"] = details.Sum(d => M(d, "Amount"));
            result["Applied"] = made.Sum(c => (decimal)c["Applied"]);
            result["Unapplied"] = M(check, "Amount") - (decimal)result["Applied"];
            result["Allowed"] = details.Sum(d => M(d, "Allowed"));
            result["Adj"] = details.Sum(d => M(d, "Adjust"));
            result["GroupCheckApplied"] = made.Any(c => (decimal)c["Applied"] > 0);
            return result;
        }

        /// <summary>
        /// A visit's line of a check with the patient's name and the visit's charges added up
        /// (details: the check's postings with their charges, DetailWithCharge).
        /// </summary>
        private JObject VisitSummary(JObject visit, List<JObject> details)
        {
            var result = (JObject)visit.DeepClone();
            var patient = One("patients", visit["PatientID"]);
            var charges = OfVisit(visit, details).Select(d => One("charges", d["ChargeID"])).ToList();
            result["LastName"] = patient["LastName"]; result["FirstName"] = patient["FirstName"]; result["AcctNo"] = patient["AcctNo"];
            result["CaseTypeID"] = One("patientcases", charges.FirstOrDefault()?["PatientCaseID"])["CaseTypeID"] ?? 0;
            foreach (var field in new[] { "Total", "Balance", "PriPmt", "SecPmt" }) result[field] = charges.Sum(c => M(c, field));
            result["PrevPmt"] = OfVisit(visit, details).Sum(d => M(d, "PrevPaid") + M(d, "PrevAdj") + M(d, "PrevWO"));
            return result;
        }

        /// <summary>
        /// Makes the check of one carrier from a master check: the master's postings to that
        /// carrier's charges, with their visits and adjustment reasons; its amount is what they pay.
        /// </summary>
        private JObject CheckFromGroupCheck(JObject q)
        {
            var master = One("groupchecks", q["GroupCheckID"]);
            var details = Collection("groupcheckdetails").Where(d => Same(d["GroupCheckID"], master["ID"]) && Same(d["CarrierID"], q["CarrierID"])).ToList();
            if (master["ID"] == null || details.Count == 0) return new JObject { ["CheckID"] = 0, ["Amount"] = 0m, ["Total"] = 0m };
            var check = AddRecord("checks", new JObject
            {
                ["GroupCheckID"] = master["ID"], ["CarrierID"] = q["CarrierID"], ["CarrierGroupID"] = master["CarrierGroupID"], ["EntryDate"] = Now(),
                ["CheckDate"] = master["CheckDate"], ["CheckNo"] = master["CheckNo"], ["PmtMethodID"] = master["PmtMethodID"], ["AdjMethodID"] = master["AdjMethodID"],
                ["Amount"] = details.Sum(d => M(d, "Amount")), ["Notes"] = master["Notes"] ?? "", ["User"] = q["User"] ?? "", ["Complete"] = false,
                ["DbName"] = master["DbName"],
            }, "CheckID");
            foreach (var detail in details)
            {
                var copy = (JObject)detail.DeepClone();
                copy["CheckID"] = check["ID"];
                Collection("checkdetails").Add(copy);
                foreach (var reason in Collection("groupcheckdetailadjreasons").Where(r => Same(r["GroupCheckID"], master["ID"]) && Same(r["ChargeID"], detail["ChargeID"])).ToList())
                {
                    var r = (JObject)reason.DeepClone();
                    r["CheckID"] = check["ID"];
                    AddRecord("checkdetailadjreasons", r);
                }
            }
            var lines = details.Select(DetailWithCharge).ToList();
            foreach (var visit in Collection("groupcheckpatients").Where(p => Same(p["GroupCheckID"], master["ID"])).ToList())
            {
                var mine = OfVisit(visit, lines).ToList();
                if (mine.Count == 0) continue;
                var copy = (JObject)visit.DeepClone();
                copy["CheckID"] = check["ID"];
                copy["Amount"] = mine.Sum(d => M(d, "Amount"));
                copy["Allowed"] = mine.Sum(d => M(d, "Allowed"));
                Collection("checkpatients").Add(copy);
            }
            return new JObject { ["CheckID"] = check["ID"], ["Amount"] = check["Amount"], ["Total"] = details.Sum(d => M(One("charges", d["ChargeID"]), "Total")) };
        }

        /// <summary>The postings (with their charges, DetailWithCharge) of a visit: its patient's on its charge date.</summary>
        private static IEnumerable<JObject> OfVisit(JObject visit, IEnumerable<JObject> lines)
        {
            return lines.Where(d => Same(d["PatientID"], visit["PatientID"]) && AsDate(d["ChargeDate"])?.Date == AsDate(visit["ChargeDate"])?.Date);
        }

        private JObject DetailWithCharge(JObject detail)
        {
            // A posting names its charge only: the charge's visit, patient and lines come from it.
            var result = (JObject)detail.DeepClone();
            var charge = One("charges", detail["ChargeID"]);
            var patient = One("patients", One("patientcases", charge["PatientCaseID"])["PatientID"]);
            result["Balance"] = M(charge, "Balance");
            result["StatusID"] = charge["StatusID"];
            result["PatientID"] = patient["ID"];
            foreach (var field in new[] { "ChargeDate", "InvoiceID", "CPTCode", "Mod1", "Mod2", "Mod3", "Mod4", "Units", "UnitPrice", "Total" }) result[field] = charge[field];
            foreach (var field in new[] { "FirstName", "LastName", "AcctNo" }) result[field] = patient[field];
            // What the charge was paid, adjusted and written off before this check (e.g. by another carrier check); once the
            // line is posted, its own posting too, as the register shows a posted line's balance as its total less these.
            bool posted = new[] { "PmtID", "AdjID", "WriteOffID" }.Any(f => ((int?)detail[f] ?? 0) > 0);
            var earlier = (posted ? Collection("pmtcharges").Where(p => Same(p["ChargeID"], detail["ChargeID"])) : EarlierPayments(detail)).ToList();
            result["PrevPaid"] = earlier.Where(p => (int?)p["TypeID"] == 1).Sum(p => M(p, "Amount"));
            result["PrevAdj"] = earlier.Where(p => (int?)p["TypeID"] == 2).Sum(p => M(p, "Amount"));
            result["PrevWO"] = earlier.Where(p => (int?)p["TypeID"] == 3).Sum(p => M(p, "Amount"));
            return result;
        }

        /// <summary>The payments applied to a posting's charge other than the posting's own (those of its check).</summary>
        private IEnumerable<JObject> EarlierPayments(JObject detail)
        {
            var own = new[] { "PmtID", "AdjID", "WriteOffID" }.Select(f => (int?)detail[f] ?? 0).Where(id => id > 0).ToList();
            int checkId = (int?)detail["CheckID"] ?? 0;
            return Collection("pmtcharges").Where(p => Same(p["ChargeID"], detail["ChargeID"]) && !own.Contains((int?)p["PmtID"] ?? 0)
                && (checkId == 0 || ((int?)p["CheckID"] ?? 0) != checkId));
        }

        /// <summary>
        /// The charges billed to the carrier (to its group when no carrier is named): StatusID 1
        /// billed to the case's carrier, 2 to its secondary; with a balance unless All, which takes
        /// too the charges of any other status whose case has the carrier (primary, else secondary).
        /// Each keeps its own Bill To beside its status (Select Charges shows both); one without its own is
        /// billed to whom its status names (primary, secondary, patient), else to whom its case bills.
        /// Only the charges "here" keeps (the location's).
        /// </summary>
        private IEnumerable<JObject> CarrierCharges(JObject q, Func<JObject, bool> here)
        {
            int carrierId = (int?)q["CarrierID"] ?? 0, groupId = (int?)q["CarrierGroupID"] ?? 0;
            var from = AsDate(q["DateFrom"]) ?? DateTime.MinValue;
            var to = AsDate(q["DateTo"]) ?? DateTime.MaxValue;
            bool InGroup(JToken id) => carrierId > 0 ? Same(id, carrierId) : Same(One("carriers", id)["CarrierGroupID"], groupId);
            foreach (var charge in Collection("charges").Where(here))
            {
                var pcase = One("patientcases", charge["PatientCaseID"]);
                int status = (int?)charge["StatusID"] ?? 0;
                var payer = status == 1 ? pcase["CarrierID"] : status == 2 ? pcase["SecCarrierID"] : null;
                if ((bool?)q["All"] == true && status != 1 && status != 2) payer = pcase["CarrierID"] != null && InGroup(pcase["CarrierID"]) ? pcase["CarrierID"] : pcase["SecCarrierID"];
                var date = AsDate(charge["ChargeDate"]) ?? DateTime.MinValue;
                if (payer == null || !InGroup(payer) || date.Date < from.Date || date.Date > to.Date) continue;
                if ((bool?)q["All"] != true && M(charge, "Balance") <= 0) continue;
                var patient = One("patients", pcase["PatientID"]);
                yield return new JObject
                {
                    ["CarrierID"] = pcase["CarrierID"] ?? 0, ["SecCarrierID"] = pcase["SecCarrierID"] ?? 0, ["CarrierGroupID"] = One("carriers", payer)["CarrierGroupID"] ?? 0,
                    ["StatusID"] = status, ["BillToID"] = (int?)charge["BillToID"] ?? (status >= 1 && status <= 3 ? status : BillTo(charge)), ["PatientID"] = pcase["PatientID"], ["AcctNo"] = patient["AcctNo"],
                    ["LastName"] = patient["LastName"], ["FirstName"] = patient["FirstName"], ["CaseTypeID"] = pcase["CaseTypeID"],
                    ["ChargeID"] = charge["ID"], ["InvoiceID"] = charge["InvoiceID"], ["EntryDate"] = charge["ChargeDate"], ["ChargeDate"] = charge["ChargeDate"],
                    ["Item"] = charge["Item"], ["CPTCode"] = charge["CPTCode"], ["Mod1"] = S(charge, "Mod1"), ["Mod2"] = S(charge, "Mod2"), ["Mod3"] = S(charge, "Mod3"), ["Mod4"] = S(charge, "Mod4"),
                    ["Description"] = S(charge, "ChargeDesc"), ["Units"] = charge["Units"], ["UnitPrice"] = M(charge, "UnitPrice"), ["SubTotal"] = M(charge, "Subtotal"),
                    ["Total"] = M(charge, "Total"), ["Balance"] = M(charge, "Balance"), ["PrevPaid"] = M(charge, "Paid"), ["PrevAdj"] = M(charge, "Adj"), ["PrevWO"] = M(charge, "WriteOff"),
                    ["PriPmt"] = M(charge, "PriPmt"), ["SecPmt"] = M(charge, "SecPmt"), ["Hold"] = (bool?)charge["Hold"] ?? false, ["RespParty"] = charge["RespParty"] ?? 0,
                    ["ChargePayments"] = new JArray(Collection("pmtcharges").Where(p => Same(p["ChargeID"], charge["ID"])).Select(p => p.DeepClone())),
                };
            }
        }

        /// <summary>
        /// Applies what the check posted to its charges (to the listed ones when ChargeIds is
        /// given): a payment of the check's payment method for the amount and an adjustment of its
        /// adjustment method for the adjustment, each applied to the charge.
        /// </summary>
        private JArray ApplyCheck(JObject q)
        {
            var results = new JArray();
            var check = One("checks", q["CheckID"]);
            if (check["ID"] == null) return new JArray(new JObject { ["Status"] = 1, ["ErrDesc"] = "The check was not found." });
            var only = (q["ChargeIds"] as JArray)?.Select(c => (int)c).ToList();
            string user = (string)q["User"] ?? "";
            foreach (var detail in Collection("checkdetails").Where(d => Same(d["CheckID"], check["ID"]) && (only == null || only.Contains((int?)d["ChargeID"] ?? 0))).ToList())
            {
                var charge = One("charges", detail["ChargeID"]);
                if (charge["ID"] == null) { results.Add(new JObject { ["Status"] = 1, ["ErrDesc"] = $"Charge {detail["ChargeID"]} was not found." }); continue; }
                int pmtId = (int?)detail["PmtID"] ?? 0, adjId = (int?)detail["AdjID"] ?? 0;
                int patientId = (int?)One("patientcases", charge["PatientCaseID"])["PatientID"] ?? 0;
                JToken Pay(string methodField, int type, decimal amount)
                {
                    // The posting's method, else the check's, else the first insurance method of
                    // the payer (primary or secondary) and type.
                    int source = (int?)charge["StatusID"] == 2 ? 2 : 1;
                    var method = (int?)detail[methodField] > 0 ? detail[methodField] : (int?)check[methodField] > 0 ? check[methodField]
                        : Collection("pmtmethods").FirstOrDefault(m => (int?)m["SourceID"] == source && (int?)m["TypeID"] == type && (bool?)m["Active"] != false)?["ID"];
                    var id = InsertPayment(new JObject
                    {
                        ["PatientID"] = patientId, ["PmtMethodID"] = method, ["Amount"] = amount,
                        ["PaymentDate"] = check["CheckDate"], ["RefNo"] = check["CheckNo"], ["Notes"] = "", ["User"] = user,
                    }, (string)charge["DbName"]);
                    var payment = Record("payments", "PmtID", (int)id);
                    payment["CheckID"] = check["ID"];
                    Apply((int)id, (int)charge["ID"], amount, M(detail, "Deductible"), "", user);
                    return id;
                }
                if (pmtId == 0 && M(detail, "Amount") != 0) detail["PmtID"] = pmtId = (int)Pay("PmtMethodID", 1, M(detail, "Amount"));
                if (adjId == 0 && M(detail, "Adjust") != 0) detail["AdjID"] = adjId = (int)Pay("AdjMethodID", 2, M(detail, "Adjust"));
                // The charge takes the bill-to, status and hold the posting gives it (the register's new values).
                foreach (var field in new[] { "BillToID", "StatusID" }) if ((int?)detail["New" + field] > 0) charge[field] = detail["New" + field];
                if (detail["NewHold"]?.Type == JTokenType.Boolean) charge["Hold"] = detail["NewHold"];
                results.Add(new JObject { ["Status"] = 0, ["ErrDesc"] = "", ["PmtID"] = pmtId, ["AdjID"] = adjId, ["InterestChargeID"] = 0 });
            }
            return results;
        }
    }
}
