/*
 * Maintains the location's service types through one grid and two editors: activating a grid row
 * fills the Description editor and the check box from the matching record, and leaving the editor,
 * toggling the check box or closing the parent form writes the values back through UpdateField. A
 * row with ID 0 is the single unsaved record held in NewRec; saving it inserts it and stores the
 * new ID in the grid, while saving any other row updates it. Toolbar clicks go through
 * HandleToolClick to add, cancel, delete or return, and Return raises OnComplete. Loading stops
 * saves while LoadRec fills the editors, and LastID lets LoadData re-activate the last saved row
 * after a reload. Initialize has to run after construction, because it loads the grid and hooks
 * the form's closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using Extensions = CydeVo.Extensions;


namespace NorroTra.Modules.Setup
{
    public partial class CaseGroupSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Kept as fields because AddMode switches their visibility; the Return button is not
        /// stored since it stays visible.
        /// </summary>
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;

        public CaseGroupSetupView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain, 0);
            Ultra.AddToolbarButton(TbmMain, "return", "Return to Case Types", Properties.Resources.arrow_left);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Service Type", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            // The control starts outside add mode, with no unsaved row, so only Add and Delete
            // show at first.
            cancel_button.SharedProps.Visible = false;
        }

        /// <summary>
        /// Call once after construction: it stores the key, hooks the parent form's closing so
        /// pending edits are saved, then fills the grid.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;
            LoadData();
        }

        /// <summary>
        /// Closing the form may not raise Leave on the description editor, so pending edits are
        /// saved here as well.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateField();
        }

        public event EventHandler OnComplete;

        /// <summary>
        /// Set only by Initialize.
        /// </summary>
        public string Key { get; private set; }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// The getter returns an empty string when no row is active; the setter needs an active
        /// row, like ID's setter.
        /// </summary>
        private string Description
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    return Extensions.GDescription(ListGrid.ActiveRow);
                }
                return "";
            }
            set { ListGrid.ActiveRow.Cells["Description"].Value = value; }
        }

        /// <summary>
        /// Returns 0 when no row is active, which reads the same as an unsaved row. The setter
        /// needs an active row.
        /// </summary>
        private int ID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    return Extensions.GId(ListGrid.ActiveRow);
                }
                return 0;
            }
            set { ListGrid.ActiveRow.Cells["ID"].Value = value; }
        }

        /// <summary>
        /// Read-only here and passed unchanged to UpdateCaseGroup, so editing a row never alters
        /// it; 0 when no row is active.
        /// </summary>
        private int StatSetID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    return Extensions.GInt(ListGrid.ActiveRow, "StatSetID");
                }
                return 0;
            }
        }

        /// <summary>
        /// True only while LoadRec fills the editors.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Created by the Add button; GetRec returns it whenever the active row's ID is 0.
        /// </summary>
        private CaseGroup NewRec { get; set; }

        /// <summary>
        /// ID of the last saved row that LoadRec showed; it stays 0 until one is shown.
        /// </summary>
        private int LastID { get; set; }

        /// <summary>
        /// In add mode only Cancel is shown, so Add and Delete cannot act on the unsaved row.
        /// </summary>
        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = !value;
        }

        /// <summary>
        /// The values follow the GridDataSource column order ID, Description, EHR, StatSetID;
        /// changing either order puts values in the wrong columns.
        /// </summary>
        private void AddRow(CaseGroup rec)
        {
            GridDataSource.Rows.Add(new object[] { rec.ID, rec.Description, rec.EHR, rec.StatSetID });
        }

        /// <summary>
        /// Refills the grid from the location only, so any unsaved row is dropped on reload.
        /// </summary>
        private void LoadData()
        {
            GridDataSource.Rows.Clear();
            foreach (CaseGroup group in TheUser.Location.GetCaseGroups())
            {
                AddRow(group);
            }
            // Activating the remembered row raises AfterRowActivate, which runs LoadRec; if that
            // ID is no longer listed, this code activates no row.
            if (LastID > 0)
            {
                foreach (UltraGridRow row in ListGrid.Rows)
                {
                    if (Extensions.GId(row) == LastID)
                    {
                        row.Activate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// ID 0 stands for the unsaved row held in NewRec; any other ID is looked up again from the
        /// location rather than read from the grid.
        /// </summary>
        private CaseGroup GetRec()
        {
            if (ID == 0)
            {
                return NewRec;
            }
            // Yields null when the ID is no longer at the location, and LoadRec then leaves the
            // editors as they were.
            return TheUser.Location.GetCaseGroups().Where(x => x.ID == ID).FirstOrDefault();
        }

        private void LoadRec()
        {
            CaseGroup rec = GetRec();
            if (rec == null)
            {
                return;
            }
            // Loading stays set while the editors are filled so the CheckedChanged handler does
            // not save values that were only being shown.
            Loading = true;
            // For an unsaved row AddMode(true) below hides Delete again, so it stays visible only
            // for saved rows.
            TbmMain.Tools["delete"].SharedProps.Visible = true;
            DescriptionEditor.Text = rec.Description;
            EhrEditor.Checked = rec.EHR;
            DescriptionEditor.Focus();
            // LastID only remembers saved rows, so a reload never tries to re-activate an unsaved
            // one.
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
            }
            else
            {
                AddMode(true);
            }
            Loading = false;
        }

        /// <summary>
        /// Blank text, either placeholder text and any name already in the grid (ignoring case) are
        /// rejected, so a new row is never saved under a placeholder or a duplicate name.
        /// </summary>
        private bool Verify()
        {
            if (ListGrid.ActiveRow == null)
            {
                return false;
            }
            string text = DescriptionEditor.Text.Trim();
            // Both placeholders are rejected, so "<New Service Type>" placed by Add cannot be
            // saved until the user renames it.
            if (text == "" || text == "<New>" || text == "<New Service Type>")
            {
                return false;
            }
            // Every row is checked, the active one included: if the grid holds "Chiro" and the
            // editor holds " chiro ", the trimmed, lower-cased "chiro" matches and the save is
            // refused.
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (Extensions.GDescription(row).ToLower() == text.ToLower())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the editors into the active row. A row with ID 0 is new and is inserted only when
        /// Verify passes; the returned ID is written back so later saves become updates. Existing
        /// rows are updated in place and keep their StatSetID.
        /// </summary>
        private void UpdateField()
        {
            try
            {
                if (ID == 0)
                {
                    if (Verify())
                    {
                        // The ID setter writes into the active row's ID cell, so the row stops
                        // reading as unsaved and the next save becomes an update.
                        ID = TheUser.Location.InsertCaseGroup(DescriptionEditor.Text.Trim(), EhrEditor.Checked);
                        Description = DescriptionEditor.Text.Trim();
                        ListGrid.UpdateData();
                        AddMode(false);
                    }
                    // When Verify fails the row keeps ID 0 and nothing is stored; the user can go
                    // on editing it.
                    return;
                }
                TheUser.Location.UpdateCaseGroup(ID, DescriptionEditor.Text.Trim(), EhrEditor.Checked, StatSetID);
                Description = DescriptionEditor.Text.Trim();
                // Commits the cell values written above to the grid's data source.
                ListGrid.UpdateData();
            }
            catch (Exception ex)
            {
                // The error is shown with the control name and method; it is not rethrown, so the
                // calling event handler goes on.
                Methods.DisplayEx(ex, Name + ".UpdateField");
            }
        }

        /// <summary>
        /// Removing a service type that case types still point to first moves them to a
        /// replacement, so the delete never runs while references remain. Cancelling the
        /// replacement choice leaves everything unchanged.
        /// </summary>
        private void Delete()
        {
            if (ID <= 0)
            {
                return;
            }
            // The last remaining row can never be deleted, so at least one service type always
            // exists.
            if (ListGrid.Rows.Count == 1)
            {
                Methods.DisplayMsg("There must be at least one service type in the system.", "Service Types", false);
                return;
            }
            // Stays 0 when no case type uses this service type; the delete then runs with no
            // replacement.
            int replacementId = 0;
            using (SettingsBp settings = new SettingsBp(TheUser.ConnectionString))
            {
                if (settings.GetCaseTypeList(false).Any(x => x.CaseGroupID == ID))
                {
                    // The selection list shows only the Description column.
                    List<Cf> columns = new List<Cf> { new Cf("Description") };
                    DataTable table = new DataTable();
                    table.Columns.Add("ID", typeof(int));
                    table.Columns.Add("Description");
                    // The choices are every other row in the grid; the row being deleted is left
                    // out.
                    foreach (UltraGridRow row in ListGrid.Rows)
                    {
                        if (Extensions.GId(row) != ID)
                        {
                            table.Rows.Add(Extensions.GId(row), Extensions.GDescription(row));
                        }
                    }
                    // With exactly one other service type there is nothing to choose, so it
                    // becomes the replacement without asking.
                    if (table.Rows.Count == 1)
                    {
                        replacementId = CydeVo.Extensions.RId(table.Rows[0]);
                    }
                    else
                    {
                        using (SearchPresenter search = new SearchPresenter("Service Types", table,
                            string.Format("Please select a service type to replace '{0}'", Description),
                            null, columns, true, false, true, false, false, false, 0, "", null,
                            false, false, false, false, true, 400, 0, 0, false, false, 0, "", true,
                            UIElementBorderStyle.None, "", ""))
                        {
                            search.Start("");
                            // A SelectedID of 0 means no choice was made, so the method returns
                            // before anything is deleted.
                            if (search.SelectedID == 0)
                            {
                                return;
                            }
                            replacementId = search.SelectedID;
                        }
                    }
                    // Guards against running a replacement with no target.
                    if (replacementId > 0)
                    {
                        // This runs before DeleteCaseGroup so the case types are moved while their
                        // old group still exists.
                        settings.ReplaceCaseGroup(ID, replacementId);
                    }
                }
                TheUser.Location.DeleteCaseGroup(ID);
                // Reloading re-activates LastID, the last saved row shown, which may be the row
                // just deleted.
                LoadData();
            }
        }

        /// <summary>
        /// The keys match those given to the buttons in the constructor.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "return":
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    break;
                case "add":
                    // Only one unsaved row exists at a time; pressing Add again returns to it
                    // instead of adding another.
                    foreach (UltraGridRow row in ListGrid.Rows)
                    {
                        if (Extensions.GId(row) == 0)
                        {
                            row.Activate();
                            return;
                        }
                    }
                    // The placeholder name is one Verify rejects, so this record cannot be saved
                    // under it.
                    NewRec = new CaseGroup { Description = "<New Service Type>" };
                    AddRow(NewRec);
                    // AddRow appends, so the new row is last; activating it runs LoadRec, which
                    // reads ID 0, loads NewRec and enters add mode.
                    ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                    AddMode(true);
                    break;
                case "cancel":
                    // Delete(false) removes the row without a prompt. Cancel is only visible in
                    // add mode, where the active row is the unsaved one.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    break;
                case "delete":
                    Delete();
                    break;
            }
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }

        /// <summary>
        /// Turns off the grid's active and selected row colours.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        /// <summary>
        /// Colours a row yellow when its ID is 0.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (Extensions.GId(e.Row) == 0)
            {
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// The wait cursor covers the whole tool action, including any database work.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            HandleToolClick(e.Tool.Key);
            Extensions.ShowDefaultCursor(this);
        }

        private void DescriptionEditor_Leave(object sender, EventArgs e)
        {
            UpdateField();
        }

        /// <summary>
        /// Wired to EhrEditor's CheckedChanged in InitializeComponent, so a toggle saves at once.
        /// </summary>
        private void ChiroEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made by LoadRec while it fills the editors.
            if (Loading)
            {
                return;
            }
            UpdateField();
        }

        #region Designer
        private IContainer components;

        /// <summary>
        /// Disposes the designer container, which holds TbmMain and GridDataSource.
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
        /// Binds ListGrid to GridDataSource, whose four columns must stay in AddRow's order. Only
        /// Description is visible, and it cannot be edited in the grid; edits go through
        /// DescriptionEditor, capped at 50 characters. Also wires ToolClick, InitializeLayout,
        /// AfterRowActivate, the editor's Leave and the check box's CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance _Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_ID53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_Description49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column_EHR547 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EHR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn StatSetID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatSetID");
            Infragistics.Win.Appearance _Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Column_ID54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Column_Description50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Column_EHR548 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EHR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Column_StatSetID55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StatSetID");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.EhrEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EhrEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(739, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(739, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(739, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(739, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ListGrid.DataSource = this.GridDataSource;
            _Appearance3.BackColor = System.Drawing.SystemColors.Window;
            _Appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = _Appearance3;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Band0.ColHeadersVisible = false;
            Column_ID53.Header.VisiblePosition = 0;
            Column_ID53.Hidden = true;
            Column_Description49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Column_Description49.Header.VisiblePosition = 1;
            Column_EHR547.Header.VisiblePosition = 2;
            Column_EHR547.Hidden = true;
            StatSetID.Header.VisiblePosition = 3;
            StatSetID.Hidden = true;
            Band0.Columns.AddRange(new object[] {
            Column_ID53,
            Column_Description49,
            Column_EHR547,
            StatSetID});
            Band0.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ListGrid.DisplayLayout.BandsSerializer.Add(Band0);
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            _Appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _Appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            _Appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = _Appearance4;
            _Appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = _Appearance5;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            _Appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _Appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            _Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _Appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = _Appearance6;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            _Appearance7.BackColor = System.Drawing.SystemColors.Window;
            _Appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = _Appearance7;
            _Appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            _Appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = _Appearance8;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            _Appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = _Appearance9;
            _Appearance10.BorderColor = System.Drawing.Color.Silver;
            _Appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = _Appearance10;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            _Appearance11.BackColor = System.Drawing.SystemColors.Control;
            _Appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _Appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _Appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = _Appearance11;
            _Appearance12.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = _Appearance12;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            _Appearance13.BackColor = System.Drawing.SystemColors.Window;
            _Appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = _Appearance13;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            _Appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = _Appearance14;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new System.Drawing.Point(4, 29);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(383, 387);
            this.ListGrid.TabIndex = 1;
            this.ListGrid.Text = "ultraGrid1";
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // GridDataSource
            // 
            Column_ID54.DataType = typeof(int);
            Column_EHR548.DataType = typeof(bool);
            Column_StatSetID55.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            Column_ID54,
            Column_Description50,
            Column_EHR548,
            Column_StatSetID55});
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(498, 76);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionEditor.Size = new System.Drawing.Size(229, 26);
            this.DescriptionEditor.TabIndex = 2;
            this.DescriptionEditor.Leave += new System.EventHandler(this.DescriptionEditor_Leave);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(409, 81);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Description";
            // 
            // EhrEditor
            // 
            this.EhrEditor.AutoSize = true;
            this.EhrEditor.Location = new System.Drawing.Point(498, 108);
            this.EhrEditor.Name = "EhrEditor";
            this.EhrEditor.Size = new System.Drawing.Size(228, 22);
            this.EhrEditor.TabIndex = 3;
            this.EhrEditor.Text = "Load Visits in Doctor\'s Screen";
            this.EhrEditor.CheckedChanged += new System.EventHandler(this.ChiroEditor_CheckedChanged);
            // 
            // CaseGroupSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.EhrEditor);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CaseGroupSetupView";
            this.Size = new System.Drawing.Size(739, 419);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EhrEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer
    }
}
