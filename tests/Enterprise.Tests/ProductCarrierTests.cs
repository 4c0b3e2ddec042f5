/*
 * Each test runs the inventory, carrier, charge-entry, EDI and EOB code against its own new
 * ApiServer.Server. It logs a test user in and then either calls the data and business objects
 * directly or hosts a WinForms view in a throwaway Form. It reaches the view's private handlers
 * through reflection, as a click or key would. Every assertion reads back through a fresh call, a
 * Refresh, or a newly built view or object, so it checks what was stored rather than what a loaded
 * list still holds. The tests share the "TheUser" xUnit collection, so xUnit runs them one after
 * another and not in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Setup;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Products and Services (a product with its taxes, fee schedules, the deletes that hand their
    /// records on), a carrier's Type, Master and Coverage tab, EDI setups (a second of the same
    /// name, a new one's Sender ID) and a carrier's EOB settings filled from its payment history.
    /// </summary>
    [Collection("TheUser")]
    public class ProductCarrierTests
    {
        /// <summary>
        /// Products → GEL4's Move to Services, then Refresh: the item is a service by its type's text too,
        /// which Fee Schedules → Add Service and Tax → Add Product Tax filter on. Services → 97012's Move to
        /// Products: its entry in the STD fee schedule is listed as a product.
        /// </summary>
        [Fact]
        public void AProductMovedToServicesIsListedAsAService()
        {
            // The server lives only for this using block, so the item type edits below stay inside
            // this test.
            using (var server = new ApiServer.Server().Start(0))
            {
                var inv = TestLogin.LogIn(server).InventoryData;
                inv.GetFeeSchedItemList();
                inv.UpdateItemField(5, "ItemTypeID", 2);
                inv.UpdateItemField(4350, "ItemTypeID", 1);
                inv.Refresh();
                // Single fails unless item 5 is listed exactly once among the type-2 items, and
                // its ItemType text must follow the new type id.
                Assert.Equal("Service", inv.GetItemList(2, false).Single(i => i.ID == 5).ItemType);
                // The moved item's entry in schedule 1 must carry the new ItemTypeID 1 after the
                // same Refresh.
                Assert.Equal(1, inv.GetFeeSchedItemList(1).Single(f => f.ItemID == 4350).ItemTypeID);
            }
        }

        /// <summary>
        /// Creates a CITY tax at rate 2 and inserts a new product with taxes 1 and CITY, then sets
        /// its NDC. It moves item 5 from tax 1 to tax 2 and checks that each change survives a
        /// Refresh.
        /// </summary>
        [Fact]
        public void NewProductKeepsItsTaxesAndItsNdcAndATaxIsAddedToAndTakenFromAnItem()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var inv = user.InventoryData;
                inv.GetItemTaxList();
                int city = inv.InsertTax(new Tax { Code = "CITY", Description = "City sales tax", Rate = 2m, Active = true });
                var band = new Item("BAND2", "Elastic exercise band") { CategoryID = 2, ItemTypeID = 1, Cost = 3.25m, DefUnitPrice = 9.5m };
                // InsertItem's result carries a success flag in Value and the new id in ID; the
                // list holds the tax ids stored with the item.
                var made = inv.InsertItem(band, new List<int> { 1, city });
                Assert.True(made.Value);
                Assert.Equal("Products", inv.GetItem(made.ID).Category);
                inv.UpdateItemField(made.ID, "NDC", "12345-678-90");
                inv.AddItemTax(5, 2);
                inv.RemoveItemTax(5, 1);

                inv.Refresh();
                // Each tax is printed as code and rate with at most two decimals, so 2m prints
                // "CITY 2" and 6.25m prints "ST 6.25". Sorting makes the check independent of the
                // order in which they are returned.
                Assert.Equal(new[] { "CITY 2", "ST 6.25" }, inv.GetItemTaxes(made.ID).Select(t => $"{t.Tax} {t.Rate:0.##}").OrderBy(t => t));
                Assert.Equal(new[] { 2 }, inv.GetItemTaxes(5).Select(t => t.TaxID));
                // ItemCount is 1 because only the new product carries CITY.
                Assert.Equal(1, inv.GetTaxList().Single(t => t.ID == city).ItemCount);
                // The NDC is read through a second InventoryData built with its third argument
                // true, rather than through the user's own instance.
                var withNdc = new CalroRio.Model.InventoryData(user.ConnectionString, user.LocationID, true);
                Assert.Equal("12345-678-90", withNdc.GetItem(made.ID).NDC);
            }
        }

        /// <summary>
        /// Copies schedule 1 into a new PI schedule and compares the codes. It then sets and clears
        /// modifiers on one copied entry.
        /// </summary>
        [Fact]
        public void CopiedFeeScheduleTakesTheItemsAndAModifierChosenShowsItsCode()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var inv = user.InventoryData;
                inv.GetFeeSchedList();
                int pi = inv.InsertFeeSched("PI", "Personal injury fees");
                inv.CopyFeeSched(1, pi);
                var copied = inv.GetFeeSchedItemList(pi);
                var standard = inv.GetFeeSchedItemList(1).Select(f => f.Code).OrderBy(c => c).ToList();
                Assert.Contains("98941", standard);
                Assert.Equal(standard, copied.Select(f => f.Code).OrderBy(c => c));
                Assert.All(copied, f => Assert.Equal("PI", f.FeeSched));
                // The schedule list's Items count for PI must equal the number of entries copied
                // into it.
                Assert.Equal(standard.Count, inv.GetFeeSchedList().Single(f => f.ID == pi).Items);

                var fee = copied.Single(f => f.Code == "98941");
                inv.UpdateFeeSchedItemModifier(fee.ID, 1, 1);
                inv.UpdateFeeSchedItemModifier(fee.ID, 2, 2);
                inv.UpdateFeeSchedItemModifier(fee.ID, 0, 1);
                // The fee schedule items are refreshed so GetFeeSchedItem reads the stored
                // modifiers.
                inv.RefreshFeeSchedItems();
                var read = inv.GetFeeSchedItem(fee.ID);
                Assert.Equal(new object[] { 0, "", 2, "59" }, new object[] { read.Modifier1ID, read.Mod1, read.Modifier2ID, read.Mod2 });
            }
        }

        [Fact]
        public void DeletedCategoryAndFeeScheduleHandTheirItemsAndClassesToTheOnesChosen()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var inv = user.InventoryData;
                inv.GetCategoryList();
                int rehab = inv.InsertCategory("REHAB", "Rehab supplies");
                int patientClasses = server.Records("patientfincats").Count(r => (int)r["FeeSchedID"] == 1 || (int)r["FeeSchedID"] == 2);
                Assert.True(inv.DeleteCategory(2, rehab));
                inv.DeleteFeeSched(1, 2);

                inv.Refresh();
                Assert.Equal(rehab, inv.GetItem("GEL4").CategoryID);
                // Only REHAB and SVC remain, so category 2 is gone and GEL4 now sits in REHAB.
                Assert.Equal(new[] { "REHAB", "SVC" }, inv.GetCategoryList().Select(c => c.Code).OrderBy(c => c));
                Assert.Equal(1, inv.GetCategoryList().Single(c => c.ID == rehab).Products);
                // Single fails unless exactly one schedule is left; it must be schedule 2, holding
                // the moved classes.
                var cash = inv.GetFeeSchedList().Single();
                Assert.Equal(new object[] { 2, 3, patientClasses }, new object[] { cash.ID, cash.FinCats, cash.PatientFinCats });
                // No fee schedule entry still points at the deleted schedule 1.
                Assert.DoesNotContain(inv.GetFeeSchedItemList(), f => f.FeeSchedID == 1);
            }
        }

        /// <summary>
        /// New Category and New Fee Schedule added before their lists were read, then a second category
        /// once its list is: each is found by its id, once.
        /// </summary>
        [Fact]
        public void CategoriesAndAFeeScheduleAddedBeforeTheirListsAreReadAreFoundByTheirIds()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var inv = TestLogin.LogIn(server).InventoryData;
                // Both categories are inserted before GetCategoryList has been called in this
                // test.
                int rehab = inv.InsertCategory("REHAB", "Rehab supplies");
                int gym = inv.InsertCategory("GYM", "Gym equipment");
                Assert.Equal(new[] { "Rehab supplies", "Gym equipment" }, new[] { inv.GetCategoryDescription(rehab), inv.GetCategoryDescription(gym) });
                // The predicate form of Single fails if REHAB is listed twice, so loading the list
                // must not add the inserted category a second time.
                Assert.Single(inv.GetCategoryList(), c => c.Code == "REHAB");
                int pi = inv.InsertFeeSched("PI", "Personal injury fees");
                Assert.Equal("PI", inv.GetFeeSchedList().Single(f => f.ID == pi).Code);
            }
        }

        /// <summary>
        /// A fee schedule made the DMPO one, then the standard care plan one, before the schedule
        /// list was read: no error, and the list read then flags that schedule alone.
        /// </summary>
        [Fact]
        public void FeeScheduleFlaggedBeforeTheListIsReadIsFlaggedInIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var inv = TestLogin.LogIn(server).InventoryData;
                // Both flags are set on schedule 2 before GetFeeSchedList has been called.
                inv.UpdateDmpoFeeSched(2);
                inv.UpdateStdCarePlanFeeSched(2);
                // Only schedule 2 may carry the DMPO flag in the list read afterwards.
                Assert.Equal(new[] { 2 }, inv.GetFeeSchedList().Where(f => f.DMPO).Select(f => f.ID));
                Assert.Equal(2, inv.GetStdCarePlanFeeSchedID());
            }
        }

        /// <summary>
        /// Edits carrier 1's type and group and clears carrier 2's group, then checks that the
        /// reloaded carrier list shows them as text.
        /// </summary>
        [Fact]
        public void CarrierTypeAndMasterEditedInTheCarrierShowInTheCarrierList()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.MessagingCenter = new MessagingCenter(null);
                var carrier = user.Location.GetMyCarrier(1);
                carrier.UpdateField("CarrierTypeID", 4);
                carrier.UpdateField("CarrierGroupID", 1);
                carrier = user.Location.GetMyCarrier(2);
                carrier.UpdateField("CarrierGroupID", 0);

                // LoadCarriers reloads the carriers so that GetCarriers reflects the field
                // updates.
                user.Location.LoadCarriers();
                var list = user.Location.GetCarriers();
                // The rows are checked by position, so the order GetCarriers returns matters: the
                // first must show type Other and group BLUE.
                Assert.Equal(new[] { "Other", "BLUE" }, new[] { list[0].Type, list[0].Group });
                Assert.Equal(new[] { "Medicare", "" }, new[] { list[1].Type, list[1].Group });
            }
        }

        /// <summary>
        /// Sets carrier 1's 98940 coverage value and the allowed amounts of two codes on two
        /// carriers, then reads them back through the coverage list and through UserData.
        /// </summary>
        [Fact]
        public void CarrierCoverageValueAndAllowedAmountReadBackAndChargeEntryTakesTheAllowed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var cpt = user.Location.GetCarrierCoverages(1).Single(c => c.Code == "98940");
                // The coverage starts with an empty value, an allowed amount of 38.5 and Display
                // set.
                Assert.Equal(new object[] { "98940", "", 38.5m, true }, new object[] { cpt.Code, cpt.Value, cpt.Allowed, cpt.Display });
                user.Location.UpdateCarrierCoverage(1, cpt.CarrierCoverageDefaultID, "True");
                using (var bp = new CarrierBp(user.ConnectionString))
                {
                    // UpdateCarrierCptCodeAllowed returns true when stored; the CarrierBp is
                    // disposed before the values are read back.
                    Assert.True(bp.UpdateCarrierCptCodeAllowed(1, "98940", 41m));
                    Assert.True(bp.UpdateCarrierCptCodeAllowed(2, "98941", 50m));
                }

                cpt = user.Location.GetCarrierCoverages(1).Single(c => c.Code == "98940");
                Assert.Equal(new object[] { "True", 41m }, new object[] { cpt.Value, cpt.Allowed });
                // Carrier 2's coverage for the same code keeps its empty value, so the update was
                // made for carrier 1 alone.
                Assert.Equal("", user.Location.GetCarrierCoverages(2).Single(c => c.Code == "98940").Value);
                var data = new NorroTra.Model.UserData(user.ConnectionString);
                // A code with no allowed amount set for the carrier (carrier 2, 98940) reads as 0.
                Assert.Equal(new[] { 41m, 50m, 0m }, new[] { data.GetCarrierCptCodeAllowed(1, "98940"), data.GetCarrierCptCodeAllowed(2, "98941"), data.GetCarrierCptCodeAllowed(2, "98940") });
            }
        }

        /// <summary>
        /// A visit's super bill line (Reyes, insured) is a pending charge group that Charge Entry lists
        /// with the case's policy, keeps its group when the pointer is set, a case change reads the
        /// other case's primary policy, the copay is worked out from the policy, and the processed
        /// group leaves the list; the charge's expected price shows as its expected amount.
        /// </summary>
        [Fact]
        public void SuperBillLineIsAPendingChargeWithItsPolicyUntilProcessed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var data = new NorroTra.Model.UserData(user.ConnectionString);
                int group;
                using (var visit = new VisitBp(user.ConnectionString))
                {
                    // InsertChargeGroup returns the new group's id, which is used to find the
                    // group in each pending list below.
                    group = visit.InsertChargeGroup(4350, 1, DateTime.Today);
                    var line = new VisitCharge(0, "98940") { Item = "98940", Units = 1, Diag1 = "M54.50" };
                    // The returned id is stored on the line so that UpdateVisitCharge changes this
                    // row when the pointer is set.
                    line.ID = visit.InsertVisitCharge(group, line);
                    line.DiagPointer = "A";
                    visit.UpdateVisitCharge(line);
                }
                Assert.Contains(data.GetPendingChargeGroupList(), g => g.ChargeGroupID == group && g.PatientID == 4350);
                // The group is listed both with no filter and with the patient filter 4350.
                Assert.Contains(data.GetPendingChargeGroupList(4350), g => g.ChargeGroupID == group);
                using (var charges = new ChargeBp(user.ConnectionString))
                {
                    // Single fails if more than one pending charge exists for this patient and
                    // date, so only the line made above may be there.
                    var pending = charges.GetPendingChargeList(4350, DateTime.Today, true).Single();
                    Assert.Equal(new object[] { group, "A", 4350, 1 }, new object[] { pending.ChargeGroupID, pending.DiagPointer, pending.PatientInsID, pending.FeeSchedID });
                }
                var neck = data.GetPatientCase(4351, true);
                Assert.Equal(new object[] { 4350, true }, new object[] { neck.PriPatientInsID, neck.HasCarrier });
                using (var ins = new InsuranceBp(user.ConnectionString))
                {
                    var lines = new List<Tran> { new Tran { Ins = true, CptCode = "98940", Units = 1, Total = 45m }, new Tran { Ins = true, CptCode = "97012", Units = 1, Total = 30m }, new Tran { CptCode = "GEL4", Total = 12m } };
                    // Two insurance lines and one non-insurance line. With these arguments the
                    // copay of 20 lands on each insurance line, and the GEL4 line gets 0.
                    Assert.Equal(new[] { 20m, 20m, 0m }, ins.CalcCopay(lines, 20m, 20, 20m, 20, 0m, 0, false, false, false, false, false).Select(l => l.CopayToApply));
                    // The same first two lines, with the first and fourth boolean flags set, give
                    // 25 and 6 instead of 20 each.
                    Assert.Equal(new[] { 25m, 6m }, ins.CalcCopay(lines.Take(2).ToList(), 20m, 20, 20m, 20, 0m, 0, true, false, false, true, false).Select(l => l.CopayToApply));
                }
                using (var charges = new ChargeBp(user.ConnectionString))
                {
                    charges.UpdatePendingChargesProcessed(group, "frontdesk");
                    // Once processed, the group is no longer among the pending groups.
                    Assert.DoesNotContain(data.GetPendingChargeGroupList(), g => g.ChargeGroupID == group);
                    int invoice = charges.InsertClmInv(4350, 4350);
                    // The charge has 2 units at 30, with an expected unit price of 24.
                    int charge = charges.InsertCharge("frontdesk", invoice, DateTime.Today, new PendingCharge { PatientCaseID = 4350, PatientFinCatID = 4350, ItemID = 4350, CptCode = "97012", Units = 2, UnitPrice = 30m, ExpPrice = 24m, Total = 60m, Ins = true });
                    // Expected is 48: ExpPrice 24 times Units 2. Total is 60.
                    Assert.Equal(48m, charges.GetOpenCharges(4350, 4350).Single(c => c.ChargeID == charge).Expected);
                }
            }
        }

        /// <summary>
        /// System Setup → EDI Settings: a new setup (made from the active one) named as an existing one
        /// is refused with the program's message, shown once more when the EDI House box is left and no
        /// more when it is left again; named anew it is saved.
        /// </summary>
        [Fact]
        public void NewEdiSetupNamedAsAnExistingOneIsRefusedAndSavedUnderANewName()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    // The view is added to a Form and the form is shown before Initialize.
                    var view = new EdiSetupView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize("edi", form);
                    // Find with true searches the whole control tree, and Single fails unless
                    // exactly one DescriptionEditor exists.
                    var name = (Control)view.Controls.Find("DescriptionEditor", true).Single();
                    // OnEnter and OnLeave are protected on Control, so they are reached with
                    // NonPublic instance binding.
                    var on = BindingFlags.Instance | BindingFlags.NonPublic;
                    // Type mimics a user who enters the box, types and leaves. OnEnter and OnLeave
                    // raise Enter and Leave, so the view's own handlers for those events run.
                    void Type(string text)
                    {
                        typeof(Control).GetMethod("OnEnter", on).Invoke(name, new object[] { EventArgs.Empty });
                        name.Text = text;
                        typeof(Control).GetMethod("OnLeave", on).Invoke(name, new object[] { EventArgs.Empty });
                    }
                    var messages = new List<string>();
                    // A WinForms Timer ticks on the UI thread, and a modal form's message loop
                    // keeps dispatching its ticks, so the handler can close the box while the view
                    // is still waiting on it.
                    using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        // The program's message box (titled as the check that shows it) is closed as its user would.
                        answer.Tick += (s, e) =>
                        {
                            // Every open modal form other than the host is taken as the program's
                            // box. ToList takes a copy first, because Close removes the form from
                            // Application.OpenForms while the loop would still be walking it.
                            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                            {
                                messages.Add(box.Text);
                                box.Close();
                            }
                        };
                        // The timer starts before the add, so it is already running when the first
                        // box opens.
                        answer.Start();
                        // HandleToolClick is given the same "add" key the toolbar would send.
                        view.GetType().GetMethod("HandleToolClick", on).Invoke(view, new object[] { "add" });
                        Type("clearinghouse");
                        Assert.Equal(new[] { "Add EDI Setup" }, messages);
                        // Only the existing setup is stored after the refusal.
                        Assert.Single(server.Records("edisetups"));
                        // The EDI House box left shows the message once more; left again (the focus handed
                        // back to the name as the message closes) it shows no more.
                        var house = view.Controls.Find("EdiHouseEditor", true).Single();
                        // Enters and leaves the EDI House box, then leaves it once more.
                        typeof(Control).GetMethod("OnEnter", on).Invoke(house, new object[] { EventArgs.Empty });
                        typeof(Control).GetMethod("OnLeave", on).Invoke(house, new object[] { EventArgs.Empty });
                        typeof(Control).GetMethod("OnLeave", on).Invoke(house, new object[] { EventArgs.Empty });
                        // Two boxes in total: one from the name and one from the first leave of
                        // EDI House.
                        Assert.Equal(2, messages.Count);
                        Type("Backup house");
                    }
                    // The timer has been disposed at this point, and exactly two boxes were
                    // recorded.
                    Assert.Equal(new[] { "Add EDI Setup", "Add EDI Setup" }, messages);
                    Assert.Equal(new[] { "Backup house", "Clearinghouse" }, server.Records("edisetups").Select(r => (string)r["Description"]).OrderBy(d => d));
                }
            }
        }

        /// <summary>
        /// System Setup → EDI Settings → Add EDI Setup "Backup house", then its Sender ID typed
        /// and left: no message, and the Sender ID shows when the setup is opened again.
        /// </summary>
        [Fact]
        public void NewEdiSetupTakesItsSenderId()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    var view = new NorroTra.Modules.Setup.EdiSetupView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize("edi", form);
                    var on = BindingFlags.Instance | BindingFlags.NonPublic;
                    // Edit enters the named editor, sets its text and leaves it, as Type does in
                    // the previous test.
                    void Edit(string field, string text)
                    {
                        var editor = view.Controls.Find(field, true).Single();
                        typeof(Control).GetMethod("OnEnter", on).Invoke(editor, new object[] { System.EventArgs.Empty });
                        editor.Text = text;
                        typeof(Control).GetMethod("OnLeave", on).Invoke(editor, new object[] { System.EventArgs.Empty });
                    }
                    // ClosingDialogs runs the action and returns what it closed; an empty result
                    // means no message was shown.
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        view.GetType().GetMethod("HandleToolClick", on).Invoke(view, new object[] { "add" });
                        Edit("DescriptionEditor", "Backup house");
                        Edit("SenderIDEditor", "BACKUP1");
                    }));
                    // A second Initialize reloads the view, so the Sender ID below is read from
                    // storage.
                    view.Initialize("edi", form);
                    var grid = ViewParts.Part<UltraGrid>(view, "ListGrid");
                    // Making the row active loads that setup into the editors.
                    grid.ActiveRow = grid.Rows.Single(r => (string)r.Cells["Description"].Value == "Backup house");
                    Assert.Equal("BACKUP1", view.Controls.Find("SenderIDEditor", true).Single().Text);
                }
            }
        }

        /// <summary>
        /// Carrier MCARE → EOB Settings → Auto-populate from History: the Medicare check's line
        /// for Schmidt's 98940 (allowed 45.00, paid 36.00) becomes the carrier's 98940 row, which
        /// is there when the tab is opened again.
        /// </summary>
        [Fact]
        public void EobSettingsAutoPopulatedFromTheCarriersPaymentHistoryAreKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // Open builds a new view for carrier 2 in the given form, so each use reads the
                // settings afresh.
                NorroTra.Modules.CarrierInfo.CarrierEobSettingsView Open(Form form)
                {
                    var view = new NorroTra.Modules.CarrierInfo.CarrierEobSettingsView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize(2);
                    return view;
                }
                using (var form = new Form())
                {
                    var view = Open(form);
                    // The private click handler is invoked with the view as sender and empty event
                    // args.
                    typeof(NorroTra.Modules.CarrierInfo.CarrierEobSettingsView).GetMethod("AutoButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { view, System.EventArgs.Empty });
                }
                // A second form and view are used, so the grid is filled from what was saved and
                // not from the first view.
                using (var form = new Form())
                {
                    // Single fails unless the view holds exactly one UltraGrid.
                    var grid = ViewParts.Descendants(Open(form)).OfType<UltraGrid>().Single();
                    var row = Assert.Single(grid.Rows);
                    // The values are converted with Convert.ToDecimal rather than cast, so the
                    // cells need not hold boxed decimals.
                    Assert.Equal(("98940", 45m, 36m), ((string)row.Cells["CPTCode"].Value, System.Convert.ToDecimal(row.Cells["Allowed"].Value), System.Convert.ToDecimal(row.Cells["Amount"].Value)));
                }
            }
        }

        /// <summary>
        /// Carrier 1 → EOB Settings: 50 in the percentage, Apply. Its saved 98940 row (allowed
        /// 38.50) is paid 19.25 when read back.
        /// </summary>
        [Fact]
        public void EobSettingsPercentageAppliedToSavedRowsIsKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    var view = new NorroTra.Modules.CarrierInfo.CarrierEobSettingsView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize(1);
                    // The percentage editor and the Apply button belong to the CarrierCptView
                    // inside the EOB settings view.
                    var cpt = ViewParts.Descendants(view).OfType<NorroTra.Modules.CarrierInfo.CarrierCptView>().Single();
                    // The editor's Value is set as a double.
                    ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(cpt, "PercEditor").Value = 50d;
                    typeof(NorroTra.Modules.CarrierInfo.CarrierCptView).GetMethod("ApplyButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cpt, new object[] { cpt, System.EventArgs.Empty });
                }
                // The amount is read through CarrierBp after the form is disposed: 50 percent of
                // 38.50 is 19.25.
                using (var cbp = new CarrierBp(user.ConnectionString))
                    Assert.Equal(19.25m, cbp.GetCarrierCptCodeList(1).Single(c => c.CPTCode == "98940").Amount);
            }
        }
    }
}
