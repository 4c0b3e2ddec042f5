/*
 * Drives the location picker of the login flow. A WinForms timer, ticking while RunLocationSearch
 * has the modal "Select a Location" dialog open, fills in and confirms that dialog. The test then
 * checks which location code the search returned.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class LocationChoiceTests
    {
        [Fact]
        public void LocationClickedAfterAFilterOpensWithOk()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var timer = new Timer { Interval = 100 })
            {
                var app = TestLogin.NewAppStart(server, "sysadmin", "Admin#2024");
                app.GetUserName();
                Form picked = null;
                // "Select a Location" as the user answers it: "nor" typed, the one row shown clicked, OK.
                // A dialog that stays open after OK is cancelled on the next tick.
                timer.Tick += (s, e) =>
                {
                    if (picked != null) { if (picked.Visible) picked.Close(); return; }
                    var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && x.Controls.Find("LocationSearchEditor", true).Any());
                    if (f == null) return;
                    picked = f;
                    f.Controls.Find("LocationSearchEditor", true)[0].Text = "nor";
                    // Pumps messages so that the typed filter is applied before the grid's first
                    // row is read.
                    Application.DoEvents();
                    var rows = ViewParts.Descendants(f).OfType<DataGridView>().First();
                    rows.CurrentCell = rows.Rows[0].Cells[0];
                    ((Button)f.Controls.Find("OkButton", true)[0]).PerformClick();
                };
                timer.Start();
                app.RunLocationSearch();

                // "nor" is expected to leave one row, and that row's location is the one returned.
                Assert.Equal("RIVER-NORTH", app.LocationFromSearch);
            }
        }
    }
}
