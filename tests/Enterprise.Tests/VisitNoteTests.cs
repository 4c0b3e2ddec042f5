using System.Linq;
using CydeVo;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class VisitNoteTests
    {
        /// <summary>
        /// A complaint whose questionnaire was answered in the visit (saved as ProblemPresenter and
        /// OatPresenter save them) is in the visit note with its score and the answer's review: the
        /// note reads each questionnaire's answers from the case's questionnaires, and failed on
        /// them ("GetNoteHtml.2 Value cannot be null") while they came back without their answers.
        /// </summary>
        [Fact]
        public void TheNoteOfAVisitWithAnAnsweredQuestionnaireHoldsItsScoreAndAnswer()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                db.InsertVisitProblem(2, 1, 1, "", "low back");
                using (var oat = new OatBp(Constants.TheUser.ConnectionString))
                {
                    int problemOatId = oat.InsertProblemOatWithScore(1, visit.VisitDate, 1, 10);
                    oat.InsertProblemOatQuestionWithScore(problemOatId, "Pain intensity", "Moderate pain", "moderate pain", "reduce pain", 2);
                    oat.InsertProblemOatQuestionWithScore(problemOatId, "Sitting", "Pain keeps me from sitting more than 30 minutes", "sits 30 minutes", "sit longer", 3);
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal(new[] { "moderate pain", "sits 30 minutes" }, reopened.GetProblemOats().Single(o => o.VisitDate == reopened.VisitDate).Questions.Select(q => q.Review));
                var note = SoapHelpers.GetNoteHtml(reopened);
                Assert.Contains("Low Back Function - 10%", note);
                Assert.Contains("<li>moderate pain</li><li>sits 30 minutes</li>", note);
            }
        }

        /// <summary>
        /// The severity placeholder in a note of the visit of 2/3/2025 (seed visit 3), whose low back
        /// complaint has a current severity of 5, reads 5/10; it read 0/10 whatever the severity.
        /// </summary>
        [Fact]
        public void TheSeverityPlaceholderOfANoteReadsTheComplaintsCurrentSeverity()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 3);
                visit.LoadData();
                var text = visit.FormatHtml($"Pain is <a id=\"-{(int)ZendeTor.PhType.CC1Severity}\">Severity</a>.", false, false);
                Assert.Equal("Pain is 5/10 (10/10 being the most severe).", text);
            }
        }
    }
}
