/*
 * Runs the care-cost calculator screen, which has a schedule grid on top and, below it, an
 * insurance item grid with its calculator and maximum panels, a cash item grid, and a discount
 * grid. Initialize reads the patient's insurance record and first active authorisation, loads or
 * seeds the stored plan, and hands this view to every child control through its Initialize call.
 * Child events are raised again as this view's own events, mostly asking listeners to recalculate,
 * and the money-total relays stay silent while Loading is set. Toolbar clicks go through three
 * dispatchers that save or reset the plan, add items, or build the two financial responsibility
 * reports from the grids' current rows and totals.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NorroTra.Modules.CareCalc
{
    /// <summary>
    /// Screen that prices a planned course of visits three ways: insurance items, cash (standard
    /// fee) items and the discount-plan grid. It relays child-control events outward so a presenter
    /// can run the calculation. It also saves the plan and builds the financial responsibility
    /// reports.
    /// </summary>
    public class CareCalcView : UserControl, ZendeTor.ICareCalcView
    {
        #region "Properties"

        /// <summary>
        /// Every access goes to the shared Constants.TheUser, so this view keeps no user of its
        /// own. Status text, connection string, user settings and the main presenter all come
        /// through it.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// The current user's location. It supplies carrier display names, the statement setting
        /// for the report, days open and the item lists offered by the two add pickers.
        /// </summary>
        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }
        /// <summary>
        /// These IDs are set only by Initialize. The save, reset and report paths pass the same
        /// values back into Initialize to reload the screen.
        /// </summary>
        public int PatientID { get; private set; }
        /// <summary>
        /// Together with PatientInsID this keys the stored plan lookup and the plan insert. A value
        /// of 0 makes CaseInsID null.
        /// </summary>
        public int PatientFinCatID { get; private set; }
        public int PatientInsID { get; private set; }
        /// <summary>
        /// Initialize overwrites this with the carrier on the patient's insurance record. It then
        /// drives the carrier button caption, the carrier form and the insurance item lookup.
        /// </summary>
        public int CarrierID { get; private set; }
        /// <summary>
        /// Null until Initialize loads it. Several properties below return a default instead of
        /// reading it when it is null.
        /// </summary>
        public IPatientInsViewModel PatIns { get; private set; }
        /// <summary>
        /// Set by LoadPatCarePlan. Its lists seed the grids, and SavePatCarePlan writes its header
        /// fields and gives it an ID on the first insert.
        /// </summary>
        public CarePlan PatCarePlan { get; private set; }
        /// <summary>
        /// 0 means no plan is loaded or the loaded plan has not been saved yet. Reset All and the
        /// Reset button visibility depend on this.
        /// </summary>
        public int PatCarePlanID
        {
            get
            {
                if (PatCarePlan != null)
                {
                    return PatCarePlan.ID;
                }

                return 0;
            }
        }
        /// <summary>
        /// From here down most properties read the child controls at the moment they are asked.
        /// They therefore reflect unsaved edits, not the plan as it was loaded.
        /// </summary>
        public decimal InsMaxAddlPatResp
        {
            get
            {
                return CtrlCareCalcInsMax.AddlPatResp;
            }
        }
        public decimal InsGridTotal
        {
            get
            {
                // This sum over the insurance grid is the starting point of the patient total in
                // both report variants.
                return CtrlCareCalcIns.Total;
            }
        }
        public decimal InsGridDCTotal
        {
            get
            {
                return CtrlCareCalcIns.DCTotal;
            }
        }
        public decimal InsGridPTTotal
        {
            get
            {
                return CtrlCareCalcIns.PTtotal;
            }
        }
        /// <summary>
        /// These four discount-grid settings are what SavePatCarePlan writes to the plan header.
        /// The loaded PatCarePlan values are used only to initialise the grid.
        /// </summary>
        public int DmpoDiscPct
        {
            get
            {
                return DmpoGrid.DiscPct;
            }
        }
        public decimal DmpoCapRate
        {
            get
            {
                return DmpoGrid.CapRate;
            }
        }
        public bool DmpoVisitOverride
        {
            get
            {
                return DmpoGrid.VisitOverride;
            }
        }
        public int DmpoVisits
        {
            get
            {
                return DmpoGrid.Visits;
            }
        }
        /// <summary>
        /// The grid warnings are returned with a trailing line break when present, and "" when
        /// there are none. Callers test it with IsNullOrEmpty.
        /// </summary>
        public string InsWarnings
        {
            get
            {
                var sb = new StringBuilder();
                if (!InsGridWarnings.IsNullOrEmpty())
                {
                    sb.AppendLine(InsGridWarnings);
                }

                return sb.ToString();
            }
        }
        /// <summary>
        /// Grid errors and insurance-max errors are joined one per line. Any non-empty result
        /// blocks saving and the financial responsibility form.
        /// </summary>
        public string InsErrors
        {
            get
            {
                var sb = new StringBuilder();
                if (!InsGridErrors.IsNullOrEmpty())
                {
                    sb.AppendLine(InsGridErrors);
                }
                if (!InsMaxErrors.IsNullOrEmpty())
                {
                    sb.AppendLine(InsMaxErrors);
                }

                return sb.ToString();
            }
        }

        public bool HasRowError
        {
            get
            {
                return CtrlCareCalcIns.HasRowError;
            }
        }
        public decimal DmpoTotal
        {
            get
            {
                // The report uses DmpoGrid.FinalTotal, not this Total.
                return DmpoGrid.Total;
            }
        }
        public decimal DmpoExcTotal
        {
            get
            {
                return DmpoGrid.ExcTotal;
            }
        }
        public decimal InsCalcInsPays
        {
            get
            {
                // Both report variants subtract this from the patient total, and the over-maximum
                // step compares it with the combined DC and PT maximums.
                return CtrlCareCalcInsCalc.InsPays;
            }
        }
        public int InsVisitsDC
        {
            get
            {
                // The insurance grid computes this through a method call on each read. The view
                // holds no copy.
                return CtrlCareCalcIns.GetInsVisitsDC();
            }
        }
        public int InsCalcDCCopayCount
        {
            get
            {
                return CtrlCareCalcInsCalc.DCCopayCount;
            }
        }
        public int InsCalcPTCopayCount
        {
            get
            {
                return CtrlCareCalcInsCalc.PTCopayCount;
            }
        }

        public int InsCalcExamCopayCount
        {
            get
            {
                return CtrlCareCalcInsCalc.ExamCopayCount;
            }
        }

        /// <summary>
        /// Lists the episode limits only for sides whose authorisation is episode-based. For
        /// example DC 12 and PT 6 give "DC: 12 - PT: 6". With only PT it is "PT: 6" with no
        /// separator.
        /// </summary>
        public string VisitsAllowed
        {
            get
            {
                if (PatIns == null)
                {
                    return "";
                }

                var sb = new StringBuilder();

                // Only "E" counts. A day-based "D" authorisation adds nothing, so a patient with
                // day limits only gets "".
                if (AuthValidForDC == "E")
                {
                    sb.Append("DC: " + AuthEpisodesDC);
                }

                if (AuthValidForPT == "E")
                {
                    if (sb.Length == 0)
                    {
                        sb.Append("PT: " + AuthEpisodesPT);
                    }
                    else
                    {
                        sb.Append(" - PT: " + AuthEpisodesPT);
                    }
                }

                return sb.ToString();
            }
        }
        public bool CopayPerOnAllowed
        {
            get
            {
                return PatIns.CopayPerOnAllowed;
            }
        }
        public decimal StdFeeTotal
        {
            get
            {
                return CtrlCareCalcStdFee.Total;
            }
        }
        public int SchedTotalVisits
        {
            get
            {
                return CtrlCarePlanSched.TotalVisits;
            }
        }
        public int ExamCount
        {
            get
            {
                return CtrlCareCalcIns.ExamCount;
            }
        }
        /// <summary>
        /// CreateFinRespV2 reads this to decide whether insurance payment above the DC and PT
        /// maximums moves to the patient.
        /// </summary>
        public bool OverMaxDollPatResp
        {
            get
            {
                return PatIns.OverMaxDollPatResp;
            }
        }
        /// <summary>
        /// Only the exact string "True" turns this on. A missing coverage list or code means false.
        /// </summary>
        public bool CombineCopayDed
        {
            get
            {
                if (CovDetailData == null)
                {
                    return false;
                }
                // The code is looked up in the coverage list on every read, and nothing is cached.
                CarrierCoverage c = Helpers.GetCarrierCoverageFromList(CovDetailData, "CombineCopayDed");
                if (c != null && c.Value == "True")
                {
                    return true;
                }

                return false;
            }
        }
        public bool CopayPerAfterAmt
        {
            get
            {
                if (PatIns == null)
                {
                    return false;
                }

                return PatIns.CopayPerAfterAmt;
            }
        }
        /// <summary>
        /// Defaults to true when there is no coverage list at all. With a list present, the code
        /// must be present and exactly "True".
        /// </summary>
        public bool DCbill98943w98940
        {
            get
            {
                if (CovDetailData == null)
                {
                    return true;
                }
                CarrierCoverage c = Helpers.GetCarrierCoverageFromList(CovDetailData, "98943w98940");
                if (c != null && c.Value == "True")
                {
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// The report uses this to print PT as N/A in the maximum line and to fold PT into the
        /// single DC copay-visit amount.
        /// </summary>
        public bool CombineDcPt
        {
            get
            {
                if (PatIns == null)
                {
                    return false;
                }

                return PatIns.CombineDcPt;
            }
        }
        public bool CombineDcExam
        {
            get
            {
                if (PatIns == null)
                {
                    return false;
                }

                return PatIns.CombineDcExam;
            }
        }
        public List<int> SchedPlanWeeks
        {
            get
            {
                return CtrlCarePlanSched.PlanWeeks;
            }
        }

        /// <summary>
        /// Null whenever no insurance is loaded. The coverage lookups below pass this straight to
        /// the helper.
        /// </summary>
        public List<CarrierCoverage> CovDetailData
        {
            get
            {
                if (PatIns == null)
                {
                    return null;
                }
                // GetCoverage is called on every read, and this property does not cache the
                // result.
                return PatIns.GetCoverage();
            }
        }

        /// <summary>
        /// An active DC authorisation wins and returns its own DaysOrEpisodes code ("E" or "D").
        /// Without one, a positive episode count in coverage still counts as "E".
        /// </summary>
        public string AuthValidForDC
        {
            get
            {
                if (Auth != null && Auth.DC == true)
                {
                    return Auth.DaysOrEpisodes;
                }

                // To get here there is no DC authorisation. AuthEpisodesDC takes Auth.Units only
                // for a DC "E" authorisation, which the check above already returned for, so the
                // count here always comes from the "AuthEpisodes" coverage code.
                if (AuthEpisodesDC > 0)
                {
                    return "E";
                }

                return "";
            }
        }
        public int AuthEpisodesDC
        {
            get
            {
                // Authorisation units count as episodes only when the authorisation is for DC and
                // is episode-based. Otherwise the pipe-split "AuthEpisodes" coverage value is
                // used, and non-numeric means 0.
                if (Auth != null && Auth.DC == true && Auth.DaysOrEpisodes == "E")
                {
                    return Auth.Units;
                }

                string authEpi = GetCarrierCoverageValue("AuthEpisodes");
                if (authEpi.IsNumeric())
                {
                    return Convert.ToInt32(authEpi);
                }

                return 0;
            }
        }

        public string AuthValidForPT
        {
            get
            {
                if (Auth != null && Auth.PT == true)
                {
                    return Auth.DaysOrEpisodes;
                }

                // As in AuthValidForDC, this line is reached only without a PT authorisation, so
                // the count comes from the "AuthEpisodesPT" coverage code.
                if (AuthEpisodesPT > 0)
                {
                    return "E";
                }

                return "";
            }
        }
        public int AuthEpisodesPT
        {
            get
            {
                // Same rule as AuthEpisodesDC, using the PT flag and the "AuthEpisodesPT" coverage
                // code.
                if (Auth != null && Auth.PT == true && Auth.DaysOrEpisodes == "E")
                {
                    return Auth.Units;
                }

                string authEpi = GetCarrierCoverageValue("AuthEpisodesPT");
                if (authEpi.IsNumeric())
                {
                    return Convert.ToInt32(authEpi);
                }

                return 0;
            }
        }

        public int AuthDaysDC
        {
            get
            {
                // Day-based authorisations give a day count here and 0 episodes in AuthEpisodesDC.
                // One authorisation never feeds both.
                if (Auth != null && Auth.DC == true && Auth.DaysOrEpisodes == "D")
                {
                     return Auth.Units;
                }
                return 0;
            }
        }
        /// <summary>
        /// PT counterpart of AuthDaysDC. It splits units against AuthEpisodesPT in the same
        /// exclusive way.
        /// </summary>
        public int AuthDaysPT
        {
            get
            {
                if (Auth != null && Auth.PT == true && Auth.DaysOrEpisodes == "D")
                {
                    return Auth.Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// 0 is returned when no yearly maximum is set or it is not numeric. The report shows that
        /// 0 as "No Max".
        /// </summary>
        public decimal MaxPerYear
        {
            get
            {
                // This value goes through the pipe-split lookup, so a single value with no pipe
                // yields "" and the property returns 0.
                string maxPerYr = GetCarrierCoverageValue("MaxPerYear");
                if (maxPerYr.IsNumeric())
                {
                    return Convert.ToDecimal(maxPerYr);
                }

                return 0;
            }
        }
        public int DaysOpen
        {
            get
            {
                // Comes from the location's scheduler settings, not from the plan.
                return MyLoc.SchedulerData.DaysOpen;
            }
        }
        /// <summary>
        /// Null for a patient with no financial category (ID 0), otherwise pairs the insurance and
        /// category IDs.
        /// </summary>
        public CaseInsID CaseInsID
        {
            get
            {
                if (PatientFinCatID != 0)
                {
                    return new CaseInsID(PatientInsID, PatientFinCatID);
                }

                return null;
            }
        }
        #endregion

        #region "Private/Internal Variables"
        /// <summary>
        /// Caption for every message box and yes/no prompt raised through the helpers below.
        /// </summary>
        const string Title = "Care Calculator";

        /// <summary>
        /// CreateFinRespV2 matches these codes to tick the service markers. Each family is a base
        /// code plus its "-52" form, and the laser and electrical stimulation families each have
        /// more than one base code.
        /// </summary>
        const string LaserTherCPT = "S8948";
        const string LaserTherCPT52 = "S8948-52";
        const string LaserTherCPT26 = "97026";
        const string LaserTherCPT2652 = "97026-52";
        const string LaserTherCPT39 = "97039";
        const string LaserTherCPT3952 = "97039-52";
        const string ElecStimCPT = "97014";
        const string ElecStimCPT52 = "97014-52";
        const string ElecStimG = "G0283";
        const string ElecStimG52 = "G0283-52";
        const string DecompCPT = "S9090";
        const string DecompCPT52 = "S9090-52";
        const string ManThrpyCPT = "97140";
        const string ManThrpyCPT52 = "97140-52";
        const string NeuroMuscCPT = "97112";
        const string NeuroMuscCPT52 = "97112-52";
        const string TherExCPT = "97110";
        const string TherExCPT52 = "97110-52";

        /// <summary>
        /// Kept so SavePatCarePlan can show Reset All after a first save. Each Initialize call
        /// assigns it again from the tool it adds.
        /// </summary>
        ButtonTool ResetAllButton;

        /// <summary>
        /// Only Initialize writes this flag.
        /// </summary>
        private bool Loading
        {
            get;
            set;
        }
        /// <summary>
        /// These hold the latest text pushed by the insurance grid and the insurance-max panel.
        /// InsWarnings and InsErrors are built from them.
        /// </summary>
        string InsGridWarnings { get; set; }
        string InsGridErrors { get; set; }
        string InsMaxErrors { get; set; }

        /// <summary>
        /// Used only to pass back into Initialize on reload and to limit the insurance item lookup.
        /// </summary>
        int FeeSchedID { get; set; }

        /// <summary>
        /// The first active authorisation for PatientInsID, or null. The Auth* properties read its
        /// DC and PT flags, unit count and "D"/"E" code.
        /// </summary>
        PatientAuth Auth { get; set; }

        /// <summary>
        /// CreateFinRespV2 writes these report markers before it fills the data object. Each call
        /// overwrites all six, so the second report never inherits the first one's marks.
        /// </summary>
        string ElecStimExists { get; set; }
        string NeuroMuscExists { get; set; }
        string ManThrpyExists { get; set; }
        string TherExExists { get; set; }
        string LaserTherExists { get; set; }
        string DecompExists { get; set; }

        /// <summary>
        /// The Fr* properties supply the financial responsibility report fields in CreateFinRespV2.
        /// This one gives "None" for a CarrierID of 0 or below.
        /// </summary>
        private string FrPriCarrString
        {
            get
            {
                if (CarrierID <= 0)
                {
                    return "None";
                }
                return MyLoc.GetCarrierDisplay(CarrierID);
            }
        }
        /// <summary>
        /// When there is neither a PT nor an exam copay, only the DC copay is shown, rounded to
        /// whole currency. For example DC 25.40 gives "$25". Otherwise each side gets a prefix, as
        /// in "DC: $25, PT: $15".
        /// </summary>
        private string FrCopayString
        {
            get
            {
                List<string> copays = new List<string>();

                if (CtrlCareCalcInsCalc.PTCopay == 0 && CtrlCareCalcInsCalc.ExamCopay == 0)
                {
                    return Math.Round(CtrlCareCalcInsCalc.DCCopay, 0).ToString("c");
                }

                // DC is always listed in the multi-copay form, even at zero. PT and EX are added
                // only when they are positive.
                copays.Add("DC: " + Math.Round(CtrlCareCalcInsCalc.DCCopay, 0).ToString("c"));
                if (CtrlCareCalcInsCalc.PTCopay > 0)
                {
                    copays.Add("PT: " + Math.Round(CtrlCareCalcInsCalc.PTCopay, 0).ToString("c"));
                }
                if (CtrlCareCalcInsCalc.ExamCopay > 0)
                {
                    copays.Add("EX: " + Math.Round(CtrlCareCalcInsCalc.ExamCopay, 0).ToString("c"));
                }

                return copays.AddCommas(true, 0);
            }
        }
        private string FrCoinsString
        {
            get
            {
                // With a PT coinsurance of 0, the DC percentage is shown alone, rounded to a whole
                // number. For example 20 gives "20%".
                if (CtrlCareCalcInsCalc.PTCoins == 0)
                {
                    return Math.Round((decimal)CtrlCareCalcInsCalc.DCCoins, 0) + "%";
                }
                else
                {
                    return "DC: " + Math.Round((decimal)CtrlCareCalcInsCalc.DCCoins, 0) + "%, PT: " + Math.Round((decimal)CtrlCareCalcInsCalc.PTCoins, 0) + "%";
                }
            }
        }

        /// <summary>
        /// This unmet pair prints as the applied-to-deductible line. The Rem* pair below fills the
        /// deductible line.
        /// </summary>
        private decimal FrUnmetDedAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.UnmetDCDeductible;
            }
        }
        private decimal FrUnmetPTDedAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.UnmetPTDeductible;
            }
        }

        /// <summary>
        /// Copay and coinsurance totals are added together, so the form shows one amount per
        /// discipline.
        /// </summary>
        private decimal FrDCCopayCoinsAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.DCCopayTot + CtrlCareCalcInsCalc.DCCoinsTot;
            }
        }
        private decimal FrPTCopayCoinsAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.PTCopayTot + CtrlCareCalcInsCalc.PTCoinsTot;
            }
        }
        private decimal FrExamCopayAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.ExamCopayTot;
            }
        }

        private decimal FrRemDeductAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.DCDeductible;
            }
        }
        private decimal FrRemPTDeductAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.PTDeductible;
            }
        }
        /// <summary>
        /// This prints InsActuallyPays, while the patient total in CreateFinRespV2 subtracts
        /// InsPays. The calculator supplies the two figures separately.
        /// </summary>
        private decimal FrInsCovAmt
        {
            get
            {
                return CtrlCareCalcInsCalc.InsActuallyPays;
            }
        }
        /// <summary>
        /// Read this only after PatCarePlan is set, because the property dereferences it directly.
        /// </summary>
        private List<string> PatCarePlanCptList
        {
            get
            {
                return PatCarePlan.CptList;
            }
        }

        #endregion

        #region "Utility Methods"
        /// <summary>
        /// Writes to the user's status display. LoadPatCarePlan clears it again in its finally
        /// block.
        /// </summary>
        private void SetStatus(string value)
        {
            TheUser.DisplayStatus(value);
        }
        /// <summary>
        /// Prefixes the given location with "CareCalcView." before passing the message to the
        /// shared error display.
        /// </summary>
        private void DisplayEx(string wh, string errMsg)
        {
            Methods.DisplayEx("CareCalcView." + wh, errMsg, false);
        }
        private void DisplayMsg(string msg)
        {
            Methods.DisplayMsg(msg, Title, false);
        }
        /// <summary>
        /// Returns the user's answer. The save and report paths treat false as a cancel and change
        /// nothing.
        /// </summary>
        private bool GetYesNo(string msg)
        {
            return Methods.GetYesNo(msg, Title, false);
        }
        /// <summary>
        /// Loads the saved plan for this financial category and insurance. With no saved plan or no
        /// schedule rows, it seeds the schedule from the treatment plan's frequencies.
        /// </summary>
        private void LoadPatCarePlan()
        {
            try
            {
                SetStatus("Loading Care Cost ...");
                PatCarePlan = Helpers.GetPatCarePlan(PatientFinCatID, PatientInsID);
                // ID 0 means the plan has never been saved. An empty SchedList means it was saved
                // without a schedule. Either way the treatment plan supplies one.
                if (PatCarePlan.ID == 0 || PatCarePlan.SchedList.Count == 0)
                {
                    // With a null result the schedule keeps whatever the stored plan held.
                    var tp = Helpers.GetTpForCarePlan(PatientID, PatientFinCatID);
                    if (tp != null)
                    {
                        if (tp.FreqList.Count > 0 && tp.FreqList.Count > 0)
                        {
                            // Get the schedule from the treatment plan
                            PatCarePlan.SchedList.Clear();
                            // Ordinal order keeps the copied schedule rows in the same sequence as
                            // the treatment plan.
                            foreach (TpFreq tf in tp.FreqList.OrderBy(x => x.Ordinal))
                            {
                                // Frequency, time span, interval and duration are copied field for
                                // field. Nothing is written to the database here.
                                PatCarePlan.SchedList.Add(new CarePlanSched(tf.FreqNum, tf.FreqTimeSpan, tf.Interval, tf.DurNum, tf.DurTimeSpan));
                            }
                        }
                    }
                }

                // The standard fee list is passed to both the cash grid and the discount grid, so
                // both start from the same items.
                CtrlCareCalcStdFee.Initialize(this, PatCarePlan.StdList);

                // The discount grid also gets the plan's stored discount, cap rate and visit
                // settings, which the Dmpo* properties then read back live.
                DmpoGrid.Initialize(this, PatCarePlan.StdList, PatCarePlan.DiscPct, PatCarePlan.CapRate, PatCarePlan.VisitOverride, PatCarePlan.Visits);
                // Insurance rows come from the plan's own list, and the plan's CPT list is passed
                // alongside them.
                CtrlCareCalcIns.Initialize(this, PatCarePlan.InsList, PatCarePlanCptList);
                // These two panels receive nothing but this view.
                CtrlCareCalcInsCalc.Initialize(this);
                CtrlCareCalcInsMax.Initialize(this);
                // The schedule grid is initialised last, after the grids and calculators that
                // report totals are ready.
                CtrlCarePlanSched.Initialize(this, PatCarePlan.SchedList);
            }
            catch (Exception e)
            {
                // The method name is passed with the prefix, and DisplayEx adds "CareCalcView."
                // again.
                DisplayEx("CareCalcView.LoadPatCarePlan", e.Message);
            }
            finally
            {
                SetStatus("");
            }
        }

        /// <summary>
        /// Applies the same toggle to all three item grids. The schedule grid is not included.
        /// </summary>
        private void SetItemDescriptionsVisible(bool value)
        {
            CtrlCareCalcIns.SetItemDescriptionsVisible(value);
            CtrlCareCalcStdFee.SetItemDescriptionsVisible(value);
            DmpoGrid.SetItemDescriptionsVisible(value);
        }

        /// <summary>
        /// Coverage values that hold two amounts are pipe-separated. A value without a pipe, or a
        /// missing code, yields "". With no "NonNetwork" entry, or with it set to true, the second
        /// part is returned, otherwise the first. For example "10|20" gives "20" when NonNetwork is
        /// "True" and "10" when it is "False".
        /// </summary>
        private string GetCarrierCoverageValue(string Code)
        {
            CarrierCoverage cc = Helpers.GetCarrierCoverageFromList(CovDetailData, Code);
            // Callers test the result with IsNumeric, so the "" returned here makes them fall back
            // to 0.
            if (cc != null && cc.Value.Length > 0 && cc.Value.Contains("|"))
            {
                CarrierCoverage cc2 = Helpers.GetCarrierCoverageFromList(CovDetailData, "NonNetwork");
                // This comparison ignores case, unlike the exact "True" checks in CombineCopayDed
                // and DCbill98943w98940.
                if (cc2 == null || cc2.Value.ToLower() == "true")
                {
                    // Only parts 0 and 1 of the split value are ever read.
                    return cc.Value.RemovePipes()[1];
                }
                else
                {
                    return cc.Value.RemovePipes()[0];
                }
            }
            else
                return "";
        }
        #endregion

        #region "Add/Edit Actions"
        /// <summary>
        /// Dispatches the main toolbar buttons by their tool key. The keys must match those added
        /// in Initialize.
        /// </summary>
        private void HandleMainToolClick(string key)
        {
            switch (key)
            {
                case "carrier":
                    // Opens the carrier form on its fees tab for the carrier taken from the
                    // insurance record.
                    var lcfe = new LoadCarrierFormEventArgs() { CarrierID = CarrierID, SelectTab = CarrierTab.Fees };
                    TheUser.MainPresenter.LoadCarrierForm(lcfe);
                    break;
                case "save":
                    // Errors block the save outright, while warnings only need a yes from the
                    // user.
                    if (InsErrors.IsNullOrEmpty())
                    {
                        // The prompt lists the warnings. Answering no leaves the plan unsaved and
                        // the screen unchanged.
                        if (InsWarnings.IsNullOrEmpty() || GetYesNo("Are you sure you wish to save? The following warnings exist:\r\n" + InsWarnings))
                        {
                            if (SavePatCarePlan())
                            {
                                // Reloads from the database after saving, so the grids pick up the
                                // new row IDs and the saved plan.
                                Initialize(CarrierID, PatientID, PatientFinCatID, PatientInsID, FeeSchedID);
                            }
                        }
                    }
                    else
                    {
                        // The errors are listed in the message, and nothing is written.
                        DisplayMsg("Care Plan cannot be saved. The following errors exist:\r\n" + InsErrors);
                    }
                    break;
                case "save_close":
                    // Runs the same error and warning gates as "save", but a successful save
                    // closes the host form instead of reloading.
                    if (InsErrors.IsNullOrEmpty())
                    {
                        if (InsWarnings.IsNullOrEmpty() || GetYesNo("Are you sure you wish to save? The following warnings exist:\r\n" + InsWarnings))
                        {
                            if (SavePatCarePlan())
                            {
                                this.ParentForm.Close();
                            }
                        }
                    }
                    else
                    {
                        DisplayMsg("Care Plan cannot be saved. The following errors exist:\r\n" + InsErrors);
                    }
                    break;
                case "cancel":
                    // Closes without saving. No write or delete happens on this path.
                    if (GetYesNo("Are you sure you would like to cancel the Care Calculator?"))
                    {
                        this.ParentForm.Close();
                    }
                    break;
                case "reset_all":
                    // Only offered for a saved plan. It deletes the stored plan and reloads, and
                    // LoadPatCarePlan then seeds the schedule from the treatment plan again.
                    if (PatCarePlanID > 0 && Methods.GetYesNo("Are you sure you would like to reset the Care Calculator?", Title, false))
                    {
                        using (var elDal = new PatientBp(TheUser.ConnectionString))
                        {
                            elDal.DeletePatCarePlan(PatCarePlanID);
                        }
                        Initialize(CarrierID, PatientID, PatientFinCatID, PatientInsID, FeeSchedID);
                    }
                    break;
                case "show_desc":
                    SetItemDescriptionsVisible(((StateButtonTool)TbmMain.Tools["show_desc"]).Checked);
                    // The description visibility is stored as a user setting, and Initialize reads
                    // it back to restore the toggle.
                    TheUser.UpdateUniversalUserSetting("CareCalcDescriptionsVisible", ((StateButtonTool)TbmMain.Tools["show_desc"]).Checked.ToString());
                    // The tooltip names the action the next click will take, which is the opposite
                    // of the current state.
                    if (((StateButtonTool)TbmMain.Tools["show_desc"]).Checked)
                    {
                        ((StateButtonTool)TbmMain.Tools["show_desc"]).SharedProps.ToolTipText = "Show Item Descriptions";
                    }
                    else
                    {
                        ((StateButtonTool)TbmMain.Tools["show_desc"]).SharedProps.ToolTipText = "Hide Item Descriptions";
                    }
                    break;
                case "fin_resp":
                    ViewFinRespForm();
                    break;
            }
        }
        /// <summary>
        /// The plan is saved before the reports are built, so the form reflects what is stored. No
        /// report is built if the save fails.
        /// </summary>
        private void ViewFinRespForm()
        {
            // Uses the same error and warning gates as the save buttons, because this path saves
            // before it builds anything.
            if (InsErrors.IsNullOrEmpty())
            {
                if (InsWarnings.IsNullOrEmpty() || GetYesNo("Are you sure you wish to display the Financial Responsibility form? The following warnings exist:\r\n" + InsWarnings))
                {
                    // A failed save shows its own error and stops here, with no report and no
                    // reload.
                    if (SavePatCarePlan())
                    {
                        // Controls stay disabled while both reports are built and the viewer
                        // opens. The finally block turns them back on even if creation throws.
                        Methods.DisableControls(this);
                        try
                        {
                            // The two variants differ only in the extra amount they show: the cash
                            // grid total for "std" and the discount grid total for anything else.
                            // The viewer receives both.
                            XtraReport stdChusaReport = CreateFinRespV2("std");
                            // Both variants are built from the same grid state, one after the
                            // other. Each call rewrites the six service markers, so neither
                            // depends on the other.
                            XtraReport chusaReport = CreateFinRespV2("chusa");

                            // A new host form wraps the report viewer, and its caption names the
                            // patient.
                            var newform = new ControlForm();
                            var ccrv = new Reports.CareCalcReportView();
                            Methods.InitializeForm(newform, ccrv, "Fin. Resp: " + Methods.GetPatientIdentifier(PatientID));
                            // Labelled "Cash" when no insurance record is selected (PatientInsID
                            // 0).
                            ccrv.Initialize(PatientID, stdChusaReport, PatientInsID == 0 ? "Cash" : "Insurance", "Financial Responsibility Form", chusaReport, TheUser.DmpoLabel, "Financial Responsibility Form",
                                "Your financial responsibility form is attached to this email.<br><br>" + Constants.EncryptedPdfStmt);
                            TheUser.MainPresenter.SlickLoadForm(newform);
                        }
                        catch (Exception ex)
                        {
                            DisplayEx("CareCalcView.ViewFinRespForm", ex.Message);
                        }
                        finally
                        {
                            Methods.EnableControls(this);
                        }
                        // Reloads after the viewer opens, whether or not report creation
                        // succeeded.
                        Initialize(CarrierID, PatientID, PatientFinCatID, PatientInsID, FeeSchedID);
                    }
                }
            }
            else
            {
                DisplayMsg("Financial Responsibility form cannot be created. The following errors exist:\r\n" + InsErrors);
            }
        }
        /// <summary>
        /// Returns the financial responsibility report that will either include the standard fee or CHUSA grid totals.
        /// </summary>
        /// <param name="stdChusa"></param>
        /// <returns></returns>
        private XtraReport CreateFinRespV2(string stdChusa)
        {
            try
            {
                XtraReport finRpt;
                // This user type gets a different report layout, and only the other layout
                // receives the "Company" parameter.
                if (TheUser.IsZendaDex)
                {
                    finRpt = new ZalmeTec.HsFinancialResponsibilityForm();
                }
                else
                {
                    finRpt = new ZalmeTec.FinancialResponsibilityForm();
                    // Company comes from the location's statement settings, with "" as the
                    // default.
                    finRpt.ApplyRptParam("Company", MyLoc.GetStatementSetting("Company", ""));
                }

                // Exactly one data row is filled below and bound as the report's data source.
                var findat = new FinRespReportData();

                // The patient total printed on the form. The branch below sets it, and the
                // over-maximum step may raise it.
                decimal finTot = 0;

                //ALL STANDARD FEE FOR VISITS.........
                int sFDcNum2x = 0;
                int sFDcNum3x = 0;
                int sFDcNum4x = 0;
                // sDateNum feeds OneXVisits and sDcNum feeds DailyVisits, as assigned further
                // down.
                int sDateNum = 0;
                int sDcNum = 0;
                // Running quantities for each service family, summed over every matching row in
                // the grids scanned.
                int laserthercount = 0;
                int estimcount = 0;
                int decompcount = 0;
                int manthrpycount = 0;
                int neuromsccount = 0;
                int therexcount = 0;

                // Counts schedule durations by frequency. "day" rows add their duration to the
                // daily count. "week" rows add theirs to the 1x–4x buckets by visits per week.
                // Other frequencies and time spans are not counted. For example, 3 per week for 4
                // weeks adds 4 to ThreeXVisits, which is the duration and not the 12 visits.
                foreach (UltraGridRow row in CtrlCarePlanSched.PlanGrid.Rows)
                {
                    switch (Extensions.GFreqTimeSpan(row))
                    {
                        case "day":
                            sDcNum += Extensions.GDurNum(row);
                            break;
                        case "week":
                            switch (Extensions.GFreqNum(row))
                            {
                                case 1:
                                    sDateNum += Extensions.GDurNum(row);
                                    break;
                                case 2:
                                    sFDcNum2x += Extensions.GDurNum(row);
                                    break;
                                case 3:
                                    sFDcNum3x += Extensions.GDurNum(row);
                                    break;
                                case 4:
                                    sFDcNum4x += Extensions.GDurNum(row);
                                    break;
                            }
                            break;
                    }
                }

                decimal chusa = 0;

                // This is the "additional" amount printed on the form. It is the cash grid total
                // for "std" and the discount grid total otherwise.
                chusa = stdChusa == "std" ? CtrlCareCalcStdFee.Total : DmpoGrid.FinalTotal;

                // Service markers are ticked when any matching code, plain or with the -52
                // modifier, has a positive total quantity across the grids scanned.
                if (stdChusa == "std")
                {
                    // The cash variant scans the cash grid and then the insurance grid. The
                    // discount grid is not consulted.
                    foreach (UltraGridRow row in CtrlCareCalcStdFee.StdGrid.Rows)
                    {

                        switch (Extensions.GCptCode(row))
                        {
                            case LaserTherCPT:
                            case LaserTherCPT52:
                            case LaserTherCPT26:
                            case LaserTherCPT2652:
                            case LaserTherCPT39:
                            case LaserTherCPT3952:
                                laserthercount = laserthercount + Extensions.GQuantity(row);
                                break;
                            case ElecStimCPT:
                            case ElecStimCPT52:
                            case ElecStimG:
                            case ElecStimG52:
                                estimcount = estimcount + Extensions.GQuantity(row);
                                break;
                            case DecompCPT:
                            case DecompCPT52:
                                decompcount = decompcount + Extensions.GQuantity(row);
                                break;
                            case ManThrpyCPT:
                            case ManThrpyCPT52:
                                manthrpycount = manthrpycount + Extensions.GQuantity(row);
                                break;
                            case NeuroMuscCPT:
                            case NeuroMuscCPT52:
                                neuromsccount = neuromsccount + Extensions.GQuantity(row);
                                break;
                            case TherExCPT:
                            case TherExCPT52:
                                therexcount = therexcount + Extensions.GQuantity(row);
                                break;
                        }
                    }
                    // Insurance rows add to the same counters, so a service on either grid sets
                    // its mark.
                    foreach (UltraGridRow grow in CtrlCareCalcIns.InsGrid.Rows)
                    {

                        switch (Extensions.GCptCode(grow))
                        {
                            case LaserTherCPT:
                            case LaserTherCPT52:
                            case LaserTherCPT26:
                            case LaserTherCPT2652:
                            case LaserTherCPT39:
                            case LaserTherCPT3952:
                                laserthercount = laserthercount + Extensions.GQuantity(grow);
                                break;
                            case ElecStimCPT:
                            case ElecStimCPT52:
                            case ElecStimG:
                            case ElecStimG52:
                                estimcount = estimcount + Extensions.GQuantity(grow);
                                break;
                            case DecompCPT:
                            case DecompCPT52:
                                decompcount = decompcount + Extensions.GQuantity(grow);
                                break;
                            case ManThrpyCPT:
                            case ManThrpyCPT52:
                                manthrpycount = manthrpycount + Extensions.GQuantity(grow);
                                break;
                            case NeuroMuscCPT:
                            case NeuroMuscCPT52:
                                neuromsccount = neuromsccount + Extensions.GQuantity(grow);
                                break;
                            case TherExCPT:
                            case TherExCPT52:
                                therexcount = therexcount + Extensions.GQuantity(grow);
                                break;
                        }
                    }
                    // "X" is the mark printed in the report's service column, and "" leaves it
                    // blank.
                    LaserTherExists = laserthercount > 0 ? "X" : "";
                    ElecStimExists = estimcount > 0 ? "X" : "";
                    DecompExists = decompcount > 0 ? "X" : "";
                    ManThrpyExists = manthrpycount > 0 ? "X" : "";
                    NeuroMuscExists = neuromsccount > 0 ? "X" : "";
                    TherExExists = therexcount > 0 ? "X" : "";

                    // Cash version: patient owes all insurance items plus all cash items, less
                    // what insurance pays. For example 900 + 300 − 700 = 500.
                    finTot = CtrlCareCalcIns.Total + CtrlCareCalcStdFee.Total - CtrlCareCalcInsCalc.InsPays;
                }
                else
                {
                    // The discount variant scans the discount grid's rows in place of the cash
                    // grid, then adds the insurance grid as before.
                    foreach (UltraGridRow row in DmpoGrid.Rows)
                    {

                        switch (Extensions.GCptCode(row))
                        {
                            case LaserTherCPT:
                            case LaserTherCPT52:
                            case LaserTherCPT26:
                            case LaserTherCPT2652:
                            case LaserTherCPT39:
                            case LaserTherCPT3952:
                                laserthercount = laserthercount + Extensions.GQuantity(row);
                                break;
                            case ElecStimCPT:
                            case ElecStimCPT52:
                            case ElecStimG:
                            case ElecStimG52:
                                estimcount = estimcount + Extensions.GQuantity(row);
                                break;
                            case DecompCPT:
                            case DecompCPT52:
                                decompcount = decompcount + Extensions.GQuantity(row);
                                break;
                            case ManThrpyCPT:
                            case ManThrpyCPT52:
                                manthrpycount = manthrpycount + Extensions.GQuantity(row);
                                break;
                            case NeuroMuscCPT:
                            case NeuroMuscCPT52:
                                neuromsccount = neuromsccount + Extensions.GQuantity(row);
                                break;
                            case TherExCPT:
                            case TherExCPT52:
                                therexcount = therexcount + Extensions.GQuantity(row);
                                break;
                        }
                    }
                    foreach (UltraGridRow grow in CtrlCareCalcIns.InsGrid.Rows)
                    {

                        switch (Extensions.GCptCode(grow))
                        {
                            case LaserTherCPT:
                            case LaserTherCPT52:
                            case LaserTherCPT26:
                            case LaserTherCPT2652:
                            case LaserTherCPT39:
                            case LaserTherCPT3952:
                                laserthercount = laserthercount + Extensions.GQuantity(grow);
                                break;
                            case ElecStimCPT:
                            case ElecStimCPT52:
                            case ElecStimG:
                            case ElecStimG52:
                                estimcount = estimcount + Extensions.GQuantity(grow);
                                break;
                            case DecompCPT:
                            case DecompCPT52:
                                decompcount = decompcount + Extensions.GQuantity(grow);
                                break;
                            case ManThrpyCPT:
                            case ManThrpyCPT52:
                                manthrpycount = manthrpycount + Extensions.GQuantity(grow);
                                break;
                            case NeuroMuscCPT:
                            case NeuroMuscCPT52:
                                neuromsccount = neuromsccount + Extensions.GQuantity(grow);
                                break;
                            case TherExCPT:
                            case TherExCPT52:
                                therexcount = therexcount + Extensions.GQuantity(grow);
                                break;
                        }
                    }
                    LaserTherExists = laserthercount > 0 ? "X" : "";
                    ElecStimExists = estimcount > 0 ? "X" : "";
                    DecompExists = decompcount > 0 ? "X" : "";
                    ManThrpyExists = manthrpycount > 0 ? "X" : "";
                    NeuroMuscExists = neuromsccount > 0 ? "X" : "";
                    TherExExists = therexcount > 0 ? "X" : "";


                    // Discount version: insurance items less insurance payment, plus the
                    // discounted plan total. For example 900 − 700 + 250 = 450.
                    finTot = CtrlCareCalcIns.Total - CtrlCareCalcInsCalc.InsPays + DmpoGrid.FinalTotal;
                    chusa = DmpoGrid.FinalTotal;
                }

                // OverMaxDollPatResp comes from the insurance record. The two panel checks guard
                // the reads that follow.
                if (OverMaxDollPatResp && CtrlCareCalcInsCalc != null && CtrlCareCalcInsMax != null)
                {
                    //If the the pat resp is over its max.
                    if (CtrlCareCalcInsMax.MaxInsDCTot > 0 | CtrlCareCalcInsMax.MaxInsPTTot > 0 &&
                        CtrlCareCalcInsCalc.InsPays > CtrlCareCalcInsMax.MaxInsDCTot + CtrlCareCalcInsMax.MaxInsPTTot)
                    {
                        // When insurance payment exceeds the combined DC and PT maximums, the
                        // excess moves to the patient. For example, paying 1200 against maximums
                        // of 800 and 200 adds 200 to the total.
                        finTot = finTot + CtrlCareCalcInsCalc.InsPays - CtrlCareCalcInsMax.MaxInsDCTot -
                            CtrlCareCalcInsMax.MaxInsPTTot;
                    }
                }

                // Format is "<DC episodes> (DC) <PT episodes> (PT) / <yearly max>", with "No Max"
                // for any limit that is 0 or not episode-based. For example "12 (DC) 6 (PT) /
                // 1500".
                string maxallowed = "N/A";
                if (PatIns != null)
                {
                    // With DC and PT combined, only the DC episode limit applies and PT is printed
                    // as N/A.
                    if (CombineDcPt)
                    {
                        if (AuthValidForDC == "E")
                        {
                            // Example: with DC and PT combined, an episode-based DC limit of 12
                            // and MaxPerYear 1500 gives "12 (DC) N/A (PT) / 1500".
                            maxallowed = (AuthEpisodesDC == 0 ? "No Max" : AuthEpisodesDC.ToString()) + " (DC) " + "N/A (PT) / " + (MaxPerYear == 0 ? "No Max" : Math.Round(MaxPerYear, 2).ToString());
                        }
                        else
                        {
                            // With no episode-based DC limit the DC part is always "No Max". A
                            // MaxPerYear of 0 gives "No Max (DC) N/A (PT) / No Max", which is
                            // printed as it stands.
                            maxallowed = "No Max (DC) " + "N/A (PT) / " + (MaxPerYear == 0 ? "No Max" : Math.Round(MaxPerYear, 2).ToString());
                        }
                    }
                    else if (AuthValidForDC == "E")
                    {
                        if (AuthValidForPT == "E")
                        {
                            // Example: DC episodes 0, PT episodes 6 and no yearly maximum give "No
                            // Max (DC) 6 (PT) / No Max".
                            maxallowed = (AuthEpisodesDC == 0 ? "No Max (DC) " : AuthEpisodesDC.ToString() + " (DC) ") + (AuthEpisodesPT == 0 ? "No Max (PT)" : AuthEpisodesPT.ToString() + " (PT)") + " / " + (MaxPerYear == 0 ? "No Max" : Math.Round(MaxPerYear, 2).ToString());
                        }
                        else
                        {
                            // PT is not episode-based in this branch, so it always prints as "No
                            // Max (PT)".
                            maxallowed = (AuthEpisodesDC == 0 ? "No Max (DC) No Max (PT)" : AuthEpisodesDC.ToString() + " (DC) No Max (PT)") + " / " + (MaxPerYear == 0 ? "No Max" : Math.Round(MaxPerYear, 2).ToString());
                        }
                    }
                    else
                    {
                        // DC is not episode-based in this branch, so the DC part is always "No Max
                        // (DC)".
                        if (AuthValidForPT == "E")
                        {
                            maxallowed = "No Max (DC) " + (AuthEpisodesPT == 0 ? "No Max (PT)" : AuthEpisodesPT.ToString() + " (PT)") + " / " + (MaxPerYear == 0 ? "No Max" : Math.Round(MaxPerYear, 2).ToString());
                        }
                        else
                        {
                            // When MaxPerYear is also 0, this yields the all-"No Max" string that
                            // the check below turns into "N/A".
                            maxallowed = "No Max (DC) No Max (PT) / " + (MaxPerYear == 0 ? "No Max" : Math.Round(MaxPerYear, 2).ToString());
                        }
                    }
                }
                else
                {
                    maxallowed = "N/A";
                }
                // When every limit is absent, the form shows "N/A" instead of a string of "No Max"
                // entries.
                if (maxallowed == "No Max (DC) No Max (PT) / No Max" || maxallowed == "No Max / No Max")
                {
                    maxallowed = "N/A";
                }

                List<string> copayvisits = new List<string>();

                // TotalVisits comes from the schedule grid. The 1x to 4x and daily fields hold the
                // summed durations counted above.
                findat.TotalVisits = CtrlCarePlanSched.TotalVisits.ToString();
                findat.PatientName = Methods.GetPatientName(PatientID);
                findat.Laser = LaserTherExists;
                findat.Estim = ElecStimExists;
                findat.Decompresson = DecompExists;
                findat.Manual = ManThrpyExists;
                findat.Nmr = NeuroMuscExists;
                findat.TheraEx = TherExExists;
                findat.DailyVisits = sDcNum.ToString();
                findat.TwoXVisits = sFDcNum2x.ToString();
                findat.FourXVisits = sFDcNum4x.ToString();
                findat.OneXVisits = sDateNum.ToString();
                findat.ThreeXVisits = sFDcNum3x.ToString();
                findat.InsuranceCompany = FrPriCarrString;
                findat.MaxAllowed = maxallowed;
                // Amounts are rounded to two places and then formatted with the current culture's
                // currency format.
                findat.InsuranceCovers = Math.Round(FrInsCovAmt, 2).ToString("c");
                // Both deductible lines always list DC and PT, even when the PT amount is zero.
                findat.Deductible = "DC: " + Math.Round(FrRemDeductAmt, 2).ToString("c") + "    PT: " + Math.Round(FrRemPTDeductAmt, 2).ToString("c");
                findat.AppliedToDeductible = "DC: " + Math.Round(FrUnmetDedAmt, 2).ToString("c") + "    PT: " + Math.Round(FrUnmetPTDedAmt, 2).ToString("c");
                findat.Copay = FrCopayString;
                findat.Coins = FrCoinsString;
                copayvisits.Clear();
                // A single unlabelled amount appears only when both PT and exam are combined into
                // DC. Otherwise DC is labelled, and PT or EX appear only when they are kept
                // separate and are positive.
                if (CombineDcPt == true && CombineDcExam == true)
                {
                    // Example: DCCopayTot 250 and DCCoinsTot 40 give one unlabelled "$290.00"
                    // entry under an en-US culture.
                    copayvisits.Add(Math.Round(FrDCCopayCoinsAmt, 2).ToString("c"));
                }
                else
                {
                    copayvisits.Add("DC: " + Math.Round(FrDCCopayCoinsAmt, 2).ToString("c"));
                    // PT is left out when it is combined into DC or when its copay plus
                    // coinsurance total is 0.
                    if (CombineDcPt == false && FrPTCopayCoinsAmt > 0)
                    {
                        copayvisits.Add("PT: " + Math.Round(FrPTCopayCoinsAmt, 2).ToString("c"));
                    }
                    if (CombineDcExam == false && FrExamCopayAmt > 0)
                    {
                        copayvisits.Add("EX: " + Math.Round(FrExamCopayAmt, 2).ToString("c"));
                    }
                }
                findat.CopayVisits = copayvisits.AddCommas(true, 0);
                findat.Additional = Math.Round(chusa, 2).ToString("c");
                findat.PatResp = Math.Round(finTot, 2).ToString("c");
                List<FinRespReportData> finrespdata = new List<FinRespReportData>();
                finrespdata.Add(findat);
                // The report is bound to a list holding this single row.
                finRpt.DataSource = finrespdata;
                return finRpt;
            }
            catch (Exception ex)
            {
                // Any failure shows the error and falls through to return null.
                DisplayEx("CareCalcView.CreateFinResp", ex.Message);
            }

            return null;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Row activation in the insurance grid and in the cash grid both surface through the
        /// single ActivateRow event.
        /// </summary>
        private void CtrlCareCalcIns_ActivateRow(object sender, ZendeTor.GridRowEventArgs e)
        {
            if (ActivateRow != null)
            {
                ActivateRow(this, e);
            }
        }

        /// <summary>
        /// The latest text from the grid replaces the stored warnings, and listeners re-read
        /// InsWarnings.
        /// </summary>
        private void CtrlCareCalcIns_WarningsChanged(object sender, ZendeTor.TextEventArgs e)
        {
            InsGridWarnings = e.Value;
            if (InsWarningsChanged != null)
            {
                InsWarningsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This event carries no text. Handlers read InsWarnings for the current value.
        /// </summary>
        public event EventHandler InsWarningsChanged;

        private void CtrlCareCalcIns_ErrorsChanged(object sender, ZendeTor.TextEventArgs e)
        {
            InsGridErrors = e.Value;

            if (InsErrorsChanged != null)
            {
                InsErrorsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Grid errors and insurance-max errors are stored apart, so one control clearing its
        /// errors leaves the other's intact.
        /// </summary>
        private void CtrlCareCalcInsMax_ErrorsChanged(object sender, ZendeTor.TextEventArgs e)
        {
            InsMaxErrors = e.Value;

            if (InsErrorsChanged != null)
            {
                InsErrorsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Either error source raises this event, so handlers re-read InsErrors to see the combined
        /// text.
        /// </summary>
        public event EventHandler InsErrorsChanged;

        /// <summary>
        /// Unlike the TotalChanged handlers, this has no Loading guard and always forwards.
        /// </summary>
        private void CtrlCareCalcInsCalc_RequestCalculate(object sender, EventArgs e)
        {
            if (Calculate != null)
            {
                Calculate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Ignored while Initialize is loading, so filling the grids does not trigger a burst of
        /// recalculations.
        /// </summary>
        private void CtrlCareCalcCHUSA_TotalChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            if (Calculate != null)
            {
                Calculate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same Loading guard as the discount grid's relay.
        /// </summary>
        private void CtrlCareCalcIns_TotalChanged(object sender, ZendeTor.DecimalEventArgs e)
        {
            if (Loading)
            {
                return;
            }

            if (Calculate != null)
            {
                Calculate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised by the relays above and once at the end of each Initialize call. The view runs no
        /// calculation itself.
        /// </summary>
        public event EventHandler Calculate;
        #endregion

        /// <summary>
        /// Forwards the calculator's validity request, with this view as sender and empty event
        /// data.
        /// </summary>
        private void CtrlCareCalcInsCalc_CheckInsValid(object sender, EventArgs e)
        {
            if (CheckInsValid != null)
            {
                CheckInsValid(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckInsValid;

        /// <summary>
        /// The panel's decimal payload is passed on unchanged.
        /// </summary>
        private void CtrlCareCalcInsMax_InsExceedsMaxPerVisit(object sender, ZendeTor.DecimalEventArgs e)
        {
            if (InsExceedsMaxPerVisit != null)
            {
                InsExceedsMaxPerVisit(this, e);
            }
        }
        public event EventHandler<ZendeTor.DecimalEventArgs> InsExceedsMaxPerVisit;

        /// <summary>
        /// Changes to the schedule's visit count are not muted by Loading, unlike the money-total
        /// relays.
        /// </summary>
        private void CtrlCarePlanSched_TotalChanged(object sender, ZendeTor.IntEventArgs e)
        {
            if (CarePlanSchedVisitsChanged != null)
            {
                CarePlanSchedVisitsChanged(this, e);
            }
        }

        /// <summary>
        /// Handlers get the schedule grid's event data unchanged.
        /// </summary>
        public event EventHandler<ZendeTor.IntEventArgs> CarePlanSchedVisitsChanged;

        private void CtrlCareCalcStdFee_ActivateRow(object sender, ZendeTor.GridRowEventArgs e)
        {
            if (ActivateRow != null)
            {
                ActivateRow(this, e);
            }
        }

        public event EventHandler<ZendeTor.GridRowEventArgs> ActivateRow;

        /// <summary>
        /// Same Loading guard as the insurance and discount total relays.
        /// </summary>
        private void CtrlCareCalcStdFee_TotalChanged(object sender, ZendeTor.DecimalEventArgs e)
        {
            if (Loading)
            {
                return;
            }

            if (Calculate != null)
            {
                Calculate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Unlike the other relays, this passes the cash grid as sender rather than this view.
        /// </summary>
        private void CtrlCareCalcStdFee_RemoveItem(object sender, ZendeTor.TextEventArgs e)
        {
            if (RemoveItem != null)
            {
                RemoveItem(sender, e);
            }
        }

        public event EventHandler<ZendeTor.TextEventArgs> RemoveItem;

        /// <summary>
        /// The four reset events are raised only from the insurance and cash toolbar buttons. This
        /// view changes no quantities or prices itself.
        /// </summary>
        public event EventHandler ResetInsQty;

        public event EventHandler ResetStdQty;

        public event EventHandler ResetStdPrices;

        public event EventHandler ResetInsPrices;

        /// <summary>
        /// Toolbar managers are formatted once here. Initialize only adds tools, and it adds them
        /// on every call.
        /// </summary>
        public CareCalcView()
        {
            // Must run first so the toolbar managers exist before they are formatted.
            InitializeComponent();

            // format Ultra Toolbars
            Extensions.FormatToolbarManager(TbmMain, 5);
            Extensions.FormatToolbarManager(TbmIns, 5);
            Extensions.FormatToolbarManager(TbmStd, 5);
            Extensions.FormatToolbarManager(TbmCHUSA, 5);
        }
        #region ZendeTor Methods

        #region Public/External Methods
        /// <summary>
        /// Entry point, also reused after save, reset and report creation, so every call rebuilds
        /// state from the database. A failure partway through is reported but still falls through
        /// to Calculate below.
        /// </summary>
        public void Initialize(int carrierId, int patientId, int patientFinCatId, int patientInsId, int feeSchedId)
        {
            // While Loading is true, the TotalChanged handlers return early. The child grids can
            // then fill during LoadPatCarePlan without firing one recalculation per row.
            Loading = true;
            CarrierID = carrierId;
            FeeSchedID = feeSchedId;
            PatientID = patientId;
            PatientFinCatID = patientFinCatId;
            PatientInsID = patientInsId;
            try
            {
                // PatIns is replaced on every call. If this line throws, the previous call's
                // PatIns remains.
                PatIns = TheUser.Location.GetMyPatient(PatientID).GetIns(PatientInsID);
                // CarrierID is replaced by the carrier on the patient's insurance record, so the
                // carrierId argument only survives if GetIns throws.
                CarrierID = PatIns.CarrierID;
                // Cleared first so a reload never keeps an authorisation from an earlier call when
                // none is active now.
                Auth = null;

                // The data-access object is disposed as soon as the authorisation list has been
                // read.
                using (InsuranceBp ins = new InsuranceBp(TheUser.ConnectionString))
                {
                    //Should only be one but we check for active just in case.
                    var authLst = ins.GetPatientInsAuthList(PatientInsID);
                    // Only the first authorisation with Status "Active" is used. Any later active
                    // ones are ignored, and with none active Auth stays null.
                    foreach (PatientAuth a in authLst)
                    {
                        // Status is compared to "Active" case-sensitively.
                        if (a.Status == "Active")
                        {
                            Auth = a;
                            break;
                        }
                    }
                }

                // Must run after PatIns and Auth are set, because the child controls' Initialize
                // calls read them back through this view.
                LoadPatCarePlan();

                //Create buttons on the main toolbar manager. (top of the form)
                Ultra.AddToolbarButton(TbmMain, "save", "Save", Methods.GetAppImage(Images.Img.Save));
                Ultra.AddToolbarButton(TbmMain, "save_close", "Save and Close", Methods.GetAppImage(Images.Img.SaveBinder));
                Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Methods.GetAppImage(Images.Img.Exit));
                Ultra.AddToolbarStateButton(TbmMain, "show_desc", "", "show", "hide", "Show Item Descriptions");
                // Only the toggle and its tooltip are restored here. This method does not set the
                // grids' description visibility.
                if (TheUser.CheckUniversalUserSetting("CareCalcDescriptionsVisible"))
                {
                    ((StateButtonTool)TbmMain.Tools["show_desc"]).Checked = true;
                    ((StateButtonTool)TbmMain.Tools["show_desc"]).SharedProps.ToolTipText = "Hide Item Descriptions";
                }
                ResetAllButton = Ultra.AddToolbarButton(TbmMain, "reset_all", "Reset All", Methods.GetAppImage(Images.Img.ResetToDefaults));
                // Reset All only makes sense for a plan that already has a database row.
                // SavePatCarePlan shows the button once an ID exists.
                if (PatCarePlanID == 0)
                {
                    ResetAllButton.SharedProps.Visible = false;
                }
                // The carrier button's caption is the display name for the CarrierID just read
                // from the insurance record.
                Ultra.AddToolbarButton(TbmMain, "carrier", MyLoc.GetCarrierDisplay(CarrierID), Methods.GetAppImage(Images.Img.Insurance));
                var fr = Ultra.AddToolbarButton(TbmMain, "fin_resp", "Create Fin. Resp. Form", Methods.GetAppImage(Images.Img.TextEdit));
                // When fr is null the bold styling is skipped.
                if (fr != null)
                {
                    fr.SharedProps.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.True;
                }

                //INS TOOLBAR
                Ultra.AddToolbarButton(TbmIns, "add_inscpt", "Add Ins. Item", Methods.GetAppImage(Images.Img.AddItem));
                Ultra.AddToolbarButton(TbmIns, "reset_qty", "Reset Qtys", Methods.GetAppImage(Images.Img.ResetToDefaults));
                Ultra.AddToolbarButton(TbmIns, "reset_prices", "Reset Prices", Methods.GetAppImage(Images.Img.ResetToDefaults));

                //STD TOOLBAR
                Ultra.AddToolbarButton(TbmStd, "add_stdcpt", "Add Cash Item", Methods.GetAppImage(Images.Img.AddItem));
                Ultra.AddToolbarButton(TbmStd, "reset_std_qty", "Reset Qtys", Methods.GetAppImage(Images.Img.ResetToDefaults));
                Ultra.AddToolbarButton(TbmStd, "reset_std_prices", "Reset Prices", Methods.GetAppImage(Images.Img.ResetToDefaults));

                // The red text overrides the white forecolor set on the label in
                // InitializeComponent.
                CovWarningLabel.Appearance.ForeColor = Color.FromArgb(192, 0, 0);

                // The container tool goes on the discount toolbar manager and holds the search
                // box, whose events filter the insurance grid.
                var fe = Ultra.AddContainerTool(TbmCHUSA, "filter");
                fe.Control = FilterEditor;
                FilterEditor.ShowSearchButton();

                //Show the warning label.
                if (Helpers.GetCoverageSource(CarePlanType.FinResponsibility, PatientInsID, 0) == CoverageSource.NONE)
                {
                    CovWarningLabel.Text = "Please add insurance bible information for this carrier or add insurance coverage for the patient.";
                }
                else
                {
                    CovWarningLabel.Text = "";
                }
                // Reached only when nothing above threw. After an exception Loading stays true and
                // the TotalChanged handlers keep returning early.
                Loading = false;

            }

            catch (Exception err)
            {
                // Nothing is rolled back here. Fields set before the failure keep their new
                // values.
                DisplayEx("CareCalcView.Initialize", err.Message);
            }

            // Runs even after a failed load, so listeners always get one calculation pass per
            // Initialize call.
            Calculate?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #endregion

        #region Toolbar button actions

        private void FilterEditor_SearchTextChanged(object sender, ZendeTor.TextEventArgs e)
        {
            // Typing filters the insurance grid by substring match on the entered text.
            Ultra.FilterGrid(CtrlCareCalcIns.InsGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        private void FilterEditor_Clear(object sender, EventArgs e)
        {
            // Clearing applies an empty StartsWith filter rather than removing the filter.
            Ultra.FilterGrid(CtrlCareCalcIns.InsGrid, "", FilterComparisionOperator.StartsWith, false);
        }

        /// <summary>
        /// The wait cursor is reset after the handler returns. A handler that throws would leave it
        /// showing.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleMainToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TbmIns_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleInsToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TbmStd_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleStdToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void HandleInsToolClick(string key)
        {
            switch (key)
            {
                case "carrier":
                    var lcfe = new LoadCarrierFormEventArgs() { CarrierID = CarrierID, SelectTab = CarrierTab.Fees };
                    TheUser.MainPresenter.LoadCarrierForm(lcfe);
                    break;
                // The reset buttons only raise events. Whoever handles them changes the grid.
                case "reset_qty":
                    if (ResetInsQty != null)
                    {
                        ResetInsQty(this, EventArgs.Empty);
                    }
                    break;
                case "reset_prices":
                    if (ResetInsPrices != null)
                    {
                        ResetInsPrices(this, EventArgs.Empty);
                    }
                    break;
                case "add_inscpt":
                    {
                        // Columns shown in the picker. The insurance picker labels UnitPrice as
                        // Amount.
                        var cfList = new List<Model.Cf>
                    {
                        new Model.Cf("Item"),
                        new Model.Cf("CPTCode", "CPT Code"),
                        new Model.Cf("UnitPrice", "Amount", ColType.Money),
                        new Model.Cf("Description"),
                    };
                        // Fee schedule items already in the saved plan are passed so the lookup
                        // can leave them out of the offered list.
                        var listFeesAlreadyAdded = new List<int>();
                        // This walks the plan's InsList as loaded. Items added to the grid since
                        // the last load are not in it, which is why the grid check below is also
                        // needed.
                        foreach (CarePlanIns i in PatCarePlan.InsList)
                        {
                            listFeesAlreadyAdded.Add(i.FeeSchedItemID);
                        }

                        // The lookup is limited to this fee schedule and this carrier.
                        var unused = MyLoc.GetInsItemListForCarePlan(FeeSchedID, CarrierID, listFeesAlreadyAdded);

                        //Remove an item from the unused list if the user has manually added the same CPT code to their list.
                        for (int i = unused.Count - 1; i >= 0; i -= 1)
                        {
                            // Matching is by CPT code against the grid's current rows, so a grid
                            // row with a given code removes every offered item with that code.
                            if (Helpers.GetCarePlanInsFromList(CtrlCareCalcIns.InsGrid, unused[i].CptCode).Count > 0)
                            {
                                unused.RemoveAt(i);
                            }
                        }
                        // The picker is built over the filtered items as a DataTable and disposed
                        // when the block ends.
                        using (var search = new NorroTra.Modules.Search.SearchPresenter("Add CPT Values", unused.ObjListToDt(""), "", null, cfList,
                                true, false, true, true,
                                false, false, 0, "",
                                null, false, false, false,
                                false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                        {

                            search.Start();
                            //If there are any selected rows, add them to the grid.
                            if (search.SelectedRows != null)
                            {
                                var carePlanIns = new List<CarePlanIns>();
                                foreach (DataRow row in search.SelectedRows.Rows)
                                {
                                    carePlanIns.Add(new CarePlanIns(row));
                                }

                                //Add the selected CarePlanIns to the CareCalcIns grid.
                                CtrlCareCalcIns.AddItems(carePlanIns);
                            }
                        }
                    }
                    break;
            }
        }

        private void HandleStdToolClick(string key)
        {
            switch (key)
            {
                case "reset_std_qty":
                    if (ResetStdQty != null)
                    {
                        ResetStdQty(this, EventArgs.Empty);
                    }
                    break;
                case "reset_std_prices":
                    if (ResetStdPrices != null)
                    {
                        ResetStdPrices(this, EventArgs.Empty);
                    }
                    break;
                case "add_stdcpt":
                    {
                        // Without a cash fee schedule there is nothing to offer, so the picker is
                        // never opened.
                        if (MyLoc.CashFeeSchedID == 0)
                        {
                            DisplayMsg("CASH Fee Schedule does not exist.");
                            break;
                        }
                        var cfList = new List<Model.Cf>
                    {
                        new Model.Cf("Item"),
                        new Model.Cf("CPTCode", "CPT Code"),
                        new Model.Cf("Amount", "Amount", ColType.Money),
                        new Model.Cf("Description"),
                    };
                        var listFeesAlreadyAdded = new List<int>();
                        // Items already in the stored cash list are excluded by fee schedule item
                        // ID. Rows that exist only in the grid are caught by the loop below.
                        foreach (CarePlanStd s in PatCarePlan.StdList)
                        {
                            listFeesAlreadyAdded.Add(s.FeeSchedItemID);
                        }

                        // This lookup takes no fee schedule or carrier argument, unlike the
                        // insurance one.
                        var unused = MyLoc.GetCashItemListForCarePlan(listFeesAlreadyAdded);

                        //Remove an item from the unused list if the user has manually added the same Item to their list.
                        for (int i = unused.Count - 1; i >= 0; i -= 1)
                        {
                            // Cash items are matched on the Item value, whereas insurance items
                            // are matched on the CPT code.
                            if (Helpers.GetCarePlanStdFromList(CtrlCareCalcStdFee.StdGrid, unused[i].Item).Count > 0)
                            {
                                unused.RemoveAt(i);
                            }
                        }
                        using (var search = new NorroTra.Modules.Search.SearchPresenter("Add CPT Values", unused.ObjListToDt(""), "", null, cfList,
                                true, false, true, true,
                                false, false, 0, "",
                                null, false, false, false,
                                false, true, 600, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                        {

                            search.Start();
                            //If there are any selected rows, add them to the grid.
                            if (search.SelectedRows != null)
                            {
                                var carePlanStd = new List<CarePlanStd>();
                                foreach (DataRow row in search.SelectedRows.Rows)
                                {
                                    carePlanStd.Add(new CarePlanStd(row));
                                }

                                //Add the selected CarePlanStd to the standard fee grid.
                                CtrlCareCalcStdFee.AddItems(carePlanStd);
                                // Only cash additions raise ItemsAdded, which lets listeners react
                                // to the newly added items.
                                if (ItemsAdded != null)
                                {
                                    ItemsAdded(this, new CarePlanStdEventArgs(carePlanStd));
                                }
                            }
                        }
                        // Runs whether or not anything was picked.
                        CtrlCareCalcStdFee.ActivateLastItem();
                    }
                    break;
            }
        }

        /// <summary>
        /// The event data holds the same list just passed to the cash grid.
        /// </summary>
        public event EventHandler<CarePlanStdEventArgs> ItemsAdded;

        /// <summary>
        /// Writes the plan header, then the schedule, insurance and cash rows, through one
        /// data-access object. It returns false after showing the error when any step throws. Rows
        /// written before the failure stay written.
        /// </summary>
        private bool SavePatCarePlan()
        {
            try
            {
                // Controls stay disabled for the whole save. The finally block enables them again
                // on success and on failure alike.
                Methods.DisableControls(this);
                // Commits any cell still being edited, so the values read below include the user's
                // last keystrokes.
                CtrlCarePlanSched.PlanGrid.UpdateData();
                CtrlCareCalcIns.InsGrid.UpdateData();
                CtrlCareCalcStdFee.StdGrid.UpdateData();
                // Holds the plan ID that every child row is written under. After the header step
                // it equals PatCarePlan.ID.
                int tempPatCarePlanID;
                using (PatientBp pcds = new PatientBp(TheUser.ConnectionString))
                {
                    // Child rows need the plan ID, so a new plan is inserted first and its
                    // returned ID is used for every child insert.
                    tempPatCarePlanID = PatCarePlan.ID;
                    if (PatCarePlan.ID == 0)
                    {
                        // The yearly maximum is stored as a whole number, with the fraction
                        // dropped.
                        PatCarePlan.ID = pcds.InsertPatCarePlan(PatientFinCatID, PatientInsID, TheUser.UserLogin, DmpoDiscPct, DmpoCapRate, DmpoVisitOverride, DmpoVisits, PatCarePlan.NumDCCopay, PatCarePlan.NumPTCopay, PatCarePlan.NumExamCopay, (int)PatCarePlan.MaxPerYear);
                        tempPatCarePlanID = PatCarePlan.ID;
                    }
                    else
                    {
                        // An existing plan is updated in place. Its category and insurance IDs are
                        // not sent again.
                        pcds.UpdatePatCarePlan(PatCarePlan.ID, TheUser.UserLogin, DmpoDiscPct, DmpoCapRate, DmpoVisitOverride, DmpoVisits, PatCarePlan.NumDCCopay, PatCarePlan.NumPTCopay, PatCarePlan.NumExamCopay, (int)PatCarePlan.MaxPerYear);
                    }
                    // Each grid's removed rows are deleted before its remaining rows are written.
                    foreach (int i in CtrlCarePlanSched.Deleted)
                    {
                        pcds.DeletePatCarePlanSched(i);
                    }
                    // Schedule ordinals are renumbered from 1 in current grid order on every save,
                    // so the stored order follows what the user sees.
                    int ordinal = 1;
                    foreach (UltraGridRow row in CtrlCarePlanSched.Rows)
                    {
                        // A row ID of 0 marks a row that has never been written.
                        if (Extensions.GId(row) == 0)
                        {
                            // The new ID is written back into the row, so the next save updates it
                            // instead of inserting a duplicate.
                            row.Cells["ID"].Value = pcds.InsertPatCarePlanSched(tempPatCarePlanID, ordinal, Extensions.GFreqNum(row), Extensions.GFreqTimeSpan(row), Extensions.GInterval(row), Extensions.GDurNum(row), Extensions.GDurTimeSpan(row));
                        }
                        else
                        {
                            pcds.UpdatePatCarePlanSched(Extensions.GId(row), ordinal, Extensions.GFreqNum(row), Extensions.GFreqTimeSpan(row), Extensions.GInterval(row), Extensions.GDurNum(row), Extensions.GDurTimeSpan(row));
                        }
                        // Example: three rows get ordinals 1, 2 and 3 in grid order, whatever
                        // ordinals they were loaded with.
                        ordinal++;
                    }
                    foreach (int i in CtrlCareCalcIns.Deleted)
                    {
                        pcds.DeletePatCarePlanInsCPT(i);
                    }
                    // Insurance and cash rows keep the ordinal stored in each row, unlike schedule
                    // rows, which are renumbered.
                    foreach (UltraGridRow row in CtrlCareCalcIns.InsGrid.Rows)
                    {
                        if (Extensions.GId(row) == 0)
                        {
                            row.Cells["ID"].Value = pcds.InsertPatCarePlanInsCPT(tempPatCarePlanID, Extensions.GFeeSchedItemID(row), Extensions.GQuantity(row), Extensions.GItem(row), Extensions.GCptCode(row), Extensions.GDescription(row), Extensions.GAmount(row), Extensions.GOrdinal(row), Extensions.GAllowed(row));
                        }
                        else
                        {
                            pcds.UpdatePatCarePlanInsCPT(Extensions.GId(row), Extensions.GFeeSchedItemID(row), Extensions.GQuantity(row), Extensions.GItem(row), Extensions.GCptCode(row), Extensions.GDescription(row), Extensions.GAmount(row), Extensions.GOrdinal(row), Extensions.GAllowed(row));
                        }
                    }
                    foreach (int i in CtrlCareCalcStdFee.Deleted)
                    {
                        pcds.DeletePatCarePlanStdCPT(i);
                    }
                    foreach (UltraGridRow row in CtrlCareCalcStdFee.StdGrid.Rows)
                    {
                        if (Extensions.GId(row) == 0)
                        {
                            // The 0 argument is passed as a constant on every cash insert and
                            // update.
                            row.Cells["ID"].Value = pcds.InsertPatCarePlanStdCPT(tempPatCarePlanID, Extensions.GFeeSchedItemID(row), 0, Extensions.GQuantity(row), Extensions.GItem(row), Extensions.GCptCode(row), Extensions.GDescription(row), Extensions.GAmount(row), Extensions.GDec(row, "ChusaAmount"), Extensions.GBool(row, "ChusaExc"), Extensions.GOrdinal(row));
                        }
                        else
                        {
                            pcds.UpdatePatCarePlanStdCPT(Extensions.GId(row), Extensions.GFeeSchedItemID(row), 0, Extensions.GQuantity(row), Extensions.GItem(row), Extensions.GCptCode(row), Extensions.GDescription(row), Extensions.GAmount(row), Extensions.GDec(row, "ChusaAmount"), Extensions.GBool(row, "ChusaExc"), Extensions.GOrdinal(row));
                        }
                    }
                }
                // Once the plan exists in the database, Reset All becomes available without a
                // reload.
                if (tempPatCarePlanID > 0)
                {
                    ResetAllButton.SharedProps.Visible = true;
                }
                SetStatus("Saved Patient Care Plan.");
                return true;
            }
            catch (Exception ex)
            {
                DisplayEx("CareCalcView.Save", ex.Message);
                return false;
            }
            finally
            {
                Methods.EnableControls(this);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that the three item toolbar managers and the main toolbar manager are created
        /// in. Dispose disposes it with the view.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel CalcPanel;
        private System.Windows.Forms.Panel pnlCovWarning;
        private Infragistics.Win.Misc.UltraLabel CovWarningLabel;
        private System.Windows.Forms.Panel InsPanel;
        /// <summary>
        /// Insurance calculator panel. Its copay, coinsurance, deductible and payment figures feed
        /// the report.
        /// </summary>
        private InsCalcView CtrlCareCalcInsCalc;
        private System.Windows.Forms.Panel pnlInsToolbar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlInsToolbar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmIns;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlInsToolbar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlInsToolbar_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlInsToolbar_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Insurance item grid. Its rows, totals, warnings and errors drive validation, saving,
        /// filtering and both reports.
        /// </summary>
        private InsGridView CtrlCareCalcIns;
        private System.Windows.Forms.Panel ClinicPanel;
        /// <summary>
        /// Insurance maximum panel. It supplies the additional patient responsibility, the DC and
        /// PT maximums and its own errors.
        /// </summary>
        private InsMaxView CtrlCareCalcInsMax;
        private System.Windows.Forms.Panel pnlStdToolbar;
        /// <summary>
        /// Search box whose text filters the insurance grid.
        /// </summary>
        private NorroTra.Modules.Common.SearchBox FilterEditor;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlStdToolbar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmStd;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlStdToolbar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlStdToolbar_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlStdToolbar_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Cash item grid. It is saved as the plan's standard rows and scanned by the cash report.
        /// </summary>
        private StdFeeGrid CtrlCareCalcStdFee;
        private System.Windows.Forms.Panel DmpoPanel;
        /// <summary>
        /// Discount grid. Its settings go into the plan header on save, and its rows and final
        /// total feed the discount report.
        /// </summary>
        private DmpoGridView DmpoGrid;
        private System.Windows.Forms.Panel pnlCHUSAToolbar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCHUSAToolbar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmCHUSA;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCHUSAToolbar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlCHUSAToolbar_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Schedule grid. Its rows are saved as schedule entries, and its durations fill the
        /// report's visit buckets.
        /// </summary>
        private CarePlanSchedGrid CtrlCarePlanSched;
        private System.Windows.Forms.Panel SchedPanel;
        /// <summary>
        /// Main toolbar manager. Its ToolClick routes to HandleMainToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private System.Windows.Forms.Panel MainToolbarPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainToolbarPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainToolbarPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainToolbarPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainToolbarPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraSplitter SchedSplitter;

        /// <summary>
        /// Disposes the component container, and with it the toolbar managers created in it, before
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and subscribes this view's relay handlers to the child controls'
        /// events, so all child-to-view event wiring for the screen is set here. The insurance,
        /// cash and main toolbar managers get ToolClick handlers, and the discount toolbar manager
        /// gets none.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            this.CalcPanel = new System.Windows.Forms.Panel();
            this.pnlCovWarning = new System.Windows.Forms.Panel();
            this.CovWarningLabel = new Infragistics.Win.Misc.UltraLabel();
            this.InsPanel = new System.Windows.Forms.Panel();
            this.CtrlCareCalcInsCalc = new InsCalcView();
            this.pnlInsToolbar = new System.Windows.Forms.Panel();
            this._pnlInsToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmIns = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlInsToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlInsToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.CtrlCareCalcIns = new InsGridView();
            this.ClinicPanel = new System.Windows.Forms.Panel();
            this.CtrlCareCalcInsMax = new InsMaxView();
            this.pnlStdToolbar = new System.Windows.Forms.Panel();
            this.FilterEditor = new NorroTra.Modules.Common.SearchBox();
            this._pnlStdToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmStd = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlStdToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlStdToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.CtrlCareCalcStdFee = new StdFeeGrid();
            this.DmpoPanel = new System.Windows.Forms.Panel();
            this.DmpoGrid = new DmpoGridView();
            this.pnlCHUSAToolbar = new System.Windows.Forms.Panel();
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmCHUSA = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.SchedPanel = new System.Windows.Forms.Panel();
            this.CtrlCarePlanSched = new CarePlanSchedGrid();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.MainToolbarPanel = new System.Windows.Forms.Panel();
            this._MainToolbarPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainToolbarPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainToolbarPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.SchedSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.CalcPanel.SuspendLayout();
            this.pnlCovWarning.SuspendLayout();
            this.InsPanel.SuspendLayout();
            this.pnlInsToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmIns)).BeginInit();
            this.ClinicPanel.SuspendLayout();
            this.pnlStdToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilterEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmStd)).BeginInit();
            this.DmpoPanel.SuspendLayout();
            this.pnlCHUSAToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmCHUSA)).BeginInit();
            this.SchedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.MainToolbarPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalcPanel
            // 
            this.CalcPanel.Controls.Add(this.pnlCovWarning);
            this.CalcPanel.Controls.Add(this.InsPanel);
            this.CalcPanel.Controls.Add(this.ClinicPanel);
            this.CalcPanel.Controls.Add(this.DmpoPanel);
            this.CalcPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalcPanel.Location = new System.Drawing.Point(0, 184);
            this.CalcPanel.Name = "CalcPanel";
            this.CalcPanel.Size = new System.Drawing.Size(1308, 546);
            this.CalcPanel.TabIndex = 21;
            // 
            // pnlCovWarning
            // 
            this.pnlCovWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCovWarning.Controls.Add(this.CovWarningLabel);
            this.pnlCovWarning.Location = new System.Drawing.Point(3, 3);
            this.pnlCovWarning.Name = "pnlCovWarning";
            this.pnlCovWarning.Size = new System.Drawing.Size(1305, 14);
            this.pnlCovWarning.TabIndex = 11;
            // 
            // CovWarningLabel
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            this.CovWarningLabel.Appearance = appearance1;
            this.CovWarningLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CovWarningLabel.Location = new System.Drawing.Point(0, 0);
            this.CovWarningLabel.Name = "CovWarningLabel";
            this.CovWarningLabel.Size = new System.Drawing.Size(1305, 14);
            this.CovWarningLabel.TabIndex = 0;
            this.CovWarningLabel.Text = "UltraLabel1";
            // 
            // InsPanel
            // 
            this.InsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.InsPanel.Controls.Add(this.CtrlCareCalcInsCalc);
            this.InsPanel.Controls.Add(this.pnlInsToolbar);
            this.InsPanel.Controls.Add(this.CtrlCareCalcIns);
            this.InsPanel.Location = new System.Drawing.Point(3, 23);
            this.InsPanel.Name = "InsPanel";
            this.InsPanel.Size = new System.Drawing.Size(466, 520);
            this.InsPanel.TabIndex = 12;
            // 
            // CtrlCareCalcInsCalc
            // 
            this.CtrlCareCalcInsCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlCareCalcInsCalc.Location = new System.Drawing.Point(3, 307);
            this.CtrlCareCalcInsCalc.Name = "CtrlCareCalcInsCalc";
            this.CtrlCareCalcInsCalc.Size = new System.Drawing.Size(373, 213);
            this.CtrlCareCalcInsCalc.TabIndex = 4;
            this.CtrlCareCalcInsCalc.CheckInsValid += new System.EventHandler(this.CtrlCareCalcInsCalc_CheckInsValid);
            this.CtrlCareCalcInsCalc.RequestCalculate += new System.EventHandler(this.CtrlCareCalcInsCalc_RequestCalculate);
            // 
            // pnlInsToolbar
            // 
            this.pnlInsToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInsToolbar.Controls.Add(this._pnlInsToolbar_Toolbars_Dock_Area_Left);
            this.pnlInsToolbar.Controls.Add(this._pnlInsToolbar_Toolbars_Dock_Area_Right);
            this.pnlInsToolbar.Controls.Add(this._pnlInsToolbar_Toolbars_Dock_Area_Bottom);
            this.pnlInsToolbar.Controls.Add(this._pnlInsToolbar_Toolbars_Dock_Area_Top);
            this.pnlInsToolbar.Location = new System.Drawing.Point(3, 3);
            this.pnlInsToolbar.Name = "pnlInsToolbar";
            this.pnlInsToolbar.Size = new System.Drawing.Size(459, 24);
            this.pnlInsToolbar.TabIndex = 7;
            // 
            // _pnlInsToolbar_Toolbars_Dock_Area_Left
            // 
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.Name = "_pnlInsToolbar_Toolbars_Dock_Area_Left";
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 24);
            this._pnlInsToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmIns;
            // 
            // TbmIns
            // 
            this.TbmIns.DesignerFlags = 1;
            this.TbmIns.DockWithinContainer = this.pnlInsToolbar;
            this.TbmIns.LockToolbars = true;
            this.TbmIns.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.TbmIns.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmIns.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmIns_ToolClick);
            // 
            // _pnlInsToolbar_Toolbars_Dock_Area_Right
            // 
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(459, 0);
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.Name = "_pnlInsToolbar_Toolbars_Dock_Area_Right";
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 24);
            this._pnlInsToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmIns;
            // 
            // _pnlInsToolbar_Toolbars_Dock_Area_Bottom
            // 
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 24);
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.Name = "_pnlInsToolbar_Toolbars_Dock_Area_Bottom";
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(459, 0);
            this._pnlInsToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmIns;
            // 
            // _pnlInsToolbar_Toolbars_Dock_Area_Top
            // 
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.Name = "_pnlInsToolbar_Toolbars_Dock_Area_Top";
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(459, 0);
            this._pnlInsToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmIns;
            // 
            // CtrlCareCalcIns
            // 
            this.CtrlCareCalcIns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlCareCalcIns.Location = new System.Drawing.Point(3, 33);
            this.CtrlCareCalcIns.Name = "CtrlCareCalcIns";
            this.CtrlCareCalcIns.Size = new System.Drawing.Size(459, 272);
            this.CtrlCareCalcIns.TabIndex = 1;
            this.CtrlCareCalcIns.WarningsChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlCareCalcIns_WarningsChanged);
            this.CtrlCareCalcIns.ErrorsChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlCareCalcIns_ErrorsChanged);
            this.CtrlCareCalcIns.TotalChanged += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.CtrlCareCalcIns_TotalChanged);
            this.CtrlCareCalcIns.ActivateRow += new System.EventHandler<ZendeTor.GridRowEventArgs>(this.CtrlCareCalcIns_ActivateRow);
            // 
            // ClinicPanel
            // 
            this.ClinicPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ClinicPanel.Controls.Add(this.CtrlCareCalcInsMax);
            this.ClinicPanel.Controls.Add(this.pnlStdToolbar);
            this.ClinicPanel.Controls.Add(this.CtrlCareCalcStdFee);
            this.ClinicPanel.Location = new System.Drawing.Point(475, 23);
            this.ClinicPanel.Name = "ClinicPanel";
            this.ClinicPanel.Size = new System.Drawing.Size(400, 520);
            this.ClinicPanel.TabIndex = 13;
            // 
            // CtrlCareCalcInsMax
            // 
            this.CtrlCareCalcInsMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlCareCalcInsMax.Location = new System.Drawing.Point(3, 315);
            this.CtrlCareCalcInsMax.Name = "CtrlCareCalcInsMax";
            this.CtrlCareCalcInsMax.Size = new System.Drawing.Size(392, 202);
            this.CtrlCareCalcInsMax.TabIndex = 5;
            this.CtrlCareCalcInsMax.ErrorsChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlCareCalcInsMax_ErrorsChanged);
            this.CtrlCareCalcInsMax.InsExceedsMaxPerVisit += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.CtrlCareCalcInsMax_InsExceedsMaxPerVisit);
            // 
            // pnlStdToolbar
            // 
            this.pnlStdToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStdToolbar.Controls.Add(this.FilterEditor);
            this.pnlStdToolbar.Controls.Add(this._pnlStdToolbar_Toolbars_Dock_Area_Left);
            this.pnlStdToolbar.Controls.Add(this._pnlStdToolbar_Toolbars_Dock_Area_Right);
            this.pnlStdToolbar.Controls.Add(this._pnlStdToolbar_Toolbars_Dock_Area_Bottom);
            this.pnlStdToolbar.Controls.Add(this._pnlStdToolbar_Toolbars_Dock_Area_Top);
            this.pnlStdToolbar.Location = new System.Drawing.Point(3, 3);
            this.pnlStdToolbar.Name = "pnlStdToolbar";
            this.pnlStdToolbar.Size = new System.Drawing.Size(394, 24);
            this.pnlStdToolbar.TabIndex = 8;
            // 
            // FilterEditor
            // 
            this.FilterEditor.Location = new System.Drawing.Point(205, 0);
            this.FilterEditor.Name = "FilterEditor";
            this.FilterEditor.Size = new System.Drawing.Size(161, 21);
            this.FilterEditor.TabIndex = 29;
            this.FilterEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.FilterEditor_SearchTextChanged);
            this.FilterEditor.OnClear += new System.EventHandler(this.FilterEditor_Clear);
            // 
            // _pnlStdToolbar_Toolbars_Dock_Area_Left
            // 
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.Name = "_pnlStdToolbar_Toolbars_Dock_Area_Left";
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 24);
            this._pnlStdToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmStd;
            // 
            // TbmStd
            // 
            this.TbmStd.DesignerFlags = 1;
            this.TbmStd.DockWithinContainer = this.pnlStdToolbar;
            this.TbmStd.LockToolbars = true;
            this.TbmStd.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.TbmStd.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmStd.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmStd_ToolClick);
            // 
            // _pnlStdToolbar_Toolbars_Dock_Area_Right
            // 
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(394, 0);
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.Name = "_pnlStdToolbar_Toolbars_Dock_Area_Right";
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 24);
            this._pnlStdToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmStd;
            // 
            // _pnlStdToolbar_Toolbars_Dock_Area_Bottom
            // 
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 24);
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.Name = "_pnlStdToolbar_Toolbars_Dock_Area_Bottom";
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(394, 0);
            this._pnlStdToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmStd;
            // 
            // _pnlStdToolbar_Toolbars_Dock_Area_Top
            // 
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.Name = "_pnlStdToolbar_Toolbars_Dock_Area_Top";
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(394, 0);
            this._pnlStdToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmStd;
            // 
            // CtrlCareCalcStdFee
            // 
            this.CtrlCareCalcStdFee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlCareCalcStdFee.Location = new System.Drawing.Point(3, 33);
            this.CtrlCareCalcStdFee.Name = "CtrlCareCalcStdFee";
            this.CtrlCareCalcStdFee.Size = new System.Drawing.Size(394, 280);
            this.CtrlCareCalcStdFee.TabIndex = 2;
            this.CtrlCareCalcStdFee.RemoveItem += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlCareCalcStdFee_RemoveItem);
            this.CtrlCareCalcStdFee.TotalChanged += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.CtrlCareCalcStdFee_TotalChanged);
            this.CtrlCareCalcStdFee.ActivateRow += new System.EventHandler<ZendeTor.GridRowEventArgs>(this.CtrlCareCalcStdFee_ActivateRow);
            // 
            // DmpoPanel
            // 
            this.DmpoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DmpoPanel.Controls.Add(this.DmpoGrid);
            this.DmpoPanel.Controls.Add(this.pnlCHUSAToolbar);
            this.DmpoPanel.Location = new System.Drawing.Point(881, 23);
            this.DmpoPanel.Name = "DmpoPanel";
            this.DmpoPanel.Size = new System.Drawing.Size(419, 520);
            this.DmpoPanel.TabIndex = 14;
            // 
            // DmpoGrid
            // 
            this.DmpoGrid.AllowDrop = true;
            this.DmpoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DmpoGrid.Location = new System.Drawing.Point(3, 33);
            this.DmpoGrid.Name = "DmpoGrid";
            this.DmpoGrid.Size = new System.Drawing.Size(410, 484);
            this.DmpoGrid.TabIndex = 3;
            this.DmpoGrid.TotalChanged += new System.EventHandler(this.CtrlCareCalcCHUSA_TotalChanged);
            // 
            // pnlCHUSAToolbar
            // 
            this.pnlCHUSAToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCHUSAToolbar.Controls.Add(this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left);
            this.pnlCHUSAToolbar.Controls.Add(this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right);
            this.pnlCHUSAToolbar.Controls.Add(this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom);
            this.pnlCHUSAToolbar.Controls.Add(this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top);
            this.pnlCHUSAToolbar.Location = new System.Drawing.Point(3, 3);
            this.pnlCHUSAToolbar.Name = "pnlCHUSAToolbar";
            this.pnlCHUSAToolbar.Size = new System.Drawing.Size(413, 24);
            this.pnlCHUSAToolbar.TabIndex = 9;
            // 
            // _pnlCHUSAToolbar_Toolbars_Dock_Area_Left
            // 
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.Name = "_pnlCHUSAToolbar_Toolbars_Dock_Area_Left";
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 24);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmCHUSA;
            // 
            // TbmCHUSA
            // 
            this.TbmCHUSA.DesignerFlags = 1;
            this.TbmCHUSA.DockWithinContainer = this.pnlCHUSAToolbar;
            this.TbmCHUSA.LockToolbars = true;
            this.TbmCHUSA.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.TbmCHUSA.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmCHUSA.ToolbarSettings.ToolSpacing = 10;
            // 
            // _pnlCHUSAToolbar_Toolbars_Dock_Area_Right
            // 
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(413, 0);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.Name = "_pnlCHUSAToolbar_Toolbars_Dock_Area_Right";
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 24);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmCHUSA;
            // 
            // _pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom
            // 
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 24);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.Name = "_pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom";
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(413, 0);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmCHUSA;
            // 
            // _pnlCHUSAToolbar_Toolbars_Dock_Area_Top
            // 
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.Name = "_pnlCHUSAToolbar_Toolbars_Dock_Area_Top";
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(413, 0);
            this._pnlCHUSAToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmCHUSA;
            // 
            // SchedPanel
            // 
            this.SchedPanel.Controls.Add(this.CtrlCarePlanSched);
            this.SchedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SchedPanel.Location = new System.Drawing.Point(0, 17);
            this.SchedPanel.Name = "SchedPanel";
            this.SchedPanel.Size = new System.Drawing.Size(1308, 161);
            this.SchedPanel.TabIndex = 19;
            // 
            // CtrlCarePlanSched
            // 
            this.CtrlCarePlanSched.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlCarePlanSched.Location = new System.Drawing.Point(4, 6);
            this.CtrlCarePlanSched.Name = "CtrlCarePlanSched";
            this.CtrlCarePlanSched.Size = new System.Drawing.Size(871, 152);
            this.CtrlCarePlanSched.TabIndex = 0;
            this.CtrlCarePlanSched.TotalChanged += new System.EventHandler<ZendeTor.IntEventArgs>(this.CtrlCarePlanSched_TotalChanged);
            // 
            // TbmMain
            // 
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TbmMain.Appearance = appearance2;
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.MainToolbarPanel;
            this.TbmMain.LockToolbars = true;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // MainToolbarPanel
            // 
            this.MainToolbarPanel.AutoSize = true;
            this.MainToolbarPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainToolbarPanel.Controls.Add(this._MainToolbarPanel_Toolbars_Dock_Area_Left);
            this.MainToolbarPanel.Controls.Add(this._MainToolbarPanel_Toolbars_Dock_Area_Right);
            this.MainToolbarPanel.Controls.Add(this._MainToolbarPanel_Toolbars_Dock_Area_Bottom);
            this.MainToolbarPanel.Controls.Add(this._MainToolbarPanel_Toolbars_Dock_Area_Top);
            this.MainToolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainToolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.MainToolbarPanel.Name = "MainToolbarPanel";
            this.MainToolbarPanel.Size = new System.Drawing.Size(1308, 17);
            this.MainToolbarPanel.TabIndex = 18;
            // 
            // _MainToolbarPanel_Toolbars_Dock_Area_Left
            // 
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 17);
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.Name = "_MainToolbarPanel_Toolbars_Dock_Area_Left";
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._MainToolbarPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _MainToolbarPanel_Toolbars_Dock_Area_Right
            // 
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1308, 17);
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.Name = "_MainToolbarPanel_Toolbars_Dock_Area_Right";
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._MainToolbarPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _MainToolbarPanel_Toolbars_Dock_Area_Bottom
            // 
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 17);
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.Name = "_MainToolbarPanel_Toolbars_Dock_Area_Bottom";
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1308, 0);
            this._MainToolbarPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _MainToolbarPanel_Toolbars_Dock_Area_Top
            // 
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.Name = "_MainToolbarPanel_Toolbars_Dock_Area_Top";
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1308, 17);
            this._MainToolbarPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // SchedSplitter
            // 
            this.SchedSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.SchedSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.SchedSplitter.Location = new System.Drawing.Point(0, 178);
            this.SchedSplitter.Name = "SchedSplitter";
            this.SchedSplitter.RestoreExtent = 161;
            this.SchedSplitter.Size = new System.Drawing.Size(1308, 6);
            this.SchedSplitter.TabIndex = 20;
            // 
            // CareCalcView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.CalcPanel);
            this.Controls.Add(this.SchedSplitter);
            this.Controls.Add(this.SchedPanel);
            this.Controls.Add(this.MainToolbarPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CareCalcView";
            this.Size = new System.Drawing.Size(1308, 730);
            this.CalcPanel.ResumeLayout(false);
            this.pnlCovWarning.ResumeLayout(false);
            this.InsPanel.ResumeLayout(false);
            this.pnlInsToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmIns)).EndInit();
            this.ClinicPanel.ResumeLayout(false);
            this.pnlStdToolbar.ResumeLayout(false);
            this.pnlStdToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilterEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmStd)).EndInit();
            this.DmpoPanel.ResumeLayout(false);
            this.pnlCHUSAToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmCHUSA)).EndInit();
            this.SchedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.MainToolbarPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }

}
