/*
 * Hosts up to three plan editors behind one tab strip whose tabs share a single controls page, so
 * only the selected tab's PcpView sits on that page at a time. Each view is paired with a running
 * index in Views, and that index, as a string, is the key of its tab; the designer's "Primary" tab
 * already has key "0" for the first view. Clicking the "+" tab creates a new view instead of
 * selecting it, and deleting a view removes its tab or, for the last one, raises OnClose. Save,
 * check and reload calls are passed on to every live view.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CydeVo;

namespace NorroTra.Modules.TpPcp
{
    public partial class PcpSummaryView : UserControl
    {
        private int PatientCaseID { get; set; }

        /// <summary>
        /// Counter for the next tab key; it only ever grows, so keys stay unique after deletions.
        /// </summary>
        private int Idx { get; set; }

        /// <summary>
        /// Reloads every view that is not disposed and shows the plan with this ID.
        /// </summary>
        public void ReloadPcp(int pcpId)
        {
            foreach (var view in Views)
            {
                if ((!view.View.IsDisposed) && (view.View.PcpID == pcpId))
                {
                    {
                        view.View.ReloadPcp();
                    }
                }
            }
        }

        public event EventHandler OnClose;

        private readonly List<IdxView> Views = null;

        /// <summary>
        /// Pairs a view with the index used as its tab key, so a tab can be mapped back to its
        /// view.
        /// </summary>
        private class IdxView : IDisposable
        {
            public IdxView(int idx, PcpView view)
            {
                this.Idx = idx;
                this.View = view;
            }

            public int Idx { get; set; }

            public PcpView View { get; set; }
           
            public void Dispose()
            {
                this.View.Dispose();
            }
        }

        /// <summary>
        /// Returns true as soon as one live view reports unsaved changes; the rest are not asked.
        /// </summary>
        public bool CheckSave()
        {
            foreach (var view in Views)
            {
                if (!view.View.IsDisposed)
                {
                    if (view.View.CheckSave())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void RunSave()
        {
            foreach (var view in Views)
            {
                if (!view.View.IsDisposed)
                {
                    view.View.RunSave();
                }
            }
        }

        public PcpSummaryView()
        {
            InitializeComponent();
            this.Views = new List<PcpSummaryView.IdxView>();
            // Starting at 0 matches the designer tab keyed "0", so the first view lands under
            // "Primary".
            this.Idx = 0;
        }

        /// <summary>
        /// Loads one given plan into the shared page under the "Primary" tab; no new tab is added.
        /// </summary>
        public void Initialize(int patientCaseId, CydeVo.Model.Pcp pcp)
        {
            this.PatientCaseID = patientCaseId;

            PcpView view = new PcpView();
            view.Initialize(PatientCaseID, pcp);
            view.OnDeleted += this.View_OnDelete;
            view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsPage.Controls.Add(view);

            this.Views.Add(new IdxView(this.Idx, view));
            this.Idx++;
        }

        public void Initialize(int patientCaseId, List<CydeVo.Model.Pcp> list, int tpId = 0, bool isStandAlone = false)
        {
            this.PatientCaseID = patientCaseId;
            // With no plans, one blank view is created with ID 0 so the user still has a Primary
            // tab to edit.
            if (list.Count == 0)
            {
                PcpView view = new PcpView();
                view.Initialize(PatientCaseID, 0, isStandAlone);
                view.TpID = tpId;
                view.OnDeleted += this.View_OnDelete;
                view.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ControlsPage.Controls.Add(view);

                this.Views.Add(new IdxView(this.Idx, view));
                this.Idx++;
            }
            else
            {
                int order = 0;
                // Plans are shown by Ordinal: the first uses the existing "0" tab, the second gets
                // "Secondary", and any later one is labelled "Tertiary".
                foreach (CydeVo.Model.Pcp pcp in list.OrderBy(x => x.Ordinal))
                {
                    PcpView view = new PcpView();
                    view.Initialize(PatientCaseID, pcp.ID, isStandAlone);
                    view.TpID = tpId;
                    view.OnDeleted += this.View_OnDelete;
                    view.Dock = System.Windows.Forms.DockStyle.Fill;
      
                    // Adding before the count check below means the second plan gives a count of 2
                    // and keeps "+", while the third gives 3 and hides it.
                    this.Views.Add(new IdxView(this.Idx, view));
                    if (order == 0)
                    {
                        this.ControlsPage.Controls.Add(view);
                    } 
                    else                    
                    {
                        this.TabMain.Tabs.Add(this.Idx.ToString(), (order == 1 ? "Secondary" : "Tertiary"));
                        // Moves "+" back to the end after each new tab is appended, or hides it
                        // once three plans are loaded.
                        if (this.Views.Count < 3)
                        {
                            this.TabMain.Tabs["+"].Reposition(null, RelativePosition.AfterTab);
                        }
                        else
                        {
                            this.TabMain.Tabs["+"].Visible = false;
                        }
                    }
                    this.Idx++;
                    order++;
                }
            }
        }

        private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (e.Tab == null) return;

            if (e.Tab.Key == "+")
            {
                // Cancelling keeps "+" from ever becoming the selected tab; the new tab is
                // selected further down instead.
                e.Cancel = true;
                PcpView view = new PcpView();

                CydeVo.Model.Pcp npcp = null;
                if (this.Views.Count > 0)
                {
                    // The new plan is built from the view of the tab that is currently selected,
                    // linked to the first view's plan as parent, and given the count before adding
                    // as its ordinal, for example 1 when only Primary exists.
                    npcp = this.Views.Where(x => x.Idx.ToString().IsEqual(this.TabMain.SelectedTab.Key)).First().View.GetNewPcp();
                    npcp.ParentID = this.Views[0].View.PcpID;
                    npcp.Ordinal = this.Views.Count;
                }

                view.Initialize(PatientCaseID, npcp);
                view.OnDeleted += this.View_OnDelete;
                view.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ControlsPage.Controls.Clear();   
                this.ControlsPage.Controls.Add(view);
                this.Views.Add(new IdxView(this.Idx, view));

                string name = "Primary";
                // The count after adding picks the label: 2 gives "Secondary", 3 gives "Tertiary".
                if (this.Views.Count == 2) name = "Secondary";
                else if (this.Views.Count == 3) name = "Tertiary";

                this.TabMain.Tabs.Add(this.Idx.ToString(), name);
                
                if (this.Views.Count < 3)
                {
                    this.TabMain.Tabs["+"].Reposition(null, RelativePosition.AfterTab);                   
                }
                else
                {
                    this.TabMain.Tabs["+"].Visible = false;
                }

                // Selecting the new tab runs TabMain_SelectedTabChanged, which finds the view by
                // this key; Idx must be incremented only after this, because the key is the
                // current Idx.
                this.TabMain.SelectedTab = this.TabMain.Tabs[this.Idx.ToString()];
                this.Idx++;

            }
        }

        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab == null) return;
            // Tab keys are parsed back to the index stored in Views; "+" does not get here because
            // its selection is cancelled in TabMain_SelectedTabChanging.
            var pViews = this.Views.Where(x => x.Idx == Convert.ToInt32(e.Tab.Key));
            if (pViews.Any())
            {
                this.ControlsPage.Controls.Clear();
                this.ControlsPage.Controls.Add(pViews.First().View);
            }
        }

        /// <summary>
        /// Runs when a view reports its plan deleted: it unsubscribes, disposes the view and
        /// removes its entry from Views.
        /// </summary>
        private void View_OnDelete(object sender, IntEventArgs e)
        {
            PcpView view = (PcpView)sender;
            var pViews = this.Views.Where(x => x.View == view);
            if (!pViews.Any()) return;
            // The index is read before the entry is removed, because it is needed to find the tab
            // to drop.
            int idx = pViews.First().Idx;
            view.OnDeleted -= this.View_OnDelete;
            pViews.First().Dispose();
            this.Views.Remove(pViews.First());

            if (this.Views.Count == 0)
            {
                // With no views left the whole control asks its owner to close it.
                if (this.OnClose != null) this.OnClose(this, new EventArgs());
            }
            else
            {
                if (this.TabMain.Tabs.Exists(idx.ToString()))
                {
                    try
                    {
                        this.TabMain.Tabs.Remove(this.TabMain.Tabs[idx.ToString()]);
                    }
                    catch (Exception)
                    {

                    }
                    // At least one plan is gone, so fewer than three remain and "+" is shown
                    // again.
                    this.TabMain.Tabs["+"].Visible = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                // Each view is unsubscribed before disposal so that no delete event reaches this
                // control while it is being torn down.
                foreach(var view in Views)
                {
                    view.View.OnDeleted -= this.View_OnDelete;
                    view.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
