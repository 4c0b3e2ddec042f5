/*
 * Shows the DMPO care plan price as the lowest nonzero of three routes: a la carte,
 * percentage-discounted and cap rate per visit. Each route adds the excluded fees on top. Fee and
 * visit totals come from the attached DmpoGridView, and the view reads as zero until Initialize
 * supplies one. The percentage, cap rate and overridden visit editors and the override button each
 * call Calculate, which rewrites every read-only editor on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;

namespace NorroTra.Modules.CareCalc
{
    public partial class DmpoCalcView : UserControl
    {
        private DmpoGridView GridView;

        public DmpoCalcView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Puts the current user's DMPO label into the captions and the editor tooltips.
        /// </summary>
        private void Initialize()
        {
            this.DiscountLabel.Text = TheUser.DmpoLabel + " Disc.";
            this.TotalLabel.Text = TheUser.DmpoLabel + " Care Plan Total";

            Formatting.SetTooltip(this.Ttm, this.DiscPctEditor, TheUser.DmpoLabel + " Discount Percentage", "",
                                  true);
            Formatting.SetTooltip(this.Ttm, this.CapRateEditor, TheUser.DmpoLabel + " Cap Rate", "", true);
        }

        /// <summary>
        /// Editor value changes here already trigger Calculate, so the grid is attached first. Any
        /// exception is logged and not rethrown.
        /// </summary>
        public void Initialize(DmpoGridView gridView, int discPct, decimal capRate, bool visitOverride, int visits)
        {
            try
            {
                this.Initialize();
                this.GridView = gridView;
                this.DiscPctEditor.Value = discPct;
                this.CapRateEditor.Value = capRate;
                this.VisitOverride = visitOverride;
                // The visit count is restored only when the override is on; Calculate then keeps
                // it instead of recomputing it.
                if (this.VisitOverride)
                {
                    this.TotalVisitsEditor.ReadOnly = false;
                    this.TotalVisitsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                    this.TotalVisitsEditor.AlwaysInEditMode = true;
                    this.OverrideButton.Appearance.Image = Properties.Resources.check_square;
                    this.TotalVisitsEditor.Value = visits;
                }

                this.Calculate();
            }
            catch (Exception ex)
            {
                Methods.LogError("ctrlCareCalc.CHUSACalc.Initialize", ex);
            }
        }

        public decimal FinalTotal
        {
            get { return this.ChusaCareTotalEditor.Value; }
        }

        public int DiscPct
        {
            get { return (int) this.DiscPctEditor.Value; }
        }

        public decimal CapRate
        {
            get { return this.CapRateEditor.Value; }
        }

        public bool VisitOverride { get; private set; }

        /// <summary>
        /// Reports 0 whenever the count came from the grid, so only a manual override is reported.
        /// </summary>
        public int Visits
        {
            get
            {
                if (!this.VisitOverride)
                    return 0;
                return (int) this.TotalVisitsEditor.Value;
            }
        }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return this.TheUser.Location; }
        }

        private decimal Total
        {
            // These grid-backed values fall back to 0 while no grid is attached.
            get { return this.GridView == null ? 0 : this.GridView.Total; }
        }

        private decimal ExcTotal
        {
            get { return this.GridView == null ? 0 : this.GridView.ExcTotal; }
        }

        private decimal StdFeeTotal
        {
            get { return this.GridView == null ? 0 : this.GridView.StdFeeTotal; }
        }

        private int TotalVisits
        {
            get { return this.GridView == null ? 0 : this.GridView.TotalVisits; }
        }

        private int DmpoVisits
        {
            get { return this.GridView == null ? 0 : this.GridView.DmpoVisits; }
        }

        public void Calculate()
        {
            this.AlaCartTotalEditor.Value = this.Total;

            #region Set Visits

            // With no override, Medicare carriers use the grid's TotalVisits and all others use
            // DmpoVisits. With no grid, the count is 0.
            if (!this.VisitOverride)
            {
                if (this.GridView != null &&
                    this.MyLoc.GetCarrierTypeID(this.GridView.CarrierID) == (int) INSURANCE_TYPE.MEDICARE)
                    this.TotalVisitsEditor.Value = this.TotalVisits;
                else
                    this.TotalVisitsEditor.Value = this.DmpoVisits;
            }

            #endregion

            #region Chusa Discounted

            // Excluded fees are taken out before discounting and added back unchanged below. For
            // example, fees of 500 with 100 excluded at 20% give 400 × 0.8 = 320.
            if (this.DiscPct == 0)
                this.ChusaDiscEditor.Value = this.StdFeeTotal - this.ExcTotal;
            else
                this.ChusaDiscEditor.Value = (this.StdFeeTotal - this.ExcTotal) *
                                             (1 - Convert.ToDecimal(this.DiscPctEditor.Value) / 100);

            #endregion

            #region Excluded Fees

            this.ExcAlaEditor.Value = this.ExcTotal;
            this.ExcCapRateEditor.Value = this.ExcTotal;
            this.ExcChusaDiscEditor.Value = this.ExcTotal;

            #endregion

            #region Set Totals

            this.AlaTotalEditor.Value = this.AlaCartTotalEditor.Value + this.ExcAlaEditor.Value;
            this.ChusaDiscTotalEditor.Value = this.ChusaDiscEditor.Value + this.ExcChusaDiscEditor.Value;

            // A zero cap rate removes the cap route entirely, even when there are excluded fees.
            // Otherwise, a rate of 50 × 6 visits + 100 excluded gives 400.
            if (this.CapRateEditor.Value == 0)
                this.CapRateTotalEditor.Value = 0;
            else
                this.CapRateTotalEditor.Value = this.CapRateEditor.Value * Convert.ToDecimal(this.TotalVisitsEditor.Value) +
                                                this.ExcCapRateEditor.Value;

            #endregion

            #region Total

            // Zero totals are skipped so an unused route cannot win. For example, 600, 420 and 400
            // give 400, and all zeros give 0.
            var lstTotals = new List<decimal>();
            if (this.AlaTotalEditor.Value != 0)
                lstTotals.Add(this.AlaTotalEditor.Value);
            if (this.ChusaDiscTotalEditor.Value != 0)
                lstTotals.Add(this.ChusaDiscTotalEditor.Value);
            if (this.CapRateTotalEditor.Value != 0)
                lstTotals.Add(this.CapRateTotalEditor.Value);

            if (lstTotals.Count == 0)
                this.ChusaCareTotalEditor.Value = 0;
            else
                this.ChusaCareTotalEditor.Value = lstTotals.OrderBy(x => x).First();

            #endregion
        }

        /// <summary>
        /// Runs the same full recalculation as an editor change.
        /// </summary>
        private void CareCalc_OnCalculate(object sender, EventArgs e)
        {
            this.Calculate();
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        /// <summary>
        /// Toggles manual entry of the visit count and updates the editor and the checkbox image to
        /// match.
        /// </summary>
        private void OverrideButton_Click(object sender, EventArgs e)
        {
            this.VisitOverride = !this.VisitOverride;
            this.TotalVisitsEditor.ReadOnly = !this.VisitOverride;
            this.TotalVisitsEditor.SpinButtonDisplayStyle = this.VisitOverride
                ? Infragistics.Win.ButtonDisplayStyle.Always
                : Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.TotalVisitsEditor.AlwaysInEditMode = this.VisitOverride;
            this.OverrideButton.Appearance.Image = this.VisitOverride
                ? Properties.Resources.check_square
                : Properties.Resources.square;

            // When the override is switched off, this recalculation replaces the manual count with
            // the grid-derived one.
            this.Calculate();
        }
    }
}
