/*
 * Edits a care-plan template: a list of visits, each holding an item, its CPT code and its units,
 * plus a description and frequency settings. Clicking an item's Code button in the left explorer
 * bar routes it through AddService or one of the Add methods, which call TpBp to rebuild the
 * Visits list. LoadVisits then regenerates the summary and detail grids and the visit total from
 * that list. Visits is the one shared working list. SavedDetail holds a snapshot of it so
 * CheckSave can tell whether anything changed since the last load or save. Initialize(PcpTemplate)
 * must run before LoadTemplate, because LoadData needs the frequency editor that Initialize
 * creates.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Infragistics.Win.Misc;
using CydeVo.Model;
using NorroTra.Modules.Common;
using Panel = System.Windows.Forms.Panel;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.TpPcp
{
    public partial class PcpTemplateView: UserControl
    {
        /// <summary>
        /// Created on the first Initialize call and docked into FreqPanel; its OnHasTotal event
        /// drives the visit total.
        /// </summary>
        private PcpFreqView FreqEditor;
        /// <summary>
        /// Built once in code and bound to Summaries; it starts on the shared tab page, and
        /// TabSvc_SelectedTabChanged swaps it with DetailGrid.
        /// </summary>
        private UltraGrid SummaryGrid;
        /// <summary>
        /// Built once in code, but added to the shared tab page only when the Detail tab is
        /// selected.
        /// </summary>
        private UltraGrid DetailGrid;
        /// <summary>
        /// The menu currently shown, assigned from DetailPopup or SummaryPopup; PopupMenu_ToolClick
        /// reads it to act on the right rows.
        /// </summary>
        private PopupMenu PopupMenu;
        private PopupMenu DetailPopup;
        private PopupMenu SummaryPopup;

        /// <summary>
        /// TotalDt is built with exactly one row, which TotalRow reads at index 0 and TotalVisits
        /// reads and writes. It starts at "Total Visits", 0 and is shown in TotalGrid.
        /// </summary>
        public PcpTemplateView()
        {
            InitializeComponent();
            TotalDt = new DataTable();
            TotalDt.Columns.Add("TotalLabel");
            TotalDt.Columns.Add("Total", typeof(int));
            TotalDt.Rows.Add("Total Visits", 0);
            CatItems = new List<CatGroup>();
            Grids = new List<GroupGrid>();
            Visits = new List<PcpTemplateVisit>();
        }

        /// <summary>
        /// Full reload for a template: it disposes the per-category grids, clears the working lists
        /// and rebuilds the item bar. TotalVisits is seeded from the stored template before
        /// LoadData runs. Initialized becomes true only at the end, so until then
        /// FreqEditor_OnHasTotal returns early.
        /// </summary>
        public void Initialize(PcpTemplate m)
        {
            PcpTemplate = m;
            CatItems.Clear();
            foreach (var g in Grids)
            {
                g.Dispose();
            }
            Grids.Clear();
            Visits.Clear();
            TotalVisits = PcpTemplate.Visits;
            // Must come before LoadData, because LoadData calls FreqEditor.LoadFreqs and
            // Ultra.SetGridDt on DetailGrid, and both are created here on the first call.
            Initialize();
            LoadData();
            Initialized = true;
        }

        private void Initialize()
        {
            ItemSearch.ShowSearchButton();
            LoadItems();
            // The null checks make the editor, the summary list and both grids one-time creations,
            // so repeated Initialize calls do not attach the handlers twice.
            if (FreqEditor == null)
            {
                FreqEditor = new PcpFreqView { Dock = DockStyle.Fill };
                FreqPanel.Controls.Add(FreqEditor);
                FreqEditor.OnHasTotal += new EventHandler<IntEventArgs>(FreqEditor_OnHasTotal);
                FreqEditor.OnChangeHeight += new EventHandler<IntEventArgs>(FreqEditor_OnChangeHeight);
            }
            if (Summaries == null)
            {
                Summaries = new BindingList<PcpSummary>();
            }
            if (SummaryGrid == null)
            {
                SummaryGrid = new UltraGrid
                {
                    Dock = DockStyle.Fill,
                    DataSource = Summaries,
                    UpdateMode = UpdateMode.OnUpdate,
                    StyleSetName = "WhiteGrid"
                };
                SummaryGrid.InitializeLayout += new InitializeLayoutEventHandler(SummaryGrid_InitializeLayout);
                SummaryGrid.ClickCellButton += new CellEventHandler(SummaryGrid_ClickCellButton);
                SummaryGrid.MouseUp += new MouseEventHandler(SummaryGrid_MouseUp);
                SvcControlPage.Controls.Add(SummaryGrid);
            }
            if (DetailGrid == null)
            {
                DetailGrid = new UltraGrid
                {
                    Dock = DockStyle.Fill,
                    UpdateMode = UpdateMode.OnUpdate,
                    StyleSetName = "WhiteGrid"
                };
                DetailGrid.InitializeLayout += new InitializeLayoutEventHandler(DetailGrid_InitializeLayout);
                DetailGrid.InitializeRow += new InitializeRowEventHandler(DetailGrid_InitializeRow);
                DetailGrid.MouseUp += new MouseEventHandler(DetailGrid_MouseUp);
                DetailGrid.ClickCellButton += new CellEventHandler(DetailGrid_ClickCellButton);
            }
            // ID is 0 when no template is loaded, so an unsaved template hides the delete button;
            // Save shows it again.
            DeleteButton.Visible = ID > 0;
        }

        /// <summary>
        /// One explorer-bar group: a category description and the items listed under it.
        /// </summary>
        class CatGroup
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
        /// Item row shown in a category grid. The column names used by Grid_InitializeLayout ("ID",
        /// "Code", "Description", "CptCode") match these property names.
        /// </summary>
        class CatItem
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
        /// Pairs an explorer-bar group with the grid inside it, so search can filter the grid and
        /// expand or collapse its group together. Dispose frees both, and disposedValue makes a
        /// second call do nothing.
        /// </summary>
        private class GroupGrid: IDisposable
        {
            private bool disposedValue;

            public GroupGrid(UltraExplorerBarGroup group, UltraGrid grid)
            {
                Group = group;
                Grid = grid;
            }
            public UltraExplorerBarGroup Group { get; set; }
            public UltraGrid Grid { get; set; }

            #region IDisposable

            protected virtual void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        Group.Dispose();
                        Grid.Dispose();
                    }

                    disposedValue = true;
                }
            }

            public void Dispose()
            {
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
            }
            #endregion
        }

        /// <summary>
        /// Row of the summary grid: the total units of one service across all visits. ItemID and
        /// CptCode are hidden columns that the click handlers read back from the row.
        /// </summary>
        private class PcpSummary
        {
            public PcpSummary(int itemId, string service, string cptCode, int total)
            {
                ItemID = itemId;
                Service = service;
                CptCode = cptCode;
                Total = total;
            }

            public int ItemID { get; set; }
            public string Service { get; set; }
            public string CptCode { get; set; }
            public int Total { get; set; }
        }

        /// <summary>
        /// OnDelete carries the ID of the template that was deleted. OnClear fires after
        /// ClearButton empties the visit data.
        /// </summary>
        public event EventHandler OnComplete;
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler OnClear;

        public bool CanClose { get; set; }
        public string Description
        {
            get
            {
                return DescriptionEditor.Text;
            } 
            set
            {
                DescriptionEditor.Text = value;
            }
        }

        public bool Initialized { get; set; }
        public int ID
        {
            get
            {
                if (PcpTemplate != null)
                {
                    return PcpTemplate.ID;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Units per visit for exercise codes. AddPt and DistributeDetail multiply it by
        /// TotalVisits, and it is passed as the last argument to AddItemToPcpTemplate.
        /// </summary>
        public int ExUnits { get; set; }
        /// <summary>
        /// These three properties are re-read on each access rather than cached.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private IInventoryData InvData => MyLoc.InventoryData;
        private PcpTemplate PcpTemplate { get; set; }
        private DataTable TotalDt { get; set; }
        private List<CatGroup> CatItems { get; set; }
        private List<GroupGrid> Grids { get; set; }
        private List<PcpTemplateVisit> Visits { get; set; }
        /// <summary>
        /// Snapshot of (VisitNo, Ordinal, ItemID, Units) taken after a load or save; CheckSave
        /// compares Visits against it.
        /// </summary>
        private List<(int VisitNo, int Ordinal, int ItemID, int Units)> SavedDetail { get; } = new List<(int VisitNo, int Ordinal, int ItemID, int Units)>();
        private BindingList<PcpSummary> Summaries { get; set; }
        private DataTable DetailDt { get; set; }
        private DataRow TotalRow => TotalDt.Rows[0];
        /// <summary>
        /// Backed by the single TotalDt row, so setting it also updates the number shown in
        /// TotalGrid.
        /// </summary>
        private int TotalVisits
        {
            get
            {
                return TotalRow.RInt("Total");
            }
            set
            {
                TotalRow["Total"] = value;
            }
        }

        /// <summary>
        /// Copies the editor's current state into the template without saving it. Save copies the
        /// same four fields before writing.
        /// </summary>
        public PcpTemplate GetTemplate()
        {
            PcpTemplate.Description = Description;
            PcpTemplate.Visits = TotalVisits;
            PcpTemplate.Freqs = FreqEditor.Values.ToFreq();
            PcpTemplate.Detail = Visits;
            return PcpTemplate;
        }

        /// <summary>
        /// After the database call, PcpTemplate is replaced by the returned object, so a new
        /// template picks up its ID and the delete button can be shown. The snapshot is retaken so
        /// CheckSave reports no changes. On an exception the message is shown and the snapshot is
        /// left unchanged.
        /// </summary>
        public void Save()
        {
            try
            {
                PcpTemplate.Description = Description;
                PcpTemplate.Visits = TotalVisits;
                PcpTemplate.Freqs = FreqEditor.Values.ToFreq();
                PcpTemplate.Detail = Visits;
                using var db = new TpBp(TheUser.ConnectionString);
                PcpTemplate = db.InsertUpdatePcpTemplate(PcpTemplate);
                DeleteButton.Visible = true;
                SnapshotDetail();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PcpTemplateView.Save", ex.Message);
            }
        }

        /// <summary>
        /// Lighter reload than Initialize(PcpTemplate): the item bar and grids are kept. FreqEditor
        /// must already exist, because LoadData uses it.
        /// </summary>
        public void LoadTemplate(PcpTemplate m)
        {
            PcpTemplate = m;
            TotalVisits = PcpTemplate.Visits;
            LoadData();
            Initialized = true;
        }

        delegate void LoadItemsDelegate();
        /// <summary>
        /// Rebuilds the category groups from active PCP items. It marshals itself onto the UI
        /// thread when called from another thread, because it creates controls.
        /// </summary>
        public void LoadItems()
        {
            if (InvokeRequired)
            {
                Invoke(new LoadItemsDelegate(LoadItems));
                return;
            }
            CatItems.Clear();
            var categories = InvData.GetItemList();                
            // Sorting by category description, then code, fixes both the group order in the bar
            // and the item order within each group.
            foreach (var i in categories.Where(x => x.Active && x.PCP)
                .OrderBy(x => InvData.GetCategoryDescription(x.CategoryID))
                .ThenBy(x => x.Code))
            {
                // Finds the group by its description; the first item of a category creates the
                // group and later items are appended to it.
                var cat = CatItems.Where(x => x.Description == InvData.GetCategoryDescription(i.CategoryID));
                if (!cat.Any())
                {
                    var item = new CatGroup(InvData.GetCategoryDescription(i.CategoryID));
                    item.Items.Add(new CatItem(i.ID, i.Code, i.Description, InvData.GetItemCptCode(i.ID)));
                    CatItems.Add(item);
                }
                else
                {
                    cat.First().Items.Add(new CatItem(i.ID, i.Code, i.Description, InvData.GetItemCptCode(i.ID)));
                }
            }           
            ItemBar.Groups.Clear();
            foreach (var g in CatItems)
            {
                var explorerBarGroup = ItemBar.Groups.Add(g.Description, g.Description);
                explorerBarGroup.Settings.Style = GroupStyle.ControlContainer;
                var container = new UltraExplorerBarContainerControl();
                ItemBar.Controls.Add(container);
                explorerBarGroup.Container = container;
                var grid = new UltraGrid();
                grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                grid.InitializeLayout += new InitializeLayoutEventHandler(Grid_InitializeLayout);
                grid.ClickCellButton += new CellEventHandler(Grid_ClickCellButton);
                grid.Dock = DockStyle.Fill;
                container.Controls.Add(grid);
                // Each group is 25 pixels per item plus 50, capped at 300: for example 5 items
                // give 175, while 11 items would give 325 and are cut to 300.
                int height = g.Items.Count * 25 + 50;
                if (height > 300)
                {
                    height = 300;
                }
                container.Size = new Size(ItemBar.Width, height);
                // The item list is turned into a DataTable for the grid. The GroupGrid pair is
                // kept so search and Initialize can reach the grid later.
                Ultra.SetGridDt(grid, Methods.ObjListToDt(g.Items, "", true));
                Grids.Add(new GroupGrid(explorerBarGroup, grid));
                explorerBarGroup.Expanded = false;
            }
        }

        /// <summary>
        /// Returns true when Visits differs from the last snapshot. Counts are compared first, then
        /// each visit must match some snapshot entry on all four values. Example: changing one
        /// visit's Units from 1 to 2 keeps the count equal but fails the match, so it returns true.
        /// </summary>
        public bool CheckSave()
        {
            if (SavedDetail.Count != Visits.Count)
            {
                return true;
            }
            else
            {
                foreach(var v in Visits)
                {
                    if(!SavedDetail.Any(x => x.VisitNo == v.VisitNo && x.Ordinal == v.Ordinal && 
                        x.ItemID == v.ItemID && x.Units == v.Units))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void RunSave()
        {
            Save();
        }

        /// <summary>
        /// Fills the editor from PcpTemplate. Null Freqs and Detail lists are replaced by empty
        /// ones on the template itself, so later code can rely on them.
        /// </summary>
        private void LoadData()
        {
            Description = PcpTemplate.Description;
            Ultra.SetGridDt(TotalGrid, TotalDt);

            if(PcpTemplate.Freqs == null)
            {
                PcpTemplate.Freqs = new List<Freq>();
            }
            FreqEditor.LoadFreqs(PcpTemplate.Freqs);

            //Load visits
            if (PcpTemplate.Detail == null)
            {
                PcpTemplate.Detail = new List<PcpTemplateVisit>();
            }
            if (Visits == null)
            {
                Visits = new List<PcpTemplateVisit>();
            }
            else
            {
                Visits.Clear();
            }
            // Visits is filled from the template's Detail list, sorted, and snapshotted before
            // LoadVisits runs, so a freshly loaded template reports no unsaved changes.
            Visits.AddRange(PcpTemplate.Detail);
            OrderVisits();
            SnapshotDetail();
            LoadVisits();
        }

        /// <summary>
        /// Sorts Visits by visit number, then ordinal, while keeping the same list object.
        /// </summary>
        private void OrderVisits()
        {
            var list = new List<PcpTemplateVisit>();
            list.AddRange(Visits.OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal));
            Visits.Clear();
            foreach (var l in list)
                Visits.Add(l);
        }

        private void SnapshotDetail()
        {
            SavedDetail.Clear();
            foreach (var v in Visits)
                SavedDetail.Add((v.VisitNo, v.Ordinal, v.ItemID, v.Units));
        }

        /// <summary>
        /// Regenerates both views from Visits. Summary rows skip entries with ItemID 0 and are
        /// keyed by the item code, adding up units. For example, item code "ADJ" at visits 1 and 2
        /// with 1 unit each becomes one summary row with Total 2. The ItemID and CPT code come from
        /// the first matching visit.
        /// </summary>
        private void LoadVisits()
        {
            Summaries.Clear();
            foreach (var v in Visits.Where(x => x.ItemID > 0).OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal))
            {
                var sum = Summaries.Where(x => x.Service == GetServiceDescription(v));
                if (sum.Any())
                {
                    sum.First().Total += v.Units;
                }
                else
                {
                    Summaries.Add(new PcpSummary(v.ItemID, GetServiceDescription(v), GetServiceCptCode(v), v.Units));
                }
            }
            //Details
            if (DetailDt == null)
            {
                DetailDt = new DataTable();
                DetailDt.Columns.Add("VisitNo", typeof(int));
                DetailDt.Columns.Add("Ordinal", typeof(int));
                DetailDt.Columns.Add("ItemID", typeof(int));
                DetailDt.Columns.Add("Item");
                DetailDt.Columns.Add("CPTCode");
                DetailDt.Columns.Add("Description");
                DetailDt.Columns.Add("Units", typeof(int));
                Ultra.SetGridDt(DetailGrid, DetailDt);
            }
            else
            {
                DetailDt.Rows.Clear();
            }
            foreach (var x in Visits.OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal))
            {
                DetailDt.Rows.Add(x.VisitNo, x.Ordinal, x.ItemID, InvData.GetItemCode(x.ItemID), x.CPTCode,
                    InvData.GetItemDescription(x.ItemID), x.Units);
            }
            SizeDetailGrid();

            // The visit total is taken from the highest visit number present, or 0 when there are
            // no visits.
            if (Visits.Count == 0)
            {
                TotalVisits = 0;
            }
            else
            {
                TotalVisits = Visits.Max(x => x.VisitNo);
            }
        }

        /// <summary>
        /// Routes a clicked item to the rule for its kind, checked in this order: exam or x-ray,
        /// extremity adjustment, DC, PT. Anything else is added through AddItemToPcpTemplate with
        /// arguments 1, 1, 0.
        /// </summary>
        private void AddService(int itemId, string cptCode)
        {
            var item = InvData.GetItem(itemId);
            //testing cpt code is not enough, PT has cpt codes for office
            //exam or xray
            if(cptCode.IsExamOrXray())
            {
                AddExam(item, cptCode);
            }
            else if(cptCode.IsExtremAdj())
            {
                AddExtremAdj(item, cptCode);
            }
            else if(item.IsDc(InvData))
            {
                AddDc(item, cptCode);
            }
            else if(item.IsPt(InvData))
            {
                AddPt(item, cptCode);
            }
            else
            {
                using var db = new TpBp(TheUser.ConnectionString);
                Visits = db.AddItemToPcpTemplate(Visits, item.ID, cptCode, 1, 1, 0);
            }
            LoadVisits();  
        }
        /// <summary>
        /// Returns true, after telling the user, when the visit already has this CPT code; callers
        /// then abort the add.
        /// </summary>
        private bool CheckCpt(int visitNo, string cptCode, string title)
        {
            if (Visits.Any(x => x.VisitNo == visitNo && x.CPTCode == cptCode))
            {
                Methods.DisplayMsg($"Visit number {visitNo} already has a {cptCode}.", title);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works out which visit an exam goes on. A new-patient exam is always visit 1. Re-exams
        /// and x-rays prompt the user with a suggested visit, and the answer must be between 1 and
        /// TotalVisits. Other exam codes return without adding anything.
        /// </summary>
        private void AddExam(Item item, string cptCode)
        {
            int visitNo = 1;
            if (cptCode.IsNpExam())
            {
                if(CheckCpt(visitNo, cptCode, "New Patient Exam")) 
                    return;               
            }
            else
            {
                string message;
                string title;
                if (cptCode.IsReExam())
                {
                    message = "Enter the visit number for the progress exam";
                    title = "Progress Exam Visit";
                    var reExams = Visits.Where(x => x.CPTCode.IsEqual(cptCode)).OrderByDescending(x => x.VisitNo);
                    //if there isn't a re-exam yet, no re-exam can be before 12
                    if (!reExams.Any())
                    {
                        if (TotalVisits >= 12)
                        {
                            visitNo = 12;
                        }
                        else
                        {
                            visitNo = TotalVisits;
                        }
                    }
                    //if there one or more re-exams, case can only be up to 12 visits 
                    //after the first one, but not beyond the end of the template
                    else
                    {
                        visitNo = reExams.First().VisitNo;
                        //room for another re-exam
                        if (TotalVisits >= visitNo + 12)
                        {
                            visitNo += 12;
                        }
                        //there there, is at least one more visit but less than 12
                        else if(TotalVisits > visitNo)
                        {
                            visitNo = TotalVisits;
                        }
                        else
                        {
                            Methods.DisplayMsg("There are no visits available for the progress exam.",
                                "Care Plan Progress Exam");
                            return;
                        }
                    }
                }
                else if(cptCode.IsXray())
                {
                    message = "Enter the visit number for the x-ray";
                    title = "Xray Visit";
                    // The first x-ray is suggested at visit 1; a later one defaults to the last
                    // visit.
                    if(Visits.Any(x => x.CPTCode.IsEqual(cptCode)))
                    {
                        visitNo = TotalVisits;
                    }
                }
                else
                {
                    return;
                }
                var n = Methods.GetNumeric(title, message, visitNo.ToString(), false, true);
                if (n.Success && n.Value > 0 && n.Value <= TotalVisits)
                {
                    visitNo = (int)n.Value;
                    if (CheckCpt(visitNo, cptCode, title))
                        return;
                }
                else
                {
                    return;
                }
            }
            using (var db = new TpBp(TheUser.ConnectionString))
            {
                Visits = db.AddExamToPcpTemplate(Visits, item.ID, cptCode, visitNo);
            }
            LoadVisits();
        }

        /// <summary>
        /// A DC code is added only once per template. TotalVisits and 0 go in the argument
        /// positions that DistributeDetail fills with total units and starting visit.
        /// </summary>
        private void AddDc(Item item, string cptCode)
        {
            if (Visits.Any(x => x.CPTCode == cptCode))
            {
                return;
            }
            using (var db = new TpBp(TheUser.ConnectionString))
            {
                Visits = db.AddItemToPcpTemplate(Visits, item.ID, cptCode, TotalVisits, 0, 0);
            }
            LoadVisits();
        }

        private void AddExtremAdj(Item item, string cptCode)
        {
            using (var db = new TpBp(TheUser.ConnectionString))
            {
                Visits = db.AddItemToPcpTemplate(Visits, item.ID, cptCode, 0, 0, 0);
            }
            LoadVisits();
        }

        /// <summary>
        /// For exercise codes, the unit count is TotalVisits times ExUnits: 10 visits at 2 units
        /// give 20. Other PT codes get one unit per visit, starting at visit 1.
        /// </summary>
        private void AddPt(Item item, string cptCode)
        {
            //PT services are exclusive, and not adjoining
            if (Visits.Any(x => x.CPTCode == cptCode))
            {
                return;
            }
            var units = TotalVisits;
            //Cannot add non-sequential exercise treatments.  
            //Exercise CPT codes can have varying unit lengths
            if (cptCode.IsExercise())
            {
                units = TotalVisits * ExUnits;
            }
            using (var db = new TpBp(TheUser.ConnectionString))
            {
                Visits = db.AddItemToPcpTemplate(Visits, item.ID, cptCode, units, 1, ExUnits);
            }
            LoadVisits();
        }

        /// <summary>
        /// Returns the item's code, not its description; LoadVisits uses it as the key for summary
        /// rows. An unknown item gives "".
        /// </summary>
        private string GetServiceDescription(PcpTemplateVisit v)
        {
            var ser = InvData.GetItem(v.ItemID);
            if (ser != null)
            {
                return ser.Code;
            }
            return "";
        }
        /// <summary>
        /// The visit's own CPT code wins; an empty one falls back to the item's CPT code.
        /// </summary>
        private string GetServiceCptCode(PcpTemplateVisit v)
        {
            if (v.CPTCode.Length > 0)
            {
                return v.CPTCode;
            }
            else
            {
                return InvData.GetItemCptCode(v.ItemID);
            }
        }

        //units distribution
        private void DistributeDetail(Item item, string cptCode, int total_units)
        {
            if(item.ItemTypeID == 1)
            {
                DistributeProduct(item, total_units);
                return;
            }

            if (cptCode.IsExamOrXray())
            {
                AddExam(item, cptCode);
                return;
            }

            if (cptCode.IsDc() && total_units > TotalVisits)
                total_units = TotalVisits;

            // Exercise codes start at the earliest visit already holding an exercise code. The
            // user is asked only when the total cannot fill every visit: with ExUnits 2 and 10
            // visits, 20 units need no prompt, while 12 units do.
            int start_visit = 1;
            if (cptCode.IsExercise())
            {
                var exCptCodes = Visits.Where(x => x.CPTCode.IsExercise()).OrderBy(x => x.VisitNo);
                if (exCptCodes.Any())
                {
                    start_visit = exCptCodes.First().VisitNo;
                }
                if (total_units < ExUnits * TotalVisits)
                {
                    var n = Methods.GetNumeric("Starting Visit", "What visit number do you want Ther-Ex to start on?",
                        start_visit.ToString(), false, true);
                    if (n.Success)
                    {
                        start_visit = (int)n.Value;
                        if (start_visit == 0 || start_visit > TotalVisits)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                // Other codes ask for a starting visit, defaulting to 1, only when there are fewer
                // units than visits.
                if (total_units < TotalVisits)
                {
                    var n = Methods.GetNumeric("Starting Visit", "What visit number do you want " 
                        + (cptCode.Length > 0 ? cptCode : item.Code) + " to start on?", "1", false, true);
                    if (n.Success)
                    {
                        start_visit = (int)n.Value;
                        if (start_visit == 0 || start_visit > TotalVisits)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // If the database call fails, the error is shown and LoadVisits still redraws from the
            // unchanged Visits.
            try
            {
                using var db = new TpBp(TheUser.ConnectionString);
                Visits = db.AddItemToPcpTemplate(Visits, item.ID, cptCode, total_units, start_visit, ExUnits);
            }
            catch(Exception ex)
            {
                Methods.DisplayEx(ex, "PcpTemplateView.DistributeDetail");
            }
            LoadVisits();
        }

        /// <summary>
        /// One unit asks only for its visit; several units ask for a starting visit and then an
        /// interval between visits. Cancelling either prompt aborts. These answers are passed on
        /// without a range check.
        /// </summary>
        private void DistributeProduct(Item item, int total_units)
        {
            int start_visit = 1;
            int interval = 1;
            NumericResult n;
            if (total_units == 1)
            {
                n = Methods.GetNumeric(item.Code + " Visit", "What visit number do you want for " + item.Code + "?",
                    start_visit.ToString(), false, true);
                if (n.Success)
                {
                    start_visit = (int)n.Value;
                }
                else
                {
                    return;
                }
            }
            else
            {
                n = Methods.GetNumeric(item.Code + " Visits", "What visit number do you want " + item.Description + " to start on?",
                    start_visit.ToString(), false, true);
                if (n.Success)
                {
                    start_visit = (int)n.Value;
                }
                else
                {
                    return;
                }
                //get interval
                n = Methods.GetNumeric(item.Code + " Visits", "What interval do you want between " 
                    + item.Code + " visits?",
                    interval.ToString(), false, true);
                if (n.Success)
                {
                    interval = (int)n.Value;
                }
                else
                {
                    return;
                }
            }
            try
            {
                using var db = new TpBp(TheUser.ConnectionString);
                Visits = db.AddProductToPcpTemplate(Visits, item, total_units, start_visit, interval);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PcpTemplateView.DistributeProduct");
            }
            LoadVisits();
        }

        /// <summary>
        /// Deletes the stored template by ID, then raises OnDelete with that same ID. On failure
        /// the message is shown and OnDelete is not raised.
        /// </summary>
        private void Delete()
        {
            try
            {
                using var db = new TpBp(TheUser.ConnectionString);
                db.DeletePcpTemplate(ID);
                OnDelete?.Invoke(this, new IntEventArgs(ID));
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PcpTemplateView.Delete");
            }
        }

        #region Search and Frequency Events

        private void Editor_OnShowWaitCursor(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
        }

        /// <summary>
        /// Filters each category grid by code prefix, then expands only the groups that still have
        /// visible rows, so matches are shown without opening empty groups.
        /// </summary>
        private void ItemSearch_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            foreach(var g in Grids)
            {
                Ultra.FilterGrid(g.Grid, e.Value, FilterComparisionOperator.StartsWith, false);
                g.Group.Expanded = Ultra.HasVisibleRows(g.Grid);
            }
        }

        /// <summary>
        /// Removes the filters and collapses every group, restoring the state LoadItems leaves
        /// behind.
        /// </summary>
        private void ItemSearch_OnClear(object sender, EventArgs e)
        {
            foreach (var g in Grids)
            {
                Ultra.ClearGridFilters(g.Grid);
                g.Group.Expanded = false;
            }
        }

        /// <summary>
        /// Reacts to a new visit total from the frequency editor. With no visits yet, only the
        /// number is stored. Otherwise TpBp rebuilds Visits for the new total and the views are
        /// regenerated, even if that call failed.
        /// </summary>
        private void FreqEditor_OnHasTotal(object sender, IntEventArgs e)
        {
            if (!Initialized)
            {
                return;
            }
            //first time through, adding total
            if (Visits.Count == 0)
            {
                TotalVisits = e.Value;
                return;
            }

            //changing total from a previous setting
            try
            {
                using var db = new TpBp(TheUser.ConnectionString);
                Visits = db.ChangePcpTemplateTotalVisits(Visits, e.Value);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PcpTemplateView.ChangeTotalVisits");
            }
            LoadVisits();
        }

        /// <summary>
        /// The frequency editor reports its own height, and FreqPanel is resized to fit; this
        /// changes how much room the docked tab area below it gets.
        /// </summary>
        private void FreqEditor_OnChangeHeight(object sender, IntEventArgs e)
        {
            FreqPanel.Height = e.Value;
        }

        #endregion

        #region Grid Events


        /// <summary>
        /// Layout for each category grid. ID and CptCode are hidden but stay in the rows, so
        /// Grid_ClickCellButton can read them. Code is shown as a button that adds the item.
        /// </summary>
        private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var lay = e.Layout;
            var band = lay.Bands[0];
            lay.RemoveActiveAndSelectedAppearances();
            Ultra.HideGridCol(band, "ID", "CptCode");
            band.SetColStyle("Code", ColumnStyle.Button);
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false);
            band.SetColWidth("Description", 10);
            lay.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Reads the hidden ID and CptCode from the clicked row and adds that service, showing the
        /// wait cursor while the database call runs.
        /// </summary>
        private void Grid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            AddService(e.Cell.Row.GId(), e.Cell.Row.GCptCode());
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Both cells are disabled, so the total cannot be typed here; it changes through the
        /// frequency editor or LoadVisits.
        /// </summary>
        private void TotalGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellBold(true, "TotalLabel");
            e.Row.SetCellForeColor(Color.FromArgb(105, 105, 105), "TotalLabel");
            e.Row.SetCellActivation(Activation.Disabled, "TotalLabel", "Total");
        }

        private void TotalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var lay = e.Layout;
            var band = lay.Bands[0];
            lay.RemoveActiveAndSelectedAppearances();
            band.ColHeadersVisible = false;
            band.SetColWidth("TotalLabel", 110);
        }

        /// <summary>
        /// Total is shown as an edit button that opens SummaryGrid_ClickCellButton; ItemID and
        /// CptCode are hidden but read back by the click and menu handlers.
        /// </summary>
        private void SummaryGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            layout.Override.AllowColSizing = AllowColSizing.None;
            band.ColHeaderLines = 2;
            Ultra.HideGridCol(band, "ItemID", "CptCode");
            band.SetColHeaderAlignment(Infragistics.Win.HAlign.Left, "Service");

            band.FormatFuncColumn("Total", Resources.edit, "Total Units", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always,
                ColumnStyle.EditButton, Infragistics.Win.HAlign.Right);
            band.SetColMinWidth("Service", 120);
            band.SetColMinWidth("Total", 70);
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, false, false, true, false);
        }

        /// <summary>
        /// New-patient exams cannot be changed here, and an unchanged number does nothing. Non-PT
        /// totals are capped at TotalVisits: with 12 visits, entering 20 gives 12, while a PT code
        /// keeps 20.
        /// </summary>
        private void SummaryGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            var cptCode = e.Cell.Row.GCptCode();
            if (cptCode.IsNpExam())
            {
                return;
            }
            var n = Methods.GetNumeric("Total Units", "", Convert.ToInt32(e.Cell.Value).ToString(), 
                false, true);
            if (!n.Success)
            {
                return;
            }
            if (Convert.ToInt32(n.Value) == Convert.ToInt32(e.Cell.Value))
            {
                return;
            }
            int total = Convert.ToInt32(n.Value);
            int max = TotalVisits;
            //pt has no max
            if (cptCode.IsPt())
                max = 0;
            if (max > 0 && total > max)
                total = max;
            var itemId = e.Cell.Row.GItemID();
            var item = InvData.GetItem(itemId);
            if(item == null)
            {
                return;
            }
            DistributeDetail(item, cptCode, total);
        }

        /// <summary>
        /// All columns are hidden first, then only visit, item, description and units are shown.
        /// ItemID and CPTCode stay in the table for the handlers.
        /// </summary>
        private void DetailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            layout.Override.AllowColSizing = AllowColSizing.None;
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "VisitNo", "Item", "Description", "Units");
            band.SetColHeader("VisitNo", "Visit No.");
            band.FormatFuncColumn("Units", Resources.edit, "Units", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always,
                ColumnStyle.EditButton, Infragistics.Win.HAlign.Right);
            band.SetColMinWidth("Item", 70);
            band.SetColHeaderAlignment(Infragistics.Win.HAlign.Left, "Description");
            SizeDetailGrid();
        }

        private void SizeDetailGrid()
        {
            Ultra.SizeUltraGrid(DetailGrid, true, true, false, true, false, false, true, false);
        }

        /// <summary>
        /// Even-numbered visits are shaded light blue and odd ones white, so the rows of one visit
        /// stand apart from the next.
        /// </summary>
        private void DetailGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Appearance.BackColor = e.Row.GInt("VisitNo") % 2 == 0 ? 
                Color.FromArgb(155, 228, 255): Color.White;
        }

        //both summary grid and detail grid can change units sum
        private void DetailGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The row's item must have a summary row, and new-patient exams are not editable.
            int summary_itemId = e.Cell.Row.GItemID();
            var sums = Summaries.Where(x => x.ItemID == summary_itemId);
            if (!sums.Any())
            {
                return;
            }
            if (sums.First().CptCode.IsNpExam())
            {
                return;
            }
            var summaryService = sums.First().Service;
            var n = Methods.GetNumeric("Total Units", "", 
                Convert.ToInt32(e.Cell.Value).ToString(), false, true);
            if (!n.Success)
            {
                return;
            }
            int selected_total = Convert.ToInt32(n.Value);
            int current_visitNo = e.Cell.Row.GInt("VisitNo");
            int current_sum_total = e.Cell.Row.GUnits();
            if (selected_total == current_sum_total)
            {
                return;
            }
            // Confirmation is asked only when the new number for this visit is larger than the
            // item's total units across all visits.
            int current_summary_total = Visits.Where(x => x.ItemID == summary_itemId).Sum(x => x.Units);
            if (selected_total > current_summary_total)
            {
                if (!Methods.GetYesNo($"Do you want to change the total number of {summaryService} units to {selected_total}?",
                    summaryService + " Units"))
                {
                    return;
                }
            }

            //number to increment or decrement by
            int change_total = selected_total - current_sum_total;

            // Going up, units are taken one at a time from other visits of this item with units
            // left, starting from the last visit and repeating passes until the difference is
            // covered or a pass takes nothing. Example: visit 2 goes from 1 to 3 and visits 5 and
            // 4 each lose one. If nothing at all could be taken, the edit is abandoned.
            IEnumerable<PcpTemplateVisit> lvi;
            if (change_total > 0)
            {
                int pass_start;
                do
                {
                    pass_start = change_total;
                    for (int visitNo = TotalVisits; visitNo >= 1; visitNo--)
                    {
                        lvi = Visits.Where(x => x.VisitNo == visitNo && x.VisitNo != current_visitNo
                            && x.ItemID == summary_itemId && x.Units > 0);
                        if (lvi.Any())
                        {
                            var v = lvi.First();
                            v.Units--;
                            change_total--;
                            if (change_total == 0)
                            {
                                break;
                            }
                        }
                    }
                } while (change_total > 0 && change_total != pass_start);
                if (change_total == (selected_total - current_sum_total))
                {
                    return;
                }
            }
            else
            {
                // Going down, one unit is added to each later visit of this item, and the passes
                // wrap back to visit 1. Example with 5 visits: visit 3 goes from 4 to 1, so visits
                // 4 and 5 gain one, then visit 1 gains one. If a pass from visit 1 adds nothing,
                // the edit is abandoned.
                int visitNo = current_visitNo == TotalVisits ? 1 : current_visitNo + 1;
                while (true)
                {
                    int pass_first = visitNo;
                    for (; visitNo <= TotalVisits; visitNo++)
                    {                        
                        lvi = Visits.Where(x => x.VisitNo == visitNo && x.VisitNo != current_visitNo
                            && x.ItemID == summary_itemId);
                        if (lvi.Any())
                        {
                            var v = lvi.First();
                            v.Units++;
                            change_total++;
                            if (change_total == 0)
                            {
                                break;
                            }
                        }
                    }
                    if (change_total >= 0)
                    {
                        break;
                    }
                    else if (change_total == (selected_total - current_sum_total) && pass_first == 1)
                    {
                        return;
                    }
                    else
                    {
                        visitNo = 1; //no more to add in the middle
                    }
                }
            }

            // Finally the edited visit receives the number the user entered, and the views are
            // regenerated from Visits.
            lvi = Visits.Where(x => x.VisitNo == current_visitNo && x.ItemID == summary_itemId);
            if (lvi.Any())
            {
                lvi.First().Units = selected_total;
            }
            LoadVisits();
        }

        #endregion

        #region Detail Popup Menu

        /// <summary>
        /// Right-click only. The row under the pointer is found by hit-testing, activated, and
        /// given the detail menu; a click outside any row does nothing.
        /// </summary>
        private void DetailGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            UltraGrid grid = (UltraGrid)sender;
            UIElement element = grid.DisplayLayout.UIElement;
            UltraGridRow row = (UltraGridRow)element.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                row.Activate();
                ShowDetailMenu(row);
            }
        }

        private void ShowDetailMenu(UltraGridRow dRow)
        {
            // Each grid builds its own menu, so the detail menu always offers Move and the
            // summary menu never does.
            if (DetailPopup == null)
            {
                // Built on first use and kept in DetailPopup, so the tools and the ToolClick
                // handler are attached only once.
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", Font);
                PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
                PopupMenu.AddButton("move", "Move", Resources.truck_moving);
                PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
                DetailPopup = PopupMenu;
            }
            PopupMenu = DetailPopup;
            PopupMenu.Description = "Detail";
            // PopupMenu holds the menu last shown by either grid. Description tells them apart. For detail
            // rows, Key holds the item ID and ID holds the visit number. For summary rows, ID
            // holds the item ID.
            PopupMenu.Key = dRow.GItemID().ToString();
            PopupMenu.Code = dRow.GCptCode();
            PopupMenu.ID = dRow.GInt("VisitNo");
            PopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }
        #endregion

        #region Summmary Popup Menu
        private void SummaryGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            UltraGrid grid = (UltraGrid)sender;
            UIElement element = grid.DisplayLayout.UIElement;
            UltraGridRow row = (UltraGridRow)element.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
            if (row != null)
            {
                row.Activate();
                ShowSummaryMenu(row);
            }
        }

        /// <summary>
        /// Built once and reused like the detail menu. For summary rows Code holds the service text
        /// and ID holds the item ID, which the delete branch uses.
        /// </summary>
        private void ShowSummaryMenu(UltraGridRow dRow)
        {
            if (SummaryPopup == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", Font);
                PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
                PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
                SummaryPopup = PopupMenu;
            }
            PopupMenu = SummaryPopup;
            PopupMenu.Description = "Summary";
            PopupMenu.ID = dRow.GItemID();
            PopupMenu.Code = dRow.GString("Service");
            PopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Acts on the row data stored on PopupMenu when the menu was shown, so it depends on
        /// ShowDetailMenu or ShowSummaryMenu having set PopupMenu first.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            if (key == "delete")
            {
                // Summary delete removes every visit of the item; detail delete removes the item
                // only from that one visit. Both loops run backwards so RemoveAt does not skip the
                // entry after a removed one.
                if (PopupMenu.Description == "Summary")
                {
                    for (int i = Visits.Count - 1; i >= 0; i--)
                    {
                        if (Visits[i].ItemID == PopupMenu.ID)
                        {
                            Visits.RemoveAt(i);
                        }
                    }
                }
                else
                {
                    for (int i = Visits.Count - 1; i >= 0; i--)
                    {
                        if (Visits[i].VisitNo == PopupMenu.ID)
                        {
                            if (Visits[i].ItemID.ToString() == PopupMenu.Key)
                            {
                                Visits.RemoveAt(i);
                            }
                        }
                    }
                }
                LoadVisits();
            }
            else if (key == "move")
            {
                // The suggested target is the next visit, wrapping to visit 1 after the last.
                // Answers outside 1 to TotalVisits cancel the move.
                int newVisitNo = PopupMenu.ID == TotalVisits ? 1 : PopupMenu.ID + 1;
                int itemId = Convert.ToInt32(PopupMenu.Key);
                string cptCode = PopupMenu.Code;
                var n = Methods.GetNumeric("Move Item", "Enter the visit number to move this item to", 
                    newVisitNo.ToString(), false, true);
                if (!n.Success || n.Value <= 0 || n.Value > TotalVisits)
                {
                    return;
                }
                newVisitNo = (int)n.Value;

                //prevent exact duplicate
                if (Visits.Any(x => x.VisitNo == newVisitNo && x.ItemID== itemId))
                {
                    Methods.DisplayMsg($"{InvData.GetItemDescription(itemId)} already exists for visit {newVisitNo}", "Duplicate");
                    return;
                }

                // The source entry is removed and its units are carried over, so the item's total
                // is unchanged by the move.
                var lvi = Visits.Where(x => x.VisitNo == PopupMenu.ID && x.ItemID == itemId);
                var from_visit = lvi.First();
                int units = from_visit.Units;
                Visits.Remove(from_visit);
                bool done = false;
                //if the item already exists on the visit, increment units
                foreach (var v in Visits.Where(x => x.VisitNo == newVisitNo).OrderBy(x => x.Ordinal))
                {
                    if (v.ItemID == itemId)
                    {
                        v.Units += units;
                        done = true;
                        break;
                    }
                }
                //if not done, add new
                if (!done)
                {
                    using var db = new TpBp(TheUser.ConnectionString);
                    Visits = db.AddItemToPcpTemplate(Visits, itemId, cptCode, units, newVisitNo, ExUnits);
                }
                LoadVisits();
            }
        }

        #endregion
        #region Tool Events
        /// <summary>
        /// The "return" tool raises OnComplete for the host.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            string key = e.Tool.Key;
            if (key == "return")
            {
                OnComplete?.Invoke(this, new EventArgs());
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Both tabs share one control page, so the page is emptied and the grid for the selected
        /// tab ("sum" or the other) is put back. Only one grid is a child of the page at a time.
        /// </summary>
        private void TabSvc_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();
            SvcControlPage.Controls.Clear();
            if (e.Tab.Key == "sum")
            {
                SvcControlPage.Controls.Add(SummaryGrid);
            }
            else
            {
                SvcControlPage.Controls.Add(DetailGrid);
            }
            this.ShowDefaultCursor();
        }


        /// <summary>
        /// Empties the working visits and both views. TotalVisits and the saved snapshot are left
        /// as they were, so CheckSave afterwards compares against the last loaded or saved detail.
        /// </summary>
        private void ClearData()
        {
            Visits.Clear();
            Summaries.Clear();
            DetailDt.Rows.Clear();
            DetailGrid.Rows.Refresh(RefreshRow.RefreshDisplay);
        }
        private void ClearButton_Click(object sender, EventArgs e)
        {
            ClearData();
            OnClear?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Nothing happens unless the user confirms. Setting Initialized to false makes
        /// FreqEditor_OnHasTotal return early from then on.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!Methods.GetYesNo("Are you certain you want to delete this Template?", "Delete Template", true))
            {
                return;
            }
            this.ShowWaitCursor();
            // The data is cleared before Delete runs, and PcpTemplate is set to null after it, so
            // Delete reads the template's own ID.
            ClearData();
            Initialized = false;
            Delete();
            PcpTemplate = null;
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Shared by both popup menus; which rows are affected depends on the PopupMenu state set
        /// when the menu was shown.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// The summary and detail grids are created in code and are not in components, so their
        /// handlers are detached and the grids disposed here explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (DetailGrid != null)
                {
                    DetailGrid.InitializeLayout -= new InitializeLayoutEventHandler(DetailGrid_InitializeLayout);
                    DetailGrid.InitializeRow -= new InitializeRowEventHandler(DetailGrid_InitializeRow);
                    DetailGrid.MouseUp -= new MouseEventHandler(DetailGrid_MouseUp);
                    DetailGrid.ClickCellButton -= new CellEventHandler(DetailGrid_ClickCellButton);
                    DetailGrid.Dispose();
                }
                if(SummaryGrid != null)
                {
                    SummaryGrid.InitializeLayout -= new InitializeLayoutEventHandler(SummaryGrid_InitializeLayout);
                    SummaryGrid.ClickCellButton -= new CellEventHandler(SummaryGrid_ClickCellButton);
                    SummaryGrid.MouseUp -= new MouseEventHandler(SummaryGrid_MouseUp);
                    SummaryGrid.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
