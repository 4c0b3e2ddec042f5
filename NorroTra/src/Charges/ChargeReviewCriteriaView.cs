/*
 * Collects charge-review filter choices in a WinForms panel and turns them into a
 * ChargeReviewCriteria object. A host calls one of the public Initialize overloads. Each binds the
 * combos through the private Initialize, resets every control through LoadInitialValues, and then
 * applies the saved or passed-in values on top. While the user edits, CheckedChanged handlers keep
 * paired and grouped boxes consistent. RunButton raises OnRun, and the host then calls GetQuerySQL
 * to read the state back. MyPatientID, BillTo, Status and CaseTypeID carry preload values into
 * LoadInitialValues, and carrier search boxes hold a carrier group as a negative ID.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DateRange = NorroTra.Modules.Common.DateRange;

namespace NorroTra.Modules.Charges
{
    /// <summary>
    /// Holds only UI state. GetQuerySQL builds a new criteria object on each call, so the panel
    /// keeps no criteria object between calls.
    /// </summary>
    public class ChargeReviewCriteriaView : UserControl
    {
        /// <summary>
        /// RunButton_Click raises this with this control as sender and EventArgs.Empty. No criteria
        /// is passed in the event.
        /// </summary>
        public event EventHandler OnRun;

        /// <summary>
        /// Only the designer controls are built here. The combos get their data and the search
        /// boxes their buttons when an Initialize overload runs, so a host calls one of those
        /// before use.
        /// </summary>
        public ChargeReviewCriteriaView()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Reads the live patient search box, not MyPatientID, so it reflects a patient the user
        /// has picked or cleared since the panel was loaded.
        /// </summary>
        public int PatientID
        {
            get { return ctrlPatient.ID; }
        }

        /// <summary>
        /// Read from Constants on every access rather than cached here.
        /// </summary>
        IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// Every lookup in this class goes through this location: case types, financial classes,
        /// carrier types, carriers, carrier groups, the CPT list and doctor searches. It is re-read
        /// on each access, so it follows whatever location the user has at that moment.
        /// </summary>
        ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        /// <summary>
        /// Patient preloaded by an Initialize overload. LoadInitialValues writes it back into
        /// ctrlPatient after clearing the box, and only when it is positive.
        /// </summary>
        private int MyPatientID { get; set; }

        /// <summary>
        /// Digit string of bill-to codes for LoadInitialValues. An empty string means the bill-to
        /// boxes stay cleared after the reset.
        /// </summary>
        private string BillTo { get; set; }

        /// <summary>
        /// Digit string of status codes. LoadInitialValues tests it for 1, 2, 3 and 5, the four
        /// status boxes.
        /// </summary>
        private string Status { get; set; }

        /// <summary>
        /// Pushed into cboCaseType.Value by LoadInitialValues. 0 matches the "&lt;All Case
        /// Types&gt;" row that Initialize() adds first.
        /// </summary>
        private int CaseTypeID { get; set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Restores a saved criteria object into the panel. Initialize() fills the combos first, so
        /// FinCat and carrier-type values can be matched against real rows. LoadInitialValues then
        /// clears every control before the saved values go on top. A null criteria leaves the panel
        /// at its reset defaults.
        /// </summary>
        public void Initialize(CydeVo.Model.ChargeReviewCriteria c)
        {
            // Also rebuilds all three combo tables and puts both date ranges on the Today preset.
            Initialize();
            // Clearing these before the null check means a null criteria resets bill-to, status
            // and case type instead of reusing values from an earlier call.
            BillTo = "";
            Status = "";
            CaseTypeID = 0;
            if (c != null)
            {
                // A PatientID of 0 leads to no patient being restored, because LoadInitialValues
                // acts only on a positive ID.
                MyPatientID = c.PatientID;
                BillTo = "";
                // Bill-to codes are kept as a string of digits for LoadInitialValues, which tests
                // each one with Contains. For example, BillTo {1,3} becomes "13". This only works
                // while every code is a single digit.
                foreach(int i in c.BillTo)
                {
                    BillTo += i.ToString();
                }
                Status = "";
                // Status codes are flattened the same way. For example, {5,1} becomes "51", and
                // chkStatus5 and chkStatus1 are both checked later.
                foreach (int i in c.Status)
                {
                    Status += i.ToString();
                }
                // Unlike FinCat and carrier type, the case type is handed to the combo without
                // first checking for a matching row.
                CaseTypeID = c.CaseTypeID;
                
                #region LoadInitialValues and then continue w/ other criteria

            }
            // This must run before the saved values below are applied, because it resets every
            // control, including the date range it sets to Today.
            LoadInitialValues();
            // The braces that follow form a plain scoped block, not part of this if. They run only
            // because this return skips the null case.
            if (c == null) return;
            {
                //dates
                if(c.DateRangeValue > -2)
                {
                    // Values above -2 are a preset range stored as an int. SetDateRange recomputes
                    // the dates from the preset, so a saved "this month" follows the current date
                    // rather than the date it was saved.
                    ChargeDateRange.DateRangeValue = (DateRangeValue)c.DateRangeValue;
                    ChargeDateRange.SetDateRange();
                }
                else
                {
                    // No preset means the range was custom. Custom is chosen only when at least
                    // one bound is present; otherwise the Today default from the reset stays.
                    if (c.DateFrom != null || c.DateTo != null)
                    {
                        ChargeDateRange.DateRangeValue = DateRangeValue.Custom; //choose custom
                    }
                    // Each bound is copied on its own. A saved From with no To restores only From,
                    // and the missing bound keeps whatever the Today reset left in the control.
                    if (c.DateFrom != null) ChargeDateRange.DateFrom = c.DateFrom;
                    if (c.DateTo != null) ChargeDateRange.DateTo = c.DateTo;
                }
                //fincat
                if(c.FinCatID > 0)
                {
                    // The value is assigned only when a matching row exists. An ID that is no
                    // longer in the list leaves the combo on its "<All ...>" row.
                    foreach (UltraGridRow r in cboFinCat.Rows)
                    {
                        // The scan stops at the first row whose GId equals the saved ID.
                        if (r.GId() == c.FinCatID)
                        {
                            cboFinCat.Value = c.FinCatID;
                            break;
                        }
                    }
                }
                //bill to
                chkBillTo1.Checked = c.BillTo.Contains(1);
                chkBillTo2.Checked = c.BillTo.Contains(2);
                chkBillTo3.Checked = c.BillTo.Contains(3);

                //status
                chkStatus1.Checked = c.Status.Contains(1);
                chkStatus2.Checked = c.Status.Contains(2);
                chkStatus3.Checked = c.Status.Contains(3);
                chkStatus5.Checked = c.Status.Contains(5);

                //hold
                if (c.Hold == 1)
                {
                    // Hold maps 1 to On and 0 to Off. Any other value clears both boxes, and
                    // GetQuerySQL then sends no hold filter.
                    HoldOnCheckBox.Checked = true;
                    HoldOffCheckBox.Checked = false;
                }
                else if(c.Hold == 0)
                {
                    HoldOnCheckBox.Checked = false;
                    HoldOffCheckBox.Checked = true;
                }
                else
                {
                    HoldOnCheckBox.Checked = HoldOffCheckBox.Checked = false;
                }

                //billtype
                chkBillType1.Checked = c.BillType.Contains(1);
                chkBillType2.Checked = c.BillType.Contains(2);
                chkBillType3.Checked = c.BillType.Contains(3);

                //hasprimarypmt
                if (c.HasPriPmt == 1)
                {
                    // The three payment pairs use the same 1, 0 or other mapping as Hold.
                    // GetQuerySQL turns each pair back into 1, 0 or the default.
                    PriPmtYesCheckBox.Checked = true;
                    PriPmtNoCheckBox.Checked = false;
                }
                else if (c.HasPriPmt == 0)
                {
                    PriPmtYesCheckBox.Checked = false;
                    PriPmtNoCheckBox.Checked = true;
                }
                else
                {
                    PriPmtYesCheckBox.Checked = false;
                    PriPmtNoCheckBox.Checked = false;
                }

                //hassecondpmt
                if (c.HasSecPmt == 1)
                {
                    SecPmtYesCheckBox.Checked = true;
                    SecPmtNoCheckBox.Checked = false;
                }
                else if (c.HasSecPmt == 0)
                {
                    SecPmtYesCheckBox.Checked = false;
                    SecPmtNoCheckBox.Checked = true;
                }
                else
                {
                    SecPmtYesCheckBox.Checked = false;
                    SecPmtNoCheckBox.Checked = false;
                }

                //patpmt
                if (c.HasPatPmt == 1)
                {
                    PatPmtYesCheckBox.Checked = true;
                    PatPmtNoCheckBox.Checked = false;
                }
                else if (c.HasPatPmt == 0)
                {
                    PatPmtYesCheckBox.Checked = false;
                    PatPmtNoCheckBox.Checked = true;
                }
                else
                {
                    PatPmtYesCheckBox.Checked = false;
                    PatPmtNoCheckBox.Checked = false;
                }

                //last billed
                if (c.LastBilledDateRangeValue > -2)
                {
                    // Checking the range option fires its CheckedChanged handler, which clears
                    // Never Billed and enables the range editor before the preset is applied.
                    LastBilledDateRangeCheckBox.Checked = true;
                    LastBilledDateRange.DateRangeValue = (DateRangeValue)c.LastBilledDateRangeValue;
                    LastBilledDateRange.SetDateRange();
                }
                else
                {
                    if (c.LastBilledFrom != null || c.LastBilledTo != null)
                    {
                        LastBilledDateRangeCheckBox.Checked = true;
                        LastBilledDateRange.DateRangeValue = DateRangeValue.Custom; //choose custom
                    }
                    if (c.LastBilledFrom != null) LastBilledDateRange.DateFrom = c.LastBilledFrom;
                    if (c.LastBilledTo != null) LastBilledDateRange.DateTo = c.LastBilledTo;
                }

                // Billed is tri-state: 1 is billed, 0 is never billed, and anything else leaves
                // both boxes cleared.
                if (c.Billed == 1)
                {
                    // Checking Billed fires its handler, which unchecks Never and enables the
                    // range option.
                    LastBilledBilledCheckBox.Checked = true;
                }
                else if (c.Billed == 0)
                {
                    // Checking Never fires its handler, which unchecks Billed and the range
                    // option. GetQuerySQL never sets Billed while the range option is checked, so
                    // a criteria it produced has no range for this to undo.
                    LastBilledNeverCheckBox.Checked = true;
                }
                else 
                {
                    LastBilledBilledCheckBox.Checked = LastBilledNeverCheckBox.Checked = false;
                }

                //balance
                switch (c.BalanceOperator)
                {
                    // Each operator string maps back to the box combination GetQuerySQL derives it
                    // from. For example, ">=" checks Greater and Equals. A null or unrecognised
                    // string falls to default and checks nothing.
                    case "<>":
                        BalanceGreaterCheckEditor.Checked = true;
                        BalanceLessCheckEditor.Checked = true;
                        break;
                    case ">=":
                        BalanceGreaterCheckEditor.Checked = true;
                        BalanceEqualsCheckEditor.Checked = true;
                        break;
                    case "<=":
                        BalanceLessCheckEditor.Checked = true;
                        BalanceEqualsCheckEditor.Checked = true;
                        break;
                    case ">":
                        BalanceGreaterCheckEditor.Checked = true;
                        break;
                    case "<":
                        BalanceLessCheckEditor.Checked = true;
                        break;
                    case "=":
                        BalanceEqualsCheckEditor.Checked = true;
                        break;
                    default:
                        break;
                }

                //doctors
                if (c.RendProvID > 0)
                {
                    // SetDoc receives only the search box, so the ID is stored first.
                    ctrlRend.ID = c.RendProvID;
                    Methods.SetDoc(ctrlRend);
                }
                if (c.ReferProvID > 0)
                {
                    ctrlRefer.ID = c.ReferProvID;
                    Methods.SetDoc(ctrlRefer);
                }

                if (c.TreatProvID > 0)
                {
                    ctrlTreat.ID = c.TreatProvID;
                    Methods.SetDoc(ctrlTreat);
                }

                // Assigned without a check. The CPT filter travels only as text and has no ID.
                ctrlCPTCode.DisplayText = c.CptCode;

                
                //carriertype
                if (c.CarrierTypeID > 0)
                {
                    // Same matching rule as FinCat: the value is set only if a row with that ID
                    // exists.
                    foreach(UltraGridRow r in cboCarrierType.Rows)
                    {
                        if(r.GId() == c.CarrierTypeID)
                        {
                            cboCarrierType.Value = c.CarrierTypeID;
                            break;
                        }
                    }
                }

                //pricarr
                if (c.PriCarrID > 0)
                {
                    // SetCarr fills the box's text from the ID set on the line above.
                    ctrlPriCarr.ID = c.PriCarrID;
                    SetCarr(ctrlPriCarr);
                }
                else if (c.PriCarrierGroupID > 0)
                {
                    // A carrier group is held in the same SearchBox as a negative ID. For example,
                    // group 7 is stored as -7. SetCarr and GetQuerySQL both rely on this sign to
                    // tell a group from a single carrier.
                    ctrlPriCarr.ID = -c.PriCarrierGroupID;
                    SetCarr(ctrlPriCarr);
                }

                //seccarr
                if (c.SecCarrID > 0)
                {
                    ctrlSecCarr.ID = c.SecCarrID;
                    SetCarr(ctrlSecCarr);
                }
                else if (c.SecCarrierGroupID > 0)
                {
                    // Same sign rule as the primary carrier. For example, secondary group 4 is
                    // held as -4.
                    ctrlSecCarr.ID = -c.SecCarrierGroupID;
                    SetCarr(ctrlSecCarr);
                }


            }
                #endregion
        }

        /// <summary>
        /// Preloads the panel from individual values instead of a criteria object. billTo and
        /// status use the same digit-string form as above, for example "12". Initialize() resets
        /// the charge range to Today, so chargeDate is applied only after that call.
        /// </summary>
        public void Initialize(int patientId, string billTo, string status, int hold, CydeVo.DateRangeValue chargeDate, int caseTypeId)
        {
            // Unlike the criteria overload, this one sets MyPatientID directly, so passing 0 drops
            // any patient preloaded by an earlier call.
            MyPatientID = patientId;
            BillTo = billTo;
            Status = status;
            CaseTypeID = caseTypeId;
            Initialize();
            ChargeDateRange.DateRangeValue = chargeDate;
            // LoadInitialValues reads MyPatientID, BillTo, Status and CaseTypeID, which is why
            // those are assigned at the top of this method.
            LoadInitialValues();
            // Hold is applied after LoadInitialValues so the reset does not wipe it. It uses the
            // same 1, 0 or other mapping as the criteria overload.
            if (hold == 1)
            {
                HoldOnCheckBox.Checked = true;
                HoldOffCheckBox.Checked = false;
            }
            else if (hold == 0)
            {
                HoldOnCheckBox.Checked = false;
                HoldOffCheckBox.Checked = true;
            }
            else
            {
                HoldOnCheckBox.Checked = HoldOffCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Load all values that don't require any sort of query to populate
        /// </summary>
        public void LoadInitialValues()
        {
            //reset values
            LastBilledBilledCheckBox.Checked = false;
            LastBilledNeverCheckBox.Checked = false;
            // If the range option was checked, unchecking it fires its handler, which disables the
            // range editor.
            LastBilledDateRangeCheckBox.Checked = false;
            LastBilledDateRange.DateRangeValue = DateRangeValue.Today;
            // Only checkboxes are cleared in these panels. For example, BillToPanel holds
            // chkBillTo1 to chkBillTo3 and BillToButton, and the button fails the type-name test.
            DeselectAll(BillToPanel);
            DeselectAll(StatusPanel);
            DeselectAll(HoldPanel);
            // The payment, bill-type and balance boxes sit directly on the control rather than in
            // a panel, so they are cleared one by one.
            PriPmtYesCheckBox.Checked = false;
            PriPmtNoCheckBox.Checked = false;
            SecPmtYesCheckBox.Checked = false;
            SecPmtNoCheckBox.Checked = false;
            PatPmtYesCheckBox.Checked = false;
            PatPmtNoCheckBox.Checked = false;
            chkBillType1.Checked = false;
            chkBillType2.Checked = false;
            chkBillType3.Checked = false;
            BalanceGreaterCheckEditor.Checked = false;
            BalanceLessCheckEditor.Checked = false;
            BalanceEqualsCheckEditor.Checked = false;
            // The carrier and doctor boxes have no preload field like MyPatientID, so after this
            // reset only the Initialize overloads put values back in them.
            ctrlPriCarr.Clear();
            ctrlSecCarr.Clear();
            ctrlTreat.Clear();
            ctrlRend.Clear();
            ctrlRefer.Clear();
            ctrlPatient.Clear();
            // This needs the case-type combo to be bound already by Initialize(). 0 selects the
            // "<All Case Types>" row.
            cboCaseType.Value = CaseTypeID;



            // MyPatientID carries a preloaded patient across the ctrlPatient.Clear() above.
            // PatientEditor_OnClear zeroes it, so a cleared patient is not restored on the next
            // reset.
            if (MyPatientID > 0)
            {
                // Both texts are set to the same label. PatientEditor_OnSearch compares
                // DisplayText with Display, so a later search treats the box as unchanged and
                // passes no search term.
                ctrlPatient.ID = MyPatientID;
                ctrlPatient.DisplayText = Methods.GetPatLabel(MyPatientID);
                ctrlPatient.Display = ctrlPatient.DisplayText;
            }

            // An empty string leaves the checkboxes as DeselectAll left them. Initialize(c) sets
            // BillTo to "" before any use, so Length is never read on null from that path.
            if (BillTo.Length > 0)
            {
                chkBillTo1.Checked = BillTo.Contains("1");
                chkBillTo2.Checked = BillTo.Contains("2");
                chkBillTo3.Checked = BillTo.Contains("3");
            }

            // Status is tested for 1, 2, 3 and 5, the values the four status boxes stand for.
            if (Status.Length > 0)
            {
                chkStatus1.Checked = Status.Contains("1");
                chkStatus2.Checked = Status.Contains("2");
                chkStatus3.Checked = Status.Contains("3");
                chkStatus5.Checked = Status.Contains("5");
            }
        }

        #endregion

        #region Query Functions

        /// <summary>
        /// Builds the criteria object from the current control state. Fields are set only when a
        /// filter is chosen; unset fields keep the object's defaults. If any step throws, the
        /// message is shown and the partly filled object is still returned.
        /// </summary>
        public CydeVo.Model.ChargeReviewCriteria GetQuerySQL()
        {
            // The object is new on every call, so callers never share one with the panel or with
            // each other.
            CydeVo.Model.ChargeReviewCriteria crit = new CydeVo.Model.ChargeReviewCriteria();
            try
            {


                // 0 or a negative ID means no patient, and the PatientID default is kept.
                if (ctrlPatient.ID > 0)
                {
                    crit.PatientID = ctrlPatient.ID;
                }
                // The combo is bound to int IDs, and 0 is the "<All ...>" row, so only positive
                // values become a filter.
                if ((int)cboCaseType.Value > 0)
                {
                    crit.CaseTypeID = (int)cboCaseType.Value;
                }
                // The FinCat table declares ID as int, so the cast holds once any row, including
                // the "<All ...>" row, is selected.
                if ((int)cboFinCat.Value > 0)
                {
                    crit.FinCatID = (int)cboFinCat.Value;
                }
                // Dates are copied for presets too, so the criteria carries concrete bounds as
                // well as the preset number that lets a reload recompute them.
                crit.DateFrom = ChargeDateRange.DateFrom;
                crit.DateTo = ChargeDateRange.DateTo;
                // Custom ranges send only the explicit dates. Presets also send their enum value
                // so a reload can recompute the dates.
                if (ChargeDateRange.DateRangeValue != DateRangeValue.Custom)
                {
                    crit.DateRangeValue = Convert.ToInt32(ChargeDateRange.DateRangeValue);
                }
                // List order follows the box order. For example, Status boxes 1 and 5 checked give
                // Status {1,5}.
                if (chkBillTo1.Checked) crit.BillTo.Add(1);
                if (chkBillTo2.Checked) crit.BillTo.Add(2);
                if (chkBillTo3.Checked) crit.BillTo.Add(3);
                if (chkStatus1.Checked) crit.Status.Add(1);
                if (chkStatus2.Checked) crit.Status.Add(2);
                if (chkStatus3.Checked) crit.Status.Add(3);
                if (chkStatus5.Checked) crit.Status.Add(5);

                // With both Hold boxes checked, or neither, Hold keeps its default, so charges are
                // not filtered on hold.
                if (HoldOnCheckBox.Checked && HoldOffCheckBox.Checked)
                { }
                else if (HoldOnCheckBox.Checked || HoldOffCheckBox.Checked)
                {
                    // Only one box is checked here, so On gives 1 and Off gives 0.
                    crit.Hold = HoldOnCheckBox.Checked ? 1 : 0;
                }

                //bill type
                if (chkBillType1.Checked) crit.BillType.Add(1);
                if (chkBillType2.Checked) crit.BillType.Add(2);
                if (chkBillType3.Checked) crit.BillType.Add(3);

                //has primary pmt
                if (PriPmtYesCheckBox.Checked && PriPmtNoCheckBox.Checked)
                {

                }
                else if (PriPmtYesCheckBox.Checked || PriPmtNoCheckBox.Checked)
                {
                    // Same mapping as Hold: Yes gives 1 and No gives 0.
                    crit.HasPriPmt = PriPmtYesCheckBox.Checked ? 1 : 0;
                }
                //has second pmt
                if (SecPmtYesCheckBox.Checked && SecPmtNoCheckBox.Checked)
                {

                }
                else if (SecPmtYesCheckBox.Checked || SecPmtNoCheckBox.Checked)
                {
                    crit.HasSecPmt = SecPmtYesCheckBox.Checked ? 1 : 0;
                }
                //has pat pmt
                if (PatPmtYesCheckBox.Checked && PatPmtNoCheckBox.Checked)
                {

                }
                else if (PatPmtYesCheckBox.Checked || PatPmtNoCheckBox.Checked)
                {
                    crit.HasPatPmt = PatPmtYesCheckBox.Checked ? 1 : 0;
                }

                //last billed
                if (LastBilledDateRangeCheckBox.Checked)
                {
                    // The range option takes priority. While it is checked, the Billed and Never
                    // boxes are not read at all.
                    crit.LastBilledFrom = LastBilledDateRange.DateFrom;
                    crit.LastBilledTo = LastBilledDateRange.DateTo;
                    if (LastBilledDateRange.DateRangeValue != DateRangeValue.Custom)
                    {
                        crit.LastBilledDateRangeValue = Convert.ToInt32(LastBilledDateRange.DateRangeValue);
                    }
                    
                }
                else if (LastBilledBilledCheckBox.Checked && LastBilledNeverCheckBox.Checked)
                {
                }
                else if (LastBilledBilledCheckBox.Checked || LastBilledNeverCheckBox.Checked)
                {
                    // With exactly one box checked, Billed gives 1 and Never gives 0.
                    crit.Billed = LastBilledBilledCheckBox.Checked ? 1 : 0;
                }

                //balance
                if (BalanceGreaterCheckEditor.Checked && BalanceLessCheckEditor.Checked)
                {
                    // Pairs are tested before single boxes, so two checked boxes give a combined
                    // operator. For example, Greater and Less give "<>" rather than ">". If all
                    // three were checked, this first test would win and send "<>".
                    crit.BalanceOperator = "<>";
                }
                else if (BalanceGreaterCheckEditor.Checked && BalanceEqualsCheckEditor.Checked)
                {
                    crit.BalanceOperator = ">=";
                }
                else if (BalanceLessCheckEditor.Checked && BalanceEqualsCheckEditor.Checked)
                {
                    crit.BalanceOperator = "<=";
                }
                else if (BalanceGreaterCheckEditor.Checked)
                {
                    crit.BalanceOperator = ">";
                }
                else if (BalanceLessCheckEditor.Checked)
                {
                    crit.BalanceOperator = "<";
                }
                else if (BalanceEqualsCheckEditor.Checked)
                {
                    crit.BalanceOperator = "=";
                }

                // Each provider filter is set only for a positive ID.
                if (ctrlRend.ID > 0) crit.RendProvID = ctrlRend.ID;
                if (ctrlRefer.ID > 0) crit.ReferProvID = ctrlRefer.ID;
                if (ctrlTreat.ID > 0) crit.TreatProvID = ctrlTreat.ID;
                // An empty code means no CPT filter.
                if (ctrlCPTCode.DisplayText != "") crit.CptCode = ctrlCPTCode.DisplayText;

                // Carrier type goes through Convert.ToInt32 instead of a cast. 0 is the "<All
                // Carrier Types>" row.
                if (Convert.ToInt32(cboCarrierType.Value) > 0) crit.CarrierTypeID = Convert.ToInt32(cboCarrierType.Value);
                // The sign of the search box ID decides which field is filled, and 0 fills
                // neither. For example, ID -12 sets PriCarrierGroupID to 12.
                if (ctrlPriCarr.ID > 0) crit.PriCarrID = ctrlPriCarr.ID;
                else if (ctrlPriCarr.ID < 0) crit.PriCarrierGroupID = -ctrlPriCarr.ID;
                // Same sign rule for the secondary carrier.
                if (ctrlSecCarr.ID > 0) crit.SecCarrID = ctrlSecCarr.ID;
                else if (ctrlSecCarr.ID < 0) crit.SecCarrierGroupID = -ctrlSecCarr.ID;
            }
            catch (Exception ex)
            {
                // The error is reported but not rethrown. Steps after the failing one never run,
                // so for example a failed case-type cast leaves every later filter unset.
                Methods.DisplayEx("ChargeReviewCriteriaView", ex.Message, false);
            }
            return crit;
        }

        #endregion

         #region Private methods

        /// <summary>
        /// One-time setup of search buttons, date ranges, option-button handlers and combo data.
        /// Both Initialize overloads call it before LoadInitialValues, which depends on the combos
        /// being bound.
        /// </summary>
        private void Initialize()
        {
            // Search buttons are turned on here rather than in the designer, so the boxes show
            // none until an Initialize overload runs.
            ctrlPatient.ShowSearchButton();
            ctrlPriCarr.ShowSearchButton();
            ctrlSecCarr.ShowSearchButton();
            ctrlTreat.ShowSearchButton();
            ctrlRend.ShowSearchButton();
            ctrlRefer.ShowSearchButton();
            ctrlCPTCode.ShowSearchButton();

            // Both ranges start on the Today preset. LoadInitialValues later puts the last-billed
            // range on Today again.
            ChargeDateRange.Initialize(DateRangeValue.Today, true);
            LastBilledDateRange.Initialize(DateRangeValue.Today, true);

            // All these buttons share one handler, which selects its checkbox group by the
            // button's Name. Renaming a button in the designer breaks that mapping.
            foreach (UltraButton b in new UltraButton[] { BillToButton, StatusButton, HoldButton, BillingTypeButton, PriPmtButton, SecPmtButton, PatPmtButton, BalanceButton })
            {
                // LastBilledButton is not in this list, because the designer wires its own Click
                // handler.
                b.Click += MultiOptionCriteriaButton_Click;
            }

            #region populate cbo cboCaseType
            DataTable dt;
            dt = new DataTable();
            // ID is typed int so the (int) casts on Value in GetQuerySQL succeed.
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Active", typeof(bool));
            //add the <all> option row
            dt.Rows.Add(0,"", "<All Case Types>", true);
            // Every case type the location returns becomes a row. Active is copied into the table
            // but is not used to filter the list here.
            foreach (CaseType c in MyLoc.GetCaseTypes(true))
            {
                dt.Rows.Add(new object[] { c.ID, c.Code, c.Description, c.Active });
            }
            cboCaseType.DataSource = dt;
            cboCaseType.ValueMember = "ID";
            cboCaseType.DisplayMember = "Description";
            // ValueMember is set before this, so Value 0 selects the "<All Case Types>" row with
            // ID 0.
            cboCaseType.Value = 0;
            // Columns are hidden here and also in TypeCombo_InitializeLayout, so the list shows
            // only Code and Description.
            cboCaseType.DisplayLayout.Bands[0].HideGridCols();
            cboCaseType.DisplayLayout.Bands[0].ShowGridCols(new string[] { "Code", "Description" });

            #endregion

            #region populate cboFinCat
            // Same table shape and "<All ...>" row as the case-type combo, built in a new
            // DataTable.
            dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Active", typeof(bool));
            //add the <all> option row
            dt.Rows.Add(0, "", "<All Financial Classes>", true);
            foreach (FinCat c in MyLoc.GetFinCats(true))
            {
                dt.Rows.Add(new object[] { c.ID, c.Code, c.Description, c.Active });
            }
            cboFinCat.DataSource = dt;
            cboFinCat.ValueMember = "ID";
            cboFinCat.DisplayMember = "Description";
            cboFinCat.Value = 0;
            cboFinCat.DisplayLayout.Bands[0].HideGridCols();
            cboFinCat.DisplayLayout.Bands[0].ShowGridCols(new string[] { "Code", "Description" });

            #endregion

            #region populate cboCarrierType
            // Carrier types have no Active column, and no Hide/Show call follows the binding.
            // Their columns are arranged only in TypeCombo_InitializeLayout.
            dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            //add the <all> option row
            dt.Rows.Add(0, "", "<All Carrier Types>");
            foreach (CarrierType c in MyLoc.GetCarrierTypes())
            {
                dt.Rows.Add(new object[] { c.ID, c.Code, c.Description });
            }
            cboCarrierType.DataSource = dt;
            cboCarrierType.ValueMember = "ID";
            cboCarrierType.DisplayMember = "Description";
            cboCarrierType.Value = 0;
            
            #endregion
        }

        /// <summary>
        /// Clears only UltraCheckEditor controls that are direct children of the panel. The check
        /// compares the type's Name string, so subclasses or nested controls are left untouched.
        /// </summary>
        private void DeselectAll(TableLayoutPanel pnl)
        {
            // Only direct children are visited. A checkbox placed inside a nested container would
            // not be cleared.
            foreach (Control col in pnl.Controls)
            {
                if (col.GetType().Name == "UltraCheckEditor")
                {
                    ((UltraCheckEditor)col).Checked = false;
                }
            }
            
        }

        /// <summary>
        /// If the search returns nothing, the control keeps its previous ID and text.
        /// </summary>
        private void CarrSearch(SearchBox search_ctrl, string search_text)
        {
            // The typed text is the search term over the location's carrier list. Carrier groups
            // are not passed to this search.
            DataRow searched_row = Methods.CarrierSearch(search_text, MyLoc.GetCarriers(false));
            if (searched_row != null)
            {
                // The ID and both texts are set together, so Display matches DisplayText after a
                // pick.
                search_ctrl.ID = searched_row.RId();
                search_ctrl.DisplayText = searched_row.RCode();
                search_ctrl.Display = search_ctrl.DisplayText;
            }
        }

        /// <summary>
        /// Shows the code for the ID already in the control. 0 clears the text, a positive ID is a
        /// carrier, and a negative ID is a carrier group. An ID with no match leaves the current
        /// text.
        /// </summary>
        private void SetCarr(SearchBox search_ctrl)
        {

            if (search_ctrl.ID == 0)
            {
                search_ctrl.DisplayText = "";
                search_ctrl.Display = "";
            }
            else if (search_ctrl.ID > 0)
            {
                // Uses the same GetCarriers(false) list as CarrSearch, so a carrier found by
                // search can be relabelled here.
                foreach (Carrier c in MyLoc.GetCarriers(false))
                {
                    if (c.ID == search_ctrl.ID)
                    {
                        search_ctrl.DisplayText = c.Code;
                        search_ctrl.Display = search_ctrl.DisplayText;
                        break;
                    }
                }
            }
            else
            {
                foreach (var cg in MyLoc.GetCarrierGroups())
                {
                    // Negating the stored ID gives the group ID. For example, -3 matches group 3.
                    if (cg.ID == -search_ctrl.ID)
                    {
                        search_ctrl.DisplayText = cg.Code;
                        search_ctrl.Display = search_ctrl.DisplayText;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a CPT picker seeded with the typed text and copies the chosen code into
        /// ctrlCPTCode. Only the text is set, since the CPT box carries no ID.
        /// </summary>
        private void SearchCpt(string searchText)
        {
            // Builds a one-off CPT picker over the location's full CPT list. It is disposed in the
            // finally block, even if Start throws.
            SearchPresenter sp = new SearchPresenter("Select CPT Code", Methods.ObjListToDt<CptListItem>(MyLoc.InventoryData.GetCptList()), "",
                null,
                new List<Cf>() { new Cf("CptCode", "CPT Code"), new Cf("Description") },
                true, false, true, false, false, false, 0, "", null);
            try
            {
                sp.Start(searchText);
                // SelectedRow stays null when nothing is picked, which leaves the CPT box
                // unchanged.
                if (sp.SelectedRow != null)
                {
                    ctrlCPTCode.DisplayText = sp.SelectedRow.RCptCode();
                    ctrlCPTCode.Display = ctrlCPTCode.DisplayText;
                }
            }
            finally
            {
                sp.Dispose();
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Toggles a whole checkbox group. If any box is checked, all are cleared; otherwise all
        /// are checked. Unknown senders are ignored.
        /// </summary>
        private void MultiOptionCriteriaButton_Click(object sender, EventArgs e)
        {
            // Only UltraButtons are attached to this handler by Initialize(), which this cast
            // relies on.
            string ctrl = ((UltraButton)sender).Name;
            UltraCheckEditor[] controls;
            switch (ctrl)
            {
                case "BillToButton":
                    controls = new UltraCheckEditor[] { chkBillTo1, chkBillTo2, chkBillTo3 };
                    break;
                case "StatusButton":
                    controls = new UltraCheckEditor[] { chkStatus1, chkStatus2, chkStatus3, chkStatus5 };
                    break;
                case "HoldButton":
                    controls = new UltraCheckEditor[] { HoldOnCheckBox, HoldOffCheckBox };
                    break;
                case "BillingTypeButton":
                    controls = new UltraCheckEditor[] { chkBillType1, chkBillType2, chkBillType3 };
                    break;
                case "PriPmtButton":
                    controls = new UltraCheckEditor[] { PriPmtYesCheckBox, PriPmtNoCheckBox };
                    break;
                case "SecPmtButton":
                    controls = new UltraCheckEditor[] { SecPmtYesCheckBox, SecPmtNoCheckBox };
                    break;
                case "PatPmtButton":
                    controls = new UltraCheckEditor[] { PatPmtYesCheckBox, PatPmtNoCheckBox };
                    break;
                case "BalanceButton":
                    controls = new UltraCheckEditor[] { BalanceGreaterCheckEditor, BalanceEqualsCheckEditor, BalanceLessCheckEditor };
                    break;
                default:
                    return;
            }
            // Any single checked box makes the group count as checked, so the click clears the
            // whole group.
            bool any_checked = false;
            foreach (UltraCheckEditor cb in controls)
            {
                if (cb.Checked)
                {
                    any_checked = true;
                    break;
                }
            }
            // The exclusive-pair handlers run inside this loop. Checking all of Hold or a payment
            // pair ends with only the second box checked, and the balance trio ends with Greater
            // and Less, giving "<>".
            foreach (UltraCheckEditor cb in controls)
            {
                cb.Checked = !any_checked;
            }

        }

        /// <summary>
        /// Never Billed excludes both Billed and the date range, and it disables the range editor.
        /// </summary>
        private void LastBilledNeverCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (LastBilledNeverCheckBox.Checked)
            {
                LastBilledBilledCheckBox.Checked = false;
                // If the range option was checked, unchecking it fires its handler, which also
                // disables the editor.
                LastBilledDateRangeCheckBox.Checked = false;
                // Disables the editor even when the range option was already clear and its handler
                // did not run.
                LastBilledDateRange.Enabled = false;
            }
        }

        /// <summary>
        /// Billed allows the date-range option, but the editor stays disabled until that option is
        /// checked.
        /// </summary>
        private void LastBilledBilledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (LastBilledBilledCheckBox.Checked)
            {
                LastBilledNeverCheckBox.Checked = false;
                // Lets the user opt into a range. The editor itself is enabled only by the range
                // option's own handler.
                LastBilledDateRangeCheckBox.Enabled = true;
                LastBilledDateRange.Enabled = false;
                
            }

        }

        /// <summary>
        /// Checking the date range excludes Never Billed, because a never-billed charge has no
        /// last-billed date.
        /// </summary>
        private void LastBilledDateRangeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (LastBilledDateRangeCheckBox.Checked)
            {
                LastBilledNeverCheckBox.Checked = false;
                LastBilledDateRange.Enabled = true;
            }
            else
            {
                LastBilledDateRange.Enabled = false;
            }
        }

        /// <summary>
        /// Each carrier box calls CarrSearch with its own control, so the primary and secondary
        /// boxes never share state.
        /// </summary>
        private void PriCarrEditor_OnSearch(object sender, TextEventArgs e)
        {
            CarrSearch(ctrlPriCarr, e.Value);
        }

        private void SecCarrEditor_OnSearch(object sender, TextEventArgs e)
        {
            CarrSearch(ctrlSecCarr, e.Value);
        }

        private void PatientEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The wait cursor covers the whole search dialog.
            this.ShowWaitCursor();
            // The typed text is passed as the search term only when it differs from the label
            // already shown. This avoids searching for the current patient's own account label.
            using (SearchPresenter sp = new SearchPresenter("", "", ctrlPatient.DisplayText == ctrlPatient.Display ? "" : ctrlPatient.DisplayText))
                {
                    // Start gets an empty string because the search term was already given to the
                    // presenter's constructor.
                    sp.Start("");
                    if (sp.SelectedRow != null)
                    {
                        // The box shows the account number, not the label that LoadInitialValues
                        // gets from GetPatLabel.
                        ctrlPatient.ID = sp.SelectedRow.RPatientID();
                        ctrlPatient.DisplayText = sp.SelectedRow.RAcctNo();
                        ctrlPatient.Display = ctrlPatient.DisplayText;
                    }
                    else
                    {
                        // On cancel, the typed text is replaced by the last confirmed label, so
                        // the box does not show an unsaved search term.
                        ctrlPatient.DisplayText = ctrlPatient.Display;
                    }
                }
            this.ShowDefaultCursor();
        }


        /// <summary>
        /// The designer wires OnClear for ctrlPatient only. The other search boxes have no clear
        /// handler.
        /// </summary>
        private void PatientEditor_OnClear(object sender, EventArgs e)
        {
            MyPatientID = 0;
        }

        /// <summary>
        /// SetDoc runs only when DoctorSearch returns true. Otherwise the box is left as
        /// DoctorSearch leaves it.
        /// </summary>
        private void TreatEditor_OnSearch(object sender, TextEventArgs e)
        {
            if(MyLoc.DoctorSearch(ProvType.Treatment, ctrlTreat))
            {
                Methods.SetDoc(ctrlTreat);
            }
        }

        /// <summary>
        /// Same pattern as the treating search. Only the ProvType argument and the target box
        /// change.
        /// </summary>
        private void RendEditor_OnSearch(object sender, TextEventArgs e)
        {
            if(MyLoc.DoctorSearch(ProvType.Rendering, ctrlRend))
            {
                Methods.SetDoc(ctrlRend);
            }
        }

        /// <summary>
        /// Same pattern again, with ProvType.Referring and ctrlRefer.
        /// </summary>
        private void ReferEditor_OnSearch(object sender, TextEventArgs e)
        {
            if(MyLoc.DoctorSearch(ProvType.Referring, ctrlRefer))
            {
                Methods.SetDoc(ctrlRefer);
            }
        }

        /// <summary>
        /// The typed text in e.Value seeds the CPT picker.
        /// </summary>
        private void CPTCodeEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            SearchCpt(e.Value);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Each Yes/No pair is kept mutually exclusive: checking one box clears the other.
        /// </summary>
        private void PriPmtYesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PriPmtYesCheckBox.Checked)
            {
                PriPmtNoCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Clearing the partner fires its handler, but that handler acts only on a checked box, so
        /// the two handlers do not loop.
        /// </summary>
        private void PriPmtNoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PriPmtNoCheckBox.Checked)
            {
                PriPmtYesCheckBox.Checked = false;
            }
        }

        private void SecPmtYesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SecPmtYesCheckBox.Checked)
            {
                SecPmtNoCheckBox.Checked = false;
            }
        }

        private void SecPmtNoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (SecPmtNoCheckBox.Checked)
            {
                SecPmtYesCheckBox.Checked = false;
            }
        }

        private void PatPmtYesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PatPmtYesCheckBox.Checked)
            {
                PatPmtNoCheckBox.Checked = false;
            }
        }

        private void PatPmtNoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PatPmtNoCheckBox.Checked)
            {
                PatPmtYesCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Hold uses the same exclusive-pair rule as the payment boxes.
        /// </summary>
        private void HoldOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (HoldOnCheckBox.Checked)
            {
                HoldOffCheckBox.Checked = false;
            }
        }

        private void HoldOffCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (HoldOffCheckBox.Checked)
            {
                HoldOnCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Balance boxes allow at most two checked. When a third is checked, the box cleared is the
        /// one that doesn't pair with the new one. For example, with Greater and Equals checked,
        /// checking Less clears Equals.
        /// </summary>
        private void BalanceGreaterCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (BalanceGreaterCheckEditor.Checked)
            {
                if (BalanceLessCheckEditor.Checked)
                {
                    BalanceEqualsCheckEditor.Checked = false;
                }
                else if (BalanceEqualsCheckEditor.Checked)
                {
                    BalanceLessCheckEditor.Checked = false;
                }
            }
        }

        /// <summary>
        /// Mirror of the Greater handler with Less as the new box. If Greater is checked, Equals is
        /// cleared, giving "&lt;&gt;". Otherwise a checked Equals clears Greater, giving "&lt;=".
        /// </summary>
        private void BalanceLessCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (BalanceLessCheckEditor.Checked)
            {
                if (BalanceGreaterCheckEditor.Checked)
                {
                    BalanceEqualsCheckEditor.Checked = false;
                }
                else if (BalanceEqualsCheckEditor.Checked)
                {
                    BalanceGreaterCheckEditor.Checked = false;
                }
            }
        }

        /// <summary>
        /// With Equals as the new box, a checked Greater clears Less, giving "&gt;=". Otherwise a
        /// checked Less clears Greater, giving "&lt;=".
        /// </summary>
        private void BalanceEqualsCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (BalanceEqualsCheckEditor.Checked)
            {
                if (BalanceGreaterCheckEditor.Checked)
                {
                    BalanceLessCheckEditor.Checked = false;
                }
                else if (BalanceLessCheckEditor.Checked)
                {
                    BalanceGreaterCheckEditor.Checked = false;
                }
            }
        }

        /// <summary>
        /// The designer wires this to all three combos, and it runs when a combo lays out its bound
        /// data. SizeCombo(false) then sizes the combo.
        /// </summary>
        private void TypeCombo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Code", "Description" });
            ((UltraCombo)sender).SizeCombo(false);
        }

        /// <summary>
        /// This sets Billed, then Never, to true. The checked-changed handlers react to each
        /// assignment in turn, so the order matters.
        /// </summary>
        private void LastBilledButton_Click(object sender, EventArgs e)
        {
            // Traced through the handlers: Billed set to true clears Never. Never set to true then
            // clears Billed and the range option. The click ends with only Never Billed checked.
            LastBilledBilledCheckBox.Checked = true;
            LastBilledNeverCheckBox.Checked = true;
            LastBilledDateRangeCheckBox.Checked = false;
            LastBilledDateRange.Enabled = false;
        }
        #endregion

        /// <summary>
        /// The designer wires this to RunButton, whose "&amp;Run Query" text gives it an Alt+R
        /// access key.
        /// </summary>
        private void RunButton_Click(object sender, EventArgs e)
        {
            // The host reads GetQuerySQL when this event fires. The panel itself never runs the
            // query.
            OnRun?.Invoke(this, EventArgs.Empty);
        }

        #region Designer

        /// <summary>
        /// Nothing in InitializeComponent adds to this container, so it stays null, and Dispose
        /// checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on explicit disposal. The base class then disposes the
        /// child controls.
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
        /// Builds and places every control and wires most handlers. The eight group toggle buttons
        /// get their Click handler in Initialize() instead. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so each control takes its property changes
        /// as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.chkStatus3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStatus1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkBillTo1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ctrlCPTCode = new NorroTra.Modules.Common.SearchBox();
            this.ctrlRefer = new NorroTra.Modules.Common.SearchBox();
            this.ctrlRend = new NorroTra.Modules.Common.SearchBox();
            this.ctrlSecCarr = new NorroTra.Modules.Common.SearchBox();
            this.ctrlTreat = new NorroTra.Modules.Common.SearchBox();
            this.chkBillTo3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkBillTo2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.BalanceButton = new Infragistics.Win.Misc.UltraButton();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.BalanceGreaterCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ctrlPriCarr = new NorroTra.Modules.Common.SearchBox();
            this.BalanceLessCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ctrlPatient = new NorroTra.Modules.Common.SearchBox();
            this.BalanceEqualsCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SecPmtYesCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SecPmtNoCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.StatusButton = new Infragistics.Win.Misc.UltraButton();
            this.chkStatus2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PriPmtYesCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HoldPanel = new System.Windows.Forms.TableLayoutPanel();
            this.HoldOnCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HoldOffCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HoldButton = new Infragistics.Win.Misc.UltraButton();
            this.SecPmtButton = new Infragistics.Win.Misc.UltraButton();
            this.chkStatus5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PriPmtNoCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PriPmtButton = new Infragistics.Win.Misc.UltraButton();
            this.ChargeDateRange = new NorroTra.Modules.Common.DateRange();
            this.BillToButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cboFinCat = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkBillType1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboCarrierType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkBillType2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.BillingTypeButton = new Infragistics.Win.Misc.UltraButton();
            this.chkBillType3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatPmtYesCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatPmtNoCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.LastBilledDateRange = new NorroTra.Modules.Common.DateRange();
            this.cboCaseType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.LastBilledNeverCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatPmtButton = new Infragistics.Win.Misc.UltraButton();
            this.LastBilledBilledCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.LastBilledButton = new Infragistics.Win.Misc.UltraButton();
            this.LastBilledDateRangeCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.StatusPanel = new System.Windows.Forms.TableLayoutPanel();
            this.BillToPanel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCPTCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlRefer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlRend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlSecCarr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTreat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceGreaterCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPriCarr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceLessCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceEqualsCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecPmtYesCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecPmtNoCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriPmtYesCheckBox)).BeginInit();
            this.HoldPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoldOnCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldOffCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriPmtNoCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrierType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtYesCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtNoCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastBilledNeverCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastBilledBilledCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastBilledDateRangeCheckBox)).BeginInit();
            this.StatusPanel.SuspendLayout();
            this.BillToPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkStatus3
            // 
            this.chkStatus3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus3.AutoSize = true;
            this.chkStatus3.Location = new System.Drawing.Point(3, 122);
            this.chkStatus3.Name = "chkStatus3";
            this.chkStatus3.Size = new System.Drawing.Size(111, 22);
            this.chkStatus3.TabIndex = 3;
            this.chkStatus3.Tag = "3";
            this.chkStatus3.Text = "Patient";
            // 
            // chkStatus1
            // 
            this.chkStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus1.AutoSize = true;
            this.chkStatus1.Location = new System.Drawing.Point(3, 66);
            this.chkStatus1.Name = "chkStatus1";
            this.chkStatus1.Size = new System.Drawing.Size(111, 22);
            this.chkStatus1.TabIndex = 1;
            this.chkStatus1.Tag = "1";
            this.chkStatus1.Text = "Primary";
            // 
            // chkBillTo1
            // 
            this.chkBillTo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBillTo1.AutoSize = true;
            this.chkBillTo1.Location = new System.Drawing.Point(3, 38);
            this.chkBillTo1.Name = "chkBillTo1";
            this.chkBillTo1.Size = new System.Drawing.Size(110, 22);
            this.chkBillTo1.TabIndex = 0;
            this.chkBillTo1.Tag = "1";
            this.chkBillTo1.Text = "Primary";
            // 
            // ctrlCPTCode
            // 
            this.ctrlCPTCode.Location = new System.Drawing.Point(704, 305);
            this.ctrlCPTCode.Name = "ctrlCPTCode";
            this.ctrlCPTCode.Size = new System.Drawing.Size(175, 26);
            this.ctrlCPTCode.TabIndex = 130;
            this.ctrlCPTCode.OnSearch += new System.EventHandler<TextEventArgs>(this.CPTCodeEditor_OnSearch);
            // 
            // ctrlRefer
            // 
            this.ctrlRefer.Location = new System.Drawing.Point(704, 273);
            this.ctrlRefer.Name = "ctrlRefer";
            this.ctrlRefer.Size = new System.Drawing.Size(175, 26);
            this.ctrlRefer.TabIndex = 164;
            this.ctrlRefer.OnSearch += new System.EventHandler<TextEventArgs>(this.ReferEditor_OnSearch);
            // 
            // ctrlRend
            // 
            this.ctrlRend.Location = new System.Drawing.Point(704, 241);
            this.ctrlRend.Name = "ctrlRend";
            this.ctrlRend.Size = new System.Drawing.Size(175, 26);
            this.ctrlRend.TabIndex = 163;
            this.ctrlRend.OnSearch += new System.EventHandler<TextEventArgs>(this.RendEditor_OnSearch);
            // 
            // ctrlSecCarr
            // 
            this.ctrlSecCarr.Location = new System.Drawing.Point(704, 177);
            this.ctrlSecCarr.Name = "ctrlSecCarr";
            this.ctrlSecCarr.Size = new System.Drawing.Size(175, 26);
            this.ctrlSecCarr.TabIndex = 173;
            this.ctrlSecCarr.OnSearch += new System.EventHandler<TextEventArgs>(this.SecCarrEditor_OnSearch);
            // 
            // ctrlTreat
            // 
            this.ctrlTreat.Location = new System.Drawing.Point(704, 209);
            this.ctrlTreat.Name = "ctrlTreat";
            this.ctrlTreat.Size = new System.Drawing.Size(175, 26);
            this.ctrlTreat.TabIndex = 162;
            this.ctrlTreat.OnSearch += new System.EventHandler<TextEventArgs>(this.TreatEditor_OnSearch);
            // 
            // chkBillTo3
            // 
            this.chkBillTo3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBillTo3.AutoSize = true;
            this.chkBillTo3.Location = new System.Drawing.Point(3, 94);
            this.chkBillTo3.Name = "chkBillTo3";
            this.chkBillTo3.Size = new System.Drawing.Size(110, 22);
            this.chkBillTo3.TabIndex = 2;
            this.chkBillTo3.Tag = "3";
            this.chkBillTo3.Text = "Patient";
            // 
            // chkBillTo2
            // 
            this.chkBillTo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBillTo2.AutoSize = true;
            this.chkBillTo2.Location = new System.Drawing.Point(3, 66);
            this.chkBillTo2.Name = "chkBillTo2";
            this.chkBillTo2.Size = new System.Drawing.Size(110, 22);
            this.chkBillTo2.TabIndex = 1;
            this.chkBillTo2.Tag = "2";
            this.chkBillTo2.Text = "Secondary";
            // 
            // BalanceButton
            // 
            this.BalanceButton.AutoSize = true;
            this.BalanceButton.Location = new System.Drawing.Point(130, 345);
            this.BalanceButton.Name = "BalanceButton";
            this.BalanceButton.Size = new System.Drawing.Size(126, 29);
            this.BalanceButton.StyleSetName = "ButtonLink";
            this.BalanceButton.TabIndex = 152;
            this.BalanceButton.Text = "Charge Balance";
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(763, 345);
            this.RunButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(116, 29);
            this.RunButton.TabIndex = 165;
            this.RunButton.Text = "&Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // BalanceGreaterCheckEditor
            // 
            this.BalanceGreaterCheckEditor.AutoSize = true;
            this.BalanceGreaterCheckEditor.Location = new System.Drawing.Point(262, 348);
            this.BalanceGreaterCheckEditor.Name = "BalanceGreaterCheckEditor";
            this.BalanceGreaterCheckEditor.Size = new System.Drawing.Size(131, 22);
            this.BalanceGreaterCheckEditor.TabIndex = 134;
            this.BalanceGreaterCheckEditor.Tag = "5";
            this.BalanceGreaterCheckEditor.Text = "Greater than $0";
            this.BalanceGreaterCheckEditor.CheckedChanged += new System.EventHandler(this.BalanceGreaterCheckEditor_CheckedChanged);
            // 
            // ctrlPriCarr
            // 
            this.ctrlPriCarr.Location = new System.Drawing.Point(704, 145);
            this.ctrlPriCarr.Name = "ctrlPriCarr";
            this.ctrlPriCarr.Size = new System.Drawing.Size(175, 26);
            this.ctrlPriCarr.TabIndex = 161;
            this.ctrlPriCarr.OnSearch += new System.EventHandler<TextEventArgs>(this.PriCarrEditor_OnSearch);
            // 
            // BalanceLessCheckEditor
            // 
            this.BalanceLessCheckEditor.AutoSize = true;
            this.BalanceLessCheckEditor.Location = new System.Drawing.Point(399, 348);
            this.BalanceLessCheckEditor.Name = "BalanceLessCheckEditor";
            this.BalanceLessCheckEditor.Size = new System.Drawing.Size(111, 22);
            this.BalanceLessCheckEditor.TabIndex = 143;
            this.BalanceLessCheckEditor.Tag = "1";
            this.BalanceLessCheckEditor.Text = "Less than $0";
            this.BalanceLessCheckEditor.CheckedChanged += new System.EventHandler(this.BalanceLessCheckEditor_CheckedChanged);
            // 
            // ctrlPatient
            // 
            this.ctrlPatient.Location = new System.Drawing.Point(704, 80);
            this.ctrlPatient.Name = "ctrlPatient";
            this.ctrlPatient.Size = new System.Drawing.Size(175, 26);
            this.ctrlPatient.TabIndex = 159;
            this.ctrlPatient.OnSearch += new System.EventHandler<TextEventArgs>(this.PatientEditor_OnSearch);
            this.ctrlPatient.OnClear += new System.EventHandler(this.PatientEditor_OnClear);
            // 
            // BalanceEqualsCheckEditor
            // 
            this.BalanceEqualsCheckEditor.AutoSize = true;
            this.BalanceEqualsCheckEditor.Location = new System.Drawing.Point(516, 348);
            this.BalanceEqualsCheckEditor.Name = "BalanceEqualsCheckEditor";
            this.BalanceEqualsCheckEditor.Size = new System.Drawing.Size(91, 22);
            this.BalanceEqualsCheckEditor.TabIndex = 144;
            this.BalanceEqualsCheckEditor.Tag = "2";
            this.BalanceEqualsCheckEditor.Text = "Equals $0";
            this.BalanceEqualsCheckEditor.CheckedChanged += new System.EventHandler(this.BalanceEqualsCheckEditor_CheckedChanged);
            // 
            // SecPmtYesCheckBox
            // 
            this.SecPmtYesCheckBox.AutoSize = true;
            this.SecPmtYesCheckBox.Location = new System.Drawing.Point(285, 212);
            this.SecPmtYesCheckBox.Name = "SecPmtYesCheckBox";
            this.SecPmtYesCheckBox.Size = new System.Drawing.Size(158, 22);
            this.SecPmtYesCheckBox.TabIndex = 132;
            this.SecPmtYesCheckBox.Tag = "1";
            this.SecPmtYesCheckBox.Text = "Have SEC payment";
            this.SecPmtYesCheckBox.CheckedChanged += new System.EventHandler(this.SecPmtYesCheckBox_CheckedChanged);
            // 
            // SecPmtNoCheckBox
            // 
            this.SecPmtNoCheckBox.AutoSize = true;
            this.SecPmtNoCheckBox.Location = new System.Drawing.Point(285, 240);
            this.SecPmtNoCheckBox.Name = "SecPmtNoCheckBox";
            this.SecPmtNoCheckBox.Size = new System.Drawing.Size(142, 22);
            this.SecPmtNoCheckBox.TabIndex = 141;
            this.SecPmtNoCheckBox.Tag = "2";
            this.SecPmtNoCheckBox.Text = "No SEC payment";
            this.SecPmtNoCheckBox.CheckedChanged += new System.EventHandler(this.SecPmtNoCheckBox_CheckedChanged);
            // 
            // StatusButton
            // 
            this.StatusButton.Location = new System.Drawing.Point(3, 3);
            this.StatusButton.Name = "StatusButton";
            this.StatusButton.Size = new System.Drawing.Size(111, 29);
            this.StatusButton.StyleSetName = "ButtonLink";
            this.StatusButton.TabIndex = 4;
            this.StatusButton.Text = "Status Values";
            // 
            // chkStatus2
            // 
            this.chkStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus2.AutoSize = true;
            this.chkStatus2.Location = new System.Drawing.Point(3, 94);
            this.chkStatus2.Name = "chkStatus2";
            this.chkStatus2.Size = new System.Drawing.Size(111, 22);
            this.chkStatus2.TabIndex = 2;
            this.chkStatus2.Tag = "2";
            this.chkStatus2.Text = "Secondary";
            // 
            // PriPmtYesCheckBox
            // 
            this.PriPmtYesCheckBox.AutoSize = true;
            this.PriPmtYesCheckBox.Location = new System.Drawing.Point(130, 212);
            this.PriPmtYesCheckBox.Name = "PriPmtYesCheckBox";
            this.PriPmtYesCheckBox.Size = new System.Drawing.Size(152, 22);
            this.PriPmtYesCheckBox.TabIndex = 131;
            this.PriPmtYesCheckBox.Tag = "1";
            this.PriPmtYesCheckBox.Text = "Have PRI payment";
            this.PriPmtYesCheckBox.CheckedChanged += new System.EventHandler(this.PriPmtYesCheckBox_CheckedChanged);
            // 
            // HoldPanel
            // 
            this.HoldPanel.AutoSize = true;
            this.HoldPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.HoldPanel.ColumnCount = 1;
            this.HoldPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HoldPanel.Controls.Add(this.HoldOnCheckBox, 0, 1);
            this.HoldPanel.Controls.Add(this.HoldOffCheckBox, 0, 2);
            this.HoldPanel.Controls.Add(this.HoldButton, 0, 0);
            this.HoldPanel.Location = new System.Drawing.Point(6, 283);
            this.HoldPanel.Name = "HoldPanel";
            this.HoldPanel.RowCount = 3;
            this.HoldPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.HoldPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.HoldPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.HoldPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.HoldPanel.Size = new System.Drawing.Size(117, 91);
            this.HoldPanel.TabIndex = 157;
            // 
            // HoldOnCheckBox
            // 
            this.HoldOnCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.HoldOnCheckBox.AutoSize = true;
            this.HoldOnCheckBox.Location = new System.Drawing.Point(3, 38);
            this.HoldOnCheckBox.Name = "HoldOnCheckBox";
            this.HoldOnCheckBox.Size = new System.Drawing.Size(111, 22);
            this.HoldOnCheckBox.TabIndex = 6;
            this.HoldOnCheckBox.Tag = "5";
            this.HoldOnCheckBox.Text = "On Hold";
            this.HoldOnCheckBox.CheckedChanged += new System.EventHandler(this.HoldOnCheckBox_CheckedChanged);
            // 
            // HoldOffCheckBox
            // 
            this.HoldOffCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.HoldOffCheckBox.AutoSize = true;
            this.HoldOffCheckBox.Location = new System.Drawing.Point(3, 66);
            this.HoldOffCheckBox.Name = "HoldOffCheckBox";
            this.HoldOffCheckBox.Size = new System.Drawing.Size(111, 22);
            this.HoldOffCheckBox.TabIndex = 7;
            this.HoldOffCheckBox.Tag = "1";
            this.HoldOffCheckBox.Text = "Off Hold";
            this.HoldOffCheckBox.CheckedChanged += new System.EventHandler(this.HoldOffCheckBox_CheckedChanged);
            // 
            // HoldButton
            // 
            this.HoldButton.Location = new System.Drawing.Point(3, 3);
            this.HoldButton.Name = "HoldButton";
            this.HoldButton.Size = new System.Drawing.Size(111, 29);
            this.HoldButton.StyleSetName = "ButtonLink";
            this.HoldButton.TabIndex = 5;
            this.HoldButton.Text = "Hold status";
            // 
            // SecPmtButton
            // 
            this.SecPmtButton.AutoSize = true;
            this.SecPmtButton.Location = new System.Drawing.Point(285, 177);
            this.SecPmtButton.Name = "SecPmtButton";
            this.SecPmtButton.Size = new System.Drawing.Size(155, 29);
            this.SecPmtButton.StyleSetName = "ButtonLink";
            this.SecPmtButton.TabIndex = 151;
            this.SecPmtButton.Text = "Payments from SEC";
            // 
            // chkStatus5
            // 
            this.chkStatus5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStatus5.AutoSize = true;
            this.chkStatus5.Location = new System.Drawing.Point(3, 38);
            this.chkStatus5.Name = "chkStatus5";
            this.chkStatus5.Size = new System.Drawing.Size(111, 22);
            this.chkStatus5.TabIndex = 0;
            this.chkStatus5.Tag = "5";
            this.chkStatus5.Text = "Pre-Bill";
            // 
            // PriPmtNoCheckBox
            // 
            this.PriPmtNoCheckBox.AutoSize = true;
            this.PriPmtNoCheckBox.Location = new System.Drawing.Point(130, 240);
            this.PriPmtNoCheckBox.Name = "PriPmtNoCheckBox";
            this.PriPmtNoCheckBox.Size = new System.Drawing.Size(136, 22);
            this.PriPmtNoCheckBox.TabIndex = 142;
            this.PriPmtNoCheckBox.Tag = "2";
            this.PriPmtNoCheckBox.Text = "No PRI payment";
            this.PriPmtNoCheckBox.CheckedChanged += new System.EventHandler(this.PriPmtNoCheckBox_CheckedChanged);
            // 
            // PriPmtButton
            // 
            this.PriPmtButton.AutoSize = true;
            this.PriPmtButton.Location = new System.Drawing.Point(130, 177);
            this.PriPmtButton.Name = "PriPmtButton";
            this.PriPmtButton.Size = new System.Drawing.Size(149, 29);
            this.PriPmtButton.StyleSetName = "ButtonLink";
            this.PriPmtButton.TabIndex = 153;
            this.PriPmtButton.Text = "Payments from PRI";
            // 
            // ChargeDateRange
            // 
            this.ChargeDateRange.AutoSize = true;
            this.ChargeDateRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ChargeDateRange.DateFrom = null;
            this.ChargeDateRange.DateRangeValue = default(DateRangeValue);
            this.ChargeDateRange.DatesNullable = true;
            this.ChargeDateRange.DateTo = null;
            this.ChargeDateRange.FieldName = "";
            this.ChargeDateRange.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChargeDateRange.Location = new System.Drawing.Point(128, 34);
            this.ChargeDateRange.Margin = new System.Windows.Forms.Padding(4);
            this.ChargeDateRange.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ChargeDateRange.Name = "ChargeDateRange";
            this.ChargeDateRange.RangeEditorVisible = true;
            this.ChargeDateRange.RangeLabelText = "to";
            this.ChargeDateRange.Size = new System.Drawing.Size(396, 32);
            this.ChargeDateRange.TabIndex = 156;
            // 
            // BillToButton
            // 
            this.BillToButton.Location = new System.Drawing.Point(3, 3);
            this.BillToButton.Name = "BillToButton";
            this.BillToButton.Size = new System.Drawing.Size(110, 29);
            this.BillToButton.StyleSetName = "ButtonLink";
            this.BillToButton.TabIndex = 3;
            this.BillToButton.Text = "Bill To Values";
            // 
            // UltraLabel10
            // 
            appearance1.TextHAlignAsString = "Right";
            this.UltraLabel10.Appearance = appearance1;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(620, 307);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel10.TabIndex = 177;
            this.UltraLabel10.Text = "CPT Code";
            // 
            // cboFinCat
            // 
            this.cboFinCat.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboFinCat.Location = new System.Drawing.Point(704, 47);
            this.cboFinCat.Name = "cboFinCat";
            this.cboFinCat.Size = new System.Drawing.Size(175, 27);
            this.cboFinCat.TabIndex = 175;
            this.cboFinCat.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TypeCombo_InitializeLayout);
            // 
            // UltraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance2;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(618, 18);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(80, 19);
            this.UltraLabel3.TabIndex = 171;
            this.UltraLabel3.Text = "Case Type";
            // 
            // UltraLabel6
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel6.Appearance = appearance3;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(629, 276);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(69, 19);
            this.UltraLabel6.TabIndex = 167;
            this.UltraLabel6.Text = "Referring";
            // 
            // UltraLabel5
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel5.Appearance = appearance4;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(621, 244);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(77, 19);
            this.UltraLabel5.TabIndex = 166;
            this.UltraLabel5.Text = "Rendering";
            // 
            // UltraLabel7
            // 
            appearance5.TextHAlignAsString = "Right";
            this.UltraLabel7.Appearance = appearance5;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(636, 212);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(62, 19);
            this.UltraLabel7.TabIndex = 168;
            this.UltraLabel7.Text = "Treating";
            // 
            // UltraLabel9
            // 
            appearance6.TextHAlignAsString = "Right";
            this.UltraLabel9.Appearance = appearance6;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(588, 51);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(110, 19);
            this.UltraLabel9.TabIndex = 176;
            this.UltraLabel9.Text = "Financial Class";
            // 
            // UltraLabel8
            // 
            appearance7.TextHAlignAsString = "Right";
            this.UltraLabel8.Appearance = appearance7;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(614, 180);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(84, 19);
            this.UltraLabel8.TabIndex = 174;
            this.UltraLabel8.Text = "Sec Carrier";
            // 
            // UltraLabel4
            // 
            appearance8.TextHAlignAsString = "Right";
            this.UltraLabel4.Appearance = appearance8;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(644, 83);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(54, 19);
            this.UltraLabel4.TabIndex = 172;
            this.UltraLabel4.Text = "Patient";
            // 
            // UltraLabel2
            // 
            appearance9.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance9;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(622, 148);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(76, 19);
            this.UltraLabel2.TabIndex = 170;
            this.UltraLabel2.Text = "Pri Carrier";
            // 
            // chkBillType1
            // 
            this.chkBillType1.AutoSize = true;
            this.chkBillType1.Location = new System.Drawing.Point(130, 309);
            this.chkBillType1.Name = "chkBillType1";
            this.chkBillType1.Size = new System.Drawing.Size(65, 22);
            this.chkBillType1.TabIndex = 136;
            this.chkBillType1.Tag = "5";
            this.chkBillType1.Text = "HCFA";
            // 
            // cboCarrierType
            // 
            this.cboCarrierType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboCarrierType.Location = new System.Drawing.Point(704, 112);
            this.cboCarrierType.Name = "cboCarrierType";
            this.cboCarrierType.Size = new System.Drawing.Size(175, 27);
            this.cboCarrierType.TabIndex = 160;
            this.cboCarrierType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TypeCombo_InitializeLayout);
            // 
            // UltraLabel1
            // 
            appearance10.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance10;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(607, 116);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(91, 19);
            this.UltraLabel1.TabIndex = 169;
            this.UltraLabel1.Text = "Carrier Type";
            // 
            // chkBillType2
            // 
            this.chkBillType2.AutoSize = true;
            this.chkBillType2.Location = new System.Drawing.Point(201, 309);
            this.chkBillType2.Name = "chkBillType2";
            this.chkBillType2.Size = new System.Drawing.Size(48, 22);
            this.chkBillType2.TabIndex = 140;
            this.chkBillType2.Tag = "1";
            this.chkBillType2.Text = "EDI";
            // 
            // BillingTypeButton
            // 
            this.BillingTypeButton.AutoSize = true;
            this.BillingTypeButton.Location = new System.Drawing.Point(130, 274);
            this.BillingTypeButton.Name = "BillingTypeButton";
            this.BillingTypeButton.Size = new System.Drawing.Size(95, 29);
            this.BillingTypeButton.StyleSetName = "ButtonLink";
            this.BillingTypeButton.TabIndex = 148;
            this.BillingTypeButton.Text = "Billing Type";
            // 
            // chkBillType3
            // 
            this.chkBillType3.AutoSize = true;
            this.chkBillType3.Location = new System.Drawing.Point(255, 309);
            this.chkBillType3.Name = "chkBillType3";
            this.chkBillType3.Size = new System.Drawing.Size(65, 22);
            this.chkBillType3.TabIndex = 146;
            this.chkBillType3.Tag = "2";
            this.chkBillType3.Text = "STMT";
            // 
            // PatPmtYesCheckBox
            // 
            this.PatPmtYesCheckBox.AutoSize = true;
            this.PatPmtYesCheckBox.Location = new System.Drawing.Point(446, 212);
            this.PatPmtYesCheckBox.Name = "PatPmtYesCheckBox";
            this.PatPmtYesCheckBox.Size = new System.Drawing.Size(156, 22);
            this.PatPmtYesCheckBox.TabIndex = 133;
            this.PatPmtYesCheckBox.Tag = "1";
            this.PatPmtYesCheckBox.Text = "Have PAT payment";
            this.PatPmtYesCheckBox.CheckedChanged += new System.EventHandler(this.PatPmtYesCheckBox_CheckedChanged);
            // 
            // PatPmtNoCheckBox
            // 
            this.PatPmtNoCheckBox.AutoSize = true;
            this.PatPmtNoCheckBox.Location = new System.Drawing.Point(446, 240);
            this.PatPmtNoCheckBox.Name = "PatPmtNoCheckBox";
            this.PatPmtNoCheckBox.Size = new System.Drawing.Size(140, 22);
            this.PatPmtNoCheckBox.TabIndex = 139;
            this.PatPmtNoCheckBox.Tag = "2";
            this.PatPmtNoCheckBox.Text = "No PAT payment";
            this.PatPmtNoCheckBox.CheckedChanged += new System.EventHandler(this.PatPmtNoCheckBox_CheckedChanged);
            // 
            // LastBilledDateRange
            // 
            this.LastBilledDateRange.AutoSize = true;
            this.LastBilledDateRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LastBilledDateRange.DateFrom = null;
            this.LastBilledDateRange.DateRangeValue = default(DateRangeValue);
            this.LastBilledDateRange.DatesNullable = true;
            this.LastBilledDateRange.DateTo = null;
            this.LastBilledDateRange.Enabled = false;
            this.LastBilledDateRange.FieldName = "";
            this.LastBilledDateRange.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastBilledDateRange.Location = new System.Drawing.Point(128, 136);
            this.LastBilledDateRange.Margin = new System.Windows.Forms.Padding(4);
            this.LastBilledDateRange.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.LastBilledDateRange.Name = "LastBilledDateRange";
            this.LastBilledDateRange.RangeEditorVisible = true;
            this.LastBilledDateRange.RangeLabelText = "to";
            this.LastBilledDateRange.Size = new System.Drawing.Size(396, 32);
            this.LastBilledDateRange.TabIndex = 155;
            // 
            // cboCaseType
            // 
            this.cboCaseType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboCaseType.Location = new System.Drawing.Point(704, 14);
            this.cboCaseType.Name = "cboCaseType";
            this.cboCaseType.Size = new System.Drawing.Size(175, 27);
            this.cboCaseType.TabIndex = 158;
            this.cboCaseType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TypeCombo_InitializeLayout);
            // 
            // LastBilledNeverCheckBox
            // 
            this.LastBilledNeverCheckBox.AutoSize = true;
            this.LastBilledNeverCheckBox.Location = new System.Drawing.Point(130, 110);
            this.LastBilledNeverCheckBox.Name = "LastBilledNeverCheckBox";
            this.LastBilledNeverCheckBox.Size = new System.Drawing.Size(106, 22);
            this.LastBilledNeverCheckBox.TabIndex = 135;
            this.LastBilledNeverCheckBox.Tag = "1";
            this.LastBilledNeverCheckBox.Text = "Never Billed";
            this.LastBilledNeverCheckBox.CheckedChanged += new System.EventHandler(this.LastBilledNeverCheckBox_CheckedChanged);
            // 
            // PatPmtButton
            // 
            this.PatPmtButton.AutoSize = true;
            this.PatPmtButton.Location = new System.Drawing.Point(446, 177);
            this.PatPmtButton.Name = "PatPmtButton";
            this.PatPmtButton.Size = new System.Drawing.Size(154, 29);
            this.PatPmtButton.StyleSetName = "ButtonLink";
            this.PatPmtButton.TabIndex = 149;
            this.PatPmtButton.Text = "Payments from PAT";
            // 
            // LastBilledBilledCheckBox
            // 
            this.LastBilledBilledCheckBox.AutoSize = true;
            this.LastBilledBilledCheckBox.Location = new System.Drawing.Point(242, 110);
            this.LastBilledBilledCheckBox.Name = "LastBilledBilledCheckBox";
            this.LastBilledBilledCheckBox.Size = new System.Drawing.Size(60, 22);
            this.LastBilledBilledCheckBox.TabIndex = 138;
            this.LastBilledBilledCheckBox.Tag = "2";
            this.LastBilledBilledCheckBox.Text = "Billed";
            this.LastBilledBilledCheckBox.CheckedChanged += new System.EventHandler(this.LastBilledBilledCheckBox_CheckedChanged);
            // 
            // LastBilledButton
            // 
            this.LastBilledButton.AutoSize = true;
            this.LastBilledButton.Location = new System.Drawing.Point(130, 75);
            this.LastBilledButton.Name = "LastBilledButton";
            this.LastBilledButton.Size = new System.Drawing.Size(87, 29);
            this.LastBilledButton.StyleSetName = "ButtonLink";
            this.LastBilledButton.TabIndex = 147;
            this.LastBilledButton.Text = "Last Billed";
            this.LastBilledButton.Click += new System.EventHandler(this.LastBilledButton_Click);
            // 
            // LastBilledDateRangeCheckBox
            // 
            this.LastBilledDateRangeCheckBox.AutoSize = true;
            this.LastBilledDateRangeCheckBox.Location = new System.Drawing.Point(308, 110);
            this.LastBilledDateRangeCheckBox.Name = "LastBilledDateRangeCheckBox";
            this.LastBilledDateRangeCheckBox.Size = new System.Drawing.Size(137, 22);
            this.LastBilledDateRangeCheckBox.TabIndex = 145;
            this.LastBilledDateRangeCheckBox.Tag = "3";
            this.LastBilledDateRangeCheckBox.Text = "Use Date Range";
            this.LastBilledDateRangeCheckBox.CheckedChanged += new System.EventHandler(this.LastBilledDateRangeCheckBox_CheckedChanged);
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(130, 8);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(101, 19);
            this.UltraLabel11.TabIndex = 137;
            this.UltraLabel11.Text = "Charge Dates";
            // 
            // StatusPanel
            // 
            this.StatusPanel.AutoSize = true;
            this.StatusPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StatusPanel.ColumnCount = 1;
            this.StatusPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.StatusPanel.Controls.Add(this.StatusButton, 0, 0);
            this.StatusPanel.Controls.Add(this.chkStatus5, 0, 1);
            this.StatusPanel.Controls.Add(this.chkStatus3, 0, 4);
            this.StatusPanel.Controls.Add(this.chkStatus2, 0, 3);
            this.StatusPanel.Controls.Add(this.chkStatus1, 0, 2);
            this.StatusPanel.Location = new System.Drawing.Point(6, 130);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.RowCount = 5;
            this.StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.StatusPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.StatusPanel.Size = new System.Drawing.Size(117, 147);
            this.StatusPanel.TabIndex = 154;
            // 
            // BillToPanel
            // 
            this.BillToPanel.AutoSize = true;
            this.BillToPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BillToPanel.ColumnCount = 1;
            this.BillToPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BillToPanel.Controls.Add(this.chkBillTo1, 0, 1);
            this.BillToPanel.Controls.Add(this.chkBillTo3, 0, 3);
            this.BillToPanel.Controls.Add(this.chkBillTo2, 0, 2);
            this.BillToPanel.Controls.Add(this.BillToButton, 0, 0);
            this.BillToPanel.Location = new System.Drawing.Point(6, 5);
            this.BillToPanel.Name = "BillToPanel";
            this.BillToPanel.RowCount = 4;
            this.BillToPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BillToPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BillToPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BillToPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BillToPanel.Size = new System.Drawing.Size(116, 119);
            this.BillToPanel.TabIndex = 150;
            // 
            // ChargeReviewCriteriaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlCPTCode);
            this.Controls.Add(this.ctrlRefer);
            this.Controls.Add(this.ctrlRend);
            this.Controls.Add(this.ctrlSecCarr);
            this.Controls.Add(this.ctrlTreat);
            this.Controls.Add(this.BalanceButton);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.BalanceGreaterCheckEditor);
            this.Controls.Add(this.ctrlPriCarr);
            this.Controls.Add(this.BalanceLessCheckEditor);
            this.Controls.Add(this.ctrlPatient);
            this.Controls.Add(this.BalanceEqualsCheckEditor);
            this.Controls.Add(this.SecPmtYesCheckBox);
            this.Controls.Add(this.SecPmtNoCheckBox);
            this.Controls.Add(this.PriPmtYesCheckBox);
            this.Controls.Add(this.HoldPanel);
            this.Controls.Add(this.SecPmtButton);
            this.Controls.Add(this.PriPmtNoCheckBox);
            this.Controls.Add(this.PriPmtButton);
            this.Controls.Add(this.ChargeDateRange);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.cboFinCat);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.chkBillType1);
            this.Controls.Add(this.cboCarrierType);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.chkBillType2);
            this.Controls.Add(this.BillingTypeButton);
            this.Controls.Add(this.chkBillType3);
            this.Controls.Add(this.PatPmtYesCheckBox);
            this.Controls.Add(this.PatPmtNoCheckBox);
            this.Controls.Add(this.LastBilledDateRange);
            this.Controls.Add(this.cboCaseType);
            this.Controls.Add(this.LastBilledNeverCheckBox);
            this.Controls.Add(this.PatPmtButton);
            this.Controls.Add(this.LastBilledBilledCheckBox);
            this.Controls.Add(this.LastBilledButton);
            this.Controls.Add(this.LastBilledDateRangeCheckBox);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.BillToPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargeReviewCriteriaView";
            this.Size = new System.Drawing.Size(884, 379);
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCPTCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlRefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlRend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlSecCarr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTreat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillTo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceGreaterCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPriCarr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceLessCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceEqualsCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecPmtYesCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecPmtNoCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriPmtYesCheckBox)).EndInit();
            this.HoldPanel.ResumeLayout(false);
            this.HoldPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoldOnCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoldOffCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriPmtNoCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinCat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrierType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtYesCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatPmtNoCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastBilledNeverCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastBilledBilledCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastBilledDateRangeCheckBox)).EndInit();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.BillToPanel.ResumeLayout(false);
            this.BillToPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UltraCheckEditor chkStatus3;
        private UltraCheckEditor chkStatus1;
        private UltraCheckEditor chkBillTo1;
        /// <summary>
        /// Only its text is used. GetQuerySQL and Initialize(c) never read or set an ID on it.
        /// </summary>
        private SearchBox ctrlCPTCode;
        private SearchBox ctrlRefer;
        private SearchBox ctrlRend;
        private SearchBox ctrlSecCarr;
        private SearchBox ctrlTreat;
        private UltraCheckEditor chkBillTo3;
        private UltraCheckEditor chkBillTo2;
        private UltraButton BalanceButton;
        private UltraButton RunButton;
        private UltraCheckEditor BalanceGreaterCheckEditor;
        /// <summary>
        /// ID above 0 is a carrier, below 0 a carrier group, and 0 is no filter.
        /// </summary>
        private SearchBox ctrlPriCarr;
        private UltraCheckEditor BalanceLessCheckEditor;
        /// <summary>
        /// Its ID feeds PatientID and GetQuerySQL. OnClear zeroes MyPatientID.
        /// </summary>
        private SearchBox ctrlPatient;
        private UltraCheckEditor BalanceEqualsCheckEditor;
        private UltraCheckEditor SecPmtYesCheckBox;
        private UltraCheckEditor SecPmtNoCheckBox;
        private UltraButton StatusButton;
        private UltraCheckEditor chkStatus2;
        private UltraCheckEditor PriPmtYesCheckBox;
        /// <summary>
        /// Holds HoldButton and the On/Off pair, and DeselectAll clears the pair.
        /// </summary>
        private TableLayoutPanel HoldPanel;
        private UltraCheckEditor HoldOnCheckBox;
        private UltraCheckEditor HoldOffCheckBox;
        private UltraButton HoldButton;
        private UltraButton SecPmtButton;
        private UltraCheckEditor chkStatus5;
        private UltraCheckEditor PriPmtNoCheckBox;
        private UltraButton PriPmtButton;
        /// <summary>
        /// A preset sends both its enum value and its dates. Custom sends only the dates.
        /// </summary>
        private DateRange ChargeDateRange;
        private UltraButton BillToButton;
        private UltraLabel UltraLabel10;
        private UltraCombo cboFinCat;
        private UltraLabel UltraLabel3;
        private UltraLabel UltraLabel6;
        private UltraLabel UltraLabel5;
        private UltraLabel UltraLabel7;
        private UltraLabel UltraLabel9;
        private UltraLabel UltraLabel8;
        private UltraLabel UltraLabel4;
        private UltraLabel UltraLabel2;
        private UltraCheckEditor chkBillType1;
        private UltraCombo cboCarrierType;
        private UltraLabel UltraLabel1;
        private UltraCheckEditor chkBillType2;
        private UltraButton BillingTypeButton;
        private UltraCheckEditor chkBillType3;
        private UltraCheckEditor PatPmtYesCheckBox;
        private UltraCheckEditor PatPmtNoCheckBox;
        /// <summary>
        /// Starts disabled in the designer and is enabled only through the range option's handler.
        /// </summary>
        private DateRange LastBilledDateRange;
        private UltraCombo cboCaseType;
        private UltraCheckEditor LastBilledNeverCheckBox;
        private UltraButton PatPmtButton;
        private UltraCheckEditor LastBilledBilledCheckBox;
        private UltraButton LastBilledButton;
        private UltraCheckEditor LastBilledDateRangeCheckBox;
        private UltraLabel UltraLabel11;
        /// <summary>
        /// Holds StatusButton and the four status boxes, which DeselectAll clears.
        /// </summary>
        private TableLayoutPanel StatusPanel;
        /// <summary>
        /// Holds BillToButton and the three bill-to boxes, which DeselectAll clears.
        /// </summary>
        private TableLayoutPanel BillToPanel;

        #endregion
    }
}
