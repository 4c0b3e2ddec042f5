/*
 * Lets the user view, edit and add the payment profiles of one account, each either a card or a
 * bank account. The constructor sets up the toolbar and leaves Loading true; Initialize then
 * stores the account and calls LoadData, which fetches the profiles, binds them to MethodEditor
 * and shows one through LoadRec, or starts a blank entry through AddRec. The Loading flag makes
 * MethodEditor_ValueChanged ignore selection changes made by code, so records are loaded only
 * where the code calls LoadRec itself. Save reads the editors, updates or inserts, then reloads
 * through LoadData.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Utilities
{
    public partial class EventPaymentProfileView : UserControl
    {
        #region Constructor & Loading . . .

        public EventPaymentProfileView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);
            Tbm.AddButtonTool("close", "Close", "close");
            Tbm.AddButtonTool("add", "Add New", "add");

            // Cancel stays hidden while an existing profile is shown; AddRec makes it visible for
            // a new entry.
            CancelButton.Visible = false;

            // Stays true until LoadData finishes, so setting the combo's value during the first
            // bind does not reach LoadRec.
            Loading = true;
        }

        /// <summary>
        /// Must be called after construction, because LoadData needs AccountID to fetch the
        /// profiles.
        /// </summary>
        public void Initialize(int accountId)
        {
            AccountID = accountId;
            LoadData();
        }

        #endregion Constructor & Loading . . .


        /// <summary>
        /// Properties
        /// </summary>
        #region Properties . . .

        public bool Saved { get; private set; }
        private IUserInfo TheUser => Constants.TheUser;
        private int AccountID { get; set; }
        private bool Loading { get; set; }
        private List<EventPaymentProfileLess> Profiles { get; set; }
        /// <summary>
        /// Reads the ID of the combo's active row, or 0 when there is none. The placeholder row
        /// added by AddRec also gives 0, which Save treats as an insert.
        /// </summary>
        private int ID => MethodEditor.ActiveRow != null ? MethodEditor.ActiveRow.GId() : 0;

        /// <summary>
        /// Chooses which type list fills AccountTypeEditor, which of the routing and expiry panels
        /// is shown, and which record field the type value maps to.
        /// </summary>
        private bool IsCC { get; set; }

        #endregion Properties . . .


        /// <summary>
        /// Data Routines
        /// </summary>
        #region Data Routines . . .

        private void LoadData(int id = 0)
        {
            using (var bp = new CommonBp(TheUser.ConnectionString)) { Profiles = bp.GetEventPaymentProfiles(TheUser.Location.DbName, AccountID); }
            // With no profiles the combo is disabled, and AddRec below keeps it that way.
            MethodEditor.Enabled = Profiles.Count > 0;

            var data = new DataTable();
            data.Columns.Add("ID", typeof(int));
            data.Columns.Add("Description");
            // Default profiles come first, then the rest by descending ID. For example, profiles
            // 5, 7 and a default 3 are listed as 3, 7, 5.
            foreach (var x in Profiles.OrderByDescending(x => x.IsDefault).ThenByDescending(x => x.ID))
            {
                data.Rows.Add(x.ID, x.PaymentProfile);
            }
            MethodEditor.DataSource = data;
            MethodEditor.DisplayMember = "Description";
            MethodEditor.ValueMember = "ID";

            // After a save, the saved ID is selected; otherwise the first row is selected, which
            // is the default or the newest profile.
            if (data.Rows.Count > 0)
            {
                if (id > 0)
                    MethodEditor.Value = id;
                else
                    MethodEditor.Value = data.Rows[0].RId();
            }

            // On the first call Loading is still true, so the value set above is ignored by the
            // change handler and the record is loaded explicitly here.
            if (Profiles.Count == 0)
                AddRec();
            else
                LoadRec();
            
            Loading = false;
        }

        /// <summary>
        /// Both type loaders rebind the same AccountTypeEditor and preselect ID 1, so the last one
        /// called decides which list is shown.
        /// </summary>
        private void LoadAchTypes()
        {
            var data = new DataTable();
            data.Columns.Add("ID", typeof(int));
            data.Columns.Add("Description");

            data.Rows.Add(1, "Business Checking");
            data.Rows.Add(2, "Business Savings");
            data.Rows.Add(3, "Personal Checking");
            data.Rows.Add(4, "Personal Savings");

            AccountTypeEditor.SetGridDt(data);
            AccountTypeEditor.DisplayMember = "Description";
            AccountTypeEditor.ValueMember = "ID";
            AccountTypeEditor.Value = 1;
        }

        private void LoadCcTypes()
        {
            var data = new DataTable();
            data.Columns.Add("ID", typeof(int));
            data.Columns.Add("Description");

            data.Rows.Add(1, "Visa");
            data.Rows.Add(2, "MasterCard");
            data.Rows.Add(3, "Discover");
            data.Rows.Add(4, "American Express");

            AccountTypeEditor.SetGridDt(data);
            AccountTypeEditor.DisplayMember = "Description";
            AccountTypeEditor.ValueMember = "ID";
            AccountTypeEditor.Value = 1;
        }

        /// <summary>
        /// A new entry always starts as a bank account. The placeholder row with ID 0 makes ID
        /// resolve to 0, so Save inserts.
        /// </summary>
        private void AddRec()
        {
            IsCC = false;
            Tbm.SetToolVisible("add", false);
            ((DataTable)MethodEditor.DataSource).Rows.Add(0, "New Bank Account");
            // The value change is wrapped in Loading so that selecting the placeholder does not
            // trigger LoadRec.
            Loading = true;
            MethodEditor.Value = 0;
            Loading = false;
            // The combo is locked so the user cannot leave the placeholder. Save or Cancel
            // restores it.
            MethodEditor.Enabled = false;

            LoadAchTypes();

            RouteNoPanel.Visible = true;
            ExpPanel.Visible = false;

            DescriptionEditor.Text
                = NameEditor.Text
                = AccountNumEditor.Text
                = RouteNoEditor.Text
                = string.Empty;

            DescriptionEditor.Enabled
                = NameEditor.Enabled
                = AccountTypeEditor.Enabled
                = AccountNumEditor.Enabled
                = RouteNoEditor.Enabled
                = true;

            ExpEditor.Value = null;

            CancelButton.Visible = true;
        }

        private void LoadRec()
        {
            var pm = default(EventPaymentProfile);
            // Fetches the profile for the selected ID; when nothing comes back, the edit panel is
            // disabled and the other editors are left as they were.
            using (var bp = new CommonBp(TheUser.ConnectionString)) { pm = bp.GetEventPaymentProfile(TheUser.Location.DbName, ID); }
            if (pm == null)
            {
                FlowPanel.Enabled = false;
                return;
            }

            IsCC = pm.PaymentMethodTypeID == 1;
            if (IsCC)
                LoadCcTypes();
            else
                LoadAchTypes();

            FlowPanel.Enabled = true;

            DescriptionEditor.Text = pm.Description;
            NameEditor.Text = pm.NameOnAccount;
            // Card profiles keep the type in PaymentMethodID and bank profiles keep it in
            // ACHTypeID; Save maps the value back the same way.
            AccountTypeEditor.Value = IsCC ? pm.PaymentMethodID : pm.ACHTypeID;
            AccountNumEditor.Text = pm.AccountNo;
            RouteNoEditor.Text = pm.RouteNo;

            if (pm.ExpDate != null)
                ExpEditor.Value = ("00" + pm.ExpDate.Value.Month.ToString()).Right(2) + pm.ExpDate.Value.Year.ToString();
            else
                ExpEditor.Value = null;

            RouteNoPanel.Visible = !IsCC;
            ExpPanel.Visible = IsCC;

            DescriptionEditor.Enabled
                = NameEditor.Enabled
                = ExpEditor.Enabled
                = true;

            // For existing profiles, only the description, the name and the expiry can be changed.
            AccountTypeEditor.Enabled
                = AccountNumEditor.Enabled
                = RouteNoEditor.Enabled
                = false;

            CancelButton.Visible = false;
        }

        private void Save()
        {
            try
            {
                var expDate = default(DateTime?);

                if (IsCC)
                {
                    if (ExpEditor.Value == null)
                    {
                        MessageBox.Show("Please enter an expiration date.");
                        return;
                    }

                    // Takes the first two characters as the month and the last four as the year,
                    // with the day fixed at 1. A month outside 1–12 throws and ends in the catch
                    // below.
                    var x = ExpEditor.Value.ToString();
                    expDate = new DateTime(int.Parse(x.Right(4)), int.Parse(x.Left(2)), 1);
                }

                // Card records take their PaymentMethodID from the combo and get ACHTypeID 0; bank
                // records get PaymentMethodID 6 and their ACHTypeID from the combo.
                var rec = new EventPaymentProfile()
                {
                    AccountID = AccountID,
                    PaymentMethodID = IsCC ? (int)AccountTypeEditor.Value : 6,
                    Description = DescriptionEditor.Text,
                    NameOnAccount = NameEditor.Text,
                    AccountNo = AccountNumEditor.Text,
                    RouteNo = RouteNoEditor.Text,
                    ACHTypeID = IsCC ? 0 : (int)AccountTypeEditor.Value,
                    ExpDate = expDate,
                };

                // A positive ID means an existing profile, which is updated; the placeholder's 0
                // leads to an insert.
                if (ID > 0)
                {
                    rec.ID = ID;

                    using (var bp = new CommonBp(TheUser.ConnectionString))
                    {
                        bp.UpdateEventPaymentProfile(TheUser.Location.DbName, rec);
                    }

                    LoadData(rec.ID);
                    Saved = true;
                }
                else
                {
                    using (var bp = new CommonBp(TheUser.ConnectionString))
                    {
                        rec.ID = bp.InsertEventPaymentProfile(TheUser.Location.DbName, rec);
                    }

                    // Reloads with the new ID selected, and shows Add again after AddRec hid it.
                    LoadData(rec.ID);
                    Tbm.SetToolVisible("add", true);
                    Saved = true;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown, Saved is not set, and the editors keep what the
                // user typed.
                Methods.DisplayEx("EventPaymentProfileView.Save", ex.Message, false);
            }
        }

        #endregion Data Routines . . .


        /// <summary>
        /// Editor Events
        /// </summary>
        #region Editor Events . . .

        private void ComboEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Both combos share this handler and show only the Description column.
            var band = e.Layout.Bands[0];
            Ultra.HideGridCols(band);
            band.ShowGridCols(new string[] { "Description" });
            ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).SizeCombo(false);
        }

        private void MethodEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skips changes made by code while Loading is set; only user selections reload the
            // record.
            if (Loading)
                return;

            LoadRec();
        }

        #endregion Editor Events . . .


        /// <summary>
        /// Toolbars Events
        /// </summary>
        #region Toolbars Events . . .

        private void Tbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "close")
            {
                ParentForm.Close();
                return;
            }

            if (e.Tool.Key == "add")
            {
                AddRec();
                return;
            }
        }

        #endregion Toolbars Events . . .


        /// <summary>
        /// Button Events
        /// </summary>
        #region Button Events . . .

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Save handles its own exceptions and validation returns, so the cursor is restored
            // afterwards.
            this.ShowWaitCursor();
            Save();
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // With no saved profiles there is nothing to go back to, so the form closes.
            if (Profiles.Count == 0)
            {
                this.ParentForm.Close();
            }
            else
            {
                // Removes the placeholder row with ID 0 and selects the first remaining row while
                // Loading is set, then calls LoadRec once explicitly.
                Loading = true;

                foreach (DataRow r in ((DataTable)MethodEditor.DataSource).Rows)
                {
                    if (r.RId() == 0)
                    {
                        ((DataTable)MethodEditor.DataSource).Rows.Remove(r);
                        break;
                    }
                }
                MethodEditor.Value = MethodEditor.Rows[0].GId();

                Tbm.SetToolVisible("add", true);
                MethodEditor.Enabled = true;
                Loading = false;
                LoadRec();
            }
        }

        #endregion Button Events . . .
    }
}
