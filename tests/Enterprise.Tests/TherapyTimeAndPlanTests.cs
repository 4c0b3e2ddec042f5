using System;
using System.Linq;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The visit's therapy time (entered and signed when the visit is signed), its date moved, and a treatment plan included from a previous visit.</summary>
    [Collection("TheUser")]
    public class TherapyTimeAndPlanTests
    {
        [Fact]
        public void TherapyTimeEnteredWithNoLogMakesOneAndSigningSetsItsTimes()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // Garcia's visit of today (seed visit 2) has no log: the Therapy Time editor's times make it (VisitView.TimeRange_OnUpdateTime).
                var vd = new VisitData(db, 2);
                vd.LoadData();
                Assert.Equal(0, vd.TherapyLogID);
                // The editor's clock is offered for today's visit only (TherapyTimeView.Evaluate): the empty log is of the visit's day.
                Assert.Equal(DateTime.Today, vd.TherapyLog.VisitDate);
                var start = DateTime.Today.AddHours(9);
                vd.UpdateLogTimes(start, start.AddMinutes(20));
                int id = vd.TherapyLogID;
                Assert.True(id > 0);
                Assert.Equal(20 * 60, vd.TherapyLog.TotalTime);

                // Save signs with the times given (VisitView.TimeRange_OnSave).
                db.UpdateTherapyLogTimeAndSign(id, start, start.AddMinutes(30), "AL", 2);
                var log = db.GetTherapyLogHeader(id);
                Assert.True(log.Signed);
                Assert.Equal("AL", log.SignText);
                Assert.Equal(30 * 60, log.TotalTime);
            }
        }

        [Fact]
        public void VisitDateChangedMovesItsTherapyLogAndProblemOats()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // As VisitView.ChangeVisitDate moves the visit of 2/3/2025 (seed visit 3, with the neck problem's Neck Disability Index) a day on.
                var was = new DateTime(2025, 2, 3);
                int id = db.InsertTherapyLog(1, was, 0);
                db.UpdateTherapyLogVisitDate(id, was.AddDays(1));
                db.UpdateProblemOatVisitDate(1, was, was.AddDays(1));

                Assert.Equal(id, db.GetTherapyLogID(1, was.AddDays(1)));
                Assert.Equal(0, db.GetTherapyLogID(1, was));
                Assert.Equal(was.AddDays(1), db.GetProblemOatsForCase(1).Single().VisitDate);
            }
        }

        [Fact]
        public void TreatmentPlanIncludedFromAPreviousVisitIsCopiedToStartOnTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // A plan with Ultrasound on Garcia's visit of 2/3/2025 (seed visit 3).
                var prev = new VisitData(db, 3);
                prev.LoadData();
                prev.NewTp();
                db.InsertTpModality(prev.TpID, 2, 1, "Minutes", "", "", "97035", "", false);

                // Previous Visit's Treatment Plan included into today's visit (VisitView.PrevVisit_OnInclude).
                var vd = new VisitData(db, 2);
                vd.LoadData();
                int copy = db.CopyTp(1, 3, 2);
                Assert.NotEqual(prev.TpID, copy);
                vd.TpID = copy;
                var tp = vd.GetTp(true);
                Assert.Equal(DateTime.Today, tp.StartDate);
                Assert.Equal("Ultrasound", tp.ModalityList.Single().Name);
                Assert.Single(prev.GetTp(true).ModalityList);

                // Change Start Date pushes the plan a day on (VisitSummaryView.Tp_TpComplete).
                vd.UpdateTpStartDate(DateTime.Today.AddDays(1));
                Assert.Equal(DateTime.Today.AddDays(1), vd.GetTp(true).StartDate);
            }
        }

        [Fact]
        public void VisitMadeFromTheDashboardIsListedUnderLastVisitAtItsLocation()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // A walk-in checked in (StackView.StartNewVisit); the next day's visit lists it under Last Visit (VisitView.DataLoaded),
                // as a visit of this location, whose menu key opens it here.
                int id = VisitHelpers.NewVisit(db, 1, DateTime.Today.AddDays(1), 1, false, "NP", true);
                var previous = db.GetPreviousVisits(1, 1, DateTime.Today.AddDays(2)).First();
                Assert.Equal(id, previous.ID);
                Assert.Equal(NorroTra.Constants.TheUser.Location.ID, previous.FacilityID);
            }
        }
    }
}
