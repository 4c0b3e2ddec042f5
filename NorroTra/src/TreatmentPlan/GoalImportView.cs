/*
 * Turns a case's measured findings (VAS, OAT/OATG, ROM and HSMS types) into treatment-plan goals.
 * LoadData fills three sources: a three-level DataSet (goal type, then finding, then detail) bound
 * to FindingsGrid, GoalsDt for the goals that already exist, and OtherDt for free-text goal
 * templates. Ticking a finding's Selected cell creates a goal through AddGoal, and unticking it
 * removes one. Later edits are copied both ways by SyncGoalToFinding and SyncFindingToGoal, while
 * the Loading and Syncing flags keep the AfterCellUpdate handlers from reacting to those writes.
 * With IsStandAlone set, goals are saved through TpBp directly; otherwise each change is raised as
 * an event for the host to save.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.TreatmentPlan
{
    using Model = CydeVo.Model;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using HAlign = Infragistics.Win.HAlign;

    public partial class GoalImportView : UserControl, ICtrlView
    {
        #region Constructors

        /// <summary>
        /// Rows are added later as positional object arrays in AddFindings, AddOatFindings,
        /// AddGoal, AddGoals and LoadOtherGoals. The order of the columns declared here must
        /// therefore match those arrays exactly: adding, removing or reordering a column means
        /// changing every matching array, or values land in the wrong columns or the add throws.
        /// </summary>
        public GoalImportView()
        {
            InitializeComponent();

            OtherGoalsSearchBox.ShowSearchButton();

            // Type, Finding and Detail become bands 0, 1 and 2 of FindingsGrid through the two
            // relations added below. Code elsewhere depends on those band indices, for example by
            // treating Band.Index == 2 as a detail row.
            FindingsDs = new DataSet();
            var TypeDt = FindingsDs.Tables.Add("Type");
            var FindingDt = FindingsDs.Tables.Add("Finding");
            var DetailDt = FindingsDs.Tables.Add("Detail");

            // The Type table holds one row per goal type, and each row becomes a top-level group
            // in FindingsGrid.
            TypeDt.AddStringColumn("GoalType");

            FindingDt.AddBoolColumn("Selected");
            FindingDt.AddStringColumn("Ident");
            FindingDt.AddStringColumn("ParentIdent");
            FindingDt.AddStringColumn("GoalType");
            FindingDt.AddIntColumn("SourceID");
            FindingDt.AddDateColumn("SourceDate");
            FindingDt.AddIntColumn("ProblemID");
            FindingDt.AddIntColumn("PortalProblemID");
            FindingDt.AddIntColumn("OatQuestionID");
            FindingDt.AddStringColumn("Description");
            FindingDt.AddStringColumn("CurrentValue");
            FindingDt.AddStringColumn("CurrentDisplay");
            FindingDt.AddStringColumn("NormalValue");
            FindingDt.AddStringColumn("GoalValue");
            FindingDt.AddIntColumn("DurNum");
            FindingDt.AddStringColumn("DurTimeSpan");
            FindingDt.AddStringColumn("TestName");
            // AddIdColumn comes last here, so the ID of any goal already made from a finding is
            // the final element of each Finding row array.
            FindingDt.AddIdColumn();

            DetailDt.AddBoolColumn("Selected");
            DetailDt.AddStringColumn("ParentIdent");
            DetailDt.AddIntColumn("SourceID");
            DetailDt.AddDateColumn("SourceDate");
            DetailDt.AddIntColumn("ProblemID");
            DetailDt.AddIntColumn("PortalProblemID");
            DetailDt.AddIntColumn("OatQuestionID");
            DetailDt.AddStringColumn("Description");
            DetailDt.AddIntColumn("DurNum");
            DetailDt.AddStringColumn("DurTimeSpan");
            // Detail has no GoalType, CurrentValue, GoalValue or TestName columns. For that
            // reason, code reading a detail row hard-codes "OATG" as the type and guards TestName
            // with CheckCol.
            DetailDt.AddIdColumn();

            // Relations.Add with two columns also creates constraints by default. Type.GoalType
            // and Finding.Ident must therefore be unique, and a child row needs an existing parent
            // key. This is why each Add*Findings method adds the Type row before its findings and
            // skips Idents that already exist.
            FindingsDs.Relations.Add("TypeFinding", TypeDt.Columns["GoalType"], FindingDt.Columns["GoalType"]);
            FindingsDs.Relations.Add("FindingDetail", FindingDt.Columns["Ident"], DetailDt.Columns["ParentIdent"]);

            // Binding to "Type" makes the type rows the root band, with findings and details
            // reached through the relations.
            FindingsGrid.SetDataBinding(FindingsDs, "Type");

            // GoalsDt puts ID second, unlike the Finding table, so the arrays in AddGoal and
            // AddGoals put r.ID right after the Selected flag.
            GoalsDt = new DataTable();
            GoalsDt.AddBoolColumn("Selected");
            GoalsDt.AddIdColumn();
            GoalsDt.AddIntColumn("Ordinal");
            GoalsDt.AddStringColumn("GoalType");
            GoalsDt.AddIntColumn("SourceID");
            GoalsDt.AddDateColumn("SourceDate");
            GoalsDt.AddIntColumn("ProblemID");
            GoalsDt.AddIntColumn("PortalProblemID");
            GoalsDt.AddIntColumn("OatQuestionID");
            GoalsDt.AddStringColumn("Description");
            GoalsDt.AddStringColumn("CurrentValue");
            GoalsDt.AddStringColumn("NormalValue");
            GoalsDt.AddStringColumn("GoalValue");
            GoalsDt.AddIntColumn("DurNum");
            GoalsDt.AddStringColumn("DurTimeSpan");
            GoalsDt.AddStringColumn("TestName");
            GoalsGrid.SetGridDt(GoalsDt);

            // OtherDt holds the free-text goal templates shown as buttons in OtherGoalsGrid. Its
            // three columns match the three values LoadOtherGoals adds per item.
            OtherDt = new DataTable();
            OtherDt.AddIdColumn();
            OtherDt.AddIntColumn("Ordinal");
            OtherDt.AddStringColumn("Description");
            OtherGoalsGrid.SetGridDt(OtherDt);
        }

        #endregion

        #region Events

        /// <summary>
        /// OnComplete is raised by the Finished button when the view is hosted. CanClose and
        /// CloseControl let the ICtrlView host close this view at any time with nothing to tidy up.
        /// </summary>
        public event EventHandler OnComplete;
        public bool CanClose => true;

        public void CloseControl() { }

        /// <summary>
        /// In hosted mode these events take the place of the direct TpBp calls. AddGoal reads the
        /// ID back from OnUpdateGoal's args after raising it, so a handler that saves a new goal
        /// should set the saved ID there.
        /// </summary>
        public event EventHandler<IntEventArgs> OnDeleteGoal;
        public event EventHandler<PatientCaseGoalEventArgs> OnUpdateGoal;
        public event EventHandler OnResolveAll;
        public event EventHandler<IntEventArgs> OnResolveSelected;
        public event EventHandler<IntEventArgs> OnClearSelected;
        public event EventHandler OnClear;
        public event EventHandler OnSetup;

        #endregion

        #region Properties

        /// <summary>
        /// When true, goals are inserted, updated, deleted and resolved here through TpBp, and
        /// Finished closes the parent form. When false, each of those actions is raised as an event
        /// instead.
        /// </summary>
        public bool IsStandAlone { get; set; }
        /// <summary>
        /// PatientCaseID is stamped on every goal saved in stand-alone mode, and it selects the
        /// goals that ResolveGoals and DeleteGoal act on and reload.
        /// </summary>
        public int PatientCaseID { get; set; }

        public DateTime VisitDate { get; set; }

        IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Loading stays true for the whole of LoadData, so cell writes made while the grids are
        /// rebuilt are not treated as user edits.
        /// </summary>
        bool Loading { get; set; }
        /// <summary>
        /// Syncing is set while values are copied between FindingsGrid and GoalsGrid. Without it,
        /// each copied cell would fire the other grid's AfterCellUpdate and start a sync back the
        /// other way.
        /// </summary>
        bool Syncing { get; set; }

        /// <summary>
        /// CurrentCtrl is the child view that ShowControl displays in place of MainPanel. It is
        /// cleared in CurrentCtrl_OnComplete.
        /// </summary>
        ICtrlView CurrentCtrl { get; set; }
        /// <summary>
        /// CurrentRow and CurrentText hold the template row and its text while the number pad popup
        /// is open. NumPad_OnComplete reads both when the user finishes.
        /// </summary>
        UltraGridRow CurrentRow { get; set; }
        string CurrentText { get; set; }

        /// <summary>
        /// LoadedGoals is the same list passed to LoadData, not a copy. GetGoalFromFinding edits
        /// and returns its items, and ResolveGoals removes items from it.
        /// </summary>
        List<Model.PatientCaseGoal> LoadedGoals { get; set; }

        DataSet FindingsDs { get; set; }
        DataTable GoalsDt { get; set; }
        DataTable OtherDt { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// LoadData rebuilds every grid from scratch, then restores the active findings cell and
        /// marks the findings that already have goals. Findings are grouped by type and added in
        /// the order VAS, OAT/OATG, ROM, HSMS, which sets the order of the top-level groups;
        /// findings of any other type are dropped. With loadTab true and at least one goal present,
        /// the Goals tab is brought forward.
        /// </summary>
        public void LoadData(List<Model.FindingGoal> findings, List<Model.PatientCaseGoal> goals, List<Model.TpText> otherGoals, bool loadTab = true)
        {
            Loading = true;
            LoadedGoals = goals;

            // Save position
            var firstIndex = -1;
            // The active cell is remembered by band, row position and column position, because the
            // row objects themselves are replaced by the reload.
            var firstRowIndex = -1;
            var firstColIndex = -1;
            if (FindingsGrid.ActiveCell != null)
            {
                firstIndex = FindingsGrid.ActiveCell.Band.Index;
                firstRowIndex = FindingsGrid.ActiveCell.Row.Index;
                firstColIndex = FindingsGrid.ActiveCell.Column.Index;
            }

            // Clear rows
            for (var i = FindingsDs.Tables.Count - 1; i >= 0; i--)
            {
                // The loop runs from the last table to the first (Detail, then Finding, then
                // Type), so no parent row is cleared while child rows still refer to it through
                // the relations.
                FindingsDs.Tables[i].Rows.Clear();
            }
            GoalsDt.Rows.Clear();

            var vas = new List<Model.FindingGoal>();
            var oat = new List<Model.FindingGoal>();
            var rom = new List<Model.FindingGoal>();
            var hsms = new List<Model.FindingGoal>();
            foreach (var finding in findings)
            {
                // recalculate OAT if it was skipped
                if (finding.GoalType == "OAT")
                {
                    // An OAT finding whose CurrentValue is "-1" or empty is rescored before
                    // grouping, so that GetGoalValue sees a number. CalculateOatScore only acts on
                    // Idents starting with "H".
                    if (finding.CurrentValue == "-1" || finding.CurrentValue == "")
                    {
                        CalculateOatScore(finding);
                    }
                }

                if (finding.GoalType == "VAS")
                {
                    vas.Add(finding);
                }
                else if (finding.GoalType == "OAT" || finding.GoalType == "OATG")
                {
                    // OAT and OATG findings go together into AddOatFindings, which builds both the
                    // finding rows and their detail rows.
                    oat.Add(finding);
                }
                else if (finding.GoalType == "ROM")
                {
                    rom.Add(finding);
                }
                else if (finding.GoalType == "HSMS")
                {
                    hsms.Add(finding);
                }
            }

            if (vas.Count > 0)
            {
                AddFindings(vas, goals);
            }

            if (oat.Count > 0)
            {
                AddOatFindings(oat, goals);
            }

            if (rom.Count > 0)
            {
                AddFindings(rom, goals);
            }

            if (hsms.Count > 0)
            {
                AddFindings(hsms, goals);
            }

            AddGoals(goals);
            LoadOtherGoals(otherGoals);

            // Every row is expanded because FindingsGrid_InitializeLayout hides the expansion
            // indicators, so the user has no other way to open the lower bands.
            FindingsGrid.Rows.ExpandAll(true);

            if (firstIndex > -1)
            {
                // A row's Index is its position among its siblings, so in bands 1 and 2 the match
                // is made under whichever parent reaches it first. The empty catch stops a stale
                // or invalid position from ever breaking the load.
                try
                {
                    // Find the row at the saved band and row index and reactivate the saved cell
                    foreach (var row in FindingsGrid.Rows)
                    {
                        // check the first level of rows
                        // everything else is usually deeper below
                        if (row.Band.Index == firstIndex && row.Index == firstRowIndex && row.Band.Columns.Count - 1 >= firstColIndex)
                        {
                            row.Cells[firstColIndex].Activate();
                            break;
                        }

                        if (row.ChildBands.Count > 0)
                        {
                            foreach (var childRow in row.ChildBands[0].Rows)
                            {
                                if (childRow.Band.Index == firstIndex && childRow.Index == firstRowIndex && childRow.Band.Columns.Count - 1 >= firstColIndex)
                                {
                                    childRow.Cells[firstColIndex].Activate();
                                    break;
                                }

                                if (childRow.ChildBands.Count > 0)
                                {
                                    foreach (var childRow2 in childRow.ChildBands[0].Rows)
                                    {
                                        if (childRow2.Band.Index == firstIndex && childRow2.Index == firstRowIndex && childRow2.Band.Columns.Count - 1 >= firstColIndex)
                                        {
                                            childRow2.Cells[firstColIndex].Activate();
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch { }
            }

            // These two buttons are shown here by goal count alone. CheckToolsEnabled, which runs
            // again on the tab change, also takes the selected tab into account.
            if (GoalsGrid.Rows.Count > 0)
            {
                ResolveAllButton.Visible = ClearButton.Visible = true;
                if (loadTab)
                {
                    TabMain.SelectedTab = TabMain.Tabs["other"];
                }

                // This second pass syncs from the grid rows, after GoalsGrid_InitializeRow has run
                // on them. Loading is still true, so the findings handlers ignore the writes.
                foreach (var row in GoalsGrid.Rows)
                {
                    SyncGoalToFinding(GetGoal(row));
                }
            }
            else
            {
                ResolveAllButton.Visible = ClearButton.Visible = false;
            }

            Loading = false;
        }

        /// <summary>
        /// LoadOtherGoals replaces every template row, adding each item's ID, Ordinal and Value in
        /// the column order of OtherDt.
        /// </summary>
        public void LoadOtherGoals(List<Model.TpText> otherGoals)
        {
            OtherDt.Rows.Clear();
            foreach (var item in otherGoals)
            {
                OtherDt.Rows.Add(item.ID, item.Ordinal, item.Value);
            }
        }

        /// <summary>
        /// ShowControl swaps the main panel for a child view docked in FillPanel;
        /// CurrentCtrl_OnComplete undoes the swap. The argument must be a Control, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public void ShowControl(ICtrlView ctrl)
        {
            CurrentCtrl = ctrl;

            MainPanel.Visible = false;

            FillPanel.Controls.Add((Control)CurrentCtrl);
            ((Control)CurrentCtrl).Dock = DockStyle.Fill;

            CurrentCtrl.OnComplete += CurrentCtrl_OnComplete;
        }

        /// <summary>
        /// The tab control is moved up into the Finished button's place, at (13, 14) rather than
        /// (12, 49), so no blank band is left where the button was.
        /// </summary>
        public void HideCompleteButton()
        {
            CompleteButton.Visible = false;
            TabMain.Location = CompleteButton.Location;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// CalculateOatScore removes every "H" from the Ident and parses the rest as an integer,
        /// which is passed with SourceID to fetch the OAT answers. For example, "H12" gives 12. A
        /// non-numeric remainder makes Convert.ToInt32 throw, and that exception reaches LoadData's
        /// caller. When no score is found, CurrentValue is left unchanged.
        /// </summary>
        private void CalculateOatScore(Model.FindingGoal finding)
        {
            if (finding.Ident.StartsWith("H"))
            {
                using (var bp = new OatBp(TheUser.ConnectionString))
                {
                    var oats = bp.GetPortalProblemOatList(Convert.ToInt32(finding.Ident.Replace("H", "")), finding.SourceID);
                    var score = OatHelpers.GetOatScoreFromPortalProblemList(finding.Description, oats);
                    if (score != null)
                    {
                        finding.CurrentValue = score.Score.ToString(); // fix current score
                    }
                }
            }
        }

        // add stand alone findings
        private void AddFindings(List<Model.FindingGoal> list, List<Model.PatientCaseGoal> goals)
        {
            // A Type row for the group's GoalType is added only when FindingsGrid has no top-level
            // row with that type yet. Every item shares list[0]'s type because LoadData groups by
            // type, and the list is never empty because LoadData checks Count first.
            if (FindingsGrid.Rows.Where(x => x.GString("GoalType") == list[0].GoalType).Any())
            {
                var parentRow = FindingsDs.Tables[0].Rows[FindingsGrid.Rows.Where(x => x.GString("GoalType") == list[0].GoalType).First().Index];
            }
            else
            {
                FindingsDs.Tables[0].Rows.Add(new object[] { list[0].GoalType });
            }

            foreach (var r in list)
            {
                var dispCurrentValue = r.CurrentValue.ToString();
                if (r.GoalType == "ROM")
                {
                    // For ROM findings the displayed value pairs the measurement with its normal
                    // value. For example, current "90" and normal "135" give "90/135". This goes
                    // into CurrentDisplay, while CurrentValue keeps the raw "90".
                    dispCurrentValue = r.CurrentValue + "/" + r.NormalValue;
                }

                var dExist = false;
                // A finding is skipped when the Finding table already has a row with the same
                // GoalType and Description. This keeps repeated measurements of one item from
                // adding duplicate rows.
                foreach (DataRow dRow in FindingsDs.Tables[1].Rows)
                {
                    if (dRow.RString("GoalType").IsEqual(r.GoalType) && dRow.RDescription().IsEqual(r.Description))
                    {
                        dExist = true;
                        break;
                    }
                }
                if (!dExist)
                {
                    var isSelected = false;
                    var existingId = 0;
                    // The match uses Contains because goal descriptions can carry a prefix added
                    // by GetGoalFromFinding. For example, the goal "Increase Knee flexion" matches
                    // the finding "Knee flexion". The first matching goal's ID is stored so that
                    // RemoveSelectedGoals can later find this row.
                    var find = goals.Where(x => x.GoalType == r.GoalType && x.Description.Contains(r.Description));
                    if (find.Any())
                    {
                        isSelected = true;
                        existingId = find.First().ID;
                    }
                    // The Ident is GoalType followed by SourceID, for example "ROM" and 7 give
                    // "ROM7". Each new row starts with a duration of 4 weeks.
                    FindingsDs.Tables[1].Rows.Add(new object[]
                    {
                        isSelected,
                        r.GoalType + r.SourceID,
                        "",
                        r.GoalType,
                        r.SourceID,
                        r.SourceDate,
                        r.ProblemID,
                        r.PortalProblemID,
                        r.OatQuestionID,
                        r.Description,
                        r.CurrentValue,
                        dispCurrentValue,
                        r.NormalValue,
                        GetGoalValue(r),
                        4,
                        "weeks",
                        r.TestName,
                        existingId
                    });
                }
            }
        }

        // add non stand-alone findings
        private void AddOatFindings(List<Model.FindingGoal> list, List<Model.PatientCaseGoal> goals)
        {
            if (FindingsGrid.Rows.Where(x => x.GString("GoalType") == list[0].GoalType).Any())
            {
                var parentRow = FindingsDs.Tables[0].Rows[FindingsGrid.Rows.Where(x => x.GString("GoalType") == list[0].GoalType).First().Index];
            }
            else
            {
                FindingsDs.Tables[0].Rows.Add(new object[] { list[0].GoalType });
            }

            // Only items with an Ident become finding rows. Duplicates are detected by Ident here,
            // rather than by description as in AddFindings, because Ident is the unique parent key
            // of the FindingDetail relation.
            foreach (var r in list.Where(x => x.Ident.Length > 0))
            {
                var dExist = false;
                foreach (DataRow dRow in FindingsDs.Tables[1].Rows)
                {
                    if (dRow.RString("Ident").IsEqual(r.Ident))
                    {
                        dExist = true;
                        break;
                    }
                }
                if (!dExist)
                {
                    var isSelected = false;
                    var existingId = 0;
                    var find = goals.Where(x => x.GoalType == r.GoalType && x.Description.Contains(r.Description));
                    if (find.Any())
                    {
                        isSelected = true;
                        existingId = find.First().ID;
                    }
                    FindingsDs.Tables[1].Rows.Add(new object[]
                    {
                        isSelected,
                        r.Ident,
                        "",
                        r.GoalType,
                        r.SourceID,
                        r.SourceDate,
                        r.ProblemID,
                        r.PortalProblemID,
                        r.OatQuestionID,
                        r.Description,
                        r.CurrentValue,
                        r.CurrentValue.ToString(),
                        r.NormalValue,
                        GetGoalValue(r),
                        4,
                        "weeks",
                        "",
                        existingId
                    });
                }

                // The items whose ParentIdent equals this finding's Ident, and which have a
                // description, become Detail rows under it. Duplicates are checked by Description
                // across the whole Detail table, not just under this parent.
                foreach (var r2 in list.Where(x => x.ParentIdent.IsEqual(r.Ident) && x.Description.Length > 0))
                {
                    var dExist2 = false;
                    foreach (DataRow dRow in FindingsDs.Tables[2].Rows)
                    {
                        if (dRow.RDescription().IsEqual(r2.Description))
                        {
                            dExist2 = true;
                            break;
                        }
                    }
                    if (!dExist2)
                    {
                        var isSelected = false;
                        var existingId = 0;
                        var find = goals.Where(x => x.GoalType == r2.GoalType && x.Description.Contains(r2.Description));
                        if (find.Any())
                        {
                            isSelected = true;
                            existingId = find.First().ID;
                        }
                        FindingsDs.Tables[2].Rows.Add(new object[]
                        {
                            isSelected,
                            r2.ParentIdent,
                            r2.SourceID,
                            r2.SourceDate,
                            r2.ProblemID,
                            r2.PortalProblemID,
                            r2.OatQuestionID,
                            r2.Description,
                            4,
                            "weeks",
                            existingId
                        });
                    }
                }
            }
        }

        /// <summary>
        /// GetGoalValue suggests a starting target for a new finding row. ROM uses the normal
        /// value, HSMS always gives "Pass", and OATG, other types and non-numeric values give "".
        /// </summary>
        private string GetGoalValue(Model.FindingGoal r)
        {
            if (r.GoalType == "VAS" && r.CurrentValue.IsNumeric())
            {
                // half of vas, don't use decimals
                return ((int)Math.Round(Convert.ToInt32(r.CurrentValue) * 0.5, 0)).ToString(); 
            }
            else if (r.GoalType == "ROM")
            {
                return r.NormalValue;
            }
            else if (r.GoalType == "OAT")
            {
                if ((r.SourceID == 4 || r.SourceID == 5) && r.CurrentValue.IsNumeric())
                {
                    // For SourceID 4 or 5 the target moves 65% of the way from the current value
                    // up to 80. For example, 40 gives 40 + 40 × 0.65 = 66.
                    return ((int)Math.Round(Convert.ToInt32(r.CurrentValue) + (80 - Convert.ToInt32(r.CurrentValue)) * 0.65, 0)).ToString(); // we want to increase, so subtract from the scale
                }

                if (r.CurrentValue.IsNumeric())
                {
                    // Every other numeric OAT value is scaled down to 65% of itself. For example,
                    // 40 gives 26.
                    return ((int)Math.Round(Convert.ToInt32(r.CurrentValue) * 0.65, 0)).ToString();
                }
            }
            else if (r.GoalType == "HSMS")
            {
                return "Pass";
            }
            return "";
        }

        /// <summary>
        /// GetGoal builds a goal from a GoalsGrid row. ID falls back to 0 and TestName to "" when
        /// the row has no such column.
        /// </summary>
        private Model.PatientCaseGoal GetGoal(UltraGridRow dRow)
        {
            return new Model.PatientCaseGoal
            {
                ID = dRow.CheckCol("ID") ? dRow.GId() : 0,
                GoalType = dRow.GString("GoalType"),
                SourceID = dRow.GInt("SourceID"),
                SourceDate = dRow.GDateTimeNull("SourceDate"),
                ProblemID = dRow.GProblemID(),
                PortalProblemID = dRow.GPortalProblemID(),
                OatQuestionID = dRow.GOatQuestionID(),
                Description = dRow.GDescription(),
                CurrentValue = dRow.GString("CurrentValue"),
                NormalValue = dRow.GString("NormalValue"),
                GoalValue = dRow.GString("GoalValue"),
                DurNum = dRow.GInt("DurNum"),
                DurTimeSpan = dRow.GString("DurTimeSpan"),
                TestName = dRow.CheckCol("TestName") ? dRow.GString("TestName") : ""
            };
        }

        /// <summary>
        /// IsRomCurrentGreaterThanGoal returns false when either value is not numeric. For example,
        /// "120" against "90" gives true, while "n/a" gives false, so GetGoalFromFinding then words
        /// the goal as an increase.
        /// </summary>
        private bool IsRomCurrentGreaterThanGoal(string current, string goal)
        {
            if (!current.IsNumeric() || !goal.IsNumeric())
            {
                return false;
            }
            return Convert.ToInt32(current) > Convert.ToInt32(goal);
        }

        /// <summary>
        /// The checks run in a fixed order. First comes a goal already loaded under the row's ID.
        /// Next, a detail row becomes an OATG goal. Then a loaded ROM or OAT goal with the same
        /// SourceID is reused. Otherwise a new goal with ID 0 is built, and its wording is chosen
        /// by type.
        /// </summary>
        private Model.PatientCaseGoal GetGoalFromFinding(UltraGridRow dRow)
        {
            // if row is a goal already, grab it from goals list
            if (dRow.GId() > 0)
            {
                // The loaded goal is edited in place with the row's current GoalValue and
                // duration. The same object in LoadedGoals therefore carries the user's latest
                // values.
                var find = LoadedGoals.Where(x => x.ID == dRow.GId());
                if (find.Any())
                {
                    var loaded = find.First();
                    if (dRow.CheckCol("GoalValue"))
                    {
                        loaded.GoalValue = dRow.GString("GoalValue");
                    }
                    loaded.DurNum = dRow.GInt("DurNum");
                    loaded.DurTimeSpan = dRow.GString("DurTimeSpan");
                    return loaded;
                }
            }

            // handle non stand alone (4/5 source id)
            if (dRow.Band.Index == 2)
            {
                // Detail rows have no GoalType, CurrentValue or GoalValue columns, so the goal is
                // always OATG with blank values and the detail's plain description.
                return new Model.PatientCaseGoal
                {
                    GoalType = "OATG",
                    SourceID = dRow.GInt("SourceID"),
                    SourceDate = dRow.GDateTimeNull("SourceDate"),
                    ProblemID = dRow.GProblemID(),
                    PortalProblemID = dRow.GPortalProblemID(),
                    OatQuestionID = dRow.GOatQuestionID(),
                    Description = dRow.GDescription(),
                    CurrentValue = "",
                    NormalValue = "",
                    GoalValue = "",
                    DurNum = dRow.GInt("DurNum"),
                    DurTimeSpan = dRow.GString("DurTimeSpan"),
                    TestName = dRow.CheckCol("TestName") ? dRow.GString("TestName") : ""
                };
            }

            // if row is a finding that's been selected and it's not a goal yet, create it
            var description = "";
            switch (dRow.GString("GoalType"))
            {
                // reverse the statement
                case "ROM":
                    // An existing ROM goal for the same SourceID is returned as it is, so no
                    // second goal is created for one measurement.
                    var find = LoadedGoals.Where(x => x.GoalType.IsEqual("ROM") && x.SourceID == dRow.GSourceID());
                    if (find.Any())
                    {
                        return find.First();
                    }
                    // The direction follows the values. For example, current "120" and goal "90"
                    // give "Decrease Knee extension"; when current is not higher, or either value
                    // is not numeric, the wording is "Increase".
                    if (IsRomCurrentGreaterThanGoal(dRow.GString("CurrentValue"), dRow.GString("GoalValue")))
                    {
                        description = string.Format("Decrease {0}", dRow.GDescription());
                    }
                    else
                    {
                        description = string.Format("Increase {0}", dRow.GDescription());
                    }
                    break;
                case "OAT":
                    var find2 = LoadedGoals.Where(x => x.GoalType.IsEqual("OAT") && x.SourceID == dRow.GSourceID());
                    if (find2.Any())
                    {
                        return find2.First();
                    }
                    // The SourceID decides the verb: 4 or 5 give "Increase", matching the upward
                    // target set in GetGoalValue, and any other value gives "Reduce".
                    description = string.Format("{1} {0}", dRow.GDescription(), dRow.GInt("SourceID") == 4 || dRow.GInt("SourceID") == 5 ? "Increase" : "Reduce");
                    break;
                default:
                    description = string.Format("{0}", dRow.GDescription());
                    break;
            }
            return new Model.PatientCaseGoal
            {
                GoalType = dRow.GString("GoalType"),
                SourceID = dRow.GInt("SourceID"),
                SourceDate = dRow.GDateTimeNull("SourceDate"),
                ProblemID = dRow.GProblemID(),
                PortalProblemID = dRow.GPortalProblemID(),
                OatQuestionID = dRow.GOatQuestionID(),
                Description = description,
                CurrentValue = dRow.GString("CurrentValue"),
                NormalValue = dRow.GString("NormalValue"),
                GoalValue = dRow.GString("GoalValue"),
                DurNum = dRow.GInt("DurNum"),
                DurTimeSpan = dRow.GString("DurTimeSpan"),
                TestName = dRow.GString("TestName"),
            };
        }

        /// <summary>
        /// AddGoalFromFindingsGrid saves the new goal first, then writes its ID into the finding
        /// row. RemoveSelectedGoals matches on that ID when it later unticks the finding.
        /// </summary>
        private void AddGoalFromFindingsGrid(UltraGridRow dRow)
        {
            var newId = AddGoal(GetGoalFromFinding(dRow));
            dRow.SetGridRowValue("ID", newId);
        }

        private void RemoveGoal(UltraGridRow dRow)
        {
            string gType;
            // Detail rows carry no GoalType, so they are matched against OATG goals.
            if (dRow.Band.Index == 2)
            {
                gType = "OATG";
            }
            else
            {
                gType = dRow.GString("GoalType");
            }
            // Only the first goal row of the same type whose description contains the finding's
            // text is removed. The loop stops straight after, because in stand-alone mode
            // DeleteGoal reloads every grid, which replaces the Rows collection being enumerated.
            foreach (var row in GoalsGrid.Rows)
            {
                if (row.GString("GoalType").IsEqual(gType) && row.GDescription().Contains(dRow.GDescription()))
                {
                    if (IsStandAlone)
                    {
                        DeleteGoal(row.GId());
                    }
                    else
                    {
                        OnDeleteGoal?.Invoke(this, new IntEventArgs(row.GId()));
                        // Passing false to Delete removes the row without the grid's
                        // delete-confirmation prompt.
                        row.Delete(false);
                    }
                    
                    break;
                }
            }

            CheckToolsEnabled();
        }

        // returns newly saved id
        private int AddGoal(Model.PatientCaseGoal r)
        {
            if (IsStandAlone)
            {
                UpdateGoal(r);
            }
            else
            {
                var args = new PatientCaseGoalEventArgs(r);
                OnUpdateGoal?.Invoke(this, args);
                r.ID = args.Value.ID;
            }
            GoalsDt.Rows.Add(new object[]
            {
                false,
                r.ID,
                r.Ordinal,
                r.GoalType,
                r.SourceID,
                r.SourceDate,
                r.ProblemID,
                r.PortalProblemID,
                r.OatQuestionID,
                r.Description,
                r.CurrentValue,
                r.NormalValue,
                r.GoalValue,
                r.DurNum,
                r.DurTimeSpan,
                r.TestName
            });

            CheckToolsEnabled();
            return r.ID;
        }

        /// <summary>
        /// AddGoals adds goals that are already saved, so nothing is written back to storage. Each
        /// goal is only marked on its matching finding.
        /// </summary>
        private void AddGoals(List<Model.PatientCaseGoal> list)
        {
            foreach (var r in list)
            {
                GoalsDt.Rows.Add(new object[]
                {
                    false,
                    r.ID,
                    r.Ordinal,
                    r.GoalType,
                    r.SourceID,
                    r.SourceDate,
                    r.ProblemID,
                    r.PortalProblemID,
                    r.OatQuestionID,
                    r.Description,
                    r.CurrentValue,
                    r.NormalValue,
                    r.GoalValue,
                    r.DurNum,
                    r.DurTimeSpan,
                    r.TestName
                });
                SyncGoalToFinding(r);
            }

            CheckToolsEnabled();
        }

        /// <summary>
        /// Goals are matched to finding rows by SourceID within their type group. OATG goals look
        /// through the detail rows under the OAT group and copy only the duration, since detail
        /// rows have no goal value or test name. Other types tick the first finding with the same
        /// SourceID and copy GoalValue, duration and TestName.
        /// </summary>
        private void SyncGoalToFinding(Model.PatientCaseGoal goal)
        {
            Syncing = true;
            if (goal.GoalType == "OATG")
            {
                foreach (var parentRow in FindingsGrid.Rows) // type
                {
                    if (parentRow.GString("GoalType") == "OAT")
                    {
                        foreach (var childRow in parentRow.ChildBands[0].Rows) // finding
                        {
                            foreach (var childRow2 in childRow.ChildBands[0].Rows) // detail
                            {
                                if (childRow2.GInt("SourceID") == goal.SourceID)
                                {
                                    childRow2.Cells["Selected"].Value = true;
                                    childRow2.Cells["DurNum"].Value = goal.DurNum;
                                    childRow2.Cells["DurTimeSpan"].Value = goal.DurTimeSpan;
                                    break;
                                }
                            }
                            
                        }
                    }
                }
            }
            else
            {
                foreach (var parentRow in FindingsGrid.Rows) // type
                {
                    if (parentRow.GString("GoalType") == goal.GoalType)
                    {
                        foreach (var childRow in parentRow.ChildBands[0].Rows) // finding
                        {
                            if (childRow.GInt("SourceID") == goal.SourceID)
                            {
                                childRow.Cells["Selected"].Value = true;
                                childRow.Cells["GoalValue"].Value = goal.GoalValue;
                                childRow.Cells["DurNum"].Value = goal.DurNum;
                                childRow.Cells["DurTimeSpan"].Value = goal.DurTimeSpan;
                                childRow.Cells["TestName"].Value = goal.TestName;
                                break;
                            }
                        }
                    }
                }
            }
            Syncing = false;
        }

        /// <summary>
        /// SyncFindingToGoal pushes a finding edit to every goal row with the same GoalType and
        /// SourceID, then saves each with sync false. Passing false stops the saved values from
        /// being copied straight back onto the finding that was just edited.
        /// </summary>
        private void SyncFindingToGoal(UltraGridRow dRow)
        {
            var g = GetGoalFromFinding(dRow);
            
            if (g == null)
            {
                return;
            }

            Syncing = true;

            foreach (var row in GoalsGrid.Rows)
            {
                if (row.GString("GoalType") == g.GoalType && row.GInt("SourceID") == g.SourceID)
                {
                    row.Cells["GoalValue"].Value = g.GoalValue;
                    row.Cells["DurNum"].Value = g.DurNum;
                    row.Cells["DurTimeSpan"].Value = g.DurTimeSpan;
                    row.Cells["TestName"].Value = g.TestName;
                    UpdateGoal(row, false);
                }
            }
            Syncing = false;
        }

        // update goal that currently exists in the goals grid
        // row represents the goal to update, not the finding that was changed
        private void UpdateGoal(UltraGridRow dRow, bool sync)
        {
            var g = GetGoal(dRow);
            if (IsStandAlone)
            {
                try
                {
                    using (var bp = new TpBp(TheUser.ConnectionString))
                    {
                        g.PatientCaseID = PatientCaseID;
                        // An ID of 0 means the goal was never saved, so it is inserted; any other
                        // ID is updated in place.
                        if (g.ID == 0)
                        {
                            g.ID = bp.InsertPatientCaseGoal(g);
                        }
                        else
                        {
                            bp.UpdatePatientCaseGoal(g);
                        }
                    }
                    TheUser.HasPatientCaseMessage(MessageType.PatientCaseGoals, PatientCaseID);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "VisitSummaryView.UpdateTpGoal");
                }
            }
            else
            {
                OnUpdateGoal?.Invoke(this, new PatientCaseGoalEventArgs(g));
            }

            if (sync)
            {
                SyncGoalToFinding(g);
            }

        }

        /// <summary>
        /// This overload is used only in stand-alone mode, through AddGoal. On insert it sets g.ID,
        /// which AddGoal then returns and writes into the new row.
        /// </summary>
        private void UpdateGoal(Model.PatientCaseGoal g)
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    g.PatientCaseID = PatientCaseID;
                    if (g.ID == 0)
                    {
                        g.ID = bp.InsertPatientCaseGoal(g);
                    }
                    else
                    {
                        bp.UpdatePatientCaseGoal(g);
                    }
                }
                TheUser.HasPatientCaseMessage(MessageType.PatientCaseGoals, PatientCaseID);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GoalImportView.UpdateGoal");
            }
        }

        /// <summary>
        /// Stand-alone there is no visit to resolve the goals on, so they are resolved as of
        /// today: the given ones, or all of the case's with none given.
        /// </summary>
        private void ResolveGoals(List<int> ids)
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    // A null list resolves every goal of the case; otherwise only the listed IDs
                    // are resolved.
                    if (ids == null) bp.ResolvePatientCaseGoals(PatientCaseID, DateTime.Now.Date);
                    else bp.ResolvePatientCaseGoals(PatientCaseID, DateTime.Now.Date, ids);
                }
                // Resolved goals leave the loaded list, as the host's do, so ticking their finding
                // again makes a new goal instead of reusing the resolved one.
                LoadedGoals.RemoveAll(x => ids == null || ids.Contains(x.ID));
                TheUser.HasPatientCaseMessage(MessageType.PatientCaseGoals, PatientCaseID);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GoalImportView.ResolveGoals", ex.Message, false);
            }
        }

        /// <summary>
        /// After the delete, DeleteGoal reloads the case's goals, today's findings and the
        /// other-goal templates from storage, and rebuilds all grids through LoadData. The HSMS
        /// findings are included when the user or facility setting allows them.
        /// </summary>
        private void DeleteGoal(int ID)
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    bp.DeletePatientCaseGoal(ID);
                    var goals = bp.GetPatientCaseGoals(PatientCaseID);
                    var isHsms = TheUser.IsHsWorx || TheUser.Location.CheckFacilitySetting("HSMS");
                    var findings = bp.GetGoalsFromFindings(PatientCaseID, DateTime.Now.Date, isHsms);
                    var otherGoals = VisitHelpers.GetOtherGoals(TheUser.MainPresenter.GetEhrDataAccess(), goals);
                    LoadData(findings, goals, otherGoals);
                    TheUser.HasPatientCaseMessage(MessageType.PatientCaseGoals, PatientCaseID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GoalImportView.DeleteGoal", ex.Message, false);
            }

            CheckToolsEnabled();
        }

        /// <summary>
        /// GoalsSelected counts the GoalsGrid rows whose Selected box is ticked. These ticks are
        /// separate from the ticks in FindingsGrid.
        /// </summary>
        private int GoalsSelected()
        {
            return GoalsGrid.Rows.Where(x => x.GSelected()).Count();
        }

        /// <summary>
        /// All four action buttons are shown only on the Goals tab, whose key is "other". The two
        /// "selected" buttons are enabled only when at least one goal is ticked, and the two "all"
        /// buttons only when GoalsGrid has rows.
        /// </summary>
        private void CheckToolsEnabled()
        {
            var resBtn = ResolveSelectedButton;
            var clrBtn = ClearSelectedButton;
            var show = TabMain.SelectedTab.Key.IsEqual("other");
            ResolveAllButton.Visible = ClearButton.Visible = show;
            clrBtn.Visible = show;
            resBtn.Visible = show;
            
            var canModify = GoalsSelected() > 0;
            ClearSelectedButton.Enabled = canModify;
            resBtn.Enabled = canModify;
            ResolveAllButton.Enabled = GoalsGrid.Rows.Count > 0;
            ClearButton.Enabled = GoalsGrid.Rows.Count > 0;
        }

        // goals removed from grids are already dealt with
        // just remove them from goals grid
        private void RemoveSelectedGoals()
        {
            // The loop walks backwards so that deleting a row does not shift the rows still to be
            // visited. The guard stops it if the collection has shrunk below the current index.
            for (var i = GoalsGrid.Rows.Count - 1; i >= 0; i--)
            {
                if (GoalsGrid.Rows.Count - 1 < i)
                {
                    break;
                }
                var dRow = GoalsGrid.Rows[i];
                if (dRow.GSelected())
                {
                    var id = dRow.GId();
                    dRow.Delete(false);
                    foreach (var parentRow in FindingsGrid.Rows)
                    {
                        foreach (var childRow in parentRow.ChildBands[0].Rows)
                        {
                            // Finding and detail rows carrying the removed goal's ID are unticked
                            // and their ID reset to 0. FindingsGrid_AfterCellUpdate ignores the
                            // Selected and ID columns, so these writes do not sync anything.
                            if (childRow.GId() == id)
                            {
                                childRow.SetGridRowValue("Selected", false);
                                childRow.SetGridRowValue("ID", 0);
                            }
                            if (childRow.ChildBands.Count > 0)
                            {
                                foreach (var childRow2 in childRow.ChildBands[0].Rows)
                                {
                                    if (childRow2.GId() == id)
                                    {
                                        childRow2.SetGridRowValue("Selected", false);
                                        childRow2.SetGridRowValue("ID", 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            CheckToolsEnabled();
        }

        // findings deselected are gone already
        private void ClearSelectedFindings()
        {
            // Every finding and detail row is unticked, for use after all goals are resolved or
            // removed. The ID cells are left as they are.
            foreach (var parentRow in FindingsGrid.Rows)
            {
                foreach (var childRow in parentRow.ChildBands[0].Rows)
                {
                    childRow.SetGridRowValue("Selected", false);
                    if (childRow.ChildBands.Count > 0)
                    {
                        foreach (var childRow2 in childRow.ChildBands[0].Rows)
                        {
                            childRow2.SetGridRowValue("Selected", false);
                        }
                    }
                }
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// CurrentCtrl_OnComplete reverses ShowControl: the child view is removed and disposed, and
        /// the main panel is shown again.
        /// </summary>
        private void CurrentCtrl_OnComplete(object sender, EventArgs e)
        {
            FillPanel.Controls.Remove((Control)CurrentCtrl);
            ((Control)CurrentCtrl).Dispose();
            CurrentCtrl = null;

            MainPanel.Visible = true;
            MainPanel.Dock = DockStyle.Fill;
        }

        #region [Findings]

        /// <summary>
        /// FindingsGrid_InitializeLayout needs three bands, which the two relations from the
        /// constructor provide. The type band shows only its group value without headers. The
        /// finding and detail bands share one "TimeSpan" value list, which is created only if it
        /// does not exist yet.
        /// </summary>
        private void FindingsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = e.Layout;
            var band = grid.Bands[0];
            var band2 = grid.Bands[1];
            var band3 = grid.Bands[2];
            grid.RemoveActiveAndSelectedAppearances();
            // The expansion indicators are hidden because LoadData expands every row after each
            // load.
            grid.Override.ExpansionIndicator = ShowExpansionIndicator.Never;

            // band 0 (parent
            band.ColHeadersVisible = false;

            // band 1 (finding)
            band2.HideGridCols();
            band2.ShowGridCols("Selected", "Description", "CurrentValue", "GoalValue", "DurNum", "DurTimeSpan");
            band2.SetColHeader("Selected", "");
            band2.SetColWidth("Description", 400);
            band2.SetColHeader("CurrentValue", "Start");
            band2.SetColWidth("CurrentValue", 100);
            band2.SetColHeader("GoalValue", "Goal");
            band2.SetColWidth("GoalValue", 100);
            band2.SetColHeader("DurNum", "Time");
            band2.FormatIntColumn("DurNum", "Time", ColumnStyle.IntegerWithSpin, false, HAlign.Right);
            band2.SetColHeader("DurTimeSpan", "");
            if (!grid.ValueLists.Exists("TimeSpan"))
            {
                grid.ValueLists.Add("TimeSpan");
                grid.ValueLists["TimeSpan"].ValueListItems.Add("days");
                grid.ValueLists["TimeSpan"].ValueListItems.Add("weeks");
                grid.ValueLists["TimeSpan"].ValueListItems.Add("months");
            }
            band2.SetColValueList("DurTimeSpan", "TimeSpan");
            band2.SetColStyle("DurTimeSpan", ColumnStyle.DropDownList);

            // band 2 (detail)
            band3.HideGridCols();
            band3.ShowGridCols("Selected", "Description", "CurrentValue", "GoalValue", "DurNum", "DurTimeSpan");
            band3.SetColHeader("Selected", "");
            band3.SetColWidth("Description", 400);
            band3.SetColHeader("CurrentValue", "Start");
            band3.SetColWidth("CurrentValue", 100);
            band3.SetColHeader("GoalValue", "Goal");
            band3.SetColWidth("GoalValue", 100);
            band3.SetColHeader("DurNum", "Time");
            band3.FormatIntColumn("DurNum", "Time", ColumnStyle.IntegerWithSpin, false, HAlign.Right);
            band3.SetColHeader("DurTimeSpan", "");
            band3.SetColValueList("DurTimeSpan", "TimeSpan");
            band3.SetColStyle("DurTimeSpan", ColumnStyle.DropDownList);
        }

        /// <summary>
        /// CellChange fires while the checkbox is still being edited, before its value is
        /// committed, so the editor's Text is read rather than the cell Value. Ticking creates and
        /// saves a goal; unticking removes the matching one.
        /// </summary>
        private void FindingsGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.IsEqual("Selected"))
            {
                if (e.Cell.Text.ToBool())
                {
                    AddGoalFromFindingsGrid(e.Cell.Row);
                }
                else
                {
                    RemoveGoal(e.Cell.Row);
                }
            }
        }

        // save any changes made in the findings grid only if the finding is selected
        // grab the current goal value from the user input, and update the selected goal
        private void FindingsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Selected is handled by CellChange, and ID is written only by code, so neither counts
            // as a value edit. Writes made during a load or a sync are also ignored.
            if (Loading || Syncing || e.Cell.Column.Key == "Selected" || e.Cell.Column.Key == "ID")
            {
                return;
            }

            if (e.Cell.Row.GSelected())
            {
                SyncFindingToGoal(e.Cell.Row);
            }
        }

        #endregion

        #region [Goals]

        /// <summary>
        /// The Description column is drawn as a button, so a click on a template raises
        /// ClickCellButton rather than starting an edit.
        /// </summary>
        private void OtherGoalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = e.Layout;
            var band = grid.Bands[0];
            grid.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols("Description");
            band.ColHeadersVisible = false;
            band.FormatButtonCol("Description");
        }

        private void OtherGoalsGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            var dRow = e.Cell.Row;
            // Templates containing "__" need a number filled in, so they open a number pad popup.
            // The row and its text are kept in CurrentRow and CurrentText for NumPad_OnComplete.
            // Any popup already open is closed first, so only one number pad shows at a time.
            if (dRow.GDescription().Contains("__"))
            {
                CurrentRow = dRow;
                CurrentText = dRow.GDescription();
                if (PeekPopup.IsDisplayed)
                {
                    PeekPopup.Close();
                }

                var ctrl = new NumPadView();
                ctrl.Initialize(dRow.GDescription(), "", true, true, false);
                ctrl.OnComplete += NumPad_OnComplete;
                PeekPopup.Content = ctrl;
                PeekPopup.Show(Infragistics.Win.Peek.PeekLocation.Center);
            }
            else
            {
                // Templates without a placeholder become an "Other" goal right away, using the
                // template's ordinal, ID and text.
                AddGoal(new Model.PatientCaseGoal(dRow.GOrdinal(), "Other", dRow.GId(), dRow.GDescription()));
            }
        }
        #endregion

        #region [NumPad]

        private void NumPad_OnComplete(object sender, EventArgs e)
        {
            var ctrl = (NumPadView)sender;
            // When the pad is closed without saving, the popup is closed and disposed and no goal
            // is added.
            if (!ctrl.Saved)
            {
                PeekPopup.Close();
                ctrl.Dispose();
                return;
            }

            // Replace fills every "__" in the text. For example, "Walk __ blocks" with 3 gives
            // "Walk 3 blocks", and an empty entry gives "Walk  blocks".
            CurrentText = ctrl.Value.Length > 0 ? CurrentText.Replace("__", ctrl.Value) : CurrentText.Replace("__", "");
            AddGoal(new Model.PatientCaseGoal(CurrentRow.GOrdinal(), "Other", CurrentRow.GId(), CurrentText));

            PeekPopup.Close();
            ctrl.Dispose();
        }

        /// <summary>
        /// GoalsGrid_InitializeLayout uses the same columns, widths and duration list as the
        /// findings band. GoalsGrid has its own layout, so it creates its own "TimeSpan" list.
        /// </summary>
        private void GoalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = e.Layout;
            var band = grid.Bands[0];
            grid.RemoveActiveAndSelectedAppearances();

            band.HideGridCols();
            band.ShowGridCols("Selected", "Description", "CurrentValue", "GoalValue", "DurNum", "DurTimeSpan");
            band.SetColHeader("Selected", "");
            band.SetColWidth("Description", 400);
            band.SetColHeader("CurrentValue", "Start");
            band.SetColWidth("CurrentValue", 100);
            band.SetColHeader("GoalValue", "Goal");
            band.SetColWidth("GoalValue", 100);
            band.SetColHeader("DurNum", "Time");
            band.FormatIntColumn("DurNum", "Time", ColumnStyle.IntegerWithSpin, false, HAlign.Right);
            band.SetColHeader("DurTimeSpan", "");
            if (!grid.ValueLists.Exists("TimeSpan"))
            {
                grid.ValueLists.Add("TimeSpan");
                grid.ValueLists["TimeSpan"].ValueListItems.Add("days");
                grid.ValueLists["TimeSpan"].ValueListItems.Add("weeks");
                grid.ValueLists["TimeSpan"].ValueListItems.Add("months");
            }
            band.SetColValueList("DurTimeSpan", "TimeSpan");
            band.SetColStyle("DurTimeSpan", ColumnStyle.DropDownList);
        }

        private void GoalsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only "Other" goals allow their description to be edited; every other description
            // comes from a finding.
            e.Row.Cells["Description"].Activation = e.Row.GString("GoalType").IsEqual("Other") ? Activation.AllowEdit : Activation.NoEdit;
            if (e.Row.GString("CurrentValue") == "-1")
            {
                e.Row.Cells["CurrentValue"].Value = "";
            }
            // Other and OATG goals have no measured start or target, so both cells are blanked and
            // the goal cell is locked.
            if (e.Row.GString("GoalType").IsEqual("Other") || e.Row.GString("GoalType").IsEqual("OATG"))
            {
                e.Row.Cells["CurrentValue"].Value = "";
                e.Row.Cells["GoalValue"].Value = "";
            }
            e.Row.Cells["GoalValue"].Activation = e.Row.GString("GoalType").IsEqual("Other") || e.Row.GString("GoalType").IsEqual("OATG") ? Activation.NoEdit : Activation.AllowEdit;
        }

        private void GoalsGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Selected")
            {
                // The designer sets UpdateMode to OnUpdate, so a checkbox change is not committed
                // on its own. Calling Update commits it at once, so AfterCellUpdate refreshes the
                // buttons as soon as the box is ticked.
                e.Cell.Row.Update();
            }
        }

        private void GoalsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Selected")
            {
                CheckToolsEnabled();
            }
            else
            {
                if (Loading || Syncing)
                {
                    return;
                }
                // Any other edit is saved and copied onto the matching finding, unless it came
                // from a load or a sync.
                UpdateGoal(e.Cell.Row, true);
            }
        }

        #endregion 

        #region [Grid Search]

        private void OtherGoalsSearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // The template rows are filtered to those containing the search text. Clearing the
            // search box passes "" to remove the filter.
            OtherGoalsGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains);
        }

        private void OtherGoalsSearchBox_OnClear(object sender, EventArgs e)
        {
            OtherGoalsGrid.FilterGrid("");
        }

        #endregion

        #endregion

        #region Button Events

        private void CompleteButton_Click(object sender, EventArgs e)
        {
            if (IsStandAlone)
            {
                // In stand-alone mode the view sits in its own form, so Finished closes that form.
                // Otherwise the host is told through OnComplete.
                ParentForm.Close();
            }
            else
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
        }

        private void AddGoalButton_Click(object sender, EventArgs e)
        {
            // An empty entry cancels. Otherwise a new "Other" goal is created with ordinal 0 and
            // ID 0, and saved through AddGoal.
            var t = Methods.GetValue("Add Treatment Plan Goal", "Enter goal for the treatment plan", null, Font);
            if (t.Length == 0)
            {
                return;
            }
            AddGoal(new Model.PatientCaseGoal(0, "Other", 0, t));
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            // OnSetup handlers run synchronously, so the wait cursor stays until they return.
            this.ShowWaitCursor();
            OnSetup?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
        private void ResolveSelectedButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ids = new List<int>();
            foreach (var row in GoalsGrid.Rows)
            {
                // Only ticked goals with a saved ID are sent to be resolved. With none, no prompt
                // is shown and nothing changes.
                if (row.GSelected() && row.GId() > 0)
                {
                    ids.Add(row.GId());
                }
            }
            
            if (ids.Count > 0 && Methods.GetYesNo($"Are you certain you would like to resolve the selected {"goal".Pluralize(ids.Count)}?", $"Resolve {"Goal".Pluralize(ids.Count)}"))
            {
                if (IsStandAlone) ResolveGoals(ids);
                else
                    OnResolveSelected?.Invoke(this, new IntEventArgs(ids));
                // After resolving, every ticked row leaves the grid and its findings are unticked,
                // through RemoveSelectedGoals.
                RemoveSelectedGoals();
            }
            this.ShowDefaultCursor();
        }

        private void ResolveAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (Methods.GetYesNo("Are you certain you would like to resolve all goals?", "Resolve Goals"))
            {
                // Passing null resolves every goal of the case. The grid is then emptied and all
                // findings unticked, without reloading.
                if (IsStandAlone) ResolveGoals(null);
                else
                    OnResolveAll?.Invoke(this, EventArgs.Empty);
                GoalsDt.Rows.Clear();
                ClearSelectedFindings();
            }
            this.ShowDefaultCursor();
        }

        private void ClearSelectedButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ids = new List<int>();
            foreach (var row in GoalsGrid.Rows)
            {
                if (row.GSelected() && row.GId() > 0)
                {
                    ids.Add(row.GId());
                }
            }

            if (ids.Count > 0 && Methods.GetYesNo($"Are you certain you would like to remove the selected {"goal".Pluralize(ids.Count)}?", $"Remove {"Goal".Pluralize(ids.Count)}"))
            {
                // The selected goals are removed from the grids first, then the host is given
                // their IDs through OnClearSelected to act on.
                RemoveSelectedGoals();
                OnClearSelected?.Invoke(this, new IntEventArgs(ids));
            }
            this.ShowDefaultCursor();
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (Methods.GetYesNo("Are you certain you would like to remove all goals?", "Remove Goals"))
            {
                // Handlers of OnClear run before the grid is emptied and every finding is
                // unticked.
                OnClear?.Invoke(this, EventArgs.Empty);
                GoalsDt.Rows.Clear();
                ClearSelectedFindings();
            }
            this.ShowDefaultCursor();
        }

        private void TabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Switching tabs shows or hides the goal action buttons, which belong only on the
            // Goals tab.
            CheckToolsEnabled();
        }
        #endregion
    }
}
