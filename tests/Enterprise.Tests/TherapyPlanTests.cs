/*
 * Each test signs in through ClinicalTests.SignIn, which returns the data access used both to
 * drive a clinical view and to check what it stored. The views are driven by writing to their
 * designer fields through ViewParts.Part and by invoking their non-public click handlers by
 * reflection, the same way the Therapy Log opens them. The tests cover patient 1, seed visit 2, a
 * treatment plan's frequency and therapies, and vitals with the body-weight lab derived from them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Therapy;
using NorroTra.Modules.TreatmentPlan;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class TherapyPlanTests
    {
        /// <summary>
        /// Invokes a non-public instance handler by name, passing the arguments as given.
        /// </summary>
        private static void Call(object view, string name, params object[] args) =>
            view.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, args);

        /// <summary>The frequency editor the plan's Frequency line opens, its toolbar clicked once per key.</summary>
        private static void EditFrequency(TpSummaryView plan, params string[] keys)
        {
            // Opens the frequency editor into ControlPanel. Single requires that panel to hold
            // just one editor, so each call relies on the previous editor having left after its
            // save or cancel.
            Call(plan, "FreqSummary_OnButtonClick", plan, EventArgs.Empty);
            var editor = ViewParts.Part<Panel>(plan, "ControlPanel").Controls.OfType<TpFreqEditView>().Single();
            foreach (var key in keys)
                Call(editor, "TbmMain_ToolClick", editor, new ToolClickEventArgs(ViewParts.Part<UltraToolbarsManager>(editor, "TbmMain").Tools[key]));
        }

        [Fact]
        public void TreatmentPlanMadeFromTheTherapyLogKeepsItsFrequencyOnSaveAndItsTherapiesInTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // Treatment Plan on the log's row of Garcia's visit of today (seed visit 2), as TherapyLogView.ViewTreatmentPlan opens it.
                var vd = new VisitData(db, 2);
                // LoadData must run before the plan is initialized from this visit.
                vd.LoadData();
                using (var plan = new TpSummaryView())
                {
                    plan.Initialize("Therapy Log", vd, true, true);
                    // Initializing on the log's row creates the plan, so a positive TpID is
                    // expected at once.
                    Assert.True(plan.TpID > 0);

                    // Add then cancel must store nothing, while add then save below must store
                    // exactly one frequency row.
                    EditFrequency(plan, "add", "cancel");
                    Assert.Empty(db.GetTpFreq(plan.TpID));
                    EditFrequency(plan, "add", "save");
                    Assert.Single(db.GetTpFreq(plan.TpID));

                    // Opens the Therapy section before its presenter is read from the plan.
                    Call(plan, "TherapySummary_OnButtonClick", plan, EventArgs.Empty);
                    var therapies = ViewParts.Part<TpTherapyDataPresenter>(plan, "TherapyPresenter");
                    foreach (var name in new[] { "Ultrasound", "Electrical Stimulation" })
                        therapies.AddModality(Constants.TheUser.Location.GetModalityList(false, true).Single(m => m.Name == name));

                    // Finish on the plan imports its therapies into the log's visit (TherapyLogView.Tp_Complete).
                    VisitHelpers.ImportTreatment(db, 2, plan.TpID);

                    // A fresh VisitData reads the visit back, so the checks see stored data rather
                    // than the open plan's state.
                    var reopened = new VisitData(db, 2);
                    reopened.LoadData();
                    Assert.Equal(plan.TpID, reopened.TpID);
                    // The single saved line reads as the default one-time-per-week frequency.
                    Assert.Equal("1 time per week every week for 1 week", reopened.GetTp(true).FreqDesc);
                    // The names are sorted because the order in which the modalities were added is
                    // not under test.
                    Assert.Equal(new[] { "Electrical Stimulation", "Ultrasound" }, reopened.ModalityList.Select(m => m.Name).OrderBy(n => n));
                }
            }
        }

        [Fact]
        public void VitalsLoggedFromTheTherapyLogAreThePatientsLastVitals()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                // Log Vitals on the log's row: today's vitals of Garcia (seed vitals of 2/3/2025 only), as TherapyLogView opens them.
                Assert.Null(db.GetVital(1, today));
                using (var vitals = new VitalsView())
                {
                    vitals.Initialize(db, new Vital { MeasureDate = today }, 1, true, false);
                    ViewParts.Part<UltraComboEditor>(vitals, "cboFt").Value = 5;
                    ViewParts.Part<UltraComboEditor>(vitals, "cboIn").Value = 5;
                    ViewParts.Part<UltraNumericEditor>(vitals, "numWeight").Value = 145;
                    ViewParts.Part<UltraNumericEditor>(vitals, "numSys").Value = 124;
                    ViewParts.Part<UltraNumericEditor>(vitals, "numDia").Value = 80;
                    ViewParts.Part<UltraNumericEditor>(vitals, "numPulse").Value = 72;
                    Call(vitals, "SaveButton_Click", vitals, EventArgs.Empty);
                }

                // The vitals row keeps the weight in pounds, 145, as typed.
                Assert.Equal(145, db.GetVital(1, today).Weight);
                bool hasVitals = false;
                var last = db.GetLastVitalStr(1, today, ref hasVitals);
                Assert.Contains("145 lbs", last);
                Assert.Contains("124/80", last);
            }
        }

        [Fact]
        public void TheLogOfAVisitBeforeThePatientsFirstVitalsShowsNoVitals()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // Garcia's only vitals are of 2/3/2025; the Vitals tooltip of a visit on 1/15/2025.
                bool hasVitals = true;
                // A date before the patient's first vitals yields the "No measurements found"
                // text.
                Assert.Equal("No measurements found", db.GetLastVitalStr(1, new DateTime(2025, 1, 15), ref hasVitals));
                // hasVitals starts true, so false here shows the call set it.
                Assert.False(hasVitals);
            }
        }

        /// <summary>
        /// Vitals saved on the entry tab of the vitals list (5 ft 5 in, 145 lbs) file the BMI lab's body
        /// weight as 65.8 kg, and so it stays when the list is closed; the pound figure was filed as kg.
        /// </summary>
        [Fact]
        public void VitalsFileTheBmiLabsBodyWeightInKilograms()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                // Reads the Body weight result of today's BMI lab as stored text.
                Func<string> weight = () =>
                {
                    using (var bp = new CydeVo.EhrBp(db.DbConnStr))
                        return bp.QueryPatientLabResult(bp.QueryPatientLab(1, today, "", "60621009"), today, "29463-7", "Body weight").Single().Value;
                };
                using (var list = new VitalsListView())
                {
                    list.Initialize(db, 1, today);
                    var vitals = ViewParts.Part<VitalsView>(list, "VitalCtrl");
                    ViewParts.Part<UltraComboEditor>(vitals, "cboFt").Value = 5;
                    ViewParts.Part<UltraComboEditor>(vitals, "cboIn").Value = 5;
                    ViewParts.Part<UltraNumericEditor>(vitals, "numWeight").Value = 145;
                    Call(vitals, "SaveButton_Click", vitals, EventArgs.Empty);
                    // 145 lb × 0.4536 kg per lb is 65.77 kg, stored rounded to one decimal as
                    // "65.8".
                    Assert.Equal("65.8", weight());
                    list.CloseControl();
                    // Closing the list must leave the stored kilogram value unchanged.
                    Assert.Equal("65.8", weight());
                }
            }
        }
    }
}
