using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Setup;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>User Manager's permissions of a user who has one location, where no location is picked by hand.</summary>
    [Collection("TheUser")]
    public class UserPermissionsOneLocationTests
    {
        /// <summary>
        /// User Manager → Fran Desk (Main only, so the location list is hidden): her Permissions tab
        /// shows the features she holds at Main, as the program's own opening of the user leaves it.
        /// </summary>
        [Fact]
        public void AUserWithOneLocationShowsHerPermissions()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                using (var form = new Form())
                using (var view = new UserView { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize(2);
                    var perms = ViewParts.Part<UltraGrid>(view, "PermGrid");
                    string[] Granted() => perms.Rows.Cast<UltraGridRow>().Where(r => !(bool)r.Cells["Denied"].Value).Select(r => (string)r.Cells["Description"].Value).OrderBy(d => d).ToArray();
                    ViewParts.PumpUntil(() => Granted().Length > 0);
                    Assert.Equal(new[] { "Balance Contracts", "Billing", "Calendar", "Charge Entry", "Messages", "New Patients", "Patient Information", "Products and Services", "Reports", "Scheduler" }, Granted());
                }
            }
        }
    }
}
