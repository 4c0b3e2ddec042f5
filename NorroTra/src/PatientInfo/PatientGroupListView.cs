/*
 * Shows one patient's groups in a two-level grid, with groups on top and each group's member
 * patients beneath, and lets the user edit, add to or delete both. Initialize stores the patient
 * id and calls LoadData, which builds a two-table DataSet joined by a relation and binds it, so
 * band 0 holds groups and band 1 holds members. Each edit or button click writes straight to the
 * database through a short-lived PatientBp, then calls GetPatientGroups(true) and raises OnUpdate.
 * Reloading rebinds the whole grid and collapses it, so the affected group is found by id and
 * expanded again.
 */
namespace NorroTra.Modules.PatientInfo
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Properties;
    using CydeVo;
    using CydeVo.Model;
    using ZendeTor;
    using Search;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

    /// <summary>
    /// Used to add patient to other groups and atd.
    /// </summary>
    public partial class PatientGroupListView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PatientGroupListView" /> class.
        /// </summary>
        public PatientGroupListView()
        {
            this.InitializeComponent();
            this.Tbm.FormatToolbarManager(5);
            // The key "add" is the one Tbm_ToolClick tests to run AddToGroup.
            this.Tbm.AddButtonTool("add", "Add to Group", "add");
        }

        /// <summary>
        /// Event handler for what to do when the group is updated.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnAddToGroup;

        /// <summary>
        /// Add on update event.
        /// </summary>
        public event EventHandler OnUpdate;

        /// <summary>
        /// Gets the user.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Gets my locations.
        /// </summary>
        private ILocationData MyLoc => this.TheUser.Location;

        /// <summary>
        /// Gets the patient id.
        /// </summary>
        private int PatientID { get; set; }

        /// <summary>
        /// Gets the patient.
        /// </summary>
        private IPatientData PatientData => this.MyLoc.GetMyPatient(this.PatientID);

        /// <summary>
        /// The initialize method.
        /// </summary>
        /// <param name="patientId">Sent in patient id.</param>
        public void Initialize(int patientId)
        {
            // PatientData looks the patient up by this id on every access, so it must be set
            // before LoadData and before any grid handler runs.
            this.PatientID = patientId;
            this.LoadData();
            // Expands the first group whose type id is 1, or else the first group row; with no
            // groups at all nothing is expanded.
            var mainGroup = this.ListGrid.Rows.Where(x => x.GInt("PatientGroupTypeID") == 1);
            if (mainGroup.Any())
            {
                mainGroup.First().ExpandAll();
            }
            else
            {
                if (this.ListGrid.Rows.Count > 0)
                {
                    this.ListGrid.Rows[0].ExpandAll();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid's data from the patient's groups, discarding any expansion, selection
        /// or unsaved edits in the grid.
        /// </summary>
        private void LoadData()
        {
            // Reads with false here, while every write path calls GetPatientGroups(true) and
            // ignores its result.
            var groups = this.PatientData.GetPatientGroups(false);
            var ds = new DataSet();
            ds.Tables.Add("Groups");
            ds.Tables[0].Columns.Add("ID", typeof(int));
            ds.Tables[0].Columns.Add("PatientGroupTypeID", typeof(int));
            // Columns added without a type are strings, as are AcctNo, Name and Role below.
            ds.Tables[0].Columns.Add("Description");
            ds.Tables.Add("Patients");
            ds.Tables[1].Columns.Add("PatientGroupID", typeof(int));
            ds.Tables[1].Columns.Add("PatientID", typeof(int));
            ds.Tables[1].Columns.Add("AcctNo");
            ds.Tables[1].Columns.Add("Name");
            ds.Tables[1].Columns.Add("Role");
            foreach (var group in groups)
            {
                ds.Tables[0].Rows.Add(new object[] { group.ID, group.PatientGroupTypeID, group.Description });
                foreach (var pt in group.Patients)
                {
                    // Role is filled from the member's Description, and Name is the display name
                    // built from first, last and nick names.
                    ds.Tables[1].Rows.Add(new object[] { pt.PatientGroupID, pt.PatientID, pt.AcctNo, Methods.PatientName(pt.FirstName, pt.LastName, pt.NickName), pt.Description });
                }
            }

            // Adding this relation also adds a unique constraint on Groups.ID and a foreign key on
            // Patients.PatientGroupID. If two groups share an ID, or a member's PatientGroupID
            // matches no group, Add throws.
            ds.Relations.Add("PatientGroupPatient", ds.Tables[0].Columns["ID"], ds.Tables[1].Columns["PatientGroupID"]);
            // Binding to "Groups" makes the relation the child band, so the grid gets band 0 for
            // groups and band 1 for members.
            this.ListGrid.SetDataBinding(ds, "Groups");
        }

        /// <summary>
        /// Hands the adding itself to OnAddToGroup subscribers, which report through e: Value must
        /// be set for anything to follow, and ID may name the group they used.
        /// </summary>
        private void AddToGroup()
        {
            BoolEventArgs e = new BoolEventArgs();
            this.OnAddToGroup?.Invoke(this, e);
            if (!e.Value)
            {
                return;
            }

            var ids = new List<int>();

            // A positive ID picks that group. Otherwise the active row picks it, directly for a
            // group row or through its parent for a member row. With neither, the grid is still
            // reloaded but nothing is expanded.
            if (e.ID > 0)
            {
                ids.Add(e.ID);
            }
            else if (this.ListGrid.ActiveRow != null)
            {
                if (this.ListGrid.ActiveRow.Band.Index == 0)
                {
                    ids.Add(this.ListGrid.ActiveRow.GInt("ID"));
                }
                else
                {
                    ids.Add(this.ListGrid.ActiveRow.ParentRow.GInt("ID"));
                }
            }

            this.LoadData();
            foreach (var id in ids)
            {
                var xRow = this.ListGrid.Rows.Where(x => x.GId() == id);
                if (xRow.Any())
                {
                    xRow.First().ExpandAll();
                }
            }
        }

        /// <summary>
        /// Lets the user search for another patient and inserts that patient into group id, whose
        /// description appears in the search prompt.
        /// </summary>
        private void AddOtherToGroup(int id, string description)
        {
            int pid;
            using (SearchPresenter xPresenter = new SearchPresenter("Add Patient to Group", "Select patient to add to '" + description + "'", string.Empty, false))
            {
                xPresenter.Start(string.Empty);
                // A SelectedID of 0 means nothing was chosen, so it returns before any write; the
                // presenter is disposed before the insert runs.
                if (xPresenter.SelectedID == 0)
                {
                    return;
                }
                else
                {
                    pid = xPresenter.SelectedID;
                }
            }

            try
            {
                using (var adapter = new PatientBp(this.TheUser.ConnectionString))
                {
                    adapter.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = id, PatientID = pid });
                }

                // The refresh and OnUpdate come before the reload, so listeners see the change
                // even though this grid is rebuilt afterwards.
                this.PatientData.GetPatientGroups(true);
                this.OnUpdate?.Invoke(this, new EventArgs());
                this.LoadData();
                var xRow = this.ListGrid.Rows.Where(x => x.GId() == id);
                if (xRow.Any())
                {
                    xRow.First().ExpandAll();
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the grid is neither reloaded nor expanded.
                Methods.DisplayEx("PatientGroupListView.AddOtherToGroup", ex.Message);
            }
        }

        /// <summary>
        /// Runs again whenever LoadData rebinds the grid, so the Exists checks keep repeat passes
        /// from adding the value lists and columns twice.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var parentBand = layout.Bands[0];
            var childBand = layout.Bands[1];
            layout.RemoveActiveAndSelectedAppearances();
            if (!layout.ValueLists.Exists("type"))
            {
                layout.ValueLists.Add("type");
                foreach (var type in this.MyLoc.GetPatientGroupTypes(false))
                {
                    // Each item stores the type ID as its value and shows its Description, so the
                    // type column holds ids but displays names.
                    layout.ValueLists["type"].ValueListItems.Add(type.ID, type.Description);
                }
            }

            if (!layout.ValueLists.Exists("role"))
            {
                layout.ValueLists.Add("role");
                layout.ValueLists["role"].ValueListItems.Add("Mother");
                layout.ValueLists["role"].ValueListItems.Add("Father");
                layout.ValueLists["role"].ValueListItems.Add("Spouse");
                layout.ValueLists["role"].ValueListItems.Add("Partner");
                layout.ValueLists["role"].ValueListItems.Add("Child");
                layout.ValueLists["role"].ValueListItems.Add("Grandmother");
                layout.ValueLists["role"].ValueListItems.Add("Grandfather");
                layout.ValueLists["role"].ValueListItems.Add("Employee");
            }

            if (!parentBand.Columns.Exists("delete"))
            {
                // "delete" is an unbound column that exists only in the grid, with no DataSet
                // column behind it. Its trash buttons are handled in ListGrid_ClickCellButton.
                parentBand.Columns.Add("delete");
            }

            if (!childBand.Columns.Exists("delete"))
            {
                childBand.Columns.Add("delete");
            }

            // Parent Band
            parentBand.HideGridCols();
            parentBand.ShowGridCols("PatientGroupTypeID", "Description", "Role", "delete");
            parentBand.SetColHeader("PatientGroupTypeID", "Type");
            parentBand.SetColValueList("PatientGroupTypeID", "type");
            parentBand.SetColStyle("PatientGroupTypeID", ColumnStyle.DropDownList);
            parentBand.SetColMaxLength("Description", 50);
            // The plus button on Description raises ClickCellButton, which opens AddOtherToGroup
            // for that group.
            parentBand.FormatFuncColumn("Description", Resources.plus, "Group", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
            parentBand.FormatFuncCol("delete", Resources.trash_alt, HAlign.Center, colWidth: 23);

            // Child Band
            childBand.HideGridCols();
            childBand.ShowGridCols("AcctNo", "Name", "Role", "delete");
            // The AcctNo button opens the patient menu for that member and closes the host form.
            childBand.FormatFuncColumn("AcctNo", Resources.magic, "Acct #", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
            childBand.SetColMaxLength("Role", 50);
            childBand.SetColValueList("Role", "role");
            // DropDown, unlike DropDownList on the type column, accepts typed roles that are not
            // in the list, limited to 50 characters.
            childBand.SetColStyle("Role", ColumnStyle.DropDown);
            childBand.SetColMinWidth("Role", 120);
            childBand.FormatFuncCol("delete", Resources.trash_alt, HAlign.Center, colWidth: 23);

            // Sizing
            ((UltraGrid)sender).SizeUltraGrid(false, true, false, true, false, false, true, false, false, false);
            this.ListGrid.SizeCols("Description", 60);
            // Measured after the sizing pass, so the type column keeps its fitted width plus 20 as
            // a floor.
            parentBand.SetColMinWidth("PatientGroupTypeID", parentBand.GetColWidth("PatientGroupTypeID") + 20);
            childBand.SetCellActivation(Activation.NoEdit, "AcctNo", "Name");
        }

        /// <summary>
        /// Saves an edited cell at once: group type or description updates the whole group row, and
        /// Role updates one member link.
        /// </summary>
        private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            // These keys are shown only in band 0, so the row here is a group row.
            if (e.Cell.Column.Key == "PatientGroupTypeID" || e.Cell.Column.Key == "Description")
            {
                try
                {
                    using (var adapter = new PatientBp(this.TheUser.ConnectionString))
                    {
                        adapter.UpdatePatientGroup(new PatientGroup { ID = e.Cell.Row.GId(), PatientGroupTypeID = e.Cell.Row.GInt("PatientGroupTypeID"), Description = e.Cell.Row.GDescription() });
                    }

                    this.PatientData.GetPatientGroups(true);
                    this.OnUpdate?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PatientGroupListView.UpdateGroup", ex.Message);
                }
            }
            else if (e.Cell.Column.Key == "Role")
            {
                try
                {
                    using (var adapter = new PatientBp(this.TheUser.ConnectionString))
                    {
                        // The member row is identified by group id and patient id, and its Role
                        // text is stored as the link's Description.
                        adapter.UpdatePatientGroupPatient(new PatientGroupPatient { PatientGroupID = e.Cell.Row.GInt("PatientGroupID"), PatientID = e.Cell.Row.GPatientID(), Description = e.Cell.Row.GString("Role") });
                    }

                    // Runs only if the update did not throw, so listeners hear only of saved
                    // changes.
                    this.PatientData.GetPatientGroups(true);
                    this.OnUpdate?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PatientGroupListView.UpdateGroupPatient", ex.Message);
                }
            }

            // Every exception inside is caught, so the cursor is always reset here.
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Dispatches a cell button by band and column key: group description adds a member, group
        /// trash deletes the group, AcctNo opens the patient menu, and member trash removes the
        /// member.
        /// </summary>
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            var selRow = e.Cell.Row;
            if (e.Cell.Column.Band.Index == 0)
            {
                // Parent Band
                if (e.Cell.Column.Key == "Description")
                {
                    this.AddOtherToGroup(selRow.GId(), selRow.GDescription());
                }
                else if (e.Cell.Column.Key == "delete")
                {
                    // Confirmation is asked only when the group has more than one member: a group
                    // with 1 member is deleted at once, while one with 2 prompts first.
                    if (selRow.ChildBands[0].Rows.Count > 1 && !Methods.GetYesNo("Are you certain you would like to delete the group '" + selRow.GDescription() + "'?", "Delete Group"))
                    {
                        // Early returns reset the cursor themselves because they skip the reset at
                        // the end.
                        this.ShowDefaultCursor();
                        return;
                    }

                    try
                    {
                        using (var adapter = new PatientBp(this.TheUser.ConnectionString))
                        {
                            adapter.DeletePatientGroup(selRow.GId());
                        }

                        // The grid row is removed only after the database delete succeeds, and
                        // Delete(false) does it without the grid's own prompt. If the delete
                        // throws, the row stays.
                        e.Cell.Row.Delete(false);
                        this.PatientData.GetPatientGroups(true);
                        this.OnUpdate?.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("PatientGroupListView.Delete", ex.Message);
                    }
                }
            }
            else if (e.Cell.Column.Key == "AcctNo")
            {
                // Child Band
                this.TheUser.MainPresenter.LoadPatientPopupMenu(selRow.GPatientID(), null, false, null, null);
                // The menu call comes first and the form is closed afterwards, and the cursor
                // reset below still runs.
                this.ParentForm.Close();
            }
            else if (e.Cell.Column.Key == "delete")
            {
                // Removing a member always asks first, naming the member and the parent group.
                if (!Methods.GetYesNo("Are you certain you would like to remove " + selRow.GName() + " from '" + selRow.ParentRow.GDescription() + "'?", "Remove Patient from Group"))
                {
                    this.ShowDefaultCursor();
                    return;
                }

                try
                {
                    using (var adapter = new PatientBp(this.TheUser.ConnectionString))
                    {
                        adapter.DeletePatientGroupPatient(new PatientGroupPatient { PatientGroupID = selRow.GInt("PatientGroupID"), PatientID = selRow.GInt("PatientID") });
                    }

                    // Only the local row is dropped, with no reload, so the rest of the grid keeps
                    // its expansion.
                    e.Cell.Row.Delete(false);
                    this.PatientData.GetPatientGroups(true);
                    this.OnUpdate?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PatientGroupListView.DeletePatient", ex.Message);
                }
            }

            this.ShowDefaultCursor();
        }

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Only the "add" tool added in the constructor does anything; other keys just flash
            // the wait cursor.
            if (e.Tool.Key == "add")
            {
                this.AddToGroup();
            }

            this.ShowDefaultCursor();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes the form hosting this control, not only the control.
            this.ParentForm.Close();
        }
    }
}
