using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using NorroTra.Modules.Search;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ReferralSourceTests
    {
        [Fact]
        public void ReferralWizardListsTheSourcesPatientsCameByAndPicksOne()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    // As New Patient's Referral Source box opens it: the wizard in its form, on its recent page.
                    var view = new ReferralSourceWizardView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    view.Initialize();
                    form.Show();
                    int picked = 0;
                    view.OnRefSourceSelected += (s, e) => picked = view.RefSource.ID;

                    // One box per referral source group the seed patients used, holding those sources.
                    var boxes = view.Controls.Find("ControlPanel", true).Single().Controls.Cast<Control>().Single().Controls.OfType<UltraGroupBox>().ToList();
                    Assert.Equal(new[] { "Marketing", "Professional" }, boxes.Select(b => b.Text));
                    var doctor = boxes[1].Controls.OfType<UltraButton>().Single();
                    Assert.Equal("Doctor referral", doctor.Text);
                    doctor.PerformClick();
                    Assert.Equal(2, picked);
                }
            }
        }
    }
}
