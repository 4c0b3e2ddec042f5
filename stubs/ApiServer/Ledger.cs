// Part of the stand-in for the clinic's web API (see Server.cs): the answers a plain route can't
// give, because they change several collections at once or are worked out from them. A route
// names one of these as its "action": payments applied to charges, refunds, transfers and voids
// kept in step with the charges' and payments' balances; a patient's balances, a visit receipt,
// an invoice and the encounter form's patient lines worked out from the records; the fee list with
// each item's default price; the stock of products from what was received and sold.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Route
    {
        /// <summary>
        /// The posted field (e.g. PatientID) that, where the post names one, lifts the route's
        /// "dbField": a patient's ledger lists all the patient's records, the location's ledger
        /// (patient 0) only the location's (see Run).
        /// </summary>
        public string DbUnless { get; set; }
    }

    public partial class Server
    {
        private static readonly CultureInfo UsCulture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Runs a route whose action is worked out here; matches are the route's records that meet
        /// its criteria.
        /// </summary>
        private JToken Compute(Route route, string db, List<JToken> values, JObject posted, List<JObject> matches)
        {
            posted = posted ?? new JObject();
            string user = (string)posted["User"] ?? "";
            switch (route.Action)
            {
                case "feelist":
                    return FeeList(route, posted, matches);
                case "itemfield":
                    // An item's field set as "setfield" sets it (its type's text looked up), and the copies its fee schedules' entries
                    // keep: its type (moved between products and services) and its active mark.
                    string itemField = (string)posted[route.Field], feeCopy = itemField == "ItemTypeID" ? itemField : itemField == "Active" ? "ItemActive" : null;
                    foreach (var item in matches)
                    {
                        SetField(route, item, itemField, posted[route.ValueField]);
                        if (feeCopy != null)
                            foreach (var fee in Collection("feescheditems").Where(f => Same(f["ItemID"], item["ID"]))) fee[feeCopy] = posted[route.ValueField]?.DeepClone();
                    }
                    return matches.Any();
                case "max":
                    return matches.Select(r => Get(r, route.Field)).Where(v => v != null && v.Type != JTokenType.Null)
                        .OrderByDescending(v => v, Comparer<JToken>.Create(Compare)).FirstOrDefault() ?? JValue.CreateNull();
                case "insertpayment":
                    return InsertPayment(posted, db);
                case "getpayment":
                    return GetPayment(Int(posted["ID"] ?? (values.Count > 0 ? values[0] : null)));
                case "applypayment":
                    foreach (var app in posted["App"] as JArray ?? new JArray(posted))
                    {
                        Apply(Int(app["PmtID"]), Int(app["ChargeID"]), Dec(app["Amount"]), Dec(app["Deductible"]), (string)app["Notes"] ?? "", user);
                    }
                    return posted["App"] != null ? (JToken)true : new JObject { ["Value"] = true, ["Reason"] = "", ["Url"] = "" };
                case "createrefund":
                    return CreateRefund(posted, user);
                case "voidrefund":
                    return VoidRefund(Int(posted["ID"]), user, (string)posted["Reason"] ?? "");
                case "transferpayment":
                    return TransferPayment(posted, user);
                case "voidpayment":
                    VoidPayment(Int(posted["ID"]), user, (string)posted["Reason"] ?? "", new HashSet<int>());
                    return true;
                case "unapplypmt":
                    // A payment (or, PmtID 0, every payment of the SourceID/TypeID given) taken back
                    // from one charge, the charges listed, or (ChargeID 0) every charge it was applied to.
                    var chargeIds = (posted["ChargeIDs"] as JArray)?.Select(Int).ToList();
                    foreach (var app in Collection("pmtcharges").Where(a => (Int(posted["PmtID"]) == 0 || Int(a["PmtID"]) == Int(posted["PmtID"]))
                        && (Int(posted["ChargeID"]) == 0 || Int(a["ChargeID"]) == Int(posted["ChargeID"])) && (chargeIds == null || chargeIds.Contains(Int(a["ChargeID"]))))
                        .Select(a => new { PmtID = Int(a["PmtID"]), ChargeID = Int(a["ChargeID"]) }).Distinct().ToList())
                    {
                        var unapplied = Record("payments", "PmtID", app.PmtID);
                        if (unapplied == null || (Int(posted["SourceID"]) > 0 && Int(unapplied["SourceID"]) != Int(posted["SourceID"]))
                            || (Int(posted["TypeID"]) > 0 && Int(unapplied["TypeID"]) != Int(posted["TypeID"]))) continue;
                        Unapply(unapplied, app.ChargeID);
                    }
                    return true;
                case "voidcharge":
                    return VoidCharge(Int(posted["ChargeID"]), user, (string)posted["Reason"] ?? "");
                case "chargesforpmt":
                    // The charges a payment is applied to, each once.
                    var appliedTo = Collection("pmtcharges").Where(a => Int(a["PmtID"]) == Int(values.FirstOrDefault())).Select(a => Int(a["ChargeID"])).ToList();
                    return new JArray(matches.Where(c => appliedTo.Contains(Int(c["ID"]))).Select(c => Answered(route, c)));
                case "chargetaxes":
                    // The tax rows of an invoice's charges: each tax the charge was entered with (its ItemTaxList).
                    return new JArray(matches.SelectMany(c => (c["ItemTaxList"] as JArray ?? new JArray()).Select(t => new JObject
                    {
                        ["ChargeID"] = Int(c["ChargeID"] ?? c["ID"]), ["TaxID"] = Int(t["TaxID"]), ["Rate"] = Dec(t["Rate"]), ["Amount"] = Dec(t["Amount"])
                    })));
                case "deletechargetax":
                    // A charge's tax row taken off: its tax, total and balance drop by its amount.
                    var taxed = Record("charges", "ChargeID", Int(posted["ChargeID"]));
                    var taxRow = (taxed?["ItemTaxList"] as JArray)?.FirstOrDefault(t => Int(t["TaxID"]) == Int(posted["TaxID"]));
                    if (taxRow == null) return false;
                    taxRow.Remove();
                    taxed["Tax"] = Dec(taxed["Tax"]) - Dec(taxRow["Amount"]);
                    taxed["Total"] = Dec(taxed["Total"]) - Dec(taxRow["Amount"]);
                    BalanceCharge(taxed);
                    return true;
                case "chargeclaimids":
                    var charge = Record("charges", "ChargeID", Int(values.FirstOrDefault()));
                    return new JArray(Collection("claims").Where(c => charge != null && Same(c["InvoiceID"], charge["InvoiceID"]) && Int(c["ClmID"]) == Int(charge["ClmID"]))
                        .Select(c => Int(c["ClaimID"] ?? c["ID"])));
                case "pmtsummary":
                    // Patient 0 (the location's totals) sums every patient's payments at the location (matches: the route's "dbField"); a patient's, all of theirs.
                    int pmtPatient = Int(values.FirstOrDefault());
                    return new JArray((pmtPatient == 0 ? matches : Collection("payments")).Where(p => pmtPatient == 0 || Int(p["PatientID"]) == pmtPatient)
                        .GroupBy(p => new { PatientID = Int(p["PatientID"]), TypeID = Int(p["TypeID"]) })
                        .Select(g => new JObject
                        {
                            ["PatientID"] = g.Key.PatientID, ["TypeID"] = g.Key.TypeID, ["Amount"] = g.Sum(p => Dec(p["Amount"])),
                            ["Applied"] = g.Sum(p => Dec(p["Applied"])), ["Credit"] = g.Sum(p => Dec(p["Credit"])), ["Refunded"] = g.Sum(p => Dec(p["Refunded"]))
                        }));
                case "aging":
                    return Aging(Date(posted["UDate"]) ?? DateTime.Today, Int(posted["PatientID"]), Int(posted["PatientCaseID"]), Int(posted["FinCatID"]), db);
                case "patientstats":
                    return PatientStats(Int(posted["PatientID"] ?? (values.Count > 0 ? values[0] : null)));
                case "visitreceipt":
                    return VisitReceipt(Int(posted["PatientID"]), Date(posted["VisitDate"]) ?? DateTime.Today);
                case "patientinvoice":
                    return PatientInvoice(Int(posted["PatientCaseID"]), Date(posted["DOS"]) ?? DateTime.Today);
                case "encdata":
                    return EncData(route, posted, matches);
                case "updatepayment":
                    // A payment's own fields edited; what it leaves as credit follows its new amount.
                    var edited = Record("payments", "PmtID", Int(posted["ID"]));
                    if (edited == null) return false;
                    var editedMethod = Record("pmtmethods", "ID", Int(posted["PmtMethodID"])) ?? new JObject();
                    edited["PaymentDate"] = Date(posted["PaymentDate"])?.Date ?? Date(edited["PaymentDate"]);
                    edited["PmtMethodID"] = Int(posted["PmtMethodID"]);
                    edited["PmtCode"] = edited["PmtMethod"] = editedMethod["Code"];
                    edited["PmtDesc"] = edited["PmtMethodDesc"] = editedMethod["Description"];
                    foreach (var field in new[] { "Amount", "RefNo", "Notes", "PmtReasonID" }) edited[field] = posted[field];
                    Balance(edited);
                    return true;
                case "reapplypayment":
                    // After an adjustment's amount is edited: taken back from its charges, then applied
                    // again to the same charges in order, each up to its balance; what is left is credit.
                    var reapplied = Record("payments", "PmtID", Int(posted["PmtID"]));
                    if (reapplied == null) return false;
                    var reapplyTo = Collection("pmtcharges").Where(a => Int(a["PmtID"]) == Int(reapplied["PmtID"])).Select(a => Int(a["ChargeID"])).Distinct().ToList();
                    foreach (var chargeId in reapplyTo) Unapply(reapplied, chargeId);
                    foreach (var chargeId in reapplyTo)
                    {
                        var owed = Record("charges", "ChargeID", chargeId);
                        decimal part = Math.Min(Dec(reapplied["Credit"]), owed == null ? 0 : Dec(owed["Balance"]));
                        if (part > 0) Apply(Int(reapplied["PmtID"]), chargeId, part, 0, "", user);
                    }
                    return true;
                case "deletepayment":
                    // Only a payment applied to nothing is deleted.
                    var deleted = Record("payments", "PmtID", Int(posted["ID"]));
                    if (deleted == null || Dec(deleted["Applied"]) != 0) return false;
                    Collection("payments").Remove(deleted);
                    return true;
                case "chargehistory":
                    // What was done to a charge, from the records: its entry, the payments applied to it, its memos and the claims it went on.
                    var logged = Record("charges", "ChargeID", Int(values.FirstOrDefault()));
                    if (logged == null) return new JArray();
                    var history = new JArray(new JObject { ["Entered"] = logged["EntryDate"] ?? logged["ChargeDate"], ["User"] = logged["User"] ?? "", ["Description"] = $"Charge entered: {logged["Item"]} {Dec(logged["Total"]).ToString("c", UsCulture)}" });
                    foreach (var app in Collection("pmtcharges").Where(a => Int(a["ChargeID"]) == Int(logged["ID"])))
                        history.Add(new JObject { ["Entered"] = app["DateApplied"] ?? app["PaymentDate"], ["User"] = app["User"] ?? "", ["Description"] = $"{app["PmtCode"] ?? app["PmtMethod"]} {Dec(app["Amount"]).ToString("c", UsCulture)} applied" });
                    foreach (var memo in Collection("chargememos").Where(m => Int(m["ChargeID"]) == Int(logged["ID"])))
                        history.Add(new JObject { ["Entered"] = memo["EntryDate"], ["User"] = memo["User"] ?? "", ["Description"] = memo["Value"] ?? "" });
                    foreach (var line in Collection("claimtrans").Where(t => Int(t["ChargeID"]) == Int(logged["ID"])))
                        history.Add(new JObject { ["Entered"] = Record("claims", "ID", Int(line["ClaimID"]))?["EntryDate"], ["User"] = "", ["Description"] = $"Billed on claim #{line["ClaimID"]} to {line["Code"]}" });
                    return history;
                case "chargelog":
                    // The log of an invoice's charges, from the records: each one's entry, the payments applied to it and its memos.
                    var log = new JArray();
                    foreach (var entered in Collection("charges").Where(c => Int(c["InvoiceID"]) == Int(values.FirstOrDefault())))
                    {
                        JObject Entry(JToken date, JToken by, string desc) => new JObject
                        {
                            ["ChargeID"] = entered["ID"], ["User"] = by ?? "", ["EntryDate"] = date, ["BillToID"] = Int(entered["BillToID"]), ["StatusID"] = Int(entered["StatusID"]),
                            ["Hold"] = (bool?)entered["Hold"] ?? false, ["LogDesc"] = desc,
                        };
                        var created = Entry(entered["EntryDate"] ?? entered["ChargeDate"], entered["User"], $"Charge entered: {entered["Item"]}");
                        created["Created"] = true;
                        log.Add(created);
                        foreach (var app in Collection("pmtcharges").Where(a => Int(a["ChargeID"]) == Int(entered["ID"])))
                        {
                            var paid = Entry(app["DateApplied"] ?? app["PaymentDate"], app["User"], $"{app["PmtCode"] ?? app["PmtMethod"]} {Dec(app["Amount"]).ToString("c", UsCulture)} applied");
                            paid["Paid"] = true;
                            log.Add(paid);
                        }
                        foreach (var memo in Collection("chargememos").Where(m => Int(m["ChargeID"]) == Int(entered["ID"])))
                        {
                            var noted = Entry(memo["EntryDate"], memo["User"], (string)memo["Value"] ?? "");
                            noted["Memo"] = true;
                            log.Add(noted);
                        }
                    }
                    return log;
                case "checktotals":
                    // Carrier checks (or master checks) with what they posted and applied (Checks.cs).
                    return new JArray(matches.Select(r => Answered(route, route.Collection.StartsWith("group") ? GroupCheckTotals(r) : CheckTotals(r))));
                case "patientrows":
                    // A list for one patient's report (e.g. the account ledger): none when no patient is named.
                    return Int(posted["PatientID"]) == 0 ? new JArray() : new JArray(matches.Select(r => Answered(route, r)));
                case "encform":
                    return EncForm(route.Field, posted, matches);
                case "iteminventory":
                    return ItemInventory(posted);
                case "processinventory":
                    foreach (var temp in Collection("iteminventorytemps").ToList())
                    {
                        AddRecord("iteminventoryadjs", new JObject { ["EntryDate"] = DateTime.Now, ["User"] = user, ["ItemID"] = temp["ItemID"], ["Qty"] = temp["Qty"], ["Notes"] = temp["Notes"], ["Received"] = true });
                    }
                    Collection("iteminventorytemps").Clear();
                    return true;
            }
            throw new InvalidOperationException("Unknown action " + route.Action);
        }

        private static int Int(JToken value)
        {
            return value == null || value.Type == JTokenType.Null || value.ToString().Length == 0 ? 0 : Convert.ToInt32(value.ToString(), CultureInfo.InvariantCulture);
        }

        private static decimal Dec(JToken value)
        {
            return value == null || value.Type == JTokenType.Null ? 0m : (decimal)value;
        }

        private static DateTime? Date(JToken value)
        {
            if (value == null || value.Type == JTokenType.Null) return null;
            if (value.Type == JTokenType.Date) return (DateTime)value;
            return DateTime.TryParse((string)value, UsCulture, DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null;
        }

        private JObject Record(string collection, string idField, int id)
        {
            return id == 0 ? null : Collection(collection).FirstOrDefault(r => Int(r[idField] ?? r["ID"]) == id);
        }

        /// <summary>
        /// Adds a record with the next ID (NextId: none handed out before), copied to the collection's own ID field (e.g. PmtID).
        /// </summary>
        private JObject AddRecord(string collection, JObject record, string idCopy = null)
        {
            var records = Collection(collection);
            int id = NextId(records, "ID");
            record["ID"] = id;
            if (idCopy != null) record[idCopy] = id;
            records.Add(record);
            return record;
        }

        private JObject Patient(int patientId)
        {
            return Record("patients", "ID", patientId) ?? new JObject();
        }

        private static string PatLabel(JObject patient)
        {
            return $"{patient["LastName"]}, {patient["FirstName"]}";
        }

        private int ChargePatientID(JObject charge)
        {
            return Int(charge["PatientID"] ?? Record("patientcases", "ID", Int(charge["PatientCaseID"]))?["PatientID"]);
        }

        private IEnumerable<JObject> PatientCharges(int patientId)
        {
            return Collection("charges").Where(c => ChargePatientID(c) == patientId);
        }

        // ---- fees ----

        /// <summary>
        /// The fee schedules' items, and with IncludeDefaults every item at its default price
        /// (fee schedule 0), as the program builds one from an item that has no entry.
        /// </summary>
        private JToken FeeList(Route route, JObject posted, List<JObject> matches)
        {
            var list = new JArray(matches.Select(r => Join(route.Join, r)));
            if ((bool?)posted["IncludeDefaults"] == true)
            {
                foreach (var item in Collection("items"))
                {
                    list.Add(new JObject
                    {
                        ["ID"] = 0, ["FeeSchedID"] = 0, ["FeeSched"] = "<DEFAULT>", ["ItemID"] = item["ID"], ["CategoryID"] = item["CategoryID"],
                        ["Category"] = item["Category"], ["ItemTypeID"] = item["ItemTypeID"], ["Code"] = item["Code"], ["Description"] = item["Description"],
                        ["UnitPrice"] = item["DefUnitPrice"], ["ExpPrice"] = 0, ["CptCode"] = item["CptCode"] ?? "", ["DefUnits"] = item["DefUnits"],
                        ["CanEditDesc"] = item["CanEditDesc"], ["CanEditPrice"] = item["CanEditPrice"], ["Locked"] = item["Locked"] ?? false,
                        ["ItemActive"] = item["Active"], ["EncPrint"] = item["EncPrint"], ["Ins"] = false, ["TypeOfServiceID"] = 1
                    });
                }
            }
            return list;
        }

        // ---- payments ----

        private JToken InsertPayment(JObject posted, string db)
        {
            var method = Record("pmtmethods", "ID", Int(posted["PmtMethodID"])) ?? new JObject();
            var patient = Patient(Int(posted["PatientID"]));
            decimal amount = Dec(posted["Amount"]);
            var payment = AddRecord("payments", new JObject
            {
                ["PatientID"] = Int(posted["PatientID"]), ["AcctNo"] = patient["AcctNo"], ["LastName"] = patient["LastName"], ["FirstName"] = patient["FirstName"],
                ["PatLabel"] = PatLabel(patient), ["PaymentDate"] = Date(posted["PaymentDate"])?.Date ?? DateTime.Today, ["EntryDate"] = DateTime.Now,
                ["PmtMethodID"] = Int(posted["PmtMethodID"]), ["PmtMethod"] = method["Code"], ["PmtMethodDesc"] = method["Description"],
                ["PmtCode"] = method["Code"], ["PmtDesc"] = method["Description"], ["SourceID"] = Int(method["SourceID"]), ["TypeID"] = Int(method["TypeID"]),
                ["ExcFromStats"] = method["ExcFromStats"] ?? false, ["Amount"] = amount, ["Applied"] = 0m, ["Credit"] = amount, ["Refunded"] = 0m,
                ["RefNo"] = posted["RefNo"] ?? "", ["Notes"] = posted["Notes"] ?? "", ["PmtReasonID"] = Int(posted["PmtReasonID"]), ["PosID"] = Int(posted["PosID"]),
                ["CheckID"] = 0, ["User"] = posted["User"] ?? "", ["TransactionID"] = "", ["Processor"] = "", ["PmtChargeList"] = new JArray(), ["DbName"] = db
            }, "PmtID");
            return payment["PmtID"];
        }

        /// <summary>
        /// A payment with its applications and the transfers it took part in.
        /// </summary>
        private JToken GetPayment(int pmtId)
        {
            var payment = Record("payments", "PmtID", pmtId);
            if (payment == null) return JValue.CreateNull();
            var result = (JObject)payment.DeepClone();
            result["PmtChargeList"] = result["PmtChargeList"] ?? new JArray();
            result["PmtTransfers"] = new JArray(Collection("pmttransfers").Where(t => Int(t["FromPmtID"]) == pmtId || Int(t["ToPmtID"]) == pmtId).Select(t => t.DeepClone()));
            return result;
        }

        private static void Balance(JObject payment)
        {
            payment["Credit"] = Dec(payment["Amount"]) - Dec(payment["Applied"]) - Dec(payment["Refunded"]);
        }

        private static void BalanceCharge(JObject charge)
        {
            charge["Balance"] = Dec(charge["Total"]) - Dec(charge["Paid"]) - Dec(charge["Adj"]) - Dec(charge["WriteOff"]);
        }

        /// <summary>
        /// The charge field a payment of this type counts in: payments in Paid (and in the paid
        /// column of their source), adjustments in Adj, write-offs in WriteOff.
        /// </summary>
        private static void AddToCharge(JObject charge, JObject payment, decimal amount)
        {
            int type = Int(payment["TypeID"]);
            string field = type == 2 ? "Adj" : type == 4 ? "WriteOff" : "Paid";
            charge[field] = Dec(charge[field]) + amount;
            if (type == 1)
            {
                int source = Int(payment["SourceID"]);
                string paid = source == 1 ? "PriPmt" : source == 2 ? "SecPmt" : "PatPmt";
                charge[paid] = Dec(charge[paid]) + amount;
            }
            BalanceCharge(charge);
        }

        /// <summary>
        /// Applies part of a payment to a charge: the application is kept with the payment, with
        /// the charge and in pmtcharges, and the charge's balance and the payment's credit follow.
        /// </summary>
        private void Apply(int pmtId, int chargeId, decimal amount, decimal deductible, string notes, string user)
        {
            var payment = Record("payments", "PmtID", pmtId);
            var charge = Record("charges", "ChargeID", chargeId);
            if (payment == null || charge == null || amount == 0) return;
            AddToCharge(charge, payment, amount);
            payment["Applied"] = Dec(payment["Applied"]) + amount;
            Balance(payment);
            var now = DateTime.Now;
            var app = new JObject
            {
                ["PmtID"] = pmtId, ["ChargeID"] = chargeId, ["PaymentDate"] = payment["PaymentDate"], ["DateApplied"] = now, ["EntryDate"] = now,
                ["PmtMethodID"] = payment["PmtMethodID"], ["PmtMethod"] = payment["PmtCode"], ["PmtCode"] = payment["PmtCode"],
                ["SourceID"] = payment["SourceID"], ["TypeID"] = payment["TypeID"], ["Amount"] = amount, ["TotalAmount"] = payment["Amount"],
                ["Deductible"] = deductible, ["RefNo"] = payment["RefNo"], ["Notes"] = notes, ["CheckID"] = payment["CheckID"] ?? 0,
                ["TransactionID"] = payment["TransactionID"] ?? "", ["User"] = user
            };
            AddRecord("pmtcharges", (JObject)app.DeepClone());
            if (!(charge["Payments"] is JArray chargePayments)) charge["Payments"] = chargePayments = new JArray();
            chargePayments.Add(app.DeepClone());
            if (!(payment["PmtChargeList"] is JArray list)) payment["PmtChargeList"] = list = new JArray();
            list.Add(new JObject
            {
                ["PmtID"] = pmtId, ["ChargeID"] = chargeId, ["ChargeDate"] = charge["ChargeDate"], ["ItemTypeID"] = charge["ItemTypeID"] ?? 0,
                ["ItemID"] = charge["ItemID"] ?? 0, ["Item"] = charge["Item"], ["CPTCode"] = Get(charge, "CPTCode"), ["Total"] = charge["Total"],
                ["Amount"] = amount, ["Deductible"] = deductible, ["Notes"] = notes, ["DateApplied"] = now, ["CheckID"] = payment["CheckID"] ?? 0,
                ["PosID"] = payment["PosID"] ?? 0, ["TransactionID"] = payment["TransactionID"] ?? "", ["Refunded"] = false
            });
        }

        /// <summary>
        /// Takes back from a charge what a payment had applied to it (all of it when amount is
        /// null); the amount goes back to the payment's credit.
        /// </summary>
        private decimal Unapply(JObject payment, int chargeId, decimal? amount = null)
        {
            int pmtId = Int(payment["PmtID"]);
            Func<JObject, bool> mine = a => Int(a["PmtID"]) == pmtId && Int(a["ChargeID"]) == chargeId;
            var pmtcharges = Collection("pmtcharges");
            decimal applied = pmtcharges.Where(mine).Sum(a => Dec(a["Amount"]));
            decimal take = Math.Min(amount ?? applied, applied);
            if (take <= 0) return 0;
            var charge = Record("charges", "ChargeID", chargeId);
            if (charge != null) AddToCharge(charge, payment, -take);
            payment["Applied"] = Dec(payment["Applied"]) - take;
            Balance(payment);
            CutBack(pmtcharges.Where(mine), take, a => pmtcharges.Remove(a));
            CutBack((charge?["Payments"] as JArray ?? new JArray()).OfType<JObject>().Where(mine), take, a => a.Remove());
            CutBack((payment["PmtChargeList"] as JArray ?? new JArray()).OfType<JObject>().Where(mine), take, a => a.Remove());
            return take;
        }

        /// <summary>
        /// Cuts an amount from the applications, from the last one made; one cut to nothing goes.
        /// </summary>
        private static void CutBack(IEnumerable<JObject> apps, decimal take, Action<JObject> remove)
        {
            foreach (var app in apps.Reverse().ToList())
            {
                if (take <= 0) break;
                decimal cut = Math.Min(take, Dec(app["Amount"]));
                app["Amount"] = Dec(app["Amount"]) - cut;
                take -= cut;
                if (Dec(app["Amount"]) == 0) remove(app);
            }
        }

        /// <summary>
        /// Refunds a payment: the chosen applications are taken back from their charges (a product
        /// returned goes back to stock, a write-off covers what the refund leaves owing) and the
        /// whole amount counts as refunded.
        /// </summary>
        private JToken CreateRefund(JObject posted, string user)
        {
            int pmtId = Int(posted["PmtID"]);
            var payment = Record("payments", "PmtID", pmtId);
            if (payment == null) return 0;
            var patient = Patient(Int(payment["PatientID"]));
            var refundDate = Date(posted["RefundDate"])?.Date ?? DateTime.Today;
            var refund = AddRecord("refunds", new JObject
            {
                ["PatientID"] = payment["PatientID"], ["LastName"] = patient["LastName"], ["FirstName"] = patient["FirstName"], ["AcctNo"] = patient["AcctNo"],
                ["PatLabel"] = PatLabel(patient), ["EntryDate"] = DateTime.Now, ["User"] = user, ["Amount"] = Dec(posted["Amount"]), ["Reason"] = posted["Reason"] ?? "",
                ["PosID"] = 0, ["TransactionID"] = "", ["Processor"] = "", ["PmtID"] = pmtId, ["PaymentDate"] = payment["PaymentDate"], ["RefundDate"] = refundDate,
                ["Collections"] = false, ["IsVoid"] = false, ["PmtIsVoid"] = false, ["DbName"] = payment["DbName"]
            }, "RefundID");
            foreach (var app in posted["Charges"] as JArray ?? new JArray())
            {
                int chargeId = Int(app["ChargeID"]);
                var charge = Record("charges", "ChargeID", chargeId) ?? new JObject();
                decimal taken = Unapply(payment, chargeId, Dec(app["Amount"]));
                int writeOffId = 0;
                if ((bool?)app["WriteOff"] == true && Int(posted["WriteOffMethodID"]) > 0)
                {
                    writeOffId = (int)InsertPayment(new JObject { ["User"] = user, ["PatientID"] = payment["PatientID"], ["PaymentDate"] = refundDate, ["PmtMethodID"] = posted["WriteOffMethodID"], ["Amount"] = taken, ["Notes"] = app["WriteOffReason"] ?? "" }, (string)payment["DbName"]);
                    Apply(writeOffId, chargeId, taken, 0, (string)app["WriteOffReason"] ?? "", user);
                }
                if ((bool?)app["ReturnToInventory"] == true)
                {
                    AddRecord("iteminventoryadjs", new JObject { ["EntryDate"] = DateTime.Now, ["User"] = user, ["ItemID"] = charge["ItemID"], ["Qty"] = Int(charge["Units"]), ["Notes"] = $"Returned, refund #{refund["RefundID"]}", ["Received"] = false });
                }
                AddRecord("refundcharges", new JObject
                {
                    ["RefundID"] = refund["RefundID"], ["PatientID"] = payment["PatientID"], ["ChargeID"] = chargeId, ["PmtID"] = pmtId, ["Item"] = charge["Item"],
                    ["ItemTypeID"] = charge["ItemTypeID"] ?? 0, ["CPTCode"] = Get(charge, "CPTCode"), ["ChargeDate"] = charge["ChargeDate"], ["Units"] = charge["Units"],
                    ["Amount"] = taken, ["Deductible"] = Dec(app["Deductible"]), ["Notes"] = app["WriteOffReason"] ?? "", ["EntryDate"] = DateTime.Now,
                    ["Voided"] = false, ["WO"] = writeOffId > 0, ["WriteOffID"] = writeOffId, ["User"] = user
                });
            }
            payment["Refunded"] = Dec(payment["Refunded"]) + Dec(posted["Amount"]);
            Balance(payment);
            return refund["RefundID"];
        }

        /// <summary>
        /// Voids a refund: the write-offs it made are voided, what it took back from each charge is
        /// applied to it again (up to the charge's balance) while its payment stands, the payment no
        /// longer counts it as refunded, and the refund moves to the voided refunds.
        /// </summary>
        private JToken VoidRefund(int refundId, string user, string reason)
        {
            var refund = Record("refunds", "RefundID", refundId);
            if (refund == null) return false;
            var payment = Record("payments", "PmtID", Int(refund["PmtID"]));
            if (payment != null)
            {
                payment["Refunded"] = Dec(payment["Refunded"]) - Dec(refund["Amount"]);
                Balance(payment);
            }
            foreach (var line in Collection("refundcharges").Where(r => Int(r["RefundID"]) == refundId))
            {
                if (Int(line["WriteOffID"]) > 0) VoidPayment(Int(line["WriteOffID"]), user, reason, new HashSet<int>());
                line["Voided"] = true;
                var charge = Record("charges", "ChargeID", Int(line["ChargeID"]));
                if (payment != null && charge != null) Apply(Int(payment["PmtID"]), Int(charge["ChargeID"] ?? charge["ID"]), Math.Min(Dec(line["Amount"]), Math.Max(0, Dec(charge["Balance"]))), 0, "", user);
            }
            Collection("refunds").Remove(refund);
            var voided = (JObject)refund.DeepClone();
            voided["VoidDate"] = DateTime.Today;
            voided["VoidReason"] = reason;
            voided["VoidUser"] = user;
            Collection("voidedrefunds").Add(voided);
            return true;
        }

        // The dates the ledger's tabs filter on (a transfer's TransferDay, VoidDate, RefundDate) are
        // kept as days, as the tabs' date ranges end at a day; a transfer's TransferDate keeps its time.

        /// <summary>
        /// Moves part of a payment's credit (or of what it applied to one charge) to another
        /// patient as a new payment of the same method and date.
        /// </summary>
        private JToken TransferPayment(JObject posted, string user)
        {
            var from = Record("payments", "PmtID", Int(posted["FromPmtID"]));
            decimal amount = Dec(posted["Amount"]);
            if (from == null) return new JObject { ["Status"] = 1, ["ErrDesc"] = "Payment not found.", ["ToPmtID"] = 0 };
            if (Int(posted["FromChgID"]) > 0) Unapply(from, Int(posted["FromChgID"]), amount);
            if (amount <= 0 || amount > Dec(from["Credit"]))
                return new JObject { ["Status"] = 1, ["ErrDesc"] = $"Only {Dec(from["Credit"]):c} of Payment #{from["PmtID"]} is available to transfer.", ["ToPmtID"] = 0 };
            decimal original = Dec(from["Amount"]);
            var toPatient = Patient(Int(posted["ToPatientID"]));
            var now = DateTime.Now;
            var to = (JObject)from.DeepClone();
            foreach (var field in new[] { "PatientID", "AcctNo", "LastName", "FirstName" }) to[field] = field == "PatientID" ? (JToken)Int(posted["ToPatientID"]) : toPatient[field];
            to["PatLabel"] = PatLabel(toPatient);
            to["Amount"] = amount;
            to["Applied"] = 0m;
            to["Refunded"] = 0m;
            to["PmtChargeList"] = new JArray();
            to["EntryDate"] = now;
            to["User"] = user;
            foreach (var p in new[] { from, to })
            {
                p["TransferNotes"] = posted["Reason"] ?? "";
                p["TransferDate"] = now.Date;
            }
            AddRecord("payments", to, "PmtID");
            Balance(to);
            from["Amount"] = original - amount;
            Balance(from);
            var fromPatient = Patient(Int(from["PatientID"]));
            AddRecord("pmttransfers", new JObject
            {
                ["FromPmtID"] = from["PmtID"], ["ToPmtID"] = to["PmtID"], ["OrigPmtAmount"] = original, ["Amount"] = amount,
                ["FromPatientID"] = from["PatientID"], ["FromPatLabel"] = PatLabel(fromPatient), ["ToPatientID"] = to["PatientID"], ["ToPatLabel"] = PatLabel(toPatient),
                // Both patients' ledgers list the transfer (payment/getpmttransfers).
                ["PatientIDs"] = new JArray(Int(from["PatientID"]), Int(to["PatientID"])),
                ["User"] = user, ["Reason"] = posted["Reason"] ?? "", ["TransferDate"] = now, ["TransferDay"] = now.Date, ["FromPaymentDate"] = from["PaymentDate"], ["ToPaymentDate"] = to["PaymentDate"]
            });
            return new JObject { ["Status"] = 0, ["ErrDesc"] = "", ["ToPmtID"] = to["PmtID"], ["PaymentDate"] = to["PaymentDate"] };
        }

        /// <summary>
        /// Voids a payment, and the payments a transfer made of it or it was made from: what they
        /// applied goes back onto the charges, and each moves to the voided payments.
        /// </summary>
        private void VoidPayment(int pmtId, string user, string reason, HashSet<int> done)
        {
            var payment = Record("payments", "PmtID", pmtId);
            if (payment == null || !done.Add(pmtId)) return;
            foreach (int chargeId in Collection("pmtcharges").Where(a => Int(a["PmtID"]) == pmtId).Select(a => Int(a["ChargeID"])).Distinct().ToList())
            {
                Unapply(payment, chargeId);
            }
            Collection("payments").Remove(payment);
            var voided = (JObject)payment.DeepClone();
            voided["VoidDate"] = DateTime.Today;
            voided["VoidReason"] = reason;
            voided["VoidUser"] = user;
            Collection("voidedpayments").Add(voided);
            foreach (var refund in Collection("refunds").Where(r => Int(r["PmtID"]) == pmtId)) refund["PmtIsVoid"] = true;
            foreach (var t in Collection("pmttransfers").Where(t => Int(t["FromPmtID"]) == pmtId || Int(t["ToPmtID"]) == pmtId).ToList())
            {
                VoidPayment(Int(t["FromPmtID"]) == pmtId ? Int(t["ToPmtID"]) : Int(t["FromPmtID"]), user, reason, done);
            }
        }

        /// <summary>
        /// Voids a charge: what was applied to it goes back to its payments' credit and the charge
        /// moves to the voided charges.
        /// </summary>
        private JToken VoidCharge(int chargeId, string user, string reason)
        {
            var charge = Record("charges", "ChargeID", chargeId);
            if (charge == null) return false;
            foreach (int pmtId in Collection("pmtcharges").Where(a => Int(a["ChargeID"]) == chargeId).Select(a => Int(a["PmtID"])).Distinct().ToList())
            {
                var payment = Record("payments", "PmtID", pmtId);
                if (payment != null) Unapply(payment, chargeId);
            }
            Collection("charges").Remove(charge);
            var voided = (JObject)charge.DeepClone();
            voided["PatientID"] = ChargePatientID(charge);
            voided["VoidDate"] = DateTime.Today;
            voided["VoidUser"] = user;
            voided["VoidReason"] = reason;
            Collection("chargevoids").Add(voided);
            return true;
        }

        // ---- worked-out answers ----

        /// <summary>The age in whole years on a day of someone born on another.</summary>
        private static int Age(DateTime born, DateTime on)
        {
            return on.Year - born.Year - (on.Date < born.Date.AddYears(on.Year - born.Year) ? 1 : 0);
        }

        /// <summary>
        /// Open balances aged from the charge date to the reference date: tier 1 is 0-30 days,
        /// 2 is 31-60, 3 is 61-90 and 4 over 90. Zero for patient, case or class means all; with
        /// neither a patient nor a case, the location's (the charges of the path's database).
        /// </summary>
        private JToken Aging(DateTime uDate, int patientId, int patientCaseId, int finCatId, string db)
        {
            var charges = Collection("charges").Where(c => Dec(c["Balance"]) != 0
                && (patientId == 0 || ChargePatientID(c) == patientId)
                && (patientCaseId == 0 || Int(c["PatientCaseID"]) == patientCaseId)
                && (patientId != 0 || patientCaseId != 0 || Same(c["DbName"], db))
                && (finCatId == 0 || Int(Record("patientcases", "ID", Int(c["PatientCaseID"]))?["FinCatID"]) == finCatId));
            return new JArray(charges.GroupBy(c =>
                {
                    int days = (uDate.Date - (Date(c["ChargeDate"]) ?? uDate).Date).Days;
                    return days <= 30 ? 1 : days <= 60 ? 2 : days <= 90 ? 3 : 4;
                })
                .OrderBy(g => g.Key).Select(g => new JObject { ["ID"] = g.Key, ["Tier"] = g.Key, ["Amount"] = g.Sum(c => Dec(c["Balance"])) }));
        }

        /// <summary>
        /// A patient's balances from the charges and payments: the patient's share is the balance
        /// of charges not billed to a carrier (RespParty other than 1 or 2), as in the ledger.
        /// </summary>
        private JToken PatientStats(int patientId)
        {
            var charges = PatientCharges(patientId).ToList();
            var payments = Collection("payments").Where(p => Int(p["PatientID"]) == patientId).OrderBy(p => Date(p["PaymentDate"])).ThenBy(p => Int(p["PmtID"])).ToList();
            int year = DateTime.Today.Year;
            var ytd = payments.Where(p => Date(p["PaymentDate"])?.Year == year).ToList();
            Func<Func<JObject, bool>, decimal> ytdSum = f => ytd.Where(f).Sum(p => Dec(p["Amount"]));
            var dates = charges.Select(c => Date(c["ChargeDate"])).Where(d => d != null).Select(d => d.Value.Date).Distinct().OrderBy(d => d).ToList();
            var next = Collection("appts").Where(a => Int(a["PatientID"]) == patientId && Date(a["ApptDateTime"] ?? a["ApptDate"]) >= DateTime.Now)
                .OrderBy(a => Date(a["ApptDateTime"] ?? a["ApptDate"])).ToList();
            var last = payments.LastOrDefault(p => Int(p["TypeID"]) == 1 && Int(p["SourceID"]) == 3);
            return new JObject
            {
                ["PatientID"] = patientId,
                ["YtdCharges"] = charges.Where(c => Date(c["ChargeDate"])?.Year == year).Sum(c => Dec(c["Total"])),
                ["YtdPatPmt"] = ytdSum(p => Int(p["TypeID"]) == 1 && Int(p["SourceID"]) == 3),
                ["YtdPriPmt"] = ytdSum(p => Int(p["TypeID"]) == 1 && Int(p["SourceID"]) == 1),
                ["YtdSecPmt"] = ytdSum(p => Int(p["TypeID"]) == 1 && Int(p["SourceID"]) == 2),
                ["YtdOthPmt"] = ytdSum(p => Int(p["TypeID"]) == 1 && Int(p["SourceID"]) > 3),
                ["YtdAdjPmt"] = ytdSum(p => Int(p["TypeID"]) == 2),
                ["YtdWO"] = ytdSum(p => Int(p["TypeID"]) == 4),
                ["YtdVisits"] = dates.Count(d => d.Year == year),
                ["CurrentBal"] = charges.Sum(c => Dec(c["Balance"])),
                ["CurrentPatBal"] = charges.Where(c => Int(c["RespParty"]) != 1 && Int(c["RespParty"]) != 2).Sum(c => Dec(c["Balance"])),
                ["Credit"] = payments.Sum(p => Dec(p["Credit"])),
                ["LastPmtMethodID"] = last == null ? 0 : Int(last["PmtMethodID"]),
                ["LastPmtDate"] = last?["PaymentDate"],
                ["LastPmtAmount"] = last == null ? 0m : Dec(last["Amount"]),
                ["LastPmtNote"] = last?["Notes"] ?? "",
                ["FirstVisitDate"] = dates.Count == 0 ? null : (DateTime?)dates.First(),
                ["LastVisitDate"] = dates.Count == 0 ? null : (DateTime?)dates.Last(),
                ["NextAppt"] = next.Count == 0 ? "" : $"{Date(next[0]["ApptDateTime"] ?? next[0]["ApptDate"]):d} {next[0]["VisitCode"]}",
                ["NextApptDateTime"] = next.Count == 0 ? "" : Date(next[0]["ApptDateTime"] ?? next[0]["ApptDate"])?.ToString("g", UsCulture),
                ["FutureAppts"] = next.Count
            };
        }

        /// <summary>
        /// The receipt of one visit: its charges, the payments taken that day and what they and
        /// earlier payments applied to the visit, and the patient's balances.
        /// </summary>
        private JToken VisitReceipt(int patientId, DateTime visitDate)
        {
            var patient = Patient(patientId);
            var charges = PatientCharges(patientId).Where(c => Date(c["ChargeDate"])?.Date == visitDate.Date).OrderBy(c => Int(c["ChargeID"])).ToList();
            var ids = new HashSet<int>(charges.Select(c => Int(c["ChargeID"])));
            var payments = Collection("payments").Where(p => Int(p["PatientID"]) == patientId).ToList();
            var today = payments.Where(p => Date(p["PaymentDate"])?.Date == visitDate.Date && Int(p["TypeID"]) == 1).ToList();
            var apps = Collection("pmtcharges").Where(a => ids.Contains(Int(a["ChargeID"]))).ToList();
            var stats = (JObject)PatientStats(patientId);
            int ordinal = 0;
            return new JObject
            {
                ["PatientID"] = patientId, ["VisitDate"] = visitDate.Date, ["AcctNo"] = patient["AcctNo"],
                ["PatientName"] = $"{patient["FirstName"]} {patient["LastName"]}", ["PatientAddress"] = patient["Address1"] ?? patient["Address"] ?? "",
                ["PatientCityline"] = $"{patient["City"]}, {patient["State"]} {patient["Zip"]}".Trim(' ', ','),
                ["Charges"] = charges.Sum(c => Dec(c["Total"])),
                ["Payments"] = today.Sum(p => Dec(p["Amount"])),
                ["Applied"] = apps.Where(a => Int(a["TypeID"]) == 1 && today.Any(p => Int(p["PmtID"]) == Int(a["PmtID"]))).Sum(a => Dec(a["Amount"])),
                ["AppliedPrev"] = apps.Where(a => Int(a["TypeID"]) == 1 && !today.Any(p => Int(p["PmtID"]) == Int(a["PmtID"]))).Sum(a => Dec(a["Amount"])),
                ["Adjustments"] = apps.Where(a => Int(a["TypeID"]) != 1).Sum(a => Dec(a["Amount"])),
                ["VisitBalance"] = charges.Sum(c => Dec(c["Balance"])),
                ["PatientBalance"] = stats["CurrentPatBal"],
                ["CreditBalance"] = stats["Credit"],
                ["ChargeList"] = new JArray(charges.Select(c => new JObject
                {
                    ["PatientID"] = patientId, ["ChargeDate"] = c["ChargeDate"], ["Ordinal"] = ++ordinal, ["ChargeDesc"] = c["ChargeDesc"], ["Item"] = c["Item"],
                    ["Units"] = c["Units"], ["UnitPrice"] = c["UnitPrice"], ["SubTotal"] = Get(c, "SubTotal"), ["Tax"] = c["Tax"] ?? 0,
                    ["Total"] = c["Total"], ["RendProvID"] = c["RendProvID"] ?? 0
                })),
                ["FutureApptList"] = new JArray(Collection("appts").Where(a => Int(a["PatientID"]) == patientId && Date(a["ApptDate"])?.Date > visitDate.Date && (bool?)a["Noappt"] != true)
                    .OrderBy(a => Date(a["ApptDateTime"] ?? a["ApptDate"])).Select(FutureAppt))
            };
        }

        /// <summary>
        /// An appointment as a receipt lists it: its Description is its day, date, time and visit
        /// code (e.g. "Tu 1/15 10:30am  REG").
        /// </summary>
        private static JObject FutureAppt(JObject appt)
        {
            var at = Date(appt["ApptDateTime"] ?? appt["ApptDate"]) ?? DateTime.MinValue;
            var line = (JObject)appt.DeepClone();
            line["Description"] = $"{at.DayOfWeek.ToString().Substring(0, 2)} {at.Month}/{at.Day} {at.ToString("h:mm tt", UsCulture).Replace(" AM", "am").Replace(" PM", "pm")}  {appt["VisitCode"]}";
            return line;
        }

        /// <summary>
        /// The invoice of one case and date of service: the charges with what was paid and
        /// adjusted on each, and the case's diagnoses.
        /// </summary>
        private JToken PatientInvoice(int patientCaseId, DateTime dos)
        {
            var pcase = Record("patientcases", "ID", patientCaseId) ?? new JObject();
            int patientId = Int(pcase["PatientID"]);
            var patient = Patient(patientId);
            var charges = Collection("charges").Where(c => Int(c["PatientCaseID"]) == patientCaseId && Date(c["ChargeDate"])?.Date == dos.Date).ToList();
            if (charges.Count == 0) return JValue.CreateNull();
            var doctor = Record("doctors", "ID", Int(charges[0]["RendProvID"])) ?? new JObject();
            var header = new JObject
            {
                ["PatientID"] = patientId, ["PatientName"] = $"{patient["FirstName"]} {patient["LastName"]}", ["PatientAddress"] = patient["Address1"] ?? patient["Address"] ?? "",
                ["PatientCityline"] = $"{patient["City"]}, {patient["State"]} {patient["Zip"]}".Trim(' ', ','), ["AcctNo"] = patient["AcctNo"], ["CaseNo"] = patientCaseId,
                ["Instructions"] = "", ["ReleaseNote"] = "", ["ProviderName"] = doctor["Name"] ?? "", ["License"] = doctor["License"] ?? "", ["InsurancePIN"] = "",
                ["SSNorEIN"] = "", ["DoctorCode"] = doctor["Code"] ?? "",
                ["TotalCharge"] = charges.Sum(c => Dec(c["Total"])), ["TotalPmt"] = charges.Sum(c => Dec(c["Paid"])),
                ["TotalAdj"] = charges.Sum(c => Dec(c["Adj"]) + Dec(c["WriteOff"])), ["TotalDue"] = charges.Sum(c => Dec(c["Balance"])),
                ["TotalBal"] = PatientCharges(patientId).Sum(c => Dec(c["Balance"])), ["Icd10"] = true
            };
            var diags = Collection("patientcasediags").Where(d => Int(d["PatientCaseID"]) == patientCaseId).OrderBy(d => Int(d["Rank"])).ToList();
            for (int n = 1; n <= 12; n++)
            {
                header["Diag" + n] = (string)charges[0]["Diag" + n] ?? (n <= diags.Count ? (string)diags[n - 1]["Code"] : "") ?? "";
                header["Diag" + n + "Desc"] = "";
            }
            var ledgers = new JArray(charges.Select(c => new JObject
            {
                ["PatientID"] = patientId, ["ChargeID"] = c["ChargeID"], ["DoctorCode"] = doctor["Code"] ?? "", ["DOS"] = c["ChargeDate"],
                ["Description"] = c["ChargeDesc"], ["CptCode"] = Get(c, "CPTCode"), ["DiagPointer"] = c["DiagPointer"] ?? "", ["Units"] = c["Units"],
                ["Modifiers"] = string.Join(" ", new[] { "Mod1", "Mod2", "Mod3", "Mod4" }.Select(m => (string)c[m]).Where(m => !string.IsNullOrEmpty(m))),
                ["Charge"] = c["Total"], ["Paid"] = c["Paid"] ?? 0, ["Adjustment"] = Dec(c["Adj"]) + Dec(c["WriteOff"]), ["PmtSource"] = 0
            }));
            header["Ledgers"] = ledgers;
            return new JObject { ["Header"] = header, ["Ledgers"] = ledgers.DeepClone() };
        }

        /// <summary>
        /// The encounter form's line for each appointment of the day (or of one case; of the posted
        /// StartTime..EndTime where an EndTime is given) that a cancelled, rescheduled or missed
        /// one (a status of no appointment) is not: the appointment and its patient, the case it is
        /// for, the patient's age on that day and the patient's visits and balances.
        /// </summary>
        private JToken EncData(Route route, JObject posted, List<JObject> matches)
        {
            int caseFilter = Int(posted["PatientCaseID"]);
            var list = new JArray();
            foreach (var appt in EncAppts(matches, posted))
            {
                var row = (JObject)Join(route.Join, appt).DeepClone();
                int caseId = EncCaseID(row);
                if (caseFilter > 0 && caseId != caseFilter) continue;
                var pcase = Record("patientcases", "ID", caseId) ?? new JObject();
                var day = Date(Get(row, "ApptDate")) ?? Date(posted["ApptDate"]) ?? DateTime.Today;
                var dob = Date(Get(row, "DOB"));
                int age = dob == null ? 0 : Age(dob.Value, day);
                var stats = (JObject)PatientStats(Int(Get(row, "PatientID")));
                row["PatientCaseID"] = caseId;
                row["CaseType"] = pcase["CaseType"] ?? "";
                row["Age"] = age;
                row["PatientName"] = Get(row, "PatientName") ?? $"{Get(row, "LastName")}, {Get(row, "FirstName")}";
                foreach (var field in new[] { "YtdVisits", "CurrentBal", "CurrentPatBal", "Credit", "FirstVisitDate", "LastVisitDate", "FutureAppts" }) row[field] = stats[field];
                row["TotalVisits"] = PatientCharges(Int(Get(row, "PatientID"))).Select(c => Date(c["ChargeDate"])?.Date).Distinct().Count();
                list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// The appointments an encounter form prints: not of a status of no appointment (cancelled,
        /// rescheduled, no show), and within the posted StartTime..EndTime where an EndTime is given.
        /// A case asked for (PatientCaseID) with none of them has one of its own, without an appointment
        /// (AppointID 0), for the day's line and its form.
        /// </summary>
        private List<JObject> EncAppts(IEnumerable<JObject> appts, JObject posted)
        {
            int from = Int(posted["StartTime"]), to = Int(posted["EndTime"]), caseFilter = Int(posted["PatientCaseID"]);
            var list = appts.Where(a => !((bool?)Find("apptstatuses", a["ApptStatusID"])?["Noappt"] ?? false)
                && (to == 0 || Int(a["StartTime"]) >= from && Int(a["StartTime"]) <= to)).ToList();
            if (caseFilter > 0 && !list.Any(a => EncCaseID(a) == caseFilter) && Record("patientcases", "ID", caseFilter) is JObject own)
                list.Add(new JObject { ["AppointID"] = 0, ["PatientID"] = own["PatientID"], ["PatientCaseID"] = caseFilter, ["StartTime"] = 0 });
            return list;
        }

        private static int EncCaseID(JObject appt)
        {
            return Int(appt["PatientCaseID"]) > 0 ? Int(appt["PatientCaseID"])
                : ((string)appt["PatientCaseIDs"] ?? "").Split(',').Where(c => c.Trim().Length > 0).Select(c => Int(c.Trim())).FirstOrDefault();
        }

        /// <summary>
        /// A list of the encounter form, kind by kind, for each appointment of the day at the location asked for (of the case
        /// given), tagged with its AppointID: the fee items, the case's diagnoses, the patient's
        /// previous visits, future appointments, notes, products sold, visit countdowns and
        /// authorizations.
        /// </summary>
        private JToken EncForm(string kind, JObject posted, List<JObject> located)
        {
            var day = (Date(posted["ApptDate"]) ?? DateTime.Today).Date;
            int caseFilter = Int(posted["PatientCaseID"]);
            var appts = new List<Tuple<int, int, int>>(); // AppointID, PatientID, PatientCaseID
            foreach (var appt in EncAppts(located.Where(a => Date(a["ApptDate"])?.Date == day).OrderBy(a => Int(a["StartTime"])), posted))
            {
                int caseId = EncCaseID(appt);
                if (caseFilter == 0 || caseId == caseFilter) appts.Add(Tuple.Create(Int(appt["AppointID"] ?? appt["ID"]), Int(appt["PatientID"]), caseId));
            }
            bool onePer = (bool?)posted["OnePer"] == true;
            var list = new JArray();
            var seen = new HashSet<int>();
            foreach (var appt in appts)
            {
                int id = appt.Item1, patientId = appt.Item2, caseId = appt.Item3;
                // One set of rows for each patient when the form prints one per patient.
                if (onePer && !seen.Add(patientId)) continue;
                var pcase = Record("patientcases", "ID", caseId) ?? new JObject();
                switch (kind)
                {
                    case "fees":
                        // The items printed on the form at the case's fee schedule price, else the item's default.
                        foreach (var item in Collection("items").Where(i => (bool?)i["EncPrint"] == true && (bool?)i["Active"] != false))
                        {
                            var fee = Collection("feescheditems").FirstOrDefault(f => Int(f["ItemID"]) == Int(item["ID"]) && Int(f["FeeSchedID"]) == Int(pcase["FeeSchedID"] ?? 1));
                            list.Add(new JObject { ["AppointID"] = id, ["Category"] = item["Category"], ["ItemDesc"] = item["Description"], ["ItemCode"] = item["Code"], ["Price"] = fee?["UnitPrice"] ?? item["DefUnitPrice"] });
                        }
                        break;
                    case "diags":
                        var row = new JObject { ["AppointID"] = id };
                        int n = 0;
                        foreach (var diag in Collection("patientcasediags").Where(d => Int(d["PatientCaseID"]) == caseId && (bool?)d["Active"] != false).OrderBy(d => Int(d["Rank"])).Take(12))
                            row["Diag" + ++n] = $"{diag["Code"]} {diag["Description"]}";
                        if (n > 0) list.Add(row);
                        break;
                    case "visits":
                        // The days the case was seen before, newest first: its visits and the days it was charged.
                        var days = Collection("visits").Where(v => Int(v["PatientCaseID"]) == caseId).Select(v => Date(v["VisitDate"]))
                            .Concat(Collection("charges").Where(c => Int(c["PatientCaseID"]) == caseId).Select(c => Date(c["ChargeDate"])))
                            .Where(d => d != null && d.Value.Date < day).Select(d => d.Value.Date).Distinct().OrderByDescending(d => d).ToList();
                        int ordinal = 0;
                        foreach (var visit in days)
                        {
                            var codes = Collection("charges").Where(c => Int(c["PatientCaseID"]) == caseId && Date(c["ChargeDate"])?.Date == visit).Select(c => (string)c["Item"]).ToList();
                            list.Add(new JObject { ["AppointID"] = id, ["Ordinal"] = ++ordinal, ["VisitDate"] = visit, ["ApptDateTime"] = visit, ["Description"] = string.Join(", ", codes) });
                        }
                        break;
                    case "futureappts":
                        foreach (var next in Collection("appts").Where(a => Int(a["PatientID"]) == patientId && Date(a["ApptDate"])?.Date > day).OrderBy(a => Date(a["ApptDateTime"])))
                            list.Add(new JObject { ["AppointID"] = id, ["PatientID"] = patientId, ["ApptDateTime"] = next["ApptDateTime"], ["VisitCode"] = next["VisitCode"], ["Description"] = $"{Date(next["ApptDateTime"]):ddd M/d/yyyy h:mm tt} {next["VisitCode"]} {next["Doctor"]}" });
                        break;
                    case "notes":
                        var types = ((string)posted["NoteTypes"] ?? "").Split(',').Where(t => t.Trim().Length > 0).Select(t => Int(t.Trim())).ToList();
                        var notes = Collection("patientnotes").Where(x => Int(x["PatientID"]) == patientId && (bool?)x["Active"] != false && (types.Count == 0 || types.Contains(Int(x["NoteTypeID"])))).ToList();
                        foreach (var note in notes.Where(x => Int(x["ParentID"]) == 0))
                        {
                            var copy = (JObject)note.DeepClone();
                            copy["AppointID"] = id;
                            copy["Children"] = notes.Count(x => Int(x["ParentID"]) == Int(note["ID"]));
                            list.Add(copy);
                        }
                        break;
                    case "products":
                        foreach (var sold in Collection("charges").Where(c => ChargePatientID(c) == patientId && Date(c["ChargeDate"])?.Date <= day
                            && Int(Record("items", "ID", Int(c["ItemID"]))?["ItemTypeID"]) == 1))
                            list.Add(new JObject { ["AppointID"] = id, ["ChargeDate"] = sold["ChargeDate"], ["Item"] = sold["Item"], ["Description"] = sold["ChargeDesc"], ["Units"] = sold["Units"] });
                        break;
                    case "countdowns":
                        foreach (var cd in Collection("countdowns").Where(c => Int(c["PatientCaseID"]) == caseId))
                            list.Add(new JObject { ["AppointID"] = id, ["TpID"] = Int(cd["TpID"]), ["Total"] = Int(cd["TotalVisits"]), ["Visits"] = Int(cd["VisitsUsed"]) });
                        break;
                    case "auths":
                        foreach (var auth in Collection("patientinsauths").Where(a => Int(a["PatientCaseID"]) == caseId))
                        {
                            var copy = (JObject)auth.DeepClone();
                            copy["AppointID"] = id;
                            list.Add(copy);
                        }
                        break;
                }
            }
            switch (kind)
            {
                case "visits":
                    int top = Int(posted["Top"]);
                    return new JObject { ["TopVisits"] = new JArray(list.Where(v => top == 0 || Int(v["Ordinal"]) <= top)), ["AllVisits"] = list };
                case "futureappts":
                    int num = Int(posted["Num"]);
                    var shown = new JArray(list.GroupBy(a => Int(a["AppointID"])).SelectMany(g => num > 0 ? g.Take(num) : g));
                    return new JObject
                    {
                        ["NumFutureAppts"] = new JArray(list.GroupBy(a => Int(a["PatientID"])).Select(g => new JObject { ["ID"] = g.Key, ["Value"] = g.Select(a => a["ApptDateTime"].ToString()).Distinct().Count() })),
                        ["FutureAppts"] = shown
                    };
            }
            return list;
        }

        /// <summary>
        /// Each product's stock: what was received, adjusted (e.g. returned) and sold on charges.
        /// </summary>
        private JToken ItemInventory(JObject posted)
        {
            var from = Date(posted["DateFrom"]);
            var to = Date(posted["DateTo"]);
            var adjs = Collection("iteminventoryadjs");
            var sold = Collection("charges").Where(c => Int(c["ItemID"]) > 0).ToList();
            return new JArray(Collection("items").Where(i => Int(i["ItemTypeID"]) == 1 && ((bool?)posted["ActiveOnly"] != true || (bool?)i["Active"] == true)).Select(i =>
            {
                int id = Int(i["ID"]);
                var mine = sold.Where(c => Int(c["ItemID"]) == id).ToList();
                int received = adjs.Where(a => Int(a["ItemID"]) == id && (bool?)a["Received"] == true).Sum(a => Int(a["Qty"]));
                int adjusted = adjs.Where(a => Int(a["ItemID"]) == id && (bool?)a["Received"] != true).Sum(a => Int(a["Qty"]));
                int units = mine.Sum(c => Int(c["Units"]));
                return new JObject
                {
                    ["ID"] = id, ["Active"] = i["Active"], ["Category"] = i["Category"], ["Code"] = i["Code"], ["Description"] = i["Description"],
                    ["OnHand"] = received + adjusted - units, ["Received"] = received, ["Adjusted"] = adjusted,
                    ["UnitsSold"] = mine.Where(c => (from == null || Date(c["ChargeDate"]) >= from) && (to == null || Date(c["ChargeDate"]) <= to)).Sum(c => Int(c["Units"])),
                    ["UnitsSoldYtd"] = mine.Where(c => Date(c["ChargeDate"])?.Year == DateTime.Today.Year).Sum(c => Int(c["Units"])),
                    ["InventoryAdj"] = new JArray(adjs.Where(a => Int(a["ItemID"]) == id).Select(a => a.DeepClone()))
                };
            }));
        }
    }
}
