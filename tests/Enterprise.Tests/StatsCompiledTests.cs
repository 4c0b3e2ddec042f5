/*
 * Checks three statistics outputs (the weekly stats runner, the CPT Analysis report screen and the
 * Scoreboard web page) against figures recomputed from the test API server's seed records. Each
 * test starts its own server, logs in, drives the runner, screen or page, and compares its numbers
 * with sums and counts taken from server.Records. InRange is the shared date filter used by the
 * weekly and CPT tests, so both compare against the same fixed From–To window. Charges and
 * payments are narrowed to the login's database by DbName, and visits by FacilityID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using CydeVo;
using Newtonsoft.Json.Linq;
using NorroTra.Modules.Stats;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Weekly stats, CPT analysis and the scoreboard: figures compiled from the seed's records for the range asked.</summary>
    [Collection("TheUser")]
    public class StatsCompiledTests
    {
        /// <summary>
        /// Both bounds are inclusive and fall at midnight, so a record stamped 2026-11-30 10:00 is
        /// later than To and left out.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 10, 1), To = new DateTime(2026, 11, 30);

        /// <summary>
        /// Records whose field is a JSON null or any non-date value are skipped before the cast, so
        /// they are never compared with the bounds.
        /// </summary>
        private static List<JObject> InRange(ApiServer.Server server, string collection, string field) =>
            server.Records(collection).Where(r => r[field].Type == JTokenType.Date && (DateTime)r[field] >= From && (DateTime)r[field] <= To).ToList();

        [Fact]
        public void WeeklyStatsOfARangeAreTheWeeksChargesCollectionsAndVisits()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The location's own charges and payments (those of its database).
                var charges = InRange(server, "charges", "ChargeDate").Where(c => (string)c["DbName"] == user.DbName).ToList();
                // With no charges in range, both sums below would be zero and match trivially;
                // this keeps the test meaningful.
                Assert.NotEmpty(charges);

                // What the Weekly Stats tab runs for the selected location and range (WeekPresenter.Run).
                var run = new RunWeekStats(new List<int> { user.LocationID }, From, To);
                run.Run();
                // Calculations is read as soon as Run returns, so the test relies on Run having
                // filled it by then.
                var weeks = run.Calculations;

                Assert.All(weeks, w => Assert.Equal(DayOfWeek.Sunday, w.DateFrom.DayOfWeek));
                // Worked example: 1 Oct 2026 is a Thursday (DayOfWeek 4), so the first week is
                // expected to start on Sunday 27 Sep 2026.
                Assert.Equal(From.AddDays(-(int)From.DayOfWeek), weeks.First().DateFrom);
                Assert.Equal(charges.Sum(c => (decimal)c["Total"]), weeks.Sum(w => w.Charges));
                // Only payments with TypeID 1 go into the expected collections; payments of other
                // types are left out.
                Assert.Equal(InRange(server, "payments", "PaymentDate").Where(p => (int)p["TypeID"] == 1 && (string)p["DbName"] == user.DbName).Sum(p => (decimal)p["Amount"]), weeks.Sum(w => w.Collections));

                // A week's visits are the location's visit records (as QuickStats and the scoreboard count them), and AVS is its charges a visit.
                var last = charges.Max(c => (DateTime)c["ChargeDate"]);
                // Uses the week holding the latest in-range charge, so the checked week has
                // charges; Single also requires that exactly one bucket covers that date.
                var week = weeks.Single(w => w.DateFrom <= last && last <= w.DateTo);
                var visits = InRange(server, "visits", "VisitDate").Count(v => (int)v["FacilityID"] == user.LocationID && (DateTime)v["VisitDate"] >= week.DateFrom && (DateTime)v["VisitDate"] <= week.DateTo);
                Assert.Equal(visits, week.PV);
                // AVS is charges over visits rounded to two places, or 0 with no visits; e.g.
                // 135.00 over 4 visits gives 33.75.
                Assert.Equal(week.PV == 0 ? 0 : Math.Round(week.Charges / week.PV, 2), week.AVS);
                // The week starting Sunday 4 Oct 2026 must exist as a bucket (Single fails
                // otherwise) and show 0 visits.
                Assert.Equal(0, weeks.Single(w => w.DateFrom == new DateTime(2026, 10, 4)).PV);
            }
        }

        [Fact]
        public void CptAnalysisOfARangeGroupsItsChargesByCodeAndKeepsThoseOverTheLowerBound()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var charges = InRange(server, "charges", "ChargeDate").Where(c => (string)c["DbName"] == user.DbName).ToList(); // the location's own
                // Reports' CPT Analysis: the range set, the zero price and zero payment boxes cleared, Run Query, the grid's rows read; then with a lower bound, then with the codes specified.
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = new NorroTra.Modules.Reports.CptAnalysisView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    view.Initialize();
                    form.Show();
                    foreach (var box in new[] { "chkZeroUnitPrice", "chkZeroPriPmt" }) ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(view, box).Checked = false;
                    var range = ViewParts.Part<NorroTra.Modules.Common.ReportDateRange>(view, "ctrlDate");
                    // RunButton_Click is private, so the query is started through reflection, with
                    // the view passed as sender.
                    var run = view.GetType().GetMethod("RunButton_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // Each call sets all four criteria, so no call inherits the previous call's
                    // lower bound or code list.
                    List<Infragistics.Win.UltraWinGrid.UltraGridRow> Run(DateTime from, DateTime to, int lowerBound, string codes)
                    {
                        range.DateFrom = from;
                        range.DateTo = to;
                        ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(view, "numCount").Value = lowerBound;
                        ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraCombo>(view, "CptListEditor").Value = codes == "" ? -1 : 0; // All, or Specify
                        ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraTextEditor>(view, "CptEditor").Text = codes;
                        // ClosingDialogs returns the text of any dialogs it closed; an empty list
                        // means the query raised none.
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => run.Invoke(view, new object[] { view, EventArgs.Empty })));
                        return ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "StatGrid").Rows.ToList();
                    }
                    var all = Run(From, To, 0, "");
                    Assert.Equal(charges.Select(c => (string)c["CPTCode"]).Distinct().OrderBy(c => c), all.Select(r => (string)r.Cells["CPTCode"].Value).Distinct().OrderBy(c => c));
                    // The Charges column counts charge lines (held as decimal), so it is compared
                    // with the number of charge records, not with money.
                    Assert.Equal(charges.Count, (int)all.Sum(r => (decimal)r.Cells["Charges"].Value));
                    Assert.Equal(charges.Sum(c => (int)c["Units"]), all.Sum(r => (int)r.Cells["Units"].Value));

                    // 98940: its charges a unit, and what the primary paid on them (the seed's posting) a unit.
                    var manipulation = charges.Where(c => (string)c["CPTCode"] == "98940").ToList();
                    // Sums every pmtcharges amount linked by ChargeID to the in-range 98940
                    // charges.
                    var paid = server.Records("pmtcharges").Where(p => manipulation.Any(c => (int)c["ID"] == (int)p["ChargeID"])).Sum(p => (decimal)p["Amount"]);
                    var row = all.Single(r => (string)r.Cells["CPTCode"].Value == "98940");
                    // AvgUnitPrice is expected unrounded, while AvgPriColl is rounded to two
                    // places; e.g. 36.00 paid over 3 units gives 12.00.
                    Assert.Equal(manipulation.Sum(c => (decimal)c["Total"]) / manipulation.Sum(c => (int)c["Units"]), (decimal)row.Cells["AvgUnitPrice"].Value);
                    Assert.Equal(Math.Round(paid / manipulation.Sum(c => (int)c["Units"]), 2), (decimal)row.Cells["AvgPriColl"].Value);
                    // Makes sure the seed has postings on 98940, so the average check is not 0
                    // against 0.
                    Assert.NotEqual(0m, (decimal)row.Cells["AvgPriColl"].Value);

                    // The lower bound drops the codes charged fewer times; the criteria keep the codes asked for.
                    Assert.DoesNotContain(Run(From, To, 2, ""), r => (decimal)r.Cells["Charges"].Value < 2);
                    // "971*" acts as a code prefix here; within the range it must match exactly
                    // 97110 and 97140.
                    Assert.Equal(new[] { "97110", "97140" }, Run(From, To, 0, "971*").Select(r => (string)r.Cells["CPTCode"].Value).Distinct().OrderBy(c => c));
                    // A January 2026 range must produce no rows at all.
                    Assert.Empty(Run(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), 0, ""));
                }
            }
        }

        [Fact]
        public void ScoreboardShowsTheDaysVisitsAndNewPatients()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Counts visits across all locations whose VisitDate equals today exactly, leaving
                // out those flagged NoVisit.
                int visits = server.Records("visits").Count(v => (DateTime)v["VisitDate"] == DateTime.Today && !(bool)v["NoVisit"]);
                // The type check skips patients that have no first-visit date before casting.
                int newPatients = server.Records("patients").Count(p => p["FirstVisitDate"].Type == JTokenType.Date && (DateTime)p["FirstVisitDate"] == DateTime.Today);

                // The page ScoreboardWebPresenter.LoadData opens for the location.
                string url = $"{user.Location.GetFacilitySetting("WebResponseHandler")}/Scoreboard?f={user.Location.Key}&u={user.DesktopUserID}&a=1";
                string page;
                // The page is fetched synchronously by blocking on Result.
                using (var http = new HttpClient()) page = http.GetStringAsync(url).Result;
                // Returns the third cell of the table row whose first two cells are the stat and
                // the range; with no match, Groups[1].Value is "" and the comparison fails.
                string Figure(string stat, string range) =>
                    Regex.Match(page, $"<td>{stat}</td><td>{range}</td><td>([^<]*)</td>").Groups[1].Value;

                Assert.Equal(visits.ToString(), Figure("Patient Visits", "Day"));
                Assert.Equal(newPatients.ToString(), Figure("New Patients", "Day"));
                // Month-to-date is checked only for being present, not for its value.
                Assert.NotEqual("", Figure("Patient Visits", "Mtd"));
            }
        }
    }
}
