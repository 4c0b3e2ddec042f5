using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Checks;
using NorroTra.Modules.Common;
using NorroTra.Modules.Ledger;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The carrier ledger's Checks tab (a check's Edit Check, what its postings allowed) and the check register it opens.</summary>
    [Collection("TheUser")]
    public class CarrierLedgerTests
    {
        /// <summary>
        /// Carrier ledger → Checks → a check's Edit Check, as LedgerPresenter builds the row's menu
        /// and hands its click on: the check opens in the check register (the menu's refund flag
        /// was read under another name than it is set, and the click stopped on an exception).
        /// </summary>
        [Fact]
        public void EditCheckInTheCarrierLedgerOpensTheCheckInTheRegister()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                using (var grid = new Control())
                {
                    var menu = new PopupMenu { ID = 1 };
                    user.MainPresenter.LoadCheckFunc(menu, grid, grid.Font, 1, 0, false);
                    Assert.False(user.MainPresenter.CheckFuncHandler(menu, FledgerCheck.edit, null));
                }
                Assert.Equal(1, user.MainPresenter.GetControls<CheckRegisterView>().Single().CheckID);
            });
        }

        /// <summary>
        /// Carrier ledger → Checks: a check's row shows what its postings allowed (the check
        /// register shows Schmidt's 11/10/2026 visit allowed 45.00 on Medicare check 2).
        /// </summary>
        [Fact]
        public void CarrierLedgersCheckShowsWhatItsPostingsAllowed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions { CarrierID = 2 });
                var checks = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Checks };
                checks.Start();
                Assert.Equal("", checks.LoadDataError ?? "");
                Assert.Equal(45m, checks.Checks.Single(c => c.CheckID == 2).Allowed);
            }
        }

        /// <summary>
        /// Check register → MCARE check #2 (applied, paying Schmidt's payment 3) → a new date and
        /// reference → Save, answered Yes to the applied check's warning: the payment and its
        /// applications take the new date and reference.
        /// </summary>
        [Fact]
        public void CheckDateAndReferenceEditedAfterApplyingReachTheCheckPayments()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChkRegForm(0, 2, 0, 2);
                var register = user.MainPresenter.GetControls<CheckRegisterView>().Single();
                ViewParts.Part<NorroTra.Modules.Common.DateSingle>(register, "CheckDateEditor").DateFrom = new DateTime(2026, 12, 1);
                ViewParts.Part<Control>(register, "RefNoEditor").Text = "MC77813";
                var messages = LedgerEditChargeTests.ClosingDialogs(() => typeof(CheckRegisterView).GetMethod("SaveCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(register, null),
                    ViewParts.PressYes);
                Assert.Empty(messages);
                var pmt = server.Records("payments").First(p => (int)p["ID"] == 3);
                Assert.Equal(new DateTime(2026, 12, 1), (DateTime)pmt["PaymentDate"]);
                Assert.Equal("MC77813", (string)pmt["RefNo"]);
                Assert.All(server.Records("pmtcharges").Where(a => (int)a["PmtID"] == 3), a => Assert.Equal("MC77813", (string)a["RefNo"]));
            });
        }

        /// <summary>
        /// Check register → BCBS check #1 → Edit Carrier, MCARE chosen: the check is kept under MCARE.
        /// </summary>
        [Fact]
        public void CarrierEditedOnACheckIsSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var save = typeof(CheckRegisterView).GetMethod("SaveCheck", BindingFlags.Instance | BindingFlags.NonPublic);
                user.MainPresenter.LoadChkRegForm(0, 1, 0, 1);
                var register = user.MainPresenter.GetControls<CheckRegisterView>().Single();
                // What Edit Carrier does once the carrier search answers MCARE.
                typeof(CheckRegisterView).GetProperty("CarrierID").SetValue(register, 2);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => save.Invoke(register, null), ViewParts.PressYes));
                Assert.Equal(2, (int)server.Records("checks").Single(c => (int)c["ID"] == 1)["CarrierID"]);
            });
        }

        /// <summary>
        /// Carrier ledger → Checks → the seed's Medicare check MC77812 (it paid 36.00 of Schmidt's 11/10
        /// manipulation) → Void Check, answered Yes and given a reason: its payment comes off the charge,
        /// the check goes, and its void is kept with the reason.
        /// </summary>
        [Fact]
        public void VoidedCarrierCheckTakesItsPaymentsBackOffTheCharges()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                using (var grid = new Control())
                {
                    var menu = new PopupMenu { ID = 1 };
                    user.MainPresenter.LoadCheckFunc(menu, grid, grid.Font, 2, 2, false);
                    bool voided = false;
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => voided = user.MainPresenter.CheckFuncHandler(menu, FledgerCheck.voidit, null), dialog =>
                    {
                        if (ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Common.ValuePrompt>().FirstOrDefault() is NorroTra.Modules.Common.ValuePrompt reason)
                        {
                            reason.Value = "Sent back by the bank";
                            return Yes(ViewParts.Part<Button>(reason, "SaveButton"));
                        }
                        return ViewParts.PressYes(dialog);
                    }));
                    Assert.True(voided);
                }
                var charge = server.Records("charges").Single(c => (int)c["ID"] == 4);
                Assert.Equal((45m, 0m), ((decimal)charge["Balance"], (decimal)charge["Paid"]));
                Assert.DoesNotContain(server.Records("payments"), p => (int)p["ID"] == 3);
                Assert.DoesNotContain(server.Records("checks"), c => (int)c["ID"] == 2);
                var kept = server.Records("checkvoids").Single();
                Assert.Equal(("MC77812", "Sent back by the bank"), ((string)kept["CheckNo"], (string)kept["VoidReason"]));
            });
        }

        /// <summary>
        /// Check register → Select Charges for a Medicare check, "regardless of status" ticked: Schmidt's
        /// pre-bill charges show in Bill To whom they bill (it was their status, which no bill-to names).
        /// </summary>
        [Fact]
        public void SelectChargesShowsWhomEachChargeBills()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var bp = new ChargeBp(TestLogin.LogIn(server).ConnectionString))
            {
                // CarrierVisitView.RunQuery's charge rows; the Bill To column names BillToID from Constants.BillToList.
                var rows = bp.GetCarrierCharges(2, 0, null, null, true).Select(c => new CheckDetailMore(c, c.CarrierID));
                Assert.Equal(new[] { "Primary", "Primary" }, rows.Where(r => r.StatusID == 5).Select(r => NorroTra.Constants.GetBillTo(r.BillToID)));
            }
        }

        private static bool Yes(Button yes)
        {
            yes.PerformClick();
            return true;
        }
    }
}
