// Part of the stand-in for the clinic's web API (see Server.cs): the billing work its route
// table can't express, named by a route's "action". A claim is made of its invoice's unbilled
// charges (they become billed to the claim's payer), with its lines, the printed claim form's
// boxes (collection hcfas) and its batch's totals; an EDI batch is processed into an X12 837
// claim file kept on the batch; a batch is marked billed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private Tuple<int, string, string> Custom(Route route, string db, List<JToken> values, JObject posted)
        {
            switch (route.Action)
            {
                case "createclaim":
                    return Json(CreateClaim(route, posted));
                case "queueedi":
                    return Json(QueueEdi(posted));
                case "queueeditest":
                    return Json(QueueEdiTest(posted));
                case "eobhistory":
                    // A carrier's EOB values from its payment history: for each CPT code it paid,
                    // the allowed, paid and adjusted amounts of its latest check line.
                    return Json(new JArray(Collection(route.Collection).Where(d => Same(d["CarrierID"], values.FirstOrDefault()))
                        .Select(d => new { Line = d, Code = S(One("charges", d["ChargeID"]), "CPTCode") }).Where(x => x.Code.Length > 0)
                        .GroupBy(x => x.Code).Select(g => g.OrderBy(x => (DateTime?)x.Line["ChargeDate"]).Last())
                        .Select(x => new JObject { ["CPTCode"] = x.Code, ["Allowed"] = M(x.Line, "Allowed"), ["Amount"] = M(x.Line, "Amount"), ["Adjust"] = M(x.Line, "Adjust") })));
                case "statementdata":
                    return Json(StatementData(posted, db));
                case "pairs":
                    // {ID, Value, Description} of each record whose owner (the map's field) is in
                    // the posted list: ID the "field", Value the "valueField", Description the
                    // "textField" (e.g. a patient's cases).
                    var owners = route.Map.First();
                    var wanted = posted?[owners.Key] as JArray ?? new JArray();
                    return Json(new JArray(Collection(route.Collection).Where(r => wanted.Any(w => Same(r[owners.Value], w)))
                        .Select(r => new JObject { ["ID"] = r[route.Field], ["Value"] = r[route.ValueField], ["Description"] = r[route.TextField] })));
                case "insertvalues":
                    // One record for each of the posted Values, with the post's other fields where the value holds them empty
                    // (a statement's batch and user), then its joined record's (its batch's dates and location), then its fills' (its patient's AcctNo and Name).
                    var target = Collection(route.Collection);
                    foreach (JObject value in (posted?["Values"] as JArray ?? new JArray()).OfType<JObject>())
                    {
                        var record = (JObject)value.DeepClone();
                        foreach (var p in posted.Properties().Where(p => p.Name != "Values" && IsDefault(record[p.Name]))) record[p.Name] = p.Value.DeepClone();
                        var joined = route.Join == null ? null : Collection(route.Join.Collection).FirstOrDefault(j => Same(Get(j, route.Join.To), Get(record, route.Join.Key)));
                        foreach (var p in joined?.Properties().Where(p => p.Name != "ID" && IsDefault(record[p.Name])).ToList() ?? new List<JProperty>()) record[p.Name] = p.Value.DeepClone();
                        record["ID"] = NextId(target, "ID");
                        target.Add(Fill(route, record));
                    }
                    return Json(true);
                case "checkcharge":
                    return Json(new JArray(Deficiencies(One("charges", values.FirstOrDefault()))));
                case "insertcharge":
                    // A new charge of a case with no carrier is billed to the patient (an insured case's waits, pre-bill, for its claim,
                    // billed to whom the case bills). It is the location's whose database the path names.
                    // What it is expected to bring is its expected (allowed) price for each unit.
                    var added = Insert(route, Collection(route.Collection), posted, values, db);
                    added["Expected"] = M(added, "ExpPrice") * ((int?)added["Units"] ?? 1);
                    // Charge Entry's rows keep theirs as SubTotal, which its copy onto the charge (by exact name) leaves behind.
                    if (M(added, "Subtotal") == 0) added["Subtotal"] = M(added, "UnitPrice") * ((int?)added["Units"] ?? 1);
                    // Its rows come back from its copay calculation without their carrier (its Tran holds none): a charge posted
                    // with none has its case's, joined in as for the seed charges.
                    if (((int?)added["CarrierID"] ?? 0) == 0) added.Remove("CarrierID");
                    if (((int?)One("patientcases", added["PatientCaseID"])["CarrierID"] ?? 0) == 0)
                    {
                        added["BillToID"] = added["RespParty"] = added["StatusID"] = 3;
                    }
                    else added["BillToID"] = BillTo(added);
                    // The visit's pending group (its case's, that day) is processed once its charges are entered, with the group's
                    // own rows or not (Charge Entry takes a group whose rows were all deleted for a visit with none).
                    foreach (var group in Collection("chargegroups").Where(g => Same(g["PatientCaseID"], added["PatientCaseID"]) && Test(g, "~ChargeDate", added["ChargeDate"]) && (bool?)g["Processed"] != true))
                    {
                        group["Processed"] = true;
                        group["ProcessedUser"] = posted?["User"];
                        group["DateProcessed"] = Now();
                    }
                    return Reply(route, Fill(route, added));
                case "rollbackclaims":
                    // The claims' charges become billable again (pre-bill, on no claim); the claims stay until deleted,
                    // but leave a batch not yet sent, so that it does not bill them again.
                    var rolled = (posted?["ClaimIds"] as JArray ?? new JArray()).Select(id => (int)id).ToList();
                    foreach (var claim in Collection("claims").Where(c => rolled.Contains((int?)c["ID"] ?? 0)).ToList())
                    {
                        var batch = One("billmasters", claim["BillMasterID"]);
                        if (batch["ID"] == null || (bool?)batch["Billed"] == true) continue;
                        batch["ClaimCount"] = ((int?)batch["ClaimCount"] ?? 1) - 1;
                        batch["TotalBilled"] = M(batch, "TotalBilled") - M(claim, "Total");
                        claim["BillMasterID"] = 0;
                        foreach (var line in Collection("claimtrans").Where(t => Same(t["ClaimID"], claim["ID"]))) line["BillMasterID"] = 0;
                    }
                    foreach (var line in Collection("claimtrans").Where(t => rolled.Contains((int?)t["ClaimID"] ?? 0)).ToList())
                    {
                        var charge = One("charges", line["ChargeID"]);
                        if (charge["ID"] == null) continue;
                        charge["StatusID"] = 5;
                        charge["ClaimID"] = 0;
                    }
                    return Json(true);
                case "deleteclaims":
                    // The claims go with their lines and printed forms, and leave their batch's totals.
                    var deleted = (posted?["ClaimIds"] as JArray ?? new JArray()).Select(id => (int)id).ToList();
                    foreach (var claim in Collection("claims").Where(c => deleted.Contains((int?)c["ID"] ?? 0)).ToList())
                    {
                        var batch = One("billmasters", claim["BillMasterID"]);
                        if (batch["ID"] != null)
                        {
                            batch["ClaimCount"] = ((int?)batch["ClaimCount"] ?? 1) - 1;
                            batch["TotalBilled"] = M(batch, "TotalBilled") - M(claim, "Total");
                        }
                        Collection("claims").Remove(claim);
                    }
                    Collection("claimtrans").RemoveAll(t => deleted.Contains((int?)t["ClaimID"] ?? 0));
                    Collection("hcfas").RemoveAll(h => deleted.Contains((int?)h["ClaimID"] ?? 0));
                    return Json(true);
                case "markbilled":
                    var master = Collection(route.Collection).FirstOrDefault(r => Same(r["ID"], values.FirstOrDefault()));
                    if (master != null) master["Billed"] = true;
                    return Json(master != null);
            }
            return CheckAction(route, db, values, posted);
        }

        /// <summary>Whom a charge is billed to: its own Bill To, else its case's, else the primary carrier.</summary>
        private int BillTo(JObject charge) => (int?)charge["BillToID"] ?? (int?)One("patientcases", charge["PatientCaseID"])["BillToID"] ?? 1;

        private JObject One(string collection, JToken id) => Collection(collection).FirstOrDefault(r => Same(r["ID"], id)) ?? new JObject();

        private static string S(JToken record, string field) => (string)(record as JObject)?.GetValue(field, StringComparison.OrdinalIgnoreCase) ?? "";

        private static decimal M(JToken record, string field) => (decimal?)(record as JObject)?.GetValue(field, StringComparison.OrdinalIgnoreCase) ?? 0m;

        private static string Money(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>
        /// What a charge lacks for an insurance claim: its case's payer, diagnoses and policy, the
        /// rendering provider's NPI, and for electronic billing the payer ID.
        /// </summary>
        private List<string> Deficiencies(JObject charge)
        {
            var list = new List<string>();
            var pcase = One("patientcases", charge["PatientCaseID"]);
            var carrier = One("carriers", pcase["CarrierID"]);
            var patient = One("patients", pcase["PatientID"]);
            var policy = Collection("patientins").FirstOrDefault(p => Same(p["PatientID"], pcase["PatientID"]) && Same(p["CarrierID"], pcase["CarrierID"]) && (bool?)p["Active"] != false);
            if (carrier["ID"] == null) list.Add("The case has no carrier.");
            if (!Collection("patientcasediags").Any(d => Same(d["PatientCaseID"], pcase["ID"]) && (bool?)d["Active"] != false)) list.Add("The case has no diagnosis codes.");
            if (policy == null) list.Add("The patient has no active insurance policy with the case's carrier.");
            else if (S(policy, "IDNum").Length == 0) list.Add("The insurance policy has no ID number.");
            if (S(patient, "Address").Length == 0 || S(patient, "Zip").Length == 0) list.Add("The patient's address is incomplete.");
            if (S(One("doctors", charge["RendProvID"] ?? 1), "NPI").Length == 0) list.Add("The rendering provider has no NPI.");
            if ((int?)pcase["BillTypeID"] == 2 && S(carrier, "PayerID").Length == 0) list.Add("The carrier has no payer ID for electronic claims.");
            return list;
        }

        /// <summary>
        /// The claim of an invoice's unbilled charges not on hold (those of its ClmID, billed to the payer
        /// BillToID names: the charge's own, else its case's) to that payer; answers the new claim's ID, or 0 when the invoice has none left to bill.
        /// </summary>
        private int CreateClaim(Route route, JObject posted)
        {
            var claims = Collection(route.Collection);
            int billTo = (int?)posted["BillToID"] ?? 1;
            var charges = Collection("charges").Where(c => Same(c["InvoiceID"], posted["InvoiceID"]) && (int?)c["StatusID"] == 5 && (bool?)c["Hold"] != true
                && ((int?)c["ClmID"] ?? 0) == ((int?)posted["ClmID"] ?? 0)
                && BillTo(c) == billTo).OrderBy(c => (int?)c["Rank"] ?? 0).ToList();
            // Only a carrier (primary or secondary) is sent a claim: the patient's charges go on the patient's statement.
            if (charges.Count == 0 || billTo != 1 && billTo != 2) return 0;
            var pcase = One("patientcases", charges[0]["PatientCaseID"]);
            var patient = One("patients", pcase["PatientID"]);
            var carrierId = billTo == 2 ? pcase["SecCarrierID"] : pcase["CarrierID"];
            var diags = Collection("patientcasediags").Where(d => Same(d["PatientCaseID"], pcase["ID"]) && (bool?)d["Active"] != false)
                .OrderBy(d => (int?)d["Rank"] ?? 0).Select(d => S(d, "Code")).Take(12).ToList();
            int id = NextId(claims, "ID");
            var claim = new JObject();
            foreach (var p in posted.Properties()) claim[p.Name] = p.Value.DeepClone();
            claim["ID"] = claim["ClaimID"] = id;
            claim["EntryDate"] = DateTime.Now;
            claim["DOS"] = charges.Min(c => (DateTime)c["ChargeDate"]);
            claim["PatientID"] = pcase["PatientID"];
            claim["PatientCaseID"] = pcase["ID"];
            claim["CaseTypeID"] = pcase["CaseTypeID"];
            claim["CarrierID"] = carrierId;
            claim["EntityID"] = pcase["EntityID"];
            claim["FacilityID"] = pcase["FacilityID"] ?? 1;
            claim["RendProvID"] = charges[0]["RendProvID"] ?? 1;
            claim["AcctNo"] = patient["AcctNo"];
            claim["LastName"] = patient["LastName"];
            claim["FirstName"] = patient["FirstName"];
            claim["PatLabel"] = $"{S(patient, "AcctNo")}: {S(patient, "LastName")}, {S(patient, "FirstName")}";
            claim["Total"] = charges.Sum(c => M(c, "Total"));
            for (int i = 0; i < 4; i++) claim["Diag" + (i + 1)] = i < diags.Count ? diags[i] : "";
            claim["Box22Code"] = claim["Box22RefNo"] = "";
            var lines = new JArray();
            foreach (var charge in charges)
            {
                charge["StatusID"] = billTo;
                charge["ClaimID"] = id;
                charge["LastBillDate"] = DateTime.Now;
                var line = new JObject
                {
                    ["ClaimID"] = id, ["ChargeID"] = charge["ChargeID"] ?? charge["ID"], ["DOS"] = charge["ChargeDate"], ["CPTCode"] = S(charge, "CPTCode"),
                    ["Mod1"] = S(charge, "Mod1"), ["Mod2"] = S(charge, "Mod2"), ["Mod3"] = S(charge, "Mod3"), ["Mod4"] = S(charge, "Mod4"),
                    ["DiagPointer"] = S(charge, "DiagPointer").Length > 0 ? S(charge, "DiagPointer") : new string("ABCD".Take(Math.Min(4, diags.Count)).ToArray()),
                    ["Units"] = (int?)charge["Units"] ?? 1, ["UnitPrice"] = M(charge, "UnitPrice"), ["Total"] = M(charge, "Total"), ["BillToID"] = billTo,
                    ["CarrierID"] = carrierId, ["Code"] = S(One("carriers", carrierId), "Code"), ["BillMasterID"] = posted["BillMasterID"], ["PatientID"] = pcase["PatientID"],
                };
                for (int i = 0; i < 12; i++) line["Diag" + (i + 1)] = i < diags.Count ? diags[i] : "";
                lines.Add(line);
                Collection("claimtrans").Add((JObject)line.DeepClone());
            }
            claim["ClaimTranList"] = lines;
            claims.Add(claim);
            var master = One("billmasters", posted["BillMasterID"]);
            master["ClaimCount"] = ((int?)master["ClaimCount"] ?? 0) + 1;
            master["TotalBilled"] = M(master, "TotalBilled") + (decimal)claim["Total"];
            Collection("hcfas").Add(Hcfa(claim, pcase, patient, diags));
            return id;
        }

        /// <summary>
        /// The boxes of the printed claim form (CMS-1500) for a claim: patient, insured, payer,
        /// diagnoses, up to six service lines, totals and the billing provider.
        /// </summary>
        private JObject Hcfa(JObject claim, JObject pcase, JObject patient, List<string> diags)
        {
            var policy = Collection("patientins").FirstOrDefault(p => Same(p["PatientID"], patient["ID"]) && Same(p["CarrierID"], claim["CarrierID"])) ?? new JObject();
            var carrier = One("carriers", claim["CarrierID"]);
            var entity = One("entities", claim["EntityID"]);
            var doctor = One("doctors", claim["RendProvID"]);
            var h = new JObject { ["ClaimID"] = claim["ClaimID"], ["FirstRank"] = 1 };
            // Service dates take a two-digit year unless the carrier asks for four (HCFA4DigitYear).
            void Date(string box, JToken value, bool fourDigits = true)
            {
                if (AsDate(value) is DateTime d) { h[box + "_mm"] = d.ToString("MM"); h[box + "_dd"] = d.ToString("dd"); h[box + "_yy"] = d.ToString(fourDigits ? "yyyy" : "yy"); }
            }
            h["Header"] = $"{S(carrier, "Company")}\r\n{S(carrier, "Address")}\r\n{S(carrier, "City")}, {S(carrier, "State")} {S(carrier, "Zip")}";
            h["Box1_insurance"] = (int?)One("carriertypes", carrier["CarrierTypeID"])["HCFABox1ID"] ?? 7;
            h["Box1a_insured_id_num"] = S(policy, "IDNum");
            h["Box2_Patient_name"] = $"{S(patient, "LastName")}, {S(patient, "FirstName")} {S(patient, "MI")}".Trim();
            Date("Box3_Patient_dob", patient["DOB"]);
            h["Box3_sex"] = S(patient, "Sex") == "M" ? 1 : 0;
            h["Box4_Insured_name"] = $"{S(policy, "LastName")}, {S(policy, "FirstName")} {S(policy, "MI")}".Trim();
            h["Box5_Patient_address"] = S(patient, "Address"); h["Box5_City"] = S(patient, "City"); h["Box5_State"] = S(patient, "State");
            h["Box5_zip_code"] = S(patient, "Zip"); h["Box5_phone"] = S(patient, "HomePhone");
            h["Box6_Patient_relation"] = (int?)policy["RelID"] ?? 1;
            h["Box7_Insured_address"] = S(policy, "Address"); h["Box7_City"] = S(policy, "City"); h["Box7_State"] = S(policy, "State");
            h["Box7_zip_code"] = S(policy, "Zip"); h["Box7_phone"] = S(policy, "Phone");
            h["Box11_insured_policy_feca"] = S(policy, "GroupNo");
            Date("Box11a_insured_dob", policy["DOB"]);
            h["Box11a_sex"] = S(policy, "Sex") == "M" ? 1 : 0;
            h["Box11c_plan_program"] = S(carrier, "Company");
            h["Box12_signed"] = h["Box13_signed"] = h["Box31_signed"] = "SIGNATURE ON FILE";
            h["Box21ICDInd"] = "0";
            for (int i = 0; i < diags.Count; i++) h["Box21_diag" + (char)('A' + i)] = diags[i];
            h["Box25_tax_id"] = S(entity, "TaxID");
            h["Box25_ssn_ein"] = 2;
            h["Box26_acctno"] = S(patient, "AcctNo");
            h["Box27_assign"] = (bool?)policy["AcceptAssign"] ?? true;
            h["Box28_total_chg"] = Money((decimal)claim["Total"]);
            h["Box29_amt_paid"] = Money(0);
            h["Box31_date"] = DateTime.Today.ToString("MM/dd/yyyy");
            h["Box32_facility"] = h["Box33_billing_prov"] = $"{S(entity, "Company")}\r\n{S(entity, "Address")}\r\n{S(entity, "City")}, {S(entity, "State")} {S(entity, "Zip")}";
            h["Box32a"] = h["Box33a"] = S(entity, "NPI");
            h["Box33_phone"] = S(entity, "Phone");
            int n = 0;
            foreach (JObject line in claim["ClaimTranList"].Take(6))
            {
                string s = "S" + ++n + "Box24";
                Date(s + "a_date_from", line["DOS"], (bool?)carrier["HCFA4DigitYear"] == true);
                Date(s + "a_date_to", line["DOS"], (bool?)carrier["HCFA4DigitYear"] == true);
                h[s + "b_service"] = "11";
                h[s + "d_cpt"] = S(line, "CPTCode");
                for (int m = 1; m <= 4; m++) h[s + "d_mod" + m] = S(line, "Mod" + m);
                h[s + "e_pointer"] = S(line, "DiagPointer");
                h[s + "f_charges"] = Money(M(line, "Total"));
                h[s + "g_units"] = ((int)line["Units"]).ToString();
                h[s + "j_rend"] = S(doctor, "NPI");
            }
            return h;
        }

        /// <summary>
        /// Processes an EDI batch at once: the X12 837 professional claim file of its claims is kept
        /// on the batch (EdiData, LastFile, its interchange number as FileNumber) and the batch is billed, neither ready nor processing.
        /// </summary>
        private JObject QueueEdi(JObject posted)
        {
            var master = Collection("billmasters").FirstOrDefault(r => Same(r["ID"], posted["BillMasterID"]));
            if (master == null) return new JObject { ["Value"] = false, ["Reason"] = "The billing batch was not found." };
            var setup = One("edisetups", master["EDISetupID"]);
            if (setup["ID"] == null) return new JObject { ["Value"] = false, ["Reason"] = "The billing batch has no EDI setup." };
            var claims = Collection("claims").Where(c => Same(c["BillMasterID"], master["ID"])).ToList();
            int control = ((int?)setup["IntchgCtlNbr"] ?? 0) + 1;
            setup["IntchgCtlNbr"] = control;
            var now = DateTime.Now;
            master["EdiData"] = Edi837(master, setup, claims, control, now, "P");
            master["LastFile"] = $"CLAIMS_{master["ID"]}_{control:000000000}.837";
            master["FileNumber"] = $"{control:000000000}";
            master["Ready"] = false;
            master["Processing"] = false;
            master["ProcessStart"] = master["ProcessEnd"] = now;
            master["Billed"] = true;
            return new JObject { ["Value"] = true, ["Reason"] = "" };
        }

        /// <summary>
        /// A claim's EDI test: the 837 file of that claim alone, made as its batch's would be but
        /// marked as a test (usage T) and with no interchange number used up, is kept on its test
        /// log (editestlogs), which is then complete; a claim with no batch or setup fails there.
        /// </summary>
        private JObject QueueEdiTest(JObject posted)
        {
            var log = Collection("editestlogs").FirstOrDefault(r => Same(r["ID"], posted["ID"]));
            if (log == null) return new JObject { ["Value"] = false, ["Reason"] = "The EDI test was not found." };
            var claim = Collection("claims").FirstOrDefault(c => Same(c["ClaimID"], log["ClaimID"]));
            var master = claim == null ? null : Collection("billmasters").FirstOrDefault(r => Same(r["ID"], claim["BillMasterID"]));
            var setup = One("edisetups", master?["EDISetupID"]);
            log["Server"] = "127.0.0.1";
            log["Complete"] = true;
            log["Success"] = setup["ID"] != null;
            log["Msg"] = setup["ID"] != null ? "" : "The claim's billing batch has no EDI setup.";
            if (setup["ID"] == null) return new JObject { ["Value"] = false, ["Reason"] = (string)log["Msg"] };
            log["Data"] = Edi837(master, setup, new List<JObject> { claim }, ((int?)setup["IntchgCtlNbr"] ?? 0) + 1, DateTime.Now, "T");
            return new JObject { ["Value"] = true, ["Reason"] = "" };
        }

        /// <summary>The X12 837 professional claim file of a batch's claims (usage P, or T for a test).</summary>
        private string Edi837(JObject master, JObject setup, List<JObject> claims, int control, DateTime now, string usage)
        {
            var entity = One("entities", master["EntityID"]);
            var seg = new List<string>
            {
                $"ST*837*0001*005010X222A1",
                $"BHT*0019*00*{master["ID"]}*{now:yyyyMMdd}*{now:HHmm}*CH",
                $"NM1*41*2*{S(entity, "Company")}*****46*{S(setup, "SenderID")}",
                $"PER*IC*{S(entity, "Company")}*TE*{S(entity, "Phone")}",
                $"NM1*40*2*{S(setup, "ReceiverName")}*****46*{S(setup, "ReceiverID")}",
                "HL*1**20*1",
                $"NM1*85*2*{S(entity, "Company")}*****XX*{S(entity, "NPI")}",
                $"N3*{S(entity, "Address")}",
                $"N4*{S(entity, "City")}*{S(entity, "State")}*{S(entity, "Zip")}",
                $"REF*EI*{S(entity, "TaxID")}",
            };
            int hl = 1;
            foreach (var claim in claims)
            {
                var patient = One("patients", claim["PatientID"]);
                var carrier = One("carriers", claim["CarrierID"]);
                var policy = Collection("patientins").FirstOrDefault(p => Same(p["PatientID"], patient["ID"]) && Same(p["CarrierID"], carrier["ID"])) ?? new JObject();
                var doctor = One("doctors", claim["RendProvID"]);
                var lines = ((JArray)claim["ClaimTranList"]).Cast<JObject>().ToList();
                seg.Add($"HL*{++hl}*1*22*0");
                seg.Add($"SBR*{((int?)claim["BillToID"] == 2 ? "S" : "P")}*18*{S(policy, "GroupNo")}******{(S(carrier, "ClaimFilingCode").Length > 0 ? S(carrier, "ClaimFilingCode") : "CI")}");
                seg.Add($"NM1*IL*1*{S(policy, "LastName")}*{S(policy, "FirstName")}****MI*{S(policy, "IDNum")}");
                seg.Add($"N3*{S(policy, "Address")}");
                seg.Add($"N4*{S(policy, "City")}*{S(policy, "State")}*{S(policy, "Zip")}");
                if (AsDate(policy["DOB"]) is DateTime dob) seg.Add($"DMG*D8*{dob:yyyyMMdd}*{S(policy, "Sex")}");
                seg.Add($"NM1*PR*2*{S(carrier, "Company")}*****PI*{S(carrier, "PayerID")}");
                // Box 22's resubmission code (7 replaces, 8 voids) is the claim's frequency, and its reference the payer's claim number.
                seg.Add($"CLM*{claim["ClaimID"]}*{Money(M(claim, "Total"))}***11:B:{(S(claim, "Box22Code").Length > 0 ? S(claim, "Box22Code") : "1")}*Y*A*Y*Y");
                if (S(claim, "Box22RefNo").Length > 0) seg.Add($"REF*F8*{S(claim, "Box22RefNo")}");
                var diags = Enumerable.Range(1, 12).Select(i => S(lines.FirstOrDefault(), "Diag" + i).Replace(".", "")).Where(d => d.Length > 0).ToList();
                if (diags.Count > 0) seg.Add("HI*" + string.Join("*", diags.Select((d, i) => (i == 0 ? "ABK:" : "ABF:") + d)));
                seg.Add($"NM1*82*1*{S(doctor, "LastName")}*{S(doctor, "FirstName")}****XX*{S(doctor, "NPI")}");
                int lx = 0;
                foreach (var line in lines)
                {
                    string mods = string.Concat(Enumerable.Range(1, 4).Select(m => S(line, "Mod" + m)).Where(m => m.Length > 0).Select(m => ":" + m));
                    string pointers = string.Join(":", S(line, "DiagPointer").Select(p => (p - 'A' + 1).ToString()));
                    seg.Add($"LX*{++lx}");
                    seg.Add($"SV1*HC:{S(line, "CPTCode")}{mods}*{Money(M(line, "Total"))}*UN*{line["Units"]}***{pointers}");
                    if (AsDate(line["DOS"]) is DateTime dos) seg.Add($"DTP*472*D8*{dos:yyyyMMdd}");
                }
            }
            seg.Add($"SE*{seg.Count + 1}*0001");
            var text = new StringBuilder();
            text.Append($"ISA*{S(setup, "AuthInfoQual")}*{S(setup, "AuthInfo"),-10}*{S(setup, "SecInfoQual")}*{S(setup, "SecInfo"),-10}*{S(setup, "SenderQual")}*{S(setup, "SenderID"),-15}*{S(setup, "ReceiverQual")}*{S(setup, "ReceiverID"),-15}*{now:yyMMdd}*{now:HHmm}*^*00501*{control:000000000}*{(S(setup, "AckRequested") == "1" || S(setup, "AckRequested").Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0)}*{usage}*{S(setup, "CompSep")}~");
            text.Append($"GS*HC*{S(setup, "SenderID")}*{S(setup, "ReceiverID")}*{now:yyyyMMdd}*{now:HHmm}*{control}*X*005010X222A1~");
            foreach (var s in seg) text.Append(s).Append('~');
            text.Append($"GE*1*{control}~IEA*1*{control:000000000}~");
            return text.ToString();
        }
    }
}
