/*
 * Checks the schedule reconciliation report for one day. Appointments and a cash payment are
 * seeded on the day and on the day after, and ReportBp.GetSchedReconDataModel must count only the
 * day's three appointments by status and list only the day's collection.
 */
using System;
using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SchedulerWalkTests
    {
        private static readonly DateTime Day = new DateTime(2025, 4, 14);

        [Fact]
        public void ScheduleReconciliationCountsTheDaysAppointmentsAndCollections()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var sched = user.Location.SchedulerData;
                // Two pending visits and a cancelled one on the day, one the day after; a cash payment on the day and one the day after.
                sched.InsertAppt(1, Day, 540, 15, 1, 1, 5, "", "");
                sched.InsertAppt(2, Day, 600, 15, 1, 1, 5, "", "");
                sched.InsertAppt(3, Day, 660, 45, 1, 2, 3, "", "");
                sched.InsertAppt(4, Day.AddDays(1), 540, 15, 1, 1, 5, "", "");
                // The payment object is built on the logged-in user's connection string and
                // disposed before the report is read.
                using (var pay = new PaymentBp(user.ConnectionString))
                {
                    pay.InsertPayment(user.UserLogin, 1, Day, 1, 20m, "", "");
                    pay.InsertPayment(user.UserLogin, 2, Day.AddDays(1), 1, 30m, "", "");
                }

                using (var bp = new ReportBp(user.ConnectionString))
                {
                    var model = bp.GetSchedReconDataModel(Day);
                    // Three, not four: the next day's booking is left out.
                    Assert.Equal(3, model.SchedRecons.Count);
                    var statuses = model.SchedReconStatuses.ToDictionary(s => s.Desc, s => s.Count);
                    Assert.Equal(2, statuses["Pending"]);
                    Assert.Equal(1, statuses["Cancelled"]);
                    // Single also proves that the next day's payment of 30 is excluded.
                    var cash = Assert.Single(model.SchedReconCollections);
                    Assert.Equal(("Patient", "Payment", "CASH", 20m), (cash.Source, cash.Type, cash.PmtCode, cash.Amount));
                }
            }
        }
    }
}
