// Part of the clinic web API stand-in (see Server.cs): care plans, which the route table can't
// express.
//  - "pcptotal": the posted visit lines (the list bound after the path's new total of visits)
//    rebuilt to fit that total: the lines of visits past it are dropped, the plan's summary
//    line (visit 0) and the visits within it kept; a total past the last visit posted adds an
//    empty placeholder line (ItemID 0, of the same plan and insured as the last line) for each
//    added visit, which items fill later.
//  - "pcptemplatesave": a "save" of the posted care plan template; one posted without a total of
//    visits (Save as Template from a patient's plan) has the visits its lines reach.
//  - "pcpcases": a patient's active cases (path value) that have a care plan (pcps) or a current
//    treatment plan (tps), each with the plan's ID and description and the treatment plan's ID.
//  - "patcareplan": the care calculator's plan of a financial class and policy, as "onefilled" answers it,
//    with what the policy's coverage has left of its DC deductible (code Deductible, "amount|met") and of
//    its PT deductible (PTDeductible) as its DC and PT deductible.
//  - "careplans": a patient's accepted care plans (pcpcareplans of the patient's cases; with the
//    second path value True only the active ones).
//  - "careplanmodel": the care plan model of a patient's plan: from the pcp of the path's ID, or
//    from the posted one (PatientCaseID, Description, PcpVisits, PcpFreq), or of the accepted care
//    plan of the path's ID ("field" careplan), priced and summarized as "careplanprice" does.
//  - "careplanprice": the posted model priced again, then summarized. Each line takes its unit
//    price and expected (allowed) price from the case's fee schedule (its financial class's), else
//    the item's own price; an insurance line, on a case with a policy, pays first the policy's
//    remaining deductible, then the visit's copay (once a visit: the chiropractic one where the
//    visit has an adjustment, else the therapy one), then the coinsurance of what is left; the
//    policy pays the rest of the allowed amount. A line without insurance is the patient's in full;
//    a product adds its item's taxes. The clinic's discount plan (facility setting DmpoDiscPerc)
//    takes its percentage off the patient's part.
//  - "careplansummary": the posted model summarized: one line a visit (the sums of its lines), one a
//    product or service (its units in the plan), the plan's visits and insurance visits, and the
//    figures of the financial responsibility report.
//  - "careplansave": the posted care plan kept (a new one under a new ID, stamped), with its
//    lines; answers it.
//  - "pcpfromtemplate": a care plan made from the care plan template of the path's first value for
//    the case of the treatment plan of the second (with "field" insert: for the case of the first,
//    from the template of the second, and kept as a new plan): the template's description, visits and frequencies, a line for each
//    template line with its item's code and description, on insurance where the case has a policy.
//  - "pcpoftp": a care plan made from the treatment plan of the path's ID, for its case: its visits
//    and frequencies, and each visit billing the codes "tpcptcodes" gives that an item has (a
//    therapy code once for each of its therapies, an adjustment code once).
//  - "pcpfamily": the care plan of the path's ID with the ones made from it (ParentID), by Ordinal.
//  - "tpcptcodes": the codes a treatment plan (path's ID) bills: each of its therapies' CPT code
//    (Value: how many), and the adjustment its techniques' locations call for, as Value the spinal
//    regions (cervical, thoracic, lumbar, sacral, pelvis) they touch: 98940 for one or two, 98941
//    for three to five; extremity techniques aside.
//  - "calccopay": charge entry's lines (TranList) each given the patient's part of it
//    (CopayToApply) by the policy's posted figures: an insurance line pays its kind's copay
//    (chiropractic for an adjustment code, exam for an office visit code, else therapy; "Combine"
//    flags take the chiropractic one) once a visit, then the kind's coinsurance of what is left
//    (of the expected price where CopayPerOnAllowed gives one), where there is no copay or
//    CopayPerAfterAmt asks for both. A line without insurance is left at 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> RunCarePlan(Route route, List<JToken> values, JObject posted)
        {
            switch (route.Action)
            {
                case "pcptotal":
                    int total = values.Count > 0 && int.TryParse((string)values[0], out var n) ? n : 0;
                    var lines = values.Count > 1 ? values[1] as JArray ?? new JArray() : new JArray();
                    var fitted = lines.OfType<JObject>().Where(l => ((int?)l["VisitNo"] ?? 0) <= total).ToList();
                    var last = lines.OfType<JObject>().OrderBy(l => (int?)l["VisitNo"] ?? 0).LastOrDefault();
                    for (int visitNo = ((int?)last?["VisitNo"] ?? total) + 1; visitNo <= total; visitNo++)
                    {
                        var placeholder = (JObject)last.DeepClone();
                        foreach (var field in new[] { "ID", "ItemID", "Units" }) placeholder[field] = 0;
                        foreach (var field in new[] { "Item", "Description", "CPTCode" }) placeholder[field] = "";
                        placeholder["VisitNo"] = visitNo;
                        placeholder["Ordinal"] = 1;
                        fitted.Add(placeholder);
                    }
                    return Json(new JArray(fitted));
                case "pcptemplatesave":
                    // Save as Template from a patient's plan posts no total: the template has the visits its lines reach.
                    if (IsDefault(posted?["Visits"])) posted["Visits"] = (posted["Detail"] as JArray ?? new JArray()).Select(l => (int?)l["VisitNo"] ?? 0).DefaultIfEmpty(0).Max();
                    return Run(new Route { Collection = route.Collection, Action = "save", Match = route.Match, UserField = route.UserField, Answer = route.Answer }, null, values, posted);
                case "pcpcases":
                    return Json(new JArray(Collection("patientcases").Where(c => Same(Get(c, "PatientID"), values[0]) && (bool?)Get(c, "Active") != false)
                        .Select(c => new { c, pcp = Pcps(c["ID"]).FirstOrDefault(), tp = Collection("tps").LastOrDefault(t => Same(Get(t, "PatientCaseID"), c["ID"]) && (bool?)Get(t, "Complete") != true) })
                        .Where(x => x.pcp != null || x.tp != null)
                        .Select(x => new JObject
                        {
                            ["PatientCaseID"] = x.c["ID"].DeepClone(), ["TpID"] = x.tp?["ID"]?.DeepClone() ?? 0, ["PcpID"] = x.pcp?["ID"]?.DeepClone() ?? 0,
                            ["Case"] = Get(x.c, "Description")?.DeepClone() ?? "", ["Description"] = x.pcp == null ? "" : Get(x.pcp, "Description")?.DeepClone() ?? "",
                            ["LastVisitDate"] = Collection("visits").Where(v => Same(Get(v, "PatientCaseID"), x.c["ID"])).Select(v => AsDate(Get(v, "VisitDate"))).Max()
                        })));
                case "patcareplan":
                    // The calculator's plan ("onefilled") with what the policy's coverage has left of its DC and of its PT deductible.
                    var patPlan = (JObject)JToken.Parse(Run(new Route { Collection = route.Collection, Action = "onefilled", Match = route.Match, Fill = route.Fill }, null, values, posted).Item2);
                    var patCoverage = JArray.Parse(Run(_routes["insurance/getpatientinscoveragelist"], null, new List<JToken>(), new JObject { ["PatientInsID"] = posted?["PatientInsID"] }).Item2);
                    decimal Left(string code)
                    {
                        var amounts = ((string)patCoverage.FirstOrDefault(c => Same(c["Code"], code))?["Value"] ?? "").Split('|'); // "amount|met"
                        decimal Amount(int i) => i < amounts.Length && decimal.TryParse(amounts[i], NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;
                        return Math.Max(0, Amount(0) - Amount(1));
                    }
                    if (Find("patientins", posted?["PatientInsID"]) != null) { patPlan["DCDed"] = Left("Deductible"); patPlan["PTDed"] = Left("PTDeductible"); }
                    return Json(patPlan);
                case "careplans":
                    var caseIds = Collection("patientcases").Where(c => Same(Get(c, "PatientID"), values[0])).Select(c => c["ID"]).ToList();
                    bool activeOnly = values.Count > 1 && string.Equals((string)values[1], "true", StringComparison.OrdinalIgnoreCase);
                    return Json(new JArray(Collection(route.Collection).Where(p => caseIds.Any(id => Same(Get(p, "PatientCaseID"), id)) && (!activeOnly || (bool?)Get(p, "Active") != false))
                        .Select(p => p.DeepClone())));
                case "careplanmodel":
                    var model = route.Field == "careplan" ? ModelOfCarePlan(values) : ModelOfPcp(values, posted);
                    return Json(model == null ? (JToken)JValue.CreateNull() : Summarized(Priced(model)));
                case "careplanprice":
                    return Json(Summarized(Priced((JObject)posted.DeepClone())));
                case "calccopay":
                    return Json(CopayApplied(posted));
                case "careplansummary":
                    return Json(Summarized((JObject)posted.DeepClone()));
                case "careplansave":
                    var plans = Collection(route.Collection);
                    var plan = (JObject)posted.DeepClone();
                    var kept = plans.FirstOrDefault(p => !IsDefault(plan["ID"]) && Same(p["ID"], plan["ID"]));
                    if (kept != null) plans.Remove(kept);
                    else
                    {
                        plan["ID"] = NextId(plans);
                        plan["EntryDate"] = DateTime.Now;
                    }
                    foreach (var line in plan["Detail"] as JArray ?? new JArray()) line["PcpCarePlanID"] = plan["ID"];
                    plans.Add(plan);
                    return Json(plan);
                case "pcpfamily":
                    return Json(new JArray(Collection(route.Collection).Where(p => Same(p["ID"], values[0]) || Same(Get(p, "ParentID"), values[0]))
                        .OrderBy(p => (int?)Get(p, "Ordinal") ?? 0).Select(p => p.DeepClone())));
                case "tpcptcodes":
                    return Json(TpCptCodes(values[0]));
                case "pcpfromtemplate":
                    bool insert = route.Field == "insert";
                    var template = values.Count < 2 ? null : Find("pcptemplates", values[insert ? 1 : 0]);
                    if (template == null) return Json(JValue.CreateNull());
                    var templateLines = (template["Detail"] as JArray ?? new JArray()).OfType<JObject>().ToList();
                    // A template saved from a plan keeps no count of its visits: its lines give it.
                    int templateVisits = Math.Max((int?)template["Visits"] ?? 0, templateLines.Select(l => (int?)l["VisitNo"] ?? 0).DefaultIfEmpty(0).Max());
                    var fromTemplate = NewPcp(insert ? values[0] : Find("tps", values[1])?["PatientCaseID"], template["Description"], templateVisits, template["Freqs"], templateLines);
                    if (insert)
                    {
                        var pcps = Collection(route.Collection);
                        int lineId = pcps.SelectMany(p => p["Detail"] as JArray ?? new JArray()).Select(l => (int?)l["ID"] ?? 0).DefaultIfEmpty(0).Max();
                        fromTemplate["ID"] = NextId(pcps);
                        foreach (var line in (JArray)fromTemplate["Detail"]) { line["ID"] = ++lineId; line["PcpID"] = fromTemplate["ID"]; }
                        pcps.Add(fromTemplate);
                    }
                    return Json(fromTemplate);
                case "pcpoftp":
                    var tp = Find("tps", values[0]);
                    if (tp == null) return Json(JValue.CreateNull());
                    int tpVisits = (int?)Get(tp, "Visits") ?? 0;
                    var tpLines = TpCptCodes(tp["ID"]).Select((c, i) => new { Item = Collection("items").FirstOrDefault(it => Same(Get(it, "CptCode"), c["Code"])), Ordinal = i + 1, Units = ((string)c["Code"]).StartsWith("989") ? 1 : (int)c["Value"] })
                        .Where(c => c.Item != null).ToList();
                    var tpFreqs = new JArray(Collection("tpfreqs").Where(f => Same(Get(f, "TpID"), tp["ID"])).OrderBy(f => (int?)Get(f, "Ordinal") ?? 0).Select(f => f.DeepClone()));
                    var caseOfTp = Find("patientcases", Get(tp, "PatientCaseID"));
                    return Json(NewPcp(Get(tp, "PatientCaseID"), Get(tp, "StageOfCare") is JToken stage && !IsDefault(stage) ? stage : Get(caseOfTp, "Description") ?? "", tpVisits, tpFreqs,
                        Enumerable.Range(1, tpVisits).SelectMany(v => tpLines.Select(l => new JObject { ["VisitNo"] = v, ["Ordinal"] = l.Ordinal, ["ItemID"] = l.Item["ID"], ["Units"] = l.Units }))));
            }
            return null;
        }

        /// <summary>
        /// The codes a treatment plan bills: each of its therapies' CPT code (Value: how many), and the
        /// adjustment its techniques' spinal regions call for (Value: how many regions).
        /// </summary>
        private JArray TpCptCodes(JToken tpId)
        {
            var codes = new JArray(Collection("tpmodalities").Where(m => Same(Get(m, "TpID"), tpId) && !IsDefault(Get(m, "CptCode")))
                .GroupBy(m => (string)Get(m, "CptCode")).Select(g => new JObject { ["Code"] = g.Key, ["Value"] = g.Count() }));
            int regions = Collection("tpobvetros").Where(o => Same(Get(o, "TpID"), tpId) && (string)Get(o, "CPTCode") != "98943"
                    && !((string)Get(o, "Name") ?? "").StartsWith("extremit", StringComparison.OrdinalIgnoreCase))
                .SelectMany(o => ((string)Get(o, "Locations") ?? "").Split(',', '~', '|')).Select(SpinalRegion).Where(r => r != null).Distinct().Count();
            if (regions > 0) codes.Add(new JObject { ["Code"] = regions <= 2 ? "98940" : "98941", ["Value"] = regions });
            return codes;
        }

        /// <summary>
        /// A new, active care plan of a case: the lines (VisitNo, Ordinal, ItemID, Units) take their item's code,
        /// description and CPT code, and are on insurance where the case has a policy (then every visit is an insurance one).
        /// </summary>
        private JObject NewPcp(JToken patientCaseId, JToken description, int visits, JToken freqs, IEnumerable<JObject> lines)
        {
            var caseRecord = Find("patientcases", patientCaseId);
            bool ins = caseRecord != null && Policy(patientCaseId) != null;
            return new JObject
            {
                ["ID"] = 0, ["ParentID"] = 0, ["Ordinal"] = 0, ["EntryDate"] = DateTime.Now, ["PatientCaseID"] = patientCaseId?.DeepClone() ?? 0,
                ["FeeSchedID"] = (int?)Get(Find("patientfincats", Get(caseRecord ?? new JObject(), "PatientFinCatID")) ?? new JObject(), "FeeSchedID") ?? 0,
                ["Description"] = description?.DeepClone() ?? "", ["Visits"] = visits, ["InsVisits"] = ins ? visits : 0, ["Active"] = true,
                ["Freqs"] = freqs?.DeepClone() ?? new JArray(),
                ["Detail"] = new JArray(lines.Select(l => Find("items", l["ItemID"]) is JObject item ? new JObject
                {
                    ["ID"] = 0, ["PcpID"] = 0, ["VisitNo"] = l["VisitNo"]?.DeepClone(), ["Ordinal"] = l["Ordinal"]?.DeepClone(), ["ItemID"] = item["ID"].DeepClone(), ["Units"] = l["Units"]?.DeepClone() ?? 1,
                    ["Ins"] = ins, ["Item"] = Get(item, "Code")?.DeepClone() ?? "", ["Description"] = Get(item, "Description")?.DeepClone() ?? "", ["CPTCode"] = Get(item, "CptCode")?.DeepClone() ?? ""
                } : null).Where(l => l != null))
            };
        }

        /// <summary>The spinal region a location names (C5, T-spine "T4", "Lumbar", "Sacrum", "Left ilium"), or null.</summary>
        private static string SpinalRegion(string location)
        {
            string l = location.Trim().ToLowerInvariant();
            if (System.Text.RegularExpressions.Regex.IsMatch(l, @"^c\d|cervical|occipital")) return "cervical";
            if (System.Text.RegularExpressions.Regex.IsMatch(l, @"^t\d|thoracic|scapula")) return "thoracic";
            if (System.Text.RegularExpressions.Regex.IsMatch(l, @"^l\d|lumbar")) return "lumbar";
            if (System.Text.RegularExpressions.Regex.IsMatch(l, @"^s\d|sacrum|sacral")) return "sacral";
            if (System.Text.RegularExpressions.Regex.IsMatch(l, @"pelvi|ilium|isch|sacroiliac|^[ap]s?i[is]s?\b")) return "pelvis";
            return null;
        }

        private IEnumerable<JObject> Pcps(JToken patientCaseId) =>
            Collection("pcps").Where(p => Same(Get(p, "PatientCaseID"), patientCaseId) && (bool?)Get(p, "Active") != false).OrderByDescending(p => AsDate(Get(p, "EntryDate")));

        /// <summary>A model of the pcp named by the path, or of the posted one; its lines are the pcp's visit lines.</summary>
        private JObject ModelOfPcp(List<JToken> values, JObject posted)
        {
            JObject pcp = values.Count > 0 ? Find("pcps", values[0]) : posted == null ? null : new JObject
            {
                ["ID"] = 0, ["PatientCaseID"] = posted["PatientCaseID"], ["Description"] = posted["Description"],
                ["Detail"] = posted["PcpVisits"] ?? new JArray(), ["Freqs"] = posted["PcpFreq"] ?? new JArray()
            };
            if (pcp == null) return null;
            var detail = (pcp["Detail"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            var plan = new JObject
            {
                ["ID"] = 0, ["PatientCaseID"] = pcp["PatientCaseID"]?.DeepClone(), ["PcpID"] = pcp["ID"]?.DeepClone() ?? 0,
                ["CarrierID"] = Policy(pcp["PatientCaseID"])?["CarrierID"]?.DeepClone() ?? 0,
                ["Visits"] = (int?)pcp["Visits"] ?? detail.Select(l => (int?)l["VisitNo"] ?? 0).DefaultIfEmpty(0).Max(),
                ["InsVisits"] = (int?)pcp["InsVisits"] ?? 0, ["Dmpo"] = false, ["Description"] = pcp["Description"]?.DeepClone() ?? "", ["Active"] = true,
                ["Freqs"] = pcp["Freqs"]?.DeepClone() ?? new JArray(), ["Detail"] = new JArray()
            };
            var visits = new JArray(detail.Select(l => new JObject
            {
                ["VisitNo"] = l["VisitNo"]?.DeepClone(), ["Ordinal"] = l["Ordinal"]?.DeepClone(), ["ItemID"] = l["ItemID"]?.DeepClone(), ["Units"] = l["Units"]?.DeepClone() ?? 1,
                ["Ins"] = l["Ins"]?.DeepClone() ?? false, ["Item"] = l["Item"]?.DeepClone() ?? "", ["Description"] = l["Description"]?.DeepClone() ?? "", ["CPTCode"] = l["CPTCode"]?.DeepClone() ?? ""
            }));
            return new JObject { ["CarePlan"] = plan, ["Visits"] = visits };
        }

        /// <summary>A model of the accepted care plan named by the path: its lines are the ones it was saved with.</summary>
        private JObject ModelOfCarePlan(List<JToken> values)
        {
            var plan = values.Count > 0 ? Find("pcpcareplans", values[0]) : null;
            if (plan == null) return null;
            var copy = (JObject)plan.DeepClone();
            var visits = copy["Detail"] as JArray ?? new JArray();
            copy["Detail"] = new JArray();
            return new JObject { ["CarePlan"] = copy, ["Visits"] = visits };
        }

        /// <summary>The primary policy of a case: its financial class's patient insurance.</summary>
        private JObject Policy(JToken patientCaseId)
        {
            var fincat = Find("patientfincats", Get(Find("patientcases", patientCaseId), "PatientFinCatID"));
            int insId = (int?)Get(fincat, "PatientInsID") ?? 0;
            return insId == 0 ? null : Find("patientins", insId);
        }

        private JObject Priced(JObject model)
        {
            var plan = model["CarePlan"] as JObject ?? new JObject();
            var caseRecord = Find("patientcases", plan["PatientCaseID"]);
            int feeSchedId = (int?)Get(Find("patientfincats", Get(caseRecord, "PatientFinCatID")), "FeeSchedID") ?? 1;
            var policy = Policy(plan["PatientCaseID"]);
            decimal deductibleLeft = policy == null ? 0 : Math.Max(0, Dec(Get(policy, "Deductible")) - Dec(Get(policy, "DeductibleMet")));
            decimal discount = Discount(caseRecord);
            var lines = (model["Visits"] as JArray ?? new JArray()).OfType<JObject>().OrderBy(l => (int?)l["VisitNo"] ?? 0).ThenBy(l => (int?)l["Ordinal"] ?? 0).ToList();
            foreach (var visit in lines.GroupBy(l => (int?)l["VisitNo"] ?? 0))
            {
                bool adjusted = visit.Any(l => ((string)l["CPTCode"] ?? "").StartsWith("989"));
                decimal copayLeft = policy == null ? 0 : Dec(Get(policy, adjusted ? "CopayDC" : "CopayPT"));
                foreach (var line in visit)
                {
                    var item = Find("items", line["ItemID"]) ?? new JObject(); // a visit's empty placeholder line (ItemID 0) is priced at nothing
                    var fee = Collection("feescheditems").FirstOrDefault(f => Same(Get(f, "FeeSchedID"), feeSchedId) && Same(Get(f, "ItemID"), line["ItemID"]));
                    decimal unitPrice = fee != null ? Dec(Get(fee, "UnitPrice")) : Dec(Get(item, "DefUnitPrice"));
                    decimal expPrice = fee != null && Dec(Get(fee, "ExpPrice")) > 0 ? Dec(Get(fee, "ExpPrice")) : unitPrice;
                    int units = (int?)line["Units"] ?? 1;
                    decimal charge = unitPrice * units;
                    bool product = Same(Get(item, "ItemType"), "Product");
                    line["UnitPrice"] = unitPrice;
                    line["ExpPrice"] = expPrice;
                    line["Charge"] = charge;
                    line["IsProduct"] = product;
                    foreach (var field in new[] { "Allowed", "Deductible", "Copay", "Coins", "PriPmt", "Supp", "RunningOopMax" }) line[field] = null;
                    line["RunningDeductible"] = policy == null ? null : (JToken)deductibleLeft;
                    decimal patResp = charge;
                    if ((bool?)line["Ins"] == true && policy != null && !product)
                    {
                        decimal allowed = expPrice * units;
                        decimal deductible = Math.Min(allowed, deductibleLeft);
                        deductibleLeft -= deductible;
                        decimal copay = Math.Min(copayLeft, allowed - deductible);
                        copayLeft -= copay;
                        decimal coins = Math.Round((allowed - deductible - copay) * Dec(Get(policy, adjusted ? "CoInsDC" : "CoInsPT")) / 100, 2);
                        line["Allowed"] = allowed;
                        line["Deductible"] = deductible;
                        line["Copay"] = copay;
                        line["Coins"] = coins;
                        line["PriPmt"] = allowed - deductible - copay - coins;
                        line["RunningDeductible"] = deductibleLeft;
                        patResp = deductible + copay + coins;
                    }
                    var taxes = Collection("itemtaxes").Where(t => Same(Get(t, "ItemID"), line["ItemID"])).ToList();
                    decimal rate = taxes.Sum(t => Dec(Get(t, "Rate")));
                    decimal tax = Math.Round(charge * rate / 100, 2);
                    decimal dmpo = Math.Round(patResp * (100 - discount) / 100, 2);
                    decimal dmpoTax = Math.Round(dmpo * rate / 100, 2);
                    line["TaxRates"] = new JArray(taxes.Select(t => t.DeepClone()));
                    line["Tax"] = product ? (JToken)tax : null;
                    line["PatResp"] = patResp + (product ? tax : 0);
                    line["Dmpo"] = dmpo;
                    line["DmpoTax"] = product ? (JToken)dmpoTax : null;
                    line["DmpoTotal"] = dmpo + (product ? dmpoTax : 0);
                }
            }
            model["Visits"] = new JArray(lines);
            return model;
        }

        private JArray CopayApplied(JObject q)
        {
            var lines = new JArray((q?["TranList"] as JArray ?? new JArray()).Select(l => l.DeepClone()));
            var copayLeft = new Dictionary<string, decimal>();
            foreach (var line in lines.OfType<JObject>())
            {
                line["CopayToApply"] = 0m;
                if ((bool?)line["Ins"] != true) continue;
                string code = (string)line["CptCode"] ?? "";
                string kind = code.StartsWith("989") ? "Dc" : code.StartsWith("992") ? "Exam" : "Pt";
                if ((kind == "Pt" && (bool?)q["CombineDcPt"] == true) || (kind == "Exam" && (bool?)q["CombineDcExam"] == true)) kind = "Dc";
                if (!copayLeft.ContainsKey(kind)) copayLeft[kind] = Dec(q["Copay" + kind]);
                decimal expected = Dec(line["ExpPrice"]) * ((int?)line["Units"] ?? 1);
                decimal amount = (bool?)q["CopayPerOnAllowed"] == true && expected > 0 ? expected : Dec(line["Total"]);
                decimal copay = Math.Min(copayLeft[kind], amount);
                copayLeft[kind] -= copay;
                decimal coins = copay == 0 || (bool?)q["CopayPerAfterAmt"] == true ? Math.Round((amount - copay) * Dec(q["CoIns" + kind]) / 100, 2) : 0;
                line["CopayToApply"] = copay + coins;
            }
            return lines;
        }

        /// <summary>The discount plan's percentage (DmpoDiscPerc) of the location of the case's financial class.</summary>
        private decimal Discount(JObject caseRecord)
        {
            var fincat = Find("patientfincats", Get(caseRecord, "PatientFinCatID"));
            string value = (string)Collection("facilitysettings").FirstOrDefault(s => Same(Get(s, "FacilityID"), Get(fincat, "FacilityID")) && Same(Get(s, "Code"), "DmpoDiscPerc"))?["Value"] ?? "";
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal discount) ? discount : 0;
        }

        private JObject Summarized(JObject model)
        {
            var plan = model["CarePlan"] as JObject ?? new JObject();
            var lines = (model["Visits"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            JToken Sum(IEnumerable<JObject> of, string field) => of.All(l => l[field] == null || l[field].Type == JTokenType.Null) ? JValue.CreateNull() : (JToken)of.Sum(l => Dec(l[field]));
            var sums = new[] { "Charge", "Allowed", "Deductible", "Copay", "Coins", "PriPmt", "Supp", "Tax", "PatResp", "Dmpo", "DmpoTax", "DmpoTotal" };
            model["VisitSummary"] = new JArray(lines.GroupBy(l => (int?)l["VisitNo"] ?? 0).OrderBy(g => g.Key).Select(g =>
            {
                var row = new JObject { ["VisitNo"] = g.Key, ["Ordinal"] = 0, ["Ins"] = g.Any(l => (bool?)l["Ins"] == true), ["Units"] = 0, ["UnitPrice"] = 0, ["ExpPrice"] = 0, ["Notes"] = "" };
                foreach (var field in sums) row[field] = Sum(g, field);
                row["PatResp"] = Dec(row["PatResp"]);
                row["Dmpo"] = Dec(row["Dmpo"]);
                row["DmpoTotal"] = Dec(row["DmpoTotal"]);
                row["RunningDeductible"] = g.Last()["RunningDeductible"]?.DeepClone();
                row["RunningOopMax"] = g.Last()["RunningOopMax"]?.DeepClone();
                return row;
            }));
            model["ItemSummary"] = new JArray(lines.Where(l => !string.IsNullOrEmpty((string)l["Item"])).GroupBy(l => (string)l["Item"]).Select(g => new JObject
            {
                ["IsProduct"] = (bool?)g.First()["IsProduct"] ?? false, ["IsSupplement"] = Same(Get(Find("items", g.First()["ItemID"]), "Category"), "Supplements"),
                ["Count"] = g.Sum(l => (int?)l["Units"] ?? 1), ["UnitPrice"] = Dec(g.First()["UnitPrice"]),
                ["CPTCode"] = g.First()["CPTCode"]?.DeepClone() ?? "", ["Item"] = g.Key, ["Description"] = g.First()["Description"]?.DeepClone() ?? ""
            }));
            if (lines.Count > 0) plan["Visits"] = Math.Max((int?)plan["Visits"] ?? 0, lines.Max(l => (int?)l["VisitNo"] ?? 0));
            plan["InsVisits"] = lines.Where(l => (bool?)l["Ins"] == true).Select(l => (int?)l["VisitNo"] ?? 0).Distinct().Count();
            var policy = Policy(plan["PatientCaseID"]);
            string Money(decimal d) => d.ToString("C", CultureInfo.GetCultureInfo("en-US"));
            bool ins(JObject l) => (bool?)l["Ins"] == true;
            decimal cash = lines.Sum(l => Dec(l["Charge"]) + Dec(l["Tax"]));
            model["ReportData"] = new JObject
            {
                ["InsuranceCompany"] = policy == null ? "" : (string)Get(policy, "Carrier") ?? "",
                ["RemainingDeductible"] = policy == null ? "" : Money(Math.Max(0, Dec(Get(policy, "Deductible")) - Dec(Get(policy, "DeductibleMet")))),
                ["Coins"] = policy == null ? "" : $"{Dec(Get(policy, "CoInsDC")):0.##}%", ["Copay"] = policy == null ? "" : Money(Dec(Get(policy, "CopayDC"))), ["Max"] = "",
                ["InsuranceCovers"] = Money(lines.Sum(l => Dec(l["PriPmt"]))), ["AppliedToDeductible"] = Money(lines.Sum(l => Dec(l["Deductible"]))),
                ["CopayApplied"] = Money(lines.Sum(l => Dec(l["Copay"]) + Dec(l["Coins"]))), ["AdditionalExp"] = Money(lines.Where(l => !ins(l)).Sum(l => Dec(l["PatResp"]))),
                ["Tax"] = Money(lines.Sum(l => Dec(l["Tax"]))), ["PatResp"] = Money(lines.Sum(l => Dec(l["PatResp"]))),
                ["InsDmpo"] = Money(lines.Sum(l => Dec(l["DmpoTotal"]))), ["InsCash"] = Money(lines.Where(l => !ins(l)).Sum(l => Dec(l["PatResp"]))),
                ["DmpoOnly"] = Money(Math.Round(cash * (100 - Discount(Find("patientcases", plan["PatientCaseID"]))) / 100, 2)), ["CashOnly"] = Money(cash)
            };
            model["CarePlan"] = plan;
            return model;
        }
    }
}
