using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Billing;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class HbTests
    {
        /// <summary>
        /// Bulk Billing → Charges (charge view) → a charge's menu button → Place Charge on Hold,
        /// answered Yes: the menu opens (the charge row carries its case and status) and the
        /// charge is held, so it leaves the unbilled list.
        /// </summary>
        [Fact]
        public void BulkBillingChargeMenuPutsTheChargeOnHold()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(CalroRio.MainPresenter).GetMethod("LoadBulkBilling", on).Invoke(user.MainPresenter, null);
                var view = user.MainPresenter.GetControls<BillingView>().Single();
                for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
                var grid = ViewParts.Part<UltraGrid>(view, "ChargeGrid");
                var charge3 = grid.Rows.Single(r => (int)r.Cells["ChargeID"].Value == 3);
                Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() =>
                    typeof(BillingView).GetMethod("ChargeGrid_ClickCellButton", on).Invoke(view, new object[] { grid, new CellEventArgs(charge3.Cells["func"]) })));
                var menu = ViewParts.Part<NorroTra.Modules.Common.PopupMenu>(view, "PopupMenu");
                var hold = menu.Tools.Cast<Infragistics.Win.UltraWinToolbars.ToolBase>().Single(t => t.SharedProps.Caption == "Place Charge on Hold");
                LedgerEditChargeTests.ClosingDialogs(() => typeof(BillingView).GetMethod("HandlePopupMenuToolClick", on).Invoke(view, new object[] { hold.Key }),
                    form => ViewParts.Descendants(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") is Button yes && Click(yes));
                Assert.True((bool)server.Records("charges").Single(c => (int)c["ID"] == 3)["Hold"]);
                using (var bp = new CydeVo.ChargeBp(user.ConnectionString))
                    Assert.Equal(new[] { 2 }, bp.GetChargesForBulkBilling("").Select(c => c.ChargeID));
            });
        }

        /// <summary>
        /// Bulk Billing → Schmidt's 97140 (charge 3) → Bill to Patient, then Create Claims: the
        /// Medicare claim of her visit holds only the 98940 still billed to Medicare.
        /// </summary>
        [Fact]
        public void ChargeBilledToThePatientStaysOffTheCarriersClaim()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new CydeVo.ChargeBp(user.ConnectionString)) bp.UpdateChargeBillToID(3, 3);
                int claimId = BillingHelpers.CreateClaim(2, BillingHelpers.CreateBillMaster(1, 2, 1), CydeVo.BillTo.Primary, 2, 0);
                Assert.Equal(new[] { 2 }, server.Records("claimtrans").Where(t => (int)t["ClaimID"] == claimId).Select(t => (int)t["ChargeID"]));
                Assert.Equal(45m, (decimal)server.Records("claims").Single(c => (int)c["ID"] == claimId)["Total"]);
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
                    void Edit(string field, string text)
                    {
                        var editor = view.Controls.Find(field, true).Single();
                        typeof(Control).GetMethod("OnEnter", on).Invoke(editor, new object[] { System.EventArgs.Empty });
                        editor.Text = text;
                        typeof(Control).GetMethod("OnLeave", on).Invoke(editor, new object[] { System.EventArgs.Empty });
                    }
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        view.GetType().GetMethod("HandleToolClick", on).Invoke(view, new object[] { "add" });
                        Edit("DescriptionEditor", "Backup house");
                        Edit("SenderIDEditor", "BACKUP1");
                    }));
                    view.Initialize("edi", form);
                    var grid = ViewParts.Part<UltraGrid>(view, "ListGrid");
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
                    typeof(NorroTra.Modules.CarrierInfo.CarrierEobSettingsView).GetMethod("AutoButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { view, System.EventArgs.Empty });
                }
                using (var form = new Form())
                {
                    var grid = ViewParts.Descendants(Open(form)).OfType<UltraGrid>().Single();
                    var row = Assert.Single(grid.Rows);
                    Assert.Equal(("98940", 45m, 36m), ((string)row.Cells["CPTCode"].Value, System.Convert.ToDecimal(row.Cells["Allowed"].Value), System.Convert.ToDecimal(row.Cells["Amount"].Value)));
                }
            }
        }

        private static bool Click(Button button)
        {
            button.PerformClick();
            return true;
        }
    }
}
