/*
 * Maintains master carrier groups in a list-and-detail view. The left grid lists the location's
 * groups, and activating a row fills the Info tab with the group's code, description and member
 * carriers, while the Checks and Attachments tabs load only when shown. Edits in the code and
 * description editors are saved when an editor loses focus and again before the list changes rows;
 * a failed save cancels the row change, so the user stays on that row. Master checks and their
 * child checks are fetched on a BackgroundWorker into a two-table DataSet, and a pending flag
 * folds overlapping requests into a single rerun. Initialize must be called after construction,
 * because until then date-range changes do not load checks.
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
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.CarrierInfo
{
    public partial class CarrierGroupView : UserControl
    {
        /// <summary>
        /// Kept so LoadList and LoadRec can enable or show them. The tool keys given in the
        /// constructor ('close', 'add', 'delete', 'active') are the keys TbmMain_ToolClick
        /// dispatches on.
        /// </summary>
        private readonly ButtonTool AddButton;
        private readonly ButtonTool DeleteButton;
        /// <summary>
        /// Its Checked state decides whether CarrierGrid_InitializeRow hides inactive carriers.
        /// Clicking it re-fires InitializeRow for every carrier row.
        /// </summary>
        private readonly StateButtonTool ActiveTool;
        /// <summary>
        /// Created by LoadAttachments. LoadRec disposes it whenever a group is loaded, and the
        /// designer's Dispose disposes it when the control goes away.
        /// </summary>
        private IFileVaultView AttachView;
        /// <summary>
        /// Holds only the most recently opened check menu. ChecksGrid_ClickCellButton unhooks and
        /// disposes the old menu before building a new one, and HandlePopupMenuToolClick reads the
        /// row values stored in it.
        /// </summary>
        private Common.PopupMenu PopupMenu;

        /// <summary>
        /// The signed-in user from Constants, which supplies the location, connection string and
        /// main presenter used throughout this class.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Set at the end of Initialize, so the date-range assignment made during setup cannot
        /// start a check load.
        /// </summary>
        private bool Initialized { get; set; }
        /// <summary>
        /// Master check ID that was active when LoadChecks ran, or 0. After binding, the matching
        /// row is reactivated and expanded, so a reload keeps the user's place.
        /// </summary>
        private int LastGroupCheckID { get; set; }
        /// <summary>
        /// Cleared by LoadRec and set by LoadAttachments, so the Attachments tab builds its view at
        /// most once per loaded group.
        /// </summary>
        private bool AttachmentsLoaded { get; set; }
        /// <summary>
        /// Set when LoadChecks is called while the worker is still running. The completion handler
        /// then discards that run's result and starts again, so several quick requests end in one
        /// reload.
        /// </summary>
        private bool ReloadPending { get; set; }

        /// <summary>
        /// Code and Description return the values stored in the active list row, or an empty string
        /// when no row is active. SaveRec compares the editors against them to see whether anything
        /// changed.
        /// </summary>
        private string Code
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GCode();
                return "";
            }
        }

        private string Description
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GDescription();
                return "";
            }
        }

        /// <summary>
        /// ID of the active list row, or 0 when no row is active. SaveRec, DeleteRec,
        /// LoadAttachments and the check worker all read it, so each acts on whichever row is
        /// active at that moment.
        /// </summary>
        public int ID
        {
            get
            {
                if (ListGrid.ActiveRow != null)
                    return ListGrid.ActiveRow.GId();
                
                return 0;
            }
        }

        /// <summary>
        /// Filled by the worker and bound by the completion handler. A null value means the last
        /// load threw.
        /// </summary>
        private DataSet CheckDs { get; set; }

        /// <summary>
        /// Tools are added here because readonly fields can only be assigned in a constructor.
        /// </summary>
        public CarrierGroupView()
        {
            InitializeComponent();

            TbmMain.FormatToolbarManager(5);
            TbmMain.AddButtonTool("close", "Close", Methods.GetAppImage("close"));
            AddButton = TbmMain.AddButtonTool("add", "&Add New Master Carrier", Methods.GetAppImage("add"));
            DeleteButton = TbmMain.AddButtonTool("delete", "&Delete Master Carrier", Methods.GetAppImage("delete"));
            ActiveTool = TbmMain.AddToolbarStateButton("active", "Show Inactive Carriers", "show", "hide");
        }

        /// <summary>
        /// Must run once after the control is placed. It fills the list, then sets the range to
        /// this month while Initialized is still false, so CheckDateRange_DateChanged returns
        /// without loading before a group is shown.
        /// </summary>
        public void Initialize()
        {
            SearchBox1.ShowSearchButton();
            LoadList();
            CheckDateRange.DateRangeValue = DateRangeValue.This_Month;
            Initialized = true;
        }

        /// <summary>
        /// The active master check is remembered only while a data source is bound. LoadRec clears
        /// the data source first, so after switching groups LastGroupCheckID is 0 and nothing is
        /// reselected.
        /// </summary>
        public void LoadChecks()
        {
            LastGroupCheckID = 0;
            if (ChecksGrid.DataSource != null && ChecksGrid.ActiveRow != null)
            {
                LastGroupCheckID = ChecksGrid.ActiveRow.GGroupCheckID();
            }

            // RunWorkerAsync throws on a busy worker, so the request is deferred to the completion
            // handler instead.
            if (Bgw.IsBusy)
            {
                ReloadPending = true;
                return;
            }

            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Rebuilds the list from the location's carrier groups. When id is positive, the row with
        /// that ID is activated, which runs LoadRec through AfterRowActivate. With id 0, or when no
        /// row matches, this method activates nothing.
        /// </summary>
        private void LoadList(int id = 0)
        {
            AddButton.SharedProps.Enabled = true;
            DeleteButton.SharedProps.Enabled = true;

            GridDataSource.Rows.Clear();
            foreach (CydeVo.Model.CarrierGroup carrierGroup in TheUser.Location.GetCarrierGroups())
            {
                // A group whose description is '<NONE>' is listed with an empty description; its
                // code is kept.
                if (carrierGroup.Description == "<NONE>")
                    GridDataSource.Rows.Add(new object[] {carrierGroup.ID, carrierGroup.Code, ""});
                else
                    GridDataSource.Rows.Add(new object[] {carrierGroup.ID, carrierGroup.Code, carrierGroup.Description});
            }

            // With an empty list, the tabs and the Delete tool are disabled, since every tab works
            // on the active group.
            if (ListGrid.Rows.Count == 0)
            {
                DeleteButton.SharedProps.Enabled = false;
                TabMain.Enabled = false;
            }
            else
            {
                DeleteButton.SharedProps.Enabled = true;
                TabMain.Enabled = true;
            }

            if (id <= 0)
                return;

            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.GId() == id)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Shows one group on the Info tab. A non-empty code is looked up by exact match and
        /// replaces id when found; otherwise id stays as passed. When id is still 0, the active row
        /// supplies it, and with no active row nothing is loaded. Checks and attachments are
        /// discarded first, so TabMain_SelectedTabChanged fetches them again for the new group.
        /// </summary>
        private void LoadRec(int id = 0, string code = "")
        {
            ChecksGrid.DataSource = null;

            // The previous group's file view is removed from the tab and disposed, so each group
            // gets a view of its own.
            if (AttachView != null)
            {
                AttachmentsTabPage.Controls.Remove((Control) AttachView);
                if (!((Control) AttachView).IsDisposed)
                    ((Control) AttachView).Dispose();
                AttachView = null;
            }

            AttachmentsLoaded = false;

            if (code.Length > 0)
            {
                foreach (UltraGridRow row in ListGrid.Rows)
                {
                    if (row.GCode() == code)
                    {
                        id = row.GId();
                        break;
                    }
                }
            }

            if (id == 0)
            {
                if (ListGrid.ActiveRow != null)
                {
                    id = ListGrid.ActiveRow.GId();
                }
                else
                {
                    return;
                }
            }

            // Only the row whose ID equals id is loaded. If no row matches, the editors and the
            // carrier grid keep their old contents.
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.GId() != id)
                    continue;
                CodeEditor.Text = row.GCode();
                DescriptionEditor.Text = row.GDescription();

                // Member carriers are shown sorted by company, with a func column whose button
                // CarrierGrid_ClickCellButton handles.
                using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
                    CarrierGrid.SetGridDt(carrierBp.GetCarriersByCarrierGroupID(id).OrderBy(x => x.Company).ToList()
                        .ObjListToDt().AddFuncCol());

                CodeEditor.Enabled = id != 0;
                DescriptionEditor.Enabled = id != 0;
                DeleteButton.SharedProps.Visible = id != 0;
                TabMain.Enabled = true;
                // After this activation, ID refers to this row, and the rest of the loop reads ID
                // rather than id.
                row.Activate();

                // A non-positive ID hides the Checks and Attachments tabs, because both are keyed
                // by the group ID.
                if (ID <= 0)
                {
                    TabMain.Tabs["checks"].Visible = TabMain.Tabs["attach"].Visible = false;
                    return;
                }

                TabMain.Tabs["checks"].Visible = TabMain.Tabs["attach"].Visible = true;
                // Only the tab already on screen is refreshed here. The other tab loads when it is
                // selected, because its data source or loaded flag was cleared above.
                if (TabMain.SelectedTab.Key == "checks")
                {
                    LoadChecks();
                    return;
                }

                if (TabMain.SelectedTab.Key == "attach")
                    LoadAttachments();

                break;
            }
        }

        /// <summary>
        /// Saves pending edits on the active row first and stops if that save fails. The dialog
        /// reopens until the user cancels, leaves the code blank, or enters a code that no listed
        /// group uses, compared case-insensitively. For example, entering 'abc' when 'ABC' exists
        /// shows the message and reopens the form.
        /// </summary>
        private void AddRec()
        {
            if (ListGrid.ActiveRow != null && !SaveRec())
                return;
            try
            {
                string code = "", description = "";
                using (ControlForm frm = new ControlForm())
                using (Common.CodeAndDescriptionView view = new Common.CodeAndDescriptionView(false, true))
                {
                    Methods.InitializeForm(frm, view, "New Master Carrier");
                    view.Prompt = "Please specify a unique code and a description for the Master Carrier:";
                    do
                    {
                        frm.ShowDialog();
                        if (!view.Saved)
                            return;
                        if (view.Code.Trim().Length == 0)
                            return;

                        bool codeTaken = false;
                        foreach (UltraGridRow row in ListGrid.Rows)
                        {
                            if (row.GCode().ToLower() != view.Code.ToLower())
                                continue;
                            Methods.DisplayMsg("'" + row.GCode() + "' already exists as a Master Carrier code.",
                                "New Master Carrier");
                            codeTaken = true;
                            break;
                        }

                        if (!codeTaken)
                        {
                            code = view.Code;
                            description = view.Description;
                            break;
                        }
                    } while (true);
                }

                // The new group's ID from InsertCarrierGroup is passed to LoadList, so the new
                // group is activated and loaded.
                LoadList(TheUser.Location.InsertCarrierGroup(code, description));
                TabMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CarrierGroupView.AddRec", ex.Message);
            }
        }

        /// <summary>
        /// Returns false, which makes ListGrid_BeforeRowDeactivate keep the current row, when the
        /// code is blank, another row already has the trimmed code, or the update throws. Returns
        /// true without writing when neither editor differs from the active row.
        /// </summary>
        public bool SaveRec()
        {
            if (CodeEditor.Text.Trim().Length == 0)
                return false;
            if (CodeEditor.Text == Code && DescriptionEditor.Text == Description)
                return true;

            foreach (UltraGridRow row in ListGrid.Rows)
            {
                // The active row is skipped, so saving a group under its current code is not a
                // duplicate. This comparison is case-sensitive.
                if (row.GId() == ID || row.GCode() != CodeEditor.Text.Trim())
                    continue;
                Methods.DisplayMsg("'" + CodeEditor.Text.Trim() + "' already exists as a Master Carrier code.", "Master Carrier");
                return false;
            }

            try
            {
                TheUser.Location.UpdateCarrierGroup(ID, CodeEditor.Text, DescriptionEditor.Text);
                // The list row is updated in place instead of reloading the list, which keeps the
                // current row active.
                ListGrid.ActiveRow.SetGridRowValue("Code", CodeEditor.Text.Trim());
                ListGrid.ActiveRow.SetGridRowValue("Description", DescriptionEditor.Text.Trim());
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CarrierGroupView.SaveRec", ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Deletes the active group after confirmation. A row with a negative ID is only removed
        /// from the grid, and the last remaining group cannot be deleted. A group that has carriers
        /// must first have them moved to another group the user picks; a group without carriers is
        /// checked for unapplied master checks instead.
        /// </summary>
        private void DeleteRec()
        {
            if (ID == 0)
                return;
            if (ListGrid.ActiveRow.GId() < 0)
            {
                ListGrid.ActiveRow.Delete(false);
            }
            else
            {
                if (ListGrid.Rows.Count == 1)
                {
                    Methods.DisplayMsg("This is the only master carrier present.  It cannot be deleted.",
                        "Delete Master Carrier");
                }
                else
                {
                    string msg = "";
                    int unappliedChecks = 0;
                    using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
                    {
                        List<CydeVo.Model.Carrier> carriersByCarrierGroupId =
                            carrierBp.GetCarriersByCarrierGroupID(ListGrid.ActiveRow.GId());
                        if (carriersByCarrierGroupId.Count > 0)
                            msg = string.Format("There are {0} with the master carrier of {1}.",
                                carriersByCarrierGroupId.Count.Pluralize("carrier"),
                                ListGrid.ActiveRow.GDescription());
                    }

                    if (msg.Length > 0)
                    {
                        msg += "\r\nAnother master carrier will have to be selected to replace the one you are deleting.  Are you sure this is what you want to do?";
                        if (!Methods.GetYesNo(msg, "Delete Master Carrier"))
                            return;
                        try
                        {
                            // The replacement list starts with '<NONE>' as ID 0, followed by every
                            // other group, so the group being deleted is never offered.
                            DataTable dataTable = new DataTable();
                            dataTable.Columns.Add("ID", typeof(int));
                            dataTable.Columns.Add("Code");
                            dataTable.Columns.Add("Description");
                            dataTable.Rows.Add(0, "<NONE>", "");
                            foreach (UltraGridRow row in ListGrid.Rows)
                            {
                                if (row.GId() != ID)
                                    dataTable.Rows.Add(row.GId(), row.GCode(), row.GDescription());
                            }

                            // Cancelling the picker stops the delete. If the picker closes without
                            // cancelling and with no selected row, no carriers are moved and the
                            // delete still goes ahead.
                            using (Search.SearchPresenter searchPresenter = new Search.SearchPresenter(
                                       "Select Master Carrier", dataTable,
                                       "Select a master carrier to replace " + ListGrid.ActiveRow.GDescription(), null,
                                       new List<Model.Cf> {new Model.Cf("Code"), new Model.Cf("Description")}))
                            {
                                searchPresenter.Start("");
                                if (searchPresenter.Cancelled)
                                    return;
                                if (searchPresenter.SelectedRow != null)
                                {
                                    try
                                    {
                                        // Carriers are moved before the group is deleted. If the
                                        // move throws, the method returns and the group is kept.
                                        using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
                                            carrierBp.ReplaceCarrierGroup(ListGrid.ActiveRow.GId(),
                                                searchPresenter.SelectedID);
                                    }
                                    catch (Exception ex)
                                    {
                                        Methods.DisplayEx("CarrierGroupView.Delete.UpdateCarrierGroup", ex.Message);
                                        return;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("CarrierGroupView.Delete.Update", ex);
                            return;
                        }
                    }
                    else
                    {
                        using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                        {
                            // Only groups with no member carriers are checked for unapplied master
                            // checks. unappliedChecks stays 0 on the other path, so the unapplied refresh
                            // after the delete runs only here.
                            unappliedChecks = checkBp.GetUnappliedGroupChecks()
                                .Where(x => x.CarrierGroupID == ListGrid.ActiveRow.GId()).Count();
                            if (unappliedChecks > 0)
                            {
                                // The wording follows the count: 1 gives 'There is one unapplied
                                // check' and 3 gives 'There are 3 unapplied checks'.
                                if (!Methods.GetYesNo("There " + (unappliedChecks == 1 ? "is one" : string.Format("are {0}", unappliedChecks)) +
                                                      " unapplied check" + (unappliedChecks == 1 ? "" : "s") +
                                                      " for this master carrier.  Are you certain you want to delete it?",
                                        "Delete Master Carrier"))
                                    return;
                            }
                            else if (!Methods.GetYesNo("Are you certain you want to delete the master carrier '" +
                                                       ListGrid.ActiveRow.GDescription() + "'?",
                                         "Delete Master Carrier"))
                            {
                                return;
                            }
                        }
                    }

                    // A failure here returns before the list reload, so the list still shows the
                    // group.
                    try
                    {
                        using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
                            carrierBp.DeleteCarrierGroup(ListGrid.ActiveRow.GId());
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("CarrierGroupView.Delete.DeleteCarrierGroup", ex.Message);
                        return;
                    }

                    try
                    {
                        // The unapplied-checks refresh runs only when the deleted group had some.
                        // The location's group cache is reloaded before LoadList reads it, and
                        // LoadList, called without an id, activates no row itself.
                        if (unappliedChecks > 0)
                            TheUser.MainPresenter.CheckUnapplied();
                        TheUser.Location.LoadCarrierGroups();
                        LoadList();
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("CarrierGroupView:Delete", ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new file view scoped to 'Insurance' and the active group ID on every call.
        /// Callers avoid duplicates through AttachmentsLoaded, and LoadRec disposes the previous
        /// view.
        /// </summary>
        private void LoadAttachments()
        {
            AttachView = new FileVault.FileVaultFileView();
            AttachView.Initialize("Insurance", ID);
            AttachmentsTabPage.Controls.Add((Control) AttachView);
            ((Control) AttachView).Dock = DockStyle.Fill;
            AttachmentsLoaded = true;
        }

        /// <summary>
        /// Returns true when the service reports a null result or an ID of 0. Any other result
        /// means the delete was refused, and its description is shown, or a generic message when
        /// the description is empty.
        /// </summary>
        private bool DeleteGroupCheck(int GroupCheckID)
        {
            try
            {
                using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                {
                    IdAndDesc idAndDesc = checkBp.DeleteGroupCheck(GroupCheckID);
                    if (idAndDesc == null || idAndDesc.ID == 0)
                    {
                        return true;
                    }

                    if (idAndDesc.Description.Length > 0)
                        Methods.DisplayMsg(idAndDesc.Description, "Delete Master Check");
                    else
                        Methods.DisplayMsg("The check failed to be deleted.", "Delete Master Check");
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("DeleteGroupCheck", ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns true unless the service call throws, in which case the error is shown and false
        /// is returned.
        /// </summary>
        private bool VoidGroupCheck(string Reason, int GroupCheckID)
        {
            try
            {
                using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                    checkBp.VoidGroupCheck(TheUser.UserLogin, Reason, GroupCheckID);
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("VoidGroupCheck", ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the service's ledger result, or null after showing the error, which tells the
        /// caller to skip the ledger check and the reload.
        /// </summary>
        private CydeVo.Model.LedgerAffectedResult VoidCheck(string Reason, int CheckID)
        {
            try
            {
                using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                    return checkBp.VoidCheck(TheUser.UserLogin, Reason, CheckID);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("VoidCheck", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Branches on the popup's SourceKey. 'group_check' menus carry GroupCheckID and 'check'
        /// menus carry CheckID, both stored by ChecksGrid_ClickCellButton. Unknown source keys or
        /// tool keys do nothing.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            Common.PopupMenu popupMenu = PopupMenu;
            string sourceKey = popupMenu.SourceKey;
            if (sourceKey == "group_check")
            {
                if (key == "edit")
                {
                    // The master check ID goes in the third argument, and the other arguments are
                    // 0. The single-check path passes its ID in the fourth argument instead.
                    TheUser.MainPresenter.LoadChkRegForm(0, 0, Convert.ToInt32(popupMenu.GetValue("GroupCheckID")), 0);
                }
                else if (key == "delete")
                {
                    if (Methods.GetYesNo(
                            $"Are you sure you want to delete this Master Check #{popupMenu.GetValue("GroupCheckID")}?",
                            "Master Carrier Check Register") &&
                        DeleteGroupCheck(Convert.ToInt32(popupMenu.GetValue("GroupCheckID"))))
                        LoadChecks();
                }
                else if (key == "void_all")
                {
                    if (!Methods.GetYesNo(
                            $"Are you sure certain you want to void Master Check #{popupMenu.GetValue("GroupCheckID")}?",
                            "Master Carrier Check Register"))
                        return;
                    try
                    {
                        string Reason = Methods.GetVoidReason(
                            $"Master Check #{popupMenu.GetValue("GroupCheckID")}", "check",
                            "Void Master Check", ParentForm);
                        // When the void succeeds, any open unapplied-checks views drop this master
                        // check and all ledgers refresh. The check list reloads either way.
                        if (VoidGroupCheck(Reason, Convert.ToInt32(popupMenu.GetValue("GroupCheckID"))))
                        {
                            foreach (Checks.UnappliedChecksView control in TheUser.MainPresenter
                                         .GetControls<Checks.UnappliedChecksView>())
                                control.DeleteGroupCheckID(Convert.ToInt32(popupMenu.GetValue("GroupCheckID")));
                            Methods.RefreshAllLedgers();
                        }

                        LoadChecks();
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("CarrierGroupView.VoidAll", ex.Message);
                    }
                }
                else if (key == "rollback")
                {
                    // The ID is read once and reused for both the prompt and the rollback.
                    int groupCheckId = Convert.ToInt32(popupMenu.GetValue("GroupCheckID"));
                    if (!Methods.GetYesNo(string.Format("Are you certain you want to rollback Master Check #{0}?",
                            groupCheckId), "Rollback Master Check"))
                        return;
                    try
                    {
                        using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                            checkBp.RollbackGroupCheck(groupCheckId);
                        TheUser.MainPresenter.CheckUnapplied();
                        LoadChecks();
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("CarrierGroupView.RollbackMasterCheck", ex.Message);
                    }

                    // Runs after the rollback whether it succeeded or threw.
                    TheUser.CheckStatProcessQ();
                }
            }
            else
            {
                if (!(sourceKey == "check"))
                    return;
                if (key == "edit")
                {
                    TheUser.MainPresenter.LoadChkRegForm(0, 0, 0, Convert.ToInt32(popupMenu.GetValue("CheckID")));
                }
                else
                {
                    if (!(key == "void"))
                        return;
                    string Reason = Methods.GetVoidReason("Check ID#" + popupMenu.GetValue("CheckID") + "", "check",
                        "Void Check", ParentForm, false);
                    // An empty reason stops the void before any service call.
                    if (Reason.Length <= 0)
                        return;
                    CydeVo.Model.LedgerAffectedResult ledgerAffectedResult =
                        VoidCheck(Reason, Convert.ToInt32(popupMenu.GetValue("CheckID")));
                    // A null result means the void threw and was already reported, so the list is
                    // not reloaded.
                    if (ledgerAffectedResult == null)
                        return;
                    Methods.CheckLedgerAffected(ledgerAffectedResult);
                    LoadChecks();
                }
            }
        }

        /// <summary>
        /// Changing the dates reloads checks for the active group, but only after Initialize has
        /// finished.
        /// </summary>
        private void CheckDateRange_DateChanged(object sender, EventArgs e)
        {
            if (!Initialized)
                return;
            LoadChecks();
        }

        /// <summary>
        /// Leaving either editor saves at once. Any message comes from SaveRec, and a failed save
        /// here does not move focus back.
        /// </summary>
        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SaveRec();
            this.ShowDefaultCursor();
        }

        private void DescriptionEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SaveRec();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Typing filters the list to rows containing the text. Clearing passes empty filter text
        /// instead.
        /// </summary>
        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e) =>
            ListGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains);

        private void SearchBox1_OnClear(object sender, EventArgs e) =>
            ListGrid.FilterGrid("", FilterComparisionOperator.StartsWith);

        /// <summary>
        /// Cancelling the deactivation keeps the user on a row whose edits could not be saved, for
        /// example after the code was blanked.
        /// </summary>
        private void ListGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            if (SaveRec())
                return;
            e.Cancel = true;
        }

        /// <summary>
        /// LoadRec without arguments falls back to the newly active row.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadRec();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only Code and Description are shown; ID stays hidden.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols("Code", "Description");
            ((UltraGrid) sender).SizeUltraGrid(true, true, true, true, false, false, true, false, false, false,
                AutoFitStyle.ExtendLastColumn, 1);
        }

        /// <summary>
        /// Expects the two bands that come from the GroupChecks relation added in
        /// Bgw_RunWorkerCompleted: band 0 for master checks and band 1 for their child checks.
        /// After formatting, any master or child row with an Unapplied amount above zero gets a
        /// bold Unapplied cell; for example, 0.00 stays normal and 12.50 turns bold.
        /// </summary>
        private void ChecksGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band1 = e.Layout.Bands[0];
            UltraGridBand band2 = e.Layout.Bands[1];
            band1.HideGridCols();
            band2.HideGridCols();
            band1.ShowGridCols("func", "GroupCheckID", "EntryDate", "CheckDate", "PmtCode", "CheckNo", "Amount",
                "Posted", "Unapplied", "Notes");
            band2.ShowGridCols("func", "CheckID", "CheckDate", "PmtCode", "Notes", "CheckNo", "Amount", "Posted",
                "Allowed", "Disallowed", "Adj");
            band1.SetColHeader("GroupCheckID", "Master Check #");
            band1.FormatTimeStampColumn("EntryDate", "Entered");
            band1.FormatDateColumn("CheckDate", "Check Date", ColumnStyle.Date, false, true);
            band1.SetColHeader("PmtCode", "Method");
            band1.SetColHeader("CheckNo", "Ref No");
            band1.FormatCurrencyColumn("Amount", "", ColumnStyle.Currency);
            band1.FormatCurrencyColumn("Posted", "", ColumnStyle.Currency);
            band1.FormatCurrencyColumn("Unapplied", "", ColumnStyle.Currency);
            band2.SetColHeader("CheckID", "Check #");
            band2.FormatDateColumn("CheckDate", "Check Date", ColumnStyle.Date, false, true);
            band2.SetColHeader("PmtCode", "Method");
            band2.SetColHeader("CheckNo", "Ref No");
            band2.FormatCurrencyColumn("Amount", "", ColumnStyle.Currency);
            band2.FormatCurrencyColumn("Posted", "", ColumnStyle.Currency);
            band2.FormatCurrencyColumn("Unapplied", "", ColumnStyle.Currency);
            band2.FormatCurrencyColumn("Allowed", "", ColumnStyle.Currency);
            band2.FormatCurrencyColumn("Disallowed", "", ColumnStyle.Currency);
            band2.FormatCurrencyColumn("Adj", "", ColumnStyle.Currency);
            ((UltraGrid) sender).SizeUltraGrid(true, true, false, true, true, false, true, true, false, false,
                AutoFitStyle.None, 1);
            band1.FormatFuncCol("func", Methods.GetAppImage("carrier_check"));
            band2.FormatFuncCol("func", Methods.GetAppImage("check"));
            foreach (UltraGridRow row1 in ((UltraGrid) sender).Rows)
            {
                if (row1.GDec("Unapplied") > Decimal.Zero)
                    row1.Cells["Unapplied"].Appearance.FontData.Bold = DefaultableBoolean.True;
                foreach (UltraGridRow row2 in row1.ChildBands[0].Rows)
                {
                    if (row2.GDec("Unapplied") > Decimal.Zero)
                        row2.Cells["Unapplied"].Appearance.FontData.Bold = DefaultableBoolean.True;
                }
            }
        }

        /// <summary>
        /// Only one popup exists at a time, because the previous one is unhooked and disposed
        /// before a new one is built. The func button on band 0 opens the master check menu and on
        /// band 1 the check menu; clicks on any other cell only dispose the old menu.
        /// </summary>
        private void ChecksGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= new ToolClickEventHandler(PopupMenu_ToolClick);
                PopupMenu.Dispose();
            }

            if (e.Cell.Band.Index == 0 && e.Cell.Column.Key == "func")
            {
                try
                {
                    PopupMenu = new Common.PopupMenu();
                    PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
                    PopupMenu.Initialize("", Font);
                    PopupMenu.Caption = "Master Check Functions";
                    PopupMenu.SetValue("GroupCheckID", e.Cell.Row.GGroupCheckID());
                    PopupMenu.SetValue("CheckDate", e.Cell.Row.GDateTime("CheckDate"));
                    PopupMenu.SetValue("EntryDate", e.Cell.Row.GDateTime("EntryDate"));
                    PopupMenu.SetValue("CarrierGroupID", e.Cell.Row.GCarrierGroupID());
                    PopupMenu.SourceKey = "group_check";
                    // When GApplied is zero, the 'edit' item is labelled 'Edit Check'; otherwise
                    // the same key is labelled 'View Check'. Rollback is added only for an applied
                    // master check when the user is a system user.
                    if (e.Cell.Row.GApplied() == Decimal.Zero)
                    {
                        PopupMenu.AddButton("edit", "Edit Check", Methods.GetAppImage("edit"));
                        PopupMenu.AddButton("void_all", "Void Master Check", Methods.GetAppImage("delete"));
                    }
                    else
                    {
                        PopupMenu.AddButton("edit", "View Check", Methods.GetAppImage("info"));
                        PopupMenu.AddButton("void_all", "Void Master Check", Methods.GetAppImage("delete"));
                    }

                    if (e.Cell.Row.GBool("GroupCheckApplied") && TheUser.SysUser)
                        PopupMenu.AddButton("rollback", "Rollback Master Check", Methods.GetAppImage("applychk"));
                    PopupMenu.ShowMenu(ChecksGrid);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("CarrierGroupView.LoadCheckFunc", ex.Message);
                }
            }
            else
            {
                if (e.Cell.Band.Index != 1 || e.Cell.Column.Key != "func")
                    return;
                try
                {
                    PopupMenu = new Common.PopupMenu();
                    PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
                    PopupMenu.Initialize("", Font);
                    PopupMenu.Caption = "Check Functions";
                    PopupMenu.SetValue("CheckID", e.Cell.Row.GCheckID());
                    PopupMenu.SetValue("CarrierID", e.Cell.Row.GCarrierID());
                    PopupMenu.SourceKey = "check";
                    PopupMenu.AddButton("edit", "Edit Check", Methods.GetAppImage("edit"));
                    PopupMenu.ShowMenu(ChecksGrid);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("CarrierGroupView.LoadCheckFunc", ex.Message);
                }
            }
        }

        private void CarrierGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.HideGridCol("ID", "Active", "Group", "FeeSchedID", "CarrierCode", "HCFA4DigitYear",
                "OrderingProvID", "CarrierGroupID", "InsuranceTypeID", "HCFA4DigitDOB", "SecEntityID",
                "RewardsProgramID");
            band.SetColHeader("Address2", "Address 2");
            band.SetColHeader("PayerID", "Payer ID");
            band.FormatBillTypeColumn("BillTypeID", "Billing Type", false);
            band.FormatBillTypeColumn("Sec_BillTypeID", "Sec. Billing Type", false);
            band.FormatEdiSetupColumn("EDISetupID", "EDI Setup");
            ((UltraGrid) sender).SizeUltraGrid(true, true, false, true, true, false, true, false, false, false,
                AutoFitStyle.None, 1);
            band.FormatFuncCol("func", Methods.GetAppImage("carrier"));
        }

        /// <summary>
        /// Active carriers get a white background and are never hidden. Inactive carriers get light
        /// gray and are hidden unless the active toggle is checked.
        /// </summary>
        private void CarrierGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.CellAppearance.BackColor = e.Row.GActive() ? Color.White : Color.LightGray;
            if (e.Row.GActive())
                return;
            e.Row.Hidden = !ActiveTool.Checked;
        }

        /// <summary>
        /// Only the func column opens the carrier, while double-clicking any row does the same.
        /// </summary>
        private void CarrierGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Cell.Column.Key == "func")
                TheUser.MainPresenter.LoadCarrier(e.Cell.Row.GId());
            this.ShowDefaultCursor();
        }

        private void CarrierGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.LoadCarrier(e.Row.GId());
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Checks load when the grid has no data source, which LoadRec resets for each group.
        /// Attachments load when AttachmentsLoaded is false. Returning to a tab later reuses what
        /// is already loaded.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tab.Key == "checks")
            {
                if (ChecksGrid.DataSource == null)
                    LoadChecks();
            }
            else if (e.Tab.Key == "attach" && !AttachmentsLoaded)
            {
                LoadAttachments();
            }

            ActiveTool.SharedProps.Visible = e.Tab.Key == "carriers";
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Tool keys match those set in the constructor. 'active' re-runs CarrierGrid_InitializeRow
        /// for every carrier row, so the hidden state follows the toggle.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "close")
            {
                ParentForm.Close();
            }
            else if (e.Tool.Key == "add")
            {
                AddRec();
            }
            else if (e.Tool.Key == "delete")
            {
                DeleteRec();
            }
            else if (e.Tool.Key == "active")
            {
                CarrierGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            }

            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// This runs on a worker thread. It reads ID and the date range from controls and must not
        /// touch the grid. On failure the error is only written and CheckDs is cleared.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                {
                    // Master checks for the active group within DateFrom to DateTo are fetched
                    // first. Their IDs are then collected, and the child checks for all of them
                    // are fetched in one call.
                    List<CydeVo.Model.GroupCheck> groupChecks =
                        checkBp.GetGroupChecks(ID, CheckDateRange.DateFrom, CheckDateRange.DateTo);
                    List<int> numList = new List<int>();
                    foreach (CydeVo.Model.GroupCheck groupCheck in groupChecks)
                        numList.Add(groupCheck.ID);
                    List<CydeVo.Model.Check> checks = checkBp.GetChecks(numList);
                    CheckDs = new DataSet();
                    CheckDs.Tables.Add(groupChecks.ObjListToDt().AddFuncCol());
                    CheckDs.Tables.Add(checks.ObjListToDt().AddFuncCol());
                    // Table names matter: the completion handler binds to 'GroupCheck', and the
                    // order of tables 0 and 1 sets the relation's parent and child.
                    CheckDs.Tables[0].TableName = "GroupCheck";
                    CheckDs.Tables[1].TableName = "Check";
                }
            }
            catch (Exception ex)
            {
                CheckDs = null;
                Methods.WriteEx("CarrierGroupView.Bgw_DoWork", ex.Message);
            }
        }

        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A pending reload takes priority over binding. The result that just finished is
            // dropped, and LoadChecks runs again, capturing the active row, group and dates anew.
            if (ReloadPending)
            {
                ReloadPending = false;
                LoadChecks();
                return;
            }

            // A null CheckDs leaves the grid unchanged, which after LoadRec means it has no data
            // source.
            if (CheckDs == null)
            {
                Enabled = true;
                this.ShowDefaultCursor();
            }
            else
            {
                // The relation on GroupCheckID links each child check to its master check and
                // gives ChecksGrid its second band. Binding to the 'GroupCheck' member makes
                // master checks the top band.
                CheckDs.Relations.Add("GroupChecks", CheckDs.Tables[0].Columns["GroupCheckID"],
                    CheckDs.Tables[1].Columns["GroupCheckID"]);
                ChecksGrid.SetDataBinding(CheckDs, "GroupCheck");
                // Restores the master check remembered by LoadChecks and expands it, so its child
                // checks are visible.
                if (LastGroupCheckID > 0)
                {
                    foreach (UltraGridRow row in ChecksGrid.Rows)
                    {
                        if (row.GGroupCheckID() != LastGroupCheckID)
                            continue;
                        row.Activate();
                        row.ExpandAll();
                        break;
                    }
                }

                Enabled = true;
                this.ShowDefaultCursor();
            }
        }
    }
}
