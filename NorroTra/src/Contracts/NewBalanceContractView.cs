/*
 * Edits a patient's balance contract in a form and writes it through ContractBp. Initialize must
 * run first: it stores PatientID and ContractID, fills the payment-method combo and loads the
 * contract's fields, and it locks the terms once any draft is paid. Save checks the total and the
 * number of payments, and asks the host for a payment method when the patient has none. It then
 * inserts or updates the contract and, unless drafts are already paid, writes one schedule row for
 * each month. A successful save raises OnSave with the contract id; Cancel and the add-method
 * button only raise events for the host.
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
    /// Enters a new balance (payment plan) contract, or changes one, for the patient: description,
    /// total, first draft date, number of monthly payments and the payment method drafted. Saving
    /// lays the total out into equal monthly drafts, the last taking the cents left over; a
    /// contract with payments already made keeps its schedule.
    /// </summary>
    public class NewBalanceContractView : UserControl
    {
        private IContainer components;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraTextEditor DescriptionEditor;
        private UltraCurrencyEditor TotalEditor;
        private UltraDateTimeEditor StartDateEditor;
        private UltraNumericEditor PaymentsEditor;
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
            // The patient is looked up again on every access, not cached.
            get { return MyLoc.GetMyPatient(PatientID); }
        }
        /// <summary>0 while a new contract is entered.</summary>
        private int ContractID { get; set; }
        /// <summary>
        /// The paid-draft count read in Initialize; Save uses it to leave a paid schedule
        /// untouched.
        /// </summary>
        private int PaidCount { get; set; }

        public event EventHandler<IntEventArgs> OnSave;
        public event EventHandler OnCancel;
        public event EventHandler<IdEventArgs> OnAddPaymentMethod;

        public NewBalanceContractView()
        {
            InitializeComponent();
        }

        /// <summary>An id of 0 opens a blank contract, a positive id that contract.</summary>
        public void Initialize(int patientId, int id)
        {
            // Both ids are stored before LoadPaymentMethods is called, because it reads
            // PatientData through PatientID.
            PatientID = patientId;
            ContractID = id;
            LoadPaymentMethods();

            BalanceContract contract = id > 0 ? PatientData.GetBalanceContract(id) : null;
            DescriptionEditor.Text = contract?.Description ?? "";
            TotalEditor.Value = contract?.Total ?? 0m;
            // A new contract's first draft defaults to one month from today, with the time
            // stripped.
            StartDateEditor.DateTime = (contract?.StartDate ?? DateTime.Now.AddMonths(1)).Date;
            PaymentsEditor.Value = contract?.NumberOfPayments ?? 1;
            // Once a draft is paid the schedule stays as it is, so its terms can't be changed here.
            PaymentsEditor.Enabled = StartDateEditor.Enabled = contract == null || contract.PaidCount == 0;
            PaidCount = contract?.PaidCount ?? 0;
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

        /// <summary>
        /// An empty editor yields DBNull, which is read as 0 and so fails the check in Save.
        /// </summary>
        private decimal Total { get { return Convert.ToDecimal(TotalEditor.Value is DBNull ? 0m : TotalEditor.Value); } }

        private bool Save()
        {
            int payments = Convert.ToInt32(PaymentsEditor.Value is DBNull ? 0 : PaymentsEditor.Value);
            if (Total <= 0 || payments <= 0)
            {
                Methods.DisplayMsg("Please enter the total and the number of payments.", Properties.Resources.PaymentContract);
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

                DateTime start = StartDateEditor.DateTime.Date;
                // The ContractBp is disposed when this block ends, after every schedule row has
                // been written.
                using (var da = new ContractBp(TheUser.ConnectionString))
                {
                    if (ContractID > 0)
                    {
                        if (!da.UpdateBalanceContract(ContractID, DescriptionEditor.Text.Trim(), Total, start)) return false;
                        // With drafts already paid, only the description, total and start date are
                        // updated and the schedule is kept as it is. Otherwise the old schedule is
                        // cleared and rebuilt below.
                        if (PaidCount > 0) return true;
                        da.ClearBalanceContractSchedule(ContractID);
                    }
                    else
                    {
                        ContractID = da.InsertBalanceContract(PatientID, DescriptionEditor.Text.Trim(), Total, 0, start);
                        // An id of 0 or less from the insert stops the save, with no schedule
                        // written.
                        if (ContractID <= 0) return false;
                    }
                    // Equal monthly drafts; the last one takes what rounding leaves, so they add
                    // up to the total.
                    decimal each = Math.Round(Total / payments, 2);
                    for (int i = 0; i < payments; i++)
                    {
                        // For a 100.00 total over 3 payments, each draft is 33.33 and the last is
                        // 100.00 - 66.66 = 33.34. Each date is start.AddMonths(i), always counted
                        // from start, so a start on 31 January gives 28 or 29 February and then 31
                        // March.
                        decimal amount = i == payments - 1 ? Total - each * (payments - 1) : each;
                        da.InsertBalanceContractSchedule(ContractID, PaymentProfileID, start.AddMonths(i), amount);
                    }
                }
                // The location's copy of the patient's balance contracts is replaced with the list
                // read back from PatientData.
                MyLoc.RefreshBalanceContracts(PatientID, PatientData.GetBalanceContractList(true));
                return true;
            }
            catch (Exception err)
            {
                // The error is shown and Save returns false, so OnSave is not raised.
                Methods.DisplayEx(err, "NewBalanceContractView.Save");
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
        /// PaymentsEditor's MinValue of 1 and DescriptionEditor's MaxLength of 50 are set here. The
        /// combo's ValueMember and DisplayMember name the table's ID and Description columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ultraLabel1 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            ultraLabel5 = new UltraLabel();
            DescriptionEditor = new UltraTextEditor();
            TotalEditor = new UltraCurrencyEditor();
            StartDateEditor = new UltraDateTimeEditor();
            PaymentsEditor = new UltraNumericEditor();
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
            ultraLabel1.Text = "Description";
            // 
            // DescriptionEditor
            // 
            DescriptionEditor.Location = new Point(180, 18);
            DescriptionEditor.MaxLength = 50;
            DescriptionEditor.Name = "DescriptionEditor";
            DescriptionEditor.Size = new Size(250, 26);
            DescriptionEditor.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new Point(18, 56);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Text = "Total";
            // 
            // TotalEditor
            // 
            TotalEditor.Location = new Point(180, 52);
            TotalEditor.Name = "TotalEditor";
            TotalEditor.Size = new Size(140, 26);
            TotalEditor.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new Point(18, 90);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Text = "First Draft";
            // 
            // StartDateEditor
            // 
            StartDateEditor.Location = new Point(180, 86);
            StartDateEditor.Name = "StartDateEditor";
            StartDateEditor.Size = new Size(140, 26);
            StartDateEditor.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new Point(18, 124);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Text = "Payments";
            // 
            // PaymentsEditor
            // 
            PaymentsEditor.Location = new Point(180, 120);
            PaymentsEditor.MinValue = 1;
            PaymentsEditor.Name = "PaymentsEditor";
            PaymentsEditor.Size = new Size(140, 26);
            PaymentsEditor.TabIndex = 4;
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
            // NewBalanceContractView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ultraLabel1);
            Controls.Add(DescriptionEditor);
            Controls.Add(ultraLabel2);
            Controls.Add(TotalEditor);
            Controls.Add(ultraLabel3);
            Controls.Add(StartDateEditor);
            Controls.Add(ultraLabel4);
            Controls.Add(PaymentsEditor);
            Controls.Add(ultraLabel5);
            Controls.Add(PaymentMethodEditor);
            Controls.Add(AddPaymentMethodButton);
            Controls.Add(SaveButton);
            Controls.Add(CancelButton);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "NewBalanceContractView";
            Size = new Size(640, 280);
            ((ISupportInitialize)PaymentMethodEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
