/*
 * A WinForms user control that shows and edits one vitals record (height, weight with BMI, blood
 * pressure, pulse, temperature with a C/F unit, respirations) and writes it back through
 * IEhrDataAccess. The host must call Initialize after construction; it fills the editors from the
 * Vital record and clears Loading, which until then keeps the unit-change handler from persisting
 * settings or converting values. Trackbars and numeric editors or combos are kept in step by
 * paired ValueChanged handlers, with Height_Override breaking the height loop, and weight or
 * height changes refresh the BMI label. Save inserts or updates the vitals row, adds BMI lab
 * results when a BMI exists, and raises OnSaved; the Save and Cancel buttons then raise
 * OnComplete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VitalsView : UserControl, ICtrlView
    {

        public VitalsView()
        {
            InitializeComponent();
            // Stays true until the end of Initialize so that setting OptCorF during loading does
            // not write the user setting or convert the temperature.
            Loading = true;
        }

        public void Initialize(IEhrDataAccess db, Vital r, int patientId, bool SaveButtonVisible = false, bool CancelButtonVisible = false)
        {
            Db = db;
            VitalRec = r;
            PatientID = patientId;
            SaveButton.Visible = SaveButtonVisible;
            FinButton.Visible = CancelButtonVisible;

            MeasureDate = r.MeasureDate;
            Saved = false;

            // Options must exist before OptCorF.Value is assigned below.
            OptCorF.AddOption("C", "C");
            OptCorF.AddOption("F", "F");
            // The unit falls back from the control's current selection, to the stored "CorF" user
            // setting, to "C"; a non-empty r.CorF later overrides all of these.
            string strCorF = CorF;
            if (strCorF.Length == 0)
                strCorF = db.GetUserSetting("CorF", "");
            if (strCorF.Length == 0)
                strCorF = "C";
            OptCorF.Value = strCorF;

            // Each field is loaded in its own try block, so a failure is logged and the remaining
            // fields still load.
            try
            {
                TitleLabel.Text = "Measurements for " + r.MeasureDate.NiceDate();
            }
            catch(Exception ex)
            {
                Methods.LogError("VitalsView.Init.MeasureDate", ex.Message);
            }

            try
            {
                cboFt.Items.Clear();
                // Feet run 0 to 9 and inches 0 to 11, replacing the items set up in the designer.
                for (int i = 0; i <= 9; i++)
                    cboFt.Items.Add(new Infragistics.Win.ValueListItem(i));
                cboIn.Items.Clear();
                for (int i = 0; i <= 11; i++)
                    cboIn.Items.Add(new Infragistics.Win.ValueListItem(i));
                if(r.Height_ft > 0)
                {
                    // Setting cboFt fires cboFt_ValueChanged, which calls SetHeight; cboIn is
                    // still unset then and converts to 0, and setting cboIn runs SetHeight again
                    // with both parts, e.g. 5 and 7 give 67 on utbHeight.
                    cboFt.Value = r.Height_ft;
                    cboIn.Value = r.Height_in;
                }
            }
            catch(Exception ex)
            {
                Methods.LogError("VitalsView.Init.Height", ex.Message);
            }

            try
            {
                // A weight is loaded only when it is positive and within numWeight's 0 to 999
                // bounds; the trackbar only reaches 400, and a failing assignment lands in the
                // catch.
                if (r.Weight > 0 && r.Weight >= Convert.ToInt32(numWeight.MinValue) && r.Weight <= Convert.ToInt32(numWeight.MaxValue))
                {
                    numWeight.Value = r.Weight;
                    utbWeight.Value = Convert.ToInt32(r.Weight);

                    CalculateBMI();
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VitalsView.Init.Weight", ex.Message);
            }

            try
            {
                // "120/80" splits into "120" and "80"; an empty string yields one empty element,
                // so both checks fail and the editors keep their values.
                string[] aBP = r.BP.Split('/');
                if (aBP[0].Length > 0 && aBP[0].IsNumeric())
                {
                    numSys.Value = Convert.ToInt32(aBP[0]);
                    utbSys.Value = Convert.ToInt32(aBP[0]);
                }
                if (aBP.Length > 1 && aBP[1].IsNumeric())
                {
                    numDia.Value = Convert.ToInt32(aBP[1]);
                    utbDia.Value = Convert.ToInt32(aBP[1]);
                }
            }
            catch(Exception ex)
            {
                Methods.LogError("VitalsView.Init.BP", ex.Message);
            }

            try
            {
                if (r.Pulse > 0)
                    numPulse.Value = r.Pulse;
            }
            catch (Exception ex)
            {
                Methods.LogError("VitalsView.Init.Pulse", ex.Message);
            }

            try
            {
                if (r.Temperature > 0)
                    numTemp.Value = r.Temperature;
                if (r.CorF.Length > 0)
                    OptCorF.Value = r.CorF;
            }
            catch (Exception ex)
            {
                Methods.LogError("VitalsView.Init.Temperature", ex.Message);
            }

            try
            {
                if (r.Respirations > 0)
                    numResp.Value = r.Respirations;
            }
            catch (Exception ex)
            {
                Methods.LogError("VitalsView.Init.Respirations", ex.Message);
            }

            // Selecting all on entry lets a typed value replace the current one instead of being
            // inserted into it.
            numSys.Enter += new EventHandler(Num_Enter);
            numDia.Enter += new EventHandler(Num_Enter);
            numTemp.Enter += new EventHandler(Num_Enter);
            numWeight.Enter += new EventHandler(Num_Enter);
            numPulse.Enter += new EventHandler(Num_Enter);
            numResp.Enter += new EventHandler(Num_Enter);

            Loading = false;
        }

        private IEhrDataAccess Db { get; set; }
        private bool Loading { get; set; }
        private int PatientID { get; set; }
        private Vital VitalRec { get; set; }
        /// <summary>
        /// 0 means no saved row is known, which makes Save insert rather than update.
        /// </summary>
        private int ID { get { return VitalRec != null ? VitalRec.ID : 0; } }
        public event EventHandler OnComplete;
        public event EventHandler OnSaved;
        public bool CanClose { get; set; }
        public bool Saved { get; private set; }
        public DateTime MeasureDate { get; private set; }

        private bool Height_Override { get; set; }
        /// <summary>
        /// The combos hold boxed ints from the items added in Initialize; an empty combo reads as
        /// 0.
        /// </summary>
        public int Height_ft { get { return cboFt.Value != null ? (int)cboFt.Value : 0; } }
        public int Height_in { get { return cboIn.Value != null ? (int)cboIn.Value : 0; } }
        public int Weight { get { return (int)numWeight.Value; } }
        public string BP
        {
            get
            {
                // Both parts must be positive, otherwise no BP is stored; 120 and 80 give
                // "120/80".
                if ((int)numSys.Value <= 0 || (int)numDia.Value <= 0)
                    return "";
                return string.Format("{0}/{1}", numSys.Value, numDia.Value);
            }
        }
        public int Pulse { get { return (int)numPulse.Value; } }
        public double Temperature { get { return (double)numTemp.Value; } }
        private double TempMinValue { get { return (double)numTemp.MinValue; } }
        private double TempMaxValue { get { return (double)numTemp.MaxValue; } }
        public string CorF { get { return OptCorF.Value; } }
        public int Respirations { get { return (int)numResp.Value; } }

        /// <summary>
        /// Lets the host finish the view the same way the buttons do, without saving.
        /// </summary>
        public void CloseControl()
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Works from the trackbars, so height is total inches and weight is pounds; if either is 0
        /// the label shows "00.0". Exceptions are swallowed so a bad value never interrupts
        /// editing.
        /// </summary>
        private void CalculateBMI()
        {
            try
            {
                int ft = utbHeight.Value;
                int wt = utbWeight.Value;
                if(ft > 0 & wt > 0)
                {
                    lblBMI.Text = Methods.GetBMI(ft, wt);
                }
                else
                {
                    lblBMI.Text = "00.0";
                }
            }
            catch
            {

            }
        }
        private void SetHeight()
        {
            try
            {
                // The flag stops utbHeight_ValueChanged from writing the combos back while this
                // method is the source of the change.
                Height_Override = true;
                // Combines feet and inches into total inches, e.g. 5 ft 7 in gives 5 * 12 + 7 =
                // 67.
                utbHeight.Value = (Convert.ToInt32(cboFt.Value) * 12) + Convert.ToInt32(cboIn.Value);
                Height_Override = false;

                CalculateBMI();
            }
            catch
            {

            }
        }
        private void Save()
        {
            // Computed from the combos and numWeight rather than the trackbars; an empty result
            // skips both the low/high flag and the lab entries.
            string bmi = Methods.GetBMI(Height_ft, Height_in, Weight);

            int age = Db.GetPatientAge(PatientID);
            string lowVal, highVal, lowHigh = string.Empty;
            // The reference range sent with the BMI result is 23 to 29.9 for ages 65 and over and
            // 18.5 to 24.9 otherwise.
            if(age >= 65)
            {
                lowVal = "23"; highVal = "29.9";
            } else
            {
                lowVal = "18.5"; highVal = "24.9";
            }
            try
            {
                if (bmi.Length > 0)
                {
                    // Flags L or H only for ages 18 and over: at 70 a BMI of 22 gives L, at 40 a
                    // BMI of 26.1 gives H, and any age under 18 leaves the flag empty.
                    if ((age >= 65 & Convert.ToDouble(bmi) < 23) | (age >= 18 & age <= 64 & Convert.ToDouble(bmi) < 18.5))
                        lowHigh = "L";
                    else if ((age >= 65 & Convert.ToDouble(bmi) >= 30) | (age >= 18 & age <= 64 & Convert.ToDouble(bmi) >= 25))
                        lowHigh = "H";
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VitalsView.bmiFollowup", ex.Message);
            }

            // Without a record, the last vitals entry logged for this patient and date is reused
            // so a second save on the same date updates it instead of adding a row.
            if(VitalRec == null)
            {
                List<Vital> ls = Db.GetVitalLog(PatientID, MeasureDate);
                if (ls.Count > 0)
                    VitalRec = ls[ls.Count - 1];
            }
            if (ID == 0)
                Db.LogVitals(PatientID, MeasureDate, Weight, Height_ft, Height_in, bmi, "", BP, Pulse, Temperature, CorF, Respirations);
            else
                Db.UpdateVitals(ID, MeasureDate, Weight, Height_ft, Height_in, bmi, "", BP, Pulse, Temperature, CorF, Respirations);
            // Set once the vitals row is written, before the lab entries, which run outside any
            // try block.
            Saved = true;

            if (bmi.Length > 0)
            {
                // Only a positive lab id leads to the three results being attached to it.
                int labId = Db.InsertPatientLab(PatientID, MeasureDate, "", "60621009", "Body mass index", "", "completed", false, "", 0, false, 0, true, true);
                if (labId > 0)
                {
                    Db.InsertPatientLabResult(PatientID, labId, MeasureDate, "8308-9", "Body height-standing", Methods.ConvertToCm(Height_ft, Height_in).ToString(), "cm", "", "", "", "", true, true);
                    // Pounds to kilograms rounded to one decimal, e.g. 150 lb gives 68.0388,
                    // stored as "68".
                    Db.InsertPatientLabResult(PatientID, labId, MeasureDate, "29463-7", "Body weight", Math.Round(Weight * 0.45359237, 1).ToString(), "kg", "", "", "", "", true, true);
                    Db.InsertPatientLabResult(PatientID, labId, MeasureDate, "39156-5", "Body mass index (BMI)", bmi, "kg/m2", lowHigh, lowVal, highVal, "", true, true);
                }
            }

            OnSaved?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shared by all six numeric editors, hooked up at the end of Initialize.
        /// </summary>
        private void Num_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
        }
        private void OptCorF_ValueChanged(object sender, ValueEventArgs e)
        {
            if(!Loading)
            {
                // The chosen unit is stored as a user setting, which Initialize reads as the
                // default next time.
                Db.UpdateUserSetting("CorF", OptCorF.Value.ToString());

                // An existing reading is converted into the new unit, but only if the converted
                // value still lies within numTemp's 0 to 110 bounds; otherwise the number stays as
                // entered.
                if(Temperature > 0)
                {
                    if(OptCorF.Value == "C")
                    {
                        if(Extensions.FtoC(Temperature) >= TempMinValue && Extensions.FtoC(Temperature) <= TempMaxValue)
                        {
                            numTemp.Value = Extensions.FtoC(Temperature);
                        }
                    } else
                    {
                        if (Extensions.CtoF(Temperature) >= TempMinValue && Extensions.CtoF(Temperature) <= TempMaxValue)
                        {
                            numTemp.Value = Extensions.CtoF(Temperature);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This handler and numSys_ValueChanged mirror each other, so moving either control updates
        /// the other; the same pairing is used for diastolic and pulse.
        /// </summary>
        private void utbSys_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numSys.Value = utbSys.Value;
            }
            catch
            {

            }
        }
        private void utbDia_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numDia.Value = utbDia.Value;
            }
            catch
            {

            }
        }
        private void numSys_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A value above the trackbar's maximum or an empty editor throws here and is
                // ignored, leaving the trackbar where it was.
                utbSys.Value = Convert.ToInt32(numSys.Value);
            }
            catch
            {

            }
        }
        private void numDia_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                utbDia.Value = Convert.ToInt32(numDia.Value);
            }
            catch
            {

            }
        }
        private void utbPulse_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numPulse.Value = utbPulse.Value;
            }
            catch
            {

            }
        }
        private void numPulse_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                utbPulse.Value = Convert.ToInt32(numPulse.Value);
            }
            catch
            {

            }
        }
        private void cboFt_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while SetHeight or utbHeight_ValueChanged is already writing the height
            // controls.
            if (!Height_Override)
                SetHeight();
        }
        private void cboIn_ValueChanged(object sender, EventArgs e)
        {
            if (!Height_Override)
                SetHeight();
        }
        /// <summary>
        /// Splits total inches back into the combos: 67 gives 67 / 12 = 5 ft and 67 - 60 = 7 in,
        /// and the 96 maximum gives 8 ft 0 in.
        /// </summary>
        private void utbHeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if(!Height_Override)
                {
                    int ht = utbHeight.Value;
                    int ft = ht / 12;
                    int inc = ht - (ft * 12);
                    // Without the flag, each combo assignment would call SetHeight and rebuild
                    // utbHeight from a half-updated pair.
                    Height_Override = true;
                    cboFt.Value = ft;
                    cboIn.Value = inc;
                    Height_Override = false;

                    CalculateBMI();
                }
            }
            catch
            {

            }
        }
        private void utbWeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Weight has no override flag; the echo from numWeight_ValueChanged writes the
                // same number back, and BMI is recalculated on both sides.
                numWeight.Value = utbWeight.Value;
                CalculateBMI();
            }
            catch
            {

            }
        }
        private void numWeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                utbWeight.Value = Convert.ToInt32(numWeight.Value);
                CalculateBMI();
            }
            catch
            {

            }
        }
        private void btnUpWeight_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps by one pound and does nothing at the 999 limit; the decrement below stops
                // at 0 the same way.
                if (Convert.ToInt32(numWeight.Value) + 1 <= Convert.ToInt32(numWeight.MaxValue))
                {
                    numWeight.Value = Convert.ToInt32(numWeight.Value) + 1;
                }
            }
            catch
            {

            }
        }
        private void btnDownWeight_Click(object sender, EventArgs e)
        {
            try
            {
                if(Convert.ToInt32(numWeight.Value) - 1 >= Convert.ToInt32(numWeight.MinValue))
                {
                    numWeight.Value = Convert.ToInt32(numWeight.Value) - 1;
                }
            }
            catch
            {

            }
        }
        private void btnUpPulse_Click(object sender, EventArgs e)
        {
            try
            {
               // Steps by one and stays inside numPulse's 0 to 250 range; the change flows to
               // utbPulse through numPulse_ValueChanged.
               if(Convert.ToInt32(numPulse.Value) + 1 <= Convert.ToInt32(numPulse.MaxValue))
                {
                    numPulse.Value = Convert.ToInt32(numPulse.Value) + 1;
                }
            }
            catch
            {

            }
        }
        private void btnDownPulse_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(numPulse.Value) - 1 >= Convert.ToInt32(numPulse.MinValue))
                {
                    numPulse.Value = Convert.ToInt32(numPulse.Value) - 1;
                }
            }
            catch
            {

            }
        }
        private void btnUpTemp_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty reading jumps to 37 in C or 98.6 in F instead of stepping from 0;
                // otherwise the value rises by 0.1 up to 110.
                if (Temperature == 0)
                {
                    if (OptCorF.Value == "C")
                    {
                        numTemp.Value = 37;
                    } else
                    {
                        numTemp.Value = 98.6;
                    }
                } else if(Convert.ToDouble(numTemp.Value) + 0.1 <= Convert.ToDouble(numTemp.MaxValue))
                {
                    numTemp.Value = Convert.ToDouble(numTemp.Value) + 0.1;
                }
            }
            catch
            {

            }
        }
        private void btnDownTemp_Click(object sender, EventArgs e)
        {
            try
            {
                // Same start values as the up button; otherwise the reading drops by 0.1 but not
                // below 0.
                if (Temperature == 0)
                {
                    if (OptCorF.Value == "C")
                    {
                        numTemp.Value = 37;
                    }
                    else
                    {
                        numTemp.Value = 98.6;
                    }
                }
                else if (Temperature - 0.1 >= TempMinValue)
                {
                    numTemp.Value = Temperature - 0.1;
                }
            }
            catch
            {

            }
        }
        private void btnUpResp_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty count starts at 15 rather than stepping from 0; otherwise it moves by
                // one within 0 to 999, and the down button works the same way.
                if (Respirations == 0)
                {
                    numResp.Value = 15;
                }
                else if (Respirations + 1 <= Convert.ToInt32(numResp.MaxValue))
                {
                    numResp.Value = Respirations + 1;
                }
            }
            catch
            {

            }
        }
        private void btnDownResp_Click(object sender, EventArgs e)
        {
            try
            {
                if (Respirations == 0)
                {
                    numResp.Value = 15;
                }
                else if (Respirations - 1 >= Convert.ToInt32(numResp.MinValue))
                {
                    numResp.Value = Respirations - 1;
                }
            }
            catch
            {

            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The cursor is switched back only after Save and the OnComplete handlers have run.
            Extensions.ShowWaitCursor(this);
            Save();
            OnComplete?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }

        private void FinButton_Click(object sender, EventArgs e)
        {
            // Closes without saving, so Saved stays false and OnSaved is not raised.
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
