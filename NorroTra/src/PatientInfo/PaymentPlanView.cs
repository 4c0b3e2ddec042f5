/*
 * A WinForms control for viewing and editing a financial treatment plan, keyed by PatientFinCatID,
 * which holds a required Plan 1 and an optional Plan 2. Initialize must run first: it stores the
 * keys and calls LoadData, which fetches the record through PatientBp and copies it into the
 * controls via SetControls. Save runs CheckValues, then sends every control value back through
 * UpdateTreatmentPlan. The reset buttons clear one plan on the server and then reload. Any
 * exception is shown through Methods.DisplayEx and is not rethrown.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.PatientInfo
{
    public class PaymentPlanView : UserControl
    {
        /// <summary>
        /// The numeric values match the DataValue of the five items in each frequency combo, so
        /// CheckValues can cast a combo's Value to this enum.
        /// </summary>
        private enum PmtFreq
        {
            PrePay = 0,
            PerVisit = 1,
            Monthly3Pay = 2,
            Other = 3,
            Weekly = 4
        }

        private System.ComponentModel.IContainer components;
        private UltraTextEditor Plan2OtherEditor;
        private UltraCurrencyEditor numPlan2InsPmtAmount;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraButton Reset2Button;
        private UltraCurrencyEditor numPlan2CashPmtAmount;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblEffDate;
        private UltraCheckEditor chkPlan2PmtIns;
        private UltraDateTimeEditor datPlan1EffDate;
        private UltraCheckEditor chkPlan2PmtCash;
        private UltraTextEditor Plan1OtherEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private UltraComboEditor Plan2FreqCombo;
        private Infragistics.Win.Misc.UltraButton Reset1Button;
        private Infragistics.Win.Misc.UltraLabel lblFreq;
        private UltraCurrencyEditor numPlan1InsPmtAmount;
        private UltraDateTimeEditor datPlan2EffDate;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private UltraCheckEditor chkPlan1PmtCash;
        private UltraCheckEditor chkPlan1PmtIns;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblPmtMethod;
        private Infragistics.Win.Misc.UltraLabel lblPmtAmount;
        private UltraComboEditor Plan1FreqCombo;
        private UltraCurrencyEditor numPlan1CashPmtAmount;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;

        public PaymentPlanView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this after construction and before the user edits anything, because LoadData and
        /// Save depend on the two keys it stores.
        /// </summary>
        public void Initialize(int patientFinCatId, int patientId)
        {
            PatientFinCatID = patientFinCatId;
            PatientID = patientId;

            // PatientID must already be set here, because MyPatient looks the patient up by it.
            // The Insurance boxes stay disabled for a patient without insurance.
            chkPlan1PmtIns.Enabled = chkPlan2PmtIns.Enabled = MyPatient.HasIns;

            LoadData();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// The patient is looked up again through the location on every access, not cached.
        /// </summary>
        private IPatientData MyPatient => MyLoc.GetMyPatient(PatientID);

        private int PatientFinCatID { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// This is the key of the loaded plan record, and it is passed to both UpdateTreatmentPlan
        /// and ResetTreatmentPlan. If GetTreatmentPlan returns null, ID keeps its earlier value,
        /// which is 0 on the first load.
        /// </summary>
        private int ID { get; set; }

        /// <summary>
        /// A new PatientBp is opened and disposed on each call. If the fetch fails, the controls
        /// keep whatever they showed before.
        /// </summary>
        private void LoadData()
        {
            try
            {
                using (var proc = new PatientBp(TheUser.ConnectionString))
                {
                    SetControls(proc.GetTreatmentPlan(PatientFinCatID));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PaymentPlanView.LoadData", ex.Message);
            }
        }

        private void SetControls(FinancialTreatmentPlan r)
        {
            // With no saved plan, both frequencies default to Per Visit. Dates, check boxes and
            // amounts keep their designer defaults: empty dates and disabled amount editors.
            if (r == null)
            {
                Plan1FreqCombo.Value = (int)PmtFreq.PerVisit;
                Plan2FreqCombo.Value = (int)PmtFreq.PerVisit;
            }
            else
            {
                ID = r.ID;
                datPlan1EffDate.Value = r.Plan1EffDate;
                // Setting Checked raises the CheckedChanged handlers, so the amount editors end up
                // enabled to match the loaded methods.
                chkPlan1PmtCash.Checked = r.Plan1PmtMethodCash;
                chkPlan1PmtIns.Checked = r.Plan1PmtMethodIns;
                numPlan1CashPmtAmount.Value = r.Plan1CashPmtAmt;
                numPlan1InsPmtAmount.Value = r.Plan1InsPmtAmt;
                Plan1FreqCombo.Value = r.Plan1PmtFreq;
                Plan1OtherEditor.Text = r.Plan1Other;

                // Plan 2 counts as present only when it has an effective date. Otherwise every
                // Plan 2 control is cleared, so a reload after Reset Plan 2 wipes the old values.
                // In that case the frequency becomes 0 (Pre Pay), not the Per Visit used when no
                // record exists.
                if (r.Plan2EffDate.HasValue)
                {
                    datPlan2EffDate.Value = r.Plan2EffDate;
                    chkPlan2PmtCash.Checked = r.Plan2PmtMethodCash;
                    chkPlan2PmtIns.Checked = r.Plan2PmtMethodIns;
                    numPlan2CashPmtAmount.Value = r.Plan2CashPmtAmt;
                    numPlan2InsPmtAmount.Value = r.Plan2InsPmtAmt;
                    Plan2FreqCombo.Value = r.Plan2PmtFreq;
                    Plan2OtherEditor.Text = r.Plan2Other;
                }
                else
                {
                    datPlan2EffDate.Value = null;
                    chkPlan2PmtCash.Checked = false;
                    chkPlan2PmtIns.Checked = false;
                    numPlan2CashPmtAmount.Value = 0;
                    numPlan2InsPmtAmount.Value = 0;
                    Plan2FreqCombo.Value = 0;
                    Plan2OtherEditor.Text = "";
                }
            }
        }

        /// <summary>
        /// Returns true only when validation passes and the update call returns without throwing.
        /// Every failure path shows a message first and returns false.
        /// </summary>
        private bool Save()
        {
            try
            {
                string msg = string.Empty;

                msg = CheckValues();
                if (msg.Length > 0)
                {
                    Methods.DisplayMsg(msg);
                    return false;
                }

                // An empty date editor stays null here, so an unused Plan 2 is sent with no
                // effective date.
                DateTime? effDate1 = null;
                DateTime? effDate2 = null;
                if (datPlan1EffDate.Value != null)
                {
                    effDate1 = datPlan1EffDate.DateTime;
                }
                if (datPlan2EffDate.Value != null)
                {
                    effDate2 = datPlan2EffDate.DateTime;
                }
                using (var proc = new PatientBp(TheUser.ConnectionString))
                {
                    // The amounts are sent even when their check box is unchecked. A null
                    // frequency combo converts to 0, which can only happen for Plan 2, since Plan
                    // 1 cannot pass validation with a null frequency.
                    proc.UpdateTreatmentPlan(
                        ID, PatientFinCatID, 
                        effDate1, chkPlan1PmtCash.Checked, chkPlan1PmtIns.Checked, numPlan1CashPmtAmount.Value, numPlan1InsPmtAmount.Value, Convert.ToInt32(Plan1FreqCombo.Value), Plan1OtherEditor.Text,
                        effDate2, chkPlan2PmtCash.Checked, chkPlan2PmtIns.Checked, numPlan2CashPmtAmount.Value, numPlan2InsPmtAmount.Value, Convert.ToInt32(Plan2FreqCombo.Value), Plan2OtherEditor.Text);
                }
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PaymentPlanView.Save", ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Collects every failed rule into one message, each ending in CRLF, and an empty string
        /// means valid. For example, Plan 1 with no date and no method yields two lines. Plan 2 is
        /// checked only when its date is set, which makes it optional.
        /// </summary>
        private string CheckValues()
        {
            string msg = string.Empty;

            if (datPlan1EffDate.Value == null)
            {
                msg += "You must select an Effective date for Plan 1\r\n";
            }
            if (!chkPlan1PmtCash.Checked && !chkPlan1PmtIns.Checked)
            {
                msg += "You must enter at least one payment type and amount for Plan 1\r\n";
            }
            if (Plan1FreqCombo.Value == null)
            {
                msg += "You must select a  payment frequency for Plan 1\r\n";
            }
            // The null test must come first because unboxing a null Value to PmtFreq throws. Other
            // also needs a non-blank description, after trimming.
            if (Plan1FreqCombo.Value != null && (PmtFreq)Plan1FreqCombo.Value == PmtFreq.Other && Plan1OtherEditor.Text.Trim().Length == 0)
            {
                msg += "Please enter a description of Other payment frequency for Plan 1\r\n";
            }

            if (datPlan2EffDate.Value != null)
            {
                if (!chkPlan2PmtCash.Checked && !chkPlan2PmtIns.Checked)
                {
                    msg += "You must enter at least one payment type and amount for Plan 2\r\n";
                }
                if (Plan2FreqCombo.Value == null)
                {
                    msg += "You must select a  payment frequency for Plan 2\r\n";
                }
                if (Plan2FreqCombo.Value != null && (PmtFreq)Plan2FreqCombo.Value == PmtFreq.Other && Plan2OtherEditor.Text.Trim().Length == 0)
                {
                    msg += "Please enter a description of Other payment frequency for Plan 2\r\n";
                }
            }

            return msg;
        }

        /// <summary>
        /// Each amount editor is enabled only while its method box is checked, and all four start
        /// disabled in the designer.
        /// </summary>
        private void chkPlan1PmtCash_CheckedChanged(object sender, EventArgs e)
        {
            numPlan1CashPmtAmount.Enabled = chkPlan1PmtCash.Checked;
        }

        private void chkPlan1PmtIns_CheckedChanged(object sender, EventArgs e)
        {
            numPlan1InsPmtAmount.Enabled = chkPlan1PmtIns.Checked;
        }

        private void chkPlan2PmtCash_CheckedChanged(object sender, EventArgs e)
        {
            numPlan2CashPmtAmount.Enabled = chkPlan2PmtCash.Checked;
        }

        private void chkPlan2PmtIns_CheckedChanged(object sender, EventArgs e)
        {
            numPlan2InsPmtAmount.Enabled = chkPlan2PmtIns.Checked;
        }

        /// <summary>
        /// Selecting the whole amount on entry or click lets typing replace it rather than insert
        /// into it.
        /// </summary>
        private void CurrencyEditor_Enter(object sender, EventArgs e)
        {
            ((UltraCurrencyEditor)sender).SelectAll();
        }

        private void CurrencyEditor_MouseClick(object sender, MouseEventArgs e)
        {
            ((UltraCurrencyEditor)sender).SelectAll();
        }

        /// <summary>
        /// Runs only after the user confirms. The two flags choose which plan to reset (here Plan
        /// 1), and LoadData then shows the server's state. If no record was ever loaded, ID is 0.
        /// </summary>
        private void Reset1Button_Click(object sender, EventArgs e)
        {
            if (!Methods.GetYesNo("Are you sure you would like to reset Plan 1?", "Reset Plan 1")) { return; }
            try
            {
                using (var proc = new PatientBp(TheUser.ConnectionString))
                {
                    proc.ResetTreatmentPlan(this.ID, true, false);
                }
                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PaymentPlanView.Reset1", ex.Message);
            }
        }

        /// <summary>
        /// Same as the Plan 1 reset, with the flags swapped so only Plan 2 is cleared.
        /// </summary>
        private void Reset2Button_Click(object sender, EventArgs e)
        {
            if (!Methods.GetYesNo("Are you sure you would like to reset Plan 2?", "Reset Plan 2")) { return; }
            try
            {
                using (var proc = new PatientBp(TheUser.ConnectionString))
                {
                    proc.ResetTreatmentPlan(this.ID, false, true);
                }
                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PaymentPlanView.Reset2", ex.Message);
            }
        }

        /// <summary>
        /// The parent form closes only on a successful save. On failure it stays open with the
        /// user's edits, and the cursor is restored in both cases.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (Save())
            {
                this.ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Closes the host form without saving, which discards any edits.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each amount editor accepts 0 to 9999.99 and starts disabled, both
        /// date editors start with a null Value, and both frequency combos get the five PmtFreq
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem7 = new ValueListItem();
            ValueListItem valueListItem8 = new ValueListItem();
            ValueListItem valueListItem9 = new ValueListItem();
            ValueListItem valueListItem10 = new ValueListItem();
            this.Plan2OtherEditor = new UltraTextEditor();
            this.numPlan2InsPmtAmount = new UltraCurrencyEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Reset2Button = new Infragistics.Win.Misc.UltraButton();
            this.numPlan2CashPmtAmount = new UltraCurrencyEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEffDate = new Infragistics.Win.Misc.UltraLabel();
            this.chkPlan2PmtIns = new UltraCheckEditor();
            this.datPlan1EffDate = new UltraDateTimeEditor();
            this.chkPlan2PmtCash = new UltraCheckEditor();
            this.Plan1OtherEditor = new UltraTextEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.Plan2FreqCombo = new UltraComboEditor();
            this.Reset1Button = new Infragistics.Win.Misc.UltraButton();
            this.lblFreq = new Infragistics.Win.Misc.UltraLabel();
            this.numPlan1InsPmtAmount = new UltraCurrencyEditor();
            this.datPlan2EffDate = new UltraDateTimeEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPlan1PmtCash = new UltraCheckEditor();
            this.chkPlan1PmtIns = new UltraCheckEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPmtMethod = new Infragistics.Win.Misc.UltraLabel();
            this.lblPmtAmount = new Infragistics.Win.Misc.UltraLabel();
            this.Plan1FreqCombo = new UltraComboEditor();
            this.numPlan1CashPmtAmount = new UltraCurrencyEditor();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.Plan2OtherEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan2InsPmtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan2CashPmtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan2PmtIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPlan1EffDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan2PmtCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Plan1OtherEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Plan2FreqCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan1InsPmtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPlan2EffDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan1PmtCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan1PmtIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Plan1FreqCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan1CashPmtAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // Plan2OtherEditor
            // 
            this.Plan2OtherEditor.Location = new System.Drawing.Point(182, 373);
            this.Plan2OtherEditor.Name = "Plan2OtherEditor";
            this.Plan2OtherEditor.Size = new System.Drawing.Size(223, 26);
            this.Plan2OtherEditor.TabIndex = 15;
            // 
            // numPlan2InsPmtAmount
            // 
            this.numPlan2InsPmtAmount.Enabled = false;
            this.numPlan2InsPmtAmount.Location = new System.Drawing.Point(301, 316);
            this.numPlan2InsPmtAmount.MaskInput = "$ n,nnn.nn";
            this.numPlan2InsPmtAmount.MaxValue = 9999.99m;
            this.numPlan2InsPmtAmount.MinValue = 0m;
            this.numPlan2InsPmtAmount.Name = "numPlan2InsPmtAmount";
            this.numPlan2InsPmtAmount.PromptChar = ' ';
            this.numPlan2InsPmtAmount.Size = new System.Drawing.Size(104, 26);
            this.numPlan2InsPmtAmount.TabIndex = 13;
            this.numPlan2InsPmtAmount.Tag = "Deductible";
            this.numPlan2InsPmtAmount.Enter += new EventHandler(this.CurrencyEditor_Enter);
            this.numPlan2InsPmtAmount.MouseClick += new MouseEventHandler(this.CurrencyEditor_MouseClick);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(32, 348);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(107, 19);
            this.UltraLabel1.TabIndex = 226;
            this.UltraLabel1.Text = "FREQUENCY:";
            // 
            // Reset2Button
            // 
            this.Reset2Button.AutoSize = true;
            this.Reset2Button.Location = new System.Drawing.Point(301, 256);
            this.Reset2Button.MinimumSize = new System.Drawing.Size(50, 25);
            this.Reset2Button.Name = "Reset2Button";
            this.Reset2Button.Size = new System.Drawing.Size(104, 29);
            this.Reset2Button.TabIndex = 9;
            this.Reset2Button.Text = "Reset Plan 2";
            this.Reset2Button.Click += new EventHandler(this.Reset2Button_Click);
            // 
            // numPlan2CashPmtAmount
            // 
            this.numPlan2CashPmtAmount.Enabled = false;
            this.numPlan2CashPmtAmount.Location = new System.Drawing.Point(182, 316);
            this.numPlan2CashPmtAmount.MaskInput = "$ n,nnn.nn";
            this.numPlan2CashPmtAmount.MaxValue = 9999.99m;
            this.numPlan2CashPmtAmount.MinValue = 0m;
            this.numPlan2CashPmtAmount.Name = "numPlan2CashPmtAmount";
            this.numPlan2CashPmtAmount.PromptChar = ' ';
            this.numPlan2CashPmtAmount.Size = new System.Drawing.Size(113, 26);
            this.numPlan2CashPmtAmount.TabIndex = 12;
            this.numPlan2CashPmtAmount.Tag = "Deductible";
            this.numPlan2CashPmtAmount.Enter += new EventHandler(this.CurrencyEditor_Enter);
            this.numPlan2CashPmtAmount.MouseClick += new MouseEventHandler(this.CurrencyEditor_MouseClick);
            // 
            // UltraLabel5
            // 
            appearance1.FontData.BoldAsString = "True";
            this.UltraLabel5.Appearance = appearance1;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(32, 35);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(51, 19);
            this.UltraLabel5.TabIndex = 207;
            this.UltraLabel5.Text = "Plan 1";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(32, 319);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(124, 19);
            this.UltraLabel2.TabIndex = 224;
            this.UltraLabel2.Text = "Payment Amount";
            // 
            // lblEffDate
            // 
            this.lblEffDate.AutoSize = true;
            this.lblEffDate.Location = new System.Drawing.Point(32, 66);
            this.lblEffDate.Name = "lblEffDate";
            this.lblEffDate.Size = new System.Drawing.Size(102, 19);
            this.lblEffDate.TabIndex = 204;
            this.lblEffDate.Text = "Effective Date";
            // 
            // chkPlan2PmtIns
            // 
            this.chkPlan2PmtIns.AutoSize = true;
            this.chkPlan2PmtIns.Location = new System.Drawing.Point(301, 288);
            this.chkPlan2PmtIns.Name = "chkPlan2PmtIns";
            this.chkPlan2PmtIns.Size = new System.Drawing.Size(90, 22);
            this.chkPlan2PmtIns.TabIndex = 11;
            this.chkPlan2PmtIns.Text = "Insurance";
            this.chkPlan2PmtIns.CheckedChanged += new EventHandler(this.chkPlan2PmtIns_CheckedChanged);
            // 
            // datPlan1EffDate
            // 
            this.datPlan1EffDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datPlan1EffDate.Location = new System.Drawing.Point(182, 61);
            this.datPlan1EffDate.Name = "datPlan1EffDate";
            this.datPlan1EffDate.Size = new System.Drawing.Size(113, 26);
            this.datPlan1EffDate.TabIndex = 0;
            this.datPlan1EffDate.Tag = "EffDate";
            this.datPlan1EffDate.Value = null;
            // 
            // chkPlan2PmtCash
            // 
            this.chkPlan2PmtCash.AutoSize = true;
            this.chkPlan2PmtCash.Location = new System.Drawing.Point(182, 288);
            this.chkPlan2PmtCash.Name = "chkPlan2PmtCash";
            this.chkPlan2PmtCash.Size = new System.Drawing.Size(59, 22);
            this.chkPlan2PmtCash.TabIndex = 10;
            this.chkPlan2PmtCash.Text = "Cash";
            this.chkPlan2PmtCash.CheckedChanged += new EventHandler(this.chkPlan2PmtCash_CheckedChanged);
            // 
            // Plan1OtherEditor
            // 
            this.Plan1OtherEditor.Location = new System.Drawing.Point(182, 184);
            this.Plan1OtherEditor.Name = "Plan1OtherEditor";
            this.Plan1OtherEditor.Size = new System.Drawing.Size(223, 26);
            this.Plan1OtherEditor.TabIndex = 7;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(32, 289);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(122, 19);
            this.UltraLabel3.TabIndex = 223;
            this.UltraLabel3.Text = "Payment Method";
            // 
            // Plan2FreqCombo
            // 
            this.Plan2FreqCombo.DropDownStyle = DropDownStyle.DropDown;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Pre Pay";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Per Visit";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Monthly 3 Pay";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Other";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "Weekly";
            this.Plan2FreqCombo.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.Plan2FreqCombo.Location = new System.Drawing.Point(32, 373);
            this.Plan2FreqCombo.Name = "Plan2FreqCombo";
            this.Plan2FreqCombo.Size = new System.Drawing.Size(144, 26);
            this.Plan2FreqCombo.TabIndex = 14;
            // 
            // Reset1Button
            // 
            this.Reset1Button.AutoSize = true;
            this.Reset1Button.Location = new System.Drawing.Point(301, 61);
            this.Reset1Button.MinimumSize = new System.Drawing.Size(50, 25);
            this.Reset1Button.Name = "Reset1Button";
            this.Reset1Button.Size = new System.Drawing.Size(104, 29);
            this.Reset1Button.TabIndex = 1;
            this.Reset1Button.Text = "Reset Plan 1";
            this.Reset1Button.Click += new EventHandler(this.Reset1Button_Click);
            // 
            // lblFreq
            // 
            this.lblFreq.AutoSize = true;
            this.lblFreq.Location = new System.Drawing.Point(32, 159);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(107, 19);
            this.lblFreq.TabIndex = 227;
            this.lblFreq.Text = "FREQUENCY:";
            // 
            // numPlan1InsPmtAmount
            // 
            this.numPlan1InsPmtAmount.Enabled = false;
            this.numPlan1InsPmtAmount.Location = new System.Drawing.Point(301, 124);
            this.numPlan1InsPmtAmount.MaskInput = "$ n,nnn.nn";
            this.numPlan1InsPmtAmount.MaxValue = 9999.99m;
            this.numPlan1InsPmtAmount.MinValue = 0m;
            this.numPlan1InsPmtAmount.Name = "numPlan1InsPmtAmount";
            this.numPlan1InsPmtAmount.PromptChar = ' ';
            this.numPlan1InsPmtAmount.Size = new System.Drawing.Size(104, 26);
            this.numPlan1InsPmtAmount.TabIndex = 5;
            this.numPlan1InsPmtAmount.Tag = "Deductible";
            this.numPlan1InsPmtAmount.Enter += new EventHandler(this.CurrencyEditor_Enter);
            this.numPlan1InsPmtAmount.MouseClick += new MouseEventHandler(this.CurrencyEditor_MouseClick);
            // 
            // datPlan2EffDate
            // 
            this.datPlan2EffDate.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.datPlan2EffDate.Location = new System.Drawing.Point(182, 256);
            this.datPlan2EffDate.Name = "datPlan2EffDate";
            this.datPlan2EffDate.Size = new System.Drawing.Size(113, 26);
            this.datPlan2EffDate.TabIndex = 8;
            this.datPlan2EffDate.Tag = "EffDate";
            this.datPlan2EffDate.Value = null;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(32, 260);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(102, 19);
            this.UltraLabel4.TabIndex = 203;
            this.UltraLabel4.Text = "Effective Date";
            // 
            // chkPlan1PmtCash
            // 
            this.chkPlan1PmtCash.AutoSize = true;
            this.chkPlan1PmtCash.Location = new System.Drawing.Point(182, 96);
            this.chkPlan1PmtCash.Name = "chkPlan1PmtCash";
            this.chkPlan1PmtCash.Size = new System.Drawing.Size(59, 22);
            this.chkPlan1PmtCash.TabIndex = 2;
            this.chkPlan1PmtCash.Text = "Cash";
            this.chkPlan1PmtCash.CheckedChanged += new EventHandler(this.chkPlan1PmtCash_CheckedChanged);
            // 
            // chkPlan1PmtIns
            // 
            this.chkPlan1PmtIns.AutoSize = true;
            this.chkPlan1PmtIns.Location = new System.Drawing.Point(301, 96);
            this.chkPlan1PmtIns.Name = "chkPlan1PmtIns";
            this.chkPlan1PmtIns.Size = new System.Drawing.Size(90, 22);
            this.chkPlan1PmtIns.TabIndex = 3;
            this.chkPlan1PmtIns.Text = "Insurance";
            this.chkPlan1PmtIns.CheckedChanged += new EventHandler(this.chkPlan1PmtIns_CheckedChanged);
            // 
            // UltraLabel6
            // 
            appearance2.FontData.BoldAsString = "True";
            this.UltraLabel6.Appearance = appearance2;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(32, 228);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(51, 19);
            this.UltraLabel6.TabIndex = 228;
            this.UltraLabel6.Text = "Plan 2";
            // 
            // lblPmtMethod
            // 
            this.lblPmtMethod.AutoSize = true;
            this.lblPmtMethod.Location = new System.Drawing.Point(32, 95);
            this.lblPmtMethod.Name = "lblPmtMethod";
            this.lblPmtMethod.Size = new System.Drawing.Size(122, 19);
            this.lblPmtMethod.TabIndex = 222;
            this.lblPmtMethod.Text = "Payment Method";
            // 
            // lblPmtAmount
            // 
            this.lblPmtAmount.AutoSize = true;
            this.lblPmtAmount.Location = new System.Drawing.Point(32, 126);
            this.lblPmtAmount.Name = "lblPmtAmount";
            this.lblPmtAmount.Size = new System.Drawing.Size(124, 19);
            this.lblPmtAmount.TabIndex = 225;
            this.lblPmtAmount.Text = "Payment Amount";
            // 
            // Plan1FreqCombo
            // 
            this.Plan1FreqCombo.DropDownStyle = DropDownStyle.DropDown;
            valueListItem6.DataValue = 0;
            valueListItem6.DisplayText = "Pre Pay";
            valueListItem7.DataValue = 1;
            valueListItem7.DisplayText = "Per Visit";
            valueListItem8.DataValue = 2;
            valueListItem8.DisplayText = "Monthly 3 Pay";
            valueListItem9.DataValue = 3;
            valueListItem9.DisplayText = "Other";
            valueListItem10.DataValue = 4;
            valueListItem10.DisplayText = "Weekly";
            this.Plan1FreqCombo.Items.AddRange(new ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.Plan1FreqCombo.Location = new System.Drawing.Point(32, 184);
            this.Plan1FreqCombo.Name = "Plan1FreqCombo";
            this.Plan1FreqCombo.Size = new System.Drawing.Size(144, 26);
            this.Plan1FreqCombo.TabIndex = 6;
            // 
            // numPlan1CashPmtAmount
            // 
            this.numPlan1CashPmtAmount.Enabled = false;
            this.numPlan1CashPmtAmount.Location = new System.Drawing.Point(182, 124);
            this.numPlan1CashPmtAmount.MaskInput = "$ n,nnn.nn";
            this.numPlan1CashPmtAmount.MaxValue = 9999.99m;
            this.numPlan1CashPmtAmount.MinValue = 0m;
            this.numPlan1CashPmtAmount.Name = "numPlan1CashPmtAmount";
            this.numPlan1CashPmtAmount.PromptChar = ' ';
            this.numPlan1CashPmtAmount.Size = new System.Drawing.Size(113, 26);
            this.numPlan1CashPmtAmount.TabIndex = 4;
            this.numPlan1CashPmtAmount.Tag = "Deductible";
            this.numPlan1CashPmtAmount.Enter += new EventHandler(this.CurrencyEditor_Enter);
            this.numPlan1CashPmtAmount.MouseClick += new MouseEventHandler(this.CurrencyEditor_MouseClick);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(249, 422);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 17;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(330, 422);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 16;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            // 
            // PaymentPlanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.Plan2OtherEditor);
            this.Controls.Add(this.numPlan2InsPmtAmount);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.Reset2Button);
            this.Controls.Add(this.numPlan2CashPmtAmount);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.lblEffDate);
            this.Controls.Add(this.chkPlan2PmtIns);
            this.Controls.Add(this.datPlan1EffDate);
            this.Controls.Add(this.chkPlan2PmtCash);
            this.Controls.Add(this.Plan1OtherEditor);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.Plan2FreqCombo);
            this.Controls.Add(this.Reset1Button);
            this.Controls.Add(this.lblFreq);
            this.Controls.Add(this.numPlan1InsPmtAmount);
            this.Controls.Add(this.datPlan2EffDate);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.chkPlan1PmtCash);
            this.Controls.Add(this.chkPlan1PmtIns);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.lblPmtMethod);
            this.Controls.Add(this.lblPmtAmount);
            this.Controls.Add(this.Plan1FreqCombo);
            this.Controls.Add(this.numPlan1CashPmtAmount);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PaymentPlanView";
            this.Size = new System.Drawing.Size(437, 466);
            ((System.ComponentModel.ISupportInitialize)(this.Plan2OtherEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan2InsPmtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan2CashPmtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan2PmtIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPlan1EffDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan2PmtCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Plan1OtherEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Plan2FreqCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan1InsPmtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPlan2EffDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan1PmtCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan1PmtIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Plan1FreqCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlan1CashPmtAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
