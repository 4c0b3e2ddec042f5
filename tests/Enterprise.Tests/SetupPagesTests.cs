using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Ortho conditions and findings, and region assessments, set up in System Setup and read back as the pages read them.</summary>
    [Collection("TheUser")]
    public class SetupPagesTests
    {
        [Fact]
        public void OrthoTestAddedToConditionIsReadBackUntilRemoved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What OrthoSetupView2 does when a test is dropped on the condition's grid, then removed from it.
                using (var bp = new OrthoBp(user.ConnectionString))
                {
                    int neck = bp.GetConditions().Single(c => c.Description == "Neck").ID;
                    Assert.True(bp.InsertConditionOrthoTest(neck, 4, 0));
                    var tests = bp.GetOrthoTestsByCondition(neck);
                    Assert.Equal(4, tests.Single().ID);
                    Assert.Equal("Empty Can", tests.Single().Name);
                    Assert.True(bp.DeleteConditionOrthoTest(neck, 4));
                    Assert.Empty(bp.GetOrthoTestsByCondition(neck));
                }
            }
        }

        [Fact]
        public void FindingAddedToOrthoTestIsFoundByTheTestsNameAndRegion()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new OrthoBp(user.ConnectionString))
                {
                    int id = bp.InsertOrthoFinding(4, 1, "weak abduction", true);
                    Assert.True(bp.UpdateOrthoFinding(id, 1, "weak abduction, painful", true));
                    Assert.Equal("weak abduction, painful", bp.GetOrthoFindings(4, "Empty Can").Single().Finding);
                    Assert.Empty(bp.GetOrthoFindings(3, "Empty Can"));
                }
            }
        }

        [Fact]
        public void OutcomeAssessmentChosenForRegionIsReadBackUntilCleared()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What OatRegionSetupView does when a region's assessment box is ticked, changed, then unticked.
                using (var bp = new OatBp(user.ConnectionString))
                {
                    Assert.True(bp.UpdateRegionOat(2, 1));
                    Assert.True(bp.UpdateRegionOat(2, 2));
                    Assert.Equal(2, bp.GetRegionOat().Single(r => r.ID == 2).Value);
                    Assert.True(bp.ClearRegionOat(2));
                    Assert.DoesNotContain(bp.GetRegionOat(), r => r.ID == 2);
                }
            }
        }
    }
}
