/*
 * Maintains referral sources and their groups through a two-band grid on the left and an editor
 * panel on the right, driven by a toolbar, a right-click popup menu and drag and drop. Initialize
 * wires the panel handlers and calls LoadData, which rebuilds both data sources from SettingsBp
 * and then activates a row; AfterRowActivate then sets State and calls LoadState and, for a source
 * row, LoadRec. Field edits in Edit state go through UpdateField. New sources pass through AddRec,
 * the Save button, Verify and then an insert. Deletes and moves ask for a replacement or a target
 * where rows are in use. State, LastID, LastGroupID, Loading and InactiveVisible are shared by all
 * these paths, and most actions end with a LoadData call.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Setup view for referral sources, shown as a two-band grid: groups in band 0 and their
    /// sources in band 1. Most edits go straight to TheUser.Location or SettingsBp, and the grid is
    /// then rebuilt by LoadData.
    /// </summary>
    public class RefSourceSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// The three modes LoadState knows how to lay out. LoadData resets the mode to Group, and
        /// row activation or AddRec moves it on from there.
        /// </summary>
        private enum CurrentState
        {
            /// <summary>
            /// A group row is active, or no row is active. The editor panel is hidden in this mode.
            /// </summary>
            Group,
            /// <summary>
            /// A source row is active. The panel fields write each change to the database as it
            /// happens, through UpdateField.
            /// </summary>
            Edit,
            /// <summary>
            /// NewRec is being filled in the panel. UpdateField ignores edits in this mode, and
            /// nothing is stored until Save inserts the record.
            /// </summary>
            Add
        }

        private UltraPanel ToolPanel;
        private UltraToolbarsManager TbmMain;
        /// <summary>
        /// The four toolbar tools are created in the constructor with the keys "group", "add",
        /// "delete" and "active". HandleToolClick switches on those same keys.
        /// </summary>
        private readonly ButtonTool group_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;
        private readonly ButtonTool active_button;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraLabel CodeLabel;
        private UltraTextEditor CodeEditor;
        private UltraTextEditor DescriptionEditor;
        private UltraLabel ultraLabel2;
        private SearchBox searchBox1;
        private UltraLabel GroupLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo GroupEditor;
        /// <summary>
        /// Feeds GroupEditor. LoadData gives it one row per group except "NONE", in the column
        /// order ID, Description, Locked, Active. Inactive rows stay in it and are hidden per row
        /// by LoadRec and AddRec.
        /// </summary>
        private UltraDataSource GroupDataSource;
        private UltraButton ActiveButton;
        private Panel LeftPanel;
        private Panel ControlPanel;
        /// <summary>
        /// Null until the first right click. ShowGridMenu then builds it, and it is reused after
        /// that. Dispose releases it.
        /// </summary>
        private PopupMenu GridPopupMenu;
        /// <summary>
        /// Band 0 holds the group rows, and the child band "RefSource" holds the source rows. Both
        /// bands are emptied and refilled on every LoadData.
        /// </summary>
        private UltraDataSource GridDataSource;
        private UltraGrid ListGrid;
        private UltraSplitter ultraSplitter1;
        private FlowLayoutPanel ButtonPanel;
        private UltraButton SaveButton;
        private UltraButton CancelButton;
        private IContainer components;

		/// <summary>
		/// InitializeComponent has to run first, because it creates TbmMain and the panel controls
		/// that the following lines use.
		/// </summary>
		public RefSourceSetupView()
		{
			this.InitializeComponent();

            Ultra.FormatToolbarManager(this.TbmMain);

            // Each tool key passed here is the key that TbmMain_ToolClick hands on to
            // HandleToolClick.
            group_button = Ultra.AddToolbarButton(TbmMain, "group", "Add Group", Resources.plus);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Referral Source", Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Resources.trash_alt);
            active_button = Ultra.AddToolbarButton(TbmMain, "active", "Show Inactive", Resources.eye);

            // IsZendaDex users cannot add groups.
            group_button.SharedProps.Visible = !TheUser.IsZendaDex;

            searchBox1.ShowSearchButton();

            // The grid is set up to drag rows, which lets sources be dropped onto another group.
            Ultra.EnableDrag(ListGrid);
		}

        /// <summary>
        /// Holds the key passed to Initialize.
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// The view stays empty until this runs. Panel handlers are attached here rather than in
        /// the constructor, and Dispose detaches the same set.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            // A field's Leave event does not always fire when the whole form closes. This hook
            // lets CheckUpdate push the focused value first.
            parentForm.FormClosing += ParentForm_FormClosing;

            AddHandlers();

            // No groupId is passed, and LastID and LastGroupID are still 0, so no row is
            // reactivated on the first load.
            LoadData();

        }

        /// <summary>
        /// Closing the parent form while the editor panel is shown saves the field that currently
        /// has focus.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // LoadState makes ControlPanel visible only in Edit and Add states. In Add state
            // UpdateField returns at once, so closing the form during an add saves nothing.
            if (ControlPanel.Visible)
            {
                CheckUpdate();
            }
        }

        /// <summary>
        /// LoadRec sets this to true while it fills the editors, so the ValueChanged and
        /// CheckedChanged handlers return early during that time.
        /// </summary>
        private bool Loading { get; set; }

        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// This is the snapshot from the last LoadData. Verify and AddGroup look for duplicates
        /// against it, and Save and AddGroup add their new records to it before reloading.
        /// </summary>
        private ReferralSources ReferralSources { get; set; }

        /// <summary>
        /// The ID of the active source row. It is 0 when no row is active or when a group row is
        /// active, so callers never pass a group ID as a source ID.
        /// </summary>
        private int ID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    // A group row returns 0 here. UpdateField and Delete therefore only act on a
                    // real source ID.
                    if ((!Equals(Band, 1)))
                    {
                        return 0;
                    }
                    else
                    {
                        return ListGrid.ActiveRow.GId();
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The getter and setter both work on ListGrid.ActiveRow, so they are only meant to be used
        /// while a row is active. The setter changes only the grid cell. The database is written
        /// separately, by UpdateField.
        /// </summary>
        private string Description
        {
            get { return ListGrid.ActiveRow.GDescription(); }
            set { ListGrid.ActiveRow.Cells["Description"].Value = value; }
        }

        /// <summary>
        /// LoadData falls back to this group when it has no explicit groupId and no LastID match.
        /// The popup's group actions and AddRec set it.
        /// </summary>
        private int LastGroupID { get; set; }

        /// <summary>
        /// LoadData reselects this source after a reload. LoadRec, Save and the popup's source
        /// actions set it, and AddRec clears it.
        /// </summary>
        private int LastID { get; set; }

        /// <summary>
        /// Returns false when no row is active. ActiveButton_Click flips this value to get the new
        /// Active setting.
        /// </summary>
        private bool Active
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    return ListGrid.ActiveRow.GActive();
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The band index of the active row: 0 for a group, 1 for a source, and -1 when nothing is
        /// active.
        /// </summary>
        private int Band
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    return ListGrid.ActiveRow.Band.Index;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// With no active row, this falls back to the first group row, or to 0 when the grid is
        /// empty. For a source row it returns the parent group's ID.
        /// </summary>
        private int GroupID
        {
            get
            {
                if (ListGrid.ActiveRow == null)
                {
                    if (ListGrid.Rows.Count > 0)
                    {
                        // With no active row, the first group in display order stands in. That
                        // group is the first non-"NONE" group by description.
                        return ListGrid.Rows[0].GInt("RefSourceGroupID");
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    if (this.Band == 0)
                    {
                        return ListGrid.ActiveRow.GInt("RefSourceGroupID");
                    }
                    else if (this.Band == 1)
                    {
                        return ListGrid.ActiveRow.ParentRow.GInt("RefSourceGroupID");
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

        }

        /// <summary>
        /// Returns false when no row is active. In Group state with nothing selected, the delete
        /// tool is therefore shown.
        /// </summary>
        private bool Locked
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                {
                    return ListGrid.ActiveRow.GLocked();
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Starts as false, so inactive sources and inactive groups without active sources are
        /// hidden at first. The "active" toolbar tool toggles it.
        /// </summary>
        private bool InactiveVisible { get; set; }

        /// <summary>
        /// AddRec creates this with placeholder text. Save overwrites it from the editors, and on a
        /// successful insert it is added to ReferralSources.Sources.
        /// </summary>
        private RefSource NewRec { get; set; }

        private CurrentState State { get; set; }

        /// <summary>
        /// Wires the generic handlers for the controls in ControlPanel. Dispose removes the same
        /// set.
        /// </summary>
        private void AddHandlers()
        {
            // Each handler receives the control as sender and reads the field name from its Tag.
            // GroupEditor's Tag is "RefSourceGroupID", CodeEditor's is "Code" and
            // DescriptionEditor's is "Description".
            Methods.AddControlEvents(ControlPanel, this.TextEditor_Leave,
                                     this.Combo_Leave, this.Combo_AfterCloseUp,
                                     null, null, null, this.CheckEditor_CheckedChanged,
                                     null);

            // These two handlers run alongside the generic Leave handler. They update the visible
            // grid cell, while the generic handler writes the database.
            this.CodeEditor.Leave += CodeEditor_Leave;
            this.DescriptionEditor.Leave += NameEditor_Leave;
        }

        /// <summary>
        /// The menu is built once and reused. Tool visibility, ID, Description and Key are reset on
        /// every call from the clicked row.
        /// </summary>
        private void ShowGridMenu(UltraGridRow dRow)
        {
            // Building the menu once keeps its ToolClick subscription single. Later calls only
            // reset visibility and payload.
            if (this.GridPopupMenu == null)
            {
                GridPopupMenu = new PopupMenu();
                GridPopupMenu.Initialize("", this.Font);
                GridPopupMenu.ToolClick += PopupMenu_ToolClick;

                GridPopupMenu.AddButton("add", "Add Referral Source", Resources.plus);
                GridPopupMenu.AddButton("edit", "Edit Description", Resources.edit);
                GridPopupMenu.AddButton("active", "Activate", Resources.exclamation_square);
                GridPopupMenu.AddButton("inactive", "Deactivate", Resources.times);
                GridPopupMenu.AddButton("delete", "Delete Group", Resources.trash_alt);
                GridPopupMenu.AddButton("move", "Move", Resources.truck_moving);
            }


            if (Equals(dRow.Band.Index, 0))
            {
                // A source can be added under any group row, including a locked one. AddRec then
                // refuses if the group is inactive.
                GridPopupMenu.Tools["add"].SharedProps.Visible = true;
                // Group edit, activate, deactivate and delete are hidden for IsZendaDex users and
                // for locked groups.
                GridPopupMenu.Tools["edit"].SharedProps.Visible = !this.TheUser.IsZendaDex && !dRow.GLocked();
                GridPopupMenu.Tools["active"].SharedProps.Visible = !this.TheUser.IsZendaDex && !dRow.GLocked() && !dRow.GActive();
                GridPopupMenu.Tools["inactive"].SharedProps.Visible = !this.TheUser.IsZendaDex && !dRow.GLocked() && dRow.GActive();
                GridPopupMenu.Tools["delete"].SharedProps.Caption = "Delete Group";
                GridPopupMenu.Tools["delete"].SharedProps.Visible = !this.TheUser.IsZendaDex && !dRow.GLocked();
                GridPopupMenu.Tools["move"].SharedProps.Visible = false;
                // Code "Group" is what the delete handler uses to choose DeleteGroup over Delete.
                GridPopupMenu.Code = "Group";
                // For a group row, ID and Description refer to the group. The edit, active,
                // inactive and delete popup cases pass them to the group methods.
                GridPopupMenu.ID = dRow.GInt("RefSourceGroupID");
                GridPopupMenu.Description = dRow.GString("RefSourceGroup");
                GridPopupMenu.Key = "Group";
            }
            else
            {
                // Source rows are edited in the editor panel, so the popup offers no add or edit
                // for them.
                GridPopupMenu.Tools["add"].SharedProps.Visible = false;
                GridPopupMenu.Tools["edit"].SharedProps.Visible = false;
                GridPopupMenu.Tools["active"].SharedProps.Visible = !dRow.GLocked() && !dRow.GActive();
                GridPopupMenu.Tools["inactive"].SharedProps.Visible = !dRow.GLocked() && dRow.GActive();
                GridPopupMenu.Tools["delete"].SharedProps.Caption = "Delete";
                // Move is offered only when there is more than one group row to move to.
                GridPopupMenu.Tools["move"].SharedProps.Visible = ListGrid.Rows.Count > 1;
                // An empty Code sends the popup's active, inactive and delete cases down the
                // source branch.
                GridPopupMenu.Code = "";
                // For a source row, ID is the source ID. The move, activate and deactivate cases
                // write fields for that ID.
                GridPopupMenu.ID = dRow.GId();
                GridPopupMenu.Description = dRow.GDescription();
                // The source's current group is stored so the move picker can exclude it.
                GridPopupMenu.SetValue("RefSourceGroupID", dRow.GInt("RefSourceGroupID"));
                GridPopupMenu.Key = "Source";
            }

            // The menu opens on the grid that owns the clicked row's band, which is ListGrid here.
            GridPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Pushes the value of whichever editor has focus. On form close its Leave event may not
        /// fire, so an unsaved edit would otherwise be lost.
        /// </summary>
        private void CheckUpdate()
        {
            // Only one editor can hold focus at a time, so at most one field is pushed. The chain
            // checks GroupEditor first, then CodeEditor, then DescriptionEditor.
            if (this.GroupEditor.ContainsFocus)
            {
                UpdateField("RefSourceGroupID", GroupEditor.Value);
            }
            else if (this.CodeEditor.ContainsFocus)
            {
                UpdateField("Code", CodeEditor.Text);
            }
            else if (DescriptionEditor.ContainsFocus)
            {
                UpdateField("Description", DescriptionEditor.Text);
            }
        }

        /// <summary>
        /// Rebuilds both data sources from the database and then restores the selection. Expanded
        /// groups are remembered by RefSourceGroupID beforehand, because clearing the rows discards
        /// their expansion state.
        /// </summary>
        private void LoadData(int groupId = 0)
        {
            // Group IDs are recorded because the row objects themselves are discarded when the
            // data source is cleared.
            List<int> expanded_ids = new List<int>();

            // This must run before the rows are cleared. Afterwards there is nothing left to read.
            foreach (UltraGridRow gRow in ListGrid.Rows)
            {
                if (gRow.Expanded)
                    expanded_ids.Add(gRow.GInt("RefSourceGroupID"));
            }

            // Resetting to Group hides the panel and disables nothing. If a source row is
            // activated later in this method, AfterRowActivate switches to Edit.
            State = CurrentState.Group;

            LoadState();

            // Clearing both sources drops every grid row. This includes the child source rows,
            // which are stored under the group rows.
            GroupDataSource.Rows.Clear();
            GridDataSource.Rows.Clear();

            List<ReferralSourceCount> counts = new List<ReferralSourceCount>();

            // The presenter is disposed as soon as the sources and counts have been read. The rest
            // of the method works only on those in-memory lists.
            using (var presenter = new SettingsBp(TheUser.ConnectionString))
            {
                ReferralSources = presenter.GetReferralSources();

                // Each count entry carries a source ID, its GroupID and a Count. Groups total
                // these counts, while each source takes its own entry.
                counts = presenter.GetRefSourceCount();
            }

            // The group named "NONE" is left out of both the grid and the group combo. Sources in
            // a group that has no row here find no parent in the loop below, so they are not
            // shown.
            foreach (RefSourceGroup group in ReferralSources.Groups.Where(x =>
                         !x.Description.IsEqual("NONE")).OrderBy(x => x.Description))
            {
                int count = 0;

                // A group's patient count is the sum over every count entry with its GroupID. For
                // example, entries of 4 and 7 give 11.
                foreach (var item in counts.Where(x => x.GroupID == group.ID))
                {
                    // A group with no matching entries keeps a count of 0.
                    count += item.Count;
                }

                // The values must follow the GroupDataSource column order: ID, Description,
                // Locked, Active.
                GroupDataSource.Rows.Add(group.ID, group.Description, group.Locked, group.Active);


                // The values must follow the band-0 column order: RefSourceGroupID,
                // RefSourceGroup, Count, Locked, Active, HasActive. HasActive is true when the
                // group has at least one active source, and InitializeRow uses it to keep an
                // inactive group visible.
                GridDataSource.Rows.Add(group.ID, 
                                    group.Description, 
                                    count,
                                    group.Locked, 
                                    group.Active, 
                                    ReferralSources.Sources.Where(x => x.RefSourceGroupID == group.ID && x.Active).Any());
            }

            // Sources are added in description order, so the child rows under each group appear
            // alphabetically.
            foreach (RefSource source in ReferralSources.Sources.OrderBy(x => x.Description))
            {
                int count = 0;

                // Only the first count entry for a source is used. A source with no entry shows 0.
                var recs = counts.Where(x => x.ID == source.ID);

                if (recs.Any())
                {
                    // For example, if entries with counts 3 and 5 both carry this source's ID, the
                    // Patients cell shows 3.
                    count = recs.First().Count;
                }

                // Group rows are scanned in order. A source goes under every group row whose first
                // column matches its group.
                for (int i = 0; i <= GridDataSource.Rows.Count - 1; i++)
                {
                    // Column 0 is RefSourceGroupID. It is declared as int in InitializeComponent,
                    // so the unboxing cast matches the stored value.
                    if ((int)GridDataSource.Rows[i][0] == source.RefSourceGroupID)
                    {
                        // The values must follow the RefSource child band column order: ID, Code,
                        // Description, Active, Locked, Count, RefSourceGroupID.
                        GridDataSource.Rows[i].GetChildRows("RefSource").Add(source.ID, 
                                                                            source.Code, 
                                                                            source.Description, 
                                                                            source.Active, 
                                                                            source.Locked, 
                                                                            count,
                                                                            source.RefSourceGroupID);
                    }
                }
            }

            // Clearing the active row first lets the Activate calls below raise AfterRowActivate,
            // which loads the editor panel.
            ListGrid.ActiveRow = null;

            if (expanded_ids.Count > 0)
            {
                foreach (UltraGridRow gRow in ListGrid.Rows)
                {
                    if (expanded_ids.Contains(gRow.GInt("RefSourceGroupID")))
                    {
                        // ExpandAll opens the group together with its child band, which restores
                        // what the user had open.
                        gRow.ExpandAll();
                    }
                }
            }

            // Restore priority is the explicit groupId, then the last source (LastID), then the
            // last group (LastGroupID). The first match returns, so later fallbacks are skipped.
            if (groupId > 0)
            {
                foreach (UltraGridRow gRow in ListGrid.Rows)
                {
                    // Hidden groups are skipped. If the requested group is hidden, the LastID and
                    // LastGroupID fallbacks are tried next.
                    if (!gRow.Hidden && gRow.GInt("RefSourceGroupID") == groupId)
                    {
                        // Activate raises AfterRowActivate. For a group row that keeps the Group
                        // state and the hidden panel.
                        gRow.Activate();
                        return;
                    }
                }
            }

            // Hidden groups are skipped, so a source inside a hidden group is not reselected.
            if (LastID > 0)
            {
                foreach (UltraGridRow gRow in ListGrid.Rows)
                {
                    if (!gRow.Hidden)
                    {
                        foreach (UltraGridRow row in gRow.ChildBands[0].Rows)
                        {
                            if (row.GId() == LastID)
                            {
                                // The parent is expanded so that the activated child row is on
                                // screen.
                                gRow.ExpandAll();
                                // Activating the source raises AfterRowActivate. That switches to
                                // Edit and calls LoadRec, which fills the panel and sets LastID
                                // again.
                                row.Activate();
                                return;
                            }
                        }
                    }
                }
            }

            if (LastGroupID > 0)
            {
                foreach (UltraGridRow gRow in ListGrid.Rows)
                {
                    // Unlike the two searches above, this one does not check Hidden. It can
                    // therefore activate a group row that InitializeRow has hidden.
                    if (gRow.GInt("RefSourceGroupID") == LastGroupID)
                    {
                        gRow.Activate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the toolbar, button and panel setup for the current State. Add mode disables the
        /// grid and the toolbar actions until Save or Cancel.
        /// </summary>
        private void LoadState()
        {
            switch (State)
            {
                case CurrentState.Group:
                    // The panel's Save and Cancel belong only to Add state, so they are hidden
                    // here.
                    SaveButton.Visible = CancelButton.Visible = false;
                    group_button.SharedProps.Enabled = true;
                    add_button.SharedProps.Enabled = true;
                    // In Group state the delete tool is hidden for a locked row rather than
                    // disabled.
                    del_button.SharedProps.Visible = !Locked;
                    del_button.SharedProps.Enabled = true;
                    ActiveButton.Visible = false;
                    ListGrid.Enabled = true;
                    ControlPanel.Visible = false;
                    break;
                case CurrentState.Edit:
                    SaveButton.Visible = CancelButton.Visible = false;
                    group_button.SharedProps.Enabled = true;
                    add_button.SharedProps.Enabled = true;
                    del_button.SharedProps.Visible = true;
                    // In Edit state the delete tool stays visible, but it is disabled for a locked
                    // source.
                    del_button.SharedProps.Enabled = !Locked;
                    ActiveButton.Visible = true;
                    ListGrid.Enabled = true;
                    // This enables every field. LoadRec, which runs right after in
                    // AfterRowActivate, disables them again for a locked source.
                    SetFieldsEnabled(true);
                    ControlPanel.Visible = true;
                    break;
                case CurrentState.Add:
                    SaveButton.Visible = CancelButton.Visible = true;
                    // Every toolbar action that could change the row or start another record is
                    // disabled until Save succeeds or Cancel is pressed.
                    group_button.SharedProps.Enabled = false;
                    add_button.SharedProps.Enabled = false;
                    del_button.SharedProps.Enabled = false;
                    ActiveButton.Visible = false;
                    // Disabling the grid keeps the active row fixed while NewRec is being edited.
                    // Cancel relies on that row to pick the state it returns to.
                    ListGrid.Enabled = false;
                    SetFieldsEnabled(true);
                    ControlPanel.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// One switch covers the three editors and ActiveButton, so a locked source cannot be
        /// edited or have its Active flag toggled from the panel.
        /// </summary>
        private void SetFieldsEnabled(bool value)
        {
            GroupEditor.Enabled = value;
            CodeEditor.Enabled = value;
            DescriptionEditor.Enabled = value;
            ActiveButton.Enabled = value;
        }

        /// <summary>
        /// Fills the editor panel from the active source row. Loading suppresses the ValueChanged
        /// and CheckedChanged handlers, so filling the fields does not write back to the database.
        /// </summary>
        private void LoadRec()
        {
            Loading = true;

            // A locked source is shown read-only, and ActiveButton is disabled along with the
            // editors.
            this.SetFieldsEnabled(!Locked);

            // ParentRow is read straight from the active row, so this assumes a source row is
            // active. Both callers check for band 1 before they call it.
            int group = ListGrid.ActiveRow.ParentRow.GInt("RefSourceGroupID");
            this.GroupEditor.Value = group;
            this.CodeEditor.Text = ListGrid.ActiveRow.GCode();
            this.DescriptionEditor.Text = ListGrid.ActiveRow.GDescription();
            // The button caption names the action a click will take. An active source shows
            // "Deactivate".
            this.ActiveButton.Text = ListGrid.ActiveRow.GActive() ? "Deactivate" : "Activate";

            // Inactive groups are hidden from the combo, except the source's current group, so
            // that group can still be displayed.
            foreach (UltraGridRow dr in this.GroupEditor.Rows)
            {
                // GId reads the combo row's ID column. For example, when the source sits in
                // inactive group 7, group 7 stays listed while other inactive groups are hidden.
                dr.Hidden = !dr.GActive() && !Equals(dr.GId(), group);
            }

            // LastID is recorded so that LoadData can reselect this source after a reload.
            if (this.ID > 0)
            {
                LastID = ID;
            }
            Loading = false;
        }

        /// <summary>
        /// Returns false when the input is empty, when a placeholder text is still in the field, or
        /// when the input duplicates an existing entry. Code and description are each checked
        /// against all loaded sources with IsEqual. Groups are checked by description only.
        /// </summary>
        private bool Verify()
        {
            // With no active row, Verify fails without a message, so Save does nothing.
            if (ListGrid.ActiveRow == null)
                return false;

            // Save is the only caller of Verify in this file, and Save runs in Add state. The
            // source checks below are therefore the ones that normally apply.
            if (State != CurrentState.Add && Equals(Band, 0))
            {
                if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Group>")
                {
                    return false;
                }

                if (this.ReferralSources.Groups.Any(x => x.Description.IsEqual(this.DescriptionEditor.Text)))
                {
                    Methods.DisplayMsg(String.Format("'{0}' already exists as a referral source group.", DescriptionEditor.Text),
                        "Add Referral Source Group");
                    return false;
                }
            }
            else if (State == CurrentState.Add || Equals(Band, 1))
            {
                // "<New>" and "<New Referral Source>" are the placeholders AddRec puts in the
                // fields, so an untouched placeholder counts as empty.
                if (CodeEditor.Text == "" || CodeEditor.Text == "<New>")
                    return false;

                if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Referral Source>")
                    return false;

                // Duplicate codes and duplicate descriptions are checked separately. A message
                // names which one clashed. The placeholder checks above fail without any message.
                if (this.ReferralSources.Sources.Any(x => x.Code.IsEqual(this.CodeEditor.Text)))
                {
                    Methods.DisplayMsg(String.Format("'{0}' already exists as a referral source code.", this.CodeEditor.Text),
                        "Add Referral Source");
                    return false;
                }

                if (this.ReferralSources.Sources.Any(x => x.Description.IsEqual(this.DescriptionEditor.Text)))
                {
                    Methods.DisplayMsg(String.Format("'{0}' already exists as a referral source.",
                            this.DescriptionEditor.Text), "Add Referral Source");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Prompts for a group name. A blank name after trimming is ignored. A name that matches an
        /// existing group is refused. An insert that returns an id of 0 or less changes nothing.
        /// </summary>
        private void AddGroup()
        {
            // The prompt starts empty, because no default is given. The result is trimmed before
            // it is tested.
            string description = Methods.GetValue("New Referral Source Group",
                                                "Please provide a unique description for the new referral source group.",
                                                null, this.Font);

            description = description.Trim();

            if (description.Length > 0)
            {
                // When Groups is empty the loop body never runs, and the insert goes ahead without
                // a duplicate check.
                foreach (RefSourceGroup group in ReferralSources.Groups)
                {
                    if (ReferralSources.Groups.Any(x => x.Description.IsEqual(description)))
                    {
                        Methods.DisplayMsg("'" + description + "' already exists as a referral source group.",
                            "New Referral Source Group");

                        return;
                    }
                }

                // The insert returns the new group's database id. A value of 0 or less leaves the
                // grid untouched.
                int id = TheUser.Location.InsertReferralSourceGroup(description);

                if (id > 0)
                {
                    // The group is added to the snapshot so that a duplicate check made before the
                    // reload would also see it.
                    this.ReferralSources.Groups.Add(new RefSourceGroup(id, description));

                    // Passing the new id makes LoadData select the new group.
                    LoadData(id);
                }
            }
        }
        /// <summary>
        /// Switches to Add mode with a placeholder record. When a group row is active, that group
        /// is preselected. Adding under an inactive group is refused.
        /// </summary>
        private void AddRec()
        {
            this.State = CurrentState.Add;

            // Both are cleared so that a reload after Save selects only what Save sets.
            LastGroupID = 0;
            LastID = 0;

            // The preselection below depends on which band is active. With no active row, neither
            // branch runs and the group comes from whatever GroupEditor already shows.
            if (Band == 0)
            {
                // The method returns after State has been set to Add but before LoadState runs, so
                // the toolbar and panel stay as they were.
                if (!ListGrid.ActiveRow.GActive())
                {
                    return;
                }

                LastGroupID = ListGrid.ActiveRow.GInt("RefSourceGroupID");
               
            }
            else if (Band == 1)
            {
                // A source row records its own ID. When Add is started from a source, LoadData can
                // therefore return to that source if the add is cancelled and later reloaded.
                LastID = ListGrid.ActiveRow.GId();
            }

            // Active starts as true, so a new source is created active. The placeholder texts are
            // the ones Verify rejects.
            NewRec = new RefSource() { Code = "<New>", Description = "<New Referral Source>", Active = true };

            if (Band == 0)
            {
                NewRec.RefSourceGroupID = ListGrid.ActiveRow.GInt("RefSourceGroupID");
            }

            // NewRec's group is only set from a group row. From a source row it stays 0, so
            // GroupEditor keeps the source's group that LoadRec put there, and Save reads that
            // value.
            if (NewRec.RefSourceGroupID > 0)
            {
                this.GroupEditor.Value = NewRec.RefSourceGroupID;
            }

            this.CodeEditor.Text = NewRec.Code;
            this.DescriptionEditor.Text = NewRec.Description;

            // Only active groups can be chosen for a new source.
            foreach (UltraGridRow gr in this.GroupEditor.Rows)
            {
                // The current combo value is not exempted here. If it names an inactive group,
                // that group is hidden from the list as well.
                gr.Hidden = !gr.GActive();
            }

            // LoadState now shows Save and Cancel, disables the grid and the toolbar actions, and
            // makes the panel visible.
            LoadState();
        }
        
        /// <summary>
        /// The editor values are copied into NewRec before Verify runs. LastID takes the new
        /// database id, which lets LoadData select the inserted row.
        /// </summary>
        private void Save()
        {
            // The editor text is copied as typed. Unlike TextEditor_Leave, Save does not trim it.
            NewRec.Code = CodeEditor.Text;
            NewRec.Description = DescriptionEditor.Text;
            // Convert.ToInt32 turns a null combo value into 0, so a new source with no group
            // chosen is saved with group ID 0.
            NewRec.RefSourceGroupID = Convert.ToInt32(GroupEditor.Value);

            if (Verify())
            {
                // LastID takes the insert result. If the result is 0 or less, the view stays in
                // Add state with the typed values kept.
                LastID = TheUser.Location.InsertReferralSource(NewRec);

                if (LastID > 0)
                {
                    NewRec.ID = LastID;

                    this.ReferralSources.Sources.Add(NewRec);

                    this.State = CurrentState.Edit;

                    // LoadData finds the new source by LastID and activates it, which moves the
                    // view into Edit state for that row.
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Writes one field of the active source to the database. It does nothing in Add state,
        /// because the record does not exist until Save. A group change reloads the grid with the
        /// new group selected.
        /// </summary>
        private void UpdateField(string Field, object Value)
        {
            // Any exception from the grid or the database write is shown through DisplayEx, and
            // the view stays as it was.
            try
            {
                if (State == CurrentState.Add)
                    return;

                // Every group is searched for the child row of the active source, so the current
                // cell value can be compared with the incoming one.
                foreach (UltraGridRow grpRow in ListGrid.Rows)
                {
                    foreach (UltraGridRow row in grpRow.ChildBands[0].Rows)
                    {
                        if (row.GId() == ID)
                        {
                            // The cell is compared by reference, not by value: a text field's own
                            // Leave handler (CodeEditor_Leave, NameEditor_Leave) has already put the
                            // typed text in the cell when this runs, and must not skip its save.
                            if (row.Cells[Field].Value == Value)
                            {
                                return;
                            }
                        }
                    }
                }

                // ID is the active source. When a group row is active it is 0, and the update is
                // sent for ID 0.
                TheUser.Location.UpdateReferralSourceField(ID, Field, Value);

                if (Field == "RefSourceGroupID")
                {
                    // After a group change the reload selects the new group. LastID still holds
                    // the source, but the groupId match comes first in LoadData.
                    LoadData(Convert.ToInt32(Value));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".UpdateField");
            }
        }

        /// <summary>
        /// Deletes a group. An id of 0 means the active group. When any patients use the group, a
        /// target group must be picked first, and cancelling the picker aborts.
        /// </summary>
        private void DeleteGroup(int id = 0)
        {
            if (id == 0)
            {
                // An explicit id comes from the popup. The toolbar path uses GroupID, which for a
                // group row is that row's own ID.
                id = this.GroupID;
            }

            int new_id = 0;

            // The patient count is read from the active row, not from the row for id. The popup
            // path activates the clicked row in MouseUp, so the two match there.
            if (ListGrid.ActiveRow.GInt("Count") > 0)
            {
                DataTable dt = new DataTable();

                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Description");

                // The group being deleted is excluded from the picker so it cannot be its own
                // target.
                foreach (RefSourceGroup group in ReferralSources.Groups.Where(x => x.ID != id).OrderBy(x => x.Description))
                {
                    dt.Rows.Add(group.ID, group.Description);
                }

                // The picker lists every other group, including inactive ones. Its SelectedID is
                // the group that receives the moved sources.
                using (SearchPresenter presenter = new SearchPresenter("Select Referral Source Group", dt,
                           "The group you've chosen has existing patient referral sources.  Please select the group you would like to move those referral sources to.",
                           new List<string> { "ID" }, null, false, false, true, false, false, true, 0, "", null,
                           true, false, false, false, true, 500, 0, 35, false, false, 0, "", true,
                           UIElementBorderStyle.None, "", ""))
                {
                    presenter.Start();

                    // A SelectedID of 0 means the picker was closed without a choice. Nothing has
                    // been deleted at that point.
                    if (presenter.SelectedID == 0)
                        return;

                    new_id = presenter.SelectedID;
                }
            }

            try
            {
                List<int> delete_list = new List<int>();
                List<int> edit_list = new List<int>();

                // Sources with no patients are deleted outright. Sources still in use are counted
                // as moved, and they are passed to DeleteReferralSourceGroup together with the
                // chosen target group.
                foreach (UltraGridRow r in this.ListGrid.ActiveRow.ChildBands[0].Rows)
                {
                    if (r.GInt("Count") == 0)
                        delete_list.Add(r.GId());
                    else
                        edit_list.Add(r.GId());
                }

                string msg = "";

                // The prompt text is only built when unused sources exist. A group whose sources
                // are all in use, or that has no sources, is deleted without this confirmation.
                if (delete_list.Count > 0)
                {
                    msg = "You are deleting " + delete_list.Count + " " + "referral source".Pluralize(delete_list.Count);

                    if (edit_list.Count > 0)
                    {
                        msg += " and moving " + "referral source".Pluralize(edit_list.Count) + " to another group";
                    }
                }

                if (msg.Length > 0)
                {
                    msg += ".\r\n";
                    msg += "Do you want to continue?";

                    if (!Methods.GetYesNo(msg, "Delete Referral Source Group"))
                    {
                        return;
                    }

                }

                // Unused sources are removed before the group delete runs.
                foreach (int rsID in delete_list)
                {
                    TheUser.Location.DeleteReferralSource(rsID);
                }

                // new_id is 0 when the group's Count was 0, because the picker was skipped in that
                // case.
                TheUser.Location.DeleteReferralSourceGroup(id, new_id);

                // Reloads the location's cached groups so later lookups through TheUser.Location
                // see the change.
                TheUser.Location.LoadReferralSourceGroups();

                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".DeleteGroup");
            }
        }

        private void Delete()
        {
            // Locked is read from the active row. The popup path reaches this method only after
            // MouseUp has activated the clicked source.
            if (this.Locked)
            {
                Methods.DisplayMsg("This is a required referral source and cannot be deleted", "Referral Sources");
                return;
            }

            int new_id = 0;
            int count = 0;

            // The in-use figure is the sum of the two numbers returned. For example, ID 2 and
            // Value 3 give 5 references in the prompt.
            using (var presenter = new SettingsBp(TheUser.ConnectionString))
            {
                // RefSourceInUse is asked about ID, the active source. A null result leaves count
                // at 0, and the source is treated as unused.
                IdAndInt inUse = presenter.RefSourceInUse(ID);

                if (inUse != null)
                {
                    count = inUse.ID + inUse.Value;
                }
            }

            string msg = "";

            // For example, a count of 1 gives the singular wording, and a count of 6 gives "There
            // are 6 references".
            if (count == 1)
            {
                msg = $"There is one reference to the referral source {Description}.  Do you want to continue deleting it?";
            }
            else if (count > 1)
            {
                msg = $"There are {count} references to the referral source {Description}.  Do you want to continue deleting it?";
            }

            if (msg.Length > 0)
            {
                if (!Methods.GetYesNo(msg, "Referral Sources"))
                {
                    return;
                }
            }

            // When the source is referenced, a replacement must be chosen before deleting.
            // Cancelling the picker (SelectedID 0) aborts without changes.
            if (count > 0)
            {
                // The picker columns are ID, Group, Code, Description and Active. The ID column is
                // named in the key list passed to SearchPresenter.
                DataTable dt = new DataTable();

                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Group");
                dt.Columns.Add("Code");
                dt.Columns.Add("Description");
                dt.Columns.Add("Active", typeof(bool));

                // The source being deleted is excluded so it cannot be picked as its own
                // replacement.
                foreach (RefSource source in TheUser.Location.GetReferralSources().Where(x => x.ID != ID).OrderBy(x => x.GroupDescription).ThenBy(x => x.Description))
                {
                    dt.Rows.Add(source.ID, source.GroupDescription, source.Code, source.Description, source.Active);
                }

                using (SearchPresenter presenter = new SearchPresenter("Select a Referral Source", dt,
                           $"Select a Referral Source to replace {Description}", new List<string> { "ID" },
                           null, true, false, true, false, false, false, 0, "", null,
                           false, false, false, false, true, 0, 0, 0, false, false, 0, "", true,
                           UIElementBorderStyle.None, "", ""))
                {
                    presenter.Start();

                    if (presenter.SelectedID == 0)
                        return;

                    new_id = presenter.SelectedID;

                    // SelectedRow is the picked row in the DataTable above. RDescription reads its
                    // Description column for the prompt.
                    if (!Methods.GetYesNo(
                            $"Are you certain you want to delete '{Description}' and replace it with {presenter.SelectedRow.RDescription()}?",
                            "Delete Referral Source"))
                    {
                        return;
                    }
                }
            }

            try
            {
                using (var presenter = new SettingsBp(this.TheUser.ConnectionString))
                {
                    // References are moved to the replacement before the delete runs. When no
                    // replacement was needed, one more confirmation is asked instead.
                    if (new_id > 0)
                    {
                        presenter.ReplaceRefSource(ID, new_id);
                    }
                    else
                    {
                        if (!Methods.GetYesNo($"Are you certain you want to delete '{Description}'?",
                                "Delete Referral Source"))
                        {
                            return;
                        }
                    }

                    // The delete uses ID, the active source. Replacing references first means the
                    // delete does not leave them pointing at a removed source.
                    TheUser.Location.DeleteReferralSource(ID);

                    // LastID still holds the deleted source, so LoadData finds no match for it and
                    // falls back to LastGroupID if one is set.
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".Delete");
            }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "group":
                    AddGroup();
                    break;

                case "add":
                    AddRec();
                    break;

                case "delete":
                    // With no active row Band is -1, so the delete tool does nothing.
                    if (Band == 0)
                    {
                        DeleteGroup();
                    }
                    else if (Band == 1)
                    {
                        Delete();
                    }
                    break;

                case "active":
                    InactiveVisible = !InactiveVisible;
                    // The caption and icon describe what the next click will do. While inactive
                    // rows are shown, the button offers "Hide Inactive".
                    active_button.SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
                    active_button.SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Resources.eye_slash : Resources.eye;
                    // Re-runs InitializeRow on every row, so the Hidden rules pick up the new
                    // InactiveVisible value.
                    ListGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                    break;

            }
        }

        private void HandlePopupMenuToolClick(string key)
        {
            switch (key)
            {
                case "add":
                    AddRec();
                    break;
                case "edit":

                    // The limit of 50 matches the MaxLength of DescriptionEditor. An empty result
                    // or an unchanged result leaves the group as it is.
                    string desc = Methods.GetValue("Referral Source Group Description",
                                                $"Edit the referral source group description '{GridPopupMenu.Description}'",
                                                GridPopupMenu.Description, 50);
					
					if (desc.Length > 0 && desc != GridPopupMenu.Description)
					{
						TheUser.Location.UpdateReferralSourceGroup(GridPopupMenu.ID, desc);

						// The edited group is reselected after the reload.
						this.LastGroupID = GridPopupMenu.ID;

						this.LoadData();
					}

					break;

				case "active":
					// Source rows reach this case too. Their Code is empty, so they write the
					// source's Active field and reselect the source.
					if (GridPopupMenu.Code != "Group")
					{
						TheUser.Location.UpdateReferralSourceField(GridPopupMenu.ID, "Active", true);
						this.LastID = GridPopupMenu.ID;
						this.LoadData();
						break;
					}

					TheUser.Location.UpdateReferralSourceGroupActive(GridPopupMenu.ID, true);

					this.LastGroupID = GridPopupMenu.ID;

					this.LoadData();

					break;

				case "inactive":
					// The confirmation is asked for sources and groups alike. Declining it changes
					// nothing.
					if (Methods.GetYesNo(
                            $"Are you certain you want to deactivate '{GridPopupMenu.Description}'?", 
                            "Deactivate Referral Source Group"))
                    {
						if (GridPopupMenu.Code != "Group")
						{
							TheUser.Location.UpdateReferralSourceField(GridPopupMenu.ID, "Active", false);
							this.LastID = GridPopupMenu.ID;
							this.LoadData();
							break;
						}

						TheUser.Location.UpdateReferralSourceGroupActive(GridPopupMenu.ID, false);

						this.LastGroupID = GridPopupMenu.ID;

						this.LoadData();
					}

					break;

				case "delete":
					
                    // A group delete passes the menu's group ID. A source delete uses the active
                    // row, which MouseUp set to the clicked source.
                    if (GridPopupMenu.Code == "Group")
					{
						DeleteGroup(GridPopupMenu.ID);
					}
					else
					{
						Delete();
					}

					break;

				case "move":
					// Move targets come from TheUser.Location, so inactive groups appear here too
					// unless that call filters them.
					DataTable dt = new DataTable();

					dt.Columns.Add("ID", typeof(int));
					dt.Columns.Add("Description");

					// The source's current group is excluded from the move targets.
					foreach (RefSourceGroup group in TheUser.Location.GetReferralSourceGroups().Where(x => x.ID != (int)GridPopupMenu.GetValue("RefSourceGroupID")))
					{
						dt.Rows.Add(group.ID, group.Description);
					}

					int id = 0;

					using (SearchPresenter presenter = new SearchPresenter("Select Referral Source Group", dt, $"Please select the group you would like to move '{GridPopupMenu.Description}' to.", new List<string> { "ID" },
                               null, false, false, true, false, false, true, 0, "", null,
                               true, false, false, false, true, 350, 0, 35, false, false, 0, "", true,
                               UIElementBorderStyle.None, "", ""))
					{
						presenter.Start();

						// A cancelled picker returns from the whole handler, so the wait cursor is
						// reset by PopupMenu_ToolClick after the call.
						if (presenter.SelectedID == 0)
							return;

						id = presenter.SelectedID;
					}

					if (id > 0)
					{
                        TheUser.Location.UpdateReferralSourceField(GridPopupMenu.ID, "RefSourceGroupID", id);

                        // The moved source is reselected. LoadData then expands its new group to
                        // show it.
                        LastID = GridPopupMenu.ID;

						LoadData();
					}

					break;
			}
        }

        #region Event Handlers;
        /// <summary>
        /// A source row shows the editor panel in Edit state. A group row hides it.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Activation alone, with no edits, is what moves the view between Edit and Group, so
            // every Activate call in LoadData goes through here.
            if (Equals(Band, 1))
            {
                State = CurrentState.Edit;
                ControlPanel.Visible = true;
                LoadState();
                // LoadRec runs after LoadState because LoadState enables every field and LoadRec
                // then applies the locked rule.
                LoadRec();
            }
            else if (Band == 0)
            {
                State = CurrentState.Group;
                ControlPanel.Visible = false;
                LoadState();
            }
        }

        /// <summary>
        /// This runs for each row as LoadData adds it, and again for all rows when the inactive
        /// toggle refreshes the grid.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                if (!e.Row.GActive())
                {
                    e.Row.CellAppearance.BackColor = Color.LightGray;
                }

                // An inactive group stays visible while it still has an active source, or while
                // inactive rows are shown.
                e.Row.Hidden = !this.InactiveVisible && !e.Row.GActive() && !e.Row.GBool("HasActive");

            }

            if (Equals(e.Row.Band.Index, 1))
            {
                // Active sources are not touched here, so their Hidden value stays at its default.
                if (!e.Row.GActive())
                {
                    e.Row.CellAppearance.BackColor = Color.LightGray;
                    e.Row.Hidden = !this.InactiveVisible;
                }
            }
        }

        /// <summary>
        /// Double-clicking a group toggles it and its child band. On a source row, which has no
        /// children, only its own Expanded flag changes.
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

        /// <summary>
        /// A right click activates the row under the pointer before the menu opens, so ID, Band and
        /// Locked describe that row.
        /// </summary>
        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // GetContext returns null when the click lands on a header or on empty grid space, and
            // then no menu opens.
            UltraGridRow row = (UltraGridRow)this.ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));

            if (row != null)
            {
                row.Activate();
                this.ShowGridMenu(row);
            }
        }

        private void GroupEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The combo is sized when its layout is created, which happens when GroupDataSource is
            // first bound.
            Ultra.SizeCombo(this.GroupEditor, false);
        }

        /// <summary>
        /// The selected rows collection is the drag payload. ListGrid_DragDrop reads it back by its
        /// type.
        /// </summary>
        private void ListGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            this.ListGrid.DoDragDrop(ListGrid.Selected.Rows, DragDropEffects.Move);

        }

        /// <summary>
        /// Scrolls one line when the pointer is within 20 pixels of the top or bottom edge, so drop
        /// targets outside the visible area can be reached.
        /// </summary>
        private void ListGrid_DragOver(object sender, DragEventArgs e)
        {
            // Move is always allowed while dragging over the grid. Whether the drop is used is
            // only decided in DragDrop.
            e.Effect = DragDropEffects.Move;

            UltraGrid grid = sender as UltraGrid;

            // scroll for dropping
            Point pt = grid.PointToClient(new Point(e.X, e.Y));

            // For example, with a grid height of 467, a pointer at Y 450 lies in the bottom band
            // above 447 and scrolls down one line.
            if (pt.Y < 20)
            {
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (pt.Y > grid.Height - 20)
            {
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        /// <summary>
        /// Moves the dragged sources to the group under the drop point. Dropping on a source row
        /// uses that row's parent group. An id of -1 means nothing valid was under the pointer, and
        /// the drop is ignored.
        /// </summary>
        private void ListGrid_DragDrop(object sender, DragEventArgs e)
        {
            int id = -1;

            // The drop point arrives in screen coordinates and is converted to grid client
            // coordinates before the hit test.
            UIElement element = this.ListGrid.DisplayLayout.UIElement.ElementFromPoint(this.ListGrid.PointToClient(new Point(e.X, e.Y)));

            // The second argument lets GetContext search the element's ancestors as well, so a
            // drop on a cell still resolves its row.
            UltraGridRow row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;

            if (row != null)
            {
                if ((Equals(row.Band.Index, 1)))
                {
                    id = row.ParentRow.GInt("RefSourceGroupID");
                }
                else
                {
                    id = row.GInt("RefSourceGroupID");
                }
            }
            else
            {
                // When no row is resolved, this falls back to the row that owns the cell under the
                // pointer.
                UltraGridCell cell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;

                if (cell != null)
                {
                    if ((Equals(cell.Row.Band.Index, 1)))
                    {
                        id = cell.Row.ParentRow.GInt("RefSourceGroupID");
                    }
                    else
                    {
                        id = cell.Row.GInt("RefSourceGroupID");
                    }
                }
            }

            if (id == -1)
                return;

            Infragistics.Win.UltraWinGrid.SelectedRowsCollection src = (Infragistics.Win.UltraWinGrid.SelectedRowsCollection)e.Data.GetData(typeof(Infragistics.Win.UltraWinGrid.SelectedRowsCollection));

            // All selected rows are moved. With an empty selection, only the active row is moved.
            if (src.Count > 0)
            {
                // Each selected row gets its own field update, and the grid is reloaded once at
                // the end. LastID is not changed, so the previously selected source is reselected.
                foreach (UltraGridRow row2 in src)
                {
                    TheUser.Location.UpdateReferralSourceField(row2.GId(), "RefSourceGroupID", id);
                }
            }
            else if (ListGrid.ActiveRow != null)
            {
                TheUser.Location.UpdateReferralSourceField(ListGrid.ActiveRow.GId(), "RefSourceGroupID", id);
            }

            // No groupId is passed, so the reload restores LastID or LastGroupID rather than the
            // drop target.
            LoadData();
        }

        /// <summary>
        /// The wait cursor is shown around the handler. Because the reset is not in a finally
        /// block, an exception would leave the wait cursor on.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion;



        #region SearchBox Handlers;

        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // The filter text is applied to ListGrid on every change. Clearing the box passes an
            // empty string, which resets the filter.
            Ultra.FilterGrid(this.ListGrid, e.Value);
        }

        private void SearchBox1_OnClear(object sender, System.EventArgs e)
        {
            Ultra.FilterGrid(this.ListGrid, "");

        }
        #endregion;

        #region Control Event Handlers

        /// <summary>
        /// The control's Tag holds the field name passed to UpdateField, for example "Code" or
        /// "Description".
        /// </summary>
        private void TextEditor_Leave(object sender, System.EventArgs e)
        {
            // The trimmed text is what gets written to the database. The grid cell set by
            // CodeEditor_Leave or NameEditor_Leave keeps the untrimmed text until the next reload.
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void ComboEditor_ValueChanged(object sender, System.EventArgs e)
        {
            if (Loading)
                return;

            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void Combo_AfterCloseUp(object sender, System.EventArgs e)
        {
            // Closing the dropdown writes the chosen group at once, without waiting for focus to
            // leave. A group change then reloads the grid.
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void Combo_Leave(object sender, System.EventArgs e)
        {
            // Leaving the combo sends its Value through UpdateField as well, so a choice made by
            // keyboard without opening the list is also saved.
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void CheckEditor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Loading)
                return;

            UpdateField(((Control)sender).Tag.ToString(), ((UltraCheckEditor)sender).Checked);
        }

        /// <summary>
        /// Copies the text into the grid cell so the row shows the change without a reload.
        /// </summary>
        private void CodeEditor_Leave(object sender, System.EventArgs e)
        {
            // Only a source row has a Code cell, so group rows are skipped. UpdateData commits the
            // cell edit to GridDataSource.
            if (Band == 1)
            {
                ListGrid.ActiveRow.Cells["Code"].Value = CodeEditor.Text;
                ListGrid.UpdateData();
            }
        }

        private void NameEditor_Leave(object sender, System.EventArgs e)
        {
            if (Band == 1)
            {
                // The Description setter writes the grid cell of the active row.
                Description = DescriptionEditor.Text;
                ListGrid.UpdateData();
            }
        }

        /// <summary>
        /// Toggles Active on the source, then reloads so the row's colour and visibility update.
        /// </summary>
        private void ActiveButton_Click(object sender, System.EventArgs e)
        {
            // The new value is the opposite of the active row's Active cell. The reload then
            // recolours the row and reapplies the hidden rules.
            this.UpdateField("Active", !Active);
            this.LoadData();
        }

        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            // Save shows its own messages for duplicates. Blank or placeholder input fails
            // silently and leaves the view in Add state.
            Save();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Returns to Group or Edit state depending on the active row, and reloads the source's
        /// values so the placeholder text is discarded.
        /// </summary>
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            // A null active row or a group row returns to Group state.
            State = ListGrid.ActiveRow == null || ListGrid.ActiveRow.Band.Index == 0 ? CurrentState.Group : CurrentState.Edit;
            // LoadState puts the toolbar and grid back. The panel fields still hold the
            // placeholder text until LoadRec runs on the next line.
            LoadState();
            // A group row keeps the placeholder text in the hidden panel, and AddRec overwrites it
            // on the next add.
            if (ListGrid.ActiveRow != null && ListGrid.ActiveRow.Band.Index == 1)
                LoadRec();
        }
        #endregion;



        #region Dispose/InitializeComponents

        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only when disposing and only when the designer container
            // exists. InitializeComponent always creates that container.
            if (disposing && (components != null))
            {
                components.Dispose();

                // Remove event handlers;
                Methods.RemoveControlEvents(ControlPanel, this.TextEditor_Leave, this.Combo_Leave, this.Combo_AfterCloseUp,
                                                null, null, null, this.CheckEditor_CheckedChanged, null);


                if (this.GridPopupMenu != null)
                {
                    // The popup exists only if a right click ever happened, which is why it is
                    // checked for null first.
                    this.GridPopupMenu.Dispose();
                    this.GridPopupMenu = null;
                }
            }
            
            base.Dispose(disposing);

        }

		// NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn description = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn locked = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Locked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn active = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locked");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn RefSourceGroupID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefSourceGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RefSourceGroup = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefSourceGroup");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Count = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Locked1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Locked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Active1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HasActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RefSource = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefSource");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RefSource", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn id1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn code = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn description1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn active2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridColumn locked2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Locked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Count1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn RefSourceGroupID1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefSourceGroupID");
            Infragistics.Win.UltraWinDataSource.UltraDataBand RefSourceBand = new Infragistics.Win.UltraWinDataSource.UltraDataBand("RefSource");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locked");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Count");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefSourceGroupID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefSourceGroupID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefSourceGroup");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Count");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locked");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasActive");
            ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            CodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.GroupLabel = new Infragistics.Win.Misc.UltraLabel();
            this.GroupEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.GroupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ActiveButton = new Infragistics.Win.Misc.UltraButton();
            LeftPanel = new System.Windows.Forms.Panel();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            searchBox1 = new NorroTra.Modules.Common.SearchBox();
            ControlPanel = new System.Windows.Forms.Panel();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            SaveButton = new Infragistics.Win.Misc.UltraButton();
            CancelButton = new Infragistics.Win.Misc.UltraButton();
            ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupDataSource)).BeginInit();
            LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchBox1)).BeginInit();
            ControlPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            ToolPanel.Location = new System.Drawing.Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new System.Drawing.Size(925, 23);
            ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(925, 23);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(925, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(925, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // CodeLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            CodeLabel.Appearance = appearance1;
            CodeLabel.AutoSize = true;
            CodeLabel.Location = new System.Drawing.Point(65, 57);
            CodeLabel.Name = "CodeLabel";
            CodeLabel.Size = new System.Drawing.Size(42, 19);
            CodeLabel.TabIndex = 2;
            CodeLabel.Text = "Code";
            // 
            // CodeEditor
            // 
            this.CodeEditor.Location = new System.Drawing.Point(115, 52);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(133, 26);
            this.CodeEditor.TabIndex = 1;
            this.CodeEditor.Tag = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(115, 84);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionEditor.Size = new System.Drawing.Size(321, 26);
            this.DescriptionEditor.TabIndex = 2;
            this.DescriptionEditor.Tag = "Description";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            ultraLabel2.Appearance = appearance2;
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(24, 89);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(83, 19);
            ultraLabel2.TabIndex = 4;
            ultraLabel2.Text = "Description";
            // 
            // GroupLabel
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.GroupLabel.Appearance = appearance4;
            this.GroupLabel.AutoSize = true;
            this.GroupLabel.Location = new System.Drawing.Point(59, 23);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(48, 19);
            this.GroupLabel.TabIndex = 171;
            this.GroupLabel.Text = "Group";
            // 
            // GroupEditor
            // 
            this.GroupEditor.DataSource = this.GroupDataSource;
            this.GroupEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            UltraGridBand2.ColHeadersVisible = false;
            id.Header.VisiblePosition = 0;
            id.Hidden = true;
            description.Header.VisiblePosition = 1;
            locked.Header.VisiblePosition = 2;
            locked.Hidden = true;
            active.Header.VisiblePosition = 3;
            active.Hidden = true;
            UltraGridBand2.Columns.AddRange(new object[] {
            id,
            description,
            locked,
            active});
            this.GroupEditor.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
            this.GroupEditor.DisplayMember = "Description";
            this.GroupEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.GroupEditor.DropDownWidth = 310;
            this.GroupEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupEditor.Location = new System.Drawing.Point(115, 19);
            this.GroupEditor.Name = "GroupEditor";
            this.GroupEditor.Size = new System.Drawing.Size(321, 27);
            this.GroupEditor.TabIndex = 0;
            this.GroupEditor.Tag = "RefSourceGroupID";
            this.GroupEditor.ValueMember = "ID";
            this.GroupEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GroupEditor_InitializeLayout);
            // 
            // GroupDataSource
            // 
            ultraDataColumn25.DataType = typeof(int);
            ultraDataColumn27.DataType = typeof(bool);
            ultraDataColumn28.DataType = typeof(bool);
            this.GroupDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28});
            // 
            // ActiveButton
            // 
            ActiveButton.AutoSize = true;
            ActiveButton.Location = new System.Drawing.Point(198, 3);
            ActiveButton.Name = "ActiveButton";
            ActiveButton.Size = new System.Drawing.Size(88, 29);
            ActiveButton.StyleSetName = "ButtonLink";
            ActiveButton.TabIndex = 3;
            ActiveButton.Text = "Deactivate";
            ActiveButton.Visible = false;
            ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // LeftPanel
            // 
            LeftPanel.Controls.Add(this.ListGrid);
            LeftPanel.Controls.Add(searchBox1);
            LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            LeftPanel.Location = new System.Drawing.Point(0, 23);
            LeftPanel.Name = "LeftPanel";
            LeftPanel.Size = new System.Drawing.Size(438, 507);
            LeftPanel.TabIndex = 0;
            // 
            // ListGrid
            // 
            this.ListGrid.AllowDrop = true;
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListGrid.DataSource = this.GridDataSource;
            RefSourceGroupID.Header.VisiblePosition = 0;
            RefSourceGroupID.Hidden = true;
            RefSourceGroup.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Left";
            RefSourceGroup.Header.Appearance = appearance9;
            RefSourceGroup.Header.Caption = "Group";
            RefSourceGroup.Header.VisiblePosition = 1;
            RefSourceGroup.Width = 328;
            appearance17.TextHAlignAsString = "Right";
            Count.CellAppearance = appearance17;
            appearance10.TextHAlignAsString = "Right";
            Count.Header.Appearance = appearance10;
            Count.Header.Caption = "Patients";
            Count.Header.VisiblePosition = 2;
            Count.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            Count.Width = 65;
            Locked1.Header.VisiblePosition = 3;
            Locked1.Hidden = true;
            Active1.Header.VisiblePosition = 4;
            Active1.Hidden = true;
            HasActive.Header.VisiblePosition = 5;
            HasActive.Hidden = true;
            RefSource.Header.VisiblePosition = 6;
            UltraGridBand3.Columns.AddRange(new object[] {
            RefSourceGroupID,
            RefSourceGroup,
            Count,
            Locked1,
            Active1,
            HasActive,
            RefSource});
            UltraGridBand3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            id1.Header.VisiblePosition = 0;
            id1.Hidden = true;
            code.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Left";
            code.Header.Appearance = appearance11;
            code.Header.VisiblePosition = 2;
            code.Width = 110;
            description1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Left";
            description1.Header.Appearance = appearance12;
            description1.Header.VisiblePosition = 1;
            description1.Width = 200;
            active2.Header.VisiblePosition = 4;
            active2.Hidden = true;
            locked2.Header.VisiblePosition = 5;
            locked2.Hidden = true;
            Count1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            Count1.CellAppearance = appearance13;
            appearance14.TextHAlignAsString = "Right";
            Count1.Header.Appearance = appearance14;
            Count1.Header.Caption = "Patients";
            Count1.Header.VisiblePosition = 3;
            Count1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            Count1.Width = 65;
            RefSourceGroupID1.Header.VisiblePosition = 6;
            UltraGridBand4.Columns.AddRange(new object[] {
            id1,
            code,
            description1,
            active2,
            locked2,
            Count1,
            RefSourceGroupID1});
            UltraGridBand4.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ListGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand3);
            this.ListGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand4);
            this.ListGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ListGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
            this.ListGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.Location = new System.Drawing.Point(3, 36);
            this.ListGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(431, 467);
            this.ListGrid.TabIndex = 6;
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            this.ListGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ListGrid_SelectionDrag);
            this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
            this.ListGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListGrid_DragDrop);
            this.ListGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ListGrid_DragOver);
            this.ListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListGrid_MouseUp);
            // 
            // GridDataSource
            // 
            ultraDataColumn31.DataType = typeof(int);
            ultraDataColumn34.DataType = typeof(bool);
            ultraDataColumn35.DataType = typeof(bool);
            ultraDataColumn36.DataType = typeof(int);
            ultraDataColumn37.DataType = typeof(int);
            RefSourceBand.Columns.AddRange(new object[] {
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            RefSourceBand});
            ultraDataColumn38.DataType = typeof(int);
            ultraDataColumn40.DataType = typeof(int);
            ultraDataColumn41.DataType = typeof(bool);
            ultraDataColumn42.DataType = typeof(bool);
            ultraDataColumn43.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43});
            // 
            // searchBox1
            // 
            searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            searchBox1.Location = new System.Drawing.Point(3, 3);
            searchBox1.Name = "searchBox1";
            searchBox1.Size = new System.Drawing.Size(432, 26);
            searchBox1.TabIndex = 0;
            searchBox1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox1_OnSearchTextChanged);
            searchBox1.OnClear += new System.EventHandler(this.SearchBox1_OnClear);
            // 
            // ControlPanel
            // 
            ControlPanel.Controls.Add(this.ButtonPanel);
            ControlPanel.Controls.Add(this.GroupEditor);
            ControlPanel.Controls.Add(CodeLabel);
            ControlPanel.Controls.Add(this.CodeEditor);
            ControlPanel.Controls.Add(ultraLabel2);
            ControlPanel.Controls.Add(this.GroupLabel);
            ControlPanel.Controls.Add(this.DescriptionEditor);
            ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ControlPanel.Location = new System.Drawing.Point(438, 23);
            ControlPanel.Name = "ControlPanel";
            ControlPanel.Size = new System.Drawing.Size(487, 507);
            ControlPanel.TabIndex = 1;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(ActiveButton);
            this.ButtonPanel.Controls.Add(SaveButton);
            this.ButtonPanel.Controls.Add(CancelButton);
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Location = new System.Drawing.Point(147, 126);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(289, 35);
            this.ButtonPanel.TabIndex = 172;
            // 
            // SaveButton
            // 
            SaveButton.Location = new System.Drawing.Point(104, 3);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(88, 29);
            SaveButton.TabIndex = 4;
            SaveButton.Text = "Save";
            SaveButton.Visible = false;
            SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            CancelButton.Location = new System.Drawing.Point(10, 3);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(88, 29);
            CancelButton.TabIndex = 5;
            CancelButton.Text = "Cancel";
            CancelButton.Visible = false;
            CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ultraSplitter1
            // 
            ultraSplitter1.Location = new System.Drawing.Point(438, 23);
            ultraSplitter1.Name = "ultraSplitter1";
            ultraSplitter1.RestoreExtent = 0;
            ultraSplitter1.Size = new System.Drawing.Size(6, 507);
            ultraSplitter1.TabIndex = 174;
            // 
            // RefSourceSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(ultraSplitter1);
            this.Controls.Add(ControlPanel);
            this.Controls.Add(LeftPanel);
            this.Controls.Add(ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RefSourceSetupView";
            this.Size = new System.Drawing.Size(925, 530);
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupDataSource)).EndInit();
            LeftPanel.ResumeLayout(false);
            LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchBox1)).EndInit();
            ControlPanel.ResumeLayout(false);
            ControlPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion;
    }
}
