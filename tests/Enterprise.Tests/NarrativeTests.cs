using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class NarrativeTests
    {
        /// <summary>
        /// A PI narrative saved for Garcia's case (as NarrativeView saves its header: the record, then a
        /// section value) is listed for the patient under its case, keeps its value, follows a change of
        /// case, and is gone from the list once deleted.
        /// </summary>
        [Fact]
        public void ASavedNarrativeIsListedForThePatientUnderItsCaseUntilDeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                using (var bp = new NarrativeBp(db.DbConnStr))
                {
                    int id = bp.InsertNarrative(1, new DateTime(2026, 12, 13));
                    Assert.True(id > 0);
                    Assert.True(bp.UpdateNarrativeValue(id, "Recipient", "Claims Dept"));

                    var listed = bp.GetNarrativeListForPatient(1).Single(n => n.ID == id);
                    Assert.Equal("General care", listed.Case);
                    Assert.Equal(new DateTime(2026, 12, 13), listed.ReportDate.Date);
                    Assert.Equal(1, db.GetNarrative(id).PatientID);
                    Assert.Equal("Claims Dept", bp.GetNarrativeValueList(id).Single(v => v.Code == "Recipient").Value);

                    Assert.True(bp.UpdateNarrativePatientCaseID(id, 2));
                    Assert.Empty(bp.GetNarrativeListForPatient(1).Where(n => n.ID == id));
                    Assert.Single(bp.GetNarrativeList(2).Where(n => n.ID == id));

                    Assert.True(bp.DeleteNarrative(id));
                    Assert.Empty(bp.GetNarrativeList(2).Where(n => n.ID == id));
                }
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
