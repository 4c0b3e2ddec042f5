/*
 * Checks Charge Entry and the inventory screens end to end against an in-process API server.
 * Deleting a pending row before processing must keep each invoice tax on its own charge. A product
 * saved under a category created just before must be listed under it, and a newly made product
 * must be addable to a fee schedule. Private tool handlers are driven by reflection, and modal
 * dialogs are answered by callbacks that return false until the expected view appears. Stored rows
 * are read straight from the server's records and compared with what the screens show.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Common;
using NorroTra.Modules.Inventory;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A product's tax through a row deleted in Charge Entry, and a product saved under a category made just before it.</summary>
    [Collection("TheUser")]
    public class ChargeTaxCategoryTests
    {
        /// <summary>
        /// Finds the private HandleToolClick on the runtime type of whichever view is passed and
        /// calls it with the given key.
        /// </summary>
        private static void ToolClick(Control view, string key) =>
            view.GetType().GetMethod("HandleToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { key });

        /// <summary>
        /// Charge Entry for Garcia, whose visit today has a pending 97140 without an item: GEL4 (taxed
        /// 6.25%) and 98940 are picked, the 97140 row is deleted with its button and the charges are
        /// processed; the invoice's tax (as Edit Charge reads it) is on the GEL4 charge, not on the
        /// 98940 that took the product's place.
        /// </summary>
        [Fact]
        public void AChargeRowDeletedLeavesEachTaxOnItsOwnCharge()
        {
            // The server outlives the main-window session that InMainWindow runs with the
            // logged-in user.
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // Loads Charge Entry for patient 1, then waits until its transaction list holds
                // the one pending row.
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                var charges = ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                // Two SetItem calls add a product and a service after the pending row. Each entry
                // is named by its code, or by its item when the code is empty.
                entry.SetItem(-1, 0, 5);
                entry.SetItem(-1, 0, 1);
                Assert.Equal(new[] { "97140", "GEL4", "98940" }, charges.GetTranList().Select(t => t.CptCode.Length > 0 ? t.CptCode : t.Item));

                var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                var grid = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView);
                var cells = grid.Controls.OfType<DataGridView>().Single();
                // Finds the column whose grid column key is delete, then raises the protected
                // cell-content click for row 0 of that column.
                var delete = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "delete").Index;
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(delete, 0) });
                // With the pending row gone, the product moves to index 0 and 98940 to index 1,
                // where GEL4 was before.
                Assert.Equal(new[] { "GEL4", "98940" }, charges.GetTranList().Select(t => t.Item));

                // Process, answering No to signing the patient in first.
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                // The empty array asserts that no dialog text was collected while PressNo answered
                // the sign-in question.
                Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick(), ViewParts.PressNo));

                var gel = server.Records("charges").Single(c => (string)c["Item"] == "GEL4");
                // The service is matched on the GEL4 charge's invoice, so a 98940 from another
                // invoice cannot be picked.
                var service = server.Records("charges").Single(c => (int)c["InvoiceID"] == (int)gel["InvoiceID"] && (string)c["Item"] == "98940");
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    var tax = Assert.Single(bp.GetChargeTaxByInvoiceID((int)gel["InvoiceID"]));
                    // The invoice has exactly one tax row, 0.75, and it must point at the GEL4
                    // charge, not at 98940, which now sits at GEL4's former row index.
                    Assert.Equal(new object[] { (int)gel["ChargeID"], 0.75m }, new object[] { tax.ChargeID, tax.Amount });
                }
                // The service total stays 45.00, with no tax folded into it.
                Assert.Equal(45m, (decimal)service["Total"]);
            });
        }

        /// <summary>
        /// Products &amp; Services: a category made with New Category, then a product made at once on the
        /// Products tab with that category picked; reopened, the product is under the new category and
        /// the category counts it.
        /// </summary>
        [Fact]
        public void AProductSavedUnderANewCategoryIsListedUnderIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    var categories = new CategoryView { Dock = DockStyle.Fill };
                    form.Controls.Add(categories);
                    form.Show();
                    categories.Initialize(false, false);
                    categories.LoadData();
                    // The callback returns false until a dialog holding a CodeAndDescriptionView
                    // appears, then fills code and description and presses Save; the empty array
                    // asserts that nothing else was reported.
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => ToolClick(categories, "add"), f =>
                    {
                        var made = ViewParts.Descendants(f).OfType<CodeAndDescriptionView>().SingleOrDefault();
                        if (made == null) return false;
                        made.Code = "BRACE";
                        made.Description = "Braces and supports";
                        ViewParts.Descendants(made).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                        return true;
                    }));

                    var products = new ItemGridView { Dock = DockStyle.Fill };
                    form.Controls.Clear();
                    form.Controls.Add(products);
                    products.Initialize(false, 1, false);
                    products.LoadData();
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => ToolClick(products, "add"), f =>
                    {
                        var item = ViewParts.Descendants(f).OfType<ItemView>().SingleOrDefault();
                        if (item == null) return false;
                        item.Code = "LSO1";
                        item.Description = "Lumbar support brace";
                        item.DefUnitPrice = 49.95m;
                        // The category picked from the list the dialog was given.
                        var choices = ViewParts.Part<UltraDataSource>(item, "CategoryDataSource").Rows.Cast<UltraDataRow>();
                        // The ID comes from the dialog's own category source, so the test fails if
                        // the category made a moment before is missing from that list.
                        item.CategoryID = (int)choices.Single(r => (string)r["Code"] == "BRACE")["ID"];
                        ViewParts.Descendants(item).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                        return true;
                    }));

                    // Reopened (Refresh reloads the lists): the Products tab and the Categories tab.
                    var brace = (int)server.Records("categories").Single(c => (string)c["Code"] == "BRACE")["ID"];
                    user.InventoryData.Refresh();
                    products.LoadData();
                    var product = ViewParts.Part<UltraDataSource>(products, "GridDataSource").Rows.Cast<UltraDataRow>().Single(r => (string)r["Code"] == "LSO1");
                    Assert.Equal(brace, product["CategoryID"]);
                    form.Controls.Clear();
                    form.Controls.Add(categories);
                    categories.LoadData();
                    var category = ViewParts.Part<UltraDataSource>(categories, "GridDataSource").Rows.Cast<UltraDataRow>().Single(r => (string)r["Code"] == "BRACE");
                    // ActiveProducts must count the one product saved under the new category.
                    Assert.Equal(1, category["ActiveProducts"]);
                }
            }
        }

        /// <summary>
        /// Products &amp; Services: a product made with New Product, then the STD fee schedule's menu →
        /// Add Product to Fee Schedule: the new product is offered, picked, and is on the schedule.
        /// </summary>
        [Fact]
        public void AProductMadeOnTheScreenIsAddedToAFeeSchedule()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    var products = new ItemGridView { Dock = DockStyle.Fill };
                    form.Controls.Add(products);
                    form.Show();
                    products.Initialize(false, 1, false);
                    products.LoadData();
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => ToolClick(products, "add"), f =>
                    {
                        var item = ViewParts.Descendants(f).OfType<ItemView>().SingleOrDefault();
                        if (item == null) return false;
                        item.Code = "BAND2";
                        item.Description = "Resistance band";
                        item.DefUnitPrice = 18m;
                        var choices = ViewParts.Part<UltraDataSource>(item, "CategoryDataSource").Rows.Cast<UltraDataRow>();
                        // Picks the existing PROD category from the dialog's list.
                        item.CategoryID = (int)choices.Single(r => (string)r["Code"] == "PROD")["ID"];
                        ViewParts.Descendants(item).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                        return true;
                    }));
                    // The new product's server ID, used below to find its fee schedule record.
                    int band = (int)server.Records("items").Single(i => (string)i["Code"] == "BAND2")["ID"];
                    user.InventoryData.Refresh(); // the screen's Refresh

                    var schedules = new FeeSchedGridView { Dock = DockStyle.Fill };
                    form.Controls.Clear();
                    form.Controls.Add(schedules);
                    schedules.Initialize(false, false);
                    schedules.LoadData();
                    // The first grid in the view is taken as the schedule list, and its STD row is
                    // passed to the private popup handler.
                    var grid = ViewParts.Descendants(schedules).OfType<UltraGrid>().First();
                    var std = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Code"].Value == "STD");
                    schedules.GetType().GetMethod("ShowPopupMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(schedules, new object[] { std });
                    var offered = new string[0];
                    // Runs the menu's product command; the callback waits for a search view with
                    // rows, records the offered codes, ticks only BAND2 and presses Select.
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() =>
                        schedules.GetType().GetMethod("HandleFeeToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(schedules, new object[] { "product" }), f =>
                    {
                        var search = ViewParts.Descendants(f).OfType<NorroTra.Modules.Search.SearchView>().SingleOrDefault();
                        var rows = search?.SearchGrid.Rows.Cast<UltraGridRow>().ToList();
                        if (rows == null || rows.Count == 0) return false;
                        offered = rows.Select(r => r.Cells["Code"].Value.ToString()).ToArray();
                        // Every row is set, so any row that arrives ticked is cleared and only
                        // BAND2 stays selected.
                        foreach (var row in rows) row.Cells["Selected"].Value = row.Cells["Code"].Value.ToString() == "BAND2";
                        search.HandleSelectButtonClick();
                        return true;
                    }));
                    Assert.Contains("BAND2", offered);
                    // A fee schedule item must link the new product's ID to the STD row's ID.
                    Assert.Contains(server.Records("feescheditems"), f => (int)f["ItemID"] == band && (int)f["FeeSchedID"] == (int)std.Cells["ID"].Value);
                }
            }
        }
    }
}
