/*
 * Edits one patient-case plan made of visit lines. Items clicked in the left category picker pass
 * through per-CPT add rules, and a frequency editor, a one-row totals grid and summary and detail
 * grids show and change the lines. Every edit rewrites the Visits list, often through TpBp, and
 * then calls LoadVisits, which rebuilds Summaries, Details and the three visit counts from it. A
 * public Initialize overload must run first, because it creates the frequency editor, the service
 * grids and the item list. Save writes Visits back, and LoadedPcp keeps the baseline that
 * CheckSave compares against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using NorroTra.Modules.Search;
using NorroTra.Modules.Common;
using CydeVo.Model;
using CydeVo;
using NorroTra.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace NorroTra.Modules.TpPcp
{
    public class PcpView : UserControl
    {
        /// <summary>
        /// FreqEditor, SummaryGrid and DetailGrid are built in the private Initialize, not in the
        /// constructor, so they are null until an Initialize overload has run. The two popup menus
        /// are created on the first right-click.
        /// </summary>
        private PcpFreqView FreqEditor;
        private UltraGrid SummaryGrid;
        private UltraGrid DetailGrid;
        private PopupMenu SummaryPopupMenu;
        private PopupMenu DetailPopupMenu;
        /// <summary>
        /// Kept as a field so that LoadTemplates can hide the Select Template entry when the user
        /// has no templates.
        /// </summary>
        private readonly ButtonTool TemplateButton;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel ItemPanel;
        private SearchBox ItemSearch;
        private System.Windows.Forms.Panel TopPanel;
        private UltraExplorerBar ItemBar;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel FreqPanel;
        private System.Windows.Forms.Panel TotalPanel;
        private UltraTabStripControl TabSvc;
        private UltraTabSharedControlsPage SvcControlPage;
        private UltraGrid TotalGrid;
        private UltraLabel DescriptionLabel;
        private UltraTextEditor DescriptionEditor;
        private UltraLabel ItemLabel;
        private System.Windows.Forms.Panel ToolPanel;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Builds the toolbar and the one-row totals table. TotalDt must exist before any
        /// Initialize call, because the TotalVisits, InsVisits and CashVisits properties read and
        /// write its only row.
        /// </summary>
        public PcpView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);
            Tbm.ToolbarSettings.PaddingTop = 5;

            // The tool keys set here ("save", "clear", "delete", "select", "save_template") are
            // the keys matched in HandleToolClick. A key renamed here must be renamed there too.
            Tbm.AddButtonTool("save", "", Resources.save_red);
            // The utilities submenu goes on the designer's tbrMain toolbar.
            PopupMenuTool um = Ultra.AddToolbarPopupMenu(Tbm, "tbrMain", "util", "Utilities");
            um.AddButtonTool("clear", "Clear All", Resources.eraser);
            um.AddButtonTool("delete", "Delete", Resources.trash_alt);
            TemplateButton = um.AddButtonTool("select", "Select Template", Resources.file);
            um.AddButtonTool("save_template", "Save as Template", Resources.save);

            TotalDt = new DataTable();
            TotalDt.Columns.Add("TotalLabel");
            TotalDt.Columns.Add("Total", typeof(int));
            TotalDt.Columns.Add("InsLabel");
            TotalDt.Columns.Add("Ins", typeof(int));
            TotalDt.Columns.Add("CashLabel");
            TotalDt.Columns.Add("Cash", typeof(int));
            // TotalRow reads Rows[0], so this single row is the only place the three visit counts
            // are stored.
            TotalDt.Rows.Add(new object[] { "Total Visits", 0, "Insurance Visits", -1, "Cash Visits", 0 });

            // These lists start empty so that LoadItems can call Clear and LoadPcp can fill Visits
            // without first creating them.
            CatItems = new List<CatGroup>();
            Grids = new List<GroupGrid>();
            Visits = new List<PcpVisit>();
        }

        /// <summary>
        /// Opens a plan object that is already in memory. LoadedPcp is not set here, so CheckSave
        /// reports no changes until the first save. The totals copied below are replaced by
        /// LoadVisits inside LoadPcp, which works them out from the lines and sets them to zero
        /// when there are none.
        /// </summary>
        public void Initialize(int patientCaseId, Pcp pcp)
        {
            PatientCaseID = patientCaseId;
            Pcp = pcp;
            FeeSchedID = pcp.FeeSchedID;
            TotalVisits = pcp.Visits;
            InsVisits = pcp.InsVisits;
            Initialize();
            LoadPcp();
        }

        /// <summary>
        /// Opens a plan by ID from the database, or starts an empty one when pcpId is 0 or less.
        /// isStandAlone decides what Save does once it has stored the plan.
        /// </summary>
        public void Initialize(int patientCaseId, int pcpId, bool isStandAlone = false)
        {
            PatientCaseID = patientCaseId;
            IsStandAlone = isStandAlone;

            if (pcpId > 0)      // if loading an existing care plan
            {
                // Pcp is replaced with a fresh object before the fetch, so a plan from an earlier
                // call does not stay in place if the lookup returns null.
                Pcp = new Pcp();
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    LoadedPcp = bp.GetPcp(pcpId);
                }

                if (LoadedPcp != null)
                {
                    // Pcp is taken from LoadedPcp.Copy() instead of sharing the object, and
                    // LoadedPcp stays as the baseline for CheckSave.
                    Pcp = LoadedPcp.Copy();

                    FeeSchedID = Pcp.FeeSchedID;
                    TotalVisits = Pcp.Visits;
                    InsVisits = Pcp.InsVisits;
                }
            }
            else
            {
                // A new plan takes its fee schedule from the patient case, which decides the CPT
                // codes in the item list.
                FeeSchedID = MyLoc.GetMyPatientByCase(patientCaseId).GetCase(patientCaseId).FeeSchedID;
            }

            // Runs only after FeeSchedID is known, because LoadItems inside it looks up each
            // item's CPT code for that fee schedule.
            Initialize();

            // PcpID is taken from Pcp, which is still null when no plan was loaded. That leads to
            // the empty-plan branch.
            if (PcpID > 0)      // care plan found
            {
                LoadPcp();
            }
            else                // else, just initialize the total grid
            {
                // InsVisits is reset so that the seed row's -1 does not show for a new plan.
                InsVisits = 0;
                // The totals grid is bound here only on this branch. In the other branch LoadPcp
                // binds it.
                TotalGrid.SetGridDt(TotalDt);
            }
        }

        /// <summary>
        /// Shared setup for both public overloads. The frequency editor, SummaryGrid and DetailGrid
        /// exist only after it runs, and later handlers use all three without a null check.
        /// </summary>
        private void Initialize()
        {
            // LoadItems needs FeeSchedID before it runs, and the summary and total layouts read
            // HasIns.
            HasIns = MyLoc.GetMyPatientByCase(PatientCaseID).HasCaseIns;

            ItemSearch.ShowSearchButton();

            // Templates load before the items. LoadTemplates also decides whether the Select
            // Template tool is shown.
            LoadTemplates();
            LoadItems();

            FreqEditor = new PcpFreqView();
            FreqEditor.Dock = DockStyle.Fill;
            FreqPanel.Controls.Add(FreqEditor);
            // OnHasTotal reports a new total visit count, which can reshape Visits. OnChangeHeight
            // resizes FreqPanel to fit the editor.
            FreqEditor.OnHasTotal += FreqEditor_OnHasTotal;
            FreqEditor.OnChangeHeight += FreqEditor_OnChangeHeight;

            Summaries = new BindingList<PcpSummary>();
            SummaryGrid = new UltraGrid();
            // Summaries is a BindingList, so the rows that LoadVisits adds or clears reach the
            // grid without rebinding.
            SummaryGrid.DataSource = Summaries;
            // UpdateMode.OnUpdate keeps grid edits out of the data source until the row is
            // updated. Totals are changed through the visit methods instead.
            SummaryGrid.UpdateMode = UpdateMode.OnUpdate;
            SummaryGrid.Dock = DockStyle.Fill;
            SummaryGrid.InitializeLayout += SummaryGrid_InitializeLayout;
            SummaryGrid.ClickCellButton += SummaryGrid_ClickCellButton;
            SummaryGrid.DoubleClickCell += SummaryGrid_DoubleClickCell;
            SummaryGrid.MouseUp += SummaryGrid_MouseUp;
            SummaryGrid.StyleSetName = "WhiteGrid";
            // The summary grid starts on the shared tab page. DetailGrid is not placed on any page
            // here; TabSvc_SelectedTabChanged swaps it in when the Detail tab is chosen.
            SvcControlPage.Controls.Add(SummaryGrid);

            // Details mirrors Visits column for column, in the same order LoadVisits passes the
            // values. A new column has to be added here and in that row array at the same
            // position.
            Details = new DataTable();
            Details.AddIdColumn();
            Details.AddIntColumn("PcpID");
            Details.AddIntColumn("VisitNo");
            Details.AddIntColumn("Ordinal");
            Details.AddIntColumn("ItemID");
            Details.AddStringColumn("Item");
            Details.AddStringColumn("Description");
            Details.AddStringColumn("CPTCode");
            Details.AddIntColumn("Units");
            Details.AddBoolColumn("Ins");

            DetailGrid = new UltraGrid();
            DetailGrid.DataSource = Details;
            DetailGrid.UpdateMode = UpdateMode.OnUpdate;
            DetailGrid.Dock = DockStyle.Fill;
            DetailGrid.InitializeLayout += DetailGrid_InitializeLayout;
            DetailGrid.InitializeRow += DetailGrid_InitializeRow;
            DetailGrid.MouseUp += DetailGrid_MouseUp;
            DetailGrid.ClickCellButton += DetailGrid_ClickCellButton;
            DetailGrid.AfterCellUpdate += DetailGrid_AfterCellUpdate;
            DetailGrid.StyleSetName = "WhiteGrid";
        }

        #region Properties

        /// <summary>
        /// OnSaved fires after a save in embedded mode. OnDeleted carries PcpID, which is 0 for a
        /// plan that was never stored.
        /// </summary>
        public event EventHandler OnSaved;
        public event EventHandler<IntEventArgs> OnDeleted;

        public string Description { get { return DescriptionEditor.Text; } set { DescriptionEditor.Text = value; } }
        /// <summary>
        /// 0 means there is no plan object yet. Callers use PcpID &gt; 0 to tell a stored plan from
        /// a new one.
        /// </summary>
        public int PcpID { get { if (Pcp != null) return Pcp.ID; return 0; } }
        /// <summary>
        /// When this is above 0, Save calls UpdateTpPcpID with it after each plan save that returns
        /// an ID.
        /// </summary>
        public int TpID { get; set; }

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private IInventoryData InvData { get { return MyLoc.InventoryData; } }

        /// <summary>
        /// The description of the template last chosen or matched. Save uses it as the name when it
        /// overwrites, and as the value a new template's description must differ from.
        /// </summary>
        private string TemplateDescription { get; set; } = "";

        /// <summary>
        /// Set only by the pcpId overload of Initialize. It picks between closing the form and
        /// raising OnSaved after a save.
        /// </summary>
        private bool IsStandAlone { get; set; }
        private int PatientCaseID { get; set; }
        private int FeeSchedID { get; set; }
        private bool HasIns { get; set; }

        /// <summary>
        /// The working plan. GetPcp carries its ID, ParentID and Ordinal into each save, so a
        /// stored plan is updated in place.
        /// </summary>
        private Pcp Pcp { get; set; }
        /// <summary>
        /// The plan last read from or written to the database. It is null until then, which
        /// CheckSave treats as nothing to save.
        /// </summary>
        private Pcp LoadedPcp { get; set; }
        private DataTable TotalDt { get; set; }
        /// <summary>
        /// Item picker data, one CatGroup per category description. LoadItems fills it and the
        /// detail menu's Add reuses it.
        /// </summary>
        private List<CatGroup> CatItems { get; set; }
        /// <summary>
        /// Pairs each explorer-bar group with its grid so the search box can filter the grids and
        /// expand or collapse their groups.
        /// </summary>
        private List<GroupGrid> Grids { get; set; }
        /// <summary>
        /// The editable lines. Several data-layer calls return a new list that is assigned back
        /// here, so a reference taken earlier may no longer be the current list.
        /// </summary>
        private List<PcpVisit> Visits { get; set; }
        private BindingList<PcpSummary> Summaries { get; set; }
        private DataTable Details { get; set; }
        private List<PcpTemplate> Templates { get; set; }

        /// <summary>
        /// All three counts live in the one TotalDt row so that TotalGrid, which is bound to
        /// TotalDt, shows them. Setting a property writes straight into the bound row.
        /// </summary>
        private DataRow TotalRow { get { return TotalDt.Rows[0]; } }
        private int TotalVisits { get { return TotalRow.RInt("Total"); } set { TotalRow["Total"] = value; } }
        private int InsVisits { get { return TotalRow.RInt("Ins"); } set { TotalRow["Ins"] = value; } }
        private int CashVisits { get { return TotalRow.RInt("Cash"); } set { TotalRow["Cash"] = value; } }

        /// <summary>
        /// Set by SelectTemplate and by the description match in Save. It is used only as the ID
        /// when a template is overwritten.
        /// </summary>
        private int TemplateId { get; set; }
        /// <summary>
        /// True while the parent form is closing, so that Save does not call Close on it a second
        /// time.
        /// </summary>
        private bool Closing { get; set; }
        #endregion

        public void CloseControl()
        {

        }

        /// <summary>
        /// Must be called for the save-on-close prompt to work. Without it the control never learns
        /// that its parent is closing.
        /// </summary>
        public void LoadParent(Form parent)
        {
            if (parent != null)
                parent.FormClosing += ParentForm_FormClosing;
        }

        /// <summary>
        /// Builds a new plan with no ID, using copied visit lines so that the caller's object stays
        /// separate from this editor's list.
        /// </summary>
        public Pcp GetNewPcp()
        {
            List<PcpVisit> to_visits = new List<PcpVisit>();
            foreach (PcpVisit v in Visits)
            {
                to_visits.Add(new PcpVisit(v));
            }

            // TotalVisits and InsVisits come from the totals row, not from the frequency editor.
            return new Pcp(PatientCaseID, Description, TotalVisits, InsVisits)
            {
                Freqs = FreqEditor.Values.ToFreq(),
                Detail = to_visits
            };
        }

        /// <summary>
        /// Discards unsaved edits by reading the stored plan again by its current ID and reloading
        /// every panel. A plan with no ID has nothing to reload.
        /// </summary>
        public void ReloadPcp()
        {
            if (PcpID == 0)
                return;

            // The ID is read before Pcp is replaced, because PcpID takes it from Pcp.
            int id = PcpID;
            Pcp = new Pcp();
            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                LoadedPcp = bp.GetPcp(id);
            }

            Pcp = LoadedPcp.Copy();

            LoadPcp();
        }

        public bool CheckSave()
        {
            // A plan that was never saved or loaded is never reported as dirty.
            if (LoadedPcp == null)
                return false;

            // Returns true when the working lines differ from the last saved or loaded plan. A
            // line counts as unchanged when a saved line has the same visit, ordinal, item, units
            // and Ins. The description and frequencies are not compared.
            if (LoadedPcp.Detail.Count != Visits.Count)
                return true;

            foreach (PcpVisit v in Visits)
            {
                if (!LoadedPcp.Detail.Any(x => x.VisitNo == v.VisitNo && x.Ordinal == v.Ordinal && x.ItemID == v.ItemID && x.Units == v.Units && x.Ins == v.Ins))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Public entry that lets a host run the same save as the toolbar's save button. The
        /// success result is dropped.
        /// </summary>
        public void RunSave()
        {
            Save();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Closing = true;

            // Closing is set first so that Save does not close the parent form again while it is
            // already closing.
            if (!CheckSave())
                return;

            // Answering No lets the form close without saving.
            if (Methods.GetYesNo("Do you want to save your changes to the Care Plan?", "Save Care Plan?", false))
            {
                this.ShowWaitCursor();
                // A failed save cancels the close, so the edits stay on screen.
                if (!Save())
                {
                    Closing = false;
                    e.Cancel = true;
                }
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// If the fetch fails, the error is shown and Templates keeps its earlier value. On the
        /// first call that value is null, so the Select Template tool is hidden.
        /// </summary>
        private void LoadTemplates()
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    Templates = bp.GetPcpTemplates(TheUser.UserLogin);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GetPcpTemplates", ex.Message, false);
            }

            TemplateButton.SharedProps.Visible = Templates != null && Templates.Count > 0;
        }

        /// <summary>
        /// Groups active, PCP-flagged items by category description and builds one collapsed
        /// explorer-bar group, each with its own grid, per category.
        /// </summary>
        private void LoadItems()
        {
            CatItems.Clear();
            // Sorting by category first brings each category's items in together, and ThenBy(Code)
            // keeps the items within a group in code order.
            foreach (Item item in InvData.GetItemList().Where(x => x.Active && x.PCP).OrderBy(x => InvData.GetCategoryDescription(x.CategoryID)).ThenBy(x => x.Code))
            {
                // Groups are matched by description text, so two category IDs with the same
                // description fall into one group.
                IEnumerable<CatGroup> where = CatItems.Where(x => x.Description == InvData.GetCategoryDescription(item.CategoryID));
                if (!where.Any())
                {
                    CatGroup g = new CatGroup(InvData.GetCategoryDescription(item.CategoryID));
                    // Each CatItem stores the fee schedule's CPT code for the item. AddService
                    // later uses that code to pick an add rule.
                    g.Items.Add(new CatItem(item.ID, item.Code, item.Description, InvData.GetFeeSchedItemCptCode(FeeSchedID, item.ID)));
                    CatItems.Add(g);
                }
                else
                {
                    where.First().Items.Add(new CatItem(item.ID, item.Code, item.Description, InvData.GetFeeSchedItemCptCode(FeeSchedID, item.ID)));
                }
            }

            ItemBar.Groups.Clear();
            foreach (CatGroup cat in CatItems)
            {
                UltraExplorerBarGroup g = ItemBar.Groups.Add(cat.Description, cat.Description);
                g.Settings.Style = GroupStyle.ControlContainer;

                UltraExplorerBarContainerControl c = new UltraExplorerBarContainerControl();
                // The container is added to ItemBar's controls and then set as the group's
                // Container, which puts the grid inside the group.
                ItemBar.Controls.Add(c);
                g.Container = c;

                UltraGrid grid = new UltraGrid();
                grid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
                grid.InitializeLayout += Grid_InitializeLayout;
                grid.ClickCellButton += Grid_ClickCellButton;
                grid.Dock = DockStyle.Fill;
                c.Controls.Add(grid);

                // Each category panel is 25 pixels per item plus 50, capped at 300. Example: 4
                // items gives 150.
                int height = (cat.Items.Count * 25) + 50;
                if (height > 300)
                    height = 300;
                c.Size = new System.Drawing.Size(ItemBar.Width, height);

                // ObjListToDt turns the CatItems into the grid's rows. Grid_InitializeLayout then
                // hides ID and CptCode and makes Code a button column.
                grid.SetGridDt(Methods.ObjListToDt(cat.Items, "", true));
                // Grids keeps the group and grid pairs that the search box filters.
                Grids.Add(new GroupGrid(g, grid));
                g.Expanded = false;
            }
        }

        /// <summary>
        /// Copies the working plan onto the screen: the description, the totals grid binding, the
        /// frequency editor and Visits. LoadVisits then rebuilds the grids and counts.
        /// </summary>
        private void LoadPcp()
        {
            Description = Pcp.Description;
            TotalGrid.SetGridDt(TotalDt);

            // Null Detail or Freqs are replaced with empty lists on Pcp itself, so later reads
            // such as the Freqs.Count check in SelectTemplate find a list.
            if (Pcp.Detail == null)
                Pcp.Detail = new List<PcpVisit>();

            if (Visits == null)
                Visits = new List<PcpVisit>();
            else Visits.Clear();

            // Visits receives the same line objects as Pcp.Detail, so a change to a line's fields
            // is seen through both.
            Visits.AddRange(Pcp.Detail);

            if (Pcp.Freqs == null)
                Pcp.Freqs = new List<Freq>();

            FreqEditor.LoadFreqs(Pcp.Freqs);

            LoadVisits();
        }

        private void OrderVisits()
        {
            List<PcpVisit> ord = new List<PcpVisit>();
            ord.AddRange(Visits.OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal));

            Visits.Clear();
            foreach (PcpVisit v in ord)
                Visits.Add(v);
        }

        /// <summary>
        /// Rebuilds both grids and the three counts from Visits. Every method that edits lines
        /// calls it afterward, which keeps the summary, the detail and the totals in step.
        /// </summary>
        private void LoadVisits()
        {
            string desc;

            Summaries.Clear();
            // Summary rows merge every line whose display text matches, using Item, then CPTCode,
            // then Description. Lines with ItemID 0 are placeholders and are left out of the
            // summary, but they still show in the detail grid.
            foreach (PcpVisit v in Visits.Where(x => x.ItemID > 0).OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal))
            {
                // Example: two lines of the same item, one with 2 insurance units and one with 3
                // cash units, give one summary row with Total 5, Ins 2 and Cash 3.
                desc = GetServiceDescription(v);
                var where = Summaries.Where(x => x.Service.IsEqual(desc));
                if (where.Any())
                {
                    where.First().Total += v.Units;
                    if (v.Ins)
                        where.First().Ins += v.Units;
                    else where.First().Cash += v.Units;
                }
                else
                {
                    Summaries.Add(new PcpSummary(v.ItemID, desc, v.CPTCode, v.Units, (v.Ins ? v.Units : 0), (!v.Ins ? v.Units : 0)));
                }
            }

            // Details is cleared and refilled each time, in visit and then ordinal order, so the
            // detail grid's row order follows the plan.
            Details.Clear();
            foreach (PcpVisit v in Visits.OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal))
            {
                Details.Rows.Add(new object[] {
                                    v.ID, v.PcpID, v.VisitNo, v.Ordinal, v.ItemID, v.Item, v.Description, v.CPTCode, v.Units, v.Ins
                                });
            }
            // SizeDetailGrid runs after the rows are refilled and sets Ins and Units editable
            // again.
            SizeDetailGrid();

            if (Visits.Count == 0)
            {
                TotalVisits = 0;
                InsVisits = 0;
                CashVisits = 0;
                return;
            }

            // The total visits come from the highest visit number in use, not from the frequency
            // editor. Gaps in the numbering still count.
            TotalVisits = Visits.Max(x => x.VisitNo);

            // Insurance visits are the number of distinct visit numbers that have at least one
            // insurance line, not a count of lines.
            InsVisits = Visits.Where(x => x.Ins).GroupBy(x => x.VisitNo).Count();

            // The grouped count is never negative, so this branch does not run for lists built
            // here. The -1 in the constructor's seed row only matters before the first load.
            if (InsVisits < 0)
                InsVisits = TotalVisits;
            // Cash visits are whatever is left after the insurance visits. Example: 20 total with
            // 12 insurance gives 8 cash.
            CashVisits = TotalVisits - InsVisits;
        }

        /// <summary>
        /// Sends a clicked item to the add rule for its CPT type. Anything not matched is added as
        /// one unit on visit 1.
        /// </summary>
        private void AddService(string code, string cptCode)
        {
            Item item = InvData.GetItem(code);

            // The tests run in this order, so a code that passes more than one test takes the
            // first rule that matches.
            if (cptCode.IsExamOrXray())
            {
                AddExam(item, cptCode);
                return;
            }

            if (cptCode.IsExtremAdj())
            {
                AddExtremAdj(item, cptCode);
                return;
            }

            if (cptCode.IsDc())
            {
                AddDc(item, cptCode);
                return;
            }

            if (cptCode.IsPt())
            {
                AddPt(item, cptCode);
                return;
            }

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                Visits = bp.AddItemToPcp(Visits, item, cptCode, 1, 1, 0, 0);
            }

            LoadVisits();
        }

        /// <summary>
        /// Returns true, after telling the user, when the visit already has a line with this CPT
        /// code. Callers treat true as "do not add".
        /// </summary>
        private bool CheckCpt(int visitNo, string cptCode, string title)
        {
            // The match is per visit, so the same code may still appear on other visits.
            if (Visits.Any(x => x.VisitNo == visitNo && x.CPTCode.IsEqual(cptCode)))
            {
                Methods.DisplayMsg(string.Format("Visit number {0} already has a {1}.", visitNo, cptCode), title, false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works out a target visit and Ins flag for exams and x-rays and asks the user to confirm
        /// the visit, except for the new patient exam. It refuses a duplicate on that visit and
        /// then adds one line through AddExamToPcp.
        /// </summary>
        private void AddExam(Item item, string cptCode)
        {
            int visit = 1;
            // ins starts false. Only a repeat re-exam or x-ray copies a flag from an earlier line.
            bool ins = false;
            // The new patient exam is always put on visit 1 with no prompt, and at most one is
            // allowed there.
            if (cptCode.IsNpExam())
            {
                if (CheckCpt(visit, cptCode, "New Patient Exam"))
                    return;
            }
            else
            {
                string prompt, title;
                if (cptCode.IsReExam())
                {
                    prompt = "Enter the visit number for the progress exam";
                    title = "Progress Exam Visit";
                    // A progress re-exam defaults to visit 12. If one already exists, it defaults
                    // to 12 visits after the latest one, or to the last visit if fewer than 12
                    // remain. It is refused when the latest re-exam is already on the last visit.
                    // A new one copies the Ins flag of the latest.
                    var where = Visits.Where(x => x.CPTCode.IsEqual(cptCode)).OrderByDescending(x => x.VisitNo);
                    if (!where.Any())
                    {
                        // With no earlier re-exam and fewer than 12 visits, the default becomes
                        // the last visit. If TotalVisits is 0 it becomes 0, which the range check
                        // below rejects.
                        if (TotalVisits >= 12)
                            visit = 12;
                        else visit = TotalVisits;
                    }
                    else
                    {
                        ins = where.First().Ins;
                        visit = where.First().VisitNo;
                        // Example: with the latest re-exam on visit 12, a 30-visit plan suggests
                        // 24, a 20-visit plan suggests 20, and a 12-visit plan stops with the
                        // message.
                        if (TotalVisits >= visit + 12)
                        {
                            visit = visit + 12;
                        }
                        else if (TotalVisits > visit)
                        {
                            visit = TotalVisits;
                        }
                        else
                        {
                            Methods.DisplayMsg("There are no visits available for the progress exam.", "Care Plan Progress Exam", false);
                            return;
                        }
                    }
                }
                else if (cptCode.IsXray())
                {
                    prompt = "Enter the visit number for the x-ray";
                    title = "Xray Visit";
                    // Another x-ray defaults to the last visit and copies the Ins flag of the
                    // latest one. The first x-ray defaults to visit 1.
                    var where = Visits.Where(x => x.CPTCode.IsEqual(cptCode)).OrderByDescending(x => x.VisitNo);
                    if (where.Any())
                    {
                        // Example: with 20 visits and one x-ray already on visit 1, the next x-ray
                        // is suggested for visit 20.
                        visit = TotalVisits;
                        ins = where.First().Ins;
                    }
                }
                else
                {
                    // A code that passes IsExamOrXray but none of the three tests here adds
                    // nothing.
                    return;
                }

                // The default shown is the visit worked out above. The user may type any other.
                NumericResult res = Methods.GetNumeric(title, prompt, visit.ToString(), false, true);
                // The visit entered must fall between 1 and TotalVisits. Otherwise nothing is
                // added.
                if (!res.Success || res.Value <= 0 || res.Value > TotalVisits)
                    return;

                visit = (int)res.Value;

                // The duplicate check uses the visit the user typed, not the suggested one.
                if (CheckCpt(visit, cptCode, title))
                    return;
            }

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                Visits = bp.AddExamToPcp(Visits, item, cptCode, visit, ins);
            }

            LoadVisits();
        }

        /// <summary>
        /// Unlike CheckCpt, the duplicate test in this method compares CPT codes with ==.
        /// </summary>
        private void AddDc(Item item, string cptCode)
        {
            // A DC service is added once per plan, with TotalVisits units from visit 1, or capped
            // by the data layer. A second add is ignored without a message.
            if (Visits.Any(x => x.CPTCode == cptCode))
                return;

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                Visits = bp.AddItemToPcp(Visits, item, cptCode, TotalVisits, 0, 0, 0);
            }

            LoadVisits();
        }

        /// <summary>
        /// Passes 0 for all four counts and leaves placement to AddItemToPcp. Unlike the DC and PT
        /// rules, it adds even when the code is already on the plan.
        /// </summary>
        private void AddExtremAdj(Item item, string cptCode)
        {
            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                Visits = bp.AddItemToPcp(Visits, item, cptCode, 0, 0, 0, 0);
            }

            LoadVisits();
        }

        private void AddPt(Item item, string cptCode)
        {
            // A PT service is added once, across all visits. Its units per visit copy the earliest
            // Ther-Ex line, or 1 if there is none.
            if (Visits.Any(x => x.CPTCode == cptCode))
                return;

            int units = 1;
            var where = Visits.Where(x => x.CPTCode.IsExercise()).OrderBy(x => x.VisitNo);
            if (where.Any())
            {
                units = where.First().Units;
            }

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                Visits = bp.AddItemToPcp(Visits, item, cptCode, TotalVisits, 1, units, 0);
            }

            LoadVisits();
        }

        /// <summary>
        /// Item and CPTCode are read through Length, so a null in either of them throws here.
        /// </summary>
        private string GetServiceDescription(PcpVisit v)
        {
            if (v.Item.Length > 0)
                return v.Item;
            if (v.CPTCode.Length > 0)
                return v.CPTCode;
            return v.Description;
        }

        /// <summary>
        /// Asks for a template and confirms when an existing plan that has frequencies would be
        /// overwritten. It then loads the template into the editor; nothing is saved until Save
        /// runs.
        /// </summary>
        private void SelectTemplate()
        {
            IdAndDescription res = SearchHelpers.SelectPcpTemplate(null, "Select Template");
            // An ID of 0 means no template was chosen.
            if (res.ID == 0)
                return;

            // An existing plan that has frequencies asks before a template replaces it.
            if (PcpID > 0 && Pcp.Freqs.Count > 0 && !Methods.GetYesNo("Are you sure you want to overwrite this Care Plan with the selected template?", "Load Template", false))
            {
                return;
            }

            TemplateId = res.ID;
            TemplateDescription = res.Description;
            LoadTemplate(res.ID);
        }

        /// <summary>
        /// Replaces the description, the frequencies and every line with the template's. The totals
        /// then follow from the new lines through LoadVisits.
        /// </summary>
        private void LoadTemplate(int id)
        {
            if (id == 0)
                return;

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                var template = bp.GetPcpTemplate(id);
                Description = template.Description;
                FreqEditor.LoadFreqs(template.Freqs);

                // Visits is cleared in place rather than replaced, so the list object stays the
                // same.
                Visits.Clear();
                foreach (PcpTemplateVisit pv in template.Detail)
                {
                    // Template lines are priced from the current fee schedule. HasIns decides
                    // their starting Ins flag.
                    Visits.Add(new PcpVisit(pv, InvData.GetFeeSchedItem(pv.ItemID, FeeSchedID), HasIns));
                }
                LoadVisits();
            }
        }

        /// <summary>
        /// Keeps the number of visits with an insurance line in step with the InsVisits value the
        /// user typed. Each call moves at most one visit: it clears Ins on the highest insurance
        /// visit, or sets it on DC and PT lines of the first visit with no insurance line.
        /// </summary>
        private void VisitsChanged()
        {
            // Example: with 10 visits and 6 of them holding insurance lines, typing 7 marks the DC
            // and PT lines of the first visit that has none. Typing 5 clears Ins on the highest
            // insurance visit.
            int num_ins = InsVisits;
            int ins_count = 0;
            if (Visits.Any(x => x.Ins))
            {
                ins_count = Visits.Where(x => x.Ins).GroupBy(x => x.VisitNo).Count();
            }

            if (num_ins < ins_count)
            {
                // The highest visit is unmarked only while the target is below TotalVisits.
                if (num_ins < TotalVisits)
                {
                    // Every insurance line on that visit is cleared together, so the whole visit
                    // stops counting as insurance.
                    int visit = Visits.Where(x => x.Ins).Max(x => x.VisitNo);
                    foreach (PcpVisit v in Visits.Where(x => x.VisitNo == visit && x.Ins))
                        v.Ins = false;
                }
            }
            else if (num_ins > ins_count)
            {
                for (int i = 1; i <= TotalVisits; i++)
                {
                    if (!Visits.Any(x => x.VisitNo == i && x.Ins))
                    {
                        foreach (PcpVisit v in Visits.Where(x => x.VisitNo == i))
                        {
                            if (v.CPTCode.IsDc() || v.CPTCode.IsPt())
                                v.Ins = true;
                        }

                        // Only the first visit without insurance lines is changed on each call.
                        break;
                    }
                }
            }
            // LoadVisits then recounts InsVisits from the lines, which can replace the number the
            // user typed. Example: typing 9 when 6 visits have insurance marks one visit, and the
            // field then shows 7.
            LoadVisits();
        }

        /// <summary>
        /// Applies a new total for one item from the summary grid. Products go to DistributeProduct
        /// and exams or x-rays to AddExam. Other services are added again through AddItemToPcp with
        /// the start visit and units per visit chosen here.
        /// </summary>
        private void DistributeDetail(int itemId, string cptCode, int total_units, int ins, bool isProduct = false)
        {
            int startingVisit = 1;
            Item item = InvData.GetItem(itemId);

            if (isProduct)
            {
                DistributeProduct(item, total_units, ins);
                return;
            }

            // DC units never go above the visit count, one per visit at most.
            if (cptCode.IsDc() && total_units > TotalVisits)
            {
                total_units = TotalVisits;
            }

            if (cptCode.IsExamOrXray())
            {
                // For exams and x-rays the entered total is not used. AddExam adds a single line
                // by its own rules.
                AddExam(item, cptCode);
                return;
            }

            // units is the per-visit rate passed to the data layer. It stays 1 except for Ther-Ex.
            int units = 1;
            if (cptCode.IsExercise())
            {
                var where = Visits.Where(x => x.CPTCode.IsExercise()).OrderBy(x => x.VisitNo);
                if (where.Any())
                {
                    units = where.First().Units;
                    // When Ther-Ex already exists, its current rate and first visit are offered as
                    // the defaults.
                    startingVisit = where.First().VisitNo;
                }

                NumericResult res = Methods.GetNumeric("Ther-Ex Units per Visit", "How many units per visit would you like for Ther-Ex?", units.ToString(), false, true);
                if (!res.Success)
                    return;

                units = (int)res.Value;
                // A rate of 0 cancels the change.
                if (units == 0)
                    return;

                // The start visit is asked for only when the total cannot fill every visit at this
                // many units per visit. Example: 24 units at 2 per visit over 12 visits fills them
                // all, so no prompt appears.
                if (total_units < (units * TotalVisits))
                {
                    res = Methods.GetNumeric("Starting Visit", "What visit number do you want Ther-Ex to start on?", startingVisit.ToString(), false, true);
                    if (!res.Success)
                        return;

                    startingVisit = (int)res.Value;
                    // A start visit of 0 or one past the last visit cancels the add.
                    if (startingVisit == 0 || startingVisit > TotalVisits)
                        return;
                }
            }
            else if (total_units < TotalVisits)
            {
                // Other services ask for a start visit only when there are fewer units than
                // visits. Example: 8 units over 12 visits prompts for a start visit, while 12
                // units start at visit 1.
                NumericResult res = Methods.GetNumeric("Starting Visit", "What visit number do you want " + (cptCode.Length > 0 ? cptCode : item.Code) + " to start on?", "1", false, true);
                if (!res.Success)
                    return;

                startingVisit = (int)res.Value;
                if (startingVisit == 0 || startingVisit > TotalVisits)
                    return;
            }

            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    // ins is the summary row's Ins unit count and is passed to the data layer
                    // unchanged.
                    Visits = bp.AddItemToPcp(Visits, item, cptCode, total_units, startingVisit, units, ins);
                }
            }
            catch (Exception ex)
            {
                // On an error the message is shown and Visits keeps its earlier list, because the
                // assignment never happened. LoadVisits still runs afterward.
                Methods.DisplayEx(ex, "PcpView.DistributeDetail.1");
            }

            LoadVisits();
        }

        /// <summary>
        /// The visit and interval the user types are passed as they are to AddProductToPcp, which
        /// decides where the units land.
        /// </summary>
        private void DistributeProduct(Item item, int total_units, int ins)
        {
            int startingVisit = 1;
            int units = 1;

            NumericResult res;

            // A single product unit goes on one chosen visit. With more than one, the second
            // prompt's value is passed in the units slot and is treated as the interval between
            // visits.
            if (total_units == 1)
            {
                res = Methods.GetNumeric(item.Code + " Visit", "What visit number do you want for " + item.Code + "?", startingVisit.ToString(), false, true);
                if (!res.Success)
                    return;
                startingVisit = (int)res.Value;
            }
            else
            {
                res = Methods.GetNumeric(item.Code + " Visits", "What visit number do you want " + item.Description + " to start on?", startingVisit.ToString(), false, true);
                if (!res.Success)
                    return;
                startingVisit = (int)res.Value;

                res = Methods.GetNumeric(item.Code + " Visits", "What interval do you want between " + item.Code + " visits?", units.ToString(), false, true);
                if (!res.Success)
                    return;

                units = (int)res.Value;
            }

            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    Visits = bp.AddProductToPcp(Visits, item, total_units, startingVisit, units, ins);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PcpView.DistributeProduct");
            }

            LoadVisits();
        }

        /// <summary>
        /// Builds the plan to save. It keeps the current ID, ParentID and Ordinal, so a loaded plan
        /// is updated rather than duplicated. Detail shares the live Visits list.
        /// </summary>
        private Pcp GetPcp()
        {
            // The totals come from the totals row, so they reflect the last LoadVisits or the last
            // Ins value typed.
            Pcp pcp = new Pcp(PatientCaseID, Description, TotalVisits, InsVisits);
            if (Pcp != null)
            {
                pcp.ID = PcpID;
                pcp.ParentID = Pcp.ParentID;
                pcp.Ordinal = Pcp.Ordinal;
            }
            pcp.Freqs = FreqEditor.Values.ToFreq();
            pcp.Detail = Visits;
            return pcp;
        }

        /// <summary>
        /// Template mode first writes the template, choosing between overwriting or creating a new
        /// one, and then always saves the plan itself. A plain save updates LoadedPcp so that
        /// CheckSave starts clean.
        /// </summary>
        private bool Save(bool saveAsTemplate = false)
        {
            try
            {
                if (saveAsTemplate)
                {
                    int overwrite = 0;

                    // Templates are read again first, so the name match uses the list as it is now
                    // stored.
                    LoadTemplates();
                    // The match with an existing template is exact and case-sensitive on the
                    // description.
                    var where = Templates.Where(x => x.Description.Equals(Description));
                    if (where.Any())
                    {
                        TemplateId = where.First().ID;
                        TemplateDescription = where.First().Description;
                        overwrite = Methods.GetYesNo("Do you want to overwrite the template '" + TemplateDescription + "' or create a new template?",
                                                     "Save as Template", "Overwrite", "New Template", true, false, false, 0, Editor_OnShowWaitCursor);
                        // -1 means the choice was cancelled. 1 means overwrite and 0 means a new
                        // template.
                        if (overwrite == -1)
                            return false;
                    }

                    PcpTemplate pt = new PcpTemplate()
                    {
                        Description = Description,
                        Freqs = FreqEditor.Values.ToFreq(),
                        Detail = Visits.Select(x => new PcpTemplateVisit(x)).ToList()
                    };

                    // An overwrite keeps the matched template's ID and exact description.
                    // Otherwise no ID is set on pt before it is written.
                    if (overwrite == 1)
                    {
                        pt.ID = TemplateId;
                        pt.Description = TemplateDescription;
                    }
                    else
                    {
                        // A new template must have a description that differs from the matched
                        // one. An empty entry cancels the save.
                        do
                        {
                            pt.Description = Methods.GetValue("New Template", "Please enter a description for the new template", TemplateDescription, 50);
                            if (pt.Description.Length == 0)
                                return false;

                            if (pt.Description.Equals(TemplateDescription))
                                Methods.DisplayMsg("The description entered is the same as the existing template.", "New Template", false);
                        } while (pt.Description.Equals(TemplateDescription));
                    }

                    try
                    {
                        using (var bp = new TpBp(TheUser.ConnectionString))
                        {
                            pt = bp.InsertUpdatePcpTemplate(pt);
                        }

                        // Only a new template changes the list, so only then is it read again,
                        // which also updates whether the Select Template tool is shown.
                        if (overwrite == 0)
                            LoadTemplates();
                    }
                    catch (Exception ex)
                    {
                        // A template failure is shown but does not stop the plan save below.
                        Methods.DisplayEx("InsertPcpTemplate", ex.Message, false);
                    }
                }

                var pcp = GetPcp();
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    // LoadedPcp takes the returned plan, which carries the stored ID that the link
                    // update below uses.
                    LoadedPcp = bp.InsertUpdatePcp(pcp);
                    // The link to the treatment plan is updated only after the plan has an ID.
                    if (LoadedPcp.ID > 0 && TpID > 0)
                    {
                        bp.UpdateTpPcpID(TpID, LoadedPcp.ID);
                    }

                    // Pcp becomes a copy of the saved result, so the next GetPcp sends the stored
                    // ID and the same plan is updated.
                    Pcp = LoadedPcp.Copy();
                }

                // A stand-alone view hands the saved plan on and closes its form. An embedded view
                // raises OnSaved instead.
                if (IsStandAlone)
                {
                    if (!saveAsTemplate)
                    {
                        TheUser.MainPresenter.LoadPcpCareCalcFromPcp(Pcp);

                        if (!Closing)
                            this.ParentForm.Close();
                    }
                }
                else
                {
                    // In embedded mode OnSaved also fires after Save as Template, because the plan
                    // was saved as well.
                    OnSaved?.Invoke(this, new EventArgs());
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one in the plan save, returns false, and
                // ParentForm_FormClosing then cancels the close.
                Methods.DisplayEx("PcpView.Save", ex.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Deletes the stored plan when it has an ID, then raises OnDeleted even for an unsaved
        /// plan, so the host can remove the editor in both cases.
        /// </summary>
        private void Delete()
        {
            try
            {
                if (PcpID > 0)
                {
                    using (var bp = new TpBp(TheUser.ConnectionString))
                    {
                        bp.DeletePcp(PcpID);
                    }
                }

                // OnDeleted is raised only when the delete call did not throw.
                OnDeleted?.Invoke(this, new IntEventArgs(PcpID));
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PcpView.Delete");
            }
        }

        /// <summary>
        /// The menu is built once and reused. Each show stores the row's Service text in Code, and
        /// the menu handler uses that text to find lines.
        /// </summary>
        private void ShowSummaryMenu(UltraGridRow dRow)
        {
            if (SummaryPopupMenu == null)
            {
                SummaryPopupMenu = new PopupMenu();
                SummaryPopupMenu.Initialize("", this.Font);
                SummaryPopupMenu.ToolClick += SummaryPopupMenu_ToolClick;
                SummaryPopupMenu.AddButton("adj", "Change Adj. Code", Resources.repeat);
                SummaryPopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
            }

            SummaryPopupMenu.Description = "Summary";
            SummaryPopupMenu.Code = dRow.GString("Service");
            // Only the two adjustment codes get the swap entry, captioned with the other code.
            if (dRow.GString("Service").IsEqual("98940") || dRow.GString("Service").IsEqual("98941"))
            {
                SummaryPopupMenu.ShowButton("adj");
                SummaryPopupMenu.SetToolCaption("adj", "Change to " + (dRow.GString("Service").IsEqual("98941") ? "98940" : "98941"));
            }
            else
            {
                SummaryPopupMenu.HideButton("adj");
            }
            SummaryPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Code and ID keep the row's Item text and visit number for HandleDetailPopupMenuToolClick
        /// to read.
        /// </summary>
        private void ShowDetailMenu(UltraGridRow dRow)
        {
            if (DetailPopupMenu == null)
            {
                DetailPopupMenu = new PopupMenu();
                DetailPopupMenu.Initialize("", this.Font);
                DetailPopupMenu.ToolClick += DetailPopupMenu_ToolClick;
                DetailPopupMenu.AddButton("move", "Move", Resources.truck_moving);
                DetailPopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
                DetailPopupMenu.AddButton("add", "Add", Resources.plus);
            }

            DetailPopupMenu.Description = "Detail";
            DetailPopupMenu.Code = dRow.GString("Item");
            DetailPopupMenu.ID = dRow.GInt("VisitNo");
            DetailPopupMenu.SetToolCaption("add", string.Format("Add Item to Visit {0}", dRow.GInt("VisitNo")));
            DetailPopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        #region Menu Methods

        /// <summary>
        /// Handles the summary menu. Both choices change Visits and then rebuild every grid through
        /// LoadVisits.
        /// </summary>
        private void HandleSummaryPopupMenuToolClick(string key)
        {
            switch (key)
            {
                case "delete":
                    // The loop runs backward so that RemoveAt does not shift lines that are still
                    // to be checked.
                    for (int i = Visits.Count - 1; i >= 0; i--)
                    {
                        // Every line whose Item matches the row's Service text is deleted. When
                        // the Service came from the CPT or description fallback, nothing matches.
                        if (Visits[i].Item == SummaryPopupMenu.Code)
                            Visits.RemoveAt(i);
                    }
                    LoadVisits();
                    break;
                case "adj":
                    // toItem stays null for any other Service text.
                    Item toItem = null;
                    if (SummaryPopupMenu.Code.IsEqual("98940"))
                    {
                        toItem = InvData.GetItem("98941");
                    }
                    else if (SummaryPopupMenu.Code.IsEqual("98941"))
                    {
                        toItem = InvData.GetItem("98940");
                    }

                    // This swaps 98940 and 98941 on every line of the item. When the target item
                    // cannot be found, only the CPT code changes.
                    foreach (PcpVisit v in Visits)
                    {
                        if (v.Item == SummaryPopupMenu.Code)
                        {
                            // Lines with 98940 become 98941, and every other line of this item
                            // becomes 98940.
                            if (v.CPTCode == "98940")
                            {
                                if (toItem != null)
                                {
                                    v.ItemID = toItem.ID;
                                    v.Item = toItem.Code;
                                    v.Description = toItem.Description;
                                }
                                v.CPTCode = "98941";
                            }
                            else
                            {
                                if (toItem != null)
                                {
                                    v.ItemID = toItem.ID;
                                    v.Item = toItem.Code;
                                    v.Description = toItem.Description;
                                }
                                v.CPTCode = "98940";
                            }
                        }
                    }
                    LoadVisits();
                    break;
            }
        }

        private int GetMaxOrdinal(int visitNo)
        {
            var where = Visits.Where(x => x.VisitNo == visitNo);
            if (!where.Any())
                return 0;

            return where.Max(x => x.Ordinal);
        }

        /// <summary>
        /// Handles the detail menu for the row saved by ShowDetailMenu: it deletes one line, moves
        /// that line's units to another visit, or adds an item.
        /// </summary>
        private void HandleDetailPopupMenuToolClick(string key)
        {
            switch (key)
            {
                case "delete":
                    // Only the first line with this item on the visit is removed.
                    var where = Visits.Where(x => x.VisitNo == DetailPopupMenu.ID && x.Item.IsEqual(DetailPopupMenu.Code));
                    if (where.Any())
                    {
                        Visits.Remove(where.First());
                        LoadVisits();
                    }
                    break;
                case "move":
                    // The suggested target is the next visit, or visit 1 from the last.
                    int visitNo = (DetailPopupMenu.ID == TotalVisits ? 1 : DetailPopupMenu.ID + 1);
                    NumericResult res = Methods.GetNumeric("Move Item", "Enter the visit number to move this item to", visitNo.ToString(), false, true);
                    if (!res.Success)
                        return;

                    int ordinal = 0;
                    // Matching uses the item code and visit. First() throws if the row's item text
                    // is no longer in Visits.
                    PcpVisit from = Visits.First(x => x.VisitNo == DetailPopupMenu.ID && x.Item == DetailPopupMenu.Code);
                    // Moving to the same visit leaves Visits untouched.
                    if (from.VisitNo == res.Value)
                        return;

                    // A small Item is rebuilt from the line's own fields, because the line is
                    // removed next.
                    Item item = new Item(from.ItemID, from.Item, from.Description);
                    string cptCode = from.CPTCode;
                    int units = from.Units;
                    bool ins = from.Ins;

                    // The line is removed before the target visit is searched, so a placeholder or
                    // a matching line there can take its units.
                    Visits.Remove(from);

                    bool existing = false;
                    // In the target visit, the moved units merge into a line with the same item,
                    // or fill the first empty placeholder line. If neither exists, the line is
                    // appended after the existing ordinals. A filled placeholder keeps its own Ins
                    // flag.
                    foreach (PcpVisit v in Visits.Where(x => x.VisitNo == res.Value).OrderBy(x => x.Ordinal))
                    {
                        if (v.Item == DetailPopupMenu.Code)
                        {
                            v.Units += units;
                            existing = true;
                            break;
                        }
                        else if (v.ItemID == 0)
                        {
                            v.ItemID = item.ID;
                            v.Item = item.Code;
                            v.CPTCode = cptCode;
                            v.Description = item.Description;
                            v.Units = units;
                            existing = true;
                            break;
                        }
                        else
                        {
                            // Example: target lines with ordinals 1 and 2 leave ordinal at 3.
                            ordinal = v.Ordinal + 1;
                        }
                    }

                    if (!existing)
                    {
                        if (ordinal == 0)
                            ordinal = 1;

                        // The Ther-Ex units per visit are taken from the earliest Ther-Ex line so
                        // that a moved exercise keeps the plan's rate.
                        int ther_ex_units = 1;
                        var where_ther_ex = Visits.Where(x => x.CPTCode.IsExercise()).OrderBy(x => x.VisitNo);
                        if (where_ther_ex.Any())
                        {
                            ther_ex_units = where_ther_ex.First().Units;
                        }

                        using (var bp = new TpBp(TheUser.ConnectionString))
                        {
                            // The moved units are passed as the total and the target visit as the
                            // start, with the Ins flag sent as 1 or 0.
                            Visits = bp.AddItemToPcp(Visits, item, cptCode, units, (int)res.Value, ther_ex_units, ins ? 1 : 0);
                        }
                    }

                    LoadVisits();

                    break;
                case "add":
                    string category;
                    // Add first lists the categories and then the items of the chosen one.
                    DataTable dt_cat = new DataTable();
                    dt_cat.Columns.Add("Description");
                    foreach (CatGroup cat in CatItems)
                    {
                        dt_cat.Rows.Add(new object[] { cat.Description });
                    }

                    using (var pres_a = new SearchPresenter("Select Category", dt_cat))
                    {
                        pres_a.Start();

                        if (pres_a.Cancelled || pres_a.SelectedRow == null)
                            return;

                        category = pres_a.SelectedRow.RDescription();
                    }

                    DataTable dt = new DataTable();
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("Code");
                    dt.Columns.Add("Description");
                    // The category is found again by description with IsEqual. The chosen
                    // description came from CatItems, so First() finds it.
                    foreach (CatItem i in CatItems.Where(x => x.Description.IsEqual(category)).First().Items)
                    {
                        dt.Rows.Add(new object[] { i.ID, i.Code, i.Description });
                    }

                    using (var pres = new SearchPresenter("Select Item", dt, "", new List<string>() { "ID" }))
                    {
                        pres.Start();

                        if (pres.Cancelled || pres.SelectedRow == null)
                            return;

                        // The add is skipped when the chosen item is already on this visit. The
                        // item goes through AddService, so it is not placed on the clicked visit
                        // itself.
                        if (Visits.Any(x => x.VisitNo == DetailPopupMenu.ID && x.ItemID == pres.SelectedRow.RId()))
                            return;

                        Item selected = InvData.GetItem(pres.SelectedRow.RId());
                        AddService(selected.Code, InvData.GetFeeSchedItemCptCode(FeeSchedID, selected.ID));
                    }
                    break;
            }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "save":
                    Save();
                    break;
                case "select":
                    SelectTemplate();
                    break;
                // Clear empties the lines and both grids but leaves the description, the totals
                // row and the stored plan as they are. Nothing is removed from the database.
                case "clear":
                    FreqEditor.LoadFreqs(new List<Freq>());
                    Visits.Clear();
                    Summaries.Clear();
                    Details.Clear();
                    break;
                case "delete":
                    // A new plan is deleted without a prompt.
                    if (PcpID > 0 && !Methods.GetYesNo("Are you certain you want to delete this Care Plan?", "Delete Care Plan", true))
                        return;
                    Delete();
                    break;
                case "save_template":
                    Save(true);
                    break;
            }
        }
        #endregion

        #region Event Handlers

        private void Editor_OnShowWaitCursor(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
        }

        /// <summary>
        /// Each category grid is filtered by the typed text, and its group is expanded only while a
        /// row is still visible.
        /// </summary>
        private void ItemSearch_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            foreach (GroupGrid gg in Grids)
            {
                gg.Grid.FilterGrid(e.Value);
                gg.Group.Expanded = gg.Grid.HasVisibleRows();
            }
        }

        /// <summary>
        /// Clearing the search removes every filter and collapses every group.
        /// </summary>
        private void ItemSearch_OnClear(object sender, EventArgs e)
        {
            foreach (GroupGrid gg in Grids)
            {
                gg.Grid.ClearGridFilters();
                gg.Group.Expanded = false;
            }
        }

        private void FreqEditor_OnHasTotal(object sender, IntEventArgs e)
        {
            // With no lines yet, only the total changes. After that, the data layer reshapes the
            // existing lines to the new visit count.
            if (Visits.Count == 0)
            {
                TotalVisits = e.Value;
                return;
            }

            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    // If this throws, Visits keeps its old list. LoadVisits below still runs, so
                    // TotalVisits then comes from that list rather than from e.Value.
                    Visits = bp.ChangePcpTotalVisits(Visits, e.Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PcpView.ChangeTotalVisits");
            }

            LoadVisits();
        }

        private void FreqEditor_OnChangeHeight(object sender, IntEventArgs e)
        {
            FreqPanel.Height = e.Value;
        }

        /// <summary>
        /// Both grids share one page, and only the grid for the selected tab is kept on it.
        /// </summary>
        private void TabSvc_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();
            SvcControlPage.Controls.Clear();
            if (e.Tab.Key == "sum")
                SvcControlPage.Controls.Add(SummaryGrid);
            else SvcControlPage.Controls.Add(DetailGrid);
            this.ShowDefaultCursor();
        }

        private void SummaryPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleSummaryPopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void DetailPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleDetailPopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Each toolbar click shows the wait cursor while its handler runs.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion

        #region Grid Methods

        /// <summary>
        /// Layout for each category grid in the item picker. Code is the clickable column, and ID
        /// and CptCode stay in the data for the click handler.
        /// </summary>
        private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            UltraGridBand b = l.Bands[0];
            l.RemoveActiveAndSelectedAppearances();

            b.HideGridCol(new string[] { "ID", "CptCode" });
            b.SetColStyle("Code", Infragistics.Win.UltraWinGrid.ColumnStyle.Button);

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            b.SetColWidth("Description", 10);
            l.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            // GCode and GCptCode read the clicked row's item code and the fee schedule CPT code
            // that LoadItems stored on it.
            AddService(e.Cell.Row.GCode(), e.Cell.Row.GCptCode());
        }

        private void TotalGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellBold(true, new string[] { "TotalLabel", "InsLabel", "CashLabel" });
            e.Row.SetCellForeColor(System.Drawing.Color.FromArgb(105, 105, 105), new string[] { "TotalLabel", "InsLabel", "CashLabel" });
            // Only Ins stays editable. Changing it starts VisitsChanged through CellChange.
            e.Row.SetCellActivation(Activation.Disabled, new string[] { "TotalLabel", "Total", "InsLabel", "CashLabel", "Cash" });
        }

        private void TotalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            UltraGridBand b = l.Bands[0];
            l.RemoveActiveAndSelectedAppearances();

            b.ColHeadersVisible = false;
            b.SetColWidth("TotalLabel", 110);
            // When the case has insurance, Ins gets a spin editor. Otherwise every insurance and
            // cash column is hidden and only Total shows.
            b.SetColStyle("Total", Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative);
            if (HasIns)
            {
                b.SetColStyle("Ins", Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegativeWithSpin);

                b.SetColWidth("InsLabel", 150);
                b.SetColWidth("CashLabel", 110);
            }
            else
            {
                b.HideGridCol(new string[] { "Ins", "InsLabel", "Cash", "CashLabel" });
            }
        }

        private void TotalGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Ins")
            {
                // The row is committed before the count is read, because OnUpdate mode keeps the
                // typed Ins value out of TotalDt.
                e.Cell.Row.Update();
                VisitsChanged();
            }
        }

        /// <summary>
        /// Total and Ins are edit-button columns whose clicks go to SummaryGrid_ClickCellButton.
        /// Cash is display only.
        /// </summary>
        private void SummaryGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            UltraGridBand b = l.Bands[0];
            l.RemoveActiveAndSelectedAppearances();

            l.Override.AllowColSizing = AllowColSizing.None;
            b.ColHeaderLines = 2;
            b.HideGridCol(new string[] { "ItemID", "CPTCode" });
            b.SetColHeaderAlignment(Infragistics.Win.HAlign.Left, new string[] { "Service" });
            b.FormatFuncColumn("Total", Resources.edit, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter,
                               Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton, Infragistics.Win.HAlign.Right);
            b.FormatFuncColumn("Ins", Resources.edit, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter,
                               Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton, Infragistics.Win.HAlign.Right);
            b.FormatIntColumn("Cash", "", Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative, false, Infragistics.Win.HAlign.Right);

            if (!HasIns)
                b.HideGridCol(new string[] { "Ins", "Cash" });

            b.SetIntColMinValue(0, new string[] { "Total", "Ins" });


            b.SetColMinWidth("Service", 120);
            b.SetColMinWidth("Total", 70);
            b.SetColMinWidth("Ins", 80);
            b.SetColMinWidth("Cash", 70);

            ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
        }

        /// <summary>
        /// These read the summary row's current Total and Ins units.
        /// </summary>
        private int GetTotal(UltraGridRow row)
        {
            return row.GInt("Total");
        }

        private int GetIns(UltraGridRow row)
        {
            return row.GInt("Ins");
        }

        private void SummaryGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // i_value is the clicked cell's current number. It is the prompt default and, for the
            // one-unit Ins toggle, the current state.
            int i_value = Convert.ToInt32(e.Cell.Value);
            bool ins = e.Cell.Column.Key.IsEqual("Ins");
            int itemId = e.Cell.Row.GItemID();

            string code = e.Cell.Row.GCptCode();

            // When there is only one unit, a click on the Ins cell toggles that single visit
            // between insurance and cash, with no prompt. A value of 0 means it is now cash, so it
            // becomes insurance.
            if (ins && GetTotal(e.Cell.Row) == 1)
            {
                var where = Visits.Where(x => x.ItemID == itemId);
                if (where.Any())
                {
                    where.First().Ins = (i_value == 0);
                    LoadVisits();
                }
                return;
            }

            string prompt;
            if (ins)
                prompt = "Insurance Units";
            else prompt = "Total Units";

            NumericResult nr = Methods.GetNumeric(prompt, "", (i_value.ToString()), false, true);
            // Zero or negative entries are ignored, so this handler never lowers an item to 0.
            if (!nr.Success || nr.Value <= 0)
                return;

            int value = Convert.ToInt32(nr.Value);

            // If the insurance units entered equal the item's total, every visit of the item is
            // marked insurance.
            if (ins && GetTotal(e.Cell.Row) == value)
            {
                foreach (PcpVisit v in Visits.Where(x => x.ItemID == itemId))
                    v.Ins = true;
                LoadVisits();
                return;
            }
            else if (ins)
            {
                // Otherwise visits are taken in order and marked insurance while units remain.
                // Each visit uses up all its units, even past the amount entered. Example: 3
                // insurance units over visits of 2, 2 and 2 units marks the first two visits, so 4
                // units become insurance.
                foreach (PcpVisit v in Visits.Where(x => x.ItemID == itemId).OrderBy(x => x.VisitNo))
                {
                    v.Ins = (value > 0);
                    value -= v.Units;
                }

                LoadVisits();
                return;
            }

            // A total for a non-PT service is capped at the number of visits. PT services are not
            // capped, because units is set to 0 for them.
            int units = TotalVisits;

            if (e.Cell.Row.GCptCode().IsPt())
                units = 0;
            // Example: a total of 15 for a non-PT service on a 12-visit plan becomes 12.
            if (units > 0 && value > units)
                value = units;

            // A null item ends the handler with no change.
            var item = InvData.GetItem(itemId);
            if (item == null)
                return;

            // An item whose ItemTypeID is 1 is spread as a product at a start visit and interval.
            // Any other item goes through the service rules.
            DistributeDetail(itemId, code, value, GetIns(e.Cell.Row), item.ItemTypeID == 1);
        }

        /// <summary>
        /// Double-clicking an Ins cell works like its edit button.
        /// </summary>
        private void SummaryGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key.Equals("Ins"))
            {
                SummaryGrid_ClickCellButton(sender, new CellEventArgs(e.Cell));
            }
        }

        /// <summary>
        /// Every column is hidden first and only the listed ones are shown, so a new Details column
        /// stays hidden unless it is added to the list.
        /// </summary>
        private void DetailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            UltraGridBand b = l.Bands[0];
            l.RemoveActiveAndSelectedAppearances();
            l.Override.AllowColSizing = AllowColSizing.None;

            b.HideGridCols();
            // An empty column name when there is no insurance leaves the Ins column hidden.
            b.ShowGridCols(new string[] { "VisitNo", (HasIns ? "Ins" : ""), "CPTCode", "Item", "Description", "Units" });
            b.SetColHeader("VisitNo", "Visit No.");
            b.SetColMinWidth("Ins", 50);
            b.FormatFuncColumn("Units", Resources.edit, "Units", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnMouseEnter,
                   Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton, Infragistics.Win.HAlign.Right);
            b.SetColHeader("CPTCode", "CPT Code");
            b.SetColMinWidth("CPTCode", 80);
            b.SetColMinWidth("Item", 70);
            b.SetColHeaderAlignment(Infragistics.Win.HAlign.Left, new string[] { "Description" });

            SizeDetailGrid();
        }

        /// <summary>
        /// Runs at layout time and again after every LoadVisits. It sizes the grid and sets Ins and
        /// Units editable through the band.
        /// </summary>
        private void SizeDetailGrid()
        {
            DetailGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            DetailGrid.DisplayLayout.Bands[0].SetCellActivation(Activation.AllowEdit, "Ins", "Units");
        }

        private void DetailGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Even-numbered visits are shaded so that the lines of one visit group together.
            e.Row.Appearance.BackColor = (e.Row.GInt("VisitNo") % 2 == 0 ? System.Drawing.Color.FromArgb(155, 228, 255) : System.Drawing.Color.White);
        }

        /// <summary>
        /// Changes one visit's Units from the edit button. Where it can, it keeps the item's total
        /// the same by shifting the difference to other visits of the same item with the same Ins
        /// flag.
        /// </summary>
        private void DetailGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The new patient exam's units cannot be edited from the detail grid.
            if (e.Cell.Row.GCptCode().IsNpExam())
                return;

            string prompt = "Total Units";
            string hint = "";
            NumericResult res = Methods.GetNumeric(prompt, hint, ((int)e.Cell.Value).ToString(), false, true);
            if (!res.Success)
                return;

            int newUnits = Convert.ToInt32(res.Value);
            bool ins = e.Cell.Row.GIns();
            int current_visitNo = e.Cell.Row.GInt("VisitNo");
            int cell_qty = e.Cell.Row.GUnits();
            if (newUnits == cell_qty)
                return;

            int itemId = e.Cell.Row.GItemID();
            // Example: an item with 2 units on each of 6 visits has a total of 12. Typing 14 on
            // one row asks for confirmation, while typing 3 does not.
            int cur_total_units = Visits.Where(x => x.ItemID == itemId).Sum(x => x.Units);
            // The user is asked only when the new row count is above the item's current total
            // across all visits. Lower values go straight to the redistribution below.
            if (newUnits > cur_total_units && !Methods.GetYesNo(string.Format("Do you want to change the total number of {0} units to {1}?", e.Cell.Row.GItem(), newUnits), e.Cell.Row.GItem() + " Units", false))
                return;
            // A positive diff means units must be taken from other visits. A negative diff means
            // units must be handed out to them.
            int diff = (newUnits - cell_qty);

            IEnumerable<PcpVisit> where;

            // Growing this row takes units from other visits of the same item and the same Ins
            // flag, starting from the last visit and going back, one unit per visit per pass.
            // Other visits are lowered only while they still hold a unit, so the item's total
            // stays the same.
            if (diff > 0)
            {
                do
                {
                    int before = diff;
                    // Example: raising visit 3 from 1 to 3, with one-unit lines on visits 1 to 6,
                    // takes one unit from visit 6 and then one from visit 5.
                    for (int i = TotalVisits; i >= 1; i--)
                    {
                        where = Visits.Where(x => x.VisitNo == i && x.VisitNo != current_visitNo && x.ItemID == itemId && x.Ins == ins && x.Units > 0);
                        if (where.Any())
                        {
                            var v = where.First();
                            int u = v.Units;
                            v.Units = --u;
                            diff--;
                            if (diff == 0)
                                break;
                        }
                    }
                    if (diff <= 0)
                        break;

                    // Nothing could be taken on the first pass, so no other visit has a unit to
                    // give. The method returns with no change rather than raising this row on its
                    // own.
                    if (diff == (newUnits - cell_qty))
                        return;

                    // A later pass that frees no unit ends the loop, so it cannot spin forever.
                    // This row is still set to newUnits even if only part of the difference was
                    // covered.
                    if (diff == before)
                        break;
                } while (true);
            }
            else
            {
                // Shrinking this row gives the freed units to the visits after it, one per visit
                // per pass. When this is the last visit, it wraps around to visit 1. Example: at
                // visit 5 of 12, going from 3 to 1 adds a unit to visit 6 and to visit 7.
                int start = (current_visitNo == TotalVisits ? 1 : current_visitNo + 1);
                do
                {
                    for (int i = start; i <= TotalVisits; i++)
                    {
                        where = Visits.Where(x => x.VisitNo == i && x.VisitNo != current_visitNo && x.ItemID == itemId && x.Ins == ins);
                        if (where.Any())
                        {
                            var v = where.First();
                            int u = v.Units;
                            v.Units = ++u;
                            diff++;
                            if (diff == 0)
                                break;
                        }
                    }
                    if (diff >= 0)
                        break;

                    // No other visit holds this item with the same Ins flag, so there is nowhere
                    // to put the units. The method returns and the row keeps its old count.
                    if (diff == (newUnits - cell_qty) && start == 1)
                        return;

                    // Later passes start again from visit 1 so that the visits before this row can
                    // also take units.
                    start = 1;
                } while (true);
            }

            where = Visits.Where(x => x.VisitNo == current_visitNo && x.ItemID == itemId);
            // Only the first line for this item on the row's visit is set to the new count.
            if (where.Any())
            {
                where.First().Units = newUnits;
            }

            LoadVisits();
        }

        private void DetailGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Ins and Units typed in the detail grid are written to the visit's line in Visits,
            // which Save reads, and the summary and totals are rebuilt from it.
            var where = Visits.Where(x => x.VisitNo == e.Cell.Row.GInt("VisitNo") && x.ItemID == e.Cell.Row.GItemID());
            // Lines are found by visit and item ID, so the first line of that item on the visit
            // takes the grid's values.
            if (where.Any())
            {
                where.First().Units = e.Cell.Row.GUnits();
                where.First().Ins = e.Cell.Row.GIns();
            }

            LoadVisits();
        }

        /// <summary>
        /// Acts on right-clicks only. The row under the pointer is activated and its menu shown,
        /// and a click outside any row shows nothing.
        /// </summary>
        private void DetailGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            UltraGridRow dRow = (UltraGridRow)((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (dRow != null)
            {
                dRow.Activate();
                ShowDetailMenu(dRow);
            }
        }

        private void SummaryGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            UltraGridRow dRow = (UltraGridRow)((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (dRow != null)
            {
                dRow.Activate();
                ShowSummaryMenu(dRow);
            }
        }
        #endregion

        #region Component Designer

        /// <summary>
        /// The frequency editor, grids and menus built in code are released only inside the
        /// components check, after the designer container, and their handlers are detached first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

                if (SummaryPopupMenu != null)
                    SummaryPopupMenu.Dispose();

                if (DetailPopupMenu != null)
                    DetailPopupMenu.Dispose();

                if (FreqEditor != null)
                {
                    FreqEditor.OnHasTotal -= FreqEditor_OnHasTotal;
                    FreqEditor.OnChangeHeight -= FreqEditor_OnChangeHeight;
                    FreqEditor.Dispose();
                }

                if (SummaryGrid != null)
                {
                    SummaryGrid.InitializeLayout -= SummaryGrid_InitializeLayout;
                    SummaryGrid.ClickCellButton -= SummaryGrid_ClickCellButton;
                    SummaryGrid.DoubleClickCell -= SummaryGrid_DoubleClickCell;
                    SummaryGrid.MouseUp -= SummaryGrid_MouseUp;
                    SummaryGrid.Dispose();
                }

                if (DetailGrid != null)
                {
                    DetailGrid.InitializeLayout -= DetailGrid_InitializeLayout;
                    DetailGrid.InitializeRow -= DetailGrid_InitializeRow;
                    DetailGrid.MouseUp -= DetailGrid_MouseUp;
                    DetailGrid.ClickCellButton -= DetailGrid_ClickCellButton;
                    DetailGrid.AfterCellUpdate -= DetailGrid_AfterCellUpdate;
                    DetailGrid.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top bar with the description and the toolbar, the item picker docked
        /// left, and a main panel that stacks the frequency panel, the totals grid and the summary
        /// and detail tab strip. TotalGrid's handlers and TabSvc's tab keys "sum" and "det" are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraToolbar ultraToolbar1 = new UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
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
            this.ItemPanel = new System.Windows.Forms.Panel();
            this.ItemBar = new UltraExplorerBar();
            this.ItemSearch = new SearchBox();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this._ToolPanel_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.Tbm = new UltraToolbarsManager(this.components);
            this._ToolPanel_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this.ItemLabel = new UltraLabel();
            this.DescriptionEditor = new UltraTextEditor();
            this.DescriptionLabel = new UltraLabel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.TabSvc = new UltraTabStripControl();
            this.SvcControlPage = new UltraTabSharedControlsPage();
            this.TotalPanel = new System.Windows.Forms.Panel();
            this.TotalGrid = new UltraGrid();
            this.FreqPanel = new System.Windows.Forms.Panel();
            this.ItemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSearch)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabSvc)).BeginInit();
            this.TabSvc.SuspendLayout();
            this.TotalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemPanel
            // 
            this.ItemPanel.Controls.Add(this.ItemBar);
            this.ItemPanel.Controls.Add(this.ItemSearch);
            this.ItemPanel.Dock = DockStyle.Left;
            this.ItemPanel.Location = new System.Drawing.Point(0, 40);
            this.ItemPanel.Name = "ItemPanel";
            this.ItemPanel.Padding = new System.Windows.Forms.Padding(10);
            this.ItemPanel.Size = new System.Drawing.Size(300, 728);
            this.ItemPanel.TabIndex = 0;
            // 
            // ItemBar
            // 
            this.ItemBar.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            appearance1.FontData.SizeInPoints = 11F;
            this.ItemBar.Appearance = appearance1;
            this.ItemBar.GroupSettings.Style = GroupStyle.LargeImagesWithText;
            this.ItemBar.GroupSpacing = 0;
            this.ItemBar.Location = new System.Drawing.Point(10, 44);
            this.ItemBar.Margin = new System.Windows.Forms.Padding(5);
            this.ItemBar.Margins.Bottom = 0;
            this.ItemBar.Margins.Left = 0;
            this.ItemBar.Margins.Right = 0;
            this.ItemBar.Margins.Top = 10;
            this.ItemBar.Name = "ItemBar";
            this.ItemBar.Size = new System.Drawing.Size(280, 673);
            this.ItemBar.SupportsZooming = false;
            this.ItemBar.TabIndex = 1;
            this.ItemBar.UseOsThemes = DefaultableBoolean.False;
            // 
            // ItemSearch
            // 
            this.ItemSearch.Dock = DockStyle.Top;
            this.ItemSearch.Location = new System.Drawing.Point(10, 10);
            this.ItemSearch.Name = "ItemSearch";
            this.ItemSearch.Size = new System.Drawing.Size(280, 26);
            this.ItemSearch.TabIndex = 0;
            this.ItemSearch.OnSearchTextChanged += new EventHandler<TextEventArgs>(this.ItemSearch_OnSearchTextChanged);
            this.ItemSearch.OnClear += new EventHandler(this.ItemSearch_OnClear);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ToolPanel);
            this.TopPanel.Controls.Add(this.ItemLabel);
            this.TopPanel.Controls.Add(this.DescriptionEditor);
            this.TopPanel.Controls.Add(this.DescriptionLabel);
            this.TopPanel.Dock = DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1024, 40);
            this.TopPanel.TabIndex = 1;
            // 
            // ToolPanel
            // 
            this.ToolPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Left);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Right);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Top);
            this.ToolPanel.Location = new System.Drawing.Point(748, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(273, 40);
            this.ToolPanel.TabIndex = 5;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._ToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ToolPanel_Toolbars_Dock_Area_Left.Name = "_ToolPanel_Toolbars_Dock_Area_Left";
            this._ToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 17);
            this._ToolPanel_Toolbars_Dock_Area_Left.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel;
            this.Tbm.StyleSetName = "NewToolbar";
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
            this.Tbm.ToolClick += new ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(273, 23);
            this._ToolPanel_Toolbars_Dock_Area_Right.Name = "_ToolPanel_Toolbars_Dock_Area_Right";
            this._ToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 17);
            this._ToolPanel_Toolbars_Dock_Area_Right.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 40);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ToolPanel_Toolbars_Dock_Area_Bottom";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(273, 0);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._ToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Top.Name = "_ToolPanel_Toolbars_Dock_Area_Top";
            this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(273, 23);
            this._ToolPanel_Toolbars_Dock_Area_Top.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // ItemLabel
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ItemLabel.Appearance = appearance2;
            this.ItemLabel.AutoSize = true;
            this.ItemLabel.Location = new System.Drawing.Point(10, 11);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(145, 19);
            this.ItemLabel.StyleSetName = "MenuHeader";
            this.ItemLabel.TabIndex = 4;
            this.ItemLabel.Text = "Products && Services";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(390, 7);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(352, 26);
            this.DescriptionEditor.TabIndex = 1;
            // 
            // DescriptionLabel
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.DescriptionLabel.Appearance = appearance3;
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(300, 11);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(83, 19);
            this.DescriptionLabel.StyleSetName = "MenuHeader";
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Description";
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.TabSvc);
            this.MainPanel.Controls.Add(this.TotalPanel);
            this.MainPanel.Controls.Add(this.FreqPanel);
            this.MainPanel.Dock = DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(300, 40);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(724, 728);
            this.MainPanel.TabIndex = 3;
            // 
            // TabSvc
            // 
            this.TabSvc.Controls.Add(this.SvcControlPage);
            this.TabSvc.Dock = DockStyle.Fill;
            this.TabSvc.Location = new System.Drawing.Point(0, 159);
            this.TabSvc.Name = "TabSvc";
            this.TabSvc.SharedControlsPage = this.SvcControlPage;
            this.TabSvc.Size = new System.Drawing.Size(724, 569);
            this.TabSvc.TabIndex = 6;
            ultraTab1.Key = "sum";
            ultraTab1.Text = "Unit Summary";
            ultraTab2.Key = "det";
            ultraTab2.Text = "Detail";
            this.TabSvc.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2 });
            this.TabSvc.SelectedTabChanged += new SelectedTabChangedEventHandler(this.TabSvc_SelectedTabChanged);
            // 
            // SvcControlPage
            // 
            this.SvcControlPage.Location = new System.Drawing.Point(1, 26);
            this.SvcControlPage.Name = "SvcControlPage";
            this.SvcControlPage.Size = new System.Drawing.Size(720, 540);
            // 
            // TotalPanel
            // 
            this.TotalPanel.Controls.Add(this.TotalGrid);
            this.TotalPanel.Dock = DockStyle.Top;
            this.TotalPanel.Location = new System.Drawing.Point(0, 123);
            this.TotalPanel.Name = "TotalPanel";
            this.TotalPanel.Size = new System.Drawing.Size(724, 36);
            this.TotalPanel.TabIndex = 5;
            // 
            // TotalGrid
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TotalGrid.DisplayLayout.Appearance = appearance4;
            this.TotalGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.TotalGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.TotalGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TotalGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.TotalGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.TotalGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = GradientStyle.Elliptical;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TotalGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.TotalGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TotalGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TotalGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TotalGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.TotalGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.TotalGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.TotalGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = TextTrimming.EllipsisCharacter;
            this.TotalGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.TotalGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.TotalGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = GradientAlignment.Element;
            appearance12.BackGradientStyle = GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.TotalGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.TotalGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.TotalGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.TotalGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.TotalGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.TotalGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TotalGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.TotalGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.TotalGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.TotalGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.TotalGrid.Dock = DockStyle.Fill;
            this.TotalGrid.Location = new System.Drawing.Point(0, 0);
            this.TotalGrid.Name = "TotalGrid";
            this.TotalGrid.Size = new System.Drawing.Size(724, 36);
            this.TotalGrid.StyleSetName = "WhiteGrid";
            this.TotalGrid.TabIndex = 0;
            this.TotalGrid.InitializeLayout += new InitializeLayoutEventHandler(this.TotalGrid_InitializeLayout);
            this.TotalGrid.InitializeRow += new InitializeRowEventHandler(this.TotalGrid_InitializeRow);
            this.TotalGrid.CellChange += new CellEventHandler(this.TotalGrid_CellChange);
            // 
            // FreqPanel
            // 
            this.FreqPanel.Dock = DockStyle.Top;
            this.FreqPanel.Location = new System.Drawing.Point(0, 0);
            this.FreqPanel.Name = "FreqPanel";
            this.FreqPanel.Size = new System.Drawing.Size(724, 123);
            this.FreqPanel.TabIndex = 4;
            // 
            // PcpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ItemPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PcpView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.ItemPanel.ResumeLayout(false);
            this.ItemPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSearch)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabSvc)).EndInit();
            this.TabSvc.ResumeLayout(false);
            this.TotalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TotalGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region SubClasses

        /// <summary>
        /// One explorer-bar category. Its description is both the grouping key in LoadItems and the
        /// group caption.
        /// </summary>
        private class CatGroup
        {
            public CatGroup(string description)
            {
                Description = description;
                Items = new List<CatItem>();
            }
            public string Description { get; set; }
            public List<CatItem> Items { get; set; }
        }

        /// <summary>
        /// Row source for a category grid. Its property names become the column keys that
        /// Grid_InitializeLayout hides or styles, so ID, Code and CptCode must keep these names.
        /// </summary>
        private class CatItem
        {
            public CatItem(int id, string code, string description, string cptCode)
            {
                ID = id;
                Code = code;
                Description = description;
                CptCode = cptCode;
            }

            public int ID { get; set; }
            public string Code { get; set; }
            public string Description { get; set; }
            public string CptCode { get; set; }
        }

        /// <summary>
        /// Ties an explorer-bar group to the grid inside it for search filtering.
        /// </summary>
        private class GroupGrid
        {
            public GroupGrid(UltraExplorerBarGroup group, UltraGrid grid)
            {
                Group = group;
                Grid = grid;
            }

            public UltraExplorerBarGroup Group { get; set; }
            public UltraGrid Grid { get; set; }
        }

        /// <summary>
        /// A bound row of the summary grid. Its property names are the column keys the summary
        /// layout uses, and Total, Ins and Cash count units, not visits.
        /// </summary>
        private class PcpSummary
        {
            public PcpSummary(int itemId, string service, string cptCode, int total, int ins, int cash)
            {
                ItemID = itemId;
                Service = service;
                CPTCode = cptCode;
                Total = total;
                Ins = ins;
                Cash = cash;
            }

            public int ItemID { get; set; }
            public string Service { get; set; }
            public string CPTCode { get; set; }
            public int Total { get; set; }
            public int Ins { get; set; }
            public int Cash { get; set; }
        }
        #endregion
    }
}
