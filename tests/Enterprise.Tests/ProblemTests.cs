/*
 * Exercises the complaint editor and its outcome questionnaire against seed data on an in-process
 * server. Each test builds a ProblemPresenter on a new ProblemView for a complaint of visit 2 and
 * adds its view to a shown form. It then clicks OatButton to open an OatQuestionView and reads the
 * results from the visit's problem list or from OatBp. The Answer helper inserts a complaint,
 * opens its questionnaire, picks answers and saves them. The other tests first call
 * InsertVisitProblemsFromCase(2, 2, ...) so that the visit has a complaint with ProblemID 2.
 */
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ProblemTests
    {
        /// <summary>
        /// Two complaints of a visit, each given its own questionnaire in the complaint editor (ProblemPresenter,
        /// OatPresenter, OatQuestionView): the visit's complaints carry both scores at once, and on reopening
        /// each questionnaire's answers are its own and score as the program scores them.
        /// </summary>
        [Fact]
        public void TwoComplaintsKeepTheirOwnQuestionnaireAnswersAndScores()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                // The form is shown once. Answer swaps the editor inside it for each complaint.
                form.Show();

                // Low back is ranked 1 with questionnaire 1, and neck is ranked 2 with
                // questionnaire 2. Both pick the answer at index 1 of their first two questions.
                int lowBack = Answer(visit, form, "low back", 1, 1, 1, 1);
                int neck = Answer(visit, form, "neck", 2, 2, 1, 1);
                // Both scores are read from the same visit object after both saves, so saving the
                // neck must not change the low back score.
                Assert.Equal(new[] { 10, 12 }, new[] { lowBack, neck }.Select(id => visit.GetProblemList(false).Single(c => c.ID == id).CurrentScore));

                // A second VisitData loaded from the server shows what was stored, not what the
                // first object holds in memory.
                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                using (var bp = new OatBp(Constants.TheUser.ConnectionString))
                {
                    var back = reopened.GetProblemList(false).Single(c => c.ID == lowBack);
                    var nk = reopened.GetProblemList(false).Single(c => c.ID == neck);
                    Assert.Equal(new[] { 1, 2 }, new[] { back.OatID, nk.OatID });
                    Assert.Equal(new[] { 10, 12 }, new[] { back.CurrentScore, nk.CurrentScore });
                    // These are the neck complaint's answers to questionnaire 2 on the visit date,
                    // in order.
                    var answers = bp.GetProblemOatQuestionList(nk.ProblemID, 2, reopened.VisitDate);
                    Assert.Equal(new[] { "Reading", "Headaches" }, answers.Select(q => q.Question));
                    var score = OatHelpers.GetOatScoreFromProblemOatList("Neck Disability Index", answers);
                    // The expected text joins the score, its label and the answered count from the
                    // helper's result.
                    Assert.Equal("12 Mild Disability 2/2 questions answered", $"{score.Score} {score.Label} {score.Answered}");
                }
            }
        }

        /// <summary>
        /// A case complaint answered at an earlier visit and added to today's: its questionnaire opens with that
        /// earlier score (OatPresenter's previous-score lookup, reached only when the complaint has a last score).
        /// </summary>
        [Fact]
        public void AComplaintsQuestionnaireShowsItsScoreFromTheVisitBefore()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                db.InsertVisitProblemsFromCase(2, 2, false, true, true);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                form.Show();

                // This complaint comes from the case, so it carries a score from an earlier visit.
                var neck = visit.GetProblemList(false).Single(c => c.ProblemID == 2);
                var presenter = new ProblemPresenter(new ProblemView(), visit, neck, false);
                presenter.Initialize();
                form.Controls.Add((Control)presenter.View);
                ((Button)((Control)presenter.View).Controls.Find("OatButton", true)[0]).PerformClick();
                // EndsWith leaves the start of the label unchecked. Only the earlier 20 % score
                // and its wording must appear.
                Assert.EndsWith("20 % Mild Disability 2/2 questions answered", ((Control)presenter.View).Controls.Find("PreviousLabel", true)[0].Text);
            }
        }

        /// <summary>
        /// A complaint's questionnaire changed to another in the complaint editor (OatPresenter's new
        /// questionnaire): the complaint is linked to the one chosen, not to the one it had.
        /// </summary>
        [Fact]
        public void AComplaintsQuestionnaireChangedIsLinkedToTheNewOne()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                db.InsertVisitProblemsFromCase(2, 2, false, true, true);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                form.Show();

                var neck = visit.GetProblemList(false).Single(c => c.ProblemID == 2);
                var presenter = new ProblemPresenter(new ProblemView(), visit, neck, false);
                presenter.Initialize();
                var view = (Control)presenter.View;
                form.Controls.Add(view);
                ((Button)view.Controls.Find("OatButton", true)[0]).PerformClick();
                var questionnaire = ViewParts.Descendants(view).OfType<OatQuestionView>().Single();
                ((UltraComboEditor)questionnaire.Controls.Find("OatCombo", true)[0]).Value = 1;
                using (var bp = new OatBp(Constants.TheUser.ConnectionString))
                {
                    Assert.Single(bp.GetProblemOatList(2, 1));
                }
            }
        }

        /// <summary>
        /// A complaint's questionnaire removed in the complaint editor, then another added from its Add Outcome
        /// Assessment button: the editor opens on the one added, not on the one removed.
        /// </summary>
        [Fact]
        public void AQuestionnaireAddedAfterTheOldOneWasRemovedOpensOnTheNewOne()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                db.InsertVisitProblemsFromCase(2, 2, false, true, true);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                form.Show();

                var neck = visit.GetProblemList(false).Single(c => c.ProblemID == 2);
                var presenter = new ProblemPresenter(new ProblemView(), visit, neck, false);
                presenter.Initialize();
                var view = (Control)presenter.View;
                form.Controls.Add(view);
                var oatButton = (Button)view.Controls.Find("OatButton", true)[0];
                oatButton.PerformClick();
                var questionnaire = ViewParts.Descendants(view).OfType<OatQuestionView>().Single();
                var oatCombo = (UltraComboEditor)questionnaire.Controls.Find("OatCombo", true)[0];
                // The editor opens first on questionnaire 2, the one the complaint already had.
                Assert.Equal(2, oatCombo.Value);

                // The delete confirmation is answered Yes.
                LedgerEditChargeTests.ClosingDialogs(() => ((Button)questionnaire.Controls.Find("DeleteButton", true)[0]).PerformClick(), ViewParts.PressYes);
                // This dialog handler returns false while no grid row's Description starts with
                // "Low Back". Otherwise it activates that row, presses Select and returns true.
                bool PickLowBack(Form dialog)
                {
                    var row = ViewParts.Descendants(dialog).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().SelectMany(g => g.Rows)
                        .FirstOrDefault(r => ((string)r.Cells["Description"].Value).StartsWith("Low Back"));
                    if (row == null) return false;
                    row.Activate();
                    ViewParts.Descendants(dialog).OfType<Button>().Single(b => b.Text == "Select").PerformClick();
                    return true;
                }
                LedgerEditChargeTests.ClosingDialogs(() => oatButton.PerformClick(), PickLowBack);
                // The complaint object and the still-open combo must both now point at
                // questionnaire 1.
                Assert.Equal(1, neck.OatID);
                Assert.Equal(1, oatCombo.Value);
            }
        }

        /// <summary>A complaint saved on the visit, its questionnaire opened from the complaint editor, the given answers picked and saved.</summary>
        private static int Answer(VisitData visit, Form form, string location, int rank, int oatId, params int[] picks)
        {
            int id;
            using (var bp = new ProblemBp(Constants.TheUser.ConnectionString))
            {
                // InsertVisitProblem returns the new complaint's id, which the presenter and the
                // caller both use.
                id = bp.InsertVisitProblem(visit.VisitID, 0, rank, "", location);
            }
            visit.GetProblemList(true);
            // The Complaint is built by hand with the new id, its location and the questionnaire,
            // so the editor opens on oatId.
            var presenter = new ProblemPresenter(new ProblemView(), visit, new Complaint { ID = id, Location = location, OatID = oatId }, false);
            presenter.Initialize();
            var view = (Control)presenter.View;
            // Clearing the previous complaint's editor leaves one OatQuestionView, which keeps the
            // Single() below from failing.
            form.Controls.Clear();
            form.Controls.Add(view);
            ((Button)view.Controls.Find("OatButton", true)[0]).PerformClick();

            var questionnaire = ViewParts.Descendants(view).OfType<OatQuestionView>().Single();
            // The combos follow their order in QuestionPanel, and picks[i] sets the SelectedIndex
            // of combo i. Combos past the picks are left as they are, and more picks than combos
            // would throw.
            var combos = questionnaire.Controls.Find("QuestionPanel", true)[0].Controls.OfType<UltraComboEditor>().ToList();
            for (int i = 0; i < picks.Length; i++) combos[i].SelectedIndex = picks[i];
            ((Button)questionnaire.Controls.Find("SaveButton", true)[0]).PerformClick();
            return id;
        }
    }
}
