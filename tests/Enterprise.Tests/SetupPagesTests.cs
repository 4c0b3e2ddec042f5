using System.Linq;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Ortho conditions and findings, and region assessments, set up in System Setup and read back as the pages read them.</summary>
    [Collection("TheUser")]
    public class SetupPagesTests
    {
        private static void Call(object view, string name, params object[] args) =>
            view.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, args);

        [Fact]
        public void OrthoTestAddedToConditionIsReadBackUntilRemoved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // System Setup's Ortho page opens on the Neck condition; a test double-clicked in the tests grid joins it, double-clicked in the condition's grid leaves it.
                using (var view = new NorroTra.Modules.Setup.OrthoSetupView2())
                {
                    view.Initialize("ortho", null);
                    var condition = ViewParts.Part<UltraGrid>(view, "ConditionGrid");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "InsertConditionTest", 4)));
                    Assert.Equal("Empty Can", condition.Rows.Single().Cells["Name"].Value);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "DeleteConditionTest", 4)));
                    Assert.Empty(condition.Rows);
                }
            }
        }

        [Fact]
        public void OrthoTestDoubleClickedTwiceJoinsTheConditionOnce()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // System Setup's Ortho page opens on the Neck condition and the Cervical tests; Cervical Compression is double-clicked twice.
                using (var view = new NorroTra.Modules.Setup.OrthoSetupView2())
                {
                    view.Initialize("ortho", null);
                    var test = ViewParts.Part<UltraGrid>(view, "TestGrid").Rows.Single(r => r.Cells["Name"].Value as string == "Cervical Compression");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        Call(view, "TestGrid_DoubleClickCell", view, new DoubleClickCellEventArgs(test.Cells["Name"]));
                        Call(view, "TestGrid_DoubleClickCell", view, new DoubleClickCellEventArgs(test.Cells["Name"]));
                    }));
                    Assert.Equal(new[] { "Cervical Compression" }, ViewParts.Part<UltraGrid>(view, "ConditionGrid").Rows.Select(r => r.Cells["Name"].Value));
                }
            }
        }

        [Fact]
        public void ExistingTestAddedFromARightClickedRegionGoesIntoThatRegion()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The page opens on Cervical; Shoulder is right-clicked, Add Existing Test chosen and Kemp's Test picked.
                var offered = new System.Collections.Generic.List<string>();
                bool Pick(System.Windows.Forms.Form dialog)
                {
                    var rows = ViewParts.Descendants(dialog).OfType<UltraGrid>().SelectMany(g => g.Rows).ToList();
                    var kemp = rows.FirstOrDefault(r => r.Cells["Name"].Value as string == "Kemp's Test");
                    if (kemp == null) return false;
                    offered.AddRange(rows.Select(r => (string)r.Cells["Name"].Value));
                    kemp.SetGridRowValue("Selected", true);
                    ViewParts.Descendants(dialog).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Continue").PerformClick();
                    return true;
                }
                using (var view = new NorroTra.Modules.Setup.OrthoSetupView2())
                {
                    view.Initialize("ortho", null);
                    var shoulder = ViewParts.Part<UltraGrid>(view, "RegionGrid").Rows.Single(r => r.Cells["Description"].Value as string == "Shoulder");
                    Call(view, "ShowPopupMenu", "region", shoulder);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "HandlePopupMenuToolClick", "add"), Pick));
                    Assert.Equal(new[] { "Cervical Compression" }, ViewParts.Part<UltraGrid>(view, "TestGrid").Rows.Select(r => r.Cells["Name"].Value));
                }
                Assert.Contains("Kemp's Test", offered);
                Assert.DoesNotContain("Empty Can", offered);
                using (var bp = new OrthoBp(user.ConnectionString))
                {
                    Assert.Contains(bp.GetOrthoTestsByRegion(4), t => t.Name == "Kemp's Test");
                    Assert.DoesNotContain(bp.GetOrthoTestsByRegion(1), t => t.Name == "Kemp's Test");
                }
            }
        }

        /// <summary>Opens System Setup → Billing Types in a form, with the row of the code given active.</summary>
        private static NorroTra.Modules.Setup.BillTypeSetupView OpenBillTypes(System.Windows.Forms.Form form, string code)
        {
            var view = new NorroTra.Modules.Setup.BillTypeSetupView { Dock = System.Windows.Forms.DockStyle.Fill };
            form.Controls.Add(view);
            form.Show();
            view.Initialize("billtype", form);
            var grid = ViewParts.Part<UltraGrid>(view, "ListGrid");
            grid.ActiveRow = grid.Rows.Single(r => (string)r.Cells["Code"].Value == code);
            return view;
        }

        /// <summary>Types the text into the view's editor as a user does: enter it, type, leave it.</summary>
        private static void Edit(System.Windows.Forms.Control view, string field, string text)
        {
            var on = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var editor = view.Controls.Find(field, true).Single();
            typeof(System.Windows.Forms.Control).GetMethod("OnEnter", on).Invoke(editor, new object[] { System.EventArgs.Empty });
            editor.Text = text;
            typeof(System.Windows.Forms.Control).GetMethod("OnLeave", on).Invoke(editor, new object[] { System.EventArgs.Empty });
        }

        /// <summary>
        /// System Setup → Billing Types with HCFA shown: Add Billing Type, then the secondary
        /// carriers button clicked and BCBS checked: the unsaved row offers no carriers, and no
        /// carrier gets secondary billing type 0.
        /// </summary>
        [Fact]
        public void SecondaryCarriersAreNotSetFromAnUnsavedBillingType()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                bool Pick(System.Windows.Forms.Form dialog)
                {
                    var bcbs = ViewParts.Descendants(dialog).OfType<UltraGrid>().SelectMany(g => g.Rows).FirstOrDefault(r => r.Cells["Code"].Value as string == "BCBS");
                    if (bcbs == null) return false;
                    bcbs.SetGridRowValue("Selected", true);
                    ViewParts.Descendants(dialog).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Continue").PerformClick();
                    return false;
                }
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = OpenBillTypes(form, "HCFA");
                    Call(view, "HandleToolClick", "add");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<System.Windows.Forms.Button>(view, "CarrierSecButton").PerformClick(), Pick));
                }
                Assert.All(server.Records("carriers"), c => Assert.Null(c.Value<int?>("Sec_BillTypeID")));
            }
        }

        /// <summary>
        /// System Setup → Billing Types, EDI shown: its code typed as ELEC and its description as
        /// Electronic claims, each field left: both are stored.
        /// </summary>
        [Fact]
        public void BillingTypeCodeAndDescriptionEditedAreSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = OpenBillTypes(form, "EDI");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => { Edit(view, "CodeEditor", "ELEC"); Edit(view, "DescriptionEditor", "Electronic claims"); }));
                }
                var edi = server.Records("billtypes").Single(b => (int)b["ID"] == 2);
                Assert.Equal("ELEC", (string)edi["Code"]);
                Assert.Equal("Electronic claims", (string)edi["Description"]);
            }
        }

        /// <summary>
        /// System Setup → Billing Types, EDI shown: its code typed as hcfa (HCFA's code) and left,
        /// then cleared and left: the program says the code exists, and EDI keeps its code.
        /// </summary>
        [Fact]
        public void ExistingBillingTypeKeepsItsCodeWhenItIsTypedAsAnotherOrCleared()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = OpenBillTypes(form, "EDI");
                    Assert.Single(LedgerEditChargeTests.ClosingDialogs(() => Edit(view, "CodeEditor", "hcfa")), m => m.StartsWith("Add Billing Type"));
                    Assert.Equal("EDI", (string)server.Records("billtypes").Single(b => (int)b["ID"] == 2)["Code"]);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Edit(view, "CodeEditor", "")));
                }
                Assert.Equal(new[] { "EDI", "HCFA", "STMT" }, server.Records("billtypes").Select(b => (string)b["Code"]).OrderBy(c => c));
            }
        }

        [Fact]
        public void FindingAddedToOrthoTestIsFoundByTheTestsNameAndRegion()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The Empty Can test's settings: Add a finding, type it (each edit saved as the cell updates), then typed again.
                using (var view = new NorroTra.Modules.Setup.OrthoTestView2())
                {
                    view.Initialize(4);
                    Call(view, "AddButton_Click", view, System.EventArgs.Empty);
                    var row = ViewParts.Part<UltraGrid>(view, "FindingsGrid").Rows.Last();
                    row.SetGridRowValue("Positive", true);
                    foreach (var text in new[] { "weak abduction", "weak abduction, painful" })
                    {
                        row.SetGridRowValue("Description", text);
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "UpdateFinding", row)));
                    }
                }
                // What a visit's ortho page offers for the test in its region.
                var db = new NorroTra.Modules.EhrData.EhrDataAccess(user.ConnectionString);
                Assert.Equal("weak abduction, painful", db.GetOrthoFindings(4, "Empty Can").Single().Finding);
                Assert.Empty(db.GetOrthoFindings(3, "Empty Can"));
            }
        }

        [Fact]
        public void OrthoTestRenamedThenNamedBackKeepsItsFirstName()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The Empty Can test's name typed over and the field left, then typed back and left again.
                using (var view = new NorroTra.Modules.Setup.OrthoTestView2())
                {
                    view.Initialize(4);
                    var name = ViewParts.Part<System.Windows.Forms.Control>(view, "NameEditor");
                    foreach (var text in new[] { "Empty Can Test", "Empty Can" })
                    {
                        name.Text = text;
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "NameEditor_Leave", view, System.EventArgs.Empty)));
                    }
                }
                using (var bp = new OrthoBp(user.ConnectionString))
                    Assert.Equal("Empty Can", bp.GetOrthoTest(4).Name);
            }
        }

        [Fact]
        public void OutcomeAssessmentChosenForRegionIsReadBackUntilCleared()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What OatRegionSetupView does when a region's assessment box is ticked, changed, then unticked.
                using (var bp = new OatBp(user.ConnectionString))
                {
                    Assert.True(bp.UpdateRegionOat(2, 1));
                    Assert.True(bp.UpdateRegionOat(2, 2));
                    Assert.Equal(2, bp.GetRegionOat().Single(r => r.ID == 2).Value);
                    Assert.True(bp.ClearRegionOat(2));
                    Assert.DoesNotContain(bp.GetRegionOat(), r => r.ID == 2);
                }
            }
        }
    }
}
