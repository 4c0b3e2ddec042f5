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

        /// <summary>Analytics' Referral Source tab at All Locations (sysadmin at Main) Run after the API restarted (the session's token is gone, so the data call fails): the run ends, its error logged, and the screen takes a new run.</summary>
        [Fact]
        public void ReferralSourceRunWhoseDataCallFailsEndsAndLeavesTheScreenUsable()
        {
            using (var form = new Form())
            {
                var view = new NorroTra.Modules.Stats.ReferralSourceView { Dock = DockStyle.Fill };
                int port;
                using (var server = new ApiServer.Server().Start(0))
                {
                    ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                    form.Controls.Add(view);
                    view.Initialize(form);
                    form.Show();
                    port = server.Port;
                }
                using (new ApiServer.Server().Start(port))
                {
                    var run = ViewParts.Part<UltraButton>(view, "RunButton");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => { run.PerformClick(); ViewParts.PumpUntil(() => run.Text == "Run"); }));
                    Assert.True(ViewParts.Part<Control>(view, "ToolPanel").Enabled);
                }
            }
        }
    }
}
