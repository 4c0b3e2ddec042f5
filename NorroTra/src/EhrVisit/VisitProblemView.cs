/*
 * Shows a visit's complaints in a tab strip. A fixed "list" tab holds a ProblemListView, each
 * complaint has a tab keyed by its ID as text, and all tabs share one page whose contents are
 * swapped on selection. A ProblemPresenter is built the first time a complaint is edited or its
 * tab selected, then cached in Presenters by ID for reuse. List and presenter events reload the
 * list, refresh VisitSummary, and rename, remove or rekey tabs. Complete and
 * ListView_OnCheckDisplay call VisitSummary without a null check, so it must be set first.
 */
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Problem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public class VisitProblemView : UserControl
    {
        private ProblemListView ListView;
        /// <summary>
        /// Looked up by complaint ID before any presenter is built, so each complaint gets at most
        /// one presenter while it stays cached.
        /// </summary>
        private List<Presenter> Presenters;
        private List<ProblemView> Problems;
        private System.ComponentModel.IContainer components;
        private UltraTabStripControl TabMain;
        private UltraTabSharedControlsPage ControlPage;

        public VisitProblemView()
        {
            InitializeComponent();
        }

        public void Initialize(IVisitData vd, Boolean add_new, int id)
        {
            this.Vd = vd;
            this.ListView = new ProblemListView();
            this.ListView.Initialize(vd);
            this.ListView.Dock = DockStyle.Fill;
            this.ControlPage.Controls.Add(this.ListView);
            this.ListView.OnEdit += this.ListView_OnEdit;
            this.ListView.OnCheckDisplay += this.ListView_OnCheckDisplay;

            // load tabs on startup
            this.Presenters = new List<Presenter>();
            this.Problems = new List<ProblemView>();
            // Startup only creates tabs, in Ordinal order; no presenter exists until a tab is
            // selected or edited.
            foreach (var complaint in this.Vd.GetProblemList(false, true).OrderBy(x => x.Ordinal))
            {
                this.TabMain.Tabs.Add(complaint.ID.ToString(), complaint.Location.TitleCase());
            }
            if (add_new)
            {
                this.EditProblem(0);
            }
            else if (id > 0)
            {
                this.EditProblem(id);
            }
            else
            {
                this.DisplaySummary();
            }
        }

        public IVisitSummaryView VisitSummary { get; set; }

        private IVisitData Vd { get; set; }

        public void ReturnToMain()
        {
        }

        public void Complete()
        {
            this.VisitSummary.LoadProblemSummary();
        }

        /// <summary>
        /// Opens the editor for complaint ID, or for a new complaint when no complaint has that ID,
        /// as with 0.
        /// </summary>
        private void EditProblem(int ID)
        {
            Complaint problem = null;
            var complaints = this.Vd.GetProblemList(false, true).Where(x => x.ID == ID);
            if (complaints.Any())
            {
                problem = complaints.First();
            }

            if (problem == null)
            {
                // new problem
                problem = new Complaint();
                // The new ordinal follows the last unresolved complaint in the order returned:
                // unresolved ordinals 1 and 2 plus a resolved 5 give 3. With none unresolved it
                // starts at 1.
                int ordinal = 0;
                foreach (Complaint c in this.Vd.GetProblemList(false, true))
                {
                    if (!c.Resolved)
                    {
                        ordinal = c.Ordinal + 1;
                    }
                }
                if (ordinal == 0) ordinal = 1;
                problem.Ordinal = ordinal;
            }

            // Finding an existing presenter only shows its view; a new presenter is built and
            // added below only when none exists for this ID.
            var presenters = this.Presenters.Where(x => x.ID == problem.ID);
            if (presenters.Any())
            {
                var presenter = presenters.First().ProblemPresenter;
                var p_view = presenter.View;
                // The title passed here is only used when the tab does not exist yet.
                this.DisplayProblem(problem.ID, p_view, ID == 0 ? "New Complaint" : problem.Location.TitleCase());
                return;
            }
            ProblemPresenter p = new ProblemPresenter(new ProblemView(), this.Vd, problem, this.Vd.Complete);
            p.Initialize();
            ((Control)p.View).Dock = DockStyle.Fill;
            // Must be cached before DisplayProblem selects the tab. Otherwise
            // TabMain_SelectedTabChanged finds no presenter and calls EditProblem again, building
            // another presenter.
            this.Presenters.Add(new Presenter(problem.ID, p));

            this.DisplayProblem(problem.ID, p.View, ID == 0 ? "New Complaint" : problem.Location.TitleCase());
            p.OnComplete += this.Complaint_Complete;
            p.OnRefreshSummary += this.Complaint_Refresh;
            p.OnOnsetDateChanged += Complaint_OnsetChanged;
            p.OnFieldUpdated += this.Complaint_Update;
            p.OnDelete += this.Complaint_Delete;
            p.OnSave += this.Complaint_Save;
        }

        /// <summary>
        /// Selecting the tab can run TabMain_SelectedTabChanged, which may already place a view;
        /// clearing and re-adding afterwards leaves exactly this view on the page.
        /// </summary>
        private void DisplayProblem(int id, IProblemView view, string title)
        {
            if (this.TabMain.Tabs.Exists(id.ToString()))
            {
                this.TabMain.SelectedTab = this.TabMain.Tabs[id.ToString()];
                this.ControlPage.Controls.Clear();
                this.ControlPage.Controls.Add((Control)view);
                ((Control)view).Dock = DockStyle.Fill;
            }
            else
            {
                this.TabMain.Tabs.Add(id.ToString(), title);
                this.TabMain.SelectedTab = this.TabMain.Tabs[id.ToString()];
                this.ControlPage.Controls.Clear();
                this.ControlPage.Controls.Add((Control)view);
                ((Control)view).Dock = DockStyle.Fill;
            }
        }

        private void DisplaySummary()
        {
            this.TabMain.SelectedTab = this.TabMain.Tabs["list"];
        }

        #region View Events

        private void ListView_OnEdit(object sender, IdEventArgs e)
        {
            this.EditProblem(e.ID);
        }

        /// <summary>
        /// Errors while syncing tabs are logged and swallowed, so the problem summary reloads
        /// either way; the assessment reloads only when e.Value is true.
        /// </summary>
        private void ListView_OnCheckDisplay(object sender, BoolEventArgs e)
        {
            try
            {
                foreach (var problem in Vd.GetProblemList(true, true))
                {
                    if (!this.TabMain.Tabs.Exists(problem.ID.ToString()))
                    {
                        this.TabMain.Tabs.Add(problem.ID.ToString(), problem.Location.TitleCase());
                    }
                }
                // check for any tabs not on the list of major complaints and remove them.
                for (int i = this.TabMain.Tabs.Count - 1; i > 0; i--)
                {
                    // The loop runs backwards so RemoveAt never shifts an unchecked tab, and stops
                    // above index 0 to keep the "list" tab. GetProblemList is queried once per
                    // tab.
                    if (!Vd.GetProblemList(false, true).Any(x => x.ID.ToString() == this.TabMain.Tabs[i].Key))
                    {
                        this.TabMain.Tabs.RemoveAt(i);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "VisitProblemView.ListView_OnCheckDisplay");
            }
            this.VisitSummary.LoadProblemSummary();
            if (e.Value)
            {
                this.VisitSummary.LoadAssessment();
            }
        }

        #endregion

        #region Complaint Events

        private void Complaint_Complete(object sender, EventArgs e)
        {
            this.ListView.LoadData(this.Vd.GetProblemList(true, true));
            this.DisplaySummary();
        }

        /// <summary>
        /// The list and summary reload before the tab, cached presenter and any matching view in
        /// Problems are removed and disposed.
        /// </summary>
        private void Complaint_Delete(object sender, BoolEventArgs e)
        {
            this.ListView.LoadData(this.Vd.GetProblemList(false, true));
            this.DisplaySummary();
            this.VisitSummary?.LoadProblemSummary();
            foreach (UltraTab tab in this.TabMain.Tabs)
            {
                if (tab.Key == e.ID.ToString())
                {
                    this.TabMain.Tabs.Remove(tab);
                    break;
                }
            }

            // close tab and dispose of presenter
            foreach (var presenter in this.Presenters)
            {
                if (presenter.ID == e.ID)
                {
                    this.Presenters.Remove(presenter);
                    presenter.ProblemPresenter.Dispose();
                    // Breaking right after Remove is required; continuing a foreach over a List<T>
                    // that was just changed throws InvalidOperationException.
                    break;
                }
            }

            // close view
            foreach (var complaint in this.Problems)
            {
                if (complaint.ID == e.ID)
                {
                    this.Problems.Remove(complaint);
                    if (!complaint.IsDisposed)
                    {
                        complaint.Dispose();
                    }
                    break;
                }
            }
        }        

        /// <summary>
        /// Only a new complaint needs rekeying. Its tab "0" and cached presenter 0 take the saved
        /// ID, e.g. 57, and the tab shows the location. This frees 0, so a later EditProblem(0)
        /// builds a fresh presenter rather than reopening the saved complaint.
        /// </summary>
        private void Complaint_Save(object sender, ComplaintEventArgs e)
        {
            if (e.NewComplaint)
            {
                foreach (UltraTab tab in this.TabMain.Tabs)
                {
                    if (tab.Key == "0")
                    {
                        tab.Key = e.Complaint.ID.ToString();
                        tab.Text = e.Complaint.Location.TitleCase();
                        break;
                    }
                }
                var entry = this.Presenters.FirstOrDefault(x => x.ID == 0);
                if (entry != null)
                {
                    entry.ID = e.Complaint.ID;
                }
            }
        }

        /// <summary>
        /// Uses null-conditional calls, so it runs even when VisitSummary was never set.
        /// </summary>
        private void Complaint_Refresh(object sender, BoolEventArgs e)
        {
            this.ListView.LoadData(this.Vd.GetProblemList(false, true));
            this.VisitSummary?.LoadProblemSummary();
            if (e.Value)
            {
                this.VisitSummary?.LoadAssessment();
            }
        }

        private void Complaint_OnsetChanged(object sender, EventArgs e)
        {
            this.VisitSummary?.ReloadVisitRec();
        }

        private void Complaint_Update(object sender, CodeAndValueEventArgs e)
        {
            // The sender must be a ProblemPresenter; only a "Name" change renames the tab keyed by
            // that presenter's ID.
            var presenter = (ProblemPresenter)sender;
            if (e.Code == "Name")
            {
                this.TabMain.Tabs[presenter.ID.ToString()].Text = e.Value.ToString().TitleCase();
            }
        }

        /// <summary>
        /// Stores the score on the visit, then reloads the list so it shows the new value.
        /// </summary>
        private void Oat_ScoreUpdated(object sender, IdEventArgs e)
        {
            this.Vd.UpdateProblemOatScore(e.ID, e.Score);
            this.ListView.LoadData(Vd.GetProblemList(false, true));
        }
        #endregion

        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Selections before Initialize has created ListView are ignored.
            if (this.ListView == null || e.Tab == null)
            {
                return;
            }
            else if (e.Tab.Key == "list")
            {
                this.ControlPage.Controls.Clear();
                this.ControlPage.Controls.Add(this.ListView);
            }
            else
            {
                // Any key other than "list" must parse as a complaint ID. A tab without a cached
                // presenter, such as one made at startup or by the display check, gets one through
                // EditProblem.
                var view_list = this.Presenters.Where(x => x.ID == Convert.ToInt32(e.Tab.Key));
                if (view_list.Any())
                {
                    this.ControlPage.Controls.Clear();
                    this.ControlPage.Controls.Add((Control) view_list.First().ProblemPresenter.View);
                }
                else
                {
                    this.EditProblem(Convert.ToInt32(e.Tab.Key));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "list" tab is added first, at index 0, which the display check never removes and
        /// DisplaySummary selects by key.
        /// </summary>
        private void InitializeComponent()
        {
            UltraTab listTab = new UltraTab();
            this.TabMain = new UltraTabStripControl();
            this.ControlPage = new UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)this.TabMain).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ControlPage);
            this.TabMain.Dock = DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ControlPage;
            this.TabMain.Size = new System.Drawing.Size(828, 527);
            this.TabMain.TabIndex = 0;
            listTab.Key = "list";
            listTab.Text = "List of Complaints";
            this.TabMain.Tabs.AddRange(new UltraTab[] { listTab });
            this.TabMain.SelectedTabChanged += new SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // ControlPage
            // 
            this.ControlPage.AutoScroll = true;
            this.ControlPage.Location = new System.Drawing.Point(1, 26);
            this.ControlPage.Name = "ControlPage";
            this.ControlPage.Size = new System.Drawing.Size(824, 498);
            // 
            // VisitProblemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Margin = new Padding(4);
            this.Name = "VisitProblemView";
            this.Size = new System.Drawing.Size(828, 527);
            ((System.ComponentModel.ISupportInitialize)this.TabMain).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pairs a complaint ID with its presenter; the ID is 0 for a new complaint until it is saved.
        /// </summary>
        private class Presenter
        {
            public Presenter(int id, ProblemPresenter presenter)
            {
                this.ID = id;
                this.ProblemPresenter = presenter;
            }
            public int ID { get; set; }
            public ProblemPresenter ProblemPresenter { get; set; }
        }
    }
}
