/*
 * Shows the billing types of the user's location in a grid on the left and edits the active one in
 * the panel on the right. Activating a row copies the record into the editors. Leaving an editor,
 * closing the combo or closing the parent form runs UpdateRec, which inserts a pending new row or
 * updates a stored one and then reloads the location's billing types. A pending row has ID 0 in
 * the grid until its insert succeeds. The constructor builds the toolbar, and Initialize must run
 * before use because it loads the data and attaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Setup
{
    public partial class BillTypeSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// The three toolbar tools are created in the constructor; Cancel starts hidden and is
        /// shown only while a new row is pending.
        /// </summary>
        readonly ButtonTool CancelButton;
        readonly ButtonTool AddButton;
        readonly ButtonTool DeleteButton;

        public BillTypeSetupView()
        {
            InitializeComponent();
            // The manager is formatted before the tools are added.
            TbmMain.FormatToolbarManager();
            CancelButton = TbmMain.AddButtonTool("cancel", "Cancel", Resources.times);
            AddButton = TbmMain.AddButtonTool("add", "Add Billing Type", Resources.plus);
            DeleteButton = TbmMain.AddButtonTool("delete", "&Delete", Resources.trash_alt);
            CancelButton.SharedProps.Visible = false;
        }

        public void Initialize(string key, Form parentForm)
        {
            // Key is set only here.
            Key = key;
            // Closing the parent form saves the editors' current values through UpdateRec.
            parentForm.FormClosing += ParentForm_FormClosing;
            // The combo's list comes from the fixed Constants.BillingTypeList, so every record's
            // BillingTypeID should be one of those IDs.
            foreach (IdAndDesc r in Constants.BillingTypeList) BillTypeDataSource.Rows.Add(r.ID, r.Description);
            // The grid is filled before AddHandlers runs, so the editor handlers are attached only
            // after the first load.
            LoadData();
            AddHandlers();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateRec();
        }

        public string Key { get; private set; }
        bool Loading { get; set; }

        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Returns 0 both when no row is active and when the active row is the pending new row, so
        /// callers can't tell these two cases apart by ID alone.
        /// </summary>
        int ID => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GId() : 0;
        string Code
        {
            get => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GCode() : "";
            // The setters write to the active row's cells and need an active row; the two editor
            // Leave handlers check for one first.
            set => ListGrid.ActiveRow.Cells["Code"].Value = value; 
        }
        string Description
        {
            get => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GDescription() : "";
            set => ListGrid.ActiveRow.Cells["Description"].Value = value;
        }
        int BillingTypeID
        {
            get => (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GInt("BillingTypeID") : 0;
            set => ListGrid.ActiveRow.Cells["BillingTypeID"].Value = value;
        }

        /// <summary>
        /// The last stored record loaded into the editors; LoadData falls back to it when no ID is
        /// given.
        /// </summary>
        int LastID { get; set; }

        /// <summary>
        /// The record behind the pending grid row; GetRec returns it whenever ID is 0.
        /// </summary>
        BillType NewRec { get; set; }

        private void AddHandlers()
        {
            Methods.AddControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp);
            CodeEditor.Leave += CodeEditor_Leave;
            DescriptionEditor.Leave += NameEditor_Leave;
        }

        void AddRow(BillType r)
        {
            // Column order must match GridDataSource: ID, Code, Description, BillingTypeID.
            GridDataSource.Rows.Add(r.ID, r.Code, r.Description, r.BillingTypeID);
        }

        /// <summary>
        /// Activating a row raises AfterRowActivate, which loads that record into the editors. If
        /// no row has the ID, nothing is activated.
        /// </summary>
        void ActivateRow(int ID)
        {
            foreach (UltraGridRow row in ListGrid.Rows)
                if (row.GId() == ID)
                {
                    row.Activate();
                    return;
                }
        }
        void LoadData(int id = -1)
        {
            // Rebuilds the grid from the cached list, sorted by category and then code.
            GridDataSource.Rows.Clear();
            foreach (BillType d in TheUser.Location.GetBillTypes().OrderBy(x => x.BillingTypeID).ThenBy(x => x.Code))
            {
                AddRow(d);
            }

            // An explicit id wins; -1 or 0 falls back to LastID, and if that is also 0 no row is
            // activated.
            if (id > 0) ActivateRow(id);
            else if (LastID > 0) ActivateRow(LastID);
            // Delete is enabled only when the grid has more than one row.
            DeleteButton.SharedProps.Enabled = ListGrid.Rows.Count > 1;
        }
        BillType GetRec()
        {
            // For a pending row this returns NewRec, which is null if Add was never used.
            if (ID == 0) return NewRec;
            IEnumerable<BillType> r = TheUser.Location.GetBillTypes().Where(x => x.ID == ID);
            // Returns null when the ID is not in the cached list, and LoadRec then leaves the
            // editors unchanged.
            if (r.Any()) return  r.First();
            return null;
        }
        private void LoadRec()
        {
            BillType b = GetRec();
            if (b == null) return;
            // Loading is true while the editors are filled from the record.
            Loading = true;
            CodeEditor.Text = b.Code;
            DescriptionEditor.Text = b.Description;
            BillTypeEditor.Value = b.BillingTypeID;
            if (ID > 0)
            {
                // Only stored records update LastID, so cancelling an add can go back to the last
                // real record.
                LastID = ID;
                AddMode(false);
            }
            else
            {
                AddMode(true);
            }
            Loading = false;
        }
        bool Verify()
        {
            // The placeholder texts set by Add count as empty, so a new row can't be saved until
            // both fields are changed.
            if (ListGrid.ActiveRow == null) return false;
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Billing Type>") return false;
            // The duplicate check ignores case. It compares the grid's Code cell with every other
            // stored code.
            if (TheUser.Location.GetBillTypes().Where(x => x.ID != ID && x.Code.ToLower() == Code.ToLower()).Any())
            {
                Methods.DisplayMsg($"'{Code}' already exists as a billing type code.", "Add Billing Type");
                return false;
            }
            return true;
        }

        /// <summary>
        /// True shows only Cancel; false shows Add, Delete and both carrier buttons.
        /// </summary>
        void AddMode(bool value)
        {
            CancelButton.SharedProps.Visible = value;
            // While a new row is pending, Add, Delete and the carrier buttons are hidden.
            // This prevents acting on a record that has no key yet.
            AddButton.SharedProps.Visible = DeleteButton.SharedProps.Visible = CarrierPriButton.Visible = CarrierSecButton.Visible = !value;
        }

        private void UpdateRec()
        {
            try
            {
                // ID 0 here means the pending new row. The editors are copied into NewRec and
                // inserted only if Verify passes; otherwise the row stays pending.
                if (ID == 0)
                {
                    NewRec.Code = CodeEditor.Text.Trim();
                    NewRec.Description = DescriptionEditor.Text.Trim();
                    NewRec.BillingTypeID = (int)BillTypeEditor.Value;
                    if (Verify())
                    {
                        using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
                        {
                            // The insert returns the new key, and LoadData then activates the row
                            // that has it.
                            NewRec.ID = bp.InsertBillType(NewRec.Code, NewRec.Description, NewRec.BillingTypeID);
                        }
                        TheUser.Location.LoadBillTypes();
                        LoadData(NewRec.ID);
                        AddMode(false);
                    }
                }
                else
                {
                    // This runs on every editor leave, combo close-up and form close. It does
                    // nothing when the editors still match the stored record, so focus changes
                    // don't cause writes.
                    BillType b = GetRec();
                    if (CodeEditor.Text.Trim() == b.Code && DescriptionEditor.Text.Trim() == b.Description && (int)BillTypeEditor.Value == b.BillingTypeID ) return;
                    if (!Verify()) return;
                    // The grid's category cell is updated before the write, so the write sends
                    // the chosen category.
                    BillingTypeID = (int)BillTypeEditor.Value;
                    using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
                    {
                        // Code and Description are sent from the grid cells, which the two editor
                        // Leave handlers fill from the editors.
                        bp.UpdateBillType(ID, Code, Description, BillingTypeID);
                    }
                    TheUser.Location.LoadBillTypes();
                }
            }
            catch (Exception ex)
            {
                // Any exception in saving, such as an empty combo value that can't be cast to int,
                // is shown to the user and the grid is left as it was.
                Methods.DisplayEx(ex, Name + ".UpdateField");
            }
        }
        /// <summary>
        /// A billing type can be deleted only if another billing type in the same category exists.
        /// If it is in use, the user must also choose a replacement from that category, and its ID
        /// is passed to the delete.
        /// </summary>
        void Delete()
        {
            string msg = "";
            using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
            {
                if (bp.CheckBillType(ID))
                {
                    msg = "This billing type is presently in use.";
                }
            }

            // This check runs even when the type is unused. For example, if category 2 holds only
            // one billing type, that type can't be deleted and the in-use text, if any, is shown
            // with it.
            if (!TheUser.Location.GetBillTypes().Where(x => x.ID != ID && x.BillingTypeID == BillingTypeID).Any())
            {
                msg += $"\r\nAnother billing type of the same type will need to be created before continuing.";
                Methods.DisplayMsg(msg, "Delete Billing Type");
                return;
            }

            // Stays 0 when the type is not in use, so the delete is sent with no replacement.
            int id = 0;

            if (msg.Length > 0)
            {
                if (!Methods.GetYesNo(
                    $"{msg}\r\nAnother billing type will have to be selected to replace the one you are deleting.  Are you certain this is what you want to do?",
                    "Delete Billing Type", true)) return;
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Code");
                dt.Columns.Add("Description");
                // The replacement list holds the other billing types of the same category, so
                // there is at least one choice here.
                foreach (BillType t in TheUser.Location.GetBillTypes()
                    .Where(x => x.ID != ID && x.BillingTypeID == BillingTypeID))
                {
                    dt.Rows.Add(t.ID, t.Code, t.Description);
                }

                using (SearchPresenter sp = new SearchPresenter("Select Billing Type", dt, $"Select a billing type to replace '{Description}'", new List<string>{"ID"}))
                {
                    sp.Start();
                    // A SelectedID of 0 means no choice was made, and the delete is dropped.
                    if (sp.SelectedID == 0) return;
                    id = sp.SelectedID;
                }
            }
            else
            {
                if (!Methods.GetYesNo($"Are you certain you want to delete the billing type '{Code}'?",
                    "Delete Billing Type")) return;
            }
            try
            {
                using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
                {
                    bp.DeleteBillType(ID, id);
                }

                TheUser.Location.LoadBillTypes();
                // Reloads with no explicit ID, so the row comes from LastID if that ID is still in
                // the list.
                LoadData(-1);

            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Delete Billing Type");
            }
        }

        void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // Cancel is visible only in add mode, so the active row is the pending row.
                    // Delete(false) removes it from the grid without asking.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData();
                    return;
                case "add":
                    // Only one pending row may exist; clicking Add again goes back to it instead
                    // of adding another.
                    foreach (UltraGridRow row in ListGrid.Rows)
                    {
                        if (row.GId() == 0)
                        {
                            row.Activate();
                            return;
                        }
                    }

                    // The new record takes the category of the row active before Add, or 0 if none
                    // is active. The placeholder texts fail Verify until the user changes them.
                    NewRec = new BillType
                    {
                        Code = "<New>",
                        Description = "<New Billing Type>",
                        BillingTypeID = BillingTypeID
                    };
                    AddRow(NewRec);
                    // AddRow appends, so the last row is the new one. Activating it runs LoadRec,
                    // which reads NewRec because the row's ID is 0.
                    ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                    AddMode(true);
                    return;
                case "delete":
                    Delete();
                    break;
            }
        }
        /// <summary>
        /// Lists carriers with this billing type as primary, checked, followed by other carriers,
        /// unchecked, and assigns this type to each newly checked carrier. Unchecking a carrier
        /// already assigned does not change it. For example, if carriers 3 and 4 are assigned and
        /// the user leaves 4 and 9 checked, only 9 is updated.
        /// </summary>
        void LoadPriCarriers()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Selected", typeof(bool));
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Company");
            dt.Columns.Add("Active", typeof(bool));

            List<int> checkedIds = new List<int>();
            List<int> updateIds = new List<int>();

            foreach (Carrier r in TheUser.Location.GetCarriers(false).Where(x => x.BillTypeID == ID))
            {
                dt.Rows.Add(true,  r.ID,  r.Code,  r.Company, r.Active);
                checkedIds.Add(r.ID);
            }

            foreach (Carrier r in TheUser.Location.GetCarriers(true).Where(x => x.BillTypeID != ID))
            {
                dt.Rows.Add(false,  r.ID,  r.Code,  r.Company, r.Active);
            }

            using (SearchPresenter sp = new SearchPresenter("Carriers", dt, $"Select carriers for {Description} primary billing type", new List<string> { "ID", "Active" },
                null, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 600))
            {
                sp.Start();
                // A null SelectedRows means the picker was cancelled, and nothing is changed.
                if (sp.SelectedRows == null) return;
                foreach (DataRow row in sp.SelectedRows.Rows)
                {
                    // Carriers already assigned are skipped, so only changes are written.
                    if(!checkedIds.Contains(row.RId())) updateIds.Add(row.RId());
                }
            }
            if (updateIds.Count > 0)
            {
                try
                {
                    // If an update fails, the carriers updated before it keep the new type and the
                    // rest are not updated.
                    foreach (int i in updateIds)
                    {
                        TheUser.Location.UpdateCarrierBillType(i, ID);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("BillTypeSetupView.UpdateCarriersPri", ex.Message, false);
                }
            }
        }
        /// <summary>
        /// Same as LoadPriCarriers, but it reads and writes each carrier's secondary billing type.
        /// </summary>
        void LoadSecCarriers()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Selected", typeof(bool));
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Company");
            dt.Columns.Add("Active", typeof(bool));

            List<int> checkedIds = new List<int>();
            List<int> updateIds = new List<int>();

            foreach (Carrier r in TheUser.Location.GetCarriers(false).Where(x => x.Sec_BillTypeID == ID))
            {
                dt.Rows.Add(true, r.ID, r.Code, r.Company, r.Active);
                checkedIds.Add(r.ID);
            }

            foreach (Carrier r in TheUser.Location.GetCarriers(true).Where(x => x.Sec_BillTypeID != ID))
            {
                dt.Rows.Add(false, r.ID, r.Code, r.Company, r.Active);
            }

            using (SearchPresenter sp = new SearchPresenter("Carriers", dt,
                $"Select carriers for {Description} secondary billing type", new List<string> { "ID", "Active" },
                null, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 600))
            {
                sp.Start();
                if (sp.SelectedRows == null) return;
                foreach (DataRow row in sp.SelectedRows.Rows)
                {
                    if (!checkedIds.Contains(row.RId())) updateIds.Add(row.RId());
                }
            }
            if (updateIds.Count > 0)
            {
                try
                {
                    foreach (int i in updateIds)
                    {
                        TheUser.Location.UpdateCarrierSecBillType(i, ID);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("BillTypeSetupView.UpdateCarriersSec", ex.Message, false);
                }
            }
        }

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            UpdateRec();
        }
        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateRec();
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateRec();
        }

        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            // Copies the editor text into the grid cell and commits it with UpdateData, so
            // Verify's duplicate check and the update in UpdateRec see the new code.
            if (ListGrid.ActiveRow == null) return;
            Code = CodeEditor.Text;
            ListGrid.UpdateData();
        }
        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;
            // Same as CodeEditor_Leave, but for Description.
            Description = DescriptionEditor.Text;
            ListGrid.UpdateData();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor covers the tool action, including any dialogs it opens.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        
        private void CarrierPriButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadPriCarriers();
            this.ShowDefaultCursor();
        }

        private void CarrierSecButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadSecCarriers();
            this.ShowDefaultCursor();
        }
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }

        private void ListGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Turns off the grid's active and selected row styling, so the yellow set in
            // InitializeRow stays visible.
            e.Layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            e.Layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        }

        private void ListGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // A pending new row has ID 0 and is shown in yellow until it is saved or cancelled.
            if (e.Row.GId() == 0) e.Row.CellAppearance.BackColor = Color.Yellow;
        }
    }
}
