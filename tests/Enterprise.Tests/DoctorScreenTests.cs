using System;
using System.Collections.Generic;
using System.Linq;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class DoctorScreenTests
    {
        /// <summary>
        /// Garcia's visit of today signed as VisitView.SaveReport signs it (the signed document, the
        /// billing check, the visit completed) reads back signed with its charges complete on
        /// reopening, and leaves the dashboard's list of visits still to finish.
        /// </summary>
        [Fact]
        public void SignedVisitReadsBackSignedAndLeavesTheDashboard()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.False(visit.GetVisitStatus().DocumentSigned);

                visit.UpdateDocumentID(db.InsertDocument(visit.PatientCaseID, 6, "html", visit.VisitDate, "Visit note", true, "Ana Lopez"));
                visit.DocumentSigned = true;
                Assert.True(visit.CheckSendToBilling().SendToBilling);
                visit.ChargeGroupComplete();
                Assert.True(visit.CompleteVisit(true));

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.True(reopened.DocumentSigned);
                Assert.True(reopened.GetVisitStatus().DocumentSigned && reopened.GetVisitStatus().ChargeGroupComplete);
                var row = db.GetPatientVisitList(visit.VisitDate, 0, true).Single(v => v.VisitID == 2);
                Assert.True(row.VisitComplete && row.ChargeGroupComplete);
            }
        }

        /// <summary>
        /// An other palpation added by name on the left hip's exam (PalpView's Add Other, its tenderness
        /// set) is listed again when the hip's exam reopens, after the setup's own palpations.
        /// </summary>
        [Fact]
        public void HipExamOtherPalpationAddedByNameIsKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.UpdateVisitOtherPalp(7, false, 0, "Greater trochanter", "Tenderness", "Moderate");

                var hip = db.GetVisitExPalps(2, 7, false);
                Assert.Equal("Moderate", hip.OtherPalps.Single(p => p.Name == "Greater trochanter").Tenderness);
                Assert.Contains("Gluteus Medius", hip.ExPalps.Select(p => p.Name));
            }
        }

        /// <summary>
        /// An Activator adjustment saved from the visit's techniques (VisitObvetroView) reads back on
        /// reopening: in the techniques summary, and billed by the super bill's charges as 98940 for
        /// its two regions (lumbar, sacral).
        /// </summary>
        [Fact]
        public void TechniqueSavedOnTheVisitIsSummarizedAndBilled()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.UpdateObvetro(new CydeVo.Model.VisitObvetro("Activator") { CptCode = "98940", Locations = "L5,L PI" });

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("Activator: L5, L PI", VisitHelpers.GetObvetroSummary(reopened));
                using (var bill = new PatientVisitBilling(reopened, false))
                {
                    bill.CalculateCharges(true, true);
                    Assert.Contains("98940", bill.ChargeList.Select(c => c.CptCode));
                }
            }
        }

        /// <summary>
        /// An adjustment of all five spinal regions (cervical, thoracic, lumbar, sacral, pelvic) is
        /// billed by the super bill's charges as 98942, the clinic's item for it, not as the 3-4
        /// region 98941.
        /// </summary>
        [Fact]
        public void TechniqueOfFiveRegionsIsBilledAs98942()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.True(db.InventoryData.InsertItem(new CydeVo.Model.Item("98942", "Chiropractic manipulation, 5 regions") { CategoryID = 1, ItemTypeID = 2, DefUnitPrice = 75m }, new List<int>()).Value);
                visit.UpdateObvetro(new CydeVo.Model.VisitObvetro("Activator") { CptCode = "98940", Locations = "C5,T4,L5,S1,L PI" });

                using (var bill = new PatientVisitBilling(visit, false))
                {
                    bill.CalculateCharges(true, true);
                    Assert.Contains("98942", bill.ChargeList.Select(c => c.CptCode));
                }
            }
        }

        /// <summary>
        /// A visit's technique list saved again with the technique's name in other letter case keeps
        /// the technique, as the upsert matches it.
        /// </summary>
        [Fact]
        public void TechniqueSavedAgainInOtherCaseIsKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.UpdateObvetro(new CydeVo.Model.VisitObvetro("Activator") { CptCode = "98940", Locations = "L5" });
                visit.UpdateObvetro(new List<CydeVo.Model.VisitObvetro> { new CydeVo.Model.VisitObvetro("activator") { CptCode = "98940", Locations = "L5,L PI" } });

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("L5,L PI", reopened.GetObvetroList().Single().Locations);
            }
        }

        /// <summary>
        /// A non-visit encounter made as the dashboard's Non-Visit Encounter makes it (StackView.StartNonVisit:
        /// a no-visit record of today, its encounter type kept as a visit value) lists on the dashboard with
        /// the time it was entered and its encounter type as its Type, and no visit code (so it opens as a
        /// non-visit); a visit's own code stays its Type.
        /// </summary>
        [Fact]
        public void NonVisitEncounterRowShowsItsTimeAndType()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int visitId = db.InsertVisit(2, DateTime.Today, 1, true, false, false, true);
                db.SetVisitValue(visitId, "NonVisitType", "Phone Call");

                var rows = db.GetPatientVisitList(DateTime.Today, 0, true);
                var row = rows.Single(v => v.VisitID == visitId);
                var entered = (DateTime)server.Records("visits").Single(v => (int)v["ID"] == visitId)["EntryDate"];
                Assert.Equal(entered.ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture), row.ApptTime);
                Assert.Equal("Phone Call", row.VisitCode);
                Assert.Equal(0, row.VisitCodeID);
                Assert.Equal("REG", rows.Single(v => v.VisitID == 2).VisitCode);
            }
        }
    }
}
