using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;
using NorroTra.Modules.Common;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Search;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class NewPatientTests
    {
        [Fact]
        public void NewPatientIsCreatedWithTheNextAccountNumberAndIsFoundByTheSearch()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // Add Insurance: the entry's tab saves the whole entry as each field is left
                // (PatientInsTempView.UpdateField), here with the carrier, relation and ID picked.
                int created = Create(id =>
                {
                    using (var bp = new InsuranceBp(user.ConnectionString))
                        bp.PatientInsTemp(new PatientInsTemp { NewPatientTempID = id, CarrierID = 1, RelID = 1, IDNum = "W100200" });
                });

                // The patient the program sent: typed name, the next account number, the facility's state, the first case type.
                var patient = server.Records("patients").Single(p => (string)p["LastName"] == "Lovelace");
                Assert.Equal(created, (int)patient["PatientID"]);
                Assert.Equal("Ada", (string)patient["FirstName"]);
                Assert.Equal("F", (string)patient["Sex"]);
                Assert.Equal(new DateTime(1990, 5, 1), (DateTime)patient["DOB"]);
                Assert.Equal("1005", (string)patient["AcctNo"]);
                Assert.Equal("TX", (string)patient["State"]);
                Assert.Equal(1, (int)patient["CaseTypeID"]);
                // Link Patient Record's case picker: her case is Entered today (PatientLinkView reads the case list's EntryDate).
                using (var bp = new PatientBp(user.ConnectionString))
                    Assert.Equal(DateTime.Today, Assert.Single(bp.GetPatientCaseList(created)).EntryDate?.Date);
                // The account counter moves on, and the saved entry is marked with the new patient.
                Assert.Equal("1006", (string)server.Records("sysparms").Single(p => (string)p["Code"] == "NextAcctNo")["Value"]);
                var entry = Assert.Single(server.Records("newpatienttemps"));
                Assert.Equal(created, (int)entry["PatientID"]);
                Assert.Equal("frontdesk", (string)entry["ProcessedBy"]);
                Assert.True((bool)entry["Processed"]);
                // The insurance entry became the patient's policy, filled from the entry and its carrier.
                var policy = Assert.Single(user.Location.GetMyPatient(created).GetInsAll());
                Assert.Equal("W100200", policy.IDNum);
                Assert.Equal("Blue Shield Plan", policy.CarrierDesc);
                Assert.Equal(policy.ID, (int)Assert.Single(server.Records("patientinstemps"))["PatientInsID"]);

                using (var search = new SearchPresenter("Patient Search", "", "lovel", auth: user.ConnectionString))
                {
                    var row = Assert.Single(search.SearchGrid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>());
                    Assert.Equal("Lovelace", row.Cells["LastName"].Value);
                }
                // Garcia's Patient Information → Referring Patient's search for "lovel" → Select: the new patient is her
                // referrer, shown there by name.
                user.MainPresenter.LoadPatientForm(1);
                var demographics = ViewParts.Descendants(user.MainPresenter.GetControls<PatientView>().Single()).OfType<PatientDemographicsView>().Single();
                var referrer = ViewParts.Part<SearchBox>(demographics, "ReferringPatEditor");
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => typeof(PatientDemographicsView).GetMethod("ReferringPatEditor_OnSearch", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(demographics, new object[] { referrer, new TextEventArgs("lovel") }), dialog =>
                {
                    var select = ViewParts.Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "Select");
                    if (dialog.Text != "Select Referring Patient" || select == null || !select.Enabled) return false;
                    select.PerformClick();
                    return true;
                }));
                Assert.Equal("Lovelace, Ada", referrer.DisplayText);
                Assert.Equal(created, (int)server.Records("patients").Single(p => (int)p["PatientID"] == 1)["ReferringPatID"]);
            });
        }

        [Fact]
        public void APatientMadeAtOneLocationIsNotFoundByTheOthersSearch()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // New Patient at NORTH: NORTH's search lists her, MAIN's doesn't.
                LedgerEditChargeTests.InMainWindow(server, user => Create(), "northdesk", "North#2024");
                Assert.Equal(new[] { "1005" }, PatientSearchTests.Listed("lovel"));
                TestLogin.LogIn(server);
                Assert.Empty(PatientSearchTests.Listed("lovel"));
            }
        }

        /// <summary>The main window's New Patient for Ada Lovelace (F, 5/1/1990), saved with Create; answers the new patient's ID.</summary>
        private static int Create(Action<int> beforeCreate = null)
        {
            int created = 0;
            using (var form = new Form())
            {
                // As the main window's New Patient tool opens it: the view in its form, then the presenter.
                var view = new NewPatientView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                var presenter = new NewPatientPresenter(view);
                presenter.OnComplete += (s, e) => created = e.ID;
                string msg = "";
                Assert.True(presenter.LoadData(0, null, ref msg), msg);
                form.Show();

                // What the user types and picks; a typed field hands its value on when it loses the focus.
                Control Field(Control c, string name) => c.Controls.Find(name, true).Single();
                var leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
                Field(view, "FirstNameEditor").Text = "Ada";
                Field(view, "LastNameEditor").Text = "Lovelace";
                var dob = (UltraDateTimeEditor)Field(Field(view, "DobEditor"), "DateFromEditor");
                dob.Value = new DateTime(1990, 5, 1);
                foreach (var typed in new[] { Field(view, "FirstNameEditor"), Field(view, "LastNameEditor"), dob })
                    leave.Invoke(typed, new object[] { EventArgs.Empty });
                ((UltraComboEditor)Field(view, "GenderEditor")).Value = "F";
                beforeCreate?.Invoke(presenter.GetID());
                new[] { "CreateButton", "Create2Button" }.Select(n => Field(view, n)).Cast<Button>().Single(b => b.Visible).PerformClick();
                Assert.False(form.Visible);
            }
            return created;
        }
    }
}
