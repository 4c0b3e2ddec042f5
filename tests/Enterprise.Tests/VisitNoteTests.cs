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
                    int problemOatId = oat.InsertProblemOatWithScore(1, visit.VisitDate, 1, 4);
                    oat.InsertProblemOatQuestionWithScore(problemOatId, "Pain intensity", "Moderate pain", "moderate pain", "reduce pain", 2);
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("moderate pain", reopened.GetProblemOats().Single(o => o.VisitDate == reopened.VisitDate).Questions.Single().Review);
                var note = SoapHelpers.GetNoteHtml(reopened);
                Assert.Contains("Low Back Function - 4%", note);
                Assert.Contains("<li>moderate pain</li>", note);
            }
        }
    }
}
