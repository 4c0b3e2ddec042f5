// Part of the stand-in for the clinic's web API (see Server.cs): the patient statement data the
// route table can't express ("statementdata" action). For the statement date and the charge
// date range asked, it answers one row per charge that is owed by the patient (or, when asked,
// still pending with insurance), with what insurance and the patient paid and adjusted, the
// balances (a charge an earlier statement billed as the previous balance), the aging and the
// patient's last statement date; the patient payments of those invoices; and one name a patient.
// For the Charges on Hold list ("statementcharges" action), what was paid on each held charge and the
// patient's last statement date.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        /// <summary>
        /// The statement run: for one patient, that patient's charges; for all patients (PatientID 0), the charges of the
        /// location whose database the path names, so that a location's statements go to its own patients only.
        /// </summary>
        private JObject StatementData(JObject q, string db)
        {
            var stmtDate = AsDate(q["StmtDate"]) ?? DateTime.Today;
            var from = AsDate(q["DateFrom"]) ?? DateTime.MinValue;
            var to = AsDate(q["DateTo"]) ?? DateTime.MaxValue;
            bool all = (bool?)q["AllChg"] == true, zero = (bool?)q["ZeroChg"] == true, pendIns = (bool?)q["PendIns"] == true;
            int patientId = (int?)q["PatientID"] ?? 0;
            string nameFrom = (string)q["NameFrom"] ?? "", nameTo = (string)q["NameTo"] ?? "";
            var caseTypes = (q["CaseTypes"] as JArray)?.Select(c => (int?)c["CaseTypeID"] ?? 0).ToList() ?? new List<int>();

            var rows = new JArray();
            var paymentRows = new JArray();
            var names = new JArray();
            foreach (var patient in Collection("patients").Where(p => patientId == 0 ? (bool?)p["Active"] != false : Same(p["ID"], patientId)))
            {
                // The posted Collections: -1 all accounts, 0 those not in collections, 1 those in collections.
                if (((int?)q["Collections"] ?? -1) is int coll && coll >= 0 && ((bool?)patient["Collections"] == true) != (coll == 1)) continue;
                string last = S(patient, "LastName");
                if (nameFrom.Length > 0 && string.Compare(last, nameFrom, StringComparison.OrdinalIgnoreCase) < 0) continue;
                if (nameTo.Length > 0 && string.Compare(last, nameTo, StringComparison.OrdinalIgnoreCase) > 0 && !last.StartsWith(nameTo, StringComparison.OrdinalIgnoreCase)) continue;
                var cases = Collection("patientcases").Where(c => Same(c["PatientID"], patient["ID"]) && (caseTypes.Count == 0 || caseTypes.Contains((int?)c["CaseTypeID"] ?? 0))).ToList();
                var charges = Collection("charges").Where(c => cases.Any(k => Same(k["ID"], c["PatientCaseID"])) && AsDate(c["ChargeDate"]) is DateTime d && d.Date >= from.Date && d.Date <= to.Date)
                    .Where(c => patientId != 0 || Same(c["DbName"], db))
                    .Where(c => ((bool?)c["Hold"] != true || Stated(c)) && (all || ((zero || M(c, "Balance") > 0) && (PatientBilled(c) || pendIns))))
                    .OrderBy(c => (DateTime)AsDate(c["ChargeDate"])).ToList();
                if (charges.Count == 0) continue;
                var patientRows = new List<JObject>();
                var lastStmt = LastStatement(patient["ID"]);
                foreach (var charge in charges)
                {
                    var pcase = cases.First(k => Same(k["ID"], charge["PatientCaseID"]));
                    var policy = Collection("patientins").FirstOrDefault(p => Same(p["PatientID"], patient["ID"]) && Same(p["CarrierID"], pcase["CarrierID"])) ?? new JObject();
                    var applied = Collection("pmtcharges").Where(p => Same(p["ChargeID"], charge["ID"])).ToList();
                    // A charge an earlier statement billed shows only what was paid or adjusted on it since; the rest is in its previous balance.
                    var since = applied.Where(p => !Stated(charge) || AsDate(p["PaymentDate"]) > lastStmt).ToList();
                    decimal Sum(bool insurance, int type) => since.Where(p => ((int?)p["SourceID"] ?? 3) != 3 == insurance && ((int?)p["TypeID"] ?? 1) == type).Sum(p => M(p, "Amount"));
                    decimal balance = M(charge, "Balance");
                    bool patientOwes = PatientBilled(charge);
                    int days = (stmtDate.Date - ((DateTime)AsDate(charge["ChargeDate"])).Date).Days;
                    decimal owed = patientOwes ? balance : 0m;
                    string cityline = $"{S(patient, "City")}, {S(patient, "State")}  {S(patient, "Zip")}";
                    var row = new JObject
                    {
                        ["PatientID"] = patient["ID"], ["AcctNo"] = patient["AcctNo"], ["LastName"] = patient["LastName"], ["FirstName"] = patient["FirstName"],
                        ["Email"] = S(patient, "Email"), ["PatientName"] = $"{S(patient, "FirstName")} {S(patient, "LastName")}",
                        ["MailToName"] = $"{S(patient, "FirstName")} {S(patient, "LastName")}", ["MailToAddress1"] = S(patient, "Address"), ["MailToAddress2"] = S(patient, "Address2"), ["MailToCityline"] = cityline,
                        ["PatientAddress1"] = S(patient, "Address"), ["PatientAddress2"] = S(patient, "Address2"), ["PatientCityline"] = cityline, ["PatientPhone"] = S(patient, "HomePhone"),
                        ["PriInsName"] = S(policy, "CarrierDesc"), ["PriInsID"] = S(policy, "IDNum"),
                        ["InvoiceID"] = charge["InvoiceID"], ["ChargeID"] = charge["ID"], ["ChargeDate"] = charge["ChargeDate"], ["Units"] = charge["Units"],
                        ["UnitAmount"] = M(charge, "UnitPrice"), ["ChargeDesc"] = S(charge, "ChargeDesc"), ["CPTCode"] = S(charge, "CPTCode"),
                        ["BillToID"] = charge["StatusID"], ["Status"] = charge["StatusID"], ["RespParty"] = patientOwes ? 3 : charge["RespParty"], ["CaseTypeID"] = pcase["CaseTypeID"], ["FinCatID"] = pcase["FinCatID"],
                        ["DefFinCatID"] = (cases.FirstOrDefault(k => (bool?)k["IsDefault"] == true) ?? pcase)["FinCatID"],
                        ["Total"] = M(charge, "Total"), ["CurrCharges"] = Stated(charge) ? 0m : M(charge, "Total"), ["PrevBalance"] = Stated(charge) ? balance + Sum(true, 1) + Sum(true, 2) + Sum(false, 1) + Sum(false, 2) : 0m,
                        ["InsPaid"] = Sum(true, 1), ["InsAdj"] = Sum(true, 2), ["PatPaid"] = Sum(false, 1), ["PatAdj"] = Sum(false, 2),
                        ["AppPmt"] = Sum(true, 1) + Sum(false, 1), ["Balance"] = balance, ["TotalBalance"] = balance,
                        ["InsBalance"] = patientOwes ? 0m : balance, ["PatBalance"] = owed,
                        ["CurrentDue"] = days <= 30 ? owed : 0m, ["Bal31to60"] = days > 30 && days <= 60 ? owed : 0m, ["Bal61to90"] = days > 60 && days <= 90 ? owed : 0m, ["Over90"] = days > 90 ? owed : 0m,
                        ["StatementDate"] = stmtDate, ["LastStmtDate"] = lastStmt, ["StmtMsg"] = S(patient, "StmtMsg"), ["Collections"] = (bool?)patient["Collections"] ?? false, ["Tier"] = 1,
                    };
                    patientRows.Add(row);
                    foreach (var p in applied.Where(p => ((int?)p["SourceID"] ?? 3) == 3 && AsDate(p["PaymentDate"]) <= stmtDate))
                        paymentRows.Add(new JObject
                        {
                            ["PatientID"] = patient["ID"], ["InvoiceID"] = charge["InvoiceID"], ["PaymentDate"] = p["PaymentDate"], ["Amount"] = M(p, "Amount"),
                            ["SourceID"] = p["SourceID"], ["TypeID"] = p["TypeID"], ["PmtCode"] = S(p, "PmtMethod"), ["Notes"] = S(p, "Notes"), ["RefNo"] = S(p, "RefNo"), ["RefNoLabel"] = "",
                        });
                }
                // The patient's totals for the period stand on each of the patient's rows.
                foreach (var row in patientRows)
                {
                    row["TotInsPaid"] = patientRows.Sum(r => (decimal)r["InsPaid"]);
                    row["TotPatPaid"] = patientRows.Sum(r => (decimal)r["PatPaid"]);
                    row["TotInsAdj"] = patientRows.Sum(r => (decimal)r["InsAdj"]);
                    row["TotPatAdj"] = patientRows.Sum(r => (decimal)r["PatAdj"]);
                    rows.Add(row);
                }
                names.Add(new JObject { ["ID"] = patient["ID"], ["Code"] = patientRows.Count.ToString(), ["Description"] = $"{S(patient, "LastName")}, {S(patient, "FirstName")}" });
            }
            return new JObject { ["StatementDataList"] = rows, ["PaymentList"] = paymentRows, ["NameCounts"] = names };
        }

        /// <summary>
        /// A charge a printed statement billed: the print marks it billed (Billed 2) and holds it. It stays on the
        /// account as the previous balance of the statements after it; a charge held from the summary (or anywhere by hand,
        /// which clears its Billed mark) stays off.
        /// </summary>
        private static bool Stated(JObject charge) => (bool?)charge["Hold"] == true && (int?)charge["Billed"] == 2;

        /// <summary>A charge the patient owes: billed to the patient (status 3), or turned to Bill to Patient (Bill To 3) while it waits on the carrier.</summary>
        private static bool PatientBilled(JObject charge) => (int?)charge["StatusID"] == 3 || (int?)charge["BillToID"] == 3;

        /// <summary>The patient's last statement: the latest date of a batch that printed it or sent it to the portal.</summary>
        private DateTime? LastStatement(JToken patientId) => Collection("statementbatchreportdata")
            .Where(d => Same(d["PatientID"], patientId) && ((int?)d["Printed"] == 1 || (int?)d["SentToPortal"] == 1))
            .Select(d => AsDate(One("statementbatches", d["StatementBatchID"])["StatementDate"])).Max();

        /// <summary>
        /// The Charges on Hold list ("statementcharges" action): the held charges the route finds, each with what
        /// insurance paid and adjusted and what the patient paid on it, and the patient's last statement.
        /// </summary>
        private JArray StatementCharges(Route route, List<JObject> held) => new JArray(held.Select(c =>
        {
            var row = (JObject)Answered(route, c).DeepClone();
            var applied = Collection("pmtcharges").Where(p => Same(p["ChargeID"], c["ID"])).ToList();
            row["InsPaidAdj"] = applied.Where(p => ((int?)p["SourceID"] ?? 3) != 3).Sum(p => M(p, "Amount"));
            row["PatPaid"] = applied.Where(p => ((int?)p["SourceID"] ?? 3) == 3 && ((int?)p["TypeID"] ?? 1) == 1).Sum(p => M(p, "Amount"));
            row["LastStatementDate"] = LastStatement(row["PatientID"]);
            return row;
        }));
    }
}
