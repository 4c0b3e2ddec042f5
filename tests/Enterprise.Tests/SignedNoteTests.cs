using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Html;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SignedNoteTests
    {
        /// <summary>
        /// Garcia's visit of today signed as VisitView signs it: the signature is the treating doctor's
        /// own (EhrDataAccess.GetSignature), the note's signature line carries it, and the document
        /// stored as VisitView.SaveReport stores it reads back signed by Dr. Lopez, not "____".
        /// </summary>
        [Fact]
        public void ASignedNoteCarriesItsDoctorsSignature()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();

                var sig = db.GetSignature(visit.TreatProvID, visit.PatientCaseID, visit.VisitDate);
                Assert.True(sig.IsDoctor);
                Assert.Equal("Ana Lopez, D.C.", sig.Value);

                var html = SoapHelpers.GetNoteHtml(visit).ApplySignature(sig.Value);
                Assert.Contains("signed by:&nbsp;</span><span class=\"signature\">Ana Lopez, D.C.</span>", html);
                Assert.DoesNotContain(HtmlHelpers.SigLine, html);

                int id = db.InsertDocument(visit.PatientCaseID, 6, "html", visit.VisitDate, "Daily Note", true, sig.Value);
                visit.UpdateDocumentID(id);
                db.InsertDocumentValue(id, html);

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                var document = db.GetDocument(reopened.DocumentID);
                Assert.True(document.Signed);
                Assert.Equal("Ana Lopez, D.C.", document.Signature);
                Assert.Contains("Ana Lopez, D.C.", db.GetDocumentText(reopened.DocumentID));
            }
        }
    }
}
