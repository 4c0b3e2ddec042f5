/*
 * Lets a user edit the location's EDI setups as a list and a detail form: the grid lists each
 * setup by description, and activating a row loads that record into the editors beside it. Each
 * editor's Tag holds a field name. Leaving an editor, closing a combo or toggling a check box
 * sends that name and value to UpdateField, which writes that one field of the active record
 * through the user's location. A new setup exists only in NewRec and a grid row with ID 0 until
 * its description passes Verify. It is then inserted, its other fields are written, and the list
 * is reloaded. The Loading flag stops writes while LoadRec fills the editors, and LastID lets each
 * reload return to the record last shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;

namespace NorroTra.Modules.Setup
{
    public partial class EdiSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Toolbar buttons whose visibility AddMode switches: Cancel shows only while a new record
        /// is pending, and Add and Delete show only when it is not.
        /// </summary>
        private readonly ButtonTool
            cancel_button,
            add_button,
            del_button;

        public EdiSetupView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain);

            this.cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Resources.times);
            this.add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add EDI Setup", Resources.plus);
            this.del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Resources.trash_alt);

            // Hidden at start because no new record is pending yet.
            this.cancel_button.SharedProps.Visible = false;
        }

        /// <summary>
        /// Must run once before use. It fills the house combo before AddHandlers so that filling it
        /// writes nothing. The final LoadData(-1) activates no row on the first call, because
        /// LastID is still 0.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            this.Key = key;
            // On close, whatever is in the focused editor is written through CheckUpdate, the same
            // way its own handler would write it.
            parentForm.FormClosing += ParentForm_FormClosing;

            foreach (EdiHouse record in this.TheUser.Location.GetEdiHouseList())
                this.EdiHouseDataSource.Rows.Add(record.ID, record.Code);

            // The ERN buttons are shown only to system users.
            this.ErnButton.Visible = this.ErnPriorityButton.Visible = this.TheUser.SysUser;

            this.AddHandlers();

            this.LoadData(-1);
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e) { this.CheckUpdate(this); }

        public string Key { get; private set; }
        private bool Loading { get; set; }
        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// The active grid row's id, or 0 when no row is active. A pending new row also gives 0, so
        /// callers treat 0 as "the new record".
        /// </summary>
        private int ID
        {
            get
            {
                if (this.ListGrid.ActiveRow != null)
                    return this.ListGrid.ActiveRow.GId();

                return 0;
            }
        }

        private string Description
        {
            get
            {
                if (this.ListGrid.ActiveRow != null)
                    return this.ListGrid.ActiveRow.GDescription();

                return "";
            }
            // Throws when no row is active; NameEditor_Leave checks for this before setting it.
            set => this.ListGrid.ActiveRow.Cells["Description"].Value = value;
        }

        private int LastID { get; set; }

        private EdiSetup NewRec { get; set; }

        private void AddHandlers()
        {
            Methods.AddControlEvents(this, this.TextEditor_Leave, this.Combo_Leave, this.Combo_AfterCloseUp, null, null, null, this.CheckEditor_CheckedChanged);
            DescriptionEditor.Leave += this.NameEditor_Leave;
        }

        /// <summary>
        /// Recurses only into controls whose exact type is Panel or FlowLayoutPanel. Text editors
        /// and UltraComboEditor send their Text, and UltraCombo sends its Value, which is the house
        /// ID rather than the shown code.
        /// </summary>
        private void CheckUpdate(Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c.GetType() == typeof(Panel) ||
                    c.GetType() == typeof(FlowLayoutPanel))
                {
                    this.CheckUpdate(c);
                }
                else if (c.ContainsFocus)
                {
                    if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                        this.UpdateField(c.Tag.ToString(), c.Text);
                    else if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
                        this.UpdateField(c.Tag.ToString(), c.Text);
                    else if (c.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraCombo))
                        this.UpdateField(c.Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)c).Value);
                }
            }
        }

        private void AddRow(EdiSetup r)
        {
            this.GridDataSource.Rows.Add(r.ID, r.Description);
        }

        private void ActivateRow(int ID)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ListGrid.Rows)
            {
                if (r.GId() == ID)
                {
                    r.Activate();
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the location's setups. Activating a row raises AfterRowActivate,
        /// which calls LoadRec, so the detail editors follow. If neither id nor LastID is positive,
        /// no row is activated.
        /// </summary>
        private void LoadData(int id = -1)
        {
            this.GridDataSource.Rows.Clear();

            // LINQ sorts are stable, so the later descending sort on IsDefault puts default setups
            // first and keeps the Description order within each group.
            foreach (EdiSetup row in this.TheUser.Location.GetEdiSetups()
                                               .OrderBy(x => x.Description)
                                               .OrderByDescending(x => x.IsDefault))
                this.AddRow(row);

            if (id > 0)
                this.ActivateRow(id);
            else if (this.LastID > 0)
                this.ActivateRow(this.LastID);
        }

        /// <summary>
        /// An active id of 0 means the pending row, so NewRec is returned; it is null if no new
        /// record was started. Otherwise the record is looked up by id, giving null if it is no
        /// longer listed.
        /// </summary>
        private EdiSetup GetRec()
        {
            if (this.ID == 0)
                return this.NewRec;

            var recs = this.TheUser.Location.GetEdiSetups().Where(x => x.ID == this.ID);

            if (recs.Any())
                return recs.First();

            return null;
        }
        
        private void LoadRec()
        {
            var rec = this.GetRec();

            if (rec == null)
                return;

            // Setting Checked and Value below raises the check and combo handlers, and this flag
            // makes them return instead of writing the values back.
            this.Loading = true;

            this.DescriptionEditor.Text = rec.Description;
            this.EdiHouseEditor.Value = rec.EDIhouseID;
            this.DefaultEditor.Checked = rec.IsDefault;
            // A default setup cannot be unchecked here; only a non-default one can be made
            // default.
            this.DefaultEditor.Enabled = !rec.IsDefault;
            this.LoginEditor.Text = rec.FTPlogin;
            this.PwdEditor.Text = rec.FTPpwd;
            this.UploadEditor.Text = rec.FTPdir;
            this.AuthQualEditor.Text = rec.AuthInfoQual;
            this.AuthInfoEditor.Text = rec.AuthInfo;
            this.SecQualEditor.Text = rec.SecInfoQual;
            this.SecInfoEditor.Text = rec.SecInfo;
            this.SenderQualEditor.Text = rec.SenderQual;
            this.SenderIDEditor.Text = rec.SenderID;
            this.ReceiverQualEditor.Text = rec.ReceiverQual;
            this.ReceiverIDEditor.Text = rec.ReceiverID;
            this.ReceiverNameEditor.Text = rec.ReceiverName;
            this.ControlNumberEditor.Value = rec.IntchgCtlNbr;
            // AckRequested is stored as the string "1" or "0", so only "1" ticks the box.
            this.AckEditor.Checked = rec.AckRequested == "1";
            this.OmitPrvEditor.Checked = rec.OmitPRV2000A;
            this.TaxonomyEditor.Checked = rec.Include2000ATaxonomy;
            // ERN switching needs a stored id, so a pending new record leaves the button disabled.
            this.ErnButton.Enabled = this.ID > 0;
            this.ErnButton.Text = (rec.ERN ? "Disable" : "Activate") + " ERN Download";
            this.ErnPriorityButton.Enabled = rec.ERN;

            // Only a saved record becomes the row that later reloads return to.
            if (this.ID > 0)
            {
                this.LastID = this.ID;
                this.AddMode(false);
            }
            else
                this.AddMode(true);

            this.Loading = false;
        }

        /// <summary>
        /// The duplicate check compares against the description editor text, without regard to case.
        /// NameEditor_Leave copies the editor text into the grid cell.
        /// </summary>
        private bool Verify()
        {
            // Fails without a message when there is no active row, when the description is empty,
            // or when it is still the "<New EDI Setup>" placeholder. Only a duplicate name is
            // reported to the user.
            if (this.ListGrid.ActiveRow == null)
                return false;

            if (this.DescriptionEditor.Text == "" || this.DescriptionEditor.Text == "<New EDI Setup>")
                return false;

            if (this.TheUser.Location.GetEdiSetups().Where(x => x.Description.ToLower() == this.DescriptionEditor.Text.ToLower()).Any())
            {
                Methods.DisplayMsg(string.Format("'{0}' already exists as an EDI Setup.", this.DescriptionEditor.Text), "Add EDI Setup");
                return false;
            }

            return true;
        }

        /// <summary>
        /// true locks every tagged text, check and numeric editor except Description, the house and
        /// Default, so a new record gets only its name and house until it is inserted. false
        /// unlocks them. The house combo is an UltraCombo, so it is never locked.
        /// </summary>
        private void AddMode(bool value)
        {
            this.cancel_button.SharedProps.Visible = value;
            this.add_button.SharedProps.Visible = 
            this.del_button.SharedProps.Visible = !value;

            foreach (Control c in this.Controls)
            {
                if (c.Tag != null)
                {
                    if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor) || c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor) || c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor))
                    {
                        if (!new string[] { "Description", "EDIhouseID", "isDefault" }.Contains(c.Tag.ToString()))
                            c.Enabled = !value;
                    }
                }
            }
        }

        /// <summary>
        /// For a saved record it writes just Field. For the pending record, Field and Value are
        /// ignored; every change instead retries the insert using the current description and
        /// house. An exception from either path is shown to the user and not thrown.
        /// </summary>
        private void UpdateField(string Field, object Value)
        {
            try
            {
                if (this.ID == 0)
                {
                    // Nothing to save when no new record was started.
                    if (this.NewRec == null)
                        return;

                    this.NewRec.Description = this.DescriptionEditor.Text;
                    this.NewRec.EDIhouseID = (int)this.EdiHouseEditor.Value;

                    // While Verify fails, nothing is stored and the row stays pending, so the next
                    // edit tries the insert again.
                    if (this.Verify())
                    {
                        var id = this.TheUser.Location.InsertEdiSetup(this.NewRec.Description, this.NewRec.EDIhouseID);
                        // The insert takes only the name and house, so the fields that add mode
                        // holds back are then written with the values NewRec (the template or the
                        // defaults) gave them.
                        foreach (Control c in this.Controls)
                        {
                            if (c.Tag == null || new string[] { "Description", "EDIhouseID", "isDefault" }.Contains(c.Tag.ToString()))
                                continue;
                            // Each remaining Tag must match an EdiSetup property name exactly;
                            // null values are skipped and left as the insert set them.
                            var value = typeof(EdiSetup).GetProperty(c.Tag.ToString()).GetValue(this.NewRec);
                            if (value != null)
                                this.TheUser.Location.UpdateEdiSetupField(id, c.Tag.ToString(), value);
                        }
                        // Reloading removes the pending row, and activating the new id loads it as
                        // a saved record.
                        this.LoadData(id);
                        this.AddMode(false);
                    }
                }
                else
                    this.TheUser.Location.UpdateEdiSetupField(this.ID, Field, Value);
            }
            catch (Exception Ex) 
            { 
                Methods.DisplayEx(Ex, this.Name + ".UpdateField"); 
            }
        }

        private void Delete()
        {
            try
            {
                this.TheUser.Location.DeleteEdiSetup(this.ID);
                // Cleared so LoadData does not try to reactivate the deleted id; the first row is
                // activated instead, if any rows remain.
                this.LastID = 0;
                this.LoadData();

                if (this.ListGrid.Rows.Count > 0)
                    this.ListGrid.Rows[0].Activate();
            }
            catch (Exception e) { Methods.DisplayMsg("There was an issue deleting this record:\r\n\r\n" + e.Message, "Delete EDI Setup"); }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // Removes the pending row without the grid's confirmation prompt. LoadData
                    // then returns to LastID.
                    this.ListGrid.ActiveRow.Delete(false);
                    this.AddMode(false);
                    this.LoadData();
                    break;

                case "add":
                    // Only one pending row may exist at a time; if one is already present, Add
                    // just returns to it.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ListGrid.Rows)
                    {
                        if (r.GId() == 0)
                        {
                            r.Activate();
                            return;
                        }
                    }

                    // With a row active, the new record copies that setup. Its ID is reset to 0 so
                    // that GetRec and the yellow highlight treat it as pending.
                    if (this.ListGrid.ActiveRow != null)
                    {
                        this.NewRec = this.TheUser.Location.GetEdiSetup(this.ListGrid.ActiveRow.GId());
                        this.NewRec.ID = 0;
                        this.NewRec.Description = "<New EDI Setup>";
                    }
                    else
                    {
                        // With no row to copy, these starting values are used; UpdateField writes
                        // them after the insert.
                        this.NewRec = new EdiSetup
                        {
                            Description = "<New EDI Setup>",
                            EDIhouseID = 2,
                            FTPdir = "Upload",
                            AuthInfoQual = "00",
                            SecInfoQual = "00",
                            SenderQual = "ZZ",
                            ReceiverQual = "ZZ",
                            ReceiverID = "WAYSTAR",
                            AckRequested = "1",
                            CompSep = ":",
                            ERN = true
                        };
                    }

                    this.AddRow(this.NewRec);
                    // The new row is added last, so activating the last row selects it, and
                    // LoadRec then shows NewRec.
                    this.ListGrid.Rows[this.ListGrid.Rows.Count - 1].Activate();
                    this.AddMode(true);
                    break;

                case "delete":
                    this.Delete();
                    break;
            }
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e) { this.LoadRec(); }

        private void ListGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var l = e.Layout;

            // Turns off the grid's active and selected row styling.
            l.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            l.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        }

        private void ListGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Marks the unsaved row in yellow.
            if (e.Row.GId() == 0)
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Yellow;
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e) 
        {
            this.ShowWaitCursor();
            this.HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Text is trimmed before it is stored.
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e) { this.UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim()); }
        private void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.Loading)
                return;

            this.UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        /// <summary>
        /// Both combo handlers send Value, which is the ID column (ValueMember), not the displayed
        /// code.
        /// </summary>
        private void Combo_AfterCloseUp(object sender, EventArgs e) { this.UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value); }

        private void Combo_Leave(object sender, EventArgs e) { this.UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value); }

        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Loading)
                return;

            this.UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
        }

        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (this.ListGrid.ActiveRow == null) return;

            // Copies the typed name into the grid cell and commits it, so the list shows the new
            // name straight away.
            this.Description = this.DescriptionEditor.Text;
            this.ListGrid.UpdateData();
        }

        private void ErnButton_Click(object sender, EventArgs e)
        {
            var rec = this.GetRec();
            
            if (!Methods.GetYesNo(string.Format("Are you certain you would like to {0} ERN downloads?", rec.ERN ? "disable" : "activate"), "ERN Download"))
                return;

            this.ShowWaitCursor();
            // ERN is written through UpdateField, which also sets it on the listed record that rec
            // is, so the facility setting takes rec.ERN as it now stands. The record is read again
            // afterwards so the button label shows the stored value.
            this.UpdateField("ERN", !rec.ERN);
            this.TheUser.Location.UpdateFacilitySetting("ERN", rec.ERN.ToString(), false);

            // Read again so the label and the priority button show the value that was stored.
            rec = this.GetRec();

            this.ErnButton.Text = (rec.ERN ? "Disable" : "Activate") + " ERN Download";
            this.ErnPriorityButton.Enabled = rec.ERN;
            this.ShowDefaultCursor();
        }

        private void ErnPriorityButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (CydeVo.CommonBp bp = new CydeVo.CommonBp(this.TheUser.ConnectionString))
                {
                    // Deletes the ERN download record for this facility, then tells the user the
                    // location is now at the top of the ERN download queue; any failure's message
                    // is shown instead.
                    bp.DeleteErnDownload(this.TheUser.Location.FacilityID);
                }

                Methods.DisplayMsg("This location has been moved to the top of the ERN download queue", "ERN Download Priority");
            }
            catch (Exception Ex) { Methods.DisplayEx("EdiSetupView.ErnPriority", Ex.Message); }
        }

        
    }
}
