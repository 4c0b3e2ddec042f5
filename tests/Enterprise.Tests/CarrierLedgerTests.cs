using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Checks;
using NorroTra.Modules.Common;
using NorroTra.Modules.Ern;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The carrier ledger's Checks tab: a check's Edit Check and what its postings allowed.</summary>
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
                var user = TestLogin.LogIn(server);
                using (var bp = new CheckBp(user.ConnectionString))
                    Assert.Equal(45m, bp.GetChecksForCarrier(2, new DateTime(2026, 11, 1), new DateTime(2026, 12, 14)).Single(c => c.CheckID == 2).Allowed);
            }
        }
    }
}
