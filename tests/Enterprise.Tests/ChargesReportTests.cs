using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Reports;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Reports → Financial → Charges (report view 1, the stored procedure udp_Charges), run from its options screen.</summary>
    [Collection("TheUser")]
    public class ChargesReportTests
    {
        /// <summary>
        /// The Item filter with 97110 and 98940 ticked lists MAIN's charges of both: 97110's charge 5
        /// and 98940's charges 1, 2 and 4, not NORTH's 6 (the program sends "@ItemID = 4,1").
        /// </summary>
        [Fact]
        public void TheItemFilterWithTwoItemsTickedListsTheChargesOfBoth()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    // The report opened with Item as its one criterion, as Bulk Billing opens it with its own.
                    var criteria = new List<RepCriteria> { new RepCriteria("ItemID", true, true, false, false, "") };
                    var report = (RepOptView)user.MainPresenter.LoadReportOptions(0, 0, new UserView(1, JsonHelpers.ToJson(criteria), true));
                    var items = ViewParts.Descendants(report).OfType<RepSelectGrid>().Single(g => g.FieldName == "ItemID");
                    foreach (var row in ViewParts.Descendants(items).OfType<UltraGrid>().Single().Rows.Cast<UltraGridRow>().Where(r => r.GString("Code") == "97110" || r.GString("Code") == "98940"))
                        row.SetSelected(true);
                    report.RunReport(); // the Run Report button's job
                    var repDs = typeof(RepOptView).GetProperty("RepDs", BindingFlags.Instance | BindingFlags.NonPublic);
                    var wait = Stopwatch.StartNew();
                    while (!(repDs.GetValue(report) is DataSet ds && ds.Tables.Count > 0) && wait.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    var rows = ((DataSet)repDs.GetValue(report)).Tables[0].Rows.Cast<DataRow>();
                    Assert.Equal(new[] { 1, 2, 4, 5 }, rows.Select(r => Convert.ToInt32(r["ChargeID"])).OrderBy(id => id));
                });
        }

        /// <summary>
        /// A Money criterion (Balance) set to between 45 and 100, then to "does not equal" 45: the
        /// stored procedure is sent both bounds from the 45 (From past To), not the hidden 100.
        /// </summary>
        [Fact]
        public void ADoesNotEqualAmountSendsBoundsAroundThatAmountOnly()
        {
            using (var balance = new RepDecimalView { FieldName = "Balance", DataType = "Money" })
            {
                balance.SetValue("between|45|100");
                balance.SetValue("<>|45");
                Assert.Equal("@BalanceFrom = 45.01, @BalanceTo = 44.99", balance.GetSql(true));
            }
        }

        /// <summary>
        /// A DateTime criterion saved as "does not equal" 11/5/2026 keeps the rows of any other day:
        /// before the day or after its last second.
        /// </summary>
        [Fact]
        public void ADoesNotEqualDateKeepsTheRowsBeforeOrAfterThatDay()
        {
            using (var entered = new NorroTra.Modules.Common.ReportDateRange { FieldName = "EntryDate", DataType = "DateTime" })
            {
                entered.Initialize("Entry Date", "<>:11/5/2026");
                var day = new DateTime(2026, 11, 5);
                Assert.Equal($"([EntryDate] < '{day.GregorianDate()}' OR [EntryDate] > '{day.AddDays(1).AddSeconds(-1).ToString(System.Globalization.CultureInfo.InvariantCulture)}')", entered.GetSql());
            }
        }

        /// <summary>
        /// A DateTime criterion between 11/5/2026 and 11/6/2026 on a machine set to a day-first
        /// culture (en-GB): both bounds are written month first, the upper one to the last second of
        /// 11/6, as the lower one is.
        /// </summary>
        [Fact]
        public void ADateTimeRangeIsWrittenMonthFirstOnADayFirstMachine()
        {
            using (var entered = new NorroTra.Modules.Common.ReportDateRange { FieldName = "EntryDate", DataType = "DateTime" })
            {
                entered.Initialize("Entry Date", "between:11/5/2026-11/6/2026");
                var culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                try
                {
                    Assert.Equal("[EntryDate] BETWEEN '11/05/2026' AND '11/06/2026 23:59:59'", entered.GetSql());
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            }
        }
    }
}
