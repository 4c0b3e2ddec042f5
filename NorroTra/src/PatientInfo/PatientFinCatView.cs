/*
 * Shows one stored financial class of a patient and saves each change as soon as the user makes
 * it. Initialize fills every editor from the model returned by PatientData.GetFinCat while Loading
 * is true, attaches the shared editor handlers, and calls LoadIns to build the insurance grid.
 * After that, each editor writes its own value through UpdateField, using the editor's Tag as the
 * field code, and other screens are alerted when the save reports success. Ticking PRI or SEC in
 * the grid saves the new ranking and rebuilds the grid, which also recomputes the locked bill type
 * and the auto-forward box. The buttons raise events, and the host does the deleting, copying or
 * screen display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using NorroTra.Model;
using CydeVo;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientFinCatView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Only builds the designer controls. The view stays empty and saves nothing until
        /// Initialize is given a patient and a record ID.
        /// </summary>
        public PatientFinCatView()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// These events are raised by the button handlers further down, and each is skipped when
        /// nothing is subscribed.
        /// </summary>
        public event EventHandler<PatientFinCatEventArgs> OnDelete;
        public event EventHandler<IntEventArgs> OnCopy;
        public event EventHandler OnShowCareCalc;
        public event EventHandler OnShowPaymentPlan;

        #endregion

        #region Properties

        /// <summary>
        /// Read from Constants on every access, so the location and the patient are looked up again
        /// each time they are used.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Set only by Initialize. PatientData resolves the patient through the location on every
        /// access, so each save and reload goes through that lookup.
        /// </summary>
        private int PatientID { get; set; }
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);

        /// <summary>
        /// True only while Initialize runs. CheckEditor_CheckedChanged, DateEditor_DateChanged and
        /// OverrideEditor_CheckedChanged return early while it is set, and SetAutoForward uses it
        /// to decide whether it must save a cleared value itself.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// The record that every UpdateField call, grid reload and event payload targets.
        /// Initialize sets it.
        /// </summary>
        public int PatientFinCatID { get; set; }

        /// <summary>
        /// Returns the ID of the first row ticked PRI, or 0 when no insurance is primary.
        /// </summary>
        public int PatientInsID
        {
            get
            {
                // Reads the grid rows, not the stored data, so the result matches the last
                // LoadIns.
                foreach (UltraGridRow row in InsGrid.Rows)
                {
                    if (row.GBool("PRI"))
                        return row.GId();
                }
                return 0;
            }
        }

        /// <summary>
        /// Gives 0 when the combo has no value, otherwise the selected row's ID.
        /// </summary>
        public int FeeSchedID => FeeSchedEditor.Value != null ? (int)FeeSchedEditor.Value : 0;

        /// <summary>
        /// Returns an empty string when no financial class type is chosen.
        /// </summary>
        public string FinCat => FinCatEditor.Value != null ? FinCatEditor.SelectedRow.GCode() : "";

        /// <summary>
        /// Same rule as FeeSchedID: 0 when nothing is selected.
        /// </summary>
        public int FinCatID => FinCatEditor.Value != null ? (int)FinCatEditor.Value : 0;

        /// <summary>
        /// Leading and trailing spaces are dropped, which matches how TextEditor_Leave saves the
        /// same editor.
        /// </summary>
        public string Description => DescriptionEditor.Text.Trim();

        #endregion

        #region Public Methods

        /// <summary>
        /// Fills the view for one record of one patient, then hands editing over to the attached
        /// handlers. Every later save targets the patientId and ID passed here.
        /// </summary>
        public void Initialize(int patientId, int ID)
        {
            // Loading must be set before any editor value is assigned. The check and date handlers
            // test it so that filling the controls does not write back to the database.
            Loading = true;

            GuarEditor.ShowSearchButton();
            // The shared handlers are attached before the values are filled in, which is why they
            // depend on Loading. They are detached in Dispose.
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, DateEditor_DateChanged);
            PatientID = patientId;
            PatientFinCatID = ID;

            // All editors below are filled from this one snapshot of the record.
            IPatientFinCatViewModel pfc = PatientData.GetFinCat(ID);

            DeleteButton.Appearance.Image = Properties.Resources.trash_alt;
            CopyButton.Appearance.Image = Properties.Resources.copy;
            CareCalcButton.Appearance.Image = Properties.Resources.calculator_alt;
            TreatPlanButton.Appearance.Image = Properties.Resources.coins;

            // Without the membership feature, the four membership controls are hidden and none of
            // the stored membership values are read or written.
            if (!MyLoc.HasDmpo)
            {
                DmpoEditor.Visible =
                    DmpoStartDateEditor.Visible =
                    DmpoAutoRenewEditor.Visible =
                    DmpoLabel.Visible = false;
            }
            else
            {
                // The checkbox caption comes from the location, replacing the designer text.
                DmpoEditor.Text = TheUser.Location.DmpoLabel;
                DmpoEditor.Checked = pfc.Dmpo;
                DmpoStartDateEditor.DateFrom = pfc.DmpoStartDate;
                DmpoAutoRenewEditor.Checked = pfc.DmpoAutoRenew;
                DmpoAutoRenewEditor.Enabled = true;
                DmpoEditor.Visible = DmpoLabel.Visible =
                DmpoStartDateEditor.Visible = DmpoAutoRenewEditor.Visible = true;
                // The start date and auto-renew are editable only while the membership box is
                // ticked, as in DmpoEditor_CheckedChanged.
                DmpoStartDateEditor.Enabled = DmpoAutoRenewEditor.Enabled = pfc.Dmpo;
            }

            DescriptionEditor.Text = pfc.Description;

            // Each combo is bound in the same order: a table built with includeBlank, ID as the
            // value member, and the stored value assigned last, so that the value can match a row
            // of the bound table.
            FinCatEditor.DataSource = TheUser.Location.GetFinCats(pfc.FinCatID).ObjListToDt(includeBlank: true);
            FinCatEditor.ValueMember = "ID";
            FinCatEditor.DisplayMember = "Description";
            FinCatEditor.Value = pfc.FinCatID;

            BillTypeEditor.DataSource = TheUser.Location.GetBillTypes().ObjListToDt(includeBlank: true);
            BillTypeEditor.ValueMember = "ID";
            BillTypeEditor.DisplayMember = "Description";
            BillTypeEditor.Value = pfc.BillTypeID;

            FeeSchedEditor.DataSource = TheUser.Location.InventoryData.GetFeeSchedList().ObjListToDt(includeBlank: true);
            FeeSchedEditor.ValueMember = "ID";
            FeeSchedEditor.DisplayMember = "Description";
            FeeSchedEditor.Value = pfc.FeeSchedID;

            FacilityEditor.DataSource = TheUser.Location.GetFacilities().ObjListToDt(includeBlank: true);
            FacilityEditor.ValueMember = "ID";
            FacilityEditor.DisplayMember = "Name";
            FacilityEditor.Value = pfc.FacilityID;

            LegalRepEditor.Checked = pfc.LegalRep;

            EmployRelatedEditor.Checked = pfc.EmployRelated;

            AccTypeEditor.DataSource = Constants.AccidentTypes.ObjListToDt(includeBlank: true);
            AccTypeEditor.ValueMember = "ID";
            AccTypeEditor.DisplayMember = "Description";
            AccTypeEditor.Value = pfc.AccTypeID;

            // The state list is filled before the stored state is selected, for the same reason as
            // the bound combos.
            Methods.PopulateStateCombo(AccStateEditor);
            AccStateEditor.Value = pfc.AutoAccState;

            SigSourceEditor.DataSource = Constants.SignatureSources.ObjListToDt(includeBlank: true);
            SigSourceEditor.ValueMember = "ID";
            SigSourceEditor.DisplayMember = "Description";
            SigSourceEditor.Value = pfc.SigSourceID;

            // The workers' comp button is shown only when the facility setting is on.
            if (MyLoc.CheckFacilitySetting(Constants.WorkersComp))
            {
                WcButton.Visible = true;
                WcButton.Appearance.Image = Properties.Resources.file_alt;
            }
            else
                WcButton.Visible = false;

            // The on-file date cannot be later than today. This limit is set before the stored
            // date is assigned.
            SofDateEditor.MaxDate = DateTime.Now.Date;
            SofDateEditor.DateFrom = pfc.SOFDate;
            OverrideEditor.Checked = pfc.OverrideCarrierBillType;
            AutoForwardEditor.Checked = pfc.AutoForward;

            // The ID is set even when it is 0, so GuarEditor.ID matches the stored value in every
            // case.
            GuarEditor.ID = pfc.GuarantorID;
            // A GuarantorID of 0 means no guarantor, and the search box is left blank.
            if (pfc.GuarantorID > 0)
                GuarEditor.Display = GuarEditor.DisplayText = TheUser.Location.GetContactDesc(pfc.GuarantorID);

            // This still runs under Loading, so SetAutoForward can clear a stored auto-forward
            // itself when there is no secondary insurance.
            LoadIns(pfc);

            // From here on, the shared handlers save each change the user makes.
            Loading = false;
        }

        /// <summary>
        /// Rereads the financial class from the patient data so that ranking changes made elsewhere
        /// are shown.
        /// </summary>
        public void ReloadIns()
        {
            // Only the grid and the bill type and auto-forward state that depend on it are
            // refreshed; the other editors keep their current values.
            LoadIns(PatientData.GetFinCat(PatientFinCatID));
        }

        #endregion

        #region Private Methods

        #region Ins

        /// <summary>
        /// LoadIns calls this twice per row, and GetCarrierDesc calls it again.
        /// </summary>
        private Carrier GetCarrier(int ID)
        {
            return TheUser.Location.GetCarrier(ID);
        }

        /// <summary>
        /// Builds a multi-line tooltip: the carrier group description (only when CarrierGroupID
        /// &gt; 0), address, address 2 (only when not empty), the city line, then the phone number.
        /// </summary>
        private string GetCarrierDesc(int ID)
        {
            // Example: a carrier with CarrierGroupID 0 and an empty Address2 gives three lines:
            // the address, the city line and the formatted phone.
            Carrier C = GetCarrier(ID);

            string description = "";

            if (C.CarrierGroupID > 0)
                description = TheUser.Location.GetCarrierGroup(C.CarrierGroupID).Description + Formatting.Lf;

            description += C.Address + Formatting.Lf;

            if (C.Address2.Length > 0)
                description += C.Address2 + Formatting.Lf;

            description += C.Cityline + Formatting.Lf;

            description += Formatting.DisplayPhone(C.Phone);

            return description;
        }

        /// <summary>
        /// Rebuilds the insurance grid: first the insurances linked to this financial class,
        /// ordered by BillToID, then every other active insurance of the patient with BillToID 0.
        /// Linked insurances are shown even when inactive, and InitializeRow greys those rows.
        /// </summary>
        private void LoadIns(IPatientFinCatViewModel pfc)
        {

            // Clear rows
            InsDataSource.Rows.Clear();

            // Record insurance entries that are loaded
            List<int> insLoaded = new List<int>();

            // Load patient ins entries sorted by Bill To
            foreach (PatientFinCatIns patIns in pfc.GetPatientFinCatInsList().OrderBy(x => x.BillToID))
            {
                // Each linked row reads the patient's insurance for its carrier and active flag,
                // and takes its ranking from the link.
                IPatientInsViewModel pi = PatientData.GetIns(patIns.PatientInsID);

                // The values must stay in the InsDataSource column order: ID, BillToID, PRI, SEC,
                // CarrierID, Carrier, Active, Description. A BillToID of 1 ticks PRI and 2 ticks
                // SEC.
                InsDataSource.Rows.Add(new object[]
                {
                    pi.ID,
                    patIns.BillToID,
                    patIns.BillToID == (int)BillTo.Primary,
                    patIns.BillToID == (int)BillTo.Secondary,
                    pi.CarrierID,
                    string.Format("{0} - {1}",GetCarrier(pi.CarrierID).Code,GetCarrier(pi.CarrierID).Company),
                    pi.Active,
                    GetCarrierDesc(pi.CarrierID)
                });

                // Record in update list
                insLoaded.Add(patIns.PatientInsID);

            } // Next patient Ins Entry

            // Load the balance of patient ins entries
            foreach (IPatientInsViewModel pi in PatientData.GetInsAll().Where(x => x.Active == true && !insLoaded.Contains(x.ID)))
            {
                // Unlinked insurances get BillToID 0 and both boxes unticked. Inactive unlinked
                // insurances are not listed at all.
                InsDataSource.Rows.Add(new object[]
                {
                    pi.ID,
                    0,
                    false,
                    false,
                    pi.CarrierID,
                    string.Format("{0} - {1}", GetCarrier(pi.CarrierID).Code, GetCarrier(pi.CarrierID).Company),
                    pi.Active,
                    GetCarrierDesc(pi.CarrierID)
                });

            } // Next

            // Both calls read the rebuilt grid, so they must run after the rows are added.
            SetBillType();

            // Example: if the grid has a PRI row but no SEC row, the bill type is locked to the
            // primary carrier's value, and auto-forward is unticked and disabled.
            SetAutoForward();

        }

        /// <summary>
        /// With no override, the primary carrier's bill type is shown and the combo is locked. This
        /// only sets the displayed value and does not save it. If there is no primary row, or the
        /// override is ticked, the combo stays editable.
        /// </summary>
        private void SetBillType()
        {
            // The combo is enabled first, so every path that finds no primary row, or has the
            // override ticked, leaves it editable.
            BillTypeEditor.Enabled = true;
            if (!OverrideEditor.Checked)
            {
                // Loop through the rows looking for primary insurance entry
                foreach (UltraGridRow row in InsGrid.Rows)
                {
                    if (row.GBool("PRI"))
                    {
                        // The first PRI row wins. The designer's disabled appearance keeps the
                        // locked value readable, as black text on yellow.
                        BillTypeEditor.Value = GetCarrier(row.GInt("CarrierID")).BillTypeID;
                        BillTypeEditor.Enabled = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Auto-forward only makes sense with a secondary insurance. Without a SEC row the box is
        /// unticked and locked.
        /// </summary>
        private void SetAutoForward()
        {
            // Loop through the rows looking for secondary insurance entry
            foreach (UltraGridRow row in InsGrid.Rows)
            {
                // The first SEC row enables the box and returns, leaving its ticked state as it
                // was.
                if (row.GBool("SEC"))
                {
                    AutoForwardEditor.Enabled = true;
                    return;
                }
            } // Next


            // During Initialize, CheckEditor_CheckedChanged returns early, so unticking the box
            // below would not save. The stored value is therefore cleared here. Outside loading,
            // the CheckedChanged handler saves the change itself.
            if (Loading && AutoForwardEditor.Checked)
                UpdateField(AutoForwardEditor.Tag.ToString(), false);

            // No secondary insurance
            AutoForwardEditor.Checked = false;
            // When the box is unticked here outside loading, the shared CheckedChanged handler
            // saves false before the box is disabled.
            AutoForwardEditor.Enabled = false;

        }

        /// <summary>
        /// Posts a routine patient change with the insurance source, the patient ID, and this
        /// record's ID as the payload, so other views can tell which financial class changed.
        /// </summary>
        private void SendUpdateAlert()
        {
            TheUser.MessagingCenter.HasMessage(new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, MessageType.RoutinePatientChange)
            {
                MessageSource = MessageSource.Insurance,
                PatientID = PatientData.PatientID,
                Payload = PatientFinCatID
            }, true);

        }

        #endregion
        #region DB Updates

        /// <summary>
        /// Other screens are alerted only when the stored UpdateField call returns true.
        /// </summary>
        private void UpdateField(string code, object value)
        {
            // The record is looked up again on every call rather than held, so each save goes to
            // the current model of PatientFinCatID.
            if (PatientData.GetFinCat(PatientFinCatID).UpdateField(code, value))
                SendUpdateAlert();
        }

        /// <summary>
        /// Auto-renew is allowed only while a membership start date is set, so clearing the date
        /// disables it.
        /// </summary>
        private void UpdateDateField(string code, DateTime? value)
        {
            // The save and the alert happen before the auto-renew enablement is adjusted.
            if (PatientData.GetFinCat(PatientFinCatID).UpdateDateField(code, value))
                SendUpdateAlert();
            // The literal must match DmpoStartDateEditor's Tag for the auto-renew rule to apply.
            if(code == "DmpoStartDate")
            {
                DmpoAutoRenewEditor.Enabled = value.HasValue;
            }
        }

        /// <summary>
        /// The control's Tag is the field code, and DateFrom is the nullable date saved.
        /// </summary>
        private void DateEditorUpdated(DateSingle ctrl)
        {
            UpdateDateField(ctrl.Tag.ToString(), ctrl.DateFrom);
        }

        #region Update Ins

        /// <summary>
        /// The grid is reloaded whether or not the update threw, so it always shows what is stored
        /// rather than the user's click.
        /// </summary>
        private void UpdatePatientFinCatIns(int PatientInsID, int BillToID)
        {
            try
            {
                // Errors are shown to the user and not rethrown, so the reload and the notice
                // below still run.
                PatientData.GetFinCat(PatientFinCatID).UpdatePatientFinCatIns(PatientInsID, BillToID);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientFinCatView.UpdatePatientFinCatIns");
            }

            // Update ins grid
            LoadIns(PatientData.GetFinCat(PatientFinCatID));

            // Tells the rest of the application that the insurance ranking of this financial class
            // changed.
            TheUser.ReloadFinCatIns(PatientData.ID, PatientFinCatID, MessageSource.Insurance);

        }

        #endregion

        #region Guarantor

        /// <summary>
        /// Opens the contact search seeded with the typed text. Its single extra function adds a
        /// new guarantor, and SelectedID is read once Start returns.
        /// </summary>
        private void GuarSearch(string searchText)
        {
            List<Cf> columnFormats = new List<Cf>
            {
                new Cf("Company"),
                new Cf("FirstName", "First Name"),
                new Cf("LastName", "Last Name"),
                new Cf("Phone","Phone", ColType.Phone),
                new Cf("Address", "Street Address"),
                new Cf("Address2", "Address 2"),
                new Cf("City"),
                new Cf("State"),
                new Cf("Zip")
            };

            // The contact list includes a blank row. Only a SelectedID above 0 changes the
            // guarantor.
            using (SearchPresenter Search = new SearchPresenter("Select Guarantor", TheUser.Location.GetContacts().ObjListToDt(includeBlank: true), searchText, visibleCols: columnFormats,
                funcs: new List<string>() { "New Guarantor" }))
            {
                Search.OnShowWaitCursor += GuarSearch_OnShowWaitCursor;
                Search.OnFunction += GuarSearch_OnFunction;
                Search.Start();

                // Choosing the blank row, or closing the search, leaves the current guarantor
                // stored and shown as it was.
                if (Search.SelectedID > 0)
                {
                    GuarEditor.ID = Search.SelectedID;
                    GuarEditor.Display = GuarEditor.DisplayText = TheUser.Location.GetContactDesc(Search.SelectedID);
                    UpdateField(GuarEditor.Tag.ToString(), Search.SelectedID);
                }
            }

        }

        /// <summary>
        /// Lets the search show the wait cursor on this control while it works.
        /// </summary>
        private void GuarSearch_OnShowWaitCursor(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
        }

        /// <summary>
        /// After a new guarantor contact is added it is saved right away, and the search is closed
        /// so that GuarSearch returns. An ID of 0 means the add was cancelled, and nothing changes.
        /// </summary>
        private void GuarSearch_OnFunction(object sender, TextEventArgs e)
        {
            // The new contact is created with the guarantor contact type.
            int contactID = Methods.AddContact(TheUser.Location.GetContactTypeID("Guarantor"));

            if (contactID == 0) return;

            GuarEditor.ID = contactID;
            GuarEditor.Display = GuarEditor.DisplayText = TheUser.Location.GetContactDesc(contactID);

            UpdateField(GuarEditor.Tag.ToString(), contactID);
            ((SearchPresenter)sender).Close();

        }

        #endregion
        #endregion       
        #region Ins Grid

        /// <summary>
        /// Runs for each row as it is added. The tooltip is the carrier text built by
        /// GetCarrierDesc and kept in the hidden Description column, and inactive rows are shaded
        /// grey.
        /// </summary>
        private void InsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.ToolTipText = e.Row.GDescription();
            e.Row.CellAppearance.BackColor = e.Row.GActive() ? Color.White : Color.LightGray;
        }

        /// <summary>
        /// Only the PRI and SEC checkbox columns change the ranking. Ticking PRI sends 1, ticking
        /// SEC sends 2, and unticking either sends 0.
        /// </summary>
        private void InsGrid_CellChange(object sender, CellEventArgs e)
        {
            // Edits to any other column are ignored here.
            if (e.Cell.Column.Key != "PRI" && e.Cell.Column.Key != "SEC")
                return;

            this.ShowWaitCursor();

            // 0 means unranked, so unticking either box sends 0.
            int billTo = 0;

            // Reads Text rather than Value because during CellChange the edit is not yet committed
            // to the cell value.
            if (Convert.ToBoolean(e.Cell.Text))
            {
                // Example: ticking SEC on a row sends 2 with that row's ID.
                billTo = e.Cell.Column.Key == "PRI" ? (int)BillTo.Primary : (int)BillTo.Secondary;
            }

            // The row ID is the patient insurance ID from the first, hidden grid column.
            UpdatePatientFinCatIns(e.Cell.Row.GId(), billTo);
            this.ShowDefaultCursor();

        }

        /// <summary>
        /// The designer gives only the Carrier column an edit button. The check below opens that
        /// row's carrier on its main tab.
        /// </summary>
        private void InsGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Cell.Column.Key == "Carrier")
                TheUser.LoadCarrier(e.Cell.Row.GCarrierID(),CarrierTab.Main);

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The active and selected highlight colours are turned off, so the white or grey shading
        /// that InitializeRow sets stays visible.
        /// </summary>
        private void InsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout Layout = e.Layout;
            UltraGridBand Band = Layout.Bands[0];

            Layout.Override.ActiveAppearancesEnabled =
                Infragistics.Win.DefaultableBoolean.False;
            Layout.Override.SelectedAppearancesEnabled =
                Infragistics.Win.DefaultableBoolean.False;

            Band.Columns["Carrier"].CellButtonAppearance.Image = Methods.GetAppImage(Images.Fa.FileAlt);
        }

        #endregion
        #region Combos

        /// <summary>
        /// Shared by the financial class type, fee schedule, bill type, accident type and signature
        /// source combos. It shows only the Code and Description columns.
        /// </summary>
        private void CodeAndDescEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCols(e.Layout);
            Ultra.ShowGridCols(e.Layout, new String[] { "Code", "Description" });
            Ultra.SizeCombo(e.Layout.Bands[0], false);
        }

        /// <summary>
        /// Same layout for the facility combo, which shows Code and Name instead.
        /// </summary>
        private void FaciliityEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCols(e.Layout);
            Ultra.ShowGridCols(e.Layout, new String[] { "Code", "Name" });
            Ultra.SizeCombo(e.Layout.Bands[0], false);
        }

        #endregion
        #region Editor Events

        /// <summary>
        /// Saves the trimmed text under the editor's Tag.
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        /// <summary>
        /// Saves the value from the phone editor's own GetValue rather than its raw text.
        /// </summary>
        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }

        /// <summary>
        /// Saves the masked editor's text as displayed.
        /// </summary>
        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraMaskedEdit)sender).Text);
        }

        /// <summary>
        /// Grid combos save their ID value both on close-up and on leave, so the same value can be
        /// written twice.
        /// </summary>
        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        /// <summary>
        /// Combo editors save their Text. The accident state editor uses the DropDown style, so
        /// typed text is saved too.
        /// </summary>
        private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraComboEditor)sender).Text);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        /// <summary>
        /// Ignored while loading, so that setting Checked from stored data is not saved back.
        /// </summary>
        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Outside loading, every tick or untick is saved at once under the box's Tag.
            if (Loading) return;

            UpdateField(((Control)sender).Tag.ToString(), ((UltraCheckEditor)sender).Checked);
        }

        /// <summary>
        /// Ignored while loading for the same reason as the check editors.
        /// </summary>
        private void DateEditor_DateChanged(object sender, EventArgs e)
        {
            // The date's Tag and value are passed on to UpdateDateField.
            if (Loading) return;

            DateEditorUpdated((DateSingle)sender);
        }
        #endregion
        #region Form evenst

        /// <summary>
        /// This only toggles enablement and is not guarded by Loading, so it also applies when
        /// Initialize sets Checked. The stored value is saved by the shared CheckedChanged handler.
        /// </summary>
        private void DmpoEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the box disables the start date and auto-renew editors but does not clear
            // their values.
            DmpoStartDateEditor.Enabled = DmpoAutoRenewEditor.Enabled = DmpoEditor.Checked;
        }

        /// <summary>
        /// The typed text becomes the initial search.
        /// </summary>
        private void GuarEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            GuarSearch(e.Value);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The cleared guarantor is stored as 0, matching the "no guarantor" value read in
        /// Initialize.
        /// </summary>
        private void GuarEditor_OnClear(object sender, EventArgs e)
        {
            // The stored value is cleared before the display is reset.
            this.ShowWaitCursor();
            UpdateField(GuarEditor.Tag.ToString(), 0);
            GuarEditor.ID = 0;
            GuarEditor.Display = GuarEditor.DisplayText = "";
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Re-evaluates whether the bill type follows the primary carrier. Saving the override flag
        /// itself is left to the shared check handler.
        /// </summary>
        private void OverrideEditor_CheckedChanged(object sender, EventArgs e)
        {
            // During Initialize the override box is set before LoadIns, and LoadIns calls
            // SetBillType itself.
            if (Loading) return;
            SetBillType();
        }
        #endregion
        #region Buttons

        /// <summary>
        /// Raises OnShowPaymentPlan for the host to handle.
        /// </summary>
        private void TreatPlanButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnShowPaymentPlan?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();

        }

        /// <summary>
        /// The copy request carries only the record ID.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnCopy?.Invoke(this, new IntEventArgs(PatientFinCatID));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Raises OnShowCareCalc for the host to handle.
        /// </summary>
        private void CareCalcButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnShowCareCalc?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Passes the financial class model rather than its ID. Removal is left to the
            // subscriber.
            OnDelete?.Invoke(this, new PatientFinCatEventArgs(PatientData.GetFinCat(PatientFinCatID)));
            this.ShowDefaultCursor();
        }

        #endregion
        #endregion


        #region Auto generated code

        /// <summary>
        /// The shared handlers are detached only inside the components check, together with
        /// disposing the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();

                    // Detaches the handlers attached in Initialize, using the same list of
                    // handlers.
                    Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, DateEditor_DateChanged);

                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds components created with it, such as InsDataSource, so they are disposed with the
        /// view.
        /// </summary>
        private IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The InsDataSource column order fixes the order of the object arrays in
        /// LoadIns, each editor's Tag is the field code that UpdateField sends, BillTypeEditor
        /// starts disabled until SetBillType runs, and the grid, override, membership, guarantor,
        /// combo layout and button handlers are wired here rather than through AddControlEvents.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var appearance6 = new Infragistics.Win.Appearance();
            var Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillToID");
            var ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRI");
            var appearance3 = new Infragistics.Win.Appearance();
            var ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEC");
            var appearance4 = new Infragistics.Win.Appearance();
            var ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID");
            var ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carrier");
            var ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            var ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BillToID");
            var ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRI");
            var ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SEC");
            var ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CarrierID");
            var ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Carrier");
            var ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            var ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var appearance26 = new Infragistics.Win.Appearance();
            this.grpIns = new Infragistics.Win.Misc.UltraGroupBox();
            this.InsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.InsDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AutoForwardEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OverrideEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.LegalRepEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.grpAccident = new Infragistics.Win.Misc.UltraGroupBox();
            this.WcButton = new Infragistics.Win.Misc.UltraButton();
            this.AccStateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.AccTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.EmployRelatedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SigSourceEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Label31 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.GuarEditor = new NorroTra.Modules.Common.SearchBox();
            this.lblBillType = new Infragistics.Win.Misc.UltraLabel();
            this.Label25 = new Infragistics.Win.Misc.UltraLabel();
            this.FacilityEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.BillTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.FeeSchedEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.FinCatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.CopyButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.CareCalcButton = new Infragistics.Win.Misc.UltraButton();
            this.TreatPlanButton = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SofDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.DmpoEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DmpoStartDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.DmpoAutoRenewEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DmpoLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpIns)).BeginInit();
            this.grpIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoForwardEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverrideEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegalRepEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccident)).BeginInit();
            this.grpAccident.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccStateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployRelatedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigSourceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuarEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinCatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DmpoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DmpoAutoRenewEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // grpIns
            // 
            this.grpIns.Controls.Add(this.InsGrid);
            this.grpIns.Location = new System.Drawing.Point(483, 70);
            this.grpIns.Name = "grpIns";
            this.grpIns.Size = new System.Drawing.Size(549, 246);
            this.grpIns.TabIndex = 12;
            this.grpIns.Text = "Insurance";
            // 
            // InsGrid
            // 
            this.InsGrid.DataSource = this.InsDataSource;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.InsGrid.DisplayLayout.Appearance = appearance6;
            this.InsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance3;
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance4;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            Band.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.InsGrid.DisplayLayout.BandsSerializer.Add(Band);
            this.InsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.InsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.InsGrid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.InsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.InsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.InsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.InsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.InsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.InsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.InsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.InsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.InsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.InsGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.InsGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.InsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.InsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.InsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.InsGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.InsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.InsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.InsGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.InsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.InsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.InsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.InsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.InsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.InsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InsGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsGrid.Location = new System.Drawing.Point(3, 21);
            this.InsGrid.Name = "InsGrid";
            this.InsGrid.Size = new System.Drawing.Size(543, 222);
            this.InsGrid.TabIndex = 0;
            this.InsGrid.Text = "ultraGrid1";
            this.InsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.InsGrid_InitializeLayout);
            this.InsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.InsGrid_InitializeRow);
            this.InsGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.InsGrid_CellChange);
            this.InsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.InsGrid_ClickCellButton);
            // 
            // InsDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(bool);
            ultraDataColumn4.DataType = typeof(bool);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(bool);
            this.InsDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // AutoForwardEditor
            // 
            this.AutoForwardEditor.AutoSize = true;
            this.AutoForwardEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.AutoForwardEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AutoForwardEditor.Location = new System.Drawing.Point(486, 41);
            this.AutoForwardEditor.Name = "AutoForwardEditor";
            this.AutoForwardEditor.Size = new System.Drawing.Size(335, 22);
            this.AutoForwardEditor.TabIndex = 11;
            this.AutoForwardEditor.Tag = "AutoForward";
            this.AutoForwardEditor.Text = "Claims Auto-Forward to Secondary Insurance";
            // 
            // OverrideEditor
            // 
            this.OverrideEditor.AutoSize = true;
            this.OverrideEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.OverrideEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OverrideEditor.Location = new System.Drawing.Point(486, 13);
            this.OverrideEditor.Name = "OverrideEditor";
            this.OverrideEditor.Size = new System.Drawing.Size(254, 22);
            this.OverrideEditor.TabIndex = 10;
            this.OverrideEditor.Tag = "OverrideCarrierBillType";
            this.OverrideEditor.Text = "Override Primary Carrier Bill Type";
            this.OverrideEditor.CheckedChanged += new System.EventHandler(this.OverrideEditor_CheckedChanged);
            // 
            // LegalRepEditor
            // 
            this.LegalRepEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.LegalRepEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LegalRepEditor.Location = new System.Drawing.Point(153, 224);
            this.LegalRepEditor.Name = "LegalRepEditor";
            this.LegalRepEditor.Size = new System.Drawing.Size(204, 25);
            this.LegalRepEditor.TabIndex = 6;
            this.LegalRepEditor.Tag = "LegalRep";
            this.LegalRepEditor.Text = "Has Legal Representative";
            // 
            // UltraLabel1
            // 
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance18;
            this.UltraLabel1.Location = new System.Drawing.Point(17, 193);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(109, 20);
            this.UltraLabel1.TabIndex = 172;
            this.UltraLabel1.Text = "Guarantor";
            // 
            // UltraLabel31
            // 
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.UltraLabel31.Appearance = appearance19;
            this.UltraLabel31.AutoSize = true;
            this.UltraLabel31.Location = new System.Drawing.Point(17, 423);
            this.UltraLabel31.Name = "UltraLabel31";
            this.UltraLabel31.Size = new System.Drawing.Size(125, 19);
            this.UltraLabel31.TabIndex = 169;
            this.UltraLabel31.Text = "Signature Source";
            // 
            // grpAccident
            // 
            this.grpAccident.Controls.Add(this.WcButton);
            this.grpAccident.Controls.Add(this.AccStateEditor);
            this.grpAccident.Controls.Add(this.AccTypeEditor);
            this.grpAccident.Controls.Add(this.UltraLabel26);
            this.grpAccident.Controls.Add(this.UltraLabel27);
            this.grpAccident.Controls.Add(this.EmployRelatedEditor);
            this.grpAccident.Location = new System.Drawing.Point(17, 264);
            this.grpAccident.Name = "grpAccident";
            this.grpAccident.Size = new System.Drawing.Size(433, 142);
            this.grpAccident.TabIndex = 7;
            this.grpAccident.Text = "Accident Information";
            // 
            // WcButton
            // 
            this.WcButton.AutoSize = true;
            this.WcButton.Location = new System.Drawing.Point(230, 94);
            this.WcButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.WcButton.Name = "WcButton";
            this.WcButton.Size = new System.Drawing.Size(187, 33);
            this.WcButton.StyleSetName = "ButtonLink";
            this.WcButton.TabIndex = 3;
            this.WcButton.Text = "Worker\'s Comp Aux. Info";
            // 
            // AccStateEditor
            // 
            this.AccStateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.AccStateEditor.Location = new System.Drawing.Point(117, 95);
            this.AccStateEditor.Name = "AccStateEditor";
            this.AccStateEditor.Size = new System.Drawing.Size(69, 26);
            this.AccStateEditor.TabIndex = 2;
            this.AccStateEditor.Tag = "AutoAccState";
            // 
            // AccTypeEditor
            // 
            this.AccTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.AccTypeEditor.Location = new System.Drawing.Point(117, 60);
            this.AccTypeEditor.Name = "AccTypeEditor";
            this.AccTypeEditor.Size = new System.Drawing.Size(300, 27);
            this.AccTypeEditor.TabIndex = 1;
            this.AccTypeEditor.Tag = "AccTypeID";
            this.AccTypeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CodeAndDescEditor_InitializeLayout);
            // 
            // UltraLabel26
            // 
            this.UltraLabel26.AutoSize = true;
            this.UltraLabel26.Location = new System.Drawing.Point(11, 99);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel26.TabIndex = 133;
            this.UltraLabel26.Tag = "";
            this.UltraLabel26.Text = "State";
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(11, 64);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(103, 19);
            this.UltraLabel27.TabIndex = 132;
            this.UltraLabel27.Tag = "";
            this.UltraLabel27.Text = "Accident Type";
            // 
            // EmployRelatedEditor
            // 
            this.EmployRelatedEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.EmployRelatedEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmployRelatedEditor.Location = new System.Drawing.Point(11, 27);
            this.EmployRelatedEditor.Name = "EmployRelatedEditor";
            this.EmployRelatedEditor.Size = new System.Drawing.Size(235, 25);
            this.EmployRelatedEditor.TabIndex = 0;
            this.EmployRelatedEditor.Tag = "EmployRelated";
            this.EmployRelatedEditor.Text = "Employment Related (Box10a)";
            // 
            // SigSourceEditor
            // 
            this.SigSourceEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.SigSourceEditor.Location = new System.Drawing.Point(150, 419);
            this.SigSourceEditor.Name = "SigSourceEditor";
            this.SigSourceEditor.Size = new System.Drawing.Size(257, 27);
            this.SigSourceEditor.TabIndex = 8;
            this.SigSourceEditor.Tag = "SigSourceID";
            this.SigSourceEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CodeAndDescEditor_InitializeLayout);
            // 
            // Label31
            // 
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.Label31.Appearance = appearance20;
            this.Label31.Location = new System.Drawing.Point(17, 160);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(60, 17);
            this.Label31.TabIndex = 171;
            this.Label31.Text = "Facility";
            // 
            // UltraLabel32
            // 
            this.UltraLabel32.AutoSize = true;
            this.UltraLabel32.Location = new System.Drawing.Point(17, 458);
            this.UltraLabel32.Name = "UltraLabel32";
            this.UltraLabel32.Size = new System.Drawing.Size(92, 19);
            this.UltraLabel32.TabIndex = 170;
            this.UltraLabel32.Text = "On File Date";
            // 
            // GuarEditor
            // 
            this.GuarEditor.Location = new System.Drawing.Point(153, 190);
            this.GuarEditor.Name = "GuarEditor";
            this.GuarEditor.Size = new System.Drawing.Size(281, 26);
            this.GuarEditor.TabIndex = 5;
            this.GuarEditor.Tag = "GuarantorID";
            this.GuarEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.GuarEditor_OnSearch);
            this.GuarEditor.OnClear += new System.EventHandler(this.GuarEditor_OnClear);
            // 
            // lblBillType
            // 
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextVAlignAsString = "Middle";
            this.lblBillType.Appearance = appearance22;
            this.lblBillType.Location = new System.Drawing.Point(17, 122);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(91, 22);
            this.lblBillType.TabIndex = 168;
            this.lblBillType.Text = "Bill Type";
            // 
            // Label25
            // 
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            this.Label25.Appearance = appearance23;
            this.Label25.AutoSize = true;
            this.Label25.Location = new System.Drawing.Point(17, 89);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(101, 19);
            this.Label25.TabIndex = 167;
            this.Label25.Text = "Fee Schedule";
            // 
            // FacilityEditor
            // 
            this.FacilityEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FacilityEditor.Location = new System.Drawing.Point(153, 155);
            this.FacilityEditor.Name = "FacilityEditor";
            this.FacilityEditor.Size = new System.Drawing.Size(281, 27);
            this.FacilityEditor.TabIndex = 4;
            this.FacilityEditor.Tag = "FacilityID";
            this.FacilityEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FaciliityEditor_InitializeLayout);
            // 
            // BillTypeEditor
            // 
            appearance21.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            this.BillTypeEditor.Appearance = appearance21;
            this.BillTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.BillTypeEditor.Enabled = false;
            this.BillTypeEditor.Location = new System.Drawing.Point(153, 120);
            this.BillTypeEditor.Name = "BillTypeEditor";
            this.BillTypeEditor.Size = new System.Drawing.Size(281, 27);
            this.BillTypeEditor.TabIndex = 3;
            this.BillTypeEditor.Tag = "BillTypeID";
            this.BillTypeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CodeAndDescEditor_InitializeLayout);
            // 
            // FeeSchedEditor
            // 
            this.FeeSchedEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FeeSchedEditor.Location = new System.Drawing.Point(153, 85);
            this.FeeSchedEditor.Name = "FeeSchedEditor";
            this.FeeSchedEditor.Size = new System.Drawing.Size(281, 27);
            this.FeeSchedEditor.TabIndex = 2;
            this.FeeSchedEditor.Tag = "FeeSchedID";
            this.FeeSchedEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CodeAndDescEditor_InitializeLayout);
            // 
            // FinCatEditor
            // 
            this.FinCatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FinCatEditor.Location = new System.Drawing.Point(153, 16);
            this.FinCatEditor.Name = "FinCatEditor";
            this.FinCatEditor.Size = new System.Drawing.Size(281, 27);
            this.FinCatEditor.TabIndex = 0;
            this.FinCatEditor.Tag = "FinCatID";
            this.FinCatEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CodeAndDescEditor_InitializeLayout);
            // 
            // UltraLabel3
            // 
            appearance24.TextHAlignAsString = "Left";
            appearance24.TextVAlignAsString = "Middle";
            this.UltraLabel3.Appearance = appearance24;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(17, 20);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(113, 19);
            this.UltraLabel3.TabIndex = 173;
            this.UltraLabel3.Text = "Fin. Class Type";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(153, 51);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(281, 26);
            this.DescriptionEditor.TabIndex = 1;
            this.DescriptionEditor.Tag = "Description";
            // 
            // UltraLabel10
            // 
            appearance25.TextHAlignAsString = "Left";
            appearance25.TextVAlignAsString = "Middle";
            this.UltraLabel10.Appearance = appearance25;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(17, 55);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel10.TabIndex = 174;
            this.UltraLabel10.Text = "Description";
            // 
            // CopyButton
            // 
            this.CopyButton.AutoSize = true;
            this.CopyButton.Location = new System.Drawing.Point(212, 3);
            this.CopyButton.MinimumSize = new System.Drawing.Size(70, 29);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(226, 29);
            this.CopyButton.StyleSetName = "ButtonLink";
            this.CopyButton.TabIndex = 1;
            this.CopyButton.Text = "Copy to a New Financial Class";
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Location = new System.Drawing.Point(3, 3);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(70, 29);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(203, 29);
            this.DeleteButton.StyleSetName = "ButtonLink";
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = "Delete This Financial Class";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // CareCalcButton
            // 
            this.CareCalcButton.AutoSize = true;
            this.CareCalcButton.Location = new System.Drawing.Point(444, 3);
            this.CareCalcButton.MinimumSize = new System.Drawing.Size(70, 29);
            this.CareCalcButton.Name = "CareCalcButton";
            this.CareCalcButton.Size = new System.Drawing.Size(123, 29);
            this.CareCalcButton.StyleSetName = "ButtonLink";
            this.CareCalcButton.TabIndex = 2;
            this.CareCalcButton.Text = "Care Calculator";
            this.CareCalcButton.Click += new System.EventHandler(this.CareCalcButton_Click);
            // 
            // TreatPlanButton
            // 
            this.TreatPlanButton.AutoSize = true;
            this.TreatPlanButton.Location = new System.Drawing.Point(573, 3);
            this.TreatPlanButton.MinimumSize = new System.Drawing.Size(70, 29);
            this.TreatPlanButton.Name = "TreatPlanButton";
            this.TreatPlanButton.Size = new System.Drawing.Size(112, 29);
            this.TreatPlanButton.StyleSetName = "ButtonLink";
            this.TreatPlanButton.TabIndex = 3;
            this.TreatPlanButton.Text = "Payment Plan";
            this.TreatPlanButton.Click += new System.EventHandler(this.TreatPlanButton_Click);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.DeleteButton);
            this.ButtonPanel.Controls.Add(this.CopyButton);
            this.ButtonPanel.Controls.Add(this.CareCalcButton);
            this.ButtonPanel.Controls.Add(this.TreatPlanButton);
            this.ButtonPanel.Location = new System.Drawing.Point(17, 486);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(763, 37);
            this.ButtonPanel.TabIndex = 16;
            // 
            // SofDateEditor
            // 
            this.SofDateEditor.AutoSize = true;
            this.SofDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SofDateEditor.DateFrom = new System.DateTime(2025, 3, 27, 0, 0, 0, 0);
            this.SofDateEditor.DateNullable = true;
            this.SofDateEditor.DateSingleValue = CydeVo.DateSingleValue.NotApplicable;
            this.SofDateEditor.DropDownVisible = true;
            this.SofDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SofDateEditor.Location = new System.Drawing.Point(150, 453);
            this.SofDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.SofDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.SofDateEditor.Name = "SofDateEditor";
            this.SofDateEditor.RangeEditorVisible = false;
            this.SofDateEditor.Size = new System.Drawing.Size(107, 26);
            this.SofDateEditor.StyleSetName = "";
            this.SofDateEditor.TabIndex = 9;
            this.SofDateEditor.Tag = "SOFDate";
            // 
            // DmpoEditor
            // 
            this.DmpoEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.DmpoEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DmpoEditor.Location = new System.Drawing.Point(483, 329);
            this.DmpoEditor.Name = "DmpoEditor";
            this.DmpoEditor.Size = new System.Drawing.Size(77, 22);
            this.DmpoEditor.TabIndex = 13;
            this.DmpoEditor.Tag = "Dmpo";
            this.DmpoEditor.Text = "DMPO";
            this.DmpoEditor.CheckedChanged += new System.EventHandler(this.DmpoEditor_CheckedChanged);
            // 
            // DmpoStartDateEditor
            // 
            this.DmpoStartDateEditor.AutoSize = true;
            this.DmpoStartDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DmpoStartDateEditor.DateFrom = new System.DateTime(2025, 3, 27, 0, 0, 0, 0);
            this.DmpoStartDateEditor.DateNullable = true;
            this.DmpoStartDateEditor.DateSingleValue = CydeVo.DateSingleValue.NotApplicable;
            this.DmpoStartDateEditor.DropDownVisible = true;
            this.DmpoStartDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DmpoStartDateEditor.Location = new System.Drawing.Point(661, 327);
            this.DmpoStartDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DmpoStartDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DmpoStartDateEditor.Name = "DmpoStartDateEditor";
            this.DmpoStartDateEditor.RangeEditorVisible = false;
            this.DmpoStartDateEditor.Size = new System.Drawing.Size(107, 26);
            this.DmpoStartDateEditor.StyleSetName = "";
            this.DmpoStartDateEditor.TabIndex = 14;
            this.DmpoStartDateEditor.Tag = "DmpoStartDate";
            // 
            // DmpoAutoRenewEditor
            // 
            this.DmpoAutoRenewEditor.AutoSize = true;
            this.DmpoAutoRenewEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.DmpoAutoRenewEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DmpoAutoRenewEditor.Location = new System.Drawing.Point(788, 329);
            this.DmpoAutoRenewEditor.Name = "DmpoAutoRenewEditor";
            this.DmpoAutoRenewEditor.Size = new System.Drawing.Size(114, 22);
            this.DmpoAutoRenewEditor.TabIndex = 15;
            this.DmpoAutoRenewEditor.Tag = "DmpoAutoRenew";
            this.DmpoAutoRenewEditor.Text = "Auto Renews";
            // 
            // DmpoLabel
            // 
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextVAlignAsString = "Middle";
            this.DmpoLabel.Appearance = appearance26;
            this.DmpoLabel.AutoSize = true;
            this.DmpoLabel.Location = new System.Drawing.Point(579, 331);
            this.DmpoLabel.Name = "DmpoLabel";
            this.DmpoLabel.Size = new System.Drawing.Size(75, 19);
            this.DmpoLabel.TabIndex = 296;
            this.DmpoLabel.Text = "Start Date";
            // 
            // PatientFinCatView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DmpoEditor);
            this.Controls.Add(this.DmpoStartDateEditor);
            this.Controls.Add(this.DmpoAutoRenewEditor);
            this.Controls.Add(this.DmpoLabel);
            this.Controls.Add(this.SofDateEditor);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.grpIns);
            this.Controls.Add(this.AutoForwardEditor);
            this.Controls.Add(this.OverrideEditor);
            this.Controls.Add(this.LegalRepEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel31);
            this.Controls.Add(this.grpAccident);
            this.Controls.Add(this.SigSourceEditor);
            this.Controls.Add(this.Label31);
            this.Controls.Add(this.UltraLabel32);
            this.Controls.Add(this.GuarEditor);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.Label25);
            this.Controls.Add(this.FacilityEditor);
            this.Controls.Add(this.BillTypeEditor);
            this.Controls.Add(this.FeeSchedEditor);
            this.Controls.Add(this.FinCatEditor);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.UltraLabel10);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatientFinCatView";
            this.Size = new System.Drawing.Size(1048, 532);
            ((System.ComponentModel.ISupportInitialize)(this.grpIns)).EndInit();
            this.grpIns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoForwardEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverrideEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegalRepEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccident)).EndInit();
            this.grpAccident.ResumeLayout(false);
            this.grpAccident.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccStateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployRelatedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigSourceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuarEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinCatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DmpoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DmpoAutoRenewEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox grpIns;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoForwardEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OverrideEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor LegalRepEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel31;
        private Infragistics.Win.Misc.UltraGroupBox grpAccident;
        private Infragistics.Win.Misc.UltraButton WcButton;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor AccStateEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo AccTypeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel26;
        private Infragistics.Win.Misc.UltraLabel UltraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EmployRelatedEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo SigSourceEditor;
        private Infragistics.Win.Misc.UltraLabel Label31;
        private Infragistics.Win.Misc.UltraLabel UltraLabel32;
        /// <summary>
        /// The ID it carries is the guarantor saved under the GuarantorID tag; 0 means no
        /// guarantor.
        /// </summary>
        private NorroTra.Modules.Common.SearchBox GuarEditor;
        private Infragistics.Win.Misc.UltraLabel lblBillType;
        private Infragistics.Win.Misc.UltraLabel Label25;
        private Infragistics.Win.UltraWinGrid.UltraCombo FacilityEditor;
        /// <summary>
        /// Enabled or disabled only by SetBillType once loaded.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo BillTypeEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo FeeSchedEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo FinCatEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton CopyButton;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraButton CareCalcButton;
        private Infragistics.Win.Misc.UltraButton TreatPlanButton;
        /// <summary>
        /// Bound to InsDataSource, and rebuilt as a whole by LoadIns after every ranking change.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid InsGrid;
        /// <summary>
        /// The eight columns set in the designer are ID, BillToID, PRI, SEC, CarrierID, Carrier,
        /// Active and Description, in that order.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource InsDataSource;
        /// <summary>
        /// Its latest allowed date is set to today in Initialize, replacing the designer maximum.
        /// </summary>
        private NorroTra.Modules.Common.DateSingle SofDateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DmpoEditor;
        /// <summary>
        /// Saved through DateEditor_DateChanged, and UpdateDateField enables auto-renew only while
        /// this editor holds a date.
        /// </summary>
        private NorroTra.Modules.Common.DateSingle DmpoStartDateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DmpoAutoRenewEditor;
        private Infragistics.Win.Misc.UltraLabel DmpoLabel;

        #endregion
    }
}
