/*
 * Shows one patient's complaints for the case picked in the toolbar's case combo, in a two-band
 * grid with each complaint's goals nested underneath, and lets the user reopen, delete, copy or
 * move complaints. Initialize must be called after construction: it stores the data access object
 * and patient, fills the case combo, and triggers the first LoadData. Each data-changing action,
 * whether from the toolbar, the right-click menu or the Resolved cell, writes through Db or a
 * ProblemBp and then rebuilds the whole grid with LoadData. PatientCaseID is read live from the
 * combo on each use, so every action works against whatever case is selected at that moment. The
 * right-click menu carries the clicked complaint's ID, Location and onset, and the menu actions
 * read those values after the user picks one.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Problem
{
    /// <summary>
    /// Lists one patient's complaints for the case chosen in CaseEditor, with each complaint's
    /// goals as child rows. Right-clicking a complaint opens a menu to reopen, delete, copy or move
    /// it.
    /// </summary>
    public class ComplaintListView : UserControl, ICtrlView
    {
        /// <summary>
        /// Rebuilt on every right-click by LoadPopupMenu. It holds the clicked complaint's ID,
        /// Location and parsed onset for the menu actions, and Dispose unhooks and disposes it
        /// because it is not in components.
        /// </summary>
        private PopupMenu PopupMenu;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Holds the designer's close, case and refresh tools plus the "move" button added in the
        /// constructor. Every click goes through TbmMain_ToolClick to HandleToolbarToolClick by
        /// tool key.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        /// <summary>
        /// After LoadData it has two bands: band 0 for complaints and band 1 for goals. MouseUp,
        /// CellChange and MoveComplaints check the band or use the top-level rows so that they act
        /// on complaints only.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        /// <summary>
        /// The case picker is hosted in the toolbar's "case" container tool. Its Value is the
        /// selected case ID, and PatientCaseID reads it on each use.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo CaseEditor;

        /// <summary>
        /// Only builds and styles the UI. No data is shown until Initialize runs.
        /// </summary>
        public ComplaintListView()
        {
            this.InitializeComponent();

            // Loading stays true until Initialize finishes, so CaseEditor_ValueChanged skips its
            // reload while the case list is bound and its first row selected. LoadData then runs
            // once, from Initialize.
            this.Loading = true;
            // The toolbar is styled before the tool images and captions below are set on it.
            this.TbmMain.FormatToolbarManager();

            this.TbmMain.SetToolImage("close");
            this.TbmMain.SetToolImage("refresh");
            // The refresh button gets an empty caption, so only its image shows.
            this.TbmMain.SetToolCaption("refresh", "");
            // This button moves every unresolved complaint at once. It starts hidden, and
            // Initialize shows it depending on how many active cases there are.
            this.TbmMain.AddButtonTool("move", "Move Complaints", "move");
            this.TbmMain.SetToolVisible("move", false);
        }

        /// <summary>
        /// Call this once before the control is used. db serves every later query and supplies
        /// DbConnStr to the business-process objects, and patientId scopes the case list and the
        /// unresolve calls.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId)
        {
            this.Db = db;
            this.PatientID = patientId;

            // Cases are ordered default first, then active, then newest entry date, so selecting
            // row 0 below picks the default case when there is one.
            var cases = db.GetCaseList(this.PatientID, false).OrderByDescending(x => x.Default).ThenByDescending(x => x.Active).ThenByDescending(x => x.EntryDate).ToList();
            // The list is replaced rather than added to, so a second Initialize call does not
            // leave duplicate targets.
            this.ActiveCases = new List<CaseListItem>();
            // Only active cases can be picked as copy or move targets. GetCase also leaves out the
            // current case.
            this.ActiveCases.AddRange(cases.Where(x => x.Active));

            // Binding and selecting the first row may raise ValueChanged. Loading is still true
            // here, so CaseEditor_ValueChanged ignores it.
            this.CaseEditor.DataSource = cases;
            this.CaseEditor.ValueMember = "ID";
            this.CaseEditor.DisplayMember = "Display";
            if (this.CaseEditor.Rows.Count > 0)
            {
                this.CaseEditor.SelectedRow = this.CaseEditor.Rows[0];
            }

            // When the patient has no cases, the combo stays empty and LoadData is skipped, so the
            // grid stays unbound.
            if (this.CaseEditor.Value != null)
            {
                this.LoadData();
            }

            // Move needs a second active case besides the one usually shown. With only one,
            // GetCase would offer an empty list.
            this.TbmMain.SetToolVisible("move", this.ActiveCases.Count > 1);
            // Only from here on does picking another case in the combo reload the grid.
            this.Loading = false;
        }

        #region Implementation ICtrlView

        /// <summary>
        /// Raised when the toolbar's close button is clicked. Only a handler attached by the host
        /// does anything with it.
        /// </summary>
        public event EventHandler OnComplete;

        public bool CanClose { get; set; }

        #endregion

        /// <summary>
        /// Set by Initialize. Every load and action uses it, both for direct calls and for the
        /// connection string handed to ProblemBp and TpBp.
        /// </summary>
        private IEhrDataAccess Db { get; set; } = null;

        /// <summary>
        /// True from construction until the end of Initialize. CaseEditor_ValueChanged returns
        /// early while it is set.
        /// </summary>
        private bool Loading { get; set; } = false;

        /// <summary>
        /// Set by Initialize and passed to GetCaseList and UnresolveProblem. Other queries go by
        /// case ID only.
        /// </summary>
        private int PatientID { get; set; } = 0;

        /// <summary>
        /// 0 means no case is selected. Loads and updates run against case 0 in that state.
        /// </summary>
        private int PatientCaseID
        {
            // The combo's Value is cast straight to int, so the ValueMember set in Initialize must
            // stay an int column ("ID").
            get
            {
                if (this.CaseEditor.Value != null)
                {
                    return (int)this.CaseEditor.Value;
                }
                return 0;
            }
        }

        /// <summary>
        /// Filled by Initialize with active cases only, including the current case if it is active.
        /// GetCase builds its target list from it, and the menu and the move button are shown or
        /// hidden by its count.
        /// </summary>
        private List<CaseListItem> ActiveCases { get; set; } = new List<CaseListItem>();

        /// <summary>
        /// Required by ICtrlView and left empty. Releasing resources happens in Dispose.
        /// </summary>
        public void CloseControl()
        {
        }

        #region Load Data

        /// <summary>
        /// Rebuilds the whole grid from the database for the selected case. Every action that
        /// changes data calls this afterwards.
        /// </summary>
        private void LoadData()
        {
            // Both lists start empty. If a query throws, the error is logged and the grid is still
            // rebuilt from what was loaded, so it shows fewer rows or none rather than stale ones.
            List<CaseProblem> problems = new List<CaseProblem>();
            List<PatientCaseGoal> goals = new List<PatientCaseGoal>();

            try
            {
                using (CydeVo.ProblemBp bpProblem = new CydeVo.ProblemBp(this.Db.DbConnStr))
                {
                    // Goals for the whole case are loaded in one query below and matched to
                    // complaints by ProblemID while the rows are built.
                    problems.AddRange(bpProblem.GetCaseProblemList(this.PatientCaseID, true));
                }

                using (CydeVo.TpBp bpTp = new CydeVo.TpBp(this.Db.DbConnStr))
                {
                    goals = bpTp.GetPatientCaseGoalsForProblems(this.PatientCaseID);
                }
            }
            catch (Exception ex)
            {
                // Execution carries on after logging, so a load failure still rebinds the grid.
                Methods.LogError("ComplaintListView.LoadData", ex);
            }

            // Unresolved complaints come first in their Ordinal order. Resolved ones follow, most
            // recently resolved first.
            List<CaseProblem> sortedProblems = new List<CaseProblem>();
            // For example, unresolved complaints with Ordinal 3 and 1 and resolved ones closed on
            // day 10 and day 20 appear as Ordinal 1, Ordinal 3, day 20, day 10. Resolved
            // complaints with no DateResolved sort after all dated ones.
            foreach (CaseProblem o in problems.Where(x => !x.Resolved).OrderBy(o => o.Ordinal))
            {
                sortedProblems.Add(o);
            }

            foreach (CaseProblem o in problems.Where(x => x.Resolved).OrderByDescending(o => o.DateResolved))
            {
                sortedProblems.Add(o);
            }

            // Rows are added by position, so the column order below must match the object arrays
            // built in the loop.
            DataSet ds = new DataSet();
            ds.Tables.Add("Problem");
            ds.Tables.Add("Goal");

            // Both tables get an ID column, and the relation below looks each one up by that name.
            ds.Tables["Problem"].AddIdColumn();
            ds.Tables["Problem"].AddStringColumn("Location");
            ds.Tables["Problem"].AddStringColumn("Region");
            ds.Tables["Problem"].AddStringColumn("Onset");
            ds.Tables["Problem"].AddStringColumn("Current");
            ds.Tables["Problem"].AddStringColumn("Best");
            ds.Tables["Problem"].AddStringColumn("Avg");
            ds.Tables["Problem"].AddStringColumn("Worst");
            ds.Tables["Problem"].AddStringColumn("Outcome Assessment");
            ds.Tables["Problem"].AddDateColumn("Entered");
            ds.Tables["Problem"].AddBoolColumn("Resolved");
            ds.Tables["Problem"].AddStringColumn("Summary");
            ds.Tables["Problem"].AddStringColumn("Story");

            ds.Tables["Goal"].AddIdColumn();
            ds.Tables["Goal"].AddStringColumn("Description");
            ds.Tables["Goal"].AddBoolColumn("Resolved");
            ds.Tables["Goal"].AddStringColumn("Status");

            // The Goal table's ID column holds the parent complaint's ID, not the goal's own ID,
            // so this relation hangs each goal under its complaint in the grid's second band.
            ds.Relations.Add("ProblemGoal", ds.Tables["Problem"].Columns["ID"], ds.Tables["Goal"].Columns["ID"]);

            // The relation adds a unique constraint on complaint IDs and a foreign key on goal
            // rows. That is why each goal row is added right after its complaint row here: a goal
            // row whose parent is not yet in the table would be rejected.
            foreach (CaseProblem row in sortedProblems)
            {
                // s becomes the Summary cell. It is blank for an open complaint, and "Resolved" or
                // "Resolved on <date>" for a closed one.
                string s = "";
                if (row.Resolved)
                {
                    s = "Resolved";
                    if (row.DateResolved.HasValue)
                    {
                        s += " on " + row.DateResolved.Value.NiceDate();
                    }
                }
                // The four VAS scores pass through Vas so that unrecorded ones show blank. The
                // outcome cell joins the OAT description, looked up per complaint through Db, with
                // the complaint's score.
                ds.Tables["Problem"].Rows.Add(new object[] 
                {
                    row.ID,
                    row.Location,
                    row.Region,
                    row.Onset,
                    this.Vas(row.CurrentVas),
                    this.Vas(row.BestVas),
                    this.Vas(row.AvgVas),
                    this.Vas(row.WorstVas),
                    OatHelpers.FormatOatScore(this.Db.GetOatDescription(row.OatID), row.Score),
                    row.Entered,
                    row.Resolved,
                    s,
                    row.Story
                });

                // The full goal list is scanned once for each complaint, keeping only goals whose
                // ProblemID matches this complaint.
                foreach (PatientCaseGoal goal in goals.Where(x => x.ProblemID == row.ID))
                {
                    // s is reused for the goal's Status cell. Unlike complaints, open goals show
                    // "Active" rather than a blank.
                    s = "";
                    if (goal.Resolved)
                    {
                        s = "Resolved";
                        if (goal.DateResolved.HasValue)
                        {
                            s += " on " + goal.DateResolved.Value.NiceDate();
                        }
                    }
                    else
                    {
                        s = "Active";
                    }
                    // row.ID goes in first so the ProblemGoal relation can find the parent. A goal
                    // whose ProblemID matches no complaint on this case is never added.
                    ds.Tables["Goal"].Rows.Add(new object[] { row.ID, goal.Description, goal.Resolved, s });
                }
            }

            // Rebinding resets the scroll position, so it is read before binding and put back
            // afterwards. At 0 there is nothing to restore.
            int i = this.ListGrid.GetGridScrollPos();
            // With "Problem" as the data member, complaints form the root band and goals follow
            // through the ProblemGoal relation as band 1. This binding raises InitializeLayout and
            // InitializeRow again.
            this.ListGrid.SetDataBinding(ds, "Problem");

            if (i > 0)
            {
                this.ListGrid.SetGridScrollPos(i);
            }
        }

        /// <summary>
        /// A score of -1 or below means none was recorded and shows as a blank cell. For example,
        /// -1 gives "" and 0 gives "0".
        /// </summary>
        private string Vas(int input)
        {
            if (input <= -1)
            {
                return "";
            }
            else
            {
                return input.ToString();
            }
        }

        /// <summary>
        /// A new menu is built for each right-click, and the old one is disposed first so its
        /// handler does not fire again. Its ID, Description and Onset stay set after the grid
        /// reloads, and the menu actions read them there.
        /// </summary>
        private void LoadPopupMenu(UltraGridRow dRow)
        {
            // Any failure while building or showing the menu is logged with its message only, and
            // no menu appears.
            try
            {
                if (this.PopupMenu != null)
                {
                    this.PopupMenu.Dispose();
                    this.PopupMenu = null;
                }

                this.PopupMenu = new PopupMenu();
                this.PopupMenu.Initialize("", this.Font);
                // Only the newest menu is subscribed, because the previous one was disposed above.
                this.PopupMenu.ToolClick += this.PopupMenu_ToolClick;

                // GId reads the hidden ID column, so the menu carries the complaint's database ID
                // for the actions below.
                this.PopupMenu.ID = dRow.GId();
                this.PopupMenu.Description = dRow.GString("Location");

                DateTime? dtOnset = null;
                // Onset is free text, so it only becomes a date when it parses as one. Otherwise
                // it stays null.
                if (dRow.GString("Onset").Length > 0 && dRow.GString("Onset").IsDate())
                {
                    dtOnset = Convert.ToDateTime(dRow.GString("Onset"));
                }
                this.PopupMenu.SetValue("Onset", dtOnset);

                // Resolved complaints can only be reopened. Delete, copy and move are offered only
                // for unresolved ones.
                if (dRow.GBool("Resolved"))
                {
                    this.PopupMenu.AddButton("unresolve", "Un-resolve Complaint", Properties.Resources.undo);
                }
                else
                {
                    this.PopupMenu.AddButton("delete", "Delete Complaint", Properties.Resources.trash_alt);
                }

                // Copy and Move are added under the same two conditions. The count includes the
                // current case when it is active, and GetCase filters that case out later.
                if (this.ActiveCases.Count > 0)
                {
                    if (!dRow.GBool("Resolved"))
                    {
                        this.PopupMenu.AddButton("copy", "Copy Complaint", Properties.Resources.copy);
                    }
                }

                if (this.ActiveCases.Count > 0)
                {
                    if (!dRow.GBool("Resolved"))
                    {
                        this.PopupMenu.AddButton("move", "Move Complaint", Properties.Resources.truck_moving);
                    }
                }

                this.PopupMenu.ShowMenu(this.ListGrid);
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.LoadPopupMenu", ex.Message);
            }
        }

        /// <summary>
        /// Keys match the tool keys from the designer and the constructor. Any other key does
        /// nothing.
        /// </summary>
        private void HandleToolbarToolClick(string key)
        {
            if (key == "close")
            {
                // Null-conditional invoke, so nothing happens if no handler is attached.
                this.OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else if (key == "refresh")
            {
                this.LoadData();
            }
            else if (key == "move")
            {
                this.MoveComplaints();
            }
        }

        /// <summary>
        /// Keys match the buttons added in LoadPopupMenu. Any exception from an action is caught
        /// and logged here, after any writes that already ran.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            try
            {
                switch (key)
                {
                    case "unresolve":
                        this.UnresolveComplaint();
                        break;

                    case "delete":
                        this.DeleteComplaint();
                        break;

                    case "copy":
                        this.CopyComplaint();
                        break;

                    case "move":
                        this.MoveComplaint();
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.PopupMenuToolClick", ex.Message);
            }
        }

        /// <summary>
        /// Reads the complaint ID and onset from PopupMenu, so it relies on that menu still being
        /// the one built for the clicked row.
        /// </summary>
        private void UnresolveComplaint()
        {
            try
            {
                // Reopens the complaint, then offers to add it to this case's unfinished visits.
                this.Db.UnresolveProblem(this.PatientID, this.PatientCaseID, this.PopupMenu.ID);

                //--------------------------------------------------------------------------------  
                //Determine whether to add the complaint to a non-complete visit

                this.LoadData();
                // The grid was reloaded just above, so the reopened complaint already shows while
                // the visit prompts are open. Onset comes back as the nullable date stored by
                // LoadPopupMenu.
                DateTime? onset = (DateTime?)this.PopupMenu.GetValue("Onset");
                List<VisitAll> visits = this.Db.GetVisitList(this.PatientCaseID); ;

                // visitCount always equals rows.Count. It counts the unfinished visits that pass
                // the onset filter.
                int visitCount = 0;
                List<CodeAndValue> rows = new List<CodeAndValue>();

                foreach (VisitAll visit in visits)
                {
                    if (!visit.Complete)
                    {
                        // Only unfinished visits dated on or after the onset are offered. With no
                        // onset date, every unfinished visit qualifies.
                        if (!onset.HasValue || (onset.HasValue && visit.VisitDate >= onset.Value))
                        {
                            visitCount++;
                            // The visit ID, type and short date go in as ID, Code and Value. The
                            // prompt reads Value, and the "NP" check reads Code.
                            rows.Add(new CodeAndValue(visit.ID, visit.VisitType, visit.VisitDate.ToShortDateString()));
                        }
                    }
                }

                // With exactly one matching visit a yes/no prompt is enough. With more than one, a
                // multi-select list is shown. With none, nothing is asked.
                if (visitCount == 1)
                {
                    if (Methods.GetYesNo("Would you like to add the complaint to the visit on " + rows[0].Value + "?", "Un-resolved Complaint"))
                    {
                        // A visit type of "NP" is passed through as a flag to the insert.
                        this.Db.InsertVisitProblemsFromCase(this.PopupMenu.ID, rows[0].ID, rows[0].Code == "NP", true, true);
                    }
                }
                else if (visitCount > 1)
                {
                    List<NorroTra.Model.Cf> colList = new List<NorroTra.Model.Cf>();
                    colList.Add(new NorroTra.Model.Cf("Code"));
                    colList.Add(new NorroTra.Model.Cf("Value"));

                    string title = "Un-resolved Complaint";
                    string prompt = "Select the visits you would like to add the complaint to:";
                    // The rows become a table for the search dialog. RId and RCode read ID and
                    // Code back from the rows the user selects.
                    DataTable dt = Methods.ObjListToDt(rows, "");

                    using (SearchPresenter bp = new SearchPresenter(title, dt, prompt, null, colList,
                        false, false, false, true, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0,
                        false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                    {
                        bp.Start();
                        // Cancelling leaves the complaint reopened and adds it to no visit.
                        if (bp.Cancelled)
                        {
                            return;
                        }
                        else
                        {
                            DataTable selectedRows = bp.SelectedRows;
                            // Closing the list with nothing selected adds the complaint to no
                            // visits.
                            if (selectedRows == null || selectedRows.Rows.Count == 0) return;

                            foreach (DataRow row in selectedRows.Rows)
                            {
                                // Each selected visit gets its own insert, with the same "NP" flag
                                // rule used for the single-visit case.
                                this.Db.InsertVisitProblemsFromCase(this.PopupMenu.ID, row.RId(), row.RCode() == "NP", true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.UnresolveComplaint", ex.Message);
            }
        }

        /// <summary>
        /// Runs in order: confirm, optionally remove the complaint from unfinished visits, delete
        /// the complaint, then reload. Answering no at the first prompt changes nothing.
        /// </summary>
        private void DeleteComplaint()
        {
            try
            {
                List<PatientCaseGoal> goals;
                List<VisitAll> visits;

                using (CydeVo.TpBp bpTp = new CydeVo.TpBp(this.Db.DbConnStr))
                {
                    // Goals for the whole case are loaded and then narrowed to this complaint's
                    // open ones for the warning text.
                    goals = bpTp.GetPatientCaseGoalsForProblems(this.PatientCaseID);
                }

                // Visits are fetched before any prompt, so the second question is skipped when the
                // case has no unfinished visit.
                visits = this.Db.GetVisitList(this.PatientCaseID);

                string msg = "Are you certain you want to delete the complaint '" + this.PopupMenu.Description + "'?";

                // Only unresolved goals are named in the warning. The message does not list
                // resolved goals.
                IEnumerable<PatientCaseGoal> results = goals.Where(x => x.ProblemID == this.PopupMenu.ID && !x.Resolved);

                if (results.Any())
                {
                    // The warning lists one goal description per line under the count.
                    msg += "\r\nThis action will also remove the following " + results.Count().Pluralize("goal") + ":\r\n";
                    foreach (PatientCaseGoal goal in results)
                    {
                        msg += goal.Description + "\r\n";
                    }
                }

                // A no answer returns before any delete.
                if (!Methods.GetYesNo(msg, "Delete Complaint"))
                {
                    return;
                }

                // Visit links are removed before the complaint itself is deleted. Finished visits
                // are never touched, and this only happens if the user agrees.
                if (visits.Where(x => x.Complete == false).Any() && Methods.GetYesNo("Would you like to remove the complaint from any incomplete visits?", "Delete Complaint"))
                {
                    using (CydeVo.ProblemBp bpProblem = new CydeVo.ProblemBp(this.Db.DbConnStr))
                    {
                        foreach (VisitAll visit in visits.Where(x => x.Complete == false))
                        {
                            // Every complaint on each unfinished visit is fetched, and only the
                            // links pointing at this complaint's ID are removed.
                            List<CydeVo.Model.Complaint> complaints = bpProblem.GetVisitProblems(visit.ID);
                            foreach (CydeVo.Model.Complaint complaint in complaints)
                            {
                                if (complaint.ProblemID == this.PopupMenu.ID)
                                {
                                    bpProblem.DeleteVisitProblem(complaint.ID);
                                }
                            }
                        }
                    }
                }

                // The complaint is deleted whether or not the user agreed to remove its visit
                // links.
                using (CydeVo.ProblemBp bpProblem = new CydeVo.ProblemBp(this.Db.DbConnStr))
                {
                    bpProblem.DeleteProblem(this.PopupMenu.ID, false);
                }

                this.LoadData();
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.DeleteComplaint", ex.Message);
            }
        }

        #endregion

        #region Move / Copy

        /// <summary>
        /// Asks the user to pick an active case other than filterId. Returns an IdAndDescription
        /// whose ID is 0 when nothing is chosen, and callers treat ID 0 as a cancel.
        /// </summary>
        private IdAndDescription GetCase(string title, string prompt, int filterId)
        {
            // The ID column is typed int and passed in the list of hidden columns, so the user
            // sees only Description.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");

            // filterId is the current case. If no other active case exists, the dialog opens with
            // no rows.
            foreach (CaseListItem item in this.ActiveCases.Where(x => x.ID != filterId))
            {
                dt.Rows.Add(new object[] { item.ID, item.Display });
            }

            using (SearchPresenter bp = new SearchPresenter(title, dt, prompt, new List<string>() { "ID" }, null,
                false, false, false, false, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0,
                false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
            {
                bp.Start();
                // A SelectedID of 0 becomes an empty IdAndDescription, which every caller treats
                // as a cancel.
                if (bp.SelectedID == 0)
                {
                    return new IdAndDescription();
                }
                else
                {
                    return new IdAndDescription(bp.SelectedID, bp.SelectedRow.RDescription());
                }
            }
        }

        /// <summary>
        /// Moves only the complaint the menu was opened on, to one active case picked by the user.
        /// </summary>
        private void MoveComplaint()
        {
            IdAndDescription dest = this.GetCase("Move Complaint", "Select the case you would like to move the complaint to:", this.PatientCaseID);
            if (dest.ID == 0)
            {
                return;
            }

            //--------------------------------------------------------------------------------  
            //Determine whether the appropriate check should be performed

            try
            {
                List<CaseProblem> destCheckList;
                using (CydeVo.ProblemBp bpProblem = new CydeVo.ProblemBp(this.Db.DbConnStr))
                {
                    // The target's complaints are compared by Location. PopupMenu.Description
                    // holds the clicked row's Location, so two complaints clash when their
                    // Location values match under IsEqual.
                    destCheckList = bpProblem.GetCaseProblemList(dest.ID, true);
                }

                // A matching Location on the target case only triggers a warning. The move still
                // goes ahead if the user confirms.
                if (destCheckList.Where(x => x.Location.IsEqual(this.PopupMenu.Description)).Any())
                {
                    if (!Methods.GetYesNo("The case '" + dest.Description + "' already has a '" + this.PopupMenu.Description + "' complaint.  Are you certain you want to continue the move operation?", "Move Complaint"))
                    {
                        return;
                    }
                }

                // A move just changes the complaint's case ID, so its data travels with it.
                this.Db.UpdateProblemField(this.PopupMenu.ID, "PatientCaseID", dest.ID.ToString());

                //--------------------------------------------------------------------------------  
                this.LoadData();
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.MoveComplaint", ex);
            }
        }

        /// <summary>
        /// Works from the rows the grid last loaded, not from a fresh query, so it moves what
        /// LoadData last showed.
        /// </summary>
        private void MoveComplaints()
        {
            IdAndDescription dest = this.GetCase("Move Complaints", "Select the case you would like to move the complaints to:", this.PatientCaseID);
            if (dest.ID == 0)
            {
                return;
            }

            //--------------------------------------------------------------------------------  
            //Build the list of complaints

            List<IdAndDescription> destMoveList = new List<IdAndDescription>();
            // Only unresolved complaints in the grid's top band are moved. Resolved ones stay on
            // the current case.
            foreach (UltraGridRow dRow in this.ListGrid.Rows)
            {
                // ListGrid.Rows holds only top-band rows, so goal rows are never read here.
                if (!dRow.GBool("Resolved"))
                {
                    destMoveList.Add(new IdAndDescription(dRow.GId(), dRow.GString("Location")));
                }
            }
            // With no unresolved complaint there is nothing to move, and the method returns
            // without asking anything more.
            if (destMoveList.Count == 0)
            {
                return;
            }

            //--------------------------------------------------------------------------------  
            //Determine whether the appropriate check should be performed

            try
            {
                // The target's complaints are read once, before any complaint is moved.
                List<CaseProblem> destCheckList;
                using (CydeVo.ProblemBp bpProblem = new CydeVo.ProblemBp(this.Db.DbConnStr))
                {
                    destCheckList = bpProblem.GetCaseProblemList(dest.ID, true);
                }

                // Each clash with the target case is asked about separately. Answering no skips
                // only that complaint, and the rest are still moved.
                foreach (IdAndDescription destMove in destMoveList)
                {
                    // The clash check uses the list read before the loop, so complaints moved in
                    // this pass never count as clashes for later ones. For example, two "Knee"
                    // complaints both move without a prompt unless the target already had a "Knee"
                    // complaint.
                    if (destCheckList.Where(x => x.Location.IsEqual(destMove.Description)).Any())
                    {
                        if (Methods.GetYesNo("The case '" + dest.Description + "' already has a '" + destMove.Description + "' complaint.  Are you certain you want to continue the move operation?", "Move Complaint"))
                        {
                            this.Db.UpdateProblemField(destMove.ID, "PatientCaseID", dest.ID.ToString());
                        }
                    }
                    else
                    {
                        this.Db.UpdateProblemField(destMove.ID, "PatientCaseID", dest.ID.ToString());
                    }
                }

                //--------------------------------------------------------------------------------  
                this.LoadData();
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.MoveComplaints", ex);
            }
        }

        /// <summary>
        /// Copies the clicked complaint to one active case picked by the user, with the same
        /// Location clash prompt as a move.
        /// </summary>
        private void CopyComplaint()
        {
            IdAndDescription dest = this.GetCase("Copy Complaint", "Select the case you would like to copy the complaint to:", this.PatientCaseID);
            if (dest.ID == 0)
            {
                return;
            }
            try
            {
                // One ProblemBp serves both the clash check and the copy.
                using (CydeVo.ProblemBp bpProblem = new CydeVo.ProblemBp(this.Db.DbConnStr))
                {
                    List<CaseProblem> destCheckList = bpProblem.GetCaseProblemList(dest.ID, true);
                    if (destCheckList.Where(x => x.Location.IsEqual(this.PopupMenu.Description)).Any())
                    {
                        if (!Methods.GetYesNo("The case '" + dest.Description + "' already has a '" + this.PopupMenu.Description + "' complaint.  Are you certain you want to continue the copy operation?", "Copy Complaint"))
                        {
                            return;
                        }
                    }

                    // Unlike a move, a copy leaves the original on the current case. The success
                    // message appears only when CopyProblems returns true.
                    if (bpProblem.CopyProblems(dest.ID, new List<int>() { this.PopupMenu.ID }))
                    {
                        Methods.DisplayMsg("The '" + this.PopupMenu.Description + "' complaint was successfully copied to the case '" + dest.Description + "'.", "Complaint Copied");
                    }
                }

                // Reloads even though the current case's complaints did not change through the
                // copy.
                this.LoadData();
            }
            catch (Exception ex)
            {
                Methods.LogError("ComplaintListView.MoveComplaint", ex);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs on every SetDataBinding, so it reapplies the layout after each LoadData.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;

            // Assumes the data always has two bands, Problem and Goal. LoadData always creates
            // both tables and the relation, even when they are empty.
            UltraGridBand bandParent = layout.Bands[0];
            // Band 1 exists even when no goals were added, because the relation is always created.
            UltraGridBand bandChild = layout.Bands[1];

            layout.RemoveActiveAndSelectedAppearances();
            // With CheckOnExpand, the grid looks for child rows when a row is expanded, so a
            // complaint without goals loses its indicator once expanded.
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            // ID and Resolved are hidden but still read through GId and GBool by the menu,
            // MoveComplaints and the row colouring.
            bandParent.HideGridCol(new string[] { "ID", "Resolved" });
            bandParent.SetColHeader("Current", "VAS");
            bandParent.SetColHeader("Summary", "");
            bandParent.FormatDateColumn("Entered", "", ColumnStyle.Date, false, true);

            bandChild.HideGridCol(new string[] { "ID", "Resolved" });
            bandChild.SetColHeader("Description", "Goal");

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            // Set after sizing, so the last column stretches to fill the remaining width.
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both tables have a Resolved column, so resolved goals are greyed as well as resolved
            // complaints.
            if (e.Row.GBool("Resolved"))
            {
                e.Row.SetRowColor(Color.LightGray);
            }
        }

        private void ListGrid_CellChange(object sender, CellEventArgs e)
        {
            // Only the complaint band's Resolved cell counts here. Changing it always reopens the
            // complaint, whatever the new value is, and the grid is then reloaded.
            if (e.Cell.Band.Index == 0 && e.Cell.Column.Key == "Resolved")
            {
                // Shows the wait cursor around the update and reload, and restores the default
                // cursor after LoadData.
                this.ShowWaitCursor();

                // The flag is cleared directly before UnresolveProblem runs. Unlike the menu
                // action, this path does not offer to add the complaint to visits.
                this.Db.UpdateProblemField(e.Cell.Row.GId(), "Resolved", "0");
                this.Db.UnresolveProblem(this.PatientID, this.PatientCaseID, e.Cell.Row.GId());

                this.LoadData();
                this.ShowDefaultCursor();
            }
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release opens the menu.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            try
            {
                // The menu opens only for a complaint row under the pointer. Right-clicking a goal
                // row or empty space does nothing.
                Infragistics.Win.UIElement current = this.ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (current != null)
                {
                    // GetContext walks up from the element under the pointer to its row. It
                    // returns null for headers and empty space.
                    UltraGridRow row = (UltraGridRow)current.GetContext(typeof(UltraGridRow));
                    if (row != null && row.Band.Index == 0)
                    {
                        this.LoadPopupMenu(row);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here is written out through WriteEx with its message, and no menu
                // appears.
                Methods.WriteEx("ComplaintListView.ListGrid_MouseUp", ex.Message);
            }
        }

        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a row toggles its expansion, showing or hiding a complaint's goals.
            e.Row.Expanded = !e.Row.Expanded;
        }

        private void CaseEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // All CaseListItem columns are hidden first, so only the four listed below show in the
            // drop-down.
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Display", "Active", "Default", "Complaints" });
            band.SetColHeader("Display", "Description");
            ((UltraCombo)sender).SizeCombo(true);
        }

        /// <summary>
        /// The grid reloads whenever the user changes case, except while Initialize is binding the
        /// list.
        /// </summary>
        private void CaseEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skips the reload while Initialize is binding the combo, so the grid loads only once
            // at start-up.
            if (this.Loading)
            {
                return;
            }
            this.LoadData();
        }

        #endregion

        #region Tool Bar

        /// <summary>
        /// The wait cursor stays on while the action runs.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.HandleToolbarToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion

        #region Popup Menu

        /// <summary>
        /// The menu's ToolClick is subscribed in LoadPopupMenu for each new menu, not in the
        /// designer.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            this.HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns TbmMain, which was created with it, so disposing components also
                // disposes the toolbar manager.
                components.Dispose();

                // The menu is not part of components, so it is unhooked and disposed here by hand.
                if (this.PopupMenu != null)
                {
                    this.PopupMenu.ToolClick -= this.PopupMenu_ToolClick;
                    this.PopupMenu.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. CaseEditor is placed far off-screen because the toolbar's "case"
        /// container tool hosts it through ControlName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("case");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("case");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CaseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).BeginInit();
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
            this.ToolPanel.Size = new System.Drawing.Size(746, 34);
            this.ToolPanel.TabIndex = 466;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 34);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.SettingsKey = "ComplaintListView.TbmMain";
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            controlContainerTool1.ControlName = "CaseEditor";
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            controlContainerTool1,
            buttonTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.PaddingBottom = 3;
            this.TbmMain.ToolbarSettings.PaddingTop = 3;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmMain.ToolbarSettings.ToolSpacing = 5;
            buttonTool3.SharedPropsInternal.Caption = "Close";
            controlContainerTool2.ControlName = "CaseEditor";
            controlContainerTool2.SharedPropsInternal.Caption = "Case";
            buttonTool4.SharedPropsInternal.Caption = "Refresh";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            controlContainerTool2,
            buttonTool4});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(746, 34);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 34);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(746, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(746, 34);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance1;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Location = new System.Drawing.Point(10, 34);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(728, 396);
            this.ListGrid.TabIndex = 464;
            this.ListGrid.Text = "UltraGrid1";
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ListGrid_CellChange);
            this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
            this.ListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListGrid_MouseUp);
            // 
            // CaseEditor
            // 
            appearance13.FontData.SizeInPoints = 11F;
            this.CaseEditor.Appearance = appearance13;
            appearance14.FontData.SizeInPoints = 11F;
            this.CaseEditor.DisplayLayout.Appearance = appearance14;
            this.CaseEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CaseEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.CaseEditor.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CaseEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.CaseEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CaseEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.CaseEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.CaseEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CaseEditor.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.CaseEditor.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.CaseEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.CaseEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.CaseEditor.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.CaseEditor.DisplayLayout.Override.CellAppearance = appearance21;
            this.CaseEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.CaseEditor.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.CaseEditor.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.CaseEditor.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.CaseEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.CaseEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.CaseEditor.DisplayLayout.Override.RowAppearance = appearance24;
            this.CaseEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CaseEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.CaseEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.CaseEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CaseEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.CaseEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CaseEditor.LimitToList = true;
            this.CaseEditor.Location = new System.Drawing.Point(-5000, -4996);
            this.CaseEditor.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.CaseEditor.Name = "CaseEditor";
            this.CaseEditor.Size = new System.Drawing.Size(315, 27);
            this.CaseEditor.TabIndex = 465;
            this.CaseEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CaseEditor_InitializeLayout);
            this.CaseEditor.ValueChanged += new System.EventHandler(this.CaseEditor_ValueChanged);
            // 
            // ComplaintListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.CaseEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ComplaintListView";
            this.Size = new System.Drawing.Size(746, 438);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
