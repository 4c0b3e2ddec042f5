/*
 * Shows one patient's checklist in a grid and lets the user act on items, add and delete them, or
 * delete or replace the whole checklist. Initialize sets the checklist and patient IDs and calls
 * LoadData, which fills a DataTable bound to ItemGrid. InitializeRow then picks each row's button
 * image from the Complete flag and the JSON kept in the hidden Data column. Clicking that button
 * runs HandleAction, which branches on the item's portal, form, task or custom flag, writes to the
 * database through a short-lived CheckListBp and then updates the grid row in place. Toolbar
 * clicks go through HandleToolClick to refresh, AddItem, Delete or a new checklist, and a
 * right-click menu deletes single open items.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Modules.Utilities;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    /// <summary>
    /// The control expects to sit inside a form, since Delete closes its ParentForm after removing
    /// the checklist.
    /// </summary>
    public class PatientCheckListView : UserControl
    {
        /// <summary>
        /// Stays null until the first right-click on an open row. It then holds the ID and
        /// Description of the last row the menu was shown for, which the delete handler reads back.
        /// </summary>
        private PopupMenu ItemPopupMenu;
        /// <summary>
        /// Designer container; Tbm is created with it, so disposing the container releases the
        /// toolbar manager.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Filled by LoadData from the checklist header; its text is also quoted in the audit entry
        /// written when the checklist is deleted.
        /// </summary>
        private UltraLabel DescriptionLabel;
        private UltraLabel PatientLabel;
        /// <summary>
        /// Bound to DataDt; every item display, button click and right-click hit test goes through
        /// this grid.
        /// </summary>
        private UltraGrid ItemGrid;
        private UltraPanel ToolPanel;
        /// <summary>
        /// Designer-made dock areas, each bound to Tbm and placed inside ToolPanel's client area.
        /// </summary>
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Builds the toolbar once: three plain buttons, a spacer, then a labelled "new" button
        /// with an image. These key strings must match the ones tested in HandleToolClick, since
        /// Tbm_ToolClick routes by key.
        /// </summary>
        public PatientCheckListView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);

            Tbm.AddButtonTool("refresh");
            Tbm.AddButtonTool("add");
            Tbm.AddButtonTool("delete");
            Ultra.AddToolbarSpacer(Tbm);
            Tbm.AddButtonTool("new", "New Checklist", Resources.check_double);
        }

        /// <summary>
        /// Must be called before the view is used, because it sets both IDs that LoadData and every
        /// handler read. Calling it again switches the view to another checklist without rebuilding
        /// the grid.
        /// </summary>
        public void Initialize(int id, int patientId)
        {
            PatientCheckListID = id;
            PatientID = patientId;
            PatientLabel.Text = MyLoc.GetPatient(PatientID).NameWithNN;
            LoadData();
        }

        /// <summary>
        /// Readable from outside; it is set only by Initialize and by the "new" toolbar action,
        /// which swaps in the newly created checklist.
        /// </summary>
        public int PatientCheckListID { get; private set; }

        /// <summary>
        /// Read from Constants on every access, so the connection string and location always come
        /// from the current user object.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => TheUser.Location;

        /// <summary>
        /// Null until the first LoadData call. After that the same table stays bound to ItemGrid,
        /// and AddItem and SelectForm_OnFunction add rows to it directly, so they rely on LoadData
        /// having run first.
        /// </summary>
        private DataTable DataDt { get; set; }

        private int PatientID { get; set; }

        /// <summary>
        /// Falls back to "Patient" when the location's description is empty. With an empty value,
        /// the prompts read "Please confirm the patient's email address".
        /// </summary>
        private string PatientDesc => MyLoc.PatientDesc.Length > 0 ? MyLoc.PatientDesc : "Patient";

        /// <summary>
        /// Rebuilds the rows from the database. The checklist header supplies DescriptionLabel's
        /// text, and each stored item becomes one row whose hidden Data column keeps the item JSON
        /// that InitializeRow and HandleAction read.
        /// </summary>
        public void LoadData()
        {
            // The table and its grid binding are built once; later calls only clear and refill
            // rows, keeping the grid layout intact.
            if (DataDt == null)
            {
                // These column names are read back by name across the view, and AddItem adds rows
                // by position in this order. Renaming or reordering a column means updating both
                // kinds of use.
                DataDt = new DataTable();
                DataDt.Columns.Add("ID", typeof(int));
                DataDt.Columns.Add("Action", typeof(string));
                DataDt.Columns.Add("Description", typeof(string));
                DataDt.Columns.Add("Data", typeof(string));
                DataDt.Columns.Add("Complete", typeof(bool));
                DataDt.Columns.Add("Tooltip", typeof(string));

                Ultra.SetGridDt(ItemGrid, DataDt);
            }

            DataDt.Rows.Clear();

            // The header query and the item query share this one CheckListBp, which is disposed
            // when the block ends.
            using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
            {
                var item = checkListBp.GetPatientCheckList(PatientCheckListID);
                // When the checklist is not found the grid stays empty and the description label
                // keeps its previous text.
                if (item == null)
                    return;

                DescriptionLabel.Text = item.Description;

                // Items are added in the order the query returns them; no sorting is done here.
                foreach (var patientCheckListItem in checkListBp.GetPatientCheckListItems(PatientCheckListID))
                {
                    var newRow = DataDt.NewRow();

                    // ID is the item's database key; HandleAction and the popup delete pass it
                    // back to CheckListBp through the row's GId.
                    newRow["ID"] = patientCheckListItem.ID;
                    // Action is left empty; the cell shows a button whose image is chosen per row
                    // in InitializeRow.
                    newRow["Action"] = "";
                    newRow["Description"] = patientCheckListItem.Description;
                    newRow["Data"] = patientCheckListItem.Data;
                    newRow["Complete"] = patientCheckListItem.Complete;
                    // Only completed items get a tooltip, e.g. "Completed by jsmith on" followed
                    // by the date.
                    if (patientCheckListItem.Complete)
                        newRow["Tooltip"] = "Completed by " + patientCheckListItem.CompletedBy + " on " + patientCheckListItem.DateCompleted.NiceDate();

                    DataDt.Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Performs the click action for one row, based on its Complete flag and the kind encoded
        /// in its Data JSON. In every branch the database write comes first and the grid row is
        /// updated afterwards, so a write that throws leaves the grid unchanged.
        /// </summary>
        private void HandleAction(UltraGridRow dRow)
        {
            // The Data column holds the item's JSON; it is parsed as the base CheckListItemData so
            // one row shape serves portal, form, task and custom items, and exactly one of the Is
            // flags picks the branch below.
            var checkListItemData = dRow.GString("Data").CreateFromJsonString<CheckListItemData>();

            // A completed row only reacts for a form with a stored file (open it) or a custom item
            // (undo it); completed portal and task items do nothing here.
            if (dRow.GComplete())
            {
                // A FileID of zero or less means there is no stored file, so a completed form
                // without one opens nothing.
                if (checkListItemData.IsForm && checkListItemData.FileID > 0)
                {
                    Methods.DownloadAndViewFileVaultFile(checkListItemData.FileID);
                }
                else if (checkListItemData.IsCustom)
                {
                    using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                        checkListBp.UpdatePatientCheckListItemIncomplete(dRow.GId());

                    // The grid row is updated in place after the database write so the list
                    // matches without a full reload; the refresh re-runs InitializeRow to swap the
                    // action icon.
                    dRow.SetGridRowValue("Complete", false);
                    ItemGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
            }
            else
            {
                // Sends the portal link after the user confirms an address. Each early return (no
                // patient, an empty answer or an invalid address) leaves the item open and
                // unchanged.
                if (checkListItemData.IsPortal)
                {
                    var patient = MyLoc.GetPatient(PatientID);

                    if (patient == null)
                        return;

                    // The prompt is seeded with the patient's stored email so the user can confirm
                    // or edit it; an empty answer stops here.
                    var email = Methods.GetValue(MyLoc.PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", (List<string>)null, Font, 50, false, patient.Email);
                    if (email.Length == 0)
                        return;

                    // An invalid address returns here without sending anything.
                    if (!Methods.EmailIsValid(email))
                        return;

                    // The patient is fetched again rather than reusing the earlier instance, and
                    // the email is stored only when the record has none, so an existing address is
                    // never overwritten from this prompt.
                    if (MyLoc.GetPatient(PatientID).Email.Length == 0)
                        MyLoc.UpdatePatientEmail(PatientID, email);

                    // The item is marked complete only when the link was reported sent; on failure
                    // the row stays open so the user can retry.
                    if (TheUser.MainPresenter.SendPatientPortalLink(PatientID, email, patient.FirstName, null, checkListItemData.TaskType, checkListItemData.InsInfo, MyLoc.GetFacilityForms(checkListItemData.FacilityFormIDs)))
                    {
                        // The stored completion records the current user's login, which LoadData
                        // later shows in the tooltip.
                        using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                            checkListBp.UpdatePatientCheckListItemComplete(dRow.GId(), TheUser.UserLogin);

                        dRow.SetGridRowValue("Complete", true);
                        ItemGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                    }
                }
                else if (checkListItemData.IsForm)
                {
                    // Opening the form does not mark the item complete here; the row stays open.
                    TheUser.MainPresenter.LoadForm(PatientID, checkListItemData.FacilityFormID, MyLoc.GetFacilityFormDescription(checkListItemData.FacilityFormID));
                }
                else if (checkListItemData.IsTask)
                {
                    // A task item that already has a task ID just opens that task; clicking again
                    // never creates a second task.
                    if (checkListItemData.TmiTaskID > 0)
                    {
                        TheUser.MainPresenter.LoadTask(checkListItemData.TmiTaskID);
                    }
                    else
                    {
                        // The new task carries the patient, this facility and the item's task
                        // text. Assignees are added below before it is inserted.
                        var task = new TmiTask()
                        {
                            PatientID = PatientID,
                            FacilityID = MyLoc.ID,
                            Title = checkListItemData.TaskDescription,
                            UserID = TheUser.DesktopUserID,
                            Priority = 1
                        };

                        using (var tmiTaskBp = new TmiTaskBp(TheUser.ConnectionString))
                        {
                            // Candidates come from this facility, sorted by first name and then
                            // last name, and are offered in a search. Every row returned in
                            // SelectedRows becomes an assignee.
                            var users = tmiTaskBp.GetUserList(MyLoc.ID, TheUser.DesktopUserID).OrderBy(x => x.FirstName).ThenBy(x => x.LastName).ToList();
                            if (users.Count > 0)
                            {
                                using (var frmSearch = new SearchPresenter("Select Task Assignee", Methods.ObjListToDt(users, "", true), "Select who to assign this task to", null,
                                    new List<Cf>() { new Cf("FirstName"), new Cf("LastName") }, false, false, true, true, false, false, 0, "", null, true, false, false, false, true, 400,
                                    0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                                {
                                    frmSearch.Start();
                                    // Cancelling the assignee picker abandons the whole task;
                                    // closing it with no selection instead falls through to assign
                                    // the current user.
                                    if (frmSearch.Cancelled)
                                        return;

                                    if (frmSearch.SelectedRows != null)
                                    {
                                        foreach (DataRow dr in frmSearch.SelectedRows.Rows)
                                        {
                                            // Each selected row's ID becomes one assignee.
                                            task.Users.Add(new TmiTaskUser(dr.RId()));
                                        }
                                    }
                                }
                            }

                            // Every task gets at least one user: with no choice made, or no users
                            // listed, it goes to the current user.
                            if (task.Users.Count == 0)
                                task.Users.Add(new TmiTaskUser(TheUser.DesktopUserID));

                            // More than one assignee makes it a team task.
                            if (task.Users.Count > 1)
                                task.Team = true;

                            // InsertTmiTask returns the new key. A value of zero or less skips the
                            // block below, so the checklist item is left as it was.
                            var taskID = tmiTaskBp.InsertTmiTask(task);

                            if (taskID > 0)
                            {
                                // The item's data is replaced with a task record carrying the new
                                // task ID, so later clicks take the open-existing path above. The
                                // item stays incomplete; it is not marked done here.
                                var newChecklistItemData = new CheckListItemDataTask()
                                {
                                    IsTask = true,
                                    TaskDescription = checkListItemData.TaskDescription,
                                    TmiTaskID = taskID
                                };

                                // For example, a task text of "Call insurer" becomes "Task
                                // Assigned: Call insurer", replacing the "Assign Task: Call
                                // insurer" text that AddItem stored.
                                var description = "Task Assigned: " + checkListItemData.TaskDescription;

                                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                                    checkListBp.UpdatePatientCheckListItem(dRow.GId(), description, newChecklistItemData.ToJson());

                                // Both cells are updated to match the database, so a second click
                                // reads the new TmiTaskID. No InitializeRow refresh is needed
                                // because the row stays incomplete and keeps its task icon.
                                dRow.SetGridRowValue("Description", description);
                                dRow.SetGridRowValue("Data", newChecklistItemData.ToJson());

                                // The newly created task is opened once the checklist item has
                                // been updated.
                                TheUser.MainPresenter.LoadTask(taskID);
                            }
                        }
                    }
                }
                else if (checkListItemData.IsCustom)
                {
                    // A custom item has no outside action. Clicking it only marks it complete, and
                    // clicking it again while complete undoes it in the branch above.
                    using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                        checkListBp.UpdatePatientCheckListItemComplete(dRow.GId(), TheUser.UserLogin);

                    dRow.SetGridRowValue("Complete", true);
                    // The tooltip is set locally in the same wording LoadData builds from the
                    // stored completion, so the row need not be reloaded.
                    dRow.SetGridRowValue("Tooltip", "Completed by " + TheUser.UserLogin + " on " + DateTime.Now.NiceDate());
                    ItemGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        /// <summary>
        /// Shows the delete menu for a right-clicked row, over the grid that owns the row.
        /// </summary>
        private void ShowItemMenu(UltraGridRow dRow)
        {
            // Completed items get no menu, so they cannot be deleted from the list.
            if (dRow.GComplete())
                return;

            // The popup menu is created on first use and reused; ID and Description are reset each
            // time so the delete handler acts on the row that was right-clicked.
            if (ItemPopupMenu == null)
            {
                ItemPopupMenu = new PopupMenu();
                ItemPopupMenu.Initialize("", Font);
                // The handler is attached only when the menu is created, so repeated right-clicks
                // do not stack handlers.
                ItemPopupMenu.ToolClick += ItemPopupMenu_ToolClick;
                ItemPopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
            }

            ItemPopupMenu.ID = dRow.GId();
            ItemPopupMenu.Description = dRow.GDescription();

            ItemPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Deletes the item last targeted by ShowItemMenu after a yes/no prompt; any other key does
        /// nothing. The prompt names the item from the menu's own Description, which is set for the
        /// row that was right-clicked.
        /// </summary>
        private void HandleItemToolClick(string key)
        {
            if (key == "delete")
            {
                if (!Methods.GetYesNo("Are you certain you want to delete '" + ItemPopupMenu.Description + "'?", "Delete Item"))
                    return;

                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                {
                    // The database delete, which records the user's login, runs before the grid
                    // row is removed.
                    checkListBp.DeletePatientCheckListItem(ItemPopupMenu.ID, TheUser.UserLogin);

                    // The matching grid row is removed directly instead of reloading;
                    // Delete(false) skips the grid's own confirmation since the user already
                    // confirmed.
                    var dRows = ItemGrid.Rows.Where(x => x.GId() == ItemPopupMenu.ID);
                    if (dRows.Any())
                        dRows.First().Delete(false);
                }
            }
        }

        /// <summary>
        /// Routes the toolbar keys registered in the constructor; an unknown key does nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            if (key == "refresh")
            {
                LoadData();
            }
            else if(key == "add")
            {
                AddItem();
            }
            else if(key == "delete")
            {
                Delete();
            }
            else if(key == "new")
            {
                // A new checklist replaces the one shown only when a positive ID comes back;
                // otherwise the current checklist stays loaded.
                var id = TheUser.MainPresenter.AddPatientChecklist(PatientID, 0, true);
                if (id > 0)
                {
                    PatientCheckListID = id;
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Asks for an item type, builds the matching JSON payload, inserts the item into the
        /// current checklist and appends a row to DataDt without reloading the whole list.
        /// </summary>
        private void AddItem()
        {
            // Option IDs 1 to 4 drive the branches below; option 3 is offered only when the
            // facility has forms, so its branch never runs with an empty form list.
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");
            dt.Rows.Add(1, "Send Patient Portal Link");
            dt.Rows.Add(2, "Assign Task in Task Manager");
            if (MyLoc.GetFacilityForms().Count > 0)
                dt.Rows.Add(3, "Patient Form");
            dt.Rows.Add(4, "Custom");

            int typeId;

            // The chosen option comes back through SelectedID.
            using (var frmSearch = new SearchPresenter("Select Item Type", dt, "", new List<string>() { "ID" }, null, true, false, true, false, false, false, 0, "", null,
                true, false, false, false, true, 400, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                frmSearch.Start();
                // A SelectedID of 0 means nothing was picked.
                if (frmSearch.SelectedID == 0)
                    return;

                // typeId is assigned only after a non-zero pick, so the branches below see only
                // the option IDs 1 to 4 added above.
                typeId = frmSearch.SelectedID;
            }

            // Only the portal branch fills this; the other branches build their payloads in their
            // own locals.
            CheckListItemDataPortal checkListItemData = null;

            if (typeId == 1)
            {
                string portalType = null;
                bool insInfo;
                // A dialog hosting CaseHistoryTypeView collects the portal type and the
                // insurance-info flag; cancelling returns before anything is stored.
                using (var frmControl = new ControlForm())
                using (var caseHistoryTypeView = new CaseHistoryTypeView())
                {
                    Methods.InitializeForm(frmControl, caseHistoryTypeView, "Case History Options");
                    // An empty form list is passed in, and the item's FacilityFormIDs is likewise
                    // stored empty.
                    using (new FormBp(TheUser.ConnectionString))
                        caseHistoryTypeView.Initialize(new List<FacilityForm>());
                    frmControl.ShowDialog();
                    if (caseHistoryTypeView.Cancelled)
                        return;
                    portalType = caseHistoryTypeView.HistoryType;
                    insInfo = caseHistoryTypeView.InsInfo;
                }
                // A portal item needs a portal type or the insurance-info flag; with neither there
                // is nothing to send.
                if (portalType.Length == 0 && !insInfo)
                    return;

                // For example, a chosen history type with insurance info unchecked gives IsPortal
                // true, that TaskType, InsInfo false and no form IDs. HandleAction reads these
                // same fields when it sends the link.
                checkListItemData = new CheckListItemDataPortal()
                {
                    IsPortal = true,
                    TaskType = portalType,
                    InsInfo = insInfo,
                    FacilityFormIDs = new List<int>(),
                };

                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                {
                    var description = "Send Patient Portal Link";

                    // The returned ID becomes the row's ID, so later clicks and deletes address
                    // the stored item.
                    var id = checkListBp.InsertPatientCheckListItem(PatientCheckListID, description, checkListItemData.ToJson());

                    // Values follow DataDt's column order: ID, Action, Description, Data,
                    // Complete, Tooltip.
                    DataDt.Rows.Add(id, "", description, checkListItemData.ToJson(), false, "");

                    // The grid is told to reload here; the other branches add their rows without
                    // this call.
                    ItemGrid.Rows.Refresh(RefreshRow.ReloadData);
                }
            }
            else if(typeId == 2)
            {
                // An empty answer adds nothing.
                var description = Methods.GetValue("Task Description", "Please provide a description of the task.", "", 50);
                if (description.Length == 0)
                    return;

                var checkListItemData2 = new CheckListItemDataTask()
                {
                    IsTask = true,
                    TaskDescription = description
                };

                // The payload keeps the bare text while the shown description gets a prefix, so
                // "Call insurer" is shown as "Assign Task: Call insurer". HandleAction later
                // builds its "Task Assigned:" text from the bare TaskDescription.
                description = "Assign Task: " + description;

                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                {
                    var id = checkListBp.InsertPatientCheckListItem(PatientCheckListID, description, checkListItemData2.ToJson());

                    DataDt.Rows.Add(id, "", description, checkListItemData2.ToJson(), false, "");
                }
            }
            else if(typeId == 3)
            {
                // dt is reused for the form list. Each row has an ID, a Description and a Funcs
                // label, which is "Send to Kiosk" for kiosk-only forms and "Send to Patient
                // Portal/Kiosk" otherwise.
                dt = new DataTable();
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Description");
                dt.Columns.Add("Funcs");

                // Forms are listed alphabetically by description.
                foreach (var facilityForm in MyLoc.GetFacilityForms().OrderBy(x => x.Description))
                {
                    dt.Rows.Add(facilityForm.ID, facilityForm.Description, facilityForm.KioskOnly ? "Send to Kiosk" : "Send to Patient Portal/Kiosk");
                }

                using (var frmSearch = new SearchPresenter("Select Patient Form(s)", dt, "Select forms to be completed:", null, new List<Cf>() { new Cf("Description") },
                    true, false, false, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "In Office", true,
                    UIElementBorderStyle.None, "", ""))
                {
                    // The "In Office" function button runs SelectForm_OnFunction, which creates
                    // its own items and closes the search, so those forms are not also added by
                    // the loop below.
                    frmSearch.OnFunction += SelectForm_OnFunction;
                    frmSearch.Start();
                    // No selection, or closing the search after the function path ran, adds
                    // nothing here.
                    if (frmSearch.SelectedRows == null || frmSearch.SelectedRows.Rows.Count == 0)
                        return;

                    using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                    {
                        // Each selected form becomes its own item, all inserted within one
                        // CheckListBp block.
                        foreach (DataRow dr in frmSearch.SelectedRows.Rows)
                        {
                            // These items leave KioskPortal unset, unlike the ones
                            // SelectForm_OnFunction creates.
                            var checkListItemData2 = new CheckListItemDataForm()
                            {
                                IsForm = true,
                                FacilityFormID = dr.RId(),
                                Folder = "New Patient Forms"
                            };

                            // A form named "Intake" is shown as "Complete Form: Intake".
                            var description = "Complete Form: " + dr.RDescription();

                            var id = checkListBp.InsertPatientCheckListItem(PatientCheckListID, description, checkListItemData2.ToJson());

                            DataDt.Rows.Add(id, "", description, checkListItemData2.ToJson(), false, "");
                        }
                    }
                }
            }
            else if(typeId == 4)
            {
                var description = Methods.GetValue("Item Description", "Please provide a description of the checklist item.", "", 50);
                if (description.Length == 0)
                    return;

                // The custom payload has no properties set here; all of the text shown for it
                // lives in the Description column.
                var checkListItemData2 = new CheckListItemDataCustom();

                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                {
                    var id = checkListBp.InsertPatientCheckListItem(PatientCheckListID, description, checkListItemData2.ToJson());

                    DataDt.Rows.Add(id, "", description, checkListItemData2.ToJson(), false, "");
                }
            }

            // Only the portal branch sets checkListItemData, so the offer to email right away
            // follows portal items only.
            if (checkListItemData != null)
            {
                // This offer uses SendNewPatientEmail on the user object, not the MainPresenter
                // link sender that HandleAction uses, and it does not mark the new item complete.
                if (Methods.GetYesNo("Would you like to email the Patient Portal Link at this time?", "Send Patient Portal Link"))
                {
                    var patient = MyLoc.GetPatient(PatientID);
                    // Unlike HandleAction, a newly entered address is not saved to the patient
                    // record here.
                    var email = Methods.GetValue(PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", patient.Email, 50);
                    if (email.Length > 0)
                    {
                        if (Methods.EmailIsValid(email))
                        {
                            var success = TheUser.SendNewPatientEmail(PatientID, email, patient.FirstName, null, checkListItemData.TaskType, checkListItemData.InsInfo, MyLoc.GetFacilityForms(checkListItemData.FacilityFormIDs));
                            // LoadData reloads the list after a successful send.
                            if (success.Value)
                            {
                                Methods.DisplayMsg("The email was sent successfully.", PatientDesc + " Portal Link");
                                LoadData();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the search's function button during form selection. Every selected grid row
        /// becomes a FORM task plus a checklist item, and then an optional email can alert the
        /// patient. The button text arrives in e.Value and sets the kiosk flag and the wording.
        /// </summary>
        private void SelectForm_OnFunction(object sender, TextEventArgs e)
        {
            // sender is the SearchPresenter that raised the event; it gives access to the search
            // grid and lets this handler close the search.
            var frmSearch = (SearchPresenter)sender;
            var facilityFormIDs = new List<int>();
            try
            {
                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                {
                    // The selection is read from the search grid's own rows while the search is
                    // still open.
                    foreach (var dRow in frmSearch.SearchGrid.Rows.Where(x => x.GSelected()))
                    {
                        var facilityFormId = dRow.GId();
                        var formDescription = dRow.GDescription();

                        // A FORM task is inserted per selected form; the kiosk flag is true only
                        // for the "Send to Kiosk" function.
                        TheUser.InsertTask(PatientID, "FORM", new FacilityFormInfo(facilityFormId, Methods.GetPatientNameFormal(PatientID), formDescription, "Please sign").ToJson(), e.Value == "Send to Kiosk");

                        var checkListItemData = new CheckListItemDataForm()
                        {
                            IsForm = true,
                            FacilityFormID = facilityFormId,
                            Folder = "New Patient Forms",
                            KioskPortal = true
                        };

                        // The IDs are collected so that one email can cover every form created in
                        // this pass.
                        facilityFormIDs.Add(facilityFormId);

                        // For example "Complete Form at Kiosk: Intake" or "Complete Form in
                        // Patient Portal or at Kiosk: Intake".
                        formDescription = "Complete Form" + (e.Value == "Send to Kiosk" ? " at Kiosk" : " in Patient Portal or at Kiosk") + ": " + dRow.GDescription();

                        var id = checkListBp.InsertPatientCheckListItem(PatientCheckListID, formDescription, checkListItemData.ToJson());

                        DataDt.Rows.Add(id, "", formDescription, checkListItemData.ToJson(), false, "");
                    }
                }

                if (facilityFormIDs.Count > 0)
                {
                    // The form objects are looked up once for all created forms; they are used
                    // only if the user agrees to send.
                    var facilityForms = MyLoc.GetFacilityForms(facilityFormIDs);

                    if (Methods.GetYesNo("Would you like to send the form" + (facilityFormIDs.Count == 1 ? "" : "s") + " to the patient portal and kiosk along with an email alerting the patient?", "Form Tasks"))
                    {
                        // The stored email seeds the prompt. An empty or invalid answer skips the
                        // email, but the items and tasks already created remain.
                        var email = MyLoc.GetPatientEmail(PatientID);
                        var confirmedEmail = Methods.GetValue(MyLoc.PatientDesc + " Email Address", "Please confirm the " + PatientDesc.ToLower() + "'s email address", email, 50);
                        if (confirmedEmail.Length > 0)
                        {
                            if (Methods.EmailIsValid(confirmedEmail))
                            {
                                // The first name is title-cased. An empty task type and a false
                                // flag are passed in the positions where AddItem's portal branch
                                // passes its item's TaskType and InsInfo.
                                TheUser.SendNewPatientEmail(PatientID, confirmedEmail, MyLoc.GetPatient(PatientID).FirstName.TitleCase(), null, "", false, facilityForms);
                            }
                        }
                    }
                }

                // The search is closed only after all inserts succeed; on an exception it stays
                // open and the error is shown.
                frmSearch.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the inserts or the email path is shown under the
                // "CreateFormTask" caption. Items inserted before the failure remain in both the
                // database and DataDt.
                Methods.DisplayEx(ex, "CreateFormTask");
            }
        }

        /// <summary>
        /// Deletes the whole checklist after confirmation, writes an audit entry and closes the
        /// host form; declining changes nothing.
        /// </summary>
        private void Delete()
        {
            if (Methods.GetYesNo("Are you certain you want to delete this checklist?", "Delete Checklist"))
            {
                using (var checkListBp = new CheckListBp(TheUser.ConnectionString))
                    checkListBp.DeletePatientCheckList(PatientCheckListID);

                // The audit entry uses the description label text captured before the form closes.
                using (var logBp = new LogBp(TheUser.ConnectionString))
                    logBp.InsertAuditLog(TheUser.UserLogin, PatientID, 0, "Checklist Deleted", "Checklist '" + DescriptionLabel.Text + "' was deleted", "PatientCheckList", PatientCheckListID.ToString());

                // The view closes its hosting form since the deleted checklist can no longer be
                // shown.
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Hides every column and then shows only Action and Description, so ID, Data, Complete and
        /// Tooltip remain hidden data that the handlers read. The last visible column stretches to
        /// fill the width.
        /// </summary>
        private void ItemGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var dBand = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            Ultra.HideGridCols(dBand);
            Ultra.ShowGridCols(dBand, "Action", "Description");
            dBand.FormatFuncCol("Action", null, HAlign.Center, "", 30);
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true,
                              false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            dBand.Override.CellPadding = 5;
        }

        /// <summary>
        /// Runs for each row when it is bound and again on every FireInitializeRow refresh, so the
        /// icon always follows the row's current values.
        /// </summary>
        private void ItemGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var dRow = e.Row;

            // The tooltip is set before the completed check so completed rows show who finished
            // them.
            dRow.SetCellTooltip("Description", dRow.GString("Tooltip"));

            if (dRow.GComplete())
            {
                dRow.SetCellButtonImage("Action", Resources.check_green);
                return;
            }

            // For open rows the icon follows the kind flag: envelope for portal, file for form,
            // list-check for task, square for custom. A payload with none of these flags sets no
            // image here.
            var checkListItemData = dRow.GString("Data").CreateFromJsonString<CheckListItemData>();
            
            if (checkListItemData.IsPortal)
            {
                dRow.SetCellButtonImage("Action", Resources.envelope);
            }
            else if(checkListItemData.IsForm)
            {
                dRow.SetCellButtonImage("Action", Resources.file_alt);
            }
            else if(checkListItemData.IsTask)
            {
                dRow.SetCellButtonImage("Action", Resources.list_check);
            }
            else if (checkListItemData.IsCustom)
            {
                dRow.SetCellButtonImage("Action", Resources.square);
            }
        }

        /// <summary>
        /// Shows a wait cursor while HandleAction runs for the clicked row.
        /// </summary>
        private void ItemGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleAction(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only the right button opens the item menu; other clicks reach the grid as usual.
        /// </summary>
        private void ItemGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // The row under the pointer is found by hit-testing; clicks on headers or empty space
            // yield null and show no menu.
            var dRow = (UltraGridRow)((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (dRow != null)
            {
                // Activating the row first shows which item the menu applies to.
                dRow.Activate();
                ShowItemMenu(dRow);
            }
        }

        /// <summary>
        /// Routes the popup key to HandleItemToolClick behind a wait cursor.
        /// </summary>
        private void ItemPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleItemToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Routes toolbar clicks by tool key to HandleToolClick behind a wait cursor.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Managed parts are released only when disposing is true and the designer container
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // The popup menu is created lazily outside the components container, so it is
                // disposed here separately.
                if (ItemPopupMenu != null)
                    ItemPopupMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the patient and description labels sit above the grid, and a top-docked
        /// panel hosts Tbm's four dock areas. The grid and toolbar event handlers are wired here,
        /// so none of them can fire before this has run.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tbrMain = new UltraToolbar("tbrMain");
            DescriptionLabel = new UltraLabel();
            PatientLabel = new UltraLabel();
            ItemGrid = new UltraGrid();
            ToolPanel = new UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            Tbm = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            ((ISupportInitialize)ItemGrid).BeginInit();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((ISupportInitialize)Tbm).BeginInit();
            SuspendLayout();
            DescriptionLabel.Location = new System.Drawing.Point(16, 71);
            DescriptionLabel.Name = "DescriptionLabel";
            DescriptionLabel.Size = new System.Drawing.Size(536, 23);
            DescriptionLabel.StyleSetName = "LargeMenuHeader";
            DescriptionLabel.TabIndex = 0;
            DescriptionLabel.Text = "[Description]";
            PatientLabel.Location = new System.Drawing.Point(16, 39);
            PatientLabel.Name = "PatientLabel";
            PatientLabel.Size = new System.Drawing.Size(536, 23);
            PatientLabel.StyleSetName = "LargeMenuHeader";
            PatientLabel.TabIndex = 1;
            PatientLabel.Text = "[Patient]";
            ItemGrid.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            ItemGrid.Location = new System.Drawing.Point(16, 100);
            ItemGrid.Name = "ItemGrid";
            ItemGrid.Size = new System.Drawing.Size(536, 413);
            ItemGrid.TabIndex = 2;
            ItemGrid.InitializeLayout += ItemGrid_InitializeLayout;
            ItemGrid.InitializeRow += ItemGrid_InitializeRow;
            ItemGrid.ClickCellButton += ItemGrid_ClickCellButton;
            ItemGrid.MouseUp += ItemGrid_MouseUp;
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new System.Drawing.Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new System.Drawing.Size(566, 23);
            ToolPanel.TabIndex = 5;
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = Tbm;
            Tbm.DesignerFlags = 1;
            Tbm.DockWithinContainer = ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            Tbm.Toolbars.AddRange(new UltraToolbar[] {
            tbrMain});
            Tbm.ToolClick += Tbm_ToolClick;
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(566, 23);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = Tbm;
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(566, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = Tbm;
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(566, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = Tbm;
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ToolPanel);
            Controls.Add(ItemGrid);
            Controls.Add(PatientLabel);
            Controls.Add(DescriptionLabel);
            Font = new System.Drawing.Font("Arial", 11.25f);
            Name = "PatientCheckListView";
            Size = new System.Drawing.Size(566, 540);
            ((ISupportInitialize)ItemGrid).EndInit();
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((ISupportInitialize)Tbm).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
