/*
 * Lets the user maintain checklists and their items: the left grid lists checklists and the right
 * grid lists the items of whichever checklist row is active. Initialize fills ListDataSource from
 * CheckListBp and activates the first row, and each later row activation reloads the item grid
 * through LoadItems using ChecklistID. Toolbar buttons and right-click popup menus pass their tool
 * keys to handler methods, which write to the database through CheckListBp first and then mirror
 * the change into the matching data source or grid row. Each item keeps a JSON string in its
 * hidden Data column, which is parsed into CheckListItemData to decide how the item is edited,
 * which menu options appear and what tooltip it shows.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Modules.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    public partial class CheckListSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Set true in the constructor and cleared near the end of Initialize. While it is true,
        /// ListGrid_AfterRowActivate skips LoadItems, so rows added during setup do not each
        /// trigger an item query.
        /// </summary>
        private bool Loading { get; set; }
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Kept so HandleToolClick can swap this button's caption and image each time inactive
        /// checklists are shown or hidden.
        /// </summary>
        private readonly ButtonTool active_button;
        /// <summary>
        /// 0 when no checklist row is active; otherwise the value GId gives for the active row.
        /// LoadItems and every item insert pass this value as the parent checklist.
        /// </summary>
        private int ChecklistID => ListGrid.ActiveRow == null ? 0 : ListGrid.ActiveRow.GId();
        /// <summary>
        /// Starts false, so inactive checklists are hidden at first. ListGrid_InitializeRow reads
        /// it each time a row is initialized.
        /// </summary>
        private bool ShowInactive { get; set; }

        public CheckListSetupView()
        {
            // The toolbar managers only exist after InitializeComponent, so the buttons are added
            // after this call. The "add" and "active" keys are the strings HandleToolClick
            // compares against. The item toolbar's "add" key is never checked, because
            // TbmItem_ToolClick always calls AddItem.
            InitializeComponent();
            TbmList.FormatToolbarManager();
            TbmItem.FormatToolbarManager();
            TbmList.AddButtonTool("add", "Add Checklist", Properties.Resources.plus);
            active_button = TbmList.AddButtonTool("active", "Show Inactive", Properties.Resources.eye);
            TbmItem.AddButtonTool("add", "Add Item", Properties.Resources.plus);

            // Blocks item loading until Initialize has finished filling the checklist grid.
            Loading = true;
        }

        public void Initialize(string key, Form parentForm)
        {
            // Key is exposed through the public property below, and the parent form's FormClosing
            // is hooked to ParentForm_FormClosing.
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;

            using (var bp = new CheckListBp(TheUser.ConnectionString))
            {
                foreach (var checkList in bp.GetCheckLists())
                {
                    // Column order must match the ListDataSource band: ID, Description, Active.
                    ListDataSource.Rows.Add(checkList.ID, checkList.Description, checkList.Active);
                }
            }

            // Loading is cleared before the first row is activated, so that activation goes
            // through AfterRowActivate and loads that checklist's items. With no checklists,
            // nothing is activated and the item grid stays empty.
            Loading = false;

            if (ListGrid.Rows.Count > 0)
            {
                ListGrid.Rows[0].Activate();
            }
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        public string Key { get; private set; }

        /// <summary>
        /// Stores the new checklist and gets its id back, appends a row marked active, then
        /// activates the last grid row (the one just appended). Activating it makes
        /// AfterRowActivate load its item list, which is empty.
        /// </summary>
        private void AddCheckList(string description)
        {
            using (var bp = new CheckListBp(TheUser.ConnectionString))
            {
                var id = bp.InsertCheckList(description);
                ListDataSource.Rows.Add(id, description, true);

                ListGrid.Rows.Last().Activate();
            }
        }

        private void LoadItems()
        {
            // Clears first so items from the previously active checklist are not mixed with the
            // new ones.
            ItemDataSource.Rows.Clear();

            using (var bp = new CheckListBp(TheUser.ConnectionString))
            {
                foreach (var item in bp.GetCheckListItems(ChecklistID))
                {
                    ItemDataSource.Rows.Add(item.ID, item.Description, item.Data);
                }
            }
        }

        /// <summary>
        /// Handles the checklist toolbar's "add" and "active" keys; any other key does nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            if (key == "add")
            {
                // Prompts again until the user enters a description that is not a duplicate or
                // enters nothing. An empty answer cancels without adding anything.
                while (true)
                {
                    var description = Methods.GetValue("Checklist Description", "Please provide a description of the checklist.", "", 50);
                    if (description.Length == 0) return;

                    // The comparison ignores case and checks every grid row, including hidden
                    // inactive ones. For example, if "Intake" exists, entering "intake" shows the
                    // duplicate message and prompts again.
                    if (ListGrid.Rows.Where(x => x.GDescription().Equals(description, StringComparison.OrdinalIgnoreCase)).Any())
                        Methods.DisplayMsg("'" + description + "' already exists.", "Duplicate Description");
                    else
                    {
                        AddCheckList(description);
                        return;
                    }
                }
            }
            else if (key == "active")
            {
                if (ShowInactive)
                {
                    ShowInactive = false;
                    active_button.SharedProps.Caption = "Show Inactive";
                    active_button.SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.eye;
                }
                else
                {
                    ShowInactive = true;
                    active_button.SharedProps.Caption = "Hide Inactive";
                    active_button.SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.eye_slash;
                }

                // FireInitializeRow reruns ListGrid_InitializeRow on every row, which reapplies
                // Hidden to inactive rows using the new ShowInactive value.
                ListGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        /// <summary>
        /// Asks for an item type, then creates one or more items under the active checklist
        /// according to the choice. Each insert is followed by adding the same id, description and
        /// JSON to ItemDataSource, so the grid matches the database without a reload.
        /// </summary>
        private void AddItem()
        {
            // The picker's IDs 1–4 select the branches below. Choice 3 is offered only when the
            // location has facility forms.
            var dtForms = new DataTable();
            dtForms.Columns.Add("ID", typeof(int));
            dtForms.Columns.Add("Description");
            dtForms.Rows.Add(1, "Send Patient Portal Link");
            dtForms.Rows.Add(2, "Assign Task in Task Manager");
            if (MyLoc.GetFacilityForms().Count > 0) dtForms.Rows.Add(3, "Patient Form");
            dtForms.Rows.Add(4, "Custom");

            int id;
            var lstColumns = new List<string> { "ID" };
            using (var presenter = new SearchPresenter("Select Item Type", dtForms, "", lstColumns))
            {
                presenter.Start("");
                // A SelectedID of 0 means nothing was picked, so no item is created.
                if (presenter.SelectedID == 0) return;
                id = presenter.SelectedID;
            }

            // Portal link: the dialog's choices go into one portal item, followed by one form item
            // for each selected form.
            if (id == 1)
            {
                var formList = new List<FacilityForm>();
                string histType; bool insInfo; CheckListItemDataPortal newItemData;

                using (var controlForm = new ControlForm())
                {
                    using (var cTbView = new CaseHistoryTypeView())
                    {
                        Methods.InitializeForm(controlForm, cTbView, "Case History Options");
                        using (new FormBp(TheUser.ConnectionString))
                            cTbView.Initialize(MyLoc.GetFacilityForms());

                        controlForm.ShowDialog();
                        // Cancelling the dialog stops here before anything is written.
                        if (cTbView.Cancelled) return;

                        histType = cTbView.HistoryType;
                        insInfo = cTbView.InsInfo;
                        formList.AddRange(cTbView.Forms);
                    }
                }

                // Nothing is stored when the dialog returns no history type, no insurance request
                // and no forms.
                if (histType.Length == 0 && insInfo == false && formList.Count == 0) return;

                newItemData = new CheckListItemDataPortal { IsPortal = true, TaskType = histType, InsInfo = insInfo, FacilityFormIDs = formList.Select(x => x.ID).ToList() };

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    var newItemID = bp.InsertCheckListItem(ChecklistID, "Send Patient Portal Link", newItemData.ToJson());
                    ItemDataSource.Rows.Add(newItemID, "Send Patient Portal Link", newItemData.ToJson());

                    foreach (var form in formList)
                    {
                        var newItemData2 = new CheckListItemDataForm { IsForm = true, FacilityFormID = form.ID, Folder = "New Patient Forms", KioskPortal = true };
                        // The wording depends on the form's KioskOnly flag. For example, form
                        // "Consent" with KioskOnly false gives "Complete Form in Patient Portal or
                        // at Kiosk: Consent".
                        var desc = "Complete Form" + (form.KioskOnly ? " at Kiosk" : " in Patient Portal or at Kiosk") + ": " + form.Description;
                        newItemID = bp.InsertCheckListItem(ChecklistID, desc, newItemData2.ToJson());
                        ItemDataSource.Rows.Add(newItemID, desc, newItemData2.ToJson());
                    }
                }
            }
            else if (id == 2)
            {
                var description = Methods.GetValue("Task Description", "Please provide a description of the task.", "", 50);
                if (description.Length == 0) return;

                // The JSON keeps the bare task text, and EditItem uses it as the prompt default.
                // Only the row description gets the "Assign Task: " prefix.
                var newItemData = new CheckListItemDataTask { IsTask = true, TaskDescription = description };
                description = "Assign Task: " + description;

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    var newItemID = bp.InsertCheckListItem(ChecklistID, description, newItemData.ToJson());
                    ItemDataSource.Rows.Add(newItemID, description, newItemData.ToJson());
                }
            }
            else if (id == 3)
            {
                // Builds a new table of the location's forms, sorted by description. The Funcs
                // column holds "Send to Kiosk" or "Send to Patient Portal/Kiosk" depending on
                // KioskOnly.
                dtForms = new DataTable();
                dtForms.Columns.Add("ID", typeof(int));
                dtForms.Columns.Add("Description");
                dtForms.Columns.Add("Funcs");
                foreach (var form in MyLoc.GetFacilityForms().OrderBy(x => x.Description))
                {
                    dtForms.Rows.Add(form.ID, form.Description, form.KioskOnly ? "Send to Kiosk" : "Send to Patient Portal/Kiosk");
                }

                var lstColumns1 = new List<Cf> { new Cf("Description") };
                using (var presenter = new SearchPresenter("Select Patient Form(s)", dtForms, "Select forms to be completed:", null, lstColumns1, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "In Office", true, Infragistics.Win.UIElementBorderStyle.None))
                {
                    // SelectForm_OnFunction handles the search window's function action, which
                    // inserts the selected forms itself and closes the presenter.
                    presenter.OnFunction += SelectForm_OnFunction;
                    presenter.Start("");

                    // Null or empty SelectedRows means no forms were chosen, so nothing is added.
                    if (presenter.SelectedRows == null || presenter.SelectedRows.Rows.Count == 0) return;

                    using (var bp = new CheckListBp(TheUser.ConnectionString))
                    {
                        foreach (DataRow dr in presenter.SelectedRows.Rows)
                        {
                            // Forms chosen this way are stored without KioskPortal and described
                            // with the plain "Complete Form: " prefix.
                            var newItemData = new CheckListItemDataForm { IsForm = true, FacilityFormID = dr.RId(), Folder = "New Patient Forms" };
                            var desc = "Complete Form: " + dr.RDescription();
                            var newItemID = bp.InsertCheckListItem(ChecklistID, desc, newItemData.ToJson());
                            ItemDataSource.Rows.Add(newItemID, desc, newItemData.ToJson());
                        }
                    }
                }
            }
            else if (id == 4)
            {
                var description = Methods.GetValue("Item Description", "Please provide a description of the item.", "", 50);
                if (description.Length == 0) return;

                // Custom items are stored with a default CheckListItemDataCustom as their data.
                // Only the typed description distinguishes them.
                var newItemData = new CheckListItemDataCustom();
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    var newItemID = bp.InsertCheckListItem(ChecklistID, description, newItemData.ToJson());
                    ItemDataSource.Rows.Add(newItemID, description, newItemData.ToJson());
                }
            }
        }

        /// <summary>
        /// Raised by the form-selection search window. Inserts a form item for each row selected in
        /// its grid, then closes the window.
        /// </summary>
        private void SelectForm_OnFunction(object sender, TextEventArgs e)
        {
            var presenter = (SearchPresenter)sender;

            try
            {
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    foreach (var row in presenter.SearchGrid.Rows.Where(x => x.GSelected()))
                    {
                        var newItemData = new CheckListItemDataForm { IsForm = true, FacilityFormID = row.GId(), Folder = "New Patient Forms", KioskPortal = true };
                        // Only the exact value "Send to Kiosk" gives the " at Kiosk" wording; any
                        // other value gives the portal-or-kiosk wording.
                        var desc = "Complete Form" + (e.Value == "Send to Kiosk" ? " at Kiosk" : " in Patient Portal or at Kiosk") + ": " + row.GDescription();
                        var newItemID = bp.InsertCheckListItem(ChecklistID, desc, newItemData.ToJson());
                        ItemDataSource.Rows.Add(newItemID, desc, newItemData.ToJson());
                    }
                }

                presenter.Close();
            }
            catch (Exception ex)
            {
                // Items inserted before an exception stay in both the database and the grid; the
                // error is only reported.
                Methods.DisplayEx(ex, "CreateFormTask");
            }
        }

        /// <summary>
        /// Branches on the flags in the row's parsed Data. Form items match none of the branches,
        /// and ShowItemMenu hides Edit for them.
        /// </summary>
        private void EditItem(UltraGridRow dRow)
        {
            var checkListItem = dRow.GString("Data").CreateFromJsonString<CheckListItemData>();

            if (checkListItem.IsPortal)
            {
                List<FacilityForm> formList = new List<FacilityForm>();
                string histType;
                bool insInfo;
                using (var controlForm = new ControlForm())
                {
                    using (var cTbView = new CaseHistoryTypeView())
                    {
                        Methods.InitializeForm(controlForm, cTbView, "Case History Options");
                        using (new FormBp(TheUser.ConnectionString))
                            cTbView.Initialize(MyLoc.GetFacilityForms());

                        // Preloads the dialog with the stored task type, insurance flag and form
                        // ids so the user edits the current choice.
                        cTbView.SetHistoryType(checkListItem.TaskType);
                        cTbView.SetInsInfo(checkListItem.InsInfo);
                        cTbView.SetForms(checkListItem.FacilityFormIDs);

                        controlForm.ShowDialog();
                        if (cTbView.Cancelled) return;

                        histType = cTbView.HistoryType;
                        insInfo = cTbView.InsInfo;
                        formList.AddRange(cTbView.Forms);
                    }
                }

                if (histType.Length == 0 && insInfo == false && formList.Count == 0) return;

                var newItemData = new CheckListItemDataPortal { IsPortal = true, TaskType = histType, InsInfo = insInfo, FacilityFormIDs = formList.Select(x => x.ID).ToList() };

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    // The portal row keeps its description; only its Data changes, in the database
                    // and in the grid.
                    bp.UpdateCheckListItem(dRow.GId(), dRow.GString("Description"), newItemData.ToJson());
                    dRow.SetGridRowValue("Data", newItemData.ToJson());

                    // Adds form items only for newly chosen forms. Forms dropped in the dialog
                    // keep their existing form items; only the id list inside the portal data
                    // changes.
                    foreach (var form in formList)
                    {
                        var add = false;
                        foreach (UltraGridRow dr in ItemGrid.Rows)
                        {
                            checkListItem = dr.GString("Data").CreateFromJsonString<CheckListItemData>();
                            if (checkListItem.IsForm && checkListItem.FacilityFormID == form.ID)
                            {
                                // Here add means a form item for this form already exists, so the
                                // insert below runs only while add stays false.
                                add = true;
                                break;
                            }
                        }

                        if (add == false)
                        {
                            var newItemData2 = new CheckListItemDataForm { IsForm = true, FacilityFormID = form.ID, Folder = "New Patient Forms", KioskPortal = true };
                            var desc = "Complete Form" + (form.KioskOnly ? " at Kiosk" : " in Patient Portal or at Kiosk") + ": " + form.Description;
                            var newItemID = bp.InsertCheckListItem(ChecklistID, desc, newItemData2.ToJson());
                            ItemDataSource.Rows.Add(newItemID, desc, newItemData2.ToJson());
                        }
                    }
                }
            }
            else if (checkListItem.IsTask)
            {
                // The default is the stored bare task text, and both the database and the grid get
                // it back with the "Assign Task: " prefix.
                var description = Methods.GetValue("Task Description", "Please provide a description of the task.", checkListItem.TaskDescription, 50);
                if (description.Length == 0) return;

                var newItemData = new CheckListItemDataTask { IsTask = true, TaskDescription = description };

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    bp.UpdateCheckListItem(dRow.GId(), "Assign Task: " + description, newItemData.ToJson());
                    dRow.SetGridRowValue("Description", "Assign Task: " + description);
                    dRow.SetGridRowValue("Data", newItemData.ToJson());
                }
            }
            else if (checkListItem.IsCustom)
            {
                // The default comes from the row's description, and the new text is stored without
                // any prefix.
                var description = Methods.GetValue("Task Description", "Please provide a description of the task.", dRow.GDescription(), 50);
                if (description.Length == 0) return;

                var newItemData = new CheckListItemDataCustom { IsCustom = true };

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    bp.UpdateCheckListItem(dRow.GId(), description, newItemData.ToJson());
                    dRow.SetGridRowValue("Description",  description);
                    dRow.SetGridRowValue("Data", newItemData.ToJson());
                }
            }
        }

        /// <summary>
        /// Created on the first right-click and reused after that; the Dispose override disposes
        /// it.
        /// </summary>
        private PopupMenu ListPopupMenu;

        private void ShowListMenu(UltraGridRow dRow)
        {
            if (ListPopupMenu == null)
            {
                ListPopupMenu = new PopupMenu();
                ListPopupMenu.Initialize("", Font);
                ListPopupMenu.ToolClick += ListPopupMenu_ToolClick;
                ListPopupMenu.AddButton("edit", "Edit Description", Properties.Resources.edit);
                ListPopupMenu.AddButton("inactive", "Deactivate", Properties.Resources.times_square);
                ListPopupMenu.AddButton("active", "Activate", Properties.Resources.exclamation_square);
                ListPopupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);
            }

            // Shows only the option that applies: Deactivate for an active checklist, Activate for
            // an inactive one.
            if (dRow.GActive())
            {
                ListPopupMenu.ShowTool("inactive");
                ListPopupMenu.HideTool("active");
            }
            else
            {
                ListPopupMenu.HideTool("inactive");
                ListPopupMenu.ShowTool("active");
            }

            // The target's id and description are kept on the menu, because HandleListToolClick
            // runs later and reads them from there.
            ListPopupMenu.ID = dRow.GId();
            ListPopupMenu.Description = dRow.GDescription();
            ListPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        private PopupMenu ItemPopupMenu;

        private void ShowItemMenu(UltraGridRow dRow)
        {
            if (ItemPopupMenu == null)
            {
                ItemPopupMenu = new PopupMenu();
                ItemPopupMenu.Initialize("", Font);
                ItemPopupMenu.ToolClick += ItemPopupMenu_ToolClick;
                ItemPopupMenu.AddButton("edit", "Edit", Properties.Resources.edit);
                ItemPopupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);
            }

            // Form items have no edit path in EditItem, so Edit is hidden for them.
            if (dRow.GString("Data").CreateFromJsonString<CheckListItemData>().IsForm)
            {
                ItemPopupMenu.HideTool("edit");
            }
            else
            {
                ItemPopupMenu.ShowTool("edit");
            }

            ItemPopupMenu.ID = dRow.GId();
            ItemPopupMenu.Description = dRow.GDescription();
            ItemPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Each branch first writes to the database using the id kept on the menu, then updates the
        /// grid row with that id if one is found. When no row matches, only the database changes.
        /// </summary>
        private void HandleListToolClick(string key)
        {
            if (key == "edit")
            {
                var description = Methods.GetValue("Checklist Description", "Please provide a description of the checklist.", ListPopupMenu.Description, 50);
                if (description.Length > 0)
                {
                    using (var bp = new CheckListBp(TheUser.ConnectionString))
                    {
                        bp.UpdateCheckList(ListPopupMenu.ID, description);
                        var dr = ListGrid.Rows.Where(x => x.GId() == ListPopupMenu.ID);
                        if (dr.Any()) dr.First().SetGridRowValue("Description", description);
                    }
                }
            }
            else if (key == "active")
            {
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    bp.ActivateCheckList(ListPopupMenu.ID);

                    var dr = ListGrid.Rows.Where(x => x.GId() == ListPopupMenu.ID);
                    if (dr.Any()) dr.First().SetGridRowValue("Active", true);
                }
            }
            else if (key == "inactive")
            {
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    bp.DeactivateCheckList(ListPopupMenu.ID);

                    var dr = ListGrid.Rows.Where(x => x.GId() == ListPopupMenu.ID);
                    if (dr.Any()) dr.First().SetGridRowValue("Active", false);
                }
            }
            else if (key == "delete")
            {
                // Declining the confirmation leaves the checklist untouched.
                if (!Methods.GetYesNo("Are you certain you want to delete '" + ListPopupMenu.Description + "'?", "Delete Checklist")) return;

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    bp.DeleteCheckList(ListPopupMenu.ID);
                    var dr = ListGrid.Rows.Where(x => x.GId() == ListPopupMenu.ID);
                    // Delete(false) removes the row without the grid's own confirmation prompt,
                    // since the user has already confirmed.
                    if (dr.Any()) dr.First().Delete(false);
                }
            }
        }

        private void HandleItemToolClick(string key)
        {
            if (key == "edit")
            {
                // Searches the item rows by the id kept on the menu and edits the first match.
                foreach (UltraGridRow uRow in ItemGrid.Rows)
                {
                    if (uRow.GId() == ItemPopupMenu.ID)
                    {
                        EditItem(uRow);
                        return;
                    }
                }
            }
            else if (key == "delete")
            {
                // Declining the confirmation leaves the item untouched.
                if (!Methods.GetYesNo("Are you certain you want to delete '" + ItemPopupMenu.Description + "'?", "Delete Item")) return;

                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    bp.DeleteCheckListItem(ItemPopupMenu.ID);
                    var dr = ItemGrid.Rows.Where(x => x.GId() == ItemPopupMenu.ID);
                    if (dr.Any()) dr.First().Delete(false);
                }
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Shows a wait cursor while the handler runs and restores the default cursor when it
            // returns normally.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TbmItem_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The item toolbar has a single button, so the tool key is not inspected.
            this.ShowWaitCursor();
            AddItem();
            this.ShowDefaultCursor();
        }

        private void ListPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleListToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void ItemPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleItemToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Skipped while Loading is true, so setup does not load items for each row; after
            // that, every activation reloads the item grid.
            if (Loading) return;

            this.ShowWaitCursor();
            LoadItems();
            this.ShowDefaultCursor();
        }

        private void ItemGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hides every column except Description. ID and Data remain in the row cells and are
            // still read by the handlers.
            var layout = e.Layout;
            var band = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Description" });

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, false, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn);
        }

        /// <summary>
        /// Builds a multi-line tooltip for portal items: the case history type name, then "Request
        /// Insurance Info" when InsInfo is set, then one "Complete Form:" line for each stored form
        /// id. Other item types get an empty tooltip.
        /// </summary>
        private void ItemGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var description = "";
            var cItem = e.Row.GString("Data").CreateFromJsonString<CheckListItemData>();

            if (cItem.IsPortal)
            {
                description = Constants.GetCaseHistoryType(cItem.TaskType);
                if (cItem.InsInfo) description += "\r\nRequest Insurance Info";
                foreach (var item in cItem.FacilityFormIDs)
                    description += "\r\nComplete Form: " + MyLoc.GetFacilityFormDescription(item);
            }

            e.Row.SetCellTooltip("Description", description);
        }

        /// <summary>
        /// Same column setup as the item grid, with a different set of sizing flags passed to
        /// SizeUltraGrid.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Description" });

            ((UltraGrid)sender).SizeUltraGrid(true, true, true, false, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn);
        }

        /// <summary>
        /// Only inactive rows are changed: they get a light gray background and are hidden unless
        /// ShowInactive is true. Active rows are left as they are.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.Row.GActive())
            {
                e.Row.CellAppearance.BackColor = Color.LightGray;
                e.Row.Hidden = !ShowInactive;
            }
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens a menu.
            if (e.Button != MouseButtons.Right) return;

            // Hit-tests the point under the mouse to find its grid row. The context is null when
            // the click is outside any row, and then no menu is shown.
            var dRow = (UltraGridRow)((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (dRow is object)
            {
                // Activating the row first makes it the active checklist, so its items load and
                // ChecklistID matches the row the menu acts on.
                dRow.Activate();
                ShowListMenu(dRow);
            }
        }

        private void ItemGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            // Same hit-test as the checklist grid; activating an item row has no handler of its
            // own.
            var dRow = (UltraGridRow)((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (dRow is object)
            {
                dRow.Activate();
                ShowItemMenu(dRow);
            }
        }
    }
}
