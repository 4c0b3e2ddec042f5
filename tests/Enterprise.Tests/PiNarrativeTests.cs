using System;
using System.Linq;
using CydeVo;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PiNarrativeTests
    {
        /// <summary>
        /// What a PI narrative reads from the case's visits (NarrativeBp, as its Disability, Prognosis and
        /// Summary tabs call it): the prognosis written on the first and on the last visit of the window,
        /// the first exam on or after the case history's date (that date itself while the case has no
        /// exam, as the Disability tab seeds its From dates with it), and the recipient kept as a
        /// narrative value shown in the narrative list.
        /// </summary>
        [Fact]
        public void ANarrativeReadsTheCasesPrognosesFirstExamAndRecipient()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var earlier = new VisitData(db, 3);
                earlier.LoadData();
                var today = new VisitData(db, 2);
                today.LoadData();
                earlier.SetVisitValue("Prognosis", "Guarded while the spasm lasts.");
                today.SetVisitValue("Prognosis", "Good with four more weeks of care.");
                DateTime from = new DateTime(2025, 1, 1), to = DateTime.Today;

                using (var bp = new NarrativeBp(db.DbConnStr))
                {
                    Assert.Equal("Guarded while the spasm lasts.", bp.GetFirstVisitPrognosis(1, from, to));
                    Assert.Equal("Good with four more weeks of care.", bp.GetLastVisitPrognosis(1, from, to));
                    Assert.Equal("Good with four more weeks of care.", bp.GetFirstVisitPrognosis(1, DateTime.Today, to));
                    Assert.Equal("", bp.GetLastVisitPrognosis(1, from, new DateTime(2025, 1, 31)));

                    Assert.Equal(from, bp.GetFirstExamDate(1, from));
                    earlier.UpdateVisit("REG", "Regular visit", true, true);
                    Assert.Equal(new DateTime(2025, 2, 3), bp.GetFirstExamDate(1, from).Date);
                    Assert.Equal(new DateTime(2025, 2, 4), bp.GetFirstExamDate(1, new DateTime(2025, 2, 4)));

                    int id = bp.InsertNarrative(1, DateTime.Today);
                    bp.UpdateNarrativeValue(id, "Recipient", "Austin Claims Office");
                    Assert.Equal("Austin Claims Office", bp.GetNarrativeListForPatient(1).Single(n => n.ID == id).Recipient);
                }
            }
        }

        /// <summary>
        /// The PI narrative's Prognosis editor, opened for a patient and case as its Summary tab's Prognosis
        /// button opens it, with the note module placeholder "side" in it: clicking the placeholder, with no
        /// visit to take a value from, leaves it as it is.
        /// </summary>
        [Fact]
        public void APlaceholderClickedInTheNarrativesPrognosisEditorStaysAsItIs()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new System.Windows.Forms.Form())
            {
                ClinicalTests.SignIn(server);
                var prognosis = new NorroTra.Modules.TreatmentPlan.PrognosisView();
                form.Controls.Add(prognosis);
                prognosis.Initialize(1, 1, true);
                form.Show();
                var editor = ViewParts.Part<NorroTra.Modules.Notes.HtmlView>(ViewParts.Part<NoteModuleHtmlView>(prognosis, "Editor"), "HtmlEditor");
                editor.InsertPlaceholder(NorroTra.Constants.TheUser.Location.GetNoteModulePlaceholder(1));
                string html = editor.Html;
                var body = ViewParts.Part<System.Windows.Forms.TextBox>(editor, "Body");
                body.SelectionStart = html.IndexOf(">side<") + 2;
                typeof(System.Windows.Forms.Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(body, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0) });
                Assert.Equal(html, editor.Html);
            }
        }

        /// <summary>
        /// A new narrative of a case with a case history (the NP visit's portal), opened as Patient Info's
        /// PI Narrative does: its header saved on leaving the first tab, the Disability tab starts both
        /// From dates at the case's first exam on or after the case history's date.
        /// </summary>
        [Fact]
        public void ANewNarrativesDisabilityTabStartsAtTheFirstExamOfTheCaseHistory()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new System.Windows.Forms.Form())
            {
                var db = ClinicalTests.SignIn(server);
                var today = new VisitData(db, 2);
                today.LoadData();
                today.InsertPortal(false, false);
                today.UpdateVisit("REG", "Regular visit", true, true);
                var view = new CalroRio.Modules.PINarrative.NarrativeView();
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1, 0);
                var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabStripControl>(view, "TabMain");
                tabs.SelectedTab = tabs.Tabs["disability"];

                var disability = ViewParts.Part<CalroRio.Modules.PINarrative.DisabilityView>(view, "disability");
                Assert.Equal(DateTime.Today, ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(disability, "datPastFrom").Value);
                Assert.Equal(DateTime.Today, ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(disability, "datPartialFrom").Value);
                Assert.Equal(today.PortalID, db.GetNarrative(view.ID).PortalID);
            }
        }
    }
}
