/*
 * Edits a patient's wellness club contract in a form and writes it through ContractBp. Initialize
 * must run first: it stores the ids, fills the payment-method combo and loads the contract's
 * values, taking the location's wellness club settings where there is no contract. Save requires a
 * positive monthly amount and asks the host for a payment method when the patient has none. It
 * then either updates the contract or inserts it together with one schedule entry at the start
 * date. A successful save raises OnSave with the contract id; Cancel and the add-method button
 * only raise events for the host.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Contracts
{
    /// <summary>
    /// Enters a new wellness club contract, or changes one, for the patient: start date, visits a
    /// month, monthly amount and discount, and the payment method drafted. The location's wellness
    /// club settings fill a new contract.
    /// </summary>
    public class NewWellnessContractView : UserControl
    {
        private IContainer components;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraDateTimeEditor StartDateEditor;
        private UltraNumericEditor UnitsEditor;
        private UltraCurrencyEditor AmountEditor;
        private UltraCurrencyEditor DiscountEditor;
        private UltraCheckEditor MvpEditor;
        private UltraCombo PaymentMethodEditor;
        private UltraButton AddPaymentMethodButton;
        private UltraButton SaveButton;
        private UltraButton CancelButton;

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }
        /// <summary>
        /// Set by Initialize. PatientData and LoadPaymentMethods look the patient up through it, so
        /// it must be set before either of them is used.
        /// </summary>
        private int PatientID { get; set; }
        private IPatientData PatientData
        {
            get { return MyLoc.GetMyPatient(PatientID); }
        }
        /// <summary>0 while a new contract is entered.</summary>
        private int ContractID { get; set; }

        public event EventHandler<IntEventArgs> OnSave;
        public event EventHandler OnCancel;
        public event EventHandler<IdEventArgs> OnAddPaymentMethod;

        public NewWellnessContractView()
        {
            InitializeComponent();
        }

        /// <summary>An id of 0 opens a blank contract, a positive id that contract.</summary>
        public void Initialize(int patientId, int id)
        {
            PatientID = patientId;
            // Both ids are stored before LoadPaymentMethods is called, because it reads
            // PatientData through PatientID.
            ContractID = id;
            LoadPaymentMethods();

            WellnessContract contract = id > 0 ? PatientData.GetWellnessContract(id) : null;
            // An opened contract shows its next draft date, and a new one shows today, with the
            // time stripped.
            StartDateEditor.DateTime = (contract?.NextDraftDate ?? DateTime.Now).Date;
            // The visits always come from the location's setting, even when an existing contract
            // is opened.
            UnitsEditor.Value = MyLoc.WellnessClubUnits;
            AmountEditor.Value = contract?.Amount ?? MyLoc.WellnessClubAmount;
            decimal discount;
            // The stored discount is text. Dollar signs, percent signs and spaces are trimmed from
            // both ends before parsing, so "$5.00" gives 5.00. Text that still fails to parse, or
            // a new contract, takes the location's discount.
            DiscountEditor.Value = contract != null && decimal.TryParse(contract.Discount.Trim('$', '%', ' '), out discount) ? discount : MyLoc.WellnessClubDiscount;
            MvpEditor.Checked = contract?.Mvp ?? false;
            // Insert alone takes the MVP flag.
            MvpEditor.Enabled = contract == null;
        }

        /// <summary>
        /// The getter returns the selected row's id, or 0 when no row is selected. The setter
        /// selects the first row whose GId() equals the value and leaves the selection as it is
        /// when no row matches.
        /// </summary>
        private int PaymentProfileID
        {
            get { return PaymentMethodEditor.SelectedRow != null ? PaymentMethodEditor.SelectedRow.GId() : 0; }
            set
            {
                foreach (var r in PaymentMethodEditor.Rows)
                    if (r.GId() == value) { PaymentMethodEditor.SelectedRow = r; break; }
            }
        }

        /// <summary>The patient's stored profiles; with none the combo is disabled, as in NewMembershipView.</summary>
        public void LoadPaymentMethods(int paymentProfileId = 0)
        {
            var tbl = new DataTable();
            tbl.AddIdColumn();
            tbl.AddStringColumn("Description");
            // The Default row with id 0 always comes first, so a count above 1 means at least one
            // stored profile with a positive id exists.
            tbl.Rows.Add(0, "Default");
            foreach (PaymentMethod x in PatientData.GetContractPaymentMethodListActive(MyLoc.PatCcMethodId, MyLoc.GetPmtMethodListForPos()))
                if (x.PaymentProfileID > 0)
                    tbl.Rows.Add(x.PaymentProfileID, x.Description);
            PaymentMethodEditor.Enabled = tbl.Rows.Count > 1;
            PaymentMethodEditor.SetGridDt(tbl);
            // Selects the given profile; the default argument of 0 picks the Default row.
            PaymentProfileID = paymentProfileId;
        }

        private decimal Amount { get { return Convert.ToDecimal(AmountEditor.Value is DBNull ? 0m : AmountEditor.Value); } }
        /// <summary>
        /// An empty editor yields DBNull, which is read as 0, so an empty discount leaves the full
        /// amount to be drafted.
        /// </summary>
        private decimal Discount { get { return Convert.ToDecimal(DiscountEditor.Value is DBNull ? 0m : DiscountEditor.Value); } }

        private bool Save()
        {
            // Only the amount is checked here; the discount and visits are not validated.
            if (Amount <= 0)
            {
                Methods.DisplayMsg("Please enter the monthly amount.", "Wellness Club Contract");
                return false;
            }
            try
            {
                // With no stored profile, the host is asked through OnAddPaymentMethod to create
                // one and to set e.ID. An id of 0 or less cancels the save before anything is
                // written.
                if (!PaymentMethodEditor.Enabled)
                {
                    var e = new IdEventArgs() { PatientID = PatientID };
                    OnAddPaymentMethod?.Invoke(this, e);
                    if (e.ID <= 0) return false;
                    LoadPaymentMethods(e.ID);
                }

                // An empty visits editor reads as 0, which UnitsEditor's MinValue of 0 also
                // allows.
                int units = Convert.ToInt32(UnitsEditor.Value is DBNull ? 0 : UnitsEditor.Value);
                // The fee drafted each month is the amount less the discount.
                decimal adjFee = Amount - Discount;
                DateTime start = StartDateEditor.DateTime.Date;
                // The ContractBp is disposed when this block ends, after the insert or update.
                using (var da = new ContractBp(TheUser.ConnectionString))
                {
                    if (ContractID > 0)
                    {
                        // An update sends neither the MVP flag nor the payment profile, and it
                        // writes no schedule entry.
                        if (!da.UpdateWellnessContract(ContractID, units, Amount, adjFee, Discount, start)) return false;
                    }
                    else
                    {
                        ContractID = da.InsertWellnessContract(PatientID, MvpEditor.Checked, units, Amount, adjFee, Discount, start);
                        // An id of 0 or less from the insert stops the save before any schedule
                        // entry is written.
                        if (ContractID <= 0) return false;
                        // The single schedule entry is for the adjusted fee, for example 60.00
                        // less 10.00 = 50.00, drafted from the selected profile or from the
                        // Default row's 0.
                        da.InsertWellnessContractSchedule(ContractID, PaymentProfileID, start, adjFee);
                    }
                }
                // The location's copy of the patient's wellness contracts is replaced with the
                // list read back from PatientData.
                MyLoc.RefreshWellnessContracts(PatientID, PatientData.GetWellnessContractList(true));
                return true;
            }
            catch (Exception err)
            {
                // The error is shown and Save returns false, so OnSave is not raised.
                Methods.DisplayEx(err, "NewWellnessContractView.Save");
            }
            return false;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Save handles its own exceptions and returns false, so the default cursor also comes
            // back after a failed save.
            this.ShowWaitCursor();
            if (Save())
                OnSave?.Invoke(this, new IntEventArgs(ContractID));
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancel?.Invoke(this, EventArgs.Empty);
        }

        private void AddPaymentMethodButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The host fills ev.ID with the new profile's id; only a positive id reloads the list
            // and selects that profile.
            var ev = new IdEventArgs() { PatientID = PatientID };
            OnAddPaymentMethod?.Invoke(this, ev);
            if (ev.ID > 0)
                LoadPaymentMethods(ev.ID);
            this.ShowDefaultCursor();
        }

        private void PaymentMethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hides the ID column, which the table built in LoadPaymentMethods must have, and the
            // column headers, leaving only Description shown.
            e.Layout.Bands[0].Columns["ID"].Hidden = true;
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// UnitsEditor's MinValue of 0 is set here, and the MVP check box is laid out between the
        /// discount and the payment method. The combo's ValueMember and DisplayMember name the
        /// table's ID and Description columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ultraLabel1 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            ultraLabel5 = new UltraLabel();
            StartDateEditor = new UltraDateTimeEditor();
            UnitsEditor = new UltraNumericEditor();
            AmountEditor = new UltraCurrencyEditor();
            DiscountEditor = new UltraCurrencyEditor();
            MvpEditor = new UltraCheckEditor();
            PaymentMethodEditor = new UltraCombo();
            AddPaymentMethodButton = new UltraButton();
            SaveButton = new UltraButton();
            CancelButton = new UltraButton();
            ((ISupportInitialize)PaymentMethodEditor).BeginInit();
            SuspendLayout();
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new Point(18, 22);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Text = "Start Date";
            // 
            // StartDateEditor
            // 
            StartDateEditor.Location = new Point(180, 18);
            StartDateEditor.Name = "StartDateEditor";
            StartDateEditor.Size = new Size(140, 26);
            StartDateEditor.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new Point(18, 56);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Text = "Visits a Month";
            // 
            // UnitsEditor
            // 
            UnitsEditor.Location = new Point(180, 52);
            UnitsEditor.MinValue = 0;
            UnitsEditor.Name = "UnitsEditor";
            UnitsEditor.Size = new Size(140, 26);
            UnitsEditor.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new Point(18, 90);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Text = "Monthly Amount";
            // 
            // AmountEditor
            // 
            AmountEditor.Location = new Point(180, 86);
            AmountEditor.Name = "AmountEditor";
            AmountEditor.Size = new Size(140, 26);
            AmountEditor.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new Point(18, 124);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Text = "Discount";
            // 
            // DiscountEditor
            // 
            DiscountEditor.Location = new Point(180, 120);
            DiscountEditor.Name = "DiscountEditor";
            DiscountEditor.Size = new Size(140, 26);
            DiscountEditor.TabIndex = 4;
            // 
            // MvpEditor
            // 
            MvpEditor.Location = new Point(180, 154);
            MvpEditor.Name = "MvpEditor";
            MvpEditor.Size = new Size(140, 22);
            MvpEditor.TabIndex = 5;
            MvpEditor.Text = "MVP";
            // 
            // ultraLabel5
            // 
            ultraLabel5.AutoSize = true;
            ultraLabel5.Location = new Point(18, 188);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Text = "Payment Method";
            // 
            // PaymentMethodEditor
            // 
            PaymentMethodEditor.DisplayMember = "Description";
            PaymentMethodEditor.DropDownStyle = UltraComboStyle.DropDownList;
            PaymentMethodEditor.Location = new Point(180, 184);
            PaymentMethodEditor.Name = "PaymentMethodEditor";
            PaymentMethodEditor.Size = new Size(250, 27);
            PaymentMethodEditor.TabIndex = 6;
            PaymentMethodEditor.ValueMember = "ID";
            PaymentMethodEditor.InitializeLayout += new InitializeLayoutEventHandler(PaymentMethodEditor_InitializeLayout);
            // 
            // AddPaymentMethodButton
            // 
            AddPaymentMethodButton.Location = new Point(440, 183);
            AddPaymentMethodButton.Name = "AddPaymentMethodButton";
            AddPaymentMethodButton.Size = new Size(178, 29);
            AddPaymentMethodButton.TabIndex = 7;
            AddPaymentMethodButton.Text = "Add Payment Method";
            AddPaymentMethodButton.Click += new EventHandler(AddPaymentMethodButton_Click);
            // 
            // SaveButton
            // 
            SaveButton.Location = new Point(180, 232);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(120, 29);
            SaveButton.TabIndex = 8;
            SaveButton.Text = "Save";
            SaveButton.Click += new EventHandler(SaveButton_Click);
            // 
            // CancelButton
            // 
            CancelButton.Location = new Point(310, 232);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(120, 29);
            CancelButton.TabIndex = 9;
            CancelButton.Text = "Cancel";
            CancelButton.Click += new EventHandler(CancelButton_Click);
            // 
            // NewWellnessContractView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ultraLabel1);
            Controls.Add(StartDateEditor);
            Controls.Add(ultraLabel2);
            Controls.Add(UnitsEditor);
            Controls.Add(ultraLabel3);
            Controls.Add(AmountEditor);
            Controls.Add(ultraLabel4);
            Controls.Add(DiscountEditor);
            Controls.Add(MvpEditor);
            Controls.Add(ultraLabel5);
            Controls.Add(PaymentMethodEditor);
            Controls.Add(AddPaymentMethodButton);
            Controls.Add(SaveButton);
            Controls.Add(CancelButton);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "NewWellnessContractView";
            Size = new Size(640, 280);
            ((ISupportInitialize)PaymentMethodEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
