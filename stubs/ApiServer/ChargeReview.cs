// Part of the stand-in for the clinic's web API (see Server.cs): Charge Review's query and a charge
// changed there, with the carriers it is billed to; a held charge stays out of bulk billing. The query's filters are optional: 0, -1, "" or an empty list leave a filter out.
// The screen sends a whole raw charge in which only what the user changed is set: a string left
// null, a list value 0 (bill-to, status, bill type, facility), a provider -1, a date of service
// null, hold -1 and onset "" each mean "leave it"; onset "null" clears the onset date.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private static readonly string[] Lists = { "BillToID", "StatusID", "BillTypeID", "FacilityID" };

        private Tuple<int, string, string> ChargeReviewAction(Route route, string db, List<JToken> values, JObject posted)
        {
            if (route.Action == "chargereviewlist") return Json(new JArray(ReviewCharges(route, posted ?? new JObject()).Where(c => OfLocation(route, db, posted, c))));
            if (route.Action == "chargeins")
            {
                // The charge's primary (bill-to 1) or secondary carrier: the policy's, or none.
                var billed = One("charges", posted?["ChargeID"]);
                if (billed["ID"] == null) return Json(false);
                billed[(int?)posted["BillToID"] == 2 ? "SecCarrID" : "PriCarrID"] = One("patientins", posted["PatientInsID"])["CarrierID"] ?? 0;
                return Json(true);
            }
            if (route.Action == "chargediaglist")
            {
                // An invoice's charges' diagnosis slots, each with its letter and whether the charge points at it
                // (Point 2, as Edit Charge saves a pointed row; 1 a code it does not point at).
                var diags = new JArray();
                foreach (var c in Collection("charges").Where(c => Same(c["InvoiceID"], values.FirstOrDefault())))
                    for (int rank = 1; rank <= 12; rank++)
                    {
                        string code = S(c, "Diag" + rank), letter = ((char)('A' + rank - 1)).ToString();
                        if (code.Length == 0) continue;
                        diags.Add(new JObject
                        {
                            ["ID"] = (int)c["ID"] * 100 + rank, ["InvoiceID"] = c["InvoiceID"], ["ChargeID"] = c["ID"], ["Rank"] = rank, ["RankLetter"] = letter, ["Code"] = code, ["Icd10"] = true,
                            ["Description"] = S(Collection("diags").FirstOrDefault(d => Same(d["Code"], code)), "Description"), ["Point"] = S(c, "DiagPointer").Contains(letter) ? 2 : 1,
                        });
                    }
                return Json(diags);
            }
            if (route.Action == "chargediag")
            {
                // One diagnosis row of a charge is one of its slots (its ID is the charge's ID times
                // 100 plus the slot's rank): a row inserted (ChargeID posted) or updated (ID posted)
                // fills its slot and its pointer letter; one deleted (its ID in the path) empties them.
                int id = (int?)(values.FirstOrDefault() ?? posted?["ID"]) ?? 0, from = id % 100, rank = (int?)posted?["Rank"] ?? 0;
                var owner = One("charges", posted?["ChargeID"] ?? id / 100);
                if (owner["ID"] == null || posted != null && (rank < 1 || rank > 12)) return Json(posted?["ChargeID"] != null ? (JToken)0 : false);
                void Slot(int r, string code, bool point)
                {
                    char letter = (char)('A' + r - 1);
                    owner["Diag" + r] = code;
                    owner["DiagPointer"] = new string(S(owner, "DiagPointer").Where(p => p != letter).Concat(point ? new[] { letter } : new char[0]).OrderBy(p => p).ToArray());
                }
                string code = (string)posted?["Code"] ?? "";
                // A row moved to another rank leaves its slot, unless a row the save wrote before it (rows go
                // from the first rank on) has taken that slot since.
                if (from >= 1 && from != rank && (posted == null || from > rank || S(owner, "Diag" + from) == code)) Slot(from, "", false);
                if (posted == null) return Json(true);
                Slot(rank, code, (bool?)posted["Point"] == true);
                return Json(posted["ChargeID"] != null ? (JToken)((int)owner["ID"] * 100 + rank) : true);
            }
            if (route.Action == "chargeinslist")
            {
                // An invoice's charges' primary and secondary carriers (bill-to 1 and 2), as set on each charge, with the policy.
                var list = new JArray();
                foreach (var c in Collection("charges").Where(c => Same(c["InvoiceID"], values.FirstOrDefault())))
                    foreach (var (field, billTo) in new[] { ("PriCarrID", 1), ("SecCarrID", 2) })
                    {
                        if (((int?)c[field] ?? 0) == 0) continue;
                        var policy = Collection("patientins").FirstOrDefault(p => Same(p["CarrierID"], c[field]) && Same(p["PatientID"], One("patientcases", c["PatientCaseID"])["PatientID"]));
                        list.Add(new JObject { ["ChargeID"] = c["ID"], ["BillToID"] = billTo, ["CarrierID"] = c[field], ["CarrierGroupID"] = One("carriers", c[field])["CarrierGroupID"] ?? 0, ["PatientInsID"] = policy?["ID"] ?? 0 });
                    }
                return Json(list);
            }
            if (route.Action == "unheld")
            {
                // The location's unbilled charges (status 5) that are not on hold, with their case and patient; one billed to the
                // patient (its own Bill To, else its case's) goes on the patient's statement, not on a claim.
                return Json(new JArray(Collection(route.Collection).Where(c => OfLocation(route, db, posted, c) && (int?)c["StatusID"] == 5 && (bool?)c["Hold"] != true && BillTo(c) != 3)
                    .OrderBy(c => AsDate(c["ChargeDate"])).Select(c => Join(route.Join, c))));
            }
            if (route.Action == "clminvcase")
            {
                // An invoice moved to another case takes its charges with it.
                foreach (var r in Collection("clminvs").Where(i => Same(i["ID"], posted?["ID"])).Concat(Collection("charges").Where(c => Same(c["InvoiceID"], posted?["ID"]))))
                    r["PatientCaseID"] = posted["PatientCaseID"];
                return Json(true);
            }
            if (route.Action == "chargediags")
            {
                // The charge's twelve diagnosis slots and the letters of those it points at.
                var target = One("charges", posted?["ChargeID"]);
                if (target["ID"] == null) return Json(false);
                var diags = (posted["Diags"] as JArray ?? new JArray()).OfType<JObject>().OrderBy(d => (int?)d["Rank"] ?? 0).ToList();
                foreach (var d in diags) target["Diag" + d["Rank"]] = d["Code"];
                target["DiagPointer"] = new string(diags.Where(d => (int?)d["Point"] == 1).Select(d => (char)('A' + (int)d["Rank"] - 1)).ToArray());
                return Json(true);
            }
            if (route.Action != "chargereview") return null;
            var raw = posted?["Chg"] as JObject ?? new JObject();
            var charge = One("charges", raw["ID"]);
            if (charge["ID"] == null) return Json(false);
            foreach (var prop in raw.Properties())
            {
                if (prop.Value.Type == JTokenType.String) charge[prop.Name] = prop.Value.DeepClone();
                else if (Lists.Contains(prop.Name) && (int?)prop.Value > 0) charge[prop.Name] = prop.Value.DeepClone();
                else if (prop.Name.EndsWith("ProvID") && (int?)prop.Value >= 0) charge[prop.Name] = prop.Value.DeepClone();
            }
            if (AsDate(posted["ChargeDate"]) is DateTime dos) charge["ChargeDate"] = dos;
            int hold = (int?)posted["Hold"] ?? -1;
            if (hold >= 0) charge["Hold"] = hold == 1;
            string onset = (string)posted["Onset"] ?? "";
            if (onset == "null") charge["Onset"] = null;
            else if (onset.Length > 0) charge["Onset"] = AsDate(onset) ?? (JToken)onset;
            return Json(true);
        }

        /// <summary>
        /// The charges (with their case and patient) that pass every filter the screen set: dates,
        /// patient, case type, financial class, providers, CPT code, bill-to, status, hold, bill
        /// type, payments from each payer and the balance's sign.
        /// </summary>
        private IEnumerable<JObject> ReviewCharges(Route route, JObject q)
        {
            bool Ids(string list, JToken value) => !(q[list] is JArray a) || a.Count == 0 || a.Any(v => Same(v, value ?? 0));
            bool Flag(string name, bool value) => ((int?)q[name] ?? -1) < 0 || ((int)q[name] == 1) == value;
            bool Id(string name, JToken value) => ((int?)q[name] ?? 0) <= 0 || Same(q[name], value ?? 0);
            var from = AsDate(q["DateFrom"]) ?? DateTime.MinValue;
            var to = AsDate(q["DateTo"]) ?? DateTime.MaxValue;
            string cpt = (string)q["CptCode"] ?? "", op = (string)q["BalanceOperator"] ?? "";
            foreach (var row in Collection(route.Collection).Select(r => Join(route.Join, r)).OrderBy(r => AsDate(r["ChargeDate"])))
            {
                // A charge is billed to its case's carriers unless Charge Review set its own.
                row["PriCarrID"] = row["PriCarrID"] ?? row["CarrierID"] ?? 0;
                row["SecCarrID"] = row["SecCarrID"] ?? row["SecCarrierID"] ?? 0;
                // Its bill type is its financial class's (PatientFinCat.BillTypeID) unless it or its case names one.
                if ((int?)row["BillTypeID"] is null) row["BillTypeID"] = One("patientfincats", row["PatientFinCatID"])["BillTypeID"] ?? 0;
                // The charges just saved are read back by their IDs alone.
                if (q["IDs"] is JArray ids && ids.Count > 0) { if (ids.Any(id => Same(id, row["ID"]))) yield return row; continue; }
                var date = (AsDate(row["ChargeDate"]) ?? DateTime.MinValue).Date;
                decimal balance = M(row, "Balance");
                if (date < from.Date || date > to.Date || (cpt.Length > 0 && !S(row, "CPTCode").StartsWith(cpt, StringComparison.OrdinalIgnoreCase))) continue;
                if (!Id("PatientID", row["PatientID"]) || !Id("CaseTypeID", row["CaseTypeID"]) || !Id("FinCatID", row["FinCatID"]) || !Id("RendProvID", row["RendProvID"])
                    || !Id("ReferProvID", row["ReferProvID"]) || !Id("TreatProvID", row["TreatProvID"]) || !Id("PriCarrID", row["PriCarrID"]) || !Id("SecCarrID", row["SecCarrID"])) continue;
                if (!Ids("BillTo", row["BillToID"]) || !Ids("Status", row["StatusID"]) || !Ids("BillType", row["BillTypeID"])) continue;
                if (!Flag("Hold", (bool?)row["Hold"] == true) || !Flag("HasPriPmt", M(row, "PriPmt") != 0) || !Flag("HasSecPmt", M(row, "SecPmt") != 0) || !Flag("HasPatPmt", M(row, "PatPmt") != 0)) continue;
                if (op.Length > 0 && !(op.Contains(">") && balance > 0 || op.Contains("<") && balance < 0 || op.Contains("=") && balance == 0)) continue;
                yield return row;
            }
        }
    }
}
