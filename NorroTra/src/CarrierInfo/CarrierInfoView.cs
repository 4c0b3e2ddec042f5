/*
 * Shows and edits one carrier's settings, saving each change as it happens. Initialize fills the
 * combo data sources from the user's location, loads the carrier's values into the editors, and
 * only then attaches the shared handlers through Methods.AddControlEvents. Each editor's Tag holds
 * a field name, and the handlers pass that name and the editor's value to UpdateField. UpdateField
 * sends most fields to Carrier.UpdateField, checks new codes for duplicates, and stores the doc
 * footer check boxes together as one JSON carrier setting.
 */
using System;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.CarrierInfo
{
    public partial class CarrierInfoView : UserControl
    {
        #region Constructor

        public CarrierInfoView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private bool Loading { get; set; }
        private int CarrierID { get; set; }
        /// <summary>
        /// Re-fetched from the location on every access using CarrierID, so CarrierID must be set
        /// before LoadData or UpdateField runs.
        /// </summary>
        private ICarrierViewModel Carrier => TheUser.Location.GetMyCarrier(CarrierID);

        #endregion

        #region Methods

        public void Initialize(int carrierId)
        {
            // While Loading is true, CheckEditor_CheckedChanged ignores check changes; it stays
            // set until loading and handler wiring are finished.
            Loading = true;
            CarrierID = carrierId;

            //Load Datasources
            foreach (var item in TheUser.Location.GetCarrierGroups())
                CarrierGroupDataSource.Rows.Add(item.ID, item.Code, item.Description);
            foreach (var item in TheUser.Location.GetCarrierTypes())
                CarrierTypeDataSource.Rows.Add(item.ID, item.Code, item.Description);
            StateEditor.DataSource = TheUser.Location.GetUsStateList();
            foreach (var item in TheUser.Location.GetBillTypes())
                BillTypeDataSource.Rows.Add(item.ID, item.Code, item.Description);

            // This row goes in before the real entities, with ID 0 and blank code and company, so
            // a SecEntityID of 0 shows as this text, which comes from the Display column.
            EntityDataSource.Rows.Add(0, "", "", "Use Rendering Provider's Entity");
            foreach (var item in TheUser.Location.GetEntities())
                EntityDataSource.Rows.Add(item.ID, item.Code, item.Company, $"{item.Code} - {item.Company}");
            foreach (var item in TheUser.Location.GetEdiSetups())
                EdiSetupDataSource.Rows.Add(item.ID, item.Description);

            foreach (var item in TheUser.Location.GetInsuranceTypes())
                InsuranceTypeDataSource.Rows.Add(item.ID, item.Code, item.Description);
            // These rows have no ID; the combo's ValueMember is Code, so the value saved is the
            // code string itself.
            foreach (var item in TheUser.Location.GetClaimFilingCodes())
                ClaimFilingCodeDataSource.Rows.Add(item.Code, item.Description);

            Ultra.SizeCombo(CarrierGroupEditor, false);
            Ultra.SizeCombo(CarrierTypeEditor, false);
            Ultra.SizeCombo(BillTypeEditor, false);
            Ultra.SizeCombo(SecEntityIdEditor, false);
            Ultra.SizeCombo(EdiSetupEditor, false);
            Ultra.SizeCombo(InsuranceTypeEditor, false);
            Ultra.SizeCombo(ClaimFilingCodeEditor, false);

            // Runs before the handlers are attached, so filling the editors here does not save
            // anything back.
            LoadData();

            // Dispose must pass the same set of handlers to RemoveControlEvents so they are
            // detached.
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave,
                Combo_AfterCloseUp, ComboEditor_AfterCloseUp,
                PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged);

            Loading = false;
        }

        private void LoadData()
        {
            CodeEditor.Text = Carrier.Code;
            ActiveEditor.Checked = Carrier.Active;

            CarrierGroupEditor.Value = Carrier.CarrierGroupID;
            CarrierTypeEditor.Value = Carrier.CarrierTypeID;
            PayerIdEditor.Text = Carrier.PayerID;
            CarrierCodeEditor.Text = Carrier.CarrierCode;
            CompanyEditor.Text = Carrier.Company;
            AddressEditor.Text = Carrier.Address;
            Address2Editor.Text = Carrier.Address2;
            CityEditor.Text = Carrier.City;
            StateEditor.Text = Carrier.State;
            ZipEditor.Text = Carrier.Zip;
            PhoneEditor.SetValue(Carrier.Phone);
            FaxEditor.SetValue(Carrier.Fax);
            ContactEditor.Text = Carrier.Contact;
            MemoEditor.Text = Carrier.Memo;
            BillTypeEditor.Value = Carrier.BillTypeID;
            SecBillTypeEditor.Value = Carrier.Sec_BillTypeID;
            SecEntityIdEditor.Value = Carrier.SecEntityID;
            InsuranceTypeEditor.Value = Carrier.InsuranceTypeID;
            EdiSetupEditor.Value = Carrier.EDISetupID;
            ClaimFilingCodeEditor.Value = Carrier.ClaimFilingCode;
            HCFA4DigitYearEditor.Checked = Carrier.HCFA4DigitYear;
            HCFA4DigitDOBEditor.Checked = Carrier.HCFA4DigitDOB;

            DocFooterConfig config;
            var configValue = MyLoc.GetCarrierSetting(CarrierID, "DocFooterConfig");
            // An empty setting means no footer config was saved, so a new DocFooterConfig with its
            // own default values is used.
            if (configValue.Length > 0)
            {
                //Has config saved
                config = JsonHelpers.CreateFromJsonString<DocFooterConfig>(configValue);
            }
            else
            {
                //Doesn't have a config
                config = new DocFooterConfig();
            }
            DocFooterAcctNoEditor.Checked = config.AcctNo;
            DocFooterNameEditor.Checked = config.Name;
            DocFooterAuthEditor.Checked = config.Auth;
            DocFooterDobEditor.Checked = config.Dob;
            DocFooterSsnEditor.Checked = config.Ssn;
        }

        /// <summary>
        /// Routes a change by field name: Code gets a duplicate check, names starting with
        /// DocFooter are saved as a setting, and all others go to Carrier.UpdateField.
        /// </summary>
        private void UpdateField(string code, object value)
        {
            if (code == "Code")
            {
                // A blank code, or one equal to the current code ignoring case, restores the
                // stored code and saves nothing; e.g. "abc" for code "ABC" just puts back "ABC".
                if (value.ToString().Trim().Length == 0 || value.ToString().Trim().ToLower() == Carrier.Code.ToLower())
                {
                    CodeEditor.Text = Carrier.Code;
                    return;
                }
                // If another carrier already has this code, the user may open it, and nothing is
                // saved. If the code is free, control falls through to Carrier.UpdateField.
                var NewCar = MyLoc.GetCarrier(value.ToString());
                if (NewCar != null)
                {
                    if (Methods.GetYesNo($"Carrier code {NewCar.Code} is already in use.  Would you like to view this carrier?", "Carrier Code Exists", false))
                        TheUser.MainPresenter.LoadCarrier(NewCar.ID);
                    return;
                }
            }
            else if (code.StartsWith("DocFooter"))
            {
                // All five boxes are read every time because any one change rewrites the whole
                // JSON setting.
                var footerConfig = new DocFooterConfig()
                {
                    AcctNo = DocFooterAcctNoEditor.Checked,
                    Name = DocFooterNameEditor.Checked,
                    Auth = DocFooterAuthEditor.Checked,
                    Dob = DocFooterDobEditor.Checked,
                    Ssn = DocFooterSsnEditor.Checked,
                };
                MyLoc.UpdateCarrierSetting(CarrierID, "DocFooterConfig", footerConfig.ToJson());
                return;
            }
            Carrier.UpdateField(code, value);
        }

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // Text is trimmed before saving, so " ABC " is saved as "ABC".
            UpdateField((sender as Control).Tag.ToString(), (sender as Control).Text.Trim());
        }

        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            UpdateField((sender as Control).Tag.ToString(), (sender as Common.PhoneEditor).GetValue());
        }

        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            UpdateField((sender as Control).Tag.ToString(), (sender as Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit).Text);
        }

        private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField((sender as Control).Tag.ToString(), (sender as Infragistics.Win.UltraWinEditors.UltraComboEditor).Text);
        }

        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField((sender as Control).Tag.ToString(), (sender as Infragistics.Win.UltraWinGrid.UltraCombo).Value);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField((sender as Control).Tag.ToString(), (sender as Infragistics.Win.UltraWinGrid.UltraCombo).Value);
        }

        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Only check boxes use this guard.
            if (Loading)
                return;
            UpdateField((sender as Control).Tag.ToString(), (sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked);
        }

        private void ZipEditor_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when the zip has at least five characters and the city is
            // blank, so a city already typed is never overwritten.
            if (ZipEditor.Text.Trim().Length < 5) return;
            if (CityEditor.Text.Trim().Length > 0) return;

            this.ShowWaitCursor();
            // Only the first five characters are looked up; "12345-6789" is sent as "12345".
            var result = TheUser.GetCityState(ZipEditor.Text.Trim().Substring(0, 5));
            // If nothing is found, the cursor is restored and the city and state stay as they
            // were.
            if (result == null)
            {
                this.ShowDefaultCursor();
                return;
            }
            // The result's Code fills the city and its Description the state.
            CityEditor.Text = result.Code;
            StateEditor.Value = result.Description;
            // Both fields are saved here because setting their values in code does not raise the
            // Leave handlers that would save them.
            UpdateField(CityEditor.Tag.ToString(), CityEditor.Text);
            UpdateField(StateEditor.Tag.ToString(), StateEditor.Value);
            this.ShowDefaultCursor();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // Handlers are detached only on a disposing call with a non-null components
                // container.
                Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave,
                    Combo_AfterCloseUp, ComboEditor_AfterCloseUp,
                    PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged);
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
