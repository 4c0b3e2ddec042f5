using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Setup;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The doctor's case diagnoses and goals as a visit's sign-off and its goal list change them, and the plan frequencies System Setup deletes.</summary>
    [Collection("TheUser")]
    public class CaseDiagGoalTests
    {
        [Fact]
        public void SigningAVisitDeactivatesTheCaseDiagnosisNoLongerOnItsList()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // Garcia's case 1 carries M54.6; the visit is signed with M54.50 alone.
                db.SetPatientCaseDiags(1, new List<VisitDiag> { new VisitDiag("M54.50", "Low back pain, unspecified", "", "") { Rank = 1 } });

                using (var bp = new DiagBp(db.DbConnStr))
                {
                    var all = bp.GetPatientCaseDiagList(1, false);
                    var old = all.Single(d => d.Code == "M54.6");
                    Assert.False(old.Active);
                    Assert.NotNull(old.InactiveDate);
                    Assert.Equal(new[] { "M54.50" }, bp.GetPatientCaseDiagList(1, true).Select(d => d.Code));

                    // Patient Info's diagnosis editor then marks M54.50 inactive: the case keeps M54.6 in its history.
                    var edited = bp.GetPatientCaseDiagList(1, true).Select(d => new Diag(d) { Active = false }).ToList();
                    bp.UpdatePatientCaseDiags("drlopez", 1, 1, 1, edited);
                    Assert.Empty(bp.GetPatientCaseDiagList(1, true));
                    Assert.Equal(new[] { "M54.50", "M54.6" }, bp.GetPatientCaseDiagList(1, false).Select(d => d.Code).OrderBy(c => c));
                }
            }
        }

        [Fact]
        public void ResolvingSelectedGoalsOnAVisitResolvesOnlyThoseOnTheVisitDate()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int pain, work;
                using (var bp = new TpBp(db.DbConnStr))
                {
                    pain = bp.InsertPatientCaseGoal(new PatientCaseGoal(1, "Goal", 0, "Reduce pain to 2/10") { PatientCaseID = 1 });
                    work = bp.InsertPatientCaseGoal(new PatientCaseGoal(2, "Goal", 0, "Return to work") { PatientCaseID = 1 });
                }
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.LoadGoals();
                visit.ResolveGoals(new List<int> { pain });

                using (var bp = new TpBp(db.DbConnStr))
                {
                    // The case's goals now are the open one; the resolved one is kept with the visit's date.
                    Assert.Equal(new[] { work }, bp.GetPatientCaseGoals(1).Select(g => g.ID));
                    var resolved = bp.GetPatientCaseGoalsForProblems(1).Single(g => g.ID == pain);
                    Assert.True(resolved.Resolved);
                    Assert.Equal(visit.VisitDate.Date, resolved.DateResolved?.Date);
                }
            }
        }

        /// <summary>
        /// Treatment Plan Setup's frequencies (TpFreqSetupView): a step of plan 1 deleted from its value
        /// grid, then plan 2 deleted with its row menu's Delete; both are gone on reading.
        /// </summary>
        [Fact]
        public void PlanFrequencyAndItsStepDeletedInSetupAreGoneOnReading()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                var view = new TpFreqSetupView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize();
                var plans = ViewParts.Part<UltraGrid>(view, "ListGrid");
                plans.Rows.Single(r => r.GId() == 1).Activate();
                typeof(TpFreqSetupView).GetMethod("ValueGrid_OnDelete", on).Invoke(view, new object[] { null, new ZendeTor.IntEventArgs(1) });
                plans.Rows.Single(r => r.GId() == 2).Activate();
                typeof(TpFreqSetupView).GetMethod("HandlePopupMenuToolClick", on).Invoke(view, new object[] { "delete" });
                Assert.DoesNotContain(plans.Rows.Cast<UltraGridRow>(), r => r.GId() == 2);
                using (var bp = new TpBp(db.DbConnStr))
                {
                    Assert.Equal(new[] { 2 }, bp.GetTpFreqSetupValues(1).Select(v => v.ID));
                    Assert.DoesNotContain(bp.GetTpFreqSetupList(), f => f.ID == 2);
                }
            }
        }

        /// <summary>
        /// A care plan template of 6 visits (PcpTemplateView) whose frequency now totals 4 visits: its
        /// visits past the 4th are dropped, the template-wide one (visit 0) and the first visit kept.
        /// </summary>
        [Fact]
        public void CarePlanTemplateVisitsFitANewTotalOfVisits()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                ClinicalTests.SignIn(server);
                var visits = new List<PcpTemplateVisit>
                {
                    new PcpTemplateVisit { VisitNo = 0, Ordinal = 1, ItemID = 1, Units = 4, CPTCode = "97110" },
                    new PcpTemplateVisit { VisitNo = 1, Ordinal = 1, ItemID = 2, Units = 1, CPTCode = "99203" },
                    new PcpTemplateVisit { VisitNo = 6, Ordinal = 1, ItemID = 2, Units = 1, CPTCode = "99213" }
                };
                var view = new NorroTra.Modules.TpPcp.PcpTemplateView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                view.Initialize(new PcpTemplate { Description = "Six visits", Visits = 6, Detail = visits });
                form.Show();
                typeof(NorroTra.Modules.TpPcp.PcpTemplateView).GetMethod("FreqEditor_OnHasTotal", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, new ZendeTor.IntEventArgs(4) });
                Assert.Equal(new[] { "97110", "99203" }, view.GetTemplate().Detail.Select(v => v.CPTCode));
            }
        }

        /// <summary>A care plan row's Units button (PcpView or PcpTemplateView): the number pad answered with the units, a prompt with Yes.</summary>
        internal static void SetUnits(Control view, int visitNo, int units)
        {
            var grid = ViewParts.Part<UltraGrid>(view, "DetailGrid");
            var cell = grid.Rows.Cast<UltraGridRow>().Single(r => r.GInt("VisitNo") == visitNo).Cells["Units"];
            LedgerEditChargeTests.ClosingDialogs(() => view.GetType().GetMethod("DetailGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { grid, new CellEventArgs(cell) }), f =>
            {
                var pad = ViewParts.Descendants(f).OfType<NorroTra.Modules.Common.NumPadView>().SingleOrDefault();
                if (pad == null) return ViewParts.PressYes(f);
                if (!pad.Saved) { pad.Value = units.ToString(); pad.Saved = true; f.Close(); }
                return true;
            });
        }

        /// <summary>
        /// A saved care plan template of 3 visits, 97110 on visits 1 and 2: visit 2 lowered from 3 units to 1 gives
        /// its units to visit 1, the edit is reported unsaved, and the template's Delete takes the stored template away.
        /// </summary>
        [Fact]
        public void CarePlanTemplateRowLoweredIsUnsavedUntilItsTemplateIsDeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                PcpTemplate saved;
                using (var bp = new TpBp(db.DbConnStr))
                    saved = bp.GetPcpTemplate(bp.InsertUpdatePcpTemplate(new PcpTemplate
                    {
                        Description = "Three visits", Visits = 3,
                        Detail = new List<PcpTemplateVisit> { new PcpTemplateVisit { VisitNo = 1, Ordinal = 1, ItemID = 4, Units = 1 }, new PcpTemplateVisit { VisitNo = 2, Ordinal = 1, ItemID = 4, Units = 3 } }
                    }).ID);
                var view = new NorroTra.Modules.TpPcp.PcpTemplateView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                view.Initialize(saved);
                form.Show();
                SetUnits(view, 2, 1);
                Assert.Equal(new[] { 3, 1 }, view.GetTemplate().Detail.Select(v => v.Units));
                Assert.True(view.CheckSave());

                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => typeof(NorroTra.Modules.TpPcp.PcpTemplateView).GetMethod("DeleteButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty }), ViewParts.PressYes));
                Assert.DoesNotContain(server.Records("pcptemplates"), t => (int)t["ID"] == saved.ID);
            }
        }
    }
}
