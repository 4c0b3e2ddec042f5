/*
 * Shows contact types as parent rows and their contacts as child rows in a two-band grid, with a
 * contact editor docked beside it for the active contact. Initialize stores the key, hooks the
 * parent form's closing, and calls LoadData, which rebuilds the grid data source from
 * TheUser.Location. Activating a contact row calls LoadRec, which creates or reuses one
 * ContactView and subscribes to its save and name events so the grid text follows the editor.
 * Toolbar clicks go through HandleToolClick. A pending new contact is a child row with ID 0, and
 * AddMode swaps the toolbar between Cancel alone and the normal buttons.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// User control to manange Contact Types
    /// </summary>
    public partial class ContactSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Toolbar buttons kept as fields so AddMode can switch their visibility.
        /// </summary>
        ButtonTool cancel_button;
        ButtonTool add_button;
        ButtonTool addtype_button;
        ButtonTool del_button;
        ButtonTool active_button;
        /// <summary>
        /// Created on the first contact row activation in LoadRec, reused after that, and disposed
        /// in Dispose.
        /// </summary>
        ContactView ContactEditor = null;
        /// <summary>
        /// Created on first use by ShowPopupMenu and reused for every contact type row.
        /// </summary>
        Common.PopupMenu PopupMenu = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ContactSetupView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain);

            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Contact", Properties.Resources.plus);
            addtype_button = Ultra.AddToolbarButton(TbmMain, "addtype", "Add Contact Type", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            active_button = Ultra.AddToolbarButton(TbmMain, "active", "Show Inactive", Properties.Resources.eye);

            // Cancel stays hidden until AddMode(true) shows it for a pending new contact.
            cancel_button.SharedProps.Visible = false;

            searchBox1.ShowSearchButton();
        }

        /// <summary>
        /// Initialize call
        /// </summary>
        /// <param name="key"></param>
        /// <param name="parentForm"></param>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;

            // Lets an open editor run CheckUpdate before the form closes.
            parentForm.FormClosing += ParentForm_FormClosing;

            LoadData();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ContactEditor != null) ContactEditor.CheckUpdate();
        }

        /// <summary>
        /// Module Key
        /// </summary>
        public string Key { get; private set; }

        private bool Loading { get; set; }

        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Returns 0 when no row is active; a pending new contact row is also found elsewhere by an
        /// ID of 0.
        /// </summary>
        private int ID
        {
            get
            {
                if (ListGrid.ActiveRow != null) return ListGrid.ActiveRow.GId();
                return 0;
            }
        }

        /// <summary>
        /// Set by LoadRec only for saved contacts; LoadData and Cancel use it to return to that
        /// contact.
        /// </summary>
        private int LastID
        {
            get;
            set;
        }

        private string Description
        {
            get
            {
                if (ListGrid.ActiveRow != null) return ListGrid.ActiveRow.GDescription();
                return "";
            }
        }

        /// <summary>
        /// 0 for a contact type row, 1 for a contact row, -1 when nothing is active.
        /// </summary>
        private int Band
        {
            get
            {
                if (ListGrid.ActiveRow != null) return ListGrid.ActiveRow.Band.Index;
                return -1;
            }
        }

        /// <summary>
        /// A contact row reads its hidden ContactTypeID column; a type row is itself the type, so
        /// its own ID is returned.
        /// </summary>
        private int ContactTypeID
        {
            get
            {
                if (Band != 0) return ListGrid.ActiveRow.GInt("ContactTypeID");
                return ListGrid.ActiveRow.GId();
            }
        }

        /// <summary>
        /// Finds parent rows whose first column (ID) equals the contact's type and appends the
        /// child row there. If no parent matches, nothing is added.
        /// </summary>
        private void AddRow(CydeVo.Model.Contact r)
        {
            for (int i = 0; i <= GridDataSource.Rows.Count - 1; i++)
            {
                if ((int)GridDataSource.Rows[i][0] == r.ContactTypeID)
                {
                    GridDataSource.Rows[i].GetChildRows("Contact").Add(new object[] { r.ID, TheUser.Location.GetContactDesc(r), r.ContactTypeID });
                }
            }
        }

        /// <summary>
        /// Activates the first row in ListGrid.Rows whose ID matches, then stops.
        /// </summary>
        private void ActivateRow(int ID)
        {
            foreach (UltraGridRow r in this.ListGrid.Rows)
            {
                if (r.GId() == ID)
                {
                    r.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Expanded row IDs are collected before the clear, because clearing the data source
        /// discards the rows and their expanded state.
        /// </summary>
        private void LoadData(int id = -1)
        {
            List<int> list = new List<int>();
            foreach (UltraGridRow ugrLoop in ListGrid.Rows)
            {
                if (ugrLoop.Expanded)
                {
                    list.Add(ugrLoop.GId());
                }
            }

            GridDataSource.Rows.Clear();

            // The "<Unclassified>" group, ID 0, is added only when some contact has type 0, and it
            // comes before the sorted types.
            if (TheUser.Location.GetContacts().Where(x => x.ContactTypeID == 0).Count() > 0)
            {
                GridDataSource.Rows.Add(new object[] { 0, "<Unclassified>" });
                foreach (var item in TheUser.Location.GetContacts().Where(x => x.ContactTypeID == 0))
                {
                    AddRow(item);
                }
            }

            // Each type row is added before its contacts, because AddRow looks up the parent among
            // rows already present.
            foreach (var r in TheUser.Location.GetContactTypes().OrderBy(x => x.Description))
            {
                GridDataSource.Rows.Add(new object[] { r.ID, r.Description });
                foreach (var item in TheUser.Location.GetContacts().Where(x => x.ContactTypeID == r.ID))
                {
                    AddRow(item);
                }
            }

            // Re-expands every rebuilt row whose ID was expanded before the clear.
            if (list.Count > 0)
            {
                foreach (UltraGridRow ugrLoop in ListGrid.Rows)
                {
                    if (list.Contains(ugrLoop.GId()))
                    {
                        ugrLoop.ExpandAll();
                    }
                }
            }

            // An explicit id takes priority and skips LastID. For example, after Add Contact Type,
            // the ID returned by InsertContactType is passed here to activate the new type.
            if (id > 0)
            {
                ActivateRow(id);
                return;
            }

            if (LastID > 0)
            {
                ActivateRow(LastID);
            }
        }

        /// <summary>
        /// Handlers are removed before reuse and added again at the end, so each editor event keeps
        /// exactly one subscription from this control.
        /// </summary>
        private void LoadRec()
        {
            if (ContactEditor == null)
            {
                ContactEditor = new ContactView();
                ContactEditor.Initialize();
                ControlPanel.Controls.Add(ContactEditor);
            }
            else
            {
                ContactEditor.OnNameChanged -= ContactEditor_OnNameChanged;
                ContactEditor.OnSave -= ContactEditor_OnSave;
                ContactEditor.Visible = true;
            }

            // ID 0 is the pending new row, so the editor starts a new record under the active
            // row's contact type.
            if (ID == 0)
            {
                ContactEditor.AddNew(ContactTypeID);
            }
            else
            {
                ContactEditor.LoadData(ID);
            }

            // Only a saved contact updates LastID; a new row switches the toolbar into add mode.
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
            }
            else
            {
                AddMode(true);
            }

            ContactEditor.OnNameChanged += ContactEditor_OnNameChanged;
            ContactEditor.OnSave += ContactEditor_OnSave;
        }

        /// <summary>
        /// With true, only Cancel is visible; with false, Cancel is hidden and the other four
        /// buttons are shown.
        /// </summary>
        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            active_button.SharedProps.Visible = del_button.SharedProps.Visible = !value;

            addtype_button.SharedProps.Visible = add_button.SharedProps.Visible = !value;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the active type and reloads. Failures are reported
        /// through DisplayEx, tagged with the control name and method.
        /// </summary>
        private void DeleteType()
        {
            if (!Methods.GetYesNo($"Are you certain you want to delete the contact type '{ListGrid.ActiveRow.GDescription()}'?", "Delete Contact Type", false)) return;

            try
            {
                TheUser.Location.DeleteContactType(TheUser.UserLogin, ContactTypeID);
                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".DeleteType");
            }
        }

        /// <summary>
        /// Unlike DeleteType, exceptions from DeleteContact are not caught here and reach the
        /// caller.
        /// </summary>
        private void Delete(string Description)
        {
            if (!Methods.GetYesNo($"Are you certain you want to delete '{Description}'?", "Delete Contact", false)) return;

            TheUser.Location.DeleteContact(TheUser.UserLogin, ID);
            LoadData();
        }

        /// <summary>
        /// An empty reply abandons the edit. Otherwise the store is updated and the matching row's
        /// Description cell is changed in place, so expansion and the active row survive without a
        /// reload.
        /// </summary>
        private void EditDescription(int ID, string Description)
        {
            string value = Methods.GetValue("Edit Contact Type Description", "", null, this.Font, 50, false, Description);

            if (value.Length == 0) return;

            TheUser.Location.UpdateContactType(ID, value);

            foreach (UltraGridRow item in ListGrid.Rows)
            {
                if (item.GId() == ID)
                {
                    item.Cells["Description"].Value = value;
                    ListGrid.UpdateData();
                    break;
                }
            }

            // When a contact row is active, the editor is reinitialized and reloaded with that
            // same contact.
            if (ContactEditor != null && Band == 1 && this.ID > 0)
            {
                ContactEditor.Initialize();
                ContactEditor.LoadData(this.ID);
            }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                // Removes the pending ID 0 child row and remembers the row for LastID. If that row
                // is not found, all rows collapse and the first top-level row is activated.
                case "cancel":
                    UltraGridRow last = null;
                    foreach (var gr in ListGrid.Rows)
                    {
                        foreach (var cr in gr.ChildBands[0].Rows)
                        {
                            if (cr.GId() == 0)
                            {
                                cr.Delete(false);
                                break;
                            }
                            else if (cr.GId() == LastID)
                            {
                                last = cr;
                            }
                        }
                    }

                    AddMode(false);

                    if (last != null)
                    {
                        last.Activate();
                    }
                    else
                    {
                        ListGrid.Rows.CollapseAll(true);
                        if (ListGrid.Rows.Count > 0) ListGrid.Rows[0].Activate();
                    }
                    break;
                // An existing pending row is reactivated instead of adding a second one, so at
                // most one ID 0 row exists.
                case "add":
                    foreach (var gr in ListGrid.Rows)
                    {
                        foreach (var cr in gr.ChildBands[0].Rows)
                        {
                            if (cr.GId() == 0)
                            {
                                cr.Activate();
                                return;
                            }
                        }
                    }

                    // Unsaved, so its ID keeps the default. AddRow then places it under the active
                    // type, with its text from GetContactDesc.
                    CydeVo.Model.Contact r = new CydeVo.Model.Contact()
                    {
                        ContactTypeID = ContactTypeID,
                        Company = "<New Contact>"
                    };

                    AddRow(r);

                    // Activating the new row fires AfterRowActivate, which reaches LoadRec and
                    // AddMode(true). AddMode below runs only if no ID 0 row was found.
                    foreach (var gr in ListGrid.Rows)
                    {
                        foreach (var cr in gr.ChildBands[0].Rows)
                        {
                            if (cr.GId() == 0)
                            {
                                cr.Activate();
                                return;
                            }
                        }
                    }

                    AddMode(true);
                    break;
                case "addtype":
                    string value = Methods.GetValue("New Contact Type Description", "", null, this.Font, 50, false, "");

                    // An empty reply cancels without inserting.
                    if (value.Length == 0) return;

                    LoadData(TheUser.Location.InsertContactType(value));

                    break;
                // Band 0 deletes the type and band 1 deletes the contact. With no active row (-1),
                // nothing happens.
                case "delete":
                    if (Band == 0)
                    {
                        DeleteType();
                    }
                    else if (Band == 1)
                        Delete(Description);
                    break;
            }
        }

        /// <summary>
        /// Only named type rows get the menu; the Unclassified row (ID 0) is skipped. ID and
        /// Description are stored on the menu for PopupMenu_ToolClick to read.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow row)
        {
            if (row.Band.Index == 0)
            {
                if (row.GId() == 0) return;

                if (PopupMenu == null)
                {
                    PopupMenu = new Common.PopupMenu();
                    PopupMenu.Initialize("", this.Font);
                    PopupMenu.ToolClick += PopupMenu_ToolClick;
                    PopupMenu.AddButton("edit", "Edit Description", Properties.Resources.edit);
                }

                PopupMenu.ID = row.GId();
                PopupMenu.Description = row.GDescription();
                PopupMenu.ShowMenu(row.Band.Layout.Grid);
            }
        }

        /// <summary>
        /// A contact row opens the editor; a type row hides the editor without disposing it.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow.Band.Index == 1)
            {
                LoadRec();
            }
            else if (ContactEditor != null)
            {
                ContactEditor.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the row together with all of its descendants.
        /// </summary>
        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
            {
                e.Row.CollapseAll();
            }
            else
            {
                e.Row.ExpandAll();
            }
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        }

        /// <summary>
        /// On a right click, hit-tests the cursor point for the grid row under it. Clicks outside
        /// any row give null and show nothing.
        /// </summary>
        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var row = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow)) as UltraGridRow;
                if (row != null)
                {
                    ShowPopupMenu(row);
                }
            }
        }

        /// <summary>
        /// Shows the wait cursor around every toolbar command.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            HandleToolClick(e.Tool.Key);

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Filters the grid to rows starting with the typed text; OnClear passes an empty string
        /// instead.
        /// </summary>
        private void searchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(ListGrid, e.Value, FilterComparisionOperator.StartsWith);
        }

        private void searchBox1_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(ListGrid, "", FilterComparisionOperator.StartsWith);
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "edit":
                    EditDescription(PopupMenu.ID, PopupMenu.Description);
                    break;
            }
        }

        /// <summary>
        /// Updates the first child row that is either the pending new row (ID 0) or the saved ID. A
        /// just-saved new contact row therefore takes its assigned ID.
        /// </summary>
        private void ContactEditor_OnSave(object sender, IdAndDescEventArgs e)
        {
            foreach (var gr in ListGrid.Rows)
            {
                foreach (var cr in gr.ChildBands[0].Rows)
                {
                    if (cr.GId() == 0 || cr.GId() == e.ID)
                    {
                        cr.Cells["ID"].Value = e.ID;
                        cr.Cells["Description"].Value = e.Description;
                        cr.Update();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the Description of the first child row whose ID matches, leaving its ID
        /// untouched.
        /// </summary>
        private void ContactEditor_OnNameChanged(object sender, IdAndDescEventArgs e)
        {
            foreach (var gr in ListGrid.Rows)
            {
                foreach (var cr in gr.ChildBands[0].Rows)
                {
                    if (cr.GId() == e.ID)
                    {
                        cr.Cells["Description"].Value = e.Description;
                        cr.Update();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Release resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The popup and editor are released only when disposing and components exist; the
            // popup handler is detached before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();

                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                }

                if (ContactEditor != null)
                {
                    ContactEditor.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
