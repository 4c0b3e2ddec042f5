using System.Linq;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.PatientInfo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientSweepTests
    {
        /// <summary>
        /// Patient Info → Diagnosis Codes (CaseDiagPresenter on a case): a code added there is still the
        /// case's when the tab is opened again, and one deleted from its row leaves the case for its history,
        /// dated.
        /// </summary>
        [Fact]
        public void ACaseDiagnosisAddedStaysAndADeletedOneGoesToTheHistory()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                UserAuth connection = null;
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    connection = user.ConnectionString;
                    user.MainPresenter.LoadPatientForm(4);
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    view.ShowTab("diag");
                    var presenter = ViewParts.Part<CaseDiagPresenter>(view, "DiagPresenter");
                    var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    typeof(CaseDiagPresenter).GetMethod("AddDiag", flags).Invoke(presenter, new object[] { new Diag("M54.50", "Low back pain, unspecified", "", "") });
                    typeof(CaseDiagPresenter).GetMethod("Delete", flags).Invoke(presenter, new object[] { "M54.2" });
                });
                using (var bp = new DiagBp(connection))
                {
                    Assert.Equal(new[] { "M54.50" }, bp.GetPatientCaseDiagList(4, true).Select(d => d.Code));
                    var gone = bp.GetPatientCaseDiagList(4, false).Single(d => d.Code == "M54.2");
                    Assert.False(gone.Active);
                    Assert.NotNull(gone.InactiveDate);
                }
            }
        }

        /// <summary>
        /// Utilities → Manage Financial Info: a class copied is the patient's too and no case uses it; the
        /// class a case uses, deleted with the copy taking its place, leaves and the case moves to the copy.
        /// </summary>
        [Fact]
        public void AFinancialClassDeletedHandsItsCasesToTheClassChosen()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var patient = user.Location.GetMyPatient(4);
                int copy = patient.InsertPatientFinCat(patient.GetFinCat(4).Copy());
                Assert.True(copy > 4);
                Assert.False(patient.CheckPatientFinCat(copy));
                Assert.True(patient.CheckPatientFinCat(4));
                Assert.True(patient.DeletePatientFinCat(4, copy));
                Assert.DoesNotContain(server.Records("patientfincats"), c => (int)c["ID"] == 4);
                Assert.Equal(copy, (int)server.Records("patientcases").Single(c => (int)c["ID"] == 4)["PatientFinCatID"]);
            }
        }
    }
}
