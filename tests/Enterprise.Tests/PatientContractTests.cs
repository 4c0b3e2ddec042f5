/*
 * Each test starts its own ApiServer, signs in, drives one real patient view the way its screen
 * does, and then checks what came back: it either reloads the patient through the location or
 * reads the records and menus the views produce. The shared Field helper reaches named editors and
 * buttons anywhere inside a view. The third and fourth tests run inside
 * LedgerEditChargeTests.InMainWindow, while the first two build their own forms around the view.
 * The last test seeds its server from a temporary copy of the data folder that it deletes
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using NorroTra;
using NorroTra.Modules.Contracts;
using NorroTra.Modules.PatientInfo;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, so these tests and any others marked
    /// "TheUser" run one at a time.
    /// </summary>
    [Collection("TheUser")]
    public class PatientContractTests
    {
        /// <summary>
        /// Finds the control by name across the whole child tree; Single throws when the name is
        /// missing or used twice, so a renamed control fails here rather than later.
        /// </summary>
        private static Control Field(Control c, string name) => c.Controls.Find(name, true).Single();

        [Fact]
        public void NewCaseWithANewFinancialClassAndItsPrimaryPolicyIsReadBack()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var patient = user.Location.GetMyPatient(1);
                // The count taken before the save lets the reread prove that exactly one case was
                // added.
                int before = patient.GetCases().Count;

                // Patient Info → Utilities → Add Case, as PatientView.AddNewCase hosts it: case type
                // Insurance and a new Commercial financial class.
                int caseId = 0;
                using (var form = new ControlForm())
                using (var view = new NewCaseView())
                {
                    view.Initialize(1);
                    form.InitializeForm(view, "New Case");
                    view.OnSave += (s, e) => caseId = e.ID;
                    bool closedBySave = false;
                    // ShowDialog blocks until the form closes, so the typing and clicking must
                    // happen inside Shown; if Save leaves the form open, the handler closes it
                    // itself, letting ShowDialog return and the assertion below fail instead of
                    // the test hanging.
                    form.Shown += (s, e) =>
                    {
                        ((UltraCombo)Field(view, "CaseTypeEditor")).Value = 2;
                        var finCats = (UltraCombo)Field(view, "PatientFinCatEditor");
                        // Picks the COMM row whose PatientFinCatID is 0, which is not yet a saved
                        // class; Single fails if several such rows appear.
                        finCats.SelectedRow = finCats.Rows.Cast<UltraGridRow>().Single(r => r.GInt("PatientFinCatID") == 0 && (string)r.Cells["Code"].Value == "COMM");
                        Field(view, "txtCaseDesc").Text = "Neck pain after fall";
                        ((Button)Field(view, "SaveButton")).PerformClick();
                        closedBySave = !form.Visible;
                        if (!closedBySave) form.Close();
                    };
                    // Modal, as PatientView.AddNewCase shows it (the complaint list's selection closes the form too).
                    form.ShowDialog();
                    Assert.True(closedBySave);
                }
                Assert.True(caseId > 0);

                // Add Insurance (BCBS), then PRI ticked for it on the case's financial class.
                var policy = patient.CreatePatientIns(1, user.UserLogin);
                // The policy ID and 1 passed here come back as the link's PatientInsID and
                // BillToID checked further down.
                patient.GetFinCat(patient.GetCase(caseId).PatientFinCatID).UpdatePatientFinCatIns(policy.ID, 1);

                // Read back as Patient Info loads the patient again.
                user.Location.RemovePatient(1);
                var reread = user.Location.GetMyPatient(1);
                Assert.Equal(before + 1, reread.GetCases().Count);
                var newCase = reread.GetCase(caseId);
                Assert.Equal("Neck pain after fall", newCase.Description);
                Assert.Equal("Insurance", newCase.CaseType);
                var finCat = reread.GetFinCat(newCase.PatientFinCatID);
                Assert.Equal("COMM", finCat.FinCat);
                var link = Assert.Single(finCat.GetPatientFinCatInsList());
                Assert.Equal(policy.ID, link.PatientInsID);
                Assert.Equal(1, link.BillToID);
                var ins = reread.GetInsAll().Single(i => i.ID == policy.ID);
                Assert.Equal("Blue Shield Plan", ins.CarrierDesc);
                // The policy was created without a name, yet its insured's last name is the
                // patient's own, Garcia.
                Assert.Equal("Garcia", ins.LastName);
            }
        }

        [Fact]
        public void BalanceContractIsSavedWithItsDraftsAndListedForThePatient()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // A user of the North clinic, whose autopay setup turns contracts on and whose card
                // processor keeps the patient's card on file.
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                // The two login steps run in this order, the name first and then the rest of the
                // sign-in, before TheUser is read.
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                // Checked up front so that a location without contracts fails here and not at the
                // save.
                Assert.True(user.Location.BalanceContractOn);

                int contractId = 0;
                using (var form = new Form())
                {
                    var view = new NewBalanceContractView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    // The save handler is attached before Initialize so no save event can be
                    // missed.
                    view.OnSave += (s, e) => contractId = e.Value;
                    view.Initialize(1, 0);
                    form.Show();
                    Field(view, "DescriptionEditor").Text = "Balance after X-rays";
                    ((UltraCurrencyEditor)Field(view, "TotalEditor")).Value = 250m;
                    ((UltraNumericEditor)Field(view, "PaymentsEditor")).Value = 3;
                    // The start date is left at the view's default and read back, so the expected
                    // dates follow whatever the view chose.
                    var start = ((UltraDateTimeEditor)Field(view, "StartDateEditor")).DateTime.Date;
                    var methods = (UltraCombo)Field(view, "PaymentMethodEditor");
                    // Payment method row 1, which every draft must carry as its PaymentProfileID.
                    methods.SelectedRow = methods.Rows.Cast<UltraGridRow>().Single(r => r.GId() == 1);
                    ((Button)Field(view, "SaveButton")).PerformClick();
                    Assert.True(contractId > 0);

                    // The contract tab's list, read again: three monthly drafts of the total, the
                    // last taking the cents left over.
                    user.Location.RemovePatient(1);
                    var contract = Assert.Single(user.Location.GetMyPatient(1).GetBalanceContractList(true));
                    Assert.Equal(contractId, contract.ID);
                    Assert.Equal("Balance after X-rays", contract.Description);
                    Assert.Equal(3, contract.NumberOfPayments);
                    Assert.Equal(250m, contract.Balance);
                    Assert.Equal(start, contract.NextDraftDate);
                    using (var bp = new ContractBp(user.ConnectionString))
                    {
                        var drafts = bp.GetBalanceContractSchedule(contractId);
                        // 250 / 3 = 83.333…, so the first two drafts are 83.33 each (166.66) and
                        // the last takes the remainder, 250 − 166.66 = 83.34.
                        Assert.Equal(new[] { 83.33m, 83.33m, 83.34m }, drafts.Select(d => d.Amount));
                        // With three monthly drafts starting at start, the third falls two months
                        // later.
                        Assert.Equal(start.AddMonths(2), drafts.Last().DraftDate);
                        Assert.All(drafts, d => Assert.Equal(1, d.PaymentProfileID));
                    }
                    // Patient 1 now has a contract, so the location's contract image is shown for
                    // that patient.
                    Assert.True(user.Location.GetBalanceContractImage(1).Display);
                }
            }
        }

        /// <summary>
        /// North, pop-up → Add Payment Contract → Cancel for a patient without a contract: the contract
        /// view's one tab goes while the focus is on Cancel, the Contracts tab hides, and Join Wellness Club
        /// then opens its entry there again.
        /// </summary>
        [Fact]
        public void ACancelledContractEntryHidesItsTabAndTheNextEntryOpens()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    // Opening the contract for patient 3 both shows the "ppm" tab and selects it.
                    user.MainPresenter.PfAddBalanceContract(3);
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    var tabs = ViewParts.Part<UltraTabStripControl>(view, "TabMain");
                    Assert.Equal("ppm", tabs.SelectedTab.Key);
                    var contracts = ViewParts.Part<PatientContractTabView>(view, "ContractView");
                    var cancel = (Button)Field(ViewParts.Descendants(contracts).OfType<NewBalanceContractView>().Single(), "CancelButton");
                    cancel.Select(); // a click puts the focus on the button
                    cancel.PerformClick();
                    // Cancelling hides the tab and moves the selection back to "info".
                    Assert.False(tabs.Tabs["ppm"].Visible);
                    Assert.Equal("info", tabs.SelectedTab.Key);

                    user.MainPresenter.PfAddWellnessContract(3);
                    // The second entry reuses the PatientView that is already open rather than
                    // opening another one.
                    Assert.Same(view, user.MainPresenter.GetControls<PatientView>().Single());
                    Assert.Equal("ppm", tabs.SelectedTab.Key);
                    Assert.True(ViewParts.Descendants(contracts).OfType<NewWellnessContractView>().Single().Visible);
                }, "northdesk", "North#2024");
        }

        /// <summary>
        /// Schmidt's membership, whose last draft was charge #1 and paid by payment #3: the Payment #
        /// cell's button of its history opens the menu of payment #3, whose choices go to the payment
        /// functions, not the charge menu of charge #3.
        /// </summary>
        [Fact]
        public void AMembershipPaymentsCellButtonOpensThatPaymentsMenu()
        {
            // A unique folder per run, since the ("N") format leaves only hex digits, so the
            // seeded files never touch the shared data folder.
            string data = Path.Combine(Path.GetTempPath(), "fb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "*.json")) File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            // Overwrites the copied memberships with one membership for patient 4; the charge row
            // below links it to ChargeID 1 and PmtID 3.
            File.WriteAllText(Path.Combine(data, "memberships.json"), "[{\"ID\": 1, \"PatientID\": 4, \"StartDate\": \"2026-10-01T00:00:00\", \"NextBillDate\": \"2027-01-01T00:00:00\", \"Amount\": 36.0, \"Active\": true, \"OnFile\": true, \"Hold\": false}]");
            File.WriteAllText(Path.Combine(data, "membershipcharges.json"), "[{\"MembershipID\": 1, \"BillDate\": \"2026-12-01T00:00:00\", \"Amount\": 36.0, \"DraftDate\": \"2026-12-01T00:00:00\", \"Success\": 1, \"Reason\": \"\", \"ChargeID\": 1, \"PmtID\": 3}]");
            try
            {
                // The server reads from the seeded folder instead of its default data.
                using (var server = new ApiServer.Server(data).Start(0))
                    LedgerEditChargeTests.InMainWindow(server, user =>
                    {
                        using (var form = new Form())
                        {
                            var view = new MembershipView();
                            form.Controls.Add(view);
                            view.Initialize(4);
                            form.Show();
                            // The history grid's cells sit in a DataGridView child, whose columns
                            // carry their UltraGridColumn in Tag, so the PmtID column is found by
                            // that key.
                            var cells = ViewParts.Part<UltraGrid>(view, "HistoryGrid").Controls.OfType<DataGridView>().Single();
                            var pmt = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "PmtID").Index;
                            // Calls the protected OnCellContentClick through reflection to raise
                            // the same event a click on the cell's button would; row 0 is the
                            // single seeded charge.
                            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(pmt, 0) });
                            var menu = ViewParts.Part<NorroTra.Modules.Common.PopupMenu>(view, "PopupMenu");
                            // One tuple compares all three values at once; an ID of 3 shows the
                            // menu took the row's PmtID, not its ChargeID of 1.
                            Assert.Equal(("payment", 3, 3), (menu.SourceKey, menu.ID, Convert.ToInt32(menu.GetValue("PmtID"))));
                            Assert.Equal("Payment Functions", menu.Caption);
                        }
                    });
            }
            finally { Directory.Delete(data, true); }
        }
    }
}
