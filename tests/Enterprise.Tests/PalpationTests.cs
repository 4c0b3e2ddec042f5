using CydeVo;
using CydeVo.Model;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PalpationTests
    {
        /// <summary>
        /// A palpation side and a subluxation saved as the visit's Palpation/Observation editor saves them
        /// (VisitSubluxView's handlers) are read back on reopening over the setup's spinal palpations, and
        /// the summary lists both.
        /// </summary>
        [Fact]
        public void PalpationAndSubluxationSavedInTheEditorShowInTheSummaryOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.Equal(new[] { "Suboccipital", "Upper Cervical", "Mid Cervical", "Lower Lumbar" }, visit.GetPalpList(false).ConvertAll(p => p.Name));
                Assert.Equal("", VisitHelpers.GetPalpObsSummary(visit.GetPalpList(false), visit.GetObsList(), visit.GetSubluxList()));

                visit.UpdateSpinalPalpLeft("Suboccipital", RenvatecState.Severe.GetString(false));
                visit.UpdateSublux(new ExamSublux { Name = "C2", SfLeft = RenvatecState.Severe.GetString() });

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("Palpation: Suboccipital L Severe; Subluxations: C2",
                    VisitHelpers.GetPalpObsSummary(reopened.GetPalpList(false), reopened.GetObsList(), reopened.GetSubluxList()));
            }
        }
    }
}
