using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRio.Modules.PINarrative;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using CydeVo;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class NarrativeTests
    {
        /// <summary>
        /// A PI narrative for Garcia's case, its header's Recipient typed and saved as the header tab is left
        /// (NarrativeView: the record, then the section's values), is listed in her PI Narratives under its
        /// case with its value kept; the list's Delete, answered Yes, takes it off the list.
        /// </summary>
        [Fact]
        public void ASavedNarrativeIsListedForThePatientUnderItsCaseUntilDeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var view = new NarrativeView();
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1, 0);
                ViewParts.Part<TextBox>(ViewParts.Part<HeaderView>(view, "head"), "txtGuar").Text = "Claims Dept";
                var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabStripControl>(view, "TabMain");
                tabs.SelectedTab = tabs.Tabs["disability"];
                int id = view.ID;
                Assert.True(id > 0);
                Assert.Equal("Claims Dept", db.GetNarrativeValueList(id).Single(v => v.Code == "Recipient").Value);
                form.Controls.Clear();

                var list = new NarrativeListView { Dock = DockStyle.Fill };
                form.Controls.Add(list);
                list.Initialize(db, 1, 1);
                var grid = ViewParts.Part<UltraGrid>(list, "ListGrid");
                var listed = grid.Rows.Single(r => r.GId() == id);
                Assert.Equal("General care", listed.GString("Case"));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(listed.Cells["ReportDate"].Value).Date);

                listed.Activate();
                var asked = LedgerEditChargeTests.ClosingDialogs(
                    () => typeof(NarrativeListView).GetMethod("PopupMenuClickHandler", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { "delete" }),
                    ViewParts.PressYes);
                Assert.Empty(asked);
                Assert.DoesNotContain(grid.Rows, r => r.GId() == id);
                Assert.Null(db.GetNarrativeListForPatient(1).SingleOrDefault(n => n.ID == id));
            }
        }

        /// <summary>
        /// A family health history row of a case history (portal) deleted as FamilyHealthHistoryView's
        /// delete button does is gone when the portal's history is read again; the other row stays.
        /// </summary>
        [Fact]
        public void ADeletedCaseHistoryFamilyRowIsGoneOnReading()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                int portalId = visit.PortalID;
                Assert.True(portalId > 0);
                int diabetes = db.InsertPortalFamilyHealthHistory(portalId, "Diabetes", "Father", true, false, false, false);
                int asthma = db.InsertPortalFamilyHealthHistory(portalId, "Asthma", "Mother", false, false, true, false);

                db.DeletePortalFamilyHealthHistory(diabetes);
                Assert.Equal(new[] { asthma }, db.GetPortalFamilyHealthHistory(portalId).Select(h => h.ID));
            }
        }

        /// <summary>
        /// A case history deleted (as the patient log's menu does) stays on file marked deleted, the
        /// visit no longer takes it as its own, and the log's un-delete gives it back.
        /// </summary>
        [Fact]
        public void ADeletedCaseHistoryIsKeptAsDeletedUntilUndeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                int portalId = visit.PortalID;
                using (var bp = new PortalBp(db.DbConnStr))
                {
                    Assert.True(bp.DeletePortal(portalId, "drlopez"));
                    Assert.True(bp.GetPortal(portalId).Deleted);
                    var reopened = new VisitData(db, 2);
                    reopened.LoadData();
                    Assert.Equal(0, reopened.PortalID);

                    Assert.True(bp.Undelete(portalId));
                    Assert.False(bp.GetPortal(portalId).Deleted);
                }
                // The log's un-delete of a document, as of a case history.
                using (var bp = new DocumentBp(db.DbConnStr))
                {
                    Assert.True(bp.DeleteDocument(1, "drlopez"));
                    Assert.True(bp.GetDocument(1).Deleted);
                    Assert.True(bp.Undelete(1));
                    Assert.False(bp.GetDocument(1).Deleted);
                }
            }
        }

        /// <summary>
        /// Records the patient log moves to another case (a document, a case history) take that case;
        /// a record left out of the move keeps its own.
        /// </summary>
        [Fact]
        public void RecordsMovedFromThePatientLogTakeTheChosenCase()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                using (var bp = new PatientBp(db.DbConnStr))
                    Assert.True(bp.ChangePatientCase(2, new List<int> { visit.PortalID }, new List<int> { 1 }, new List<int>(), new List<int>(), new List<int>()));
                using (var bp = new PortalBp(db.DbConnStr)) Assert.Equal(2, bp.GetPortal(visit.PortalID).PatientCaseID);
                using (var bp = new DocumentBp(db.DbConnStr)) Assert.Equal(2, bp.GetDocument(1).PatientCaseID);
                var kept = new VisitData(db, 2);
                kept.LoadData();
                Assert.Equal(1, kept.PatientCaseID);
            }
        }
    }
}
