using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRio;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Common;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Setup;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>System Setup → Checklists, then the patient pop-up's Checklist entry and the patient's checklist screen.</summary>
    [Collection("TheUser")]
    public class ChecklistTests
    {
        /// <summary>
        /// A checklist with two custom items made in setup, given to Nguyen (2) from the pop-up's
        /// picker, its first item ticked off; on reopening from the pop-up the item is complete,
        /// by the user, and the other is not.
        /// </summary>
        [Fact]
        public void ChecklistMadeInSetupIsGivenToAPatientAndItsCompletedItemShowsOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                using (var form = new Form())
                using (var setup = new CheckListSetupView())
                {
                    form.Controls.Add(setup);
                    setup.Initialize("chk", form);
                    form.Show();
                    // Add Checklist, its description typed; then Add Item → Custom twice, each described.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(setup, "HandleToolClick", "add"), Typed("Intake")));
                    foreach (var item in new[] { "Copy the photo ID", "Scan the insurance card" })
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(setup, "AddItem"), dialog => Picked(dialog, "Custom") || Typed(item)(dialog)));
                }
                using (var form = new Form())
                using (var setup = new CheckListSetupView())
                {
                    form.Controls.Add(setup);
                    setup.Initialize("chk", form);
                    var lists = ViewParts.Part<UltraGrid>(setup, "ListGrid");
                    lists.Rows.Single(r => (string)r.Cells["Description"].Value == "Intake").Activate();
                    Assert.Equal(new[] { "Copy the photo ID", "Scan the insurance card" }, ViewParts.Part<UltraGrid>(setup, "ItemGrid").Rows.Select(r => (string)r.Cells["Description"].Value));
                }

                // The pop-up's Checklist entry: the patient has none yet, so the picker offers the location's checklists.
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Popup(user.MainPresenter, "chk", 2), dialog => Picked(dialog, "Intake")));
                var view = user.MainPresenter.GetControls<PatientCheckListView>().Single();
                var grid = ViewParts.Part<UltraGrid>(view, "ItemGrid");
                Assert.Equal(new[] { "Copy the photo ID", "Scan the insurance card" }, grid.Rows.Select(r => (string)r.Cells["Description"].Value));
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "ItemGrid_ClickCellButton", grid, new CellEventArgs(grid.Rows[0].Cells["Action"]))));
                view.ParentForm.Close();

                // Now the patient has one, which the entry opens as saved.
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Popup(user.MainPresenter, "chk", 2)));
                view = user.MainPresenter.GetControls<PatientCheckListView>().Single();
                Assert.Equal("Intake", ViewParts.Part<Control>(view, "DescriptionLabel").Text);
                grid = ViewParts.Part<UltraGrid>(view, "ItemGrid");
                Assert.Equal(new[] { true, false }, grid.Rows.Select(r => (bool)r.Cells["Complete"].Value));
                Assert.Equal("Completed by frontdesk on " + DateTime.Today.ToString("M/d/yyyy"), grid.Rows[0].Cells["Tooltip"].Value);
                view.ParentForm.Close();
            });
        }

        private static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        /// <summary>A patient pop-up menu entry, as MainPresenter handles its click.</summary>
        private static void Popup(object presenter, string key, int patientId) =>
            typeof(MainPresenter).GetMethod("PopupMenuToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(presenter, new object[] { key, patientId, null, false });

        /// <summary>Answers a value prompt with the text and saves it.</summary>
        private static Func<Form, bool> Typed(string text) => dialog =>
        {
            var prompt = ViewParts.Descendants(dialog).OfType<ValuePrompt>().FirstOrDefault();
            if (prompt == null) return false;
            prompt.Value = text;
            ViewParts.Part<Button>(prompt, "SaveButton").PerformClick();
            return true;
        };

        /// <summary>Answers a search dialog by picking the row of that description.</summary>
        private static bool Picked(Form dialog, string description)
        {
            var row = ViewParts.Descendants(dialog).OfType<UltraGrid>().SelectMany(g => g.Rows).FirstOrDefault(r => r.Cells["Description"].Value as string == description);
            if (row == null) return false;
            row.Activate();
            ViewParts.Descendants(dialog).OfType<Button>().Single(b => b.Text == "Select").PerformClick();
            return true;
        }
    }
}
