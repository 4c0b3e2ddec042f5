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
//    A run by provider (QueueRunProvStatSet: the route's "field" names the facility setting that holds
//    its set, ProvStatSetID) is kept in "autostatprovs", "autostatprovcalcs" and "autostatprovcalcvalues":
//    a calc for each treating doctor of the location (doctors of no one location, or of its DbName) and
//    each part that names its doctor ("doctorField"), its figures that doctor's records; it is
//    announced as RunProvStatSetComplete (62).
// The other figures are compiled from the records for the range asked, as the stats service does:
//  - "weeklystats": one row a week (Sunday to Saturday) from DateFrom to DateTo, or through the
//    posted Year, for the posted FacilityID (DatabaseID). Its StatPack: PV, the patient visits (the
//    visit records, not NoVisit nor deleted, as QuickStats and the scoreboard count them); NE, the prospects (patients entered,
//    EntryDate); FA, the new patients (FirstVisitDate); FANE, patients who are both; Charges (the
//    charges' Total); Collections (payments of TypeID 1); AVI and AVS, collections and charges a
//    visit; PVA, visits a new patient; SIperc, the share of visits signed in (their appointment checked in).
//  - "cptanalysis": the range's charges of the locations posted (IDs; by DbName) by carrier (the case's primary, else the patient's first
//    insurance) and code (the route's "field": CPTCode or Item), kept by the posted Criteria (codes,
//    comma-separated; a trailing * or % takes a prefix), the NonZero flags and the Threshold (number
//    of charges). Units added up; AvgUnitPrice and AvgPriColl, charged and primary paid (PriPmt,
//    else the charge's primary postings) a unit; PriCollPerc, the one of the other.
//  - "referralsummary": the patients of each referral source new in the range (with FaOnly), or also
//    seen in it, counted, with their charges and collections in the range, of the locations posted
//    (FacilityCodes: patients, charges and payments by DbName, visits by FacilityID); by location, region,
//    state, group and source as asked; the posted Group keeps one group, Threshold the counts.
//  - "periodstats": the StatPack of each day ("field" Day), week or month (Month) from DateFrom to
//    DateTo, as "weeklystats" gives the weeks. A StatPack's AR is the receivables at its end: the
//    charges to that day less the payments and adjustments applied to them by then.
//  - "arstat": the location's receivables as the Financial tab shows them ("field" names which; the
//    records of the path's database: charges, payments by DbName, visits by FacilityID): a
//    charge's balance ages from its date (Current to 30 days, 31-60, 61-90, over 90). FinCat: by the
//    case's financial class (the posted Codes keep some), with the share over 90 days, the charges
//    of the last 90 days a day (DailyAvg), the days of charges the balance holds (AvgDays) and the
//    collections against the charges, before and after adjustments. Carrier: the balances of the
//    Tier's age (1: to 30 days, 2: 31-60, 3: 61-90, 4: over 90) by carrier; Patient: by patient, of
//    those with no payment in the last 30 days and not in collections; both the Top largest.
//    Statements: patients owing on charges billed to them (StatusID 3). Overdue: visits with no charge that day (Value),
//    the collections a visit (AVI) and what they would bring (Total).
//  - "signins": the Weekly Sign-In report, a row a week (Sunday to Saturday) from DateFrom to DateTo,
//    for the locations asked for (the posted FacilityID; none: the alliance's): in Summary all of them, in ConsultantSummary
//    a consultant's, in Detail each location's own records: SI, the visits signed in (as Signed In %); SINP, those on the patient's first visit day; NE
//    and FA as the StatPack's; the appointment requests made that week (Requests), from new patients
//    (NpRequests, not Existing "Y") and existing ones (ExRequests), those given an appointment
//    (NpSched, ExSched) and those marked a lead (Leads).
//  - "kbr": the key business report for the posted Year and Month: the month, its quarter (the
//    "field" Quarter) or the year to the month's end (Year). Collections, Visits (PV), NewPatients
//    (FA), Conversions (FANE), AVI, PVA and CaseAvg (collections a new patient) for the period
//    (CurrentPeriod), the same period a year before (PriorYear) and the one before it (PriorPeriod;
//    none for the year), with the differences and their percentage; for each location of the alliance
//    (LocList), its consultant (RdList) and the whole (Sum).
//  - "refanalysis": the new patients (FirstVisitDate) of each referral source group. With "field"
//    Monthly, a count a group a month over the 12 months to this one; else for the posted Year and
//    Month's month (Period 1), quarter (2) or year to the month's end (3), with the period before
//    and the same period a year before, their differences and percentages. Grand totals, and the
//    same by consultant and by location, each of its own patients (by DbName; the posted FacilityID's, none: the alliance's).
//  - "quickstats": the QuickStats summary at the posted StatDate, compiled as a run is (the route's
//    parts name each calc's source and the field that holds its location), of the locations posted
//    (FacilityID, else Locations; none: the alliance's): DAY, WTD, MTD, YTD, Total3/Avg3, Total12/Avg12, and Month1 to
//    Month12, the 12 whole months before the stat date's month (Month12 the last).
//  - "scoreboard": each scoreboard stat's figure today (Day), this week (Wtd) and month (Mtd), as
//    its flags ask: the route's part named by the stat's ID says what is counted (as "statrun"), at
//    the location asked for (the path's database, or the page's "f", its Key) where the part names
//    the field that holds it ("dbField", a visit's FacilityID).
//  - "productsales": the sales of products (charges whose Item is an item of ItemType Product) for
//    the posted Year and Month: the month, its quarter ("field" Quarter) or the year to the month's
//    end (Year); LastPeriod the period before (the year before for Year), ThisPeriodLastYear the same
//    period a year before, with differences and percentages. Sales the charges' Total, Patients
//    those charged, AvgAge their age at the period's end; for each location posted (Locations, its
//    consultant as RDFBC, its owner as Doctor; none posted: the alliance's), each of its products
//    (Detail) and the whole (Summary), each of the charges of its location's database (DbName).
//  - "retention": for the posted Year and Month (MIdx 0) and the 12 months before it (MIdx 1-12),
//    for each location (of its own records) and the whole (no Location): Conv % (patients entered in the 3 months to the
//    month's end who have had a first visit), PE1 % (the month's new patients seen again on a later
//    day), PE2 % (the month before's new patients seen in the month), Active (patients seen in the
//    month: a visit or a charge), Fall Off # (those seen the month before and
//    not in the month), NS/Cancel % (the month's appointments with status NS or CW).
//  - "ages": each patient's age today (Value), by the patient's ID.
//  - "doctordaily": the Doctor Daily Report of the posted Day, of the path's database (see DoctorDaily).
//  - "casetypefincats": the case type / financial class pairs of the cases with charges from
//    DateFrom to DateTo (of the path's database), with the number of charges (Count).
//  - "pendinggroups": Charge Entry's pending list, the location's charge groups and visits not yet charged (see PendingGroups).
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Route
    {
        /// <summary>A stat part's field that names the treating doctor of a record (a visit's TreatProvID).</summary>
        public string DoctorField { get; set; }
    }

    public partial class Server
    {
        private const int RunStatSetComplete = 38, RunProvStatSetComplete = 62;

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
            // A run by provider (the route's "field" names the facility setting that holds its set) is
            // kept apart, with a calc a treating doctor of the location for each part that names its doctor.
            bool byDoctor = route.Field != null;
            string kept = byDoctor ? "autostatprov" : "autostat";
            string key, channel;
            lock (_sync)
            {
                var facility = Collection("facilities").FirstOrDefault(f => Same(Get(f, "ID"), facilityId));
                if (facility == null)
                {
                    Console.WriteLine($"stat run: no facility {facilityId}");
                    return;
                }
                var setId = byDoctor ? Collection("facilitysettings").FirstOrDefault(s => Same(Get(s, "FacilityID"), facilityId) && Same(Get(s, "Code"), route.Field))?["Value"] : request["StatSetID"];
                var doctors = byDoctor ? Collection("doctors").Where(d => Flag(d, "IsTreating") && Test(d, "?DbName", facility["DbName"])).Select(d => d["ID"]).ToList() : new List<JToken> { 0 };
                var runs = Collection(kept + "s");
                var run = new JObject { ["ID"] = NextId(runs), ["FacilityID"] = facilityId.DeepClone(), ["EntryDate"] = DateTime.Now, ["StatDate"] = statDate };
                runs.Add(run);
                var calcs = Collection(kept + "calcs");
                var calcValues = Collection(kept + "calcvalues");
                foreach (var item in Collection("statsetcalcitems").Where(i => Same(Get(i, "StatSetID"), setId)))
                {
                    if (!route.Parts.TryGetValue((string)Get(item, "StatCalcID"), out Route source) || (byDoctor && source.DoctorField == null)) continue;
                    foreach (var doctorId in doctors)
                    {
                        var calc = new JObject { ["ID"] = NextId(calcs), ["AutoStatID"] = run["ID"], ["StatCalcID"] = Get(item, "StatCalcID").DeepClone(), ["DoctorID"] = doctorId.DeepClone() };
                        var spans = new Dictionary<string, DateTime[]>
                        {
                            ["DAY"] = new[] { statDate, statDate },
                            ["WTD"] = new[] { statDate.AddDays(-(int)statDate.DayOfWeek), statDate },
                            ["MTD"] = new[] { month, statDate },
                            ["YTD"] = new[] { new DateTime(statDate.Year, 1, 1), statDate },
                        };
                        foreach (var span in spans.Where(s => Flag(item, s.Key)))
                        {
                            calcValues.Add(new JObject { ["AutoStatID"] = run["ID"], ["AutoStatCalcID"] = calc["ID"], ["ColName"] = span.Key, ["Value"] = Figure(source, span.Value[0], span.Value[1], doctorId, facilityId), ["Monthly"] = false });
                        }
                        foreach (int months in new[] { 3, 12 })
                        {
                            decimal total = Figure(source, month.AddMonths(-months), month.AddDays(-1), doctorId, facilityId);
                            if (Flag(item, "Total" + months)) calc["Total" + months] = total;
                            if (Flag(item, "Avg" + months)) calc["Avg" + months] = Math.Round(total / months, 2);
                        }
                        calcs.Add(calc);
                    }
                }
                key = (string)Collection("facilitysettings").FirstOrDefault(s => Same(Get(s, "FacilityID"), facilityId) && Same(Get(s, "Code"), "PnSubscribeKey"))?["Value"] ?? "";
                channel = "ch_notify_op-" + (string)Get(facility, "DbName");
            }
            _pubSub.Publish(key, channel, new JObject { ["MessageTypeId"] = byDoctor ? RunProvStatSetComplete : RunStatSetComplete, ["facilityId"] = facilityId.DeepClone() });
        }

        private static bool Flag(JObject item, string name)
        {
            return (bool?)Get(item, name) ?? false;
        }

        /// <summary>
        /// The source's records dated from..to (whole days) that its "where" keeps: counted, or their
        /// "sum" fields added up; with a "join", each read with its joined record's fields (a payment's
        /// application with its charge's). With a location, only its records (the source's "dbField"
        /// holds it: its ID, e.g. a visit's FacilityID, or its database, e.g. a charge's DbName; a record
        /// that keeps none is its alliance's first location's). Visits are those IsVisit counts.
        /// </summary>
        private decimal Figure(Route source, DateTime from, DateTime to, JToken doctorId = null, JToken facilityId = null)
        {
            var facility = facilityId == null ? null : Find("facilities", facilityId);
            var kept = Collection(source.Collection).Select(r => Join(source.Join, r)).Where(r => Within(r, source.Field, from, to) && source.Where.All(w => Test(r, w.Key, w.Value)) && (source.Collection != "visits" || IsVisit(r))
                && (source.DoctorField == null || IsDefault(doctorId) || Same(Get(r, source.DoctorField), doctorId))
                && (source.DbField == null || facilityId == null || facility != null && At(r, source.DbField, facility))).ToList();
            return source.Sum.Count == 0 ? kept.Count : kept.Sum(r => source.Sum.Sum(f => Amount(r, f)));
        }

        /// <summary>The actions of the compiled figures; null for any other action.</summary>
        private Tuple<int, string, string> RunStats(Route route, string db, List<JToken> values, JObject posted, List<JObject> matches)
        {
            posted = posted ?? new JObject();
            switch (route.Action)
            {
                case "weeklystats":
                    return Reply(route, WeeklyStats(posted));
                case "cptanalysis":
                    return Reply(route, CptAnalysis(route, posted));
                case "referralsummary":
                    return Reply(route, ReferralSummary(posted));
                case "scoreboard":
                    return Reply(route, Scoreboard(route, matches, Collection("facilities").FirstOrDefault(f => db != null ? Same(Get(f, "DbName"), db) : Same(Get(f, "Key"), posted["f"]))?["ID"]));
                case "refanalysis":
                    return Reply(route, RefAnalysis(route.Field == "Monthly", posted));
                case "quickstats":
                    return Reply(route, QuickStats(route, posted));
                case "kbr":
                    return Reply(route, Kbr(route.Field, posted));
                case "signins":
                    return Reply(route, SignIns(posted));
                case "periodstats":
                    return Reply(route, PeriodStats(route.Field, posted));
                case "arstat":
                    return Reply(route, ArStat(route.Field, posted, db));
                case "productsales":
                    return Reply(route, ProductSales(route.Field, posted, db));
                case "retention":
                    return Reply(route, Retention(posted));
                case "casetypefincats":
                    return Reply(route, CaseTypeFinCats(posted, db));
                case "doctordaily":
                    return Reply(route, DoctorDaily(posted, matches, db));
                case "pendinggroups":
                    return Reply(route, PendingGroups(route, db, values, matches));
                case "ages":
                    return Reply(route, new JArray(matches.Where(p => AsDate(Get(p, "DOB")) != null)
                        .Select(p => new JObject { ["ID"] = Get(p, "ID"), ["Code"] = "", ["Value"] = Age(AsDate(Get(p, "DOB")).Value, DateTime.Today).ToString() })));
            }
            return null;
        }

        /// <summary>
        /// Charge Entry's pending list: the location's charge groups not yet processed (the route's
        /// matches), and each day a patient was signed in at the location (an appointment of status SI,
        /// of the patient in the path, if any) with no charge group and no charge that day, as a visit
        /// with no group (ChargeGroupID 0) on the appointment's first case, else the patient's default case.
        /// </summary>
        private JArray PendingGroups(Route route, string db, List<JToken> values, List<JObject> groups)
        {
            var signedIn = Collection("apptstatuses").Where(st => Same(st["Code"], "SI")).Select(st => st["ID"]).ToList();
            var visits = Collection("appts").Where(a => Same(a["DbName"], db) && signedIn.Any(id => Same(id, a["ApptStatusID"])) && (values.Count == 0 || Same(a["PatientID"], values[0]))
                    && !Collection("chargegroups").Any(g => Same(g["PatientID"], a["PatientID"]) && Test(g, "~ChargeDate", a["ApptDate"]))
                    && !Collection("charges").Any(c => ChargePatientID(c) == ((int?)a["PatientID"] ?? 0) && Test(c, "~ChargeDate", a["ApptDate"])))
                .GroupBy(a => $"{a["PatientID"]}|{AsDate(a["ApptDate"])?.Date:d}").Select(g => g.First())
                .Select(a => new JObject
                {
                    ["ID"] = 0, ["ChargeGroupID"] = 0, ["PatientID"] = a["PatientID"], ["ChargeDate"] = AsDate(a["ApptDate"])?.Date, ["RendProvID"] = a["DoctorID"], ["Charges"] = "", ["Total"] = 0,
                    ["PatientCaseID"] = int.TryParse(((string)a["PatientCaseIDs"] ?? "").Split(',')[0], out int caseId) && caseId > 0 ? caseId : Find("patients", a["PatientID"])?["DefCaseID"],
                });
            return new JArray(groups.Concat(visits).OrderBy(r => AsDate(r["ChargeDate"])).Select(r => Answered(route, r)));
        }

        /// <summary>
        /// The Doctor Daily Report for the posted Day, of the location (the path's database): the payments applied to charges that day (not
        /// adjustments), the day's charges, its collections (payments, TypeID 1), voids and refunds; the
        /// day's appointments (the route's matches: the location's) of new-patient visit types, with the
        /// patient's charges that day (ChargesNP on the patient's first visit day, else ChargesNonNP); the
        /// exceptions (appointments of a status that is no appointment: rescheduled, cancelled, no-show),
        /// each status counted for the day, week, month and year to the day and the 12 months to it; and
        /// the day's appointments by status.
        /// </summary>
        private JObject DoctorDaily(JObject posted, List<JObject> appts, string db)
        {
            var day = (AsDate(posted["Day"]) ?? DateTime.Today).Date;
            // The location's own money (the path's database): a payment's application and a refund are their payment's.
            var here = db == null ? null : Find("facilities", db, "DbName");
            bool Ours(JToken pmtId) => At(Find("payments", pmtId, "PmtID") ?? Find("voidedpayments", pmtId, "PmtID") ?? new JObject(), "DbName", here);
            JObject Named(JToken patientId, JObject row)
            {
                var patient = Find("patients", patientId) ?? new JObject();
                row["FirstName"] = patient["FirstName"] ?? "";
                row["LastName"] = patient["LastName"] ?? "";
                return row;
            }
            string Money(decimal value) => value.ToString("C", CultureInfo.GetCultureInfo("en-US"));
            var status = new Func<JObject, JObject>(a => Find("apptstatuses", a["ApptStatusID"]) ?? new JObject());
            var today = appts.Where(a => Within(a, "ApptDate", day, day)).OrderBy(a => AsDate(a["ApptDateTime"])).ToList();
            var charges = Collection("charges").Where(c => Within(c, "ChargeDate", day, day) && At(c, "DbName", here)).ToList();
            var applied = Collection("pmtcharges").Where(a => Within(a, "DateApplied", day, day) && (int?)a["TypeID"] == 1 && Ours(a["PmtID"])).Select(a =>
            {
                var pmt = Find("payments", a["PmtID"], "PmtID") ?? new JObject();
                var charge = Find("charges", a["ChargeID"]) ?? new JObject();
                return Named(pmt["PatientID"], new JObject { ["PmtType"] = pmt["PmtDesc"], ["PaymentDate"] = pmt["PaymentDate"], ["PmtEntryDate"] = pmt["EntryDate"],
                    ["ChargeDate"] = charge["ChargeDate"], ["CPTCode"] = charge["CPTCode"], ["PmtAmount"] = a["Amount"] });
            });
            var voids = Collection("voidedpayments").Where(v => Within(v, "VoidDate", day, day) && At(v, "DbName", here))
                .Select(v => Named(v["PatientID"], new JObject { ["PmtType"] = $"Void: {v["PmtDesc"]}", ["PaymentDate"] = v["PaymentDate"], ["PmtAmount"] = v["Amount"] }))
                .Concat(Collection("refunds").Where(r => Within(r, "RefundDate", day, day) && Ours(r["PmtID"]))
                .Select(r => Named(r["PatientID"], new JObject { ["PmtType"] = "Refund", ["PaymentDate"] = r["RefundDate"], ["PmtAmount"] = r["Amount"] })));
            var nps = today.Where(a => Same(Find("visitcodes", a["VisitCodeID"])?["VisitType"], "NP")).Select(a =>
            {
                decimal total = charges.Where(c => ChargePatientID(c) == ((int?)a["PatientID"] ?? 0)).Sum(c => Amount(c, "Total"));
                bool first = Within(Find("patients", a["PatientID"]) ?? new JObject(), "FirstVisitDate", day, day);
                return Named(a["PatientID"], new JObject { ["ApptStatus"] = status(a)["Description"], ["VisitCode"] = a["VisitCode"], ["ApptDateTime"] = a["ApptDateTime"],
                    ["ChargesNP"] = first ? Money(total) : "", ["ChargesNonNP"] = first ? "" : Money(total) });
            });
            var exceptional = Collection("apptstatuses").Where(st => Flag(st, "Noappt")).ToList();
            var details = exceptional.Select(st =>
            {
                string Count(DateTime from) => appts.Count(a => Same(a["ApptStatusID"], st["ID"]) && Within(a, "ApptDate", from, day)).ToString();
                return new JObject { ["Description"] = st["Description"], ["Day"] = Count(day), ["WTD"] = Count(day.AddDays(-(int)day.DayOfWeek)),
                    ["MTD"] = Count(new DateTime(day.Year, day.Month, 1)), ["YTD"] = Count(new DateTime(day.Year, 1, 1)), ["Last12Mo"] = Count(day.AddMonths(-12).AddDays(1)) };
            });
            return new JObject
            {
                ["DoctorDailySnapPaymentsReports"] = new JArray(applied),
                ["DoctorDailySnapChargesReports"] = new JArray(charges.Select(c => Named(ChargePatientID(c), new JObject { ["ChargeDate"] = c["ChargeDate"], ["CPTCode"] = c["CPTCode"], ["Total"] = c["Total"] }))),
                ["DoctorDailySnapCollectionsReports"] = new JArray(Collection("payments").Where(p => Within(p, "PaymentDate", day, day) && (int?)p["TypeID"] == 1 && At(p, "DbName", here))
                    .Select(p => Named(p["PatientID"], new JObject { ["PmtType"] = p["PmtDesc"], ["PaymentDate"] = p["PaymentDate"], ["PmtAmount"] = p["Amount"] }))),
                ["DoctorDailySnapVoidReports"] = new JArray(voids),
                ["DoctorDailySnapNpReports"] = new JArray(nps),
                ["DoctorDailySnapExceptionsReports"] = new JArray(today.Where(a => Flag(status(a), "Noappt")).Select(a => Named(a["PatientID"], new JObject
                {
                    ["ID"] = a["ID"], ["PatientID"] = a["PatientID"], ["ApptDate"] = a["ApptDate"], ["ApptDateTime"] = a["ApptDateTime"], ["ApptStatusID"] = a["ApptStatusID"],
                    ["ApptStatus"] = status(a)["Description"], ["VisitCode"] = a["VisitCode"], ["CancelledReason"] = a["Note"] ?? ""
                }))),
                ["DoctorDailySnapExceptionDetailsReports"] = new JArray(details),
                ["DoctorDailyApptSummaryReports"] = new JArray(today.GroupBy(a => (string)status(a)["Description"] ?? "").Select(g => new JObject { ["Desc"] = g.Key, ["Count"] = g.Count() }))
            };
        }

        private static bool Within(JObject record, string field, DateTime from, DateTime to)
        {
            return AsDate(Get(record, field))?.Date is DateTime d && d >= from && d <= to;
        }

        private static decimal Amount(JObject record, string field)
        {
            return (decimal?)Get(record, field) ?? 0;
        }

        /// <summary>The charge's patient (the ledger's ChargePatientID), null where it has none.</summary>
        private JToken PatientOf(JObject charge)
        {
            int id = ChargePatientID(charge);
            return id == 0 ? null : (JToken)id;
        }

        private DateTime[] Range(JObject posted)
        {
            int year = (int?)posted["Year"] ?? 0;
            DateTime from = AsDate(posted["DateFrom"]) ?? (year > 0 ? new DateTime(year, 1, 1) : DateTime.MinValue);
            DateTime to = AsDate(posted["DateTo"]) ?? (year > 0 ? new DateTime(year, 12, 31) : DateTime.MaxValue);
            return new[] { from.Date, to.Date };
        }

        private JArray WeeklyStats(JObject posted)
        {
            var range = Range(posted);
            if (posted["DateTo"] == null && range[1] > DateTime.Today) range[1] = DateTime.Today;
            var weeks = new JArray();
            for (var sunday = range[0].AddDays(-(int)range[0].DayOfWeek); sunday <= range[1]; sunday = sunday.AddDays(7))
            {
                var from = sunday < range[0] ? range[0] : sunday;
                var to = sunday.AddDays(6) > range[1] ? range[1] : sunday.AddDays(6);
                weeks.Add(new JObject
                {
                    ["DatabaseID"] = posted["FacilityID"] ?? 0,
                    ["Week"] = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(sunday.AddDays(6), CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
                    ["DateFrom"] = sunday,
                    ["DateTo"] = sunday.AddDays(6),
                    ["Stats"] = StatPack(from, to, posted["FacilityID"]),
                });
            }
            return weeks;
        }

        /// <summary>
        /// The StatPack of a range; with a location (its facility ID), of its records only: its visits
        /// (FacilityID), and the charges, payments and patients of its database (DbName; a record that
        /// keeps none is its alliance's first location's).
        /// </summary>
        private JObject StatPack(DateTime from, DateTime to, JToken facilityId = null)
        {
            var facility = IsDefault(facilityId) ? null : Find("facilities", facilityId);
            bool Here(JObject r, string field) => At(r, field, facility);
            var visits = Collection("visits").Where(v => Within(v, "VisitDate", from, to) && IsVisit(v) && Here(v, "FacilityID")).ToList();
            var charges = Collection("charges").Where(c => Within(c, "ChargeDate", from, to) && Here(c, "DbName")).ToList();
            var patients = Collection("patients").Where(p => Here(p, "DbName")).ToList();
            int pv = visits.Count;
            int fa = patients.Count(p => Within(p, "FirstVisitDate", from, to));
            decimal charged = charges.Sum(c => Amount(c, "Total"));
            decimal collected = Collection("payments").Where(p => Within(p, "PaymentDate", from, to) && Same(Get(p, "TypeID"), 1) && Here(p, "DbName")).Sum(p => Amount(p, "Amount"));
            return new JObject
            {
                ["PV"] = pv,
                ["AdjPV"] = pv,
                ["NE"] = patients.Count(p => Within(p, "EntryDate", from, to)),
                ["FA"] = fa,
                ["FANE"] = patients.Count(p => Within(p, "EntryDate", from, to) && Within(p, "FirstVisitDate", from, to)),
                ["Charges"] = charged,
                ["AdjCharges"] = charged,
                ["Collections"] = collected,
                ["AdjCollections"] = collected,
                ["AVI"] = pv == 0 ? 0 : Math.Round(collected / pv, 2),
                ["AVS"] = pv == 0 ? 0 : Math.Round(charged / pv, 2),
                ["PVA"] = fa == 0 ? 0 : Math.Round((decimal)pv / fa, 2),
                ["SIperc"] = pv == 0 ? 0 : Math.Round(100m * visits.Count(SignedIn) / pv, 2),
                ["AR"] = Receivable(to, c => Here(c, "DbName")),
            };
        }

        /// <summary>
        /// A visit the figures count (QuickStats' and the scoreboard's visits as the StatPack's PV): a
        /// visit record, not NoVisit and not deleted, whose appointment (if any) was not cancelled or
        /// rescheduled (as the Doctor Dashboard leaves those out).
        /// </summary>
        private bool IsVisit(JObject visit)
        {
            var appt = IsDefault(Get(visit, "AppointID")) ? null : Find("appts", Get(visit, "AppointID"));
            string status = (string)Find("apptstatuses", appt?["ApptStatusID"])?["Code"];
            return !Flag(visit, "NoVisit") && !Flag(visit, "Deleted") && status != "CW" && status != "RS";
        }

        /// <summary>A visit signed in: its appointment checked in (a CheckinTime, or the status SI).</summary>
        private bool SignedIn(JObject visit)
        {
            var appt = IsDefault(Get(visit, "AppointID")) ? null : Find("appts", Get(visit, "AppointID"));
            return appt != null && (AsDate(appt["CheckinTime"]) != null || Same(Find("apptstatuses", appt["ApptStatusID"])?["Code"], "SI"));
        }

        /// <summary>
        /// Whether a record is the facility's, by the field that holds its location (a visit's FacilityID;
        /// a charge's, payment's, patient's or appointment's DbName); a record that keeps none is its
        /// alliance's first location's. With no facility, every record is.
        /// </summary>
        private bool At(JObject record, string field, JObject facility)
        {
            if (facility == null) return true;
            string key = field == "FacilityID" ? "ID" : field;
            var own = Get(record, field);
            return Same(IsDefault(own) ? Collection("facilities").First(f => Same(Get(f, "AllianceID"), Get(facility, "AllianceID")))[key] : own, facility[key]);
        }

        /// <summary>
        /// The locations a request names: its facility IDs ("1,2", a list of IDs or of records with an
        /// ID, e.g. the posted FacilityCodes), else the path's database's, else the alliance's (all of
        /// them where none is posted).
        /// </summary>
        private List<JObject> Places(JToken ids, string db, JToken allianceId = null)
        {
            var named = (ids as JArray)?.Select(i => i is JObject o ? Get(o, "ID") : i).ToList()
                ?? ((string)ids ?? "").Split(',').Select(i => (JToken)i.Trim().Trim('\'')).Where(i => (string)i != "").ToList();
            var places = Collection("facilities").Where(f => named.Any(i => Same(Get(f, "ID"), i))).ToList();
            if (places.Count == 0 && db != null) places = Collection("facilities").Where(f => Same(Get(f, "DbName"), db)).ToList();
            return places.Count > 0 ? places : Collection("facilities").Where(f => IsDefault(allianceId) || Same(Get(f, "AllianceID"), allianceId)).ToList();
        }

        /// <summary>
        /// The receivables at the end of a day: the charges of that day and before (that "kept" keeps),
        /// less what payments and adjustments had been applied to them by then.
        /// </summary>
        private decimal Receivable(DateTime day, Func<JObject, bool> kept)
        {
            var charges = Collection("charges").Where(c => Within(c, "ChargeDate", DateTime.MinValue, day) && kept(c)).ToList();
            var ids = new HashSet<string>(charges.Select(c => Get(c, "ID")?.ToString()));
            return charges.Sum(c => Amount(c, "Total")) - Collection("pmtcharges")
                .Where(a => ids.Contains(Get(a, "ChargeID")?.ToString()) && Within(a, "DateApplied", DateTime.MinValue, day)).Sum(a => Amount(a, "Amount"));
        }

        private JArray PeriodStats(string period, JObject posted)
        {
            var range = Range(posted);
            var rows = new JArray();
            for (var start = period == "Month" ? new DateTime(range[0].Year, range[0].Month, 1) : range[0]; start <= range[1]; start = period == "Month" ? start.AddMonths(1) : start.AddDays(1))
            {
                var end = period == "Month" ? start.AddMonths(1).AddDays(-1) : start;
                var row = new JObject { ["DatabaseID"] = posted["FacilityID"] ?? 0 };
                if (period == "Month")
                {
                    row["Month"] = start.Month;
                    row["Year"] = start.Year;
                    row["DateFrom"] = start;
                    row["DateTo"] = end;
                }
                else row["Date"] = start;
                row["Stats"] = StatPack(start < range[0] ? range[0] : start, end > range[1] ? range[1] : end, posted["FacilityID"]);
                rows.Add(row);
            }
            return rows;
        }

        private JObject SignIns(JObject posted)
        {
            var range = Range(posted);
            // The locations asked for (the posted FacilityID; none: the alliance's), each counted of its own records.
            var places = Places(posted["FacilityID"], null, posted["AllianceID"]);
            JArray Weeks(List<JObject> at, string consultant, string location)
            {
                var weeks = new JArray();
                int ordinal = 0;
                for (var sunday = range[0].AddDays(-(int)range[0].DayOfWeek); sunday <= range[1]; sunday = sunday.AddDays(7))
                {
                    var from = sunday < range[0] ? range[0] : sunday;
                    var to = sunday.AddDays(6) > range[1] ? range[1] : sunday.AddDays(6);
                    var visits = Collection("visits").Where(v => Within(v, "VisitDate", from, to) && IsVisit(v) && SignedIn(v) && at.Any(f => At(v, "FacilityID", f))).ToList();
                    var requests = Collection("apptrequests").Where(r => Within(r, "EntryDate", from, to) && at.Any(f => At(r, "DbName", f))).ToList();
                    var newPatient = requests.Where(r => !Same(Get(r, "Existing"), "Y")).ToList();
                    var stats = at.Select(f => StatPack(from, to, f["ID"])).ToList();
                    weeks.Add(new JObject
                    {
                        ["Year"] = sunday.AddDays(6).Year, ["Ordinal"] = ++ordinal, ["Week"] = $"{sunday:M/d} - {sunday.AddDays(6):M/d}", ["DateFrom"] = sunday, ["DateTo"] = sunday.AddDays(6),
                        ["Consultant"] = consultant, ["Location"] = location, ["Locations"] = at.Count,
                        ["SI"] = visits.Count,
                        ["SINP"] = visits.Count(v => Collection("patients").Any(p => Same(Get(p, "ID"), Get(v, "PatientID")) && AsDate(Get(p, "FirstVisitDate"))?.Date == AsDate(Get(v, "VisitDate"))?.Date)),
                        ["NE"] = stats.Sum(t => (int)t["NE"]), ["FA"] = stats.Sum(t => (int)t["FA"]),
                        ["Requests"] = requests.Count, ["NpRequests"] = newPatient.Count, ["NpSched"] = newPatient.Count(r => !IsDefault(Get(r, "AppointID"))),
                        ["ExRequests"] = requests.Count - newPatient.Count, ["ExSched"] = requests.Except(newPatient).Count(r => !IsDefault(Get(r, "AppointID"))),
                        ["Leads"] = requests.Count(r => Flag(r, "Lead")),
                    });
                }
                return weeks;
            }
            return new JObject
            {
                ["Summary"] = Weeks(places, "", ""),
                ["ConsultantSummary"] = new JArray(places.GroupBy(f => (string)f["Consultant"] ?? "").SelectMany(g => Weeks(g.ToList(), g.Key, ""))),
                ["Detail"] = new JArray(places.SelectMany(f => Weeks(new List<JObject> { f }, (string)f["Consultant"] ?? "", (string)f["Location"] ?? ""))),
            };
        }

        private JObject Kbr(string period, JObject posted)
        {
            var month = new DateTime((int?)posted["Year"] ?? DateTime.Today.Year, Math.Max(1, (int?)posted["Month"] ?? 1), 1);
            var from = period == "Quarter" ? month.AddMonths(-(month.Month - 1) % 3) : period == "Year" ? new DateTime(month.Year, 1, 1) : month;
            var to = period == "Quarter" ? from.AddMonths(3).AddDays(-1) : month.AddMonths(1).AddDays(-1);
            int span = period == "Quarter" ? 3 : 1;
            decimal[] Figures(DateTime f, DateTime t, JToken facilityId)
            {
                var pack = StatPack(f, t, facilityId);
                decimal collections = (decimal)pack["Collections"], fa = (int)pack["FA"];
                return new[] { collections, (int)pack["PV"], fa, (int)pack["FANE"], (decimal)pack["AVI"], (decimal)pack["PVA"], fa == 0 ? 0 : Math.Round(collections / fa, 2) };
            }
            var names = new[] { "Collections", "Visits", "NewPatients", "Conversions", "AVI", "PVA", "CaseAvg" };
            JArray Values(JToken facilityId)
            {
                var current = Figures(from, to, facilityId);
                var priorYear = Figures(from.AddYears(-1), to.AddYears(-1), facilityId);
                var priorPeriod = period == "Year" ? null : Figures(from.AddMonths(-span), from.AddDays(-1), facilityId);
                var values = new JArray();
                for (int i = 0; i < names.Length; i++)
                {
                    void Add(string range, decimal value) => values.Add(new JObject { ["Name"] = names[i], ["TimeRange"] = range, ["Value"] = value });
                    Add("CurrentPeriod", current[i]);
                    foreach (var prior in new[] { Tuple.Create("PriorYear", priorYear), Tuple.Create("PriorPeriod", priorPeriod) }.Where(p => p.Item2 != null))
                    {
                        Add(prior.Item1, prior.Item2[i]);
                        Add(prior.Item1 + "Diff", current[i] - prior.Item2[i]);
                        Add(prior.Item1 + "Perc", prior.Item2[i] == 0 ? 0 : Math.Round(100 * (current[i] - prior.Item2[i]) / prior.Item2[i], 2));
                    }
                }
                return values;
            }
            var facilities = Collection("facilities").Where(f => Same(Get(f, "AllianceID"), posted["AllianceID"])).ToList();
            var facility = facilities.FirstOrDefault() ?? new JObject();
            JObject Calc(JObject at, string rd, string location, JToken facilityId) => new JObject { ["RDFBC"] = rd, ["Location"] = location, ["Owner"] = "", ["State"] = (string)at["State"] ?? "", ["Values"] = Values(facilityId) };
            string consultant = (string)facility["Consultant"] ?? "";
            return new JObject
            {
                ["RdList"] = new JArray(Calc(facility, consultant, "", null)),
                ["LocList"] = new JArray(facilities.Select(f => Calc(f, (string)f["Consultant"] ?? "", (string)f["Location"] ?? "", f["ID"]))),
                ["Sum"] = Calc(facility, "", "", null),
            };
        }

        private JObject RefAnalysis(bool monthly, JObject posted)
        {
            // The new patients of the locations posted (FacilityID; none: the alliance's), by DbName: all of them, a consultant's, each location's.
            var places = Places(posted["FacilityID"], null, posted["AllianceID"]);
            var groups = Collection("referralsourcegroups").ToDictionary(g => Get(g, "ID").ToString(), g => (string)Get(g, "Description") ?? "");
            string GroupOf(JObject patient)
            {
                var source = Collection("referralsources").FirstOrDefault(r => Same(Get(r, "ID"), Get(patient, "RefSourceID")));
                return source != null && groups.TryGetValue(Get(source, "RefSourceGroupID")?.ToString() ?? "", out string g) ? g : null;
            }
            JArray Rows(List<JObject> at)
            {
                int Count(string group, DateTime from, DateTime to) => Collection("patients").Count(p => Within(p, "FirstVisitDate", from, to) && GroupOf(p) == group && at.Any(f => At(p, "DbName", f)));
                var rows = new JArray();
                if (monthly)
                {
                    var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-11);
                    foreach (var group in groups.Values)
                        for (var month = first; month <= DateTime.Today; month = month.AddMonths(1))
                            rows.Add(new JObject { ["Group"] = group, ["Month"] = month.Month, ["Year"] = month.Year, ["Count"] = Count(group, month, month.AddMonths(1).AddDays(-1)) });
                }
                else
                {
                    var month = new DateTime((int?)posted["Year"] ?? DateTime.Today.Year, Math.Max(1, (int?)posted["Month"] ?? 1), 1);
                    int period = (int?)posted["Period"] ?? 1, span = period == 2 ? 3 : period == 3 ? 12 : 1;
                    var from = period == 2 ? month.AddMonths(-(month.Month - 1) % 3) : period == 3 ? new DateTime(month.Year, 1, 1) : month;
                    var to = period == 2 ? from.AddMonths(3).AddDays(-1) : month.AddMonths(1).AddDays(-1);
                    foreach (var group in groups.Values)
                    {
                        int now = Count(group, from, to), last = Count(group, from.AddMonths(-span), from.AddDays(-1)), lastYear = Count(group, from.AddYears(-1), to.AddYears(-1));
                        rows.Add(new JObject
                        {
                            ["Group"] = group, ["Locations"] = at.Count, ["ThisPeriod"] = now, ["LastPeriod"] = last, ["LastPeriodDiff"] = now - last,
                            ["LastPeriodPerc"] = last == 0 ? 0 : Math.Round(100m * (now - last) / last, 2), ["ThisPeriodLastYear"] = lastYear,
                            ["ThisPeriodLastYearDiff"] = now - lastYear, ["ThisPeriodLastYearPerc"] = lastYear == 0 ? 0 : Math.Round(100m * (now - lastYear) / lastYear, 2),
                        });
                    }
                }
                return rows;
            }
            IEnumerable<JToken> With(List<JObject> at, bool consultant, bool location) => Rows(at).Select(r =>
            {
                var row = (JObject)r.DeepClone();
                var facility = at.FirstOrDefault() ?? new JObject();
                if (consultant) row["Consultant"] = (string)facility["Consultant"] ?? "";
                if (location) { row["Location"] = (string)facility["Location"] ?? ""; row["State"] = (string)facility["State"] ?? ""; }
                return row;
            });
            return new JObject
            {
                ["GrandTotals"] = new JArray(With(places, false, false)),
                ["TotalByConsultant"] = new JArray(places.GroupBy(f => (string)f["Consultant"] ?? "").SelectMany(g => With(g.ToList(), true, false))),
                ["TotalByLocation"] = new JArray(places.SelectMany(f => With(new List<JObject> { f }, true, true))),
            };
        }

        private JArray QuickStats(Route route, JObject posted)
        {
            DateTime statDate = (AsDate(posted["StatDate"]) ?? DateTime.Today).Date, month = new DateTime(statDate.Year, statDate.Month, 1);
            string Text(decimal value) => value.ToString(CultureInfo.InvariantCulture);
            // The locations asked for (the posted FacilityID, else Locations; none: the alliance's), each figure theirs added up.
            var places = Places(IsDefault(posted["FacilityID"]) ? posted["Locations"] : posted["FacilityID"], null, posted["AllianceID"]);
            decimal Figure(Route source, DateTime from, DateTime to) => places.Sum(f => this.Figure(source, from, to, null, f["ID"]));
            var rows = new JArray();
            foreach (var part in route.Parts)
            {
                decimal total3 = Figure(part.Value, month.AddMonths(-3), month.AddDays(-1)), total12 = Figure(part.Value, month.AddMonths(-12), month.AddDays(-1));
                var row = new JObject
                {
                    ["StatCalcID"] = int.Parse(part.Key),
                    ["DAY"] = Text(Figure(part.Value, statDate, statDate)),
                    ["WTD"] = Text(Figure(part.Value, statDate.AddDays(-(int)statDate.DayOfWeek), statDate)),
                    ["MTD"] = Text(Figure(part.Value, month, statDate)),
                    ["YTD"] = Text(Figure(part.Value, new DateTime(statDate.Year, 1, 1), statDate)),
                    ["Total3"] = Text(total3), ["Avg3"] = Text(Math.Round(total3 / 3, 2)), ["Total12"] = Text(total12), ["Avg12"] = Text(Math.Round(total12 / 12, 2)),
                };
                for (int i = 1; i <= 12; i++) row["Month" + i] = Text(Figure(part.Value, month.AddMonths(i - 13), month.AddMonths(i - 12).AddDays(-1)));
                rows.Add(row);
            }
            return rows;
        }

        private static decimal Owed(JObject charge)
        {
            return (decimal?)Get(charge, "Balance") ?? Amount(charge, "Total") - Amount(charge, "Paid") - Amount(charge, "Adj");
        }

        private JToken ArStat(string which, JObject posted, string db)
        {
            var today = DateTime.Today;
            // The location's own records (the path's database).
            var here = db == null ? null : Find("facilities", db, "DbName");
            List<JObject> Ours(string collection, string field) => Collection(collection).Where(r => At(r, field, here)).ToList();
            var owing = Ours("charges", "DbName").Where(c => Owed(c) != 0).ToList();
            JObject CaseOf(JObject c) => Collection("patientcases").FirstOrDefault(k => Same(Get(k, "ID"), Get(c, "PatientCaseID")));
            int top = (int?)posted["Top"] is int t && t > 0 ? t : int.MaxValue;
            switch (which)
            {
                case "FinCat":
                    var codes = ((string)posted["Codes"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();
                    return new JArray(Collection("fincats").Where(f => codes.Count == 0 || codes.Contains((string)Get(f, "Code"), StringComparer.OrdinalIgnoreCase)).Select(f =>
                    {
                        var charges = Ours("charges", "DbName").Where(c => Same(Get(CaseOf(c) ?? new JObject(), "FinCatID"), Get(f, "ID"))).ToList();
                        decimal Aged(int from, int to) => charges.Where(c => (today - AsDate(Get(c, "ChargeDate")).Value.Date).Days is int d && d >= from && d <= to).Sum(Owed);
                        decimal balance = charges.Sum(Owed), over90 = Aged(91, int.MaxValue), charged = charges.Sum(c => Amount(c, "Total"));
                        decimal daily = Math.Round(charges.Where(c => Within(c, "ChargeDate", today.AddDays(-90), today)).Sum(c => Amount(c, "Total")) / 90, 2);
                        decimal paid = charges.Sum(c => Amount(c, "Paid")), adjusted = charges.Sum(c => Amount(c, "Adj"));
                        return new JObject
                        {
                            ["FinCat"] = Get(f, "Code"), ["Current"] = Aged(int.MinValue, 30), ["Bal31to60"] = Aged(31, 60), ["Bal61to90"] = Aged(61, 90), ["BalOver90"] = over90,
                            ["Over90Perc"] = balance == 0 ? 0 : Math.Round(100 * over90 / balance, 2), ["DailyAvg"] = daily, ["AvgDays"] = daily == 0 ? 0 : Math.Round(balance / daily, 2),
                            ["GrossCollPerc"] = charged == 0 ? 0 : Math.Round(100 * paid / charged, 2), ["NetCollPerc"] = charged == adjusted ? 0 : Math.Round(100 * paid / (charged - adjusted), 2),
                        };
                    }));
                case "Carrier":
                    int tier = (int?)posted["Tier"] ?? 0;
                    int[] ages = tier == 1 ? new[] { int.MinValue, 30 } : tier == 2 ? new[] { 31, 60 } : tier == 3 ? new[] { 61, 90 } : tier == 4 ? new[] { 91, int.MaxValue } : new[] { int.MinValue, int.MaxValue };
                    return new JArray(owing.Where(c => (today - AsDate(Get(c, "ChargeDate")).Value.Date).Days is int d && d >= ages[0] && d <= ages[1])
                        .Select(c => new { Charge = c, Carrier = CarrierOf(c) })
                        .Where(c => c.Carrier != null).GroupBy(c => (string)c.Carrier["Company"])
                        .Select(g => new JObject { ["Carrier"] = g.Key, ["Amount"] = g.Sum(c => Owed(c.Charge)) }).OrderByDescending(r => (decimal)r["Amount"]).Take(top));
                case "Patient":
                    var paying = new HashSet<string>(Ours("payments", "DbName").Where(p => Within(p, "PaymentDate", today.AddDays(-30), today)).Select(p => Get(p, "PatientID")?.ToString()));
                    return new JArray(owing.GroupBy(c => PatientOf(c)?.ToString()).Where(g => g.Key != null && !paying.Contains(g.Key)
                        && !Flag(Collection("patients").FirstOrDefault(p => Same(Get(p, "ID"), g.Key)) ?? new JObject(), "Collections")).Select(g =>
                    {
                        var patient = Collection("patients").FirstOrDefault(p => Same(Get(p, "ID"), g.Key));
                        return new JObject { ["PatientID"] = int.Parse(g.Key), ["Name"] = $"{Get(patient ?? new JObject(), "LastName")}, {Get(patient ?? new JObject(), "FirstName")}", ["Amount"] = g.Sum(Owed) };
                    }).OrderByDescending(r => (decimal)r["Amount"]).Take(top));
                case "Statements":
                    return owing.Where(c => Same(Get(c, "StatusID"), 3) && Owed(c) > 0).Select(c => PatientOf(c)?.ToString()).Distinct().Count();
                default:
                    var charged = new HashSet<string>(Ours("charges", "DbName").Select(c => PatientOf(c) + "|" + AsDate(Get(c, "ChargeDate"))?.Date.ToString("d")));
                    int overdue = Ours("visits", "FacilityID").Count(v => IsVisit(v) && !charged.Contains(Get(v, "PatientID") + "|" + AsDate(Get(v, "VisitDate"))?.Date.ToString("d")));
                    var all = StatPack(DateTime.MinValue, today, here?["ID"]);
                    return new JObject { ["Value"] = overdue, ["AVI"] = all["AVI"], ["Total"] = overdue * (decimal)all["AVI"] };
            }
        }

        /// <summary>The carrier a charge is billed to: its case's primary, else the patient's first active insurance.</summary>
        private JObject CarrierOf(JObject charge)
        {
            var patientCase = Collection("patientcases").FirstOrDefault(c => Same(Get(c, "ID"), Get(charge, "PatientCaseID")));
            var carrierId = patientCase == null ? null : IsDefault(Get(patientCase, "PriCarrID")) ? Collection("patientins")
                .Where(i => Same(Get(i, "PatientID"), Get(patientCase, "PatientID")) && ((bool?)Get(i, "Active") ?? true)).Select(i => Get(i, "CarrierID")).FirstOrDefault()
                : Get(patientCase, "PriCarrID");
            return Collection("carriers").FirstOrDefault(c => carrierId != null && Same(Get(c, "ID"), carrierId));
        }

        private JArray CptAnalysis(Route route, JObject posted)
        {
            var range = Range(posted);
            // The charges of the locations posted (IDs, by DbName), each under its location's region and state.
            var places = Places(posted["IDs"], null);
            var codes = (posted["IDs"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            JObject LocationOf(JObject charge) => codes.FirstOrDefault(c => places.Any(f => Same(f["ID"], c["ID"]) && At(charge, "DbName", f))) ?? new JObject();
            var terms = ((string)posted["Criteria"] ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            bool Wanted(string code) => terms.Length == 0 || terms.Any(t => t.EndsWith("*") || t.EndsWith("%")
                ? code.StartsWith(t.TrimEnd('*', '%'), StringComparison.OrdinalIgnoreCase) : code.Equals(t, StringComparison.OrdinalIgnoreCase));
            decimal Primary(JObject c) => (decimal?)Get(c, "PriPmt") ?? Collection("pmtcharges")
                .Where(p => Same(Get(p, "ChargeID"), Get(c, "ID")) && Same(Get(p, "SourceID"), 1) && Same(Get(p, "TypeID"), 1)).Sum(p => Amount(p, "Amount"));
            string Text(string flag, JToken value) => (bool?)posted[flag] == true ? (string)value ?? "" : "";
            var rows = Collection("charges")
                .Where(c => Within(c, "ChargeDate", range[0], range[1]) && places.Any(f => At(c, "DbName", f)) && Wanted((string)Get(c, route.Field) ?? "")
                    && (posted["NonZeroUnitPrice"]?.Value<bool>() != true || Amount(c, "UnitPrice") != 0)
                    && (posted["NonZeroPriPayment"]?.Value<bool>() != true || Primary(c) != 0))
                .Select(c => new { Charge = c, Carrier = CarrierOf(c), Location = LocationOf(c) })
                .GroupBy(c => Tuple.Create((string)Get(c.Charge, route.Field) ?? "", (string)c.Carrier?["Company"] ?? "", Text("IncludePayerID", c.Carrier?["PayerID"]),
                    Text("IncludeRegion", c.Location["Region"]), Text("IncludeState", c.Location["State"])))
                .Where(g => g.Count() >= ((int?)posted["Threshold"] ?? 0))
                .OrderBy(g => g.Key.Item1).ThenBy(g => g.Key.Item2)
                .Select(g =>
                {
                    decimal units = g.Sum(c => Amount(c.Charge, "Units")), charged = g.Sum(c => Amount(c.Charge, "Total")), paid = g.Sum(c => Primary(c.Charge));
                    var carrier = g.First().Carrier;
                    return new JObject
                    {
                        ["Region"] = g.Key.Item4,
                        ["State"] = g.Key.Item5,
                        ["PayerID"] = g.Key.Item3,
                        ["MasterCarrier"] = (string)carrier?["Group"] ?? g.Key.Item2,
                        ["Carrier"] = g.Key.Item2,
                        ["CptCode"] = g.Key.Item1,
                        ["Item"] = g.Key.Item1,
                        ["Units"] = (int)units,
                        ["Charges"] = g.Count(),
                        ["AvgUnitPrice"] = units == 0 ? 0 : Math.Round(charged / units, 2),
                        ["AvgPriColl"] = units == 0 ? 0 : Math.Round(paid / units, 2),
                        ["PriCollPerc"] = charged == 0 ? 0 : Math.Round(100 * paid / charged, 2),
                    };
                });
            return new JArray(rows);
        }

        private JArray ReferralSummary(JObject posted)
        {
            var range = Range(posted);
            // The records of the locations posted (FacilityCodes): their new patients and those seen there, a patient's row under its location's code.
            var places = Places(posted["FacilityCodes"], null);
            var codes = (posted["FacilityCodes"] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            bool Ours(JObject r, string field) => places.Any(f => At(r, field, f));
            JObject LocationOf(JObject patient) => codes.FirstOrDefault(c => places.Any(f => Same(f["ID"], c["ID"]) && At(patient, "DbName", f))) ?? codes.FirstOrDefault() ?? new JObject();
            var charges = Collection("charges").Where(c => Within(c, "ChargeDate", range[0], range[1]) && Ours(c, "DbName")).ToList();
            var seen = new HashSet<string>(charges.Select(c => PatientOf(c)?.ToString())
                .Concat(Collection("visits").Where(v => Within(v, "VisitDate", range[0], range[1]) && IsVisit(v) && Ours(v, "FacilityID")).Select(v => Get(v, "PatientID")?.ToString())));
            bool faOnly = (bool?)posted["FaOnly"] ?? false;
            string Text(string flag, JToken value) => (bool?)posted[flag] == true ? (string)value ?? "" : "";
            var rows = Collection("patients")
                .Where(p => Ours(p, "DbName") && Within(p, "FirstVisitDate", range[0], range[1]) || !faOnly && seen.Contains(Get(p, "ID")?.ToString()))
                .Select(p =>
                {
                    var source = Collection("referralsources").FirstOrDefault(s => Same(Get(s, "ID"), Get(p, "RefSourceID")));
                    var group = source == null ? null : Collection("referralsourcegroups").FirstOrDefault(g => Same(Get(g, "ID"), Get(source, "RefSourceGroupID")));
                    return new { Patient = p, Source = source, Group = (string)group?["Description"] ?? "", Location = LocationOf(p) };
                })
                .Where(p => p.Source != null && (string.IsNullOrEmpty((string)posted["Group"]) || p.Group.Equals((string)posted["Group"], StringComparison.OrdinalIgnoreCase)))
                .GroupBy(p => Tuple.Create(Text("IncludeGroup", p.Group), Text("IncludeSource", p.Source["Code"]), Text("IncludeSource", p.Source["Description"]),
                    Text("IncludeLocation", p.Location["Location"]), Text("IncludeRegion", p.Location["Region"]), Text("IncludeState", p.Location["State"])))
                .Where(g => g.Count() >= ((int?)posted["Threshold"] ?? 0))
                .OrderBy(g => g.Key.Item1).ThenBy(g => g.Key.Item2)
                .Select(g =>
                {
                    var ids = new HashSet<string>(g.Select(p => Get(p.Patient, "ID").ToString()));
                    return new JObject
                    {
                        ["Location"] = g.Key.Item4,
                        ["Region"] = g.Key.Item5,
                        ["State"] = g.Key.Item6,
                        ["RefSourceGroup"] = g.Key.Item1,
                        ["Code"] = g.Key.Item2,
                        ["RefSource"] = g.Key.Item3,
                        ["Count"] = g.Count(),
                        ["Charges"] = charges.Where(c => ids.Contains(PatientOf(c)?.ToString())).Sum(c => Amount(c, "Total")),
                        ["Payments"] = Collection("payments").Where(p => ids.Contains(Get(p, "PatientID")?.ToString()) && Same(Get(p, "TypeID"), 1) && Ours(p, "DbName")
                            && Within(p, "PaymentDate", range[0], range[1])).Sum(p => Amount(p, "Amount")),
                    };
                });
            return new JArray(rows);
        }

        private JArray Scoreboard(Route route, List<JObject> stats, JToken facilityId)
        {
            var today = DateTime.Today;
            var spans = new Dictionary<string, DateTime>
            {
                ["Day"] = today,
                ["Wtd"] = today.AddDays(-(int)today.DayOfWeek),
                ["Mtd"] = new DateTime(today.Year, today.Month, 1),
            };
            var rows = new JArray();
            foreach (var stat in stats)
            {
                if (!route.Parts.TryGetValue(Get(stat, "ID").ToString(), out Route source)) continue;
                foreach (var span in spans.Where(s => Flag(stat, s.Key)))
                {
                    var row = (JObject)stat.DeepClone();
                    row["ScoreboardStatID"] = Get(stat, "ID").DeepClone();
                    row["TimeRange"] = span.Key;
                    row["LastUpdate"] = DateTime.Now;
                    row["Value"] = Figure(source, span.Value, today, null, facilityId).ToString(CultureInfo.InvariantCulture);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private JObject ProductSales(string period, JObject posted, string db)
        {
            var month = new DateTime((int?)posted["Year"] ?? DateTime.Today.Year, Math.Max(1, (int?)posted["Month"] ?? 1), 1);
            var from = period == "Quarter" ? month.AddMonths(-(month.Month - 1) % 3) : period == "Year" ? new DateTime(month.Year, 1, 1) : month;
            var to = period == "Quarter" ? from.AddMonths(3).AddDays(-1) : month.AddMonths(1).AddDays(-1);
            var spans = new Dictionary<string, DateTime[]>
            {
                ["ThisPeriod"] = new[] { from, to },
                ["LastPeriod"] = period == "Year" ? new[] { from.AddYears(-1), to.AddYears(-1) } : new[] { from.AddMonths(period == "Quarter" ? -3 : -1), from.AddDays(-1) },
                ["ThisPeriodLastYear"] = new[] { from.AddYears(-1), to.AddYears(-1) },
            };
            var products = new HashSet<string>(Collection("items").Where(i => Same(Get(i, "ItemType"), "Product")).Select(i => (string)Get(i, "Code")), StringComparer.OrdinalIgnoreCase);
            var places = Places(posted["Locations"], db, posted["AllianceID"]);
            var sold = Collection("charges").Where(c => products.Contains((string)Get(c, "Item") ?? "") && places.Any(f => At(c, "DbName", f))).ToList();
            JObject Figures(Func<JObject, bool> kept)
            {
                var row = new JObject();
                foreach (var span in spans)
                {
                    var charges = sold.Where(c => kept(c) && Within(c, "ChargeDate", span.Value[0], span.Value[1])).ToList();
                    var charged = charges.Select(c => PatientOf(c)).Where(id => id != null).GroupBy(id => id.ToString()).Select(g => g.First()).ToList();
                    var ages = charged.Select(id => AsDate(Get(Find("patients", id) ?? new JObject(), "DOB")))
                        .Where(d => d != null).Select(d => Age(d.Value, span.Value[1])).ToList();
                    row["Sales" + span.Key] = charges.Sum(c => Amount(c, "Total"));
                    row["Patients" + span.Key] = charged.Count;
                    row["AvgAge" + span.Key] = ages.Count == 0 ? 0 : (int)Math.Round(ages.Average());
                }
                foreach (var name in new[] { "Sales", "Patients" })
                    foreach (var prior in new[] { "LastPeriod", "ThisPeriodLastYear" })
                    {
                        decimal now = (decimal)row[name + "ThisPeriod"], then = (decimal)row[name + prior];
                        row[name + prior + "Diff"] = name == "Patients" ? (JToken)(int)(now - then) : now - then;
                        row[name + prior + "Perc"] = then == 0 ? 0 : Math.Round(100 * (now - then) / then, 2);
                    }
                return row;
            }
            JObject Place(JObject row, string item, JObject at)
            {
                row["RDFBC"] = (string)at["Consultant"] ?? "";
                row["Location"] = (string)at["Location"] ?? "";
                row["Doctor"] = (string)at["Owner"] ?? "";
                row["State"] = (string)at["State"] ?? "";
                if (item != null) row["Item"] = item;
                return row;
            }
            var all = Figures(c => true);
            return new JObject
            {
                ["Fbc"] = new JArray(places.GroupBy(f => (string)f["Consultant"] ?? "").Select(g =>
                {
                    var rd = Figures(c => g.Any(f => At(c, "DbName", f)));
                    rd["RDFBC"] = g.Key;
                    return rd;
                })),
                ["Location"] = new JArray(places.Select(f => Place(Figures(c => At(c, "DbName", f)), null, f))),
                ["Detail"] = new JArray(places.SelectMany(f => sold.Where(c => At(c, "DbName", f)).Select(c => (string)Get(c, "Item")).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(i => i)
                    .Select(item => Place(Figures(c => At(c, "DbName", f) && string.Equals((string)Get(c, "Item"), item, StringComparison.OrdinalIgnoreCase)), item, f)))),
                ["Summary"] = all,
            };
        }

        private JArray Retention(JObject posted)
        {
            var month = new DateTime((int?)posted["Year"] ?? DateTime.Today.Year, Math.Max(1, (int?)posted["Month"] ?? 1), 1);
            var consultants = ((string)posted["Consultants"] ?? "").Split(',').Select(c => c.Trim().Trim('\'')).Where(c => c.Length > 0).ToList();
            var patients = Collection("patients");
            HashSet<string> Seen(DateTime from, DateTime to, JObject at)
            {
                var seen = new HashSet<string>(Collection("visits").Where(v => Within(v, "VisitDate", from, to) && IsVisit(v) && At(v, "FacilityID", at)).Select(v => Get(v, "PatientID")?.ToString()));
                seen.UnionWith(Collection("charges").Where(c => Within(c, "ChargeDate", from, to) && At(c, "DbName", at)).Select(c => PatientOf(c)?.ToString()).Where(id => id != null));
                return seen;
            }
            JObject Calc(string calc, string display, decimal value, int? num = null, int? den = null) =>
                new JObject { ["Calc"] = calc, ["Display"] = display, ["Value"] = value, ["Num"] = num, ["Den"] = den };
            JObject Perc(string calc, string display, int num, int den) => Calc(calc, display, den == 0 ? 0 : Math.Round(100m * num / den, 2), num, den);
            var rows = new JArray();
            var places = Collection("facilities").Where(f => Same(Get(f, "AllianceID"), posted["AllianceID"])
                && (string.IsNullOrEmpty((string)Get(f, "Consultant")) || consultants.Count == 0 || consultants.Contains((string)Get(f, "Consultant")))).ToList();
            for (int midx = 0; midx <= 12; midx++)
            {
                var from = month.AddMonths(-midx);
                var to = from.AddMonths(1).AddDays(-1);
                // Each location of its own records (visits by FacilityID; charges, patients and appointments by DbName), then the whole.
                foreach (var place in places.Select(f => (JObject)f.DeepClone()).Concat(new[] { new JObject() }))
                {
                    var at = place["ID"] == null ? null : place;
                    var active = Seen(from, to, at);
                    var before = Seen(from.AddMonths(-1), from.AddDays(-1), at);
                    var fresh = patients.Where(p => At(p, "DbName", at) && Within(p, "FirstVisitDate", from, to)).ToList();
                    var lastFresh = patients.Where(p => At(p, "DbName", at) && Within(p, "FirstVisitDate", from.AddMonths(-1), from.AddDays(-1))).ToList();
                    var prospects = patients.Where(p => At(p, "DbName", at) && Within(p, "EntryDate", from.AddMonths(-2), to)).ToList();
                    var appts = Collection("appts").Where(a => Within(a, "ApptDate", from, to) && At(a, "DbName", at)).ToList();
                    var figures = new[]
                    {
                        Perc("Last3MoNPConvPerc", "Conv %", prospects.Count(p => AsDate(Get(p, "FirstVisitDate")) != null), prospects.Count),
                        Perc("PE1", "PE1 %", fresh.Count(p => Seen(AsDate(Get(p, "FirstVisitDate")).Value.Date.AddDays(1), DateTime.MaxValue.Date, at).Contains(Get(p, "ID").ToString())), fresh.Count),
                        Perc("PE2", "PE2 %", lastFresh.Count(p => active.Contains(Get(p, "ID").ToString())), lastFresh.Count),
                        Calc("ActivePatients", "Active", active.Count),
                        Calc("FallOff", "Fall Off #", before.Count(id => !active.Contains(id))),
                        Perc("NoShowCancel", "NS/Cancel %", appts.Count(a => Same(Get(a, "Status"), "NS") || Same(Get(a, "Status"), "CW")), appts.Count),
                    };
                    foreach (var figure in figures)
                    {
                        var row = (JObject)figure.DeepClone();
                        row["Consultant"] = (string)place["Consultant"] ?? "";
                        row["Location"] = (string)place["Location"] ?? "";
                        row["Code"] = (string)place["Code"] ?? "";
                        row["Owner"] = (string)place["Owner"] ?? "";
                        row["State"] = (string)place["State"] ?? "";
                        row["FacilityID"] = place["ID"] ?? 0;
                        row["MIdx"] = midx;
                        row["Year"] = from.Year;
                        row["Month"] = from.Month;
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private JArray CaseTypeFinCats(JObject posted, string db)
        {
            var range = Range(posted);
            var here = db == null ? null : Find("facilities", db, "DbName");
            return new JArray(Collection("charges").Where(c => Within(c, "ChargeDate", range[0], range[1]) && At(c, "DbName", here))
                .Select(c => Collection("patientcases").FirstOrDefault(k => Same(Get(k, "ID"), Get(c, "PatientCaseID"))))
                .Where(k => k != null)
                .GroupBy(k => Get(k, "CaseTypeID") + "|" + Get(k, "FinCatID"))
                .Select(g => new JObject
                {
                    ["CaseTypeID"] = Get(g.First(), "CaseTypeID"), ["CaseType"] = Get(g.First(), "CaseType"),
                    ["FinCatID"] = Get(g.First(), "FinCatID"), ["FinCat"] = Get(g.First(), "FinCat"), ["Count"] = g.Count(),
                })
                .OrderBy(r => (string)r["CaseType"]).ThenBy(r => (string)r["FinCat"]));
        }

        private static int NextId(List<JObject> records)
        {
            return NextId(records, "ID");
        }
    }
}
