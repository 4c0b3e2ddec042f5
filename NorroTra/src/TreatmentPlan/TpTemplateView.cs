/*
 * Hosts a treatment plan template editor and a care plan template editor on two tabs that share
 * one panel, and loads and saves both through TpBp. Initialize builds fresh views for a given
 * template ID. Tab changes swap which view sits in the shared page, and the care plan is fetched
 * lazily on first visit. Saving writes the care plan first so that the treatment plan template can
 * store its ID. When the treatment plan's exercise settings change, the care plan's exercise CPT
 * code and units per visit are rewritten, after the user confirms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinTabControl;
using NorroTra.Modules.TpPcp;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpTemplateView : UserControl
    {
        /// <summary>
        /// Raised only after InsertUpdateTpTemplate succeeds. It carries the template's ID (the new
        /// ID on a first save) and its description.
        /// </summary>
        public event EventHandler<IdEventArgs> OnSaved;

        IUserInfo TheUser { get { return Constants.TheUser; } }
        ILocationData MyLoc { get { return TheUser.Location; } }
        IInventoryData InvData { get { return MyLoc.InventoryData; } }

        /// <summary>
        /// Both views are rebuilt on every Initialize call. Only one of them is placed in
        /// TabControlPage at a time.
        /// </summary>
        TpTemplateTpView TpView;
        PcpTemplateView PcpView;

        /// <summary>
        /// A value of 0 means not yet saved. For PcpTemplateID it also means no care plan template
        /// is linked, so one is derived from the treatment plan when needed.
        /// </summary>
        int TpTemplateID { get; set; }
        int PcpTemplateID { get; set; }

        /// <summary>
        /// The toolbar gets a single save button, which Tbm_ToolClick handles.
        /// </summary>
        public TpTemplateView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);
            Tbm.AddButtonTool("save", "", Properties.Resources.save_red);

            TabMain.StyleSetName = "WhiteGrid";
        }

        /// <summary>
        /// ID &gt; 0 loads that template from the database. Any other value starts a blank template
        /// that is Shared by default. Old views are cleared from the page and disposed before new
        /// ones are built, and the old PcpView's handlers are detached first.
        /// </summary>
        public void Initialize(int ID)
        {
            TpTemplateID = ID;

            if (TpView != null)
            {
                TabControlPage.Controls.Clear();
                TpView.Dispose();
                TpView = null;
            }

            TpView = new TpTemplateTpView() { Dock = DockStyle.Fill };

            if (ID > 0)
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    var dt = bp.GetTpTemplate(ID);
                    TpView.Initialize(dt);

                    DescriptionEditor.Text = dt.Description;
                    SharedEditor.SetValue(dt.Shared);

                    PcpTemplateID = dt.PcpTemplateID;
                }
            }
            else
            {
                TpView.Initialize(null);

                DescriptionEditor.Text = "";
                SharedEditor.SetValue(true);

                PcpTemplateID = 0;
            }

            TpView.OnExerciseUnitsChanged += TpTemplateTpView_OnExerciseUnitsChanged;

            if (PcpView != null)
            {
                PcpView.OnDelete -= PcpView_OnDelete;
                PcpView.OnClear -= PcpView_OnClear;
                PcpView.Dispose();
                PcpView = null;
            }

            PcpView = new PcpTemplateView() { Dock = DockStyle.Fill };
            PcpView.OnDelete += PcpView_OnDelete;
            PcpView.OnClear += PcpView_OnClear;

            // Seeds the care plan's units with the treatment plan's value, so the first
            // ExerciseUnitsChanged comparison starts from equal values.
            PcpView.ExUnits = TpView.ExUnits;

            // When the care plan tab is already selected, it is reloaded only if a care plan is
            // linked. Otherwise the selection falls back to the treatment plan tab.
            if (TabMain.SelectedTab.Key == "tp")
                TabControlPage.AddControlToPanel(TpView);
            else
            {
                if (PcpTemplateID == 0)
                    TabMain.SelectedTab = TabMain.Tabs["tp"];
                else
                    LoadPcpTemplate();
            }
        }

        public void SetDescription(string value)
        {
            DescriptionEditor.Text = value;

            if (PcpView != null)
                PcpView.Description = value;
        }

        public void PcpItemsChanged()
        {
            if (PcpView != null)
                PcpView.LoadItems();
        }

        /// <summary>
        /// Returns true when either view reports something to save. PcpView is asked only once it
        /// has been initialized, that is, after its tab has been visited or a template has been
        /// loaded into it.
        /// </summary>
        public bool CheckSave()
        {
            if (PcpView != null && PcpView.Initialized)
            {
                if (PcpView.CheckSave())
                    return true;
            }

            if (TpView != null && TpView.CheckSave())
                return true;

            return false;
        }

        public void RunSave()
        {
            Save();
        }

        /// <summary>
        /// With no linked care plan, one is built from the current, possibly unsaved, treatment
        /// plan state. Otherwise the saved care plan is read.
        /// </summary>
        void LoadPcpTemplate()
        {
            PcpTemplate dt;

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                if (PcpTemplateID == 0)
                    dt = bp.GetPcpTemplateFromTpTemplate(GetTpTemplate());
                else
                    dt = bp.GetPcpTemplate(PcpTemplateID);
            }

            PcpView.Initialize(dt);
            TabControlPage.AddControlToPanel(PcpView);
        }

        /// <summary>
        /// Takes a snapshot of the editors' current values. It does not read from the database.
        /// </summary>
        TpTemplate GetTpTemplate()
        {
            return new TpTemplate
            {
                ID = TpTemplateID,
                Description = DescriptionEditor.Text,
                Username = TheUser.UserLogin,
                Shared = SharedEditor.Value,
                Data = TpView.GetData(),
                PcpTemplateID = PcpTemplateID,
            };
        }

        /// <summary>
        /// Uses the loaded PcpView's template if there is one. Otherwise it reads the saved care
        /// plan, and returns if no care plan is linked. Failures are only logged, not shown to the
        /// user.
        /// </summary>
        void ExerciseUnitsChanged()
        {
            try
            {
                PcpTemplate dt;

                if (PcpView == null || !PcpView.Initialized)
                {
                    if (PcpTemplateID == 0)
                        return;

                    using (var bp = new TpBp(TheUser.ConnectionString))
                    {
                        dt = bp.GetPcpTemplate(PcpTemplateID);
                    }
                }
                else
                    dt = PcpView.GetTemplate();

                int itemId = 0;

                var isGroupEx = TpView.GetGroupEx();
                var wasGroupEx = TpView.GroupEx;
                // Compares the treatment plan's ExUnits with the value the care plan was last
                // synced with, which is kept on PcpView.ExUnits.
                var newExUnits = PcpView == null ? TpView.GetExUnits() : PcpView.ExUnits;
                var existingExUnits = TpView.ExUnits;
                var tvModified = false;
                string exCode = "";

                if (isGroupEx == wasGroupEx && newExUnits == existingExUnits)
                    return;

                // Takes the first item whose CPT code counts as exercise. Only that item's rows
                // are changed below.
                foreach (var i in dt.Detail.GroupBy(x => x.ItemID))
                {
                    exCode = InvData.GetItemCptCode(i.Key);

                    if (exCode.IsExercise())
                    {
                        itemId = i.Key;
                        tvModified = true;
                        break;
                    }
                }

                // With no exercise item there is nothing to rewrite. The sync value is still
                // advanced so the same change is not handled again.
                if (!tvModified)
                {
                    if (PcpView != null)
                        PcpView.ExUnits = existingExUnits;

                    return;
                }

                // When the group flag flips, the code toggles between the group and one-on-one
                // exercise CPT codes. All rows of the old item are moved to the matching inventory
                // item, and the user can cancel before anything changes.
                if (isGroupEx != wasGroupEx)
                {
                    if (exCode == Constants.GroupExCptCode)
                        exCode = Constants.OneOnOneExCptCode;
                    else
                        exCode = Constants.GroupExCptCode;

                    if (!Methods.GetYesNo("In the Care Plan template, do you want to change the Exercise CPT Code to " + exCode + "?", "Exercise CPT Code", false))
                        return;

                    var itemID2 = InvData.GetItemIdFromCptCode(exCode);

                    if (itemID2 == 0)
                    {
                        Methods.DisplayMsg("No item could be determined for the CPT Code " + exCode + ".", "Exercise CPT Code", false);
                        return;
                    }

                    foreach (var i in dt.Detail.Where(x => x.ItemID == itemId))
                        i.ItemID = itemID2;

                    // If the care plan is not loaded in the editor, the change goes straight to
                    // the database for a linked template. Otherwise it is pushed into PcpView
                    // unsaved.
                    if (PcpView == null || !PcpView.Initialized)
                    {
                        if (PcpTemplateID > 0)
                        {
                            dt.ID = PcpTemplateID;

                            using (var bp = new TpBp(TheUser.ConnectionString))
                            {
                                bp.InsertUpdatePcpTemplate(dt);
                            }
                        }
                    }
                    else
                        PcpView.LoadTemplate(dt);

                    itemId = itemID2;
                }

                if (existingExUnits == newExUnits)
                    return;

                if (Methods.GetYesNo(string.Format("In the Care Plan template, do you want to change the {0} units per visit to {1}?", exCode, existingExUnits), "Exercise Units", false))
                {
                    // Spreads the old total over visits in order, giving each row the new unit
                    // count until the total runs out. Example: four visits at 2 units each make a
                    // total of 8, and the new value is 3. The rows become 3, 3, 3 and 0, because
                    // the total goes 8 → 5 → 2 → -1. The total can therefore grow to the next
                    // multiple.
                    var units = dt.Detail.Where(x => x.ItemID == itemId).Sum(x => x.Units);

                    foreach (var i in dt.Detail.Where(x => x.ItemID == itemId).OrderBy(x => x.VisitNo))
                    {
                        if (units > 0)
                        {
                            i.Units = existingExUnits;
                            units -= existingExUnits;
                        }
                        else
                            i.Units = 0;
                    }

                    // Runs backwards so that RemoveAt does not skip rows. Every zero-unit row is
                    // dropped, not only exercise rows.
                    for (int i = dt.Detail.Count - 1; i >= 0; i--)
                    {
                        if (dt.Detail[i].Units == 0)
                            dt.Detail.RemoveAt(i);
                    }

                    if (PcpView == null || !PcpView.Initialized)
                    {
                        if (PcpTemplateID > 0)
                        {
                            dt.ID = PcpTemplateID;

                            using (var bp = new TpBp(TheUser.ConnectionString))
                            {
                                bp.InsertUpdatePcpTemplate(dt);
                            }
                        }
                    }
                    else
                    {
                        PcpView.LoadTemplate(dt);
                        PcpView.ExUnits = existingExUnits;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "TpTemplateView.OnExerciseUnitsChanged");
            }
        }

        /// <summary>
        /// The care plan is saved first because its resulting ID has to be copied into
        /// PcpTemplateID before the treatment plan template is written.
        /// </summary>
        void Save()
        {
            if (PcpView.Initialized)
            {
                PcpView.Save();

                PcpTemplateID = PcpView.ID;
            }

            var dt = GetTpTemplate();

            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    var result = bp.InsertUpdateTpTemplate(dt);

                    // A failure shows its reason and does not raise OnSaved.
                    if (!result.Value)
                        Methods.DisplayMsg(result.Reason, "Failed to Save Template", false);
                    else
                    {
                        TpTemplateID = result.ID;

                        OnSaved?.Invoke(this, new IdEventArgs(dt.ID == 0 ? result.ID : dt.ID, dt.Description));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("TpTemplateView.Save", ex.Message, false);
            }
        }

        /// <summary>
        /// Unlinks the deleted care plan and saves right away, so the stored treatment plan
        /// template no longer points at it.
        /// </summary>
        private void PcpView_OnDelete(object sender, IntEventArgs e)
        {
            PcpView.Initialized = false;
            TabMain.SelectedTab = TabMain.Tabs["tp"];
            PcpTemplateID = 0;

            Save();
        }

        /// <summary>
        /// After confirmation, replaces the care plan contents with a fresh derivation from the
        /// current treatment plan. Nothing is saved here.
        /// </summary>
        private void PcpView_OnClear(object sender, EventArgs e)
        {
            if (!Methods.GetYesNo("Do you want to reload the Care Plan Template from the Treatment Plan Template?", "Care Plan Template", false))
                return;

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
                PcpView.LoadTemplate(bp.GetPcpTemplateFromTpTemplate(GetTpTemplate()));
            }
        }

        private void TpTemplateTpView_OnExerciseUnitsChanged(object sender, EventArgs e)
        {
            // Skips the work when there is neither a linked care plan nor a care plan editor to
            // update.
            if (PcpTemplateID == 0 && PcpView == null)
                return;

            this.ShowWaitCursor();
            ExerciseUnitsChanged();
            this.ShowDefaultCursor();
        }

        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();

            // The page holds only one view at a time, so it is emptied before the chosen view is
            // added. The care plan is loaded on its first visit.
            TabControlPage.Controls.Clear();

            if (e.Tab.Key == "tp")
                TabControlPage.AddControlToPanel(TpView);
            else if (e.Tab.Key == "pcp")
            {
                if (PcpView.Initialized)
                    TabControlPage.AddControlToPanel(PcpView);
                else
                    LoadPcpTemplate();
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Any tool click saves, since the tool key is not checked.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            Save();

            this.ShowDefaultCursor();
        }
    }
}
