/*
 * Drives the complaint list of visit 2 on screen. Before the visit holds any complaints, the tool
 * strip item named refresh must be available and carry text. Clicking it must copy the case's
 * complaints into the visit and then make the item unavailable. Items walks the view's whole
 * control tree to find that item, so the test does not depend on where the strip sits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientCaseWalkTests
    {
        /// <summary>
        /// Today's visit of Garcia's case, whose complaints aren't in it yet: the complaint list's tool that
        /// brings them in (no caption, a placeholder image) shows and, clicked, adds the case's two complaints.
        /// </summary>
        [Fact]
        public void TheCaseComplaintsToolShowsAndBringsTheCaseComplaintsIntoTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                var view = new ProblemListView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(visit);
                Assert.Empty(visit.GetProblemList(false, true));

                var tool = Items(view).Single(i => i.Name == "refresh");
                Assert.True(tool.Available);
                Assert.False(string.IsNullOrEmpty(tool.Text));
                tool.PerformClick();

                // Sorted so the check does not depend on the order in which the complaints were
                // added.
                Assert.Equal(new[] { "low back", "neck" }, visit.GetProblemList(false, true).Select(c => c.Location).OrderBy(l => l));
                Assert.False(tool.Available);
            }
        }

        /// <summary>
        /// Depth-first over the control tree: for each child, a ToolStrip's top-level items come
        /// first, then everything found under that child. Drop-down sub-items are not yielded.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is ToolStrip strip)
                    foreach (ToolStripItem item in strip.Items) yield return item;
                foreach (var item in Items(child)) yield return item;
            }
        }
    }
}
