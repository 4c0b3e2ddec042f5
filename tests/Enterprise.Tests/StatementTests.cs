using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class StatementTests
    {
        /// <summary>
        /// Statements → a patient's statement printed in a batch (its batch and printed row stored as
        /// printing stores them): the next run (StatementData, as the Statements screen runs it) shows
        /// its date as the patient's Last Stmt in the summary.
        /// </summary>
        [Fact]
        public void PrintedStatementIsThePatientsLastStatementInTheNextRun()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var printed = new DateTime(2026, 12, 1);
                using (var bp = new ReportBp(user.ConnectionString))
                {
                    int batch = bp.InsertStatementBatch("frontdesk", printed, printed.AddMonths(-1), printed, printed.AddDays(30), "Monthly", "");
                    Assert.True(bp.InsertStatementBatchReportData(new List<StatementBatchReportData> { new StatementBatchReportData { StatementBatchID = batch, PatientID = 3, Data = "", Printed = 1, SentToPortal = -1 } }));
                }
                using (var run = new NorroTra.Modules.Reports.StatementData())
                {
                    run.Initialize(3, new DateTime(2026, 12, 13), new DateTime(2026, 11, 1), new DateTime(2026, 12, 12), new List<CaseTypeFinCat>(), -1, "", "", false, false, false, false);
                    run.Run();
                    Assert.True(run.Result.Value, run.Result.Reason);
                    Assert.Equal(printed, run.GetSummary().Single().LastStmtDate);
                }
            }
        }
    }
}
