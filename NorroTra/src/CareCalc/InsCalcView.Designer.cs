using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.CareCalc
{
    public class InsCalcView : UserControl
    {
        private ICareCalcView MyCareCalc;
        
        public InsCalcView()
        {
            InitializeComponent();
        }

        public void Initialize(ICareCalcView careCalc)
        {
            Loading = true;

            MyCareCalc = careCalc;
            MyCareCalc.Calculate += CareCalc_Calculate;
            MyCareCalc.CarePlanSchedVisitsChanged += CareCalc_CarePlanSchedVisitsChanged;
            MyCareCalc.InsExceedsMaxPerVisit += CareCalc_InsExceedsMaxPerVisit;

            numPatDCDed.Value = MyPatCarePlan.DCDed;
            numPatPTDed.Value = MyPatCarePlan.PTDed;
            numPatExamCopay.Value = MyPatCarePlan.ExamCopay;
            numPatPTCopay.Value = MyPatCarePlan.PTCopay;
            numPatDCCopay.Value = MyPatCarePlan.DCCopay;
            numPatDCCoins.Value = MyPatCarePlan.DCCoins;
            numPatPTCoins.Value = MyPatCarePlan.PTCoins;
            numPatPTDed.Value = MyPatCarePlan.PTDed;
            numPatDCDed.Value = MyPatCarePlan.DCDed;
            numPatDCCopayCount.Value = MyPatCarePlan.NumDCCopay;
            numPatPTCopayCount.Value = MyPatCarePlan.NumPTCopay;
            numPatExamCopayCount.Value = MyPatCarePlan.NumExamCopay;
            numPatDCDed.ValueChanged += CurrencyEditor_ValueChanged;
            numPatPTDed.ValueChanged += CurrencyEditor_ValueChanged;
            numPatDCCopay.ValueChanged += CurrencyEditor_ValueChanged;
            numPatPTCopay.ValueChanged += CurrencyEditor_ValueChanged;
            numPatExamCopay.ValueChanged += CurrencyEditor_ValueChanged;
            numPatDCCopayCount.ValueChanged += NumericEditor_ValueChanged;
            numPatPTCopayCount.ValueChanged += NumericEditor_ValueChanged;
            numPatExamCopayCount.ValueChanged += NumericEditor_ValueChanged;
            numPatDCCoins.ValueChanged += NumericEditor_ValueChanged;
            numPatPTCoins.ValueChanged += NumericEditor_ValueChanged;
            
            Loading = false;
        }

        public event EventHandler CheckInsValid;
        public event EventHandler RequestCalculate;

        public int DCCopayCount
        {
            get { return numPatDCCopayCount.Value != null && numPatDCCopayCount.Value != DBNull.Value ? (int)numPatDCCopayCount.Value : 0; }
        }

        public int PTCopayCount
        {
            get { return numPatPTCopayCount.Value != null && numPatPTCopayCount.Value != DBNull.Value ? (int)numPatPTCopayCount.Value : 0; }
        }

        public int ExamCopayCount
        {
            get { return numPatExamCopayCount.Value != null && numPatExamCopayCount.Value != DBNull.Value ? (int)numPatExamCopayCount.Value : 0; }
        }

        public decimal DCDeductible
        {
            get { return numPatDCDed.Value; }
        }

        public decimal PTDeductible
        {
            get { return numPatPTDed.Value; }
        }

        public decimal UnmetDCDeductible
        {
            get { return numPatDCDedTot.Value; }
        }

        public decimal UnmetPTDeductible
        {
            get { return numPatPTDedTot.Value; }
        }

        public decimal DCCoinsTot
        {
            get { return numPatDCCoinsTot.Value; }
        }

        public decimal PTCoinsTot
        {
            get { return numPatPTCoinsTot.Value; }
        }

        public decimal DCCopayTot
        {
            get { return numPatDCCopayTot.Value; }
        }

        public decimal PTCopayTot
        {
            get { return numPatPTCopayTot.Value; }
        }

        public decimal ExamCopayTot
        {
            get { return numPatExamCopayTot.Value; }
        }

        public int DCCoins
        {
            get { return numPatDCCoins.Value != DBNull.Value ? (int)numPatDCCoins.Value : 0; }
        }

        public int PTCoins
        {
            get { return numPatPTCoins.Value != DBNull.Value ? (int)numPatPTCoins.Value : 0; }
        }

        public decimal DCCopay
        {
            get { return numPatDCCopay.Value; }
        }

        public decimal PTCopay
        {
            get { return numPatPTCopay.Value; }
        }

        public decimal ExamCopay
        {
            get { return numPatExamCopay.Value; }
        }

        public decimal InsPays
        {
            get { return numInsPay.Value; }
        }

        public decimal InsActuallyPays
        {
            get { return numInsActualPay.Value; }
        }

        private bool Loading { get; set; }
        private bool Calculating { get; set; }
        private bool Settings { get; set; }

        private CarePlan MyPatCarePlan
        {
            get { return MyCareCalc.PatCarePlan; }
        }

        private decimal InsMaxAddlPatResp
        {
            get { return MyCareCalc.InsMaxAddlPatResp; }
        }

        private IPatientInsViewModel PatIns
        {
            get { return MyCareCalc.PatIns; }
        }

        private decimal Total
        {
            get { return MyCareCalc.InsGridTotal; }
        }

        private decimal DCTotal
        {
            get { return MyCareCalc.InsGridDCTotal; }
        }

        private decimal PTTotal
        {
            get { return MyCareCalc.InsGridPTTotal; }
        }

        private bool CombineCopayDed
        {
            get { return MyCareCalc.CombineCopayDed; }
        }

        private bool CombineDCPT
        {
            get { return MyCareCalc.CombineDcPt; }
        }

        private bool CombineDcExam
        {
            get { return MyCareCalc.CombineDcExam; }
        }

        private List<int> PlanWeeks
        {
            get { return MyCareCalc.SchedPlanWeeks; }
        }

        private int AuthEpisodesDC
        {
            get { return MyCareCalc.AuthEpisodesDC; }
        }

        private int AuthEpisodesPT
        {
            get { return MyCareCalc.AuthEpisodesPT; }
        }

        private bool OverMaxDollPatResp
        {
            get { return MyCareCalc.OverMaxDollPatResp; }
        }

        private void UpdateCarePlan()
        {
            MyPatCarePlan.DCDed = numPatDCDed.Value;
            MyPatCarePlan.PTDed = numPatPTDed.Value;
            MyPatCarePlan.DCCoins = DCCoins;
            MyPatCarePlan.PTCoins = PTCoins;
            MyPatCarePlan.DCCopay = numPatDCCopay.Value;
            MyPatCarePlan.NumDCCopay = DCCopayCount;
            MyPatCarePlan.PTCopay = numPatPTCopay.Value;
            MyPatCarePlan.NumPTCopay = PTCopayCount;
            MyPatCarePlan.ExamCopay = numPatExamCopay.Value;
            MyPatCarePlan.NumExamCopay = ExamCopayCount;
            if (RequestCalculate != null)
                RequestCalculate(this, new EventArgs());
        }

        private void Calculate()
        {
            Calculating = true;

            numPatDCCopayTot.Value = DCCopayCount * DCCopay;
            if (!CombineDCPT)
                numPatPTCopayTot.Value = PTCopayCount * PTCopay;
            else
                numPatPTCopayTot.Value = 0;
            if (!CombineDcExam)
                numPatExamCopayTot.Value = ExamCopayCount * ExamCopay;
            else
                numPatExamCopayTot.Value = 0;

            if (!CombineDCPT)
            {
                numPatDCDedTot.Value = DCDeductible < DCTotal ? DCDeductible : DCTotal;
                numPatPTDedTot.Value = PTDeductible < PTTotal ? PTDeductible : PTTotal;
            }
            else
            {
                numPatDCDedTot.Value = DCDeductible < Total ? DCDeductible : Total;
                numPatPTDedTot.Value = 0;
            }

            if (PatIns != null)
            {
                if (MyCareCalc.CopayPerAfterAmt)
                {
                    if (!CombineDCPT)
                    {
                        numPatDCCoinsTot.Value = UnmetDCDeductible > 0
                                                     ? (DCTotal - UnmetDCDeductible - DCCopayTot)*
                                                       DCCoins/100
                                                     : (DCTotal - DCCopayTot)*DCCoins/100;
                        numPatPTCoinsTot.Value = UnmetPTDeductible > 0
                                                     ? (PTTotal - UnmetPTDeductible - PTCopayTot)*
                                                       PTCoins/100
                                                     : (PTTotal - PTCopayTot)*PTCoins/100;
                    }
                    else
                    {
                        numPatDCCoinsTot.Value = UnmetDCDeductible > 0
                                                     ? (DCTotal + PTTotal - UnmetDCDeductible -
                                                        DCCopayTot)*DCCoins/100
                                                     : (DCTotal + PTTotal - DCCopayTot)*DCCoins/100;
                        numPatPTCoinsTot.Value = 0;
                    }
                }
                else
                {
                    if (!CombineDCPT)
                    {
                        numPatDCCoinsTot.Value = UnmetDCDeductible > 0
                                                     ? (DCTotal - UnmetDCDeductible)*DCCoins/100
                                                     : DCTotal*DCCoins/100;
                        numPatPTCoinsTot.Value = UnmetPTDeductible > 0
                                                     ? (PTTotal - UnmetPTDeductible)*PTCoins/100
                                                     : PTTotal*PTCoins/100;
                    }
                    else
                    {
                        if (UnmetDCDeductible > 0)
                        {
                            if ((DCTotal + PTTotal - UnmetDCDeductible)*DCCoins/100 < 0)
                                numPatDCCoinsTot.Value = 0;
                            else
                                numPatDCCoinsTot.Value = (DCTotal + PTTotal - UnmetDCDeductible)*DCCoins/100;
                        }
                        else
                            numPatDCCoinsTot.Value = (DCTotal + PTTotal)*DCCoins/100;

                        numPatPTCoinsTot.Value = 0;
                    }
                }

                if (DCCoinsTot < 0)
                    numPatDCCoinsTot.Value = 0;
                if (PTCoinsTot < 0)
                    numPatPTCoinsTot.Value = 0;

                if (CombineCopayDed)
                {
                    if (UnmetPTDeductible + PTCopayTot >= PTDeductible)
                        numPatPTDedTot.Value = PTDeductible;
                    else
                        numPatPTDedTot.Value = UnmetPTDeductible + PTCopayTot;

                    if (UnmetDCDeductible + DCCopayTot >= DCDeductible)
                        numPatDCDedTot.Value = DCDeductible;
                    else
                        numPatDCDedTot.Value = UnmetDCDeductible + DCCopayTot;
                }
            }

            if (
                Total - ExamCopayTot - DCCopayTot - UnmetDCDeductible - DCCoinsTot - PTCopayTot - UnmetPTDeductible -
                PTCoinsTot <= 0)
                numInsPay.Value = 0;
            else
                numInsPay.Value = Total - ExamCopayTot - DCCopayTot - UnmetDCDeductible - DCCoinsTot - PTCopayTot -
                                  UnmetPTDeductible - PTCoinsTot;
            numInsPay.Value =
                Total - ExamCopayTot - DCCopayTot - UnmetDCDeductible - DCCoinsTot - PTCopayTot - UnmetPTDeductible -
                PTCoinsTot <= 0
                    ? 0
                    :
                        Total - ExamCopayTot - DCCopayTot - UnmetDCDeductible - DCCoinsTot - PTCopayTot -
                        UnmetPTDeductible - PTCoinsTot;
                      
            if (CheckInsValid != null)
                CheckInsValid(this, new EventArgs());

            Calculating = false;
        }

        private void CareCalc_Calculate(object sender, EventArgs e)
        {
            Calculate();
        }

        private void CareCalc_CarePlanSchedVisitsChanged(object sender, IntEventArgs e)
        {
            if (e.Value < 0)
                return;

            Settings = true;
            if (AuthEpisodesDC > 0)
            {
                if (e.Value <= AuthEpisodesDC)
                    numPatDCCopayCount.Value = e.Value;
                else
                    numPatDCCopayCount.Value = AuthEpisodesDC;
            }
            else
                numPatDCCopayCount.Value = e.Value;

            if (!CombineDCPT)
            {
                if (AuthEpisodesPT > 0)
                {
                    if (e.Value <= AuthEpisodesPT)
                        numPatPTCopayCount.Value = e.Value;
                    else
                        numPatPTCopayCount.Value = AuthEpisodesPT;
                }
                else
                    numPatPTCopayCount.Value = e.Value;
            }
            else
                numPatPTCopayCount.Value = 0;

            Settings = false;

            RequestCalculate?.Invoke(this, new EventArgs());
        }

        private void CareCalc_InsExceedsMaxPerVisit(object sender, ZendeTor.DecimalEventArgs e)
        {
            numInsActualPay.Value = InsPays - InsMaxAddlPatResp;
            if (numInsActualPay.Value != InsPays)
            {
                numInsActualPay.Appearance.FontData.Bold = DefaultableBoolean.True;
                numInsActualPay.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
                lblInsActualPay.Appearance.FontData.Bold = DefaultableBoolean.True;
                lblInsActualPay.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
                if (OverMaxDollPatResp)
                {
                    ttmMain.SetUltraToolTip(numInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Insurance total (" + InsPays.ToString("c") + ") exceeded Max Per Visit Total (" + e.Value.ToString("c") + "). " +
                        "\r\nDifference was added to patient responsibility.", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True));
                    ttmMain.SetUltraToolTip(lblInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Insurance total (" + InsPays.ToString("c") + ") exceeded Max Per Visit Total (" + e.Value.ToString("c") + "). " +
                        "\r\nDifference was added to patient responsibility.", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True));
                }
                else
                {
                    ttmMain.SetUltraToolTip(numInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Insurance total (" + InsPays.ToString("c") + ") exceeded Max Per Visit Total (" +
                        (InsPays - InsMaxAddlPatResp).ToString("c") + "). ", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True));
                    ttmMain.SetUltraToolTip(lblInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Insurance total (" + InsPays.ToString("c") + ") exceeded Max Per Visit Total (" +
                        (InsPays - InsMaxAddlPatResp).ToString("c") + "). ", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True));
                }
            }
            else
            {
                numInsActualPay.Appearance.FontData.Bold = DefaultableBoolean.False;
                numInsActualPay.Appearance.ForeColor = Color.Black;
                lblInsActualPay.Appearance.FontData.Bold = DefaultableBoolean.False;
                lblInsActualPay.Appearance.ForeColor = Color.Black;
                ttmMain.SetUltraToolTip(numInsActualPay,
                                        new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("",
                                                                                              Infragistics.Win.
                                                                                                  ToolTipImage.Default,
                                                                                              "",
                                                                                              DefaultableBoolean.False));
                ttmMain.SetUltraToolTip(lblInsActualPay,
                                        new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("",
                                                                                              Infragistics.Win.
                                                                                                  ToolTipImage.Default,
                                                                                              "",
                                                                                              DefaultableBoolean.False));
            }
        }

        private void CurrencyEditor_ValueChanged(object sender, EventArgs e)
        {
            UpdateCarePlan();
        }

        private void NumericEditor_ValueChanged(object sender, EventArgs e)
        {
            UpdateCarePlan();
        }

        private void InsPayEditor_ValueChanged(object sender, EventArgs e)
        {
            numInsActualPay.Value = InsPays - InsMaxAddlPatResp;
            if (numInsActualPay.Value != InsPays)
            {
                numInsActualPay.Appearance.FontData.Bold = DefaultableBoolean.True;
                numInsActualPay.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
                if (OverMaxDollPatResp)
                {
                    ttmMain.SetUltraToolTip(numInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Insurance total (" + InsPays + ") exceeded Max Per Visit Total (" + (InsPays - InsMaxAddlPatResp) + "). " +
                       "Difference was added to patient responsibility.", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True));
                }
                else
                {
                    ttmMain.SetUltraToolTip(numInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Insurance total (" + InsPays + ") exceeded Max Per Visit Total (" + (InsPays - InsMaxAddlPatResp) + "). ", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True));
                }

            }
            else
            {
                numInsActualPay.Appearance.FontData.Bold = DefaultableBoolean.False;
                numInsActualPay.Appearance.ForeColor = Color.Black;
                ttmMain.SetUltraToolTip(numInsActualPay, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.False));
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numInsPay = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numInsActualPay = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatPTCoinsTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblInsActualPay = new Infragistics.Win.Misc.UltraLabel();
            this.numPatDCCoinsTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatExamCopayCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatPTCopayCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPatExamCopay = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatPTDedTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numPatExamCopayTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatPTCopay = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ttmMain = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatDCCopayTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatDCCopay = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numPatPTCopayTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatDCCopayCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPatPTCoins = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numPatDCDedTot = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatDCDed = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatPTDed = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.numPatDCCoins = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.numInsPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInsActualPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCoinsTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCoinsTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatExamCopayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCopayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatExamCopay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTDedTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatExamCopayTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCopay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCopayTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCopay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCopayTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCopayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCoins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCDedTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCDed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTDed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCoins)).BeginInit();
            this.SuspendLayout();
            // 
            // numInsPay
            // 
            this.numInsPay.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numInsPay.Location = new System.Drawing.Point(98, 203);
            this.numInsPay.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numInsPay.MaskInput = "{currency:-4.2}";
            this.numInsPay.Name = "numInsPay";
            this.numInsPay.PromptChar = ' ';
            this.numInsPay.ReadOnly = true;
            this.numInsPay.Size = new System.Drawing.Size(59, 17);
            this.numInsPay.TabIndex = 171;
            this.numInsPay.TabStop = false;
            this.numInsPay.Visible = false;
            this.numInsPay.ValueChanged += new System.EventHandler(this.InsPayEditor_ValueChanged);
            // 
            // numInsActualPay
            // 
            this.numInsActualPay.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numInsActualPay.Location = new System.Drawing.Point(98, 180);
            this.numInsActualPay.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numInsActualPay.MaskInput = "{currency:-4.2}";
            this.numInsActualPay.Name = "numInsActualPay";
            this.numInsActualPay.PromptChar = ' ';
            this.numInsActualPay.ReadOnly = true;
            this.numInsActualPay.Size = new System.Drawing.Size(59, 17);
            this.numInsActualPay.TabIndex = 170;
            this.numInsActualPay.TabStop = false;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(9, 204);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel4.TabIndex = 175;
            this.UltraLabel4.Text = "Ins. Should Pay";
            this.UltraLabel4.Visible = false;
            // 
            // numPatPTCoinsTot
            // 
            this.numPatPTCoinsTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatPTCoinsTot.Location = new System.Drawing.Point(276, 77);
            this.numPatPTCoinsTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatPTCoinsTot.MaskInput = "{currency:-4.2}";
            this.numPatPTCoinsTot.Name = "numPatPTCoinsTot";
            this.numPatPTCoinsTot.PromptChar = ' ';
            this.numPatPTCoinsTot.ReadOnly = true;
            this.numPatPTCoinsTot.Size = new System.Drawing.Size(59, 17);
            this.numPatPTCoinsTot.TabIndex = 160;
            this.numPatPTCoinsTot.TabStop = false;
            // 
            // lblInsActualPay
            // 
            this.lblInsActualPay.AutoSize = true;
            this.lblInsActualPay.Location = new System.Drawing.Point(9, 181);
            this.lblInsActualPay.Name = "lblInsActualPay";
            this.lblInsActualPay.Size = new System.Drawing.Size(51, 14);
            this.lblInsActualPay.TabIndex = 192;
            this.lblInsActualPay.Text = "Ins. Pays";
            // 
            // numPatDCCoinsTot
            // 
            this.numPatDCCoinsTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatDCCoinsTot.Location = new System.Drawing.Point(276, 54);
            this.numPatDCCoinsTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatDCCoinsTot.MaskInput = "{currency:-4.2}";
            this.numPatDCCoinsTot.Name = "numPatDCCoinsTot";
            this.numPatDCCoinsTot.PromptChar = ' ';
            this.numPatDCCoinsTot.ReadOnly = true;
            this.numPatDCCoinsTot.Size = new System.Drawing.Size(59, 17);
            this.numPatDCCoinsTot.TabIndex = 158;
            this.numPatDCCoinsTot.TabStop = false;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(161, 128);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(10, 14);
            this.UltraLabel18.TabIndex = 182;
            this.UltraLabel18.Text = "x";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(259, 101);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel7.TabIndex = 178;
            this.UltraLabel7.Text = "=";
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(80, 155);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(33, 14);
            this.UltraLabel9.TabIndex = 190;
            this.UltraLabel9.Text = "Exam";
            // 
            // numPatExamCopayCount
            // 
            this.numPatExamCopayCount.FormatString = "";
            this.numPatExamCopayCount.Location = new System.Drawing.Point(122, 152);
            this.numPatExamCopayCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numPatExamCopayCount.MaxValue = 999;
            this.numPatExamCopayCount.MinValue = 0;
            this.numPatExamCopayCount.Name = "numPatExamCopayCount";
            this.numPatExamCopayCount.PromptChar = ' ';
            this.numPatExamCopayCount.Size = new System.Drawing.Size(33, 21);
            this.numPatExamCopayCount.TabIndex = 167;
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(80, 128);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(19, 14);
            this.UltraLabel20.TabIndex = 180;
            this.UltraLabel20.Text = "PT";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(161, 155);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(10, 14);
            this.UltraLabel10.TabIndex = 191;
            this.UltraLabel10.Text = "x";
            // 
            // numPatPTCopayCount
            // 
            this.numPatPTCopayCount.FormatString = "";
            this.numPatPTCopayCount.Location = new System.Drawing.Point(122, 125);
            this.numPatPTCopayCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numPatPTCopayCount.MaxValue = 999;
            this.numPatPTCopayCount.MinValue = 0;
            this.numPatPTCopayCount.Name = "numPatPTCopayCount";
            this.numPatPTCopayCount.PromptChar = ' ';
            this.numPatPTCopayCount.Size = new System.Drawing.Size(33, 21);
            this.numPatPTCopayCount.TabIndex = 164;
            // 
            // numPatExamCopay
            // 
            this.numPatExamCopay.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatExamCopay.Location = new System.Drawing.Point(179, 154);
            this.numPatExamCopay.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatExamCopay.MaskInput = "{currency:-4.2}";
            this.numPatExamCopay.Name = "numPatExamCopay";
            this.numPatExamCopay.PromptChar = ' ';
            this.numPatExamCopay.ReadOnly = true;
            this.numPatExamCopay.Size = new System.Drawing.Size(74, 17);
            this.numPatExamCopay.TabIndex = 168;
            this.numPatExamCopay.TabStop = false;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(161, 101);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(10, 14);
            this.UltraLabel8.TabIndex = 179;
            this.UltraLabel8.Text = "x";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(259, 155);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel11.TabIndex = 193;
            this.UltraLabel11.Text = "=";
            // 
            // numPatPTDedTot
            // 
            this.numPatPTDedTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatPTDedTot.Location = new System.Drawing.Point(276, 31);
            this.numPatPTDedTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatPTDedTot.MaskInput = "{currency:-4.2}";
            this.numPatPTDedTot.Name = "numPatPTDedTot";
            this.numPatPTDedTot.PromptChar = ' ';
            this.numPatPTDedTot.ReadOnly = true;
            this.numPatPTDedTot.Size = new System.Drawing.Size(59, 17);
            this.numPatPTDedTot.TabIndex = 156;
            this.numPatPTDedTot.TabStop = false;
            // 
            // numPatExamCopayTot
            // 
            this.numPatExamCopayTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatExamCopayTot.Location = new System.Drawing.Point(276, 154);
            this.numPatExamCopayTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatExamCopayTot.MaskInput = "{currency:-4.2}";
            this.numPatExamCopayTot.Name = "numPatExamCopayTot";
            this.numPatExamCopayTot.PromptChar = ' ';
            this.numPatExamCopayTot.ReadOnly = true;
            this.numPatExamCopayTot.Size = new System.Drawing.Size(59, 17);
            this.numPatExamCopayTot.TabIndex = 169;
            this.numPatExamCopayTot.TabStop = false;
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(259, 78);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel22.TabIndex = 185;
            this.UltraLabel22.Text = "=";
            // 
            // numPatPTCopay
            // 
            this.numPatPTCopay.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatPTCopay.Location = new System.Drawing.Point(179, 127);
            this.numPatPTCopay.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatPTCopay.MaskInput = "{currency:-4.2}";
            this.numPatPTCopay.Name = "numPatPTCopay";
            this.numPatPTCopay.PromptChar = ' ';
            this.numPatPTCopay.ReadOnly = true;
            this.numPatPTCopay.Size = new System.Drawing.Size(74, 17);
            this.numPatPTCopay.TabIndex = 165;
            this.numPatPTCopay.TabStop = false;
            // 
            // ttmMain
            // 
            this.ttmMain.ContainingControl = this;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(10, 101);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(37, 14);
            this.UltraLabel3.TabIndex = 174;
            this.UltraLabel3.Text = "Copay";
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(80, 101);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(21, 14);
            this.UltraLabel21.TabIndex = 183;
            this.UltraLabel21.Text = "DC";
            // 
            // numPatDCCopayTot
            // 
            this.numPatDCCopayTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatDCCopayTot.Location = new System.Drawing.Point(276, 100);
            this.numPatDCCopayTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatDCCopayTot.MaskInput = "{currency:-4.2}";
            this.numPatDCCopayTot.Name = "numPatDCCopayTot";
            this.numPatDCCopayTot.PromptChar = ' ';
            this.numPatDCCopayTot.ReadOnly = true;
            this.numPatDCCopayTot.Size = new System.Drawing.Size(59, 17);
            this.numPatDCCopayTot.TabIndex = 163;
            this.numPatDCCopayTot.TabStop = false;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(10, 9);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(28, 14);
            this.UltraLabel1.TabIndex = 172;
            this.UltraLabel1.Text = "Ded.";
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(259, 128);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel19.TabIndex = 181;
            this.UltraLabel19.Text = "=";
            // 
            // numPatDCCopay
            // 
            this.numPatDCCopay.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatDCCopay.Location = new System.Drawing.Point(179, 100);
            this.numPatDCCopay.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatDCCopay.MaskInput = "{currency:-4.2}";
            this.numPatDCCopay.Name = "numPatDCCopay";
            this.numPatDCCopay.PromptChar = ' ';
            this.numPatDCCopay.ReadOnly = true;
            this.numPatDCCopay.Size = new System.Drawing.Size(74, 17);
            this.numPatDCCopay.TabIndex = 162;
            this.numPatDCCopay.TabStop = false;
            // 
            // numPatPTCopayTot
            // 
            this.numPatPTCopayTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatPTCopayTot.Location = new System.Drawing.Point(276, 127);
            this.numPatPTCopayTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatPTCopayTot.MaskInput = "{currency:-4.2}";
            this.numPatPTCopayTot.Name = "numPatPTCopayTot";
            this.numPatPTCopayTot.PromptChar = ' ';
            this.numPatPTCopayTot.ReadOnly = true;
            this.numPatPTCopayTot.Size = new System.Drawing.Size(59, 17);
            this.numPatPTCopayTot.TabIndex = 166;
            this.numPatPTCopayTot.TabStop = false;
            // 
            // UltraLabel25
            // 
            this.UltraLabel25.AutoSize = true;
            this.UltraLabel25.Location = new System.Drawing.Point(259, 32);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel25.TabIndex = 188;
            this.UltraLabel25.Text = "=";
            // 
            // numPatDCCopayCount
            // 
            this.numPatDCCopayCount.FormatString = "";
            this.numPatDCCopayCount.Location = new System.Drawing.Point(122, 98);
            this.numPatDCCopayCount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.numPatDCCopayCount.MaxValue = 999;
            this.numPatDCCopayCount.MinValue = 0;
            this.numPatDCCopayCount.Name = "numPatDCCopayCount";
            this.numPatDCCopayCount.PromptChar = ' ';
            this.numPatDCCopayCount.Size = new System.Drawing.Size(33, 21);
            this.numPatDCCopayCount.TabIndex = 161;
            // 
            // numPatPTCoins
            // 
            this.numPatPTCoins.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatPTCoins.Location = new System.Drawing.Point(179, 77);
            this.numPatPTCoins.MaskInput = "nnnnnnnnn%";
            this.numPatPTCoins.Name = "numPatPTCoins";
            this.numPatPTCoins.PromptChar = ' ';
            this.numPatPTCoins.ReadOnly = true;
            this.numPatPTCoins.Size = new System.Drawing.Size(74, 17);
            this.numPatPTCoins.TabIndex = 159;
            this.numPatPTCoins.TabStop = false;
            // 
            // numPatDCDedTot
            // 
            this.numPatDCDedTot.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatDCDedTot.Location = new System.Drawing.Point(276, 8);
            this.numPatDCDedTot.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatDCDedTot.MaskInput = "{currency:-4.2}";
            this.numPatDCDedTot.Name = "numPatDCDedTot";
            this.numPatDCDedTot.PromptChar = ' ';
            this.numPatDCDedTot.ReadOnly = true;
            this.numPatDCDedTot.Size = new System.Drawing.Size(59, 17);
            this.numPatDCDedTot.TabIndex = 154;
            this.numPatDCDedTot.TabStop = false;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(259, 55);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel6.TabIndex = 177;
            this.UltraLabel6.Text = "=";
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new System.Drawing.Point(80, 78);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(19, 14);
            this.UltraLabel23.TabIndex = 184;
            this.UltraLabel23.Text = "PT";
            // 
            // numPatDCDed
            // 
            this.numPatDCDed.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatDCDed.Location = new System.Drawing.Point(179, 8);
            this.numPatDCDed.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatDCDed.MaskInput = "{currency:-4.2}";
            this.numPatDCDed.Name = "numPatDCDed";
            this.numPatDCDed.PromptChar = ' ';
            this.numPatDCDed.ReadOnly = true;
            this.numPatDCDed.Size = new System.Drawing.Size(74, 17);
            this.numPatDCDed.TabIndex = 153;
            this.numPatDCDed.TabStop = false;
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(80, 9);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(21, 14);
            this.UltraLabel27.TabIndex = 189;
            this.UltraLabel27.Text = "DC";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 55);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(33, 14);
            this.UltraLabel2.TabIndex = 173;
            this.UltraLabel2.Text = "Coins";
            // 
            // UltraLabel24
            // 
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(80, 55);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(21, 14);
            this.UltraLabel24.TabIndex = 186;
            this.UltraLabel24.Text = "DC";
            // 
            // numPatPTDed
            // 
            this.numPatPTDed.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatPTDed.Location = new System.Drawing.Point(179, 31);
            this.numPatPTDed.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPatPTDed.MaskInput = "{currency:-4.2}";
            this.numPatPTDed.Name = "numPatPTDed";
            this.numPatPTDed.PromptChar = ' ';
            this.numPatPTDed.ReadOnly = true;
            this.numPatPTDed.Size = new System.Drawing.Size(74, 17);
            this.numPatPTDed.TabIndex = 155;
            this.numPatPTDed.TabStop = false;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(259, 9);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel5.TabIndex = 176;
            this.UltraLabel5.Text = "=";
            // 
            // UltraLabel26
            // 
            this.UltraLabel26.AutoSize = true;
            this.UltraLabel26.Location = new System.Drawing.Point(80, 32);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(19, 14);
            this.UltraLabel26.TabIndex = 187;
            this.UltraLabel26.Text = "PT";
            // 
            // numPatDCCoins
            // 
            this.numPatDCCoins.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.numPatDCCoins.Location = new System.Drawing.Point(179, 54);
            this.numPatDCCoins.MaskInput = "nnnnnnnnn%";
            this.numPatDCCoins.Name = "numPatDCCoins";
            this.numPatDCCoins.PromptChar = ' ';
            this.numPatDCCoins.ReadOnly = true;
            this.numPatDCCoins.Size = new System.Drawing.Size(74, 17);
            this.numPatDCCoins.TabIndex = 157;
            this.numPatDCCoins.TabStop = false;
            // 
            // InsCalcView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numInsPay);
            this.Controls.Add(this.numInsActualPay);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.numPatPTCoinsTot);
            this.Controls.Add(this.lblInsActualPay);
            this.Controls.Add(this.numPatDCCoinsTot);
            this.Controls.Add(this.UltraLabel18);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.numPatExamCopayCount);
            this.Controls.Add(this.UltraLabel20);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.numPatPTCopayCount);
            this.Controls.Add(this.numPatExamCopay);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.numPatPTDedTot);
            this.Controls.Add(this.numPatExamCopayTot);
            this.Controls.Add(this.UltraLabel22);
            this.Controls.Add(this.numPatPTCopay);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel21);
            this.Controls.Add(this.numPatDCCopayTot);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel19);
            this.Controls.Add(this.numPatDCCopay);
            this.Controls.Add(this.numPatPTCopayTot);
            this.Controls.Add(this.UltraLabel25);
            this.Controls.Add(this.numPatDCCopayCount);
            this.Controls.Add(this.numPatPTCoins);
            this.Controls.Add(this.numPatDCDedTot);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel23);
            this.Controls.Add(this.numPatDCDed);
            this.Controls.Add(this.UltraLabel27);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel24);
            this.Controls.Add(this.numPatPTDed);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel26);
            this.Controls.Add(this.numPatDCCoins);
            this.Name = "InsCalcView";
            this.Size = new System.Drawing.Size(345, 229);
            ((System.ComponentModel.ISupportInitialize)(this.numInsPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInsActualPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCoinsTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCoinsTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatExamCopayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCopayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatExamCopay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTDedTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatExamCopayTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCopay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCopayTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCopay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCopayTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCopayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTCoins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCDedTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCDed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatPTDed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPatDCCoins)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numInsPay;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numInsActualPay;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatPTCoinsTot;
        private Infragistics.Win.Misc.UltraLabel lblInsActualPay;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatDCCoinsTot;
        private Infragistics.Win.Misc.UltraLabel UltraLabel18;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPatExamCopayCount;
        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPatPTCopayCount;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatExamCopay;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel UltraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatPTDedTot;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatExamCopayTot;
        private Infragistics.Win.Misc.UltraLabel UltraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatPTCopay;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ttmMain;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatDCCopayTot;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatDCCopay;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatPTCopayTot;
        private Infragistics.Win.Misc.UltraLabel UltraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPatDCCopayCount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPatPTCoins;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatDCDedTot;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel UltraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatDCDed;
        private Infragistics.Win.Misc.UltraLabel UltraLabel27;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numPatPTDed;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPatDCCoins;
    }
}
