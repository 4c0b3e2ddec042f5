/*
 * Shows insurance per-visit and yearly maximum figures for the care plan held by an ICareCalcView
 * host, and flags when the plan's insurance amount goes past them. Initialize binds three editors
 * to the host's CarePlan and subscribes to host events, and must run before anything else, because
 * every private property reads through the host. Calculate multiplies the host's copay visit
 * counts by the per-visit maximums, derives the additional patient responsibility, then calls
 * CheckInsValid to set highlighting and raise ErrorsChanged. The Loading, Setting and Calculating
 * flags stop the shared ValueChanged handler from starting a nested Calculate, while the status
 * label follows the host's warning and error events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using ZendeTor;
using System.Drawing;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.CareCalc
{
    public partial class InsMaxView : UserControl
    {
        #region Declarations

        /// <summary>
        /// Host view, set by Initialize; it is read by every private property below, so using them
        /// before Initialize dereferences null.
        /// </summary>
        private ICareCalcView MyCareCalc;

        #endregion

        #region Delegates and Events

        /// <summary>
        /// Carries the text built by CheckInsValid, which may be empty.
        /// </summary>
        public event EventHandler<TextEventArgs> ErrorsChanged;
        /// <summary>
        /// Raised only from Calculate, with the combined DC and PT per-visit total as its value.
        /// </summary>
        public event EventHandler<DecimalEventArgs> InsExceedsMaxPerVisit;
        /// <summary>
        /// Raised once at the end of Initialize, after bindings and handlers are in place.
        /// </summary>
        public event EventHandler Loaded;

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the controls; figures stay meaningless until Initialize supplies the host.
        /// </summary>
        public InsMaxView()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public void Initialize(ICareCalcView careCalc)
        {
            // Keeps any ValueChanged handler already attached from running Calculate while
            // bindings are rebuilt.
            this.Loading = true;

            this.MyCareCalc = careCalc;
            this.MyCareCalc.CheckInsValid += new EventHandler(CareCalc_CheckInsValid);
            this.MyCareCalc.InsWarningsChanged += new EventHandler(CareCalc_InsWarningsChanged);
            this.MyCareCalc.InsErrorsChanged += new EventHandler(CareCalc_InsErrorsChanged);

            // OnPropertyChanged pushes each edit straight into the CarePlan instead of waiting for
            // validation, and Clear comes before Add because WinForms rejects a second binding to
            // the same Value property.
            this.numMaxInsPerVisitDC.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.numMaxInsPerVisitDC.DataBindings.Clear();
            this.numMaxInsPerVisitDC.DataBindings.Add("Value", this.PatCarePlan, "MaxPerVisitDC");
            this.numMaxInsPerVisitPT.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.numMaxInsPerVisitPT.DataBindings.Clear();
            this.numMaxInsPerVisitPT.DataBindings.Add("Value", this.PatCarePlan, "MaxPerVisitPT");
            this.numMaxInsPerYr.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.numMaxInsPerYr.DataBindings.Clear();
            this.numMaxInsPerYr.DataBindings.Add("Value", this.PatCarePlan, "MaxPerYear");
            // All five editors share one handler; Calculate itself writes numInsVisitsDC and
            // numInsVisitsPT, so the Calculating flag is what keeps those writes from recursing.
            this.numMaxInsPerVisitDC.ValueChanged += new EventHandler(CurrencyEditor_ValueChanged);
            this.numMaxInsPerVisitPT.ValueChanged += new EventHandler(CurrencyEditor_ValueChanged);
            this.numInsVisitsDC.ValueChanged += new EventHandler(CurrencyEditor_ValueChanged);
            this.numInsVisitsPT.ValueChanged += new EventHandler(CurrencyEditor_ValueChanged);
            this.numMaxInsPerYr.ValueChanged += new EventHandler(CurrencyEditor_ValueChanged);

            this.Loading = false;
            // let containing form know that we are done loading
            this.Loaded?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the last result written by Calculate; it is not recomputed on read.
        /// </summary>
        public decimal MaxInsDCTot
        {
            get
            {
                return this.numMaxInsDCTot.Value;
            }
        }

        public decimal MaxInsPTTot
        {
            get
            {
                return this.numMaxInsPTTot.Value;
            }
        }

        public decimal AddlPatResp
        {
            get
            {
                return this.numAddlPatResp.Value;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Guards checked together by CurrencyEditor_ValueChanged; any of them being true makes an
        /// editor change skip recalculation.
        /// </summary>
        private bool Loading { get; set; }
        private bool Setting { get; set; }
        private bool Calculating { get; set; }

        /// <summary>
        /// Text of the most recent CheckInsValid run, empty when nothing was wrong.
        /// </summary>
        private string Errors { get; set; }

        /// <summary>
        /// This and the following pass-through properties read the host live on every access, so
        /// each call sees current host state.
        /// </summary>
        private string InsWarnings
        {
            get { return MyCareCalc.InsWarnings; }
        }

        private string InsErrors
        {
            get { return MyCareCalc.InsErrors; }
        }

        private CarePlan PatCarePlan
        {
            get { return this.MyCareCalc.PatCarePlan; }
        }

        private decimal InsPays
        {
            get { return this.MyCareCalc.InsCalcInsPays; }
        }

        private decimal Total
        {
            get { return this.MyCareCalc.InsGridTotal; }
        }

        private decimal PTtotal
        {
            get { return this.MyCareCalc.InsGridPTTotal; }
        }

        private decimal DCtotal
        {
            get { return this.MyCareCalc.InsGridDCTotal; }
        }

        private List<int> PlanWeeks
        {
            get { return this.MyCareCalc.SchedPlanWeeks; }
        }

        private string AuthValidForDC
        {
            get { return MyCareCalc.AuthValidForDC; }
        }

        private int AuthDaysDC
        {
            get { return MyCareCalc.AuthDaysDC; }
        }

        private int AuthEpisodesDC
        {
            get { return MyCareCalc.AuthEpisodesDC; }
        }

        private string AuthValidForPT
        {
            get { return MyCareCalc.AuthValidForPT; }
        }

        private int AuthDaysPT
        {
            get { return MyCareCalc.AuthDaysPT; }
        }

        private int AuthEpisodesPT
        {
            get { return MyCareCalc.AuthEpisodesPT; }
        }

        /// <summary>
        /// When authorization is by days ("D"), it adds PlanWeeks entries week by week and stops at
        /// the first week whose end day (wk * 7) reaches AuthDaysDC, so that week is left out: with
        /// AuthDaysDC 20 and weeks [3, 2, 2], weeks 1 and 2 add up to 5 and week 3 (21) stops. An
        /// empty PlanWeeks gives 0; any other code returns AuthEpisodesDC as is.
        /// </summary>
        private int VisitsCoveredDC
        {
            get
            {
                int entVisits = 0;
                if (AuthValidForDC == "D")
                {
                    for (int wk = 1; wk <= PlanWeeks.Count; wk++)
                    {
                        if ((wk * 7) >= AuthDaysDC)
                        {
                            break;
                        }
                        entVisits += this.PlanWeeks.ElementAt(wk - 1);
                    }
                    return entVisits;
                }
                else
                {
                    return AuthEpisodesDC;
                }
            }
        }
        /// <summary>
        /// Same rule as VisitsCoveredDC, using the PT authorization values.
        /// </summary>
        private int VisitsCoveredPT
        {
            get
            {
                int entVisits = 0;
                if (AuthValidForPT == "D")
                {
                    for (int wk = 1; wk <= PlanWeeks.Count; wk++)
                    {
                        if ((wk * 7) >= AuthDaysPT)
                        {
                            break;
                        }
                        entVisits += this.PlanWeeks.ElementAt(wk - 1);
                    }
                    return entVisits;
                }
                else
                {
                    return AuthEpisodesPT;
                }
            }
        }

        private int VisitsCoveredAll
        {
            get { return VisitsCoveredDC + VisitsCoveredPT; }
        }

        /// <summary>
        /// Copay counts from the host; Calculate copies these into the visit-count editors.
        /// </summary>
        private int DCCopayCount
        {
            get { return MyCareCalc.InsCalcDCCopayCount; }
        }

        private int PTCopayCount
        {
            get { return MyCareCalc.InsCalcPTCopayCount; }
        }

        /// <summary>
        /// Decides whether a per-visit shortfall is accepted or highlighted in CheckInsValid.
        /// </summary>
        private bool OverMaxDollPatResp
        {
            get { return MyCareCalc.OverMaxDollPatResp; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Worked case: 10 DC visits at $30 give 300 and 5 PT visits at $20 give 100; with InsPays
        /// 550 the patient adds 150 and the event carries 400, while with InsPays 350 the
        /// difference is negative and the patient amount is 0.
        /// </summary>
        private void Calculate()
        {
            this.Calculating = true;

            this.numInsVisitsDC.Value = this.DCCopayCount;
            this.numInsVisitsPT.Value = this.PTCopayCount;
            this.numInsPayMax.Value = this.InsPays;
            // calc max dollars per visit
            this.numMaxInsDCTot.Value = (int)this.numInsVisitsDC.Value * this.numMaxInsPerVisitDC.Value;
            this.numMaxInsPTTot.Value = (int)this.numInsVisitsPT.Value * this.numMaxInsPerVisitPT.Value;
            // A zero combined total means no per-visit maximum applies, so nothing is added for
            // the patient.
            if ((this.numMaxInsDCTot.Value + this.numMaxInsPTTot.Value) == 0)
            {
                this.numAddlPatResp.Value = 0.00M;
            }
            else
            {
                if ((this.numInsPayMax.Value - this.numMaxInsDCTot.Value - this.numMaxInsPTTot.Value) < 0.00M)
                {
                    this.numAddlPatResp.Value = 0.00M;
                }
                else
                {
                    // The event below fires here even when the difference is exactly zero.
                    this.numAddlPatResp.Value = this.numInsPayMax.Value - this.numMaxInsDCTot.Value - this.numMaxInsPTTot.Value;

                    // let containing form know of change
                    this.InsExceedsMaxPerVisit?.Invoke(this, new DecimalEventArgs(this.numMaxInsDCTot.Value + this.numMaxInsPTTot.Value));
                }
            }

            // Cleared before CheckInsValid, which changes only appearance and messages, not editor
            // values.
            this.Calculating = false;

            CheckInsValid();
        }

        /// <summary>
        /// A yearly maximum that is zero or covers InsPays leads to the per-visit check; a positive
        /// yearly maximum below InsPays gives the yearly message with no highlight, and the final
        /// else is reached only for a negative yearly maximum.
        /// </summary>
        private void CheckInsValid()
        {
            StringBuilder sbErr = new StringBuilder();
            if (this.numMaxInsPerYr.Value >= this.InsPays | this.numMaxInsPerYr.Value == 0.00M)
            {
                // Per-visit totals that cover the insurance amount leave the patient line
                // unhighlighted.
                if (this.numMaxInsDCTot.Value + this.numMaxInsPTTot.Value >= this.InsPays)
                {
                    this.lblAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                    this.lblAddlPatResp.Appearance.ForeColor = Color.Black;
                    this.numAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                    this.numAddlPatResp.Appearance.ForeColor = Color.Black;
                }
                else if (this.numMaxInsDCTot.Value > 0.00M | this.numMaxInsPTTot.Value > 0.00M)
                {
                    // A shortfall with at least one positive per-visit total is highlighted in red
                    // and reported unless the host marks it as accepted.
                    if (this.OverMaxDollPatResp)
                    {
                        this.lblAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                        this.lblAddlPatResp.Appearance.ForeColor = Color.Black;
                        this.numAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                        this.numAddlPatResp.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.lblAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.True;
                        this.lblAddlPatResp.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
                        this.numAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.True;
                        this.numAddlPatResp.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
                        // Amounts use the current culture's currency format, e.g. "Insurance total
                        // ($550.00) exceeded Max Per Visit Total ($400.00)."
                        sbErr.AppendLine("Insurance total (" + InsPays.ToString("c") + ") exceeded Max Per Visit Total (" + (this.numMaxInsDCTot.Value + this.numMaxInsPTTot.Value).ToString("c") + "). ");
                    }
                }
                else
                {
                    this.lblAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                    this.lblAddlPatResp.Appearance.ForeColor = Color.Black;
                    this.numAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                    this.numAddlPatResp.Appearance.ForeColor = Color.Black;
                }
            } // if total of ins pay equals ins max $ year or ins $ year is not filled in, it's ok
            else if (this.numMaxInsPerYr.Value > 0.00M)
            {
                this.lblAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                this.lblAddlPatResp.Appearance.ForeColor = Color.Black;
                this.numAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                this.numAddlPatResp.Appearance.ForeColor = Color.Black;
                sbErr.AppendLine("Ins. Total is greater than Max Ins $ Per Year");
            }
            else
            {
                this.lblAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                this.lblAddlPatResp.Appearance.ForeColor = Color.Black;
                this.numAddlPatResp.Appearance.FontData.Bold = DefaultableBoolean.False;
                this.numAddlPatResp.Appearance.ForeColor = Color.Black;
            }

            this.Errors = sbErr.ToString();
            // ErrorsChanged fires even with empty text, so a listener can clear earlier errors.
            this.ErrorsChanged?.Invoke(this, new TextEventArgs(this.Errors));
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// The host asks for a fresh calculation, which also reruns the validity check.
        /// </summary>
        private void CareCalc_CheckInsValid(object sender, EventArgs e)
        {
            this.Calculate();
        }

        private void CareCalc_InsWarningsChanged(object sender, EventArgs e)
        {

            // The tooltip holds the warning text and is enabled only when there is some; this
            // handler and the errors one write the same label and tooltip, so the label shows
            // whichever event ran last.
            ttmMain.SetUltraToolTip(this.lblPlanStatus, new UltraToolTipInfo(InsWarnings, ToolTipImage.Error, "", (InsWarnings.IsNullOrEmpty()) ? DefaultableBoolean.False : DefaultableBoolean.True));
            if (!this.InsWarnings.IsNullOrEmpty())
            {
                this.lblPlanStatus.Text = "WRONG";
                this.lblPlanStatus.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            }
            else
            {
                this.lblPlanStatus.Text = "OK";
                this.lblPlanStatus.Appearance.ForeColor = Color.Green;
            }
        }

        private void CareCalc_InsErrorsChanged(object sender, EventArgs e)
        {
            // Same label and tooltip treatment as for warnings, driven by the host's error text.
            ttmMain.SetUltraToolTip(this.lblPlanStatus, new UltraToolTipInfo(InsErrors, ToolTipImage.Error, "", (!InsErrors.IsNullOrEmpty()) ? DefaultableBoolean.True : DefaultableBoolean.False));
            if (!this.InsErrors.IsNullOrEmpty())
            {
                this.lblPlanStatus.Text = "WRONG";
                this.lblPlanStatus.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            }
            else
            {
                this.lblPlanStatus.Text = "OK";
                this.lblPlanStatus.Appearance.ForeColor = Color.Green;
            }
        }


        /// <summary>
        /// Changes made by Initialize or by Calculate itself are ignored; only other edits trigger
        /// a recalculation.
        /// </summary>
        private void CurrencyEditor_ValueChanged(object sener, EventArgs e)
        {
            if (this.Loading || this.Setting || this.Calculating)
            {
                return;
            }

            this.Calculate();
        }


        #endregion
    }
}
