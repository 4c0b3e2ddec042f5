using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Checks;
using NorroTra.Modules.Common;
using NorroTra.Modules.Ern;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Carrier checks, ERNs and statements, walked as frontdesk and sysadmin.</summary>
    [Collection("TheUser")]
    public class HeTests
    {
        /// <summary>
        /// Carrier ledger → Checks → a check's Edit Check, as LedgerPresenter builds the row's menu
        /// and hands its click on: the check opens in the check register (the menu's refund flag
        /// was read under another name than it is set, and the click stopped on an exception).
        /// </summary>
        [Fact]
        public void EditCheckInTheCarrierLedgerOpensTheCheckInTheRegister()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                using (var grid = new Control())
                {
                    var menu = new PopupMenu { ID = 1 };
                    user.MainPresenter.LoadCheckFunc(menu, grid, grid.Font, 1, 0, false);
                    Assert.False(user.MainPresenter.CheckFuncHandler(menu, FledgerCheck.edit, null));
                }
                Assert.Equal(1, user.MainPresenter.GetControls<CheckRegisterView>().Single().CheckID);
            });
        }

        /// <summary>
        /// Carrier ledger → Checks: a check's row shows what its postings allowed (the check
        /// register shows Schmidt's 11/10/2026 visit allowed 45.00 on Medicare check 2).
        /// </summary>
        [Fact]
        public void CarrierLedgersCheckShowsWhatItsPostingsAllowed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new CheckBp(user.ConnectionString))
                    Assert.Equal(45m, bp.GetChecksForCarrier(2, new DateTime(2026, 11, 1), new DateTime(2026, 12, 14)).Single(c => c.CheckID == 2).Allowed);
            }
        }

        /// <summary>
        /// Unprocessed ERNs → an ERN processed into a master check whose carrier check is made →
        /// Reprocess ERN File lists the carrier checks made from it (the row keeps the master
        /// check's ID), not a check of that number made elsewhere.
        /// </summary>
        [Fact]
        public void ReprocessErnFileListsTheCarrierChecksMadeFromTheErn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int groupCheckId;
                using (var process = new ErnCreateCheck(1, 2, 0, 0))
                {
                    process.Start();
                    groupCheckId = process.GroupCheckID;
                }
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    var made = bp.CreateCheckFromGroupCheck("sysadmin", groupCheckId, 2);
                    Assert.Equal(new[] { made.CheckID }, bp.GetCheckList(new List<int> { groupCheckId }).Select(c => c.CheckID));
                }
            }
        }

        /// <summary>
        /// Statements → a patient's statement printed in a batch: the next run's summary shows its
        /// date as the patient's Last Stmt.
        /// </summary>
        [Fact]
        public void PrintedStatementIsThePatientsLastStatementInTheNextRun()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new ReportBp(user.ConnectionString))
                {
                    var printed = new DateTime(2026, 12, 1);
                    int batch = bp.InsertStatementBatch("frontdesk", printed, printed.AddMonths(-1), printed, printed.AddDays(30), "Monthly", "");
                    Assert.True(bp.InsertStatementBatchReportData(new List<StatementBatchReportData> { new StatementBatchReportData { StatementBatchID = batch, PatientID = 3, Data = "", Printed = 1, SentToPortal = -1 } }));
                    var okafor = bp.GetStatementData("12/13/2026", "11/1/2026", "12/12/2026", 3, "", "", new List<CaseTypeFinCat>(), -1,
                        false, false, false, false, false, false, true, false, false, false).StatementDataList.First();
                    Assert.Equal(printed, okafor.LastStmtDate);
                }
            }
        }
    }
}
