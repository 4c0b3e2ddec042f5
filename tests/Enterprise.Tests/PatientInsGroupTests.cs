/*
 * Tests Patient Info's search, insurance, group and link screens against a per-test API server.
 * Some tests run inside the main window; others show a single view in a bare Form. Four static
 * helpers serve the tests. Rows lists the search grid's rows. Call invokes a non-public method by
 * name. Pump drains the message loop. Show hosts a list view and returns the DataGridView that
 * draws its grid, so edits and clicks go through the cells a user would touch. Dialogs are
 * answered or closed by LedgerEditChargeTests.ClosingDialogs, and a test asserts that none went
 * unanswered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Search;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientInsGroupTests
    {
        private static List<UltraGridRow> Rows(SearchPresenter search) => search.SearchGrid.Rows.Cast<UltraGridRow>().ToList();

        /// <summary>
        /// The overload is chosen from the runtime types of the arguments, so no argument may be
        /// null: GetType on a null argument throws before any method is found. With no arguments,
        /// the parameterless method is matched.
        /// </summary>
        private static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);

        /// <summary>
        /// Twenty rounds of DoEvents with a 10 ms sleep each, about 200 ms in total, give posted
        /// messages and timers from the view time to run.
        /// </summary>
        private static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>The view's grid, shown in a form as Patient Info's dialog shows it, and the cells it draws.</summary>
        private static DataGridView Show(Form form, Control view, out UltraGrid grid)
        {
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            Pump();
            // Find searches nested controls, and Single requires exactly one ListGrid among them.
            grid = (UltraGrid)view.Controls.Find("ListGrid", true).Single();
            return grid.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>
        /// The presenter runs its search when it is built from the given text, since rows are read
        /// without any further call. The text here includes the parentheses, space and dash of the
        /// phone number.
        /// </summary>
        [Fact]
        public void APhoneNumberTypedWithItsPunctuationFindsThePatient()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var search = new SearchPresenter("Patient Search", "", "(512) 555-0201"))
                    Assert.Equal("Nguyen", Assert.Single(Rows(search)).Cells["LastName"].Value);
            }
        }

        /// <summary>
        /// sysadmin at MAIN searches North (the dialog's Location), picks the row, and the restart that
        /// follows (MainPresenter.RestartApplication) signs in at North with that patient to open.
        /// </summary>
        [Fact]
        public void APatientPickedAtTheOtherLocationOpensThereAfterTheRestart()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                using (var search = new SearchPresenter("Patient Search", "", "reyes", true))
                {
                    // Setting SelectedDatabaseID to 2 before RunPatientSearch makes the search run
                    // at the other location. The row found there carries that location's name and
                    // its DatabaseID.
                    search.SelectedDatabaseID = 2;
                    search.RunPatientSearch("reyes");
                    var row = Assert.Single(Rows(search));
                    Assert.Equal("Riverside North Clinic", row.Cells["Location"].Value);
                    Assert.Equal(2, row.Cells["DatabaseID"].Value);
                }
                using (var bp = new CommonBp(Constants.TheUser.ConnectionString))
                    Assert.True(bp.InsertAppStartupWithPatient("sysadmin", 2, "", 4350));

                var restarted = TestLogin.NewAppStart(server, "sysadmin", "Admin#2024");
                // GetUserName alone is enough for the restarted app to take the North facility and
                // the patient from that startup record.
                restarted.GetUserName();
                Assert.Equal("RIVER-NORTH", restarted.LoginResult.FacilityKey);
                Assert.Equal(4350, restarted.PatientID);
            }
        }

        /// <summary>
        /// Patient Info → Insurance → Delete on Nguyen's Blue Shield policy, which a financial class bills
        /// first: the message counts its charges (all primary) and the policy stays. (One with no charges is
        /// deleted: APolicyAddedAfterADeletedCopyShowsItsOwnCarrier.)
        /// </summary>
        [Fact]
        public void APolicyWithChargesIsCountedAndKept()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.LoadPatientForm(2);
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    view.ShowTab("ins");
                    var ins = ViewParts.Descendants(view).OfType<PatientInsInfoView>().Single();
                    Assert.Equal(1, ins.PatientInsID);
                    // No answer is given, so the dialog is closed and its message returned; Single
                    // asserts that only one was shown.
                    var shown = LedgerEditChargeTests.ClosingDialogs(() => ((Button)ins.Controls.Find("DeleteButton", true).Single()).PerformClick());
                    var message = Assert.Single(shown);
                    // Group 1 takes the total charge count and group 2 the primary count;
                    // Singleline lets .* cross lines. For example, "attached to 3 charges."
                    // followed later by a line "3 Primary charges" gives 3 and 3, and equal counts
                    // mean every charge is primary.
                    var counted = System.Text.RegularExpressions.Regex.Match(message, @"attached to (\d+) charges?\..*\n(\d+) Primary charge", System.Text.RegularExpressions.RegexOptions.Singleline);
                    Assert.True(counted.Success, message);
                    Assert.True(int.Parse(counted.Groups[1].Value) > 0);
                    Assert.Equal(counted.Groups[1].Value, counted.Groups[2].Value);
                    Assert.DoesNotContain("Secondary", message);
                    // The policy is still listed after the message, so it was kept.
                    Assert.Contains(user.Location.GetMyPatient(2).GetInsAll(), i => i.ID == 1);
                });
        }

        /// <summary>
        /// Patient Info → groups, Okafor's family group of two: a member's delete, answered Yes, takes him
        /// off the group; the group's delete, with one member left, deletes the group at once.
        /// </summary>
        [Fact]
        public void AMemberAndThenTheGroupAreDeletedFromTheGroupList()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var okafor = user.Location.GetMyPatient(3);
                int id;
                using (var bp = new PatientBp(user.ConnectionString))
                {
                    id = bp.InsertPatientGroup(new PatientGroup(0, 1, "The Okafor Family"));
                    bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = id, PatientID = 3 });
                    bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = id, PatientID = 2 });
                }
                // The patient's groups are loaded before the view opens, so the view lists the new
                // group.
                okafor.GetPatientGroups(true);
                using (var form = new Form { Size = new System.Drawing.Size(600, 400) })
                using (var view = new PatientGroupListView())
                {
                    view.Initialize(3);
                    Show(form, view, out var grid);
                    // The private click handler is invoked with CellEventArgs for the given cell.
                    // With no answer passed, any dialog at all fails the Assert.Empty.
                    void ClickCell(UltraGridCell cell, Func<Form, bool> answer = null) =>
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => typeof(PatientGroupListView).GetMethod("ListGrid_ClickCellButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { grid, new CellEventArgs(cell) }), answer));

                    var group = grid.Rows.Single(r => r.GId() == id);
                    // The member being removed is patient 2, and the removal is confirmed with
                    // Yes.
                    ClickCell(group.ChildBands[0].Rows.Single(m => m.GInt("PatientID") == 2).Cells["delete"],
                        ViewParts.PressYes);
                    Assert.Equal(new[] { "Okafor" }, Assert.Single(okafor.GetPatientGroups(true)).Patients.Select(p => p.LastName));

                    // The group's delete is passed no answer, so with one member left it must
                    // delete the group without asking.
                    ClickCell(grid.Rows.Single(r => r.GId() == id).Cells["delete"]);
                    Assert.Empty(okafor.GetPatientGroups(true));
                    Assert.Empty(grid.Rows);
                }
            }
        }

        /// <summary>
        /// Patient Info → groups: each member row's cells are its own band's (the Role list under no group
        /// column's button or list); a role picked for each member is saved and shows on reopening.
        /// </summary>
        [Fact]
        public void EachMembersRolePickedInItsOwnCellShowsAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new PatientBp(user.ConnectionString))
                {
                    int id = bp.InsertPatientGroup(new PatientGroup(0, 1, "The Okafor Family"));
                    bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = id, PatientID = 3 });
                    bp.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = id, PatientID = 2 });
                }
                user.Location.GetMyPatient(3).GetPatientGroups(true);
                // Each role is keyed by patient ID, so the roles can be compared, ordered by ID,
                // after the view is reopened.
                var roles = new Dictionary<int, string> { [3] = "Father", [2] = "Spouse" };
                using (var form = new Form { Size = new System.Drawing.Size(600, 400) })
                using (var view = new PatientGroupListView())
                {
                    view.Initialize(3);
                    var cells = Show(form, view, out var grid);
                    foreach (var member in grid.Rows[0].ChildBands[0].Rows)
                    {
                        // The drawn row is matched to the member by its account number in the
                        // first cell, since the drawn rows and the member rows need not line up by
                        // index.
                        int r = Enumerable.Range(0, cells.RowCount).Single(i => cells[0, i].Value as string == member.Cells["AcctNo"].Text);
                        // The first cell being a button, and the row holding a single combo cell,
                        // shows the row was drawn from the member band's own columns.
                        Assert.IsType<DataGridViewButtonCell>(cells[0, r]);
                        int c = Enumerable.Range(0, cells.ColumnCount).Single(i => cells[i, r] is DataGridViewComboBoxCell);
                        cells.CurrentCell = cells[c, r];
                        cells.BeginEdit(true);
                        var list = (ComboBox)cells.EditingControl;
                        // The role is picked by its text's index in the list, as choosing it from
                        // the drop-down would.
                        list.SelectedIndex = list.Items.IndexOf(roles[(int)member.Cells["PatientID"].Value]);
                        Pump();
                        // Pumping before and after EndEdit lets the selection settle and the save
                        // complete before the next row is edited.
                        cells.EndEdit();
                        Pump();
                    }
                }
                using (var form = new Form { Size = new System.Drawing.Size(600, 400) })
                using (var view = new PatientGroupListView())
                {
                    view.Initialize(3);
                    Show(form, view, out var grid);
                    // A new view reads the roles afresh; ordered by patient ID, they come out as
                    // Spouse for 2 and Father for 3.
                    Assert.Equal(roles.OrderBy(x => x.Key).Select(x => x.Value), grid.Rows[0].ChildBands[0].Rows.OrderBy(m => m.Cells["PatientID"].Value).Select(m => m.Cells["Role"].Text));
                }
            }
        }
    
        /// <summary>
        /// Patient Info → links (a grid with no row selectors): the link row expands by its indicator in
        /// the row header, and its case link's Sync, clicked, is saved and read again on reopening.
        /// </summary>
        [Fact]
        public void ACaseLinksSyncClickedUnderItsExpandedLinkIsReadAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                string key = user.Location.Key;
                using (var bp = new ExportBp(user.ConnectionString))
                    Assert.True(bp.LinkPatient(user.Location.ID, 3, 2, 3).Value);
                using (var bp = new PatientLinkBp(user.ConnectionString))
                    bp.InsertPatientLinkRecord(key, new PatientLinkRecord { PatientLinkID = Assert.Single(bp.GetPatientLinks(key, 3)).ID, RecordType = "PatientCase", ThisID = 3, OtherID = 3, AllowSync = true });
                using (var form = new Form { Size = new System.Drawing.Size(600, 400) })
                using (var view = new PatientLinkView())
                {
                    view.Initialize(3);
                    var cells = Show(form, view, out var grid);
                    // Column -1 is the row header, so this is the header rectangle of the link
                    // row. The click goes to its centre, where the expand indicator is drawn.
                    var header = cells.GetCellDisplayRectangle(-1, 0, false);
                    Call(cells, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0));
                    Pump();
                    // The expanded grid draws two rows: the link, then its case link at row 1.
                    Assert.Equal(2, cells.RowCount);
                    int sync = Enumerable.Range(0, cells.ColumnCount).Single(c => cells.Columns[c].Name == "Sync");
                    // OnCellContentClick is raised on the Sync cell of row 1, as a click on its
                    // content would.
                    Call(cells, "OnCellContentClick", new DataGridViewCellEventArgs(sync, 1));
                    Pump();
                }
                using (var form = new Form { Size = new System.Drawing.Size(600, 400) })
                using (var view = new PatientLinkView())
                {
                    view.Initialize(3);
                    Show(form, view, out var grid);
                    // A new view reads the stored value, so false confirms that the click was
                    // saved and not just drawn.
                    Assert.False((bool)Assert.Single(grid.Rows[0].ChildBands[0].Rows).Cells["AllowSync"].Value);
                }
            }
        }

        /// <summary>
        /// Patient Info → Insurance: a policy copied and the copy deleted, then Add Insurance (Medicare):
        /// the new policy takes a fresh ID and its tab shows its own carrier, not the deleted copy's.
        /// </summary>
        [Fact]
        public void APolicyAddedAfterADeletedCopyShowsItsOwnCarrier()
        {
            // The dialog named answered with its button; any other is closed and fails the test.
            bool Press(Form dialog, string title, string text)
            {
                // Mnemonic ampersands are stripped before comparing captions, so "&OK" matches
                // "OK".
                var button = dialog.Text == title ? ViewParts.Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text) : null;
                button?.PerformClick();
                return button != null;
            }
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.LoadPatientForm(2);
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    view.ShowTab("ins");
                    // The view is looked up on each call, so each step reads the
                    // PatientInsInfoView that is present at that moment.
                    PatientInsInfoView Shown() => ViewParts.Descendants(view).OfType<PatientInsInfoView>().Single();
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => ((Button)Shown().Controls.Find("CopyInsButton", true).Single()).PerformClick(), d => Press(d, "New Insurance Record", "OK")));
                    int copy = Shown().PatientInsID;
                    // The copy gets an ID of its own, different from the policy it was copied
                    // from.
                    Assert.NotEqual(1, copy);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => ((Button)Shown().Controls.Find("DeleteButton", true).Single()).PerformClick(), ViewParts.PressYes));
                    Assert.DoesNotContain(user.Location.GetMyPatient(2).GetInsAll(), i => i.ID == copy);

                    // AddInsurance is private and takes no arguments, so Call matches it by name
                    // alone.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "AddInsurance"), d =>
                    {
                        // Any dialog other than the carrier picker returns false and fails the
                        // test.
                        if (d.Text != "Select Carrier") return false;
                        var grid = (UltraGrid)d.Controls.Find("DataGrid", true).Single();
                        // Carrier row 2 is made the active row before Select, so it is the one
                        // chosen.
                        grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => r.GId() == 2);
                        return Press(d, "Select Carrier", "Select");
                    }));
                    // The new policy's ID is greater than the deleted copy's, so the deleted ID
                    // was not reused.
                    Assert.True(Shown().PatientInsID > copy);
                    Assert.Equal("Medicare Part B", Shown().Controls.Find("CompanyLabel", true).Single().Text);
                });
        }

        /// <summary>
        /// Patient Info → Insurance with two pending entries for Nguyen: the close button of the one not
        /// shown, answered Yes, deletes that entry and keeps the shown one.
        /// </summary>
        [Fact]
        public void ClosingAPendingTabNotShownDeletesItsOwnEntry()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    int first, second;
                    using (var bp = new InsuranceBp(user.ConnectionString))
                    {
                        first = bp.PatientInsTemp(new PatientInsTemp { PatientID = 2, CarrierID = 1, RelID = 1, IDNum = "P100" }).ID;
                        second = bp.PatientInsTemp(new PatientInsTemp { PatientID = 2, CarrierID = 2, RelID = 1, IDNum = "P200" }).ID;
                    }
                    user.MainPresenter.LoadPatientForm(2);
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    view.ShowTab("ins");
                    var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabStripControl>(ViewParts.Descendants(view).OfType<PatientInsTabView>().Single(), "TabMain");
                    // Tab keys are "t" followed by the pending entry's ID. The first entry is
                    // shown, so the one being closed is not the selected tab.
                    tabs.SelectedTab = tabs.Tabs["t" + first];
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => tabs.CloseTab(tabs.Tabs["t" + second]), ViewParts.PressYes));
                    // The stored pending entries are read from the server, which must now hold
                    // only the first one.
                    Assert.Equal(new[] { first }, server.Records("patientinstemps").Select(r => (int)r["ID"]));
                });
        }
    }
}
