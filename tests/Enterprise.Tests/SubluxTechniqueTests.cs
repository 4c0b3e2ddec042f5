using System;
using System.Linq;
using CydeVo;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SubluxTechniqueTests
    {
        /// <summary>
        /// The Palpation/Observation editor's Clear All empties the visit's spinal palpations
        /// (VisitSubluxView's OnPalpCleared handler); Import From Previous Test offers the case's
        /// earlier palpation test and copies its palpations into the visit (ImportPrevious), which
        /// the summary shows on reopening.
        /// </summary>
        [Fact]
        public void ClearedPalpationsComeBackImportedFromThePreviousTest()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.UpdateSpinalPalpLeft("Upper Cervical", RenvatecState.Severe.GetString(false));
                visit.ClearSpinalPalps();
                Assert.All(visit.GetPalpList(false), p => Assert.Equal("", p.Left + p.Right));

                var previous = db.GetPreviousTestList(visit.PatientCaseID, visit.VisitDate, "Sublux").Single();
                // Import From Previous Test: the search lists the case's earlier test, its row picked and Select clicked.
                bool Pick(System.Windows.Forms.Form dialog)
                {
                    var row = ViewParts.Descendants(dialog).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().SelectMany(g => g.Rows).FirstOrDefault();
                    if (row == null) return false;
                    row.Activate();
                    ViewParts.Descendants(dialog).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Select").PerformClick();
                    return true;
                }
                using (var view = new VisitSubluxView())
                {
                    view.Initialize(visit);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => view.GetType().GetMethod("ImportButton_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { view, EventArgs.Empty }), Pick));
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("Palpation: Mid Cervical L Moderate",
                    VisitHelpers.GetPalpObsSummary(reopened.GetPalpList(false), reopened.GetObsList(), reopened.GetSubluxList()));
                Assert.Equal("Moderate", db.GetVisitSpinalPalps(previous.ID).Single(p => p.Name == "Mid Cervical").Left);
            }
        }

        /// <summary>
        /// A technique added in System Setup's Chiropractic Techniques (ObvetroSetupView's Add
        /// Technique) and given its CPT code and description in the grid (its Save) is listed again,
        /// and a visit's technique of that name takes that CPT code.
        /// </summary>
        [Fact]
        public void TechniqueAddedInSetupKeepsTheCptCodeAVisitTakes()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int id = db.InsertObvetro("Thompson Drop", true, "", "", "");
                Assert.True(id > 0);
                // The page's grid: the new technique's CPT code and description typed, each saved as its cell updates.
                using (var view = new NorroTra.Modules.Setup.ObvetroSetupView())
                {
                    view.Initialize(db);
                    var row = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "ListGrid").Rows.Single(r => r.GId() == id);
                    var save = view.GetType().GetMethod("Save", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    row.SetGridRowValue("CptCode", "98941");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => save.Invoke(view, new object[] { row })));
                    row.SetGridRowValue("Description", "Drop table");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => save.Invoke(view, new object[] { row })));
                }

                var kept = db.GetObveTroList(true, false).Single(t => t.ID == id);
                Assert.Equal(new[] { "98941", "Drop table" }, new[] { kept.CptCode, kept.Description });
                Assert.Equal("98941", db.GetObveTroCptCode("thompson drop"));
            }
        }

        /// <summary>
        /// The visit's Images button (VisitView's ImagesButton_Click) finds no stored images for a
        /// patient without pictures, and once the patient's photo is kept in the FileVault (as
        /// Patient Information's Take Photo keeps it) the page it opens shows that picture.
        /// </summary>
        [Fact]
        public void ImagesPageShowsThePatientsStoredPictureOnly()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server);
                var user = Constants.TheUser;
                using (var xray = new XrayBp(user.ConnectionString))
                {
                    Assert.Equal("", xray.GetImageCarousel(user.LocationID, 1));
                    using (var sf = new SfBp(user.ConnectionString))
                    {
                        Assert.True(sf.InsertPhotoFile(user.UserLogin, user.Location.GetPatientCategoryID(user.DesktopUserID, user.IsPrimary), 1, "1_1_photo.jpg", "1_1_photo.jpg", 2048));
                    }
                    Assert.Contains("Patient photo (1_1_photo.jpg", xray.GetImageCarousel(user.LocationID, 1));
                    Assert.Equal("", xray.GetImageCarousel(user.LocationID, 2));
                }
            }
        }
    }
}
