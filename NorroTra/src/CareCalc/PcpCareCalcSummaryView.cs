/*
 * Shows a patient's care plans as tabs that all share one content page, swapping in the selected
 * plan's PcpCareCalcView. Initialize loads accepted plans and case records, opens a view per plan,
 * and asks the user what to do when a treatment plan has no care plan or when nothing exists.
 * Every view gets an Idx that doubles as its tab key and as the key in Views, which the delete,
 * description and tab-change handlers use to find one another. The "+" tab opens a copy of the
 * newest plan as an extra view; deleting the last plan tab closes the parent form.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;


namespace NorroTra.Modules.CareCalc
{
    public partial class PcpCareCalcSummaryView : UserControl
    {
        /// <summary>
        /// One entry per open plan view, each tagged with the Idx that is also its tab key.
        /// </summary>
        private readonly List<IdxView> Views;

        public PcpCareCalcSummaryView()
        {
            InitializeComponent();
            Views = new List<IdxView>();
            Idx = 0;
        }

        /// <summary>
        /// Returns true only if at least one view was opened. A, B and C calls to NewCarePlan hand
        /// the work to the main presenter and add no tab, so those paths return false or leave
        /// Views unchanged.
        /// </summary>
        public bool Initialize(int patientId)
        {
            PatientID = patientId;
            // Counts views added during this call and is shared by ref with every AddView, so only
            // the first one reuses the designer's "Primary" tab.
            var i = 0;
            var cps = GetPcpCarePlans(true);
            if (cps.Count > 0)
            {
                // Newest entry date first, so the most recent accepted plan lands on the "Primary"
                // tab.
                foreach (var x in from x in cps orderby x.EntryDate descending select x)
                {
                    AddView(x.ID, $"{x.Description} (Accepted)", ref i);
                }
            }

            var cs = GetPcpCases();
            // A failed load also yields an empty list (see the getters), so a database error leads
            // to this prompt too.
            if (cps.Count == 0 && cs.Count == 0)
            {
                if (Methods.GetYesNo("There are no active treatment plans or care plans for this patient.  Do you want to create a new Care Plan?", "New Care Plan"))
                {
                    List<PcpTemplate> temps;
                    using (var bp = new TpBp(TheUser.ConnectionString))
                    {
                        temps = bp.GetPcpTemplates(TheUser.UserLogin);
                    }
                    if (temps.Count > 0 && Methods.GetYesNo("Would you like to select a Care Plan Template?", "New Care Plan"))
                    {
                        var pcp = TheUser.MainPresenter.NewCarePlanFromTemplate(PatientID, temps);
                        if (pcp != null)
                        {
                            AddView(pcp, ref i);
                            return true;
                        }
                        // The user chose the template route but produced no plan; no blank plan is
                        // created in that case.
                        return false;
                    }
                    TheUser.MainPresenter.NewCarePlan(PatientID);
                }
                return false;
            }

            foreach (var x in from x in cs orderby x.TpID descending select x)
            {
                // Skips cases whose care plan is already open from the accepted list, so one plan
                // never gets two tabs.
                if (x.PcpID > 0 && !cps.Any(y => y.PcpID == x.PcpID))
                {
                    AddView(x.PcpID, x.PatientCaseID, x.Description, ref i);
                }
                if (x.TpID > 0 && x.PcpID == 0)
                {
                    var options = new List<IdAndDescription>
                    {
                        new IdAndDescription(1, "Create Care Plan From Treatment Plan"),
                        new IdAndDescription(2, "Create Care Plan From a Template"),
                        new IdAndDescription(3, "Create a Blank Care Plan")
                    };
                    var tr = Methods.SingleChoice("Treatment Plan / No Care Plan", $"The patient has an active Treatment Plan without a Care Plan for the case '{x.Case}'.  What would you like to do?", options.GetDescriptions(), 400, 45);
                    if (tr.Saved)
                    {
                        // Maps the chosen description back to 1, 2 or 3 from the options list.
                        var id = options.GetId(tr.Value);
                        if (id == 1)
                        {
                            using (var bp = new TpBp(TheUser.ConnectionString))
                            {
                                var pcp = bp.GetPcpFromTp(x.TpID);
                                if (pcp != null)
                                {
                                    AddView(pcp, ref i);
                                }
                            }
                            continue;
                        }
                        if (id == 2)
                        {
                            var pcp = TheUser.MainPresenter.NewCarePlanFromTemplate(x.PatientCaseID, x.TpID);
                            if (pcp != null)
                            {
                                AddView(pcp, ref i);
                            }
                        }
                        else if (id == 3)
                        {
                            TheUser.MainPresenter.NewCarePlan(x.PatientCaseID, x.TpID);
                        }
                    }
                }
            }

            return Views.Count > 0;
        }

        /// <summary>
        /// Opens exactly the given plan on the "Primary" tab and always returns true.
        /// </summary>
        public bool Initialize(int patientId, Pcp pcp)
        {
            PatientID = patientId;
            var i = 0;
            AddView(pcp, ref i);
            return true;
        }

        #region Propeties
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private int PatientID { get; set; }
        /// <summary>
        /// Next view key. It only increases, so keys of deleted tabs are never reused and tab keys
        /// stay unique.
        /// </summary>
        private int Idx { get; set; }
        /// <summary>
        /// True only while View_OnDelete removes a tab, so the tab-change handler ignores the
        /// selection shift that removal causes.
        /// </summary>
        private bool Deleting { get; set; }
        #endregion

        #region Private Methods
        /// <summary>
        /// Logs and returns an empty list on any exception, so callers see "no cases" instead of an
        /// error.
        /// </summary>
        private List<PcpCase> GetPcpCases()
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    return bp.GetPcpCases(PatientID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetPcpCases", ex);
                return new List<PcpCase>();
            }
        }

        /// <summary>
        /// Same error handling as GetPcpCases; activeOnly is passed straight to the business layer.
        /// </summary>
        private List<PcpCarePlan> GetPcpCarePlans(bool activeOnly)
        {
            try
            {
                using (var bp = new TpBp(TheUser.ConnectionString))
                {
                    return bp.GetPcpCarePlans(PatientID, activeOnly);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetPcpCarePlans", ex);
                return new List<PcpCarePlan>();
            }
        }

        /// <summary>
        /// For the first view of a load (i == 0) the view goes straight into the shared page and
        /// the existing "0" tab is renamed; later views only get a tab keyed by Idx and are placed
        /// on the page when their tab is selected.
        /// </summary>
        private void AddView(PcpCareCalcView view, string description, ref int i)
        {
            view.OnDelete += View_OnDelete;
            view.OnHasDescription += View_OnHasDescription;
            view.Dock = DockStyle.Fill;

            // Registered under the current Idx before it is incremented, matching the Idx the
            // caller passed to view.Initialize.
            Views.Add(new IdxView(Idx, view));
            if (i == 0)
            {
                ControlsPage.Controls.Add(view);
                TabMain.Tabs[0].Text = description;
            }
            else
            {
                TabMain.Tabs.Add(Idx.ToString(), description);
                TabMain.Tabs["+"].Reposition(null, RelativePosition.AfterTab);
            }
            Idx++;
            i++;
        }

        private void AddView(int pcpCarePlanId, string description, ref int i)
        {
            var view = new PcpCareCalcView();
            view.Initialize(Idx, pcpCarePlanId, PatientID);
            AddView(view, description, ref i);
        }

        private void AddView(int pcpId, int patientCaseId, string description, ref int i)
        {
            var view = new PcpCareCalcView();
            view.Initialize(Idx, pcpId, patientCaseId, PatientID);
            AddView(view, description, ref i);
        }

        private void AddView(Pcp pcp, ref int i)
        {
            var view = new PcpCareCalcView();
            view.Initialize(Idx, pcp, PatientID);
            AddView(view, pcp.Description, ref i);
        }
        #endregion

        /// <summary>
        /// Pairs a view with its Idx so handlers can find it by tab key; disposing it disposes the
        /// view.
        /// </summary>
        private class IdxView : IDisposable
        {
            public IdxView(int idx, PcpCareCalcView view)
            {
                Idx = idx;
                View = view;
            }

            public int Idx { get; set; }
            public PcpCareCalcView View { get; set; }
            public void Dispose()
            {
                View.Dispose();
            }
        }

        #region Event Handlers
        /// <summary>
        /// Finds the sender's entry by its Idx, unhooks both events before disposing so the summary
        /// holds no handlers on a dead view, and drops it from Views.
        /// </summary>
        private void View_OnDelete(object sender, EventArgs e)
        {
            var idx = ((PcpCareCalcView)sender).Idx;
            for (var i = Views.Count - 1; i >= 0; i--)
            {
                if (Views[i].Idx == idx)
                {
                    Views[i].View.OnDelete -= View_OnDelete;
                    Views[i].View.OnHasDescription -= View_OnHasDescription;
                    Views[i].Dispose();
                    Views.RemoveAt(i);
                    break;
                }
            }

            Deleting = true;
            TabMain.Tabs.Remove(TabMain.Tabs[idx.ToString()]);
            // The "+" tab is never removed, so a count of one means the last plan tab is gone and
            // the form closes.
            if (TabMain.Tabs.Count == 1)
            {
                ParentForm.Close();
            }
            Deleting = false;
        }

        /// <summary>
        /// e.ID is matched against tab keys, which are view Idx values; an ID with no tab is
        /// ignored.
        /// </summary>
        private void View_OnHasDescription(object sender, TextEventArgs e)
        {
            if (TabMain.Tabs.Exists(e.ID.ToString()))
            {
                TabMain.Tabs[e.ID.ToString()].Text = e.Value;
            }
        }

        /// <summary>
        /// Selecting "+" is cancelled and instead adds a new plan tab. Example: with Primary open
        /// (Idx 0) the first click adds key "1" labelled "Secondary" and keeps "+"; the next click
        /// makes Views.Count 3, labels key "2" "Tertiary" and hides "+", so no more tabs can be
        /// added this way.
        /// </summary>
        private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (Deleting || e.Tab == null)
            {
                return;
            }
            if (e.Tab.Key == "+")
            {
                e.Cancel = true;
                CarePlanModel cpm;
                int pcId;
                // The view with the highest Idx is the most recently added one still open.
                var last = Views.OrderByDescending(x => x.Idx).FirstOrDefault();
                if (last != null)
                {
                    // A JSON round trip gives a separate copy of the model.
                    cpm = JsonHelpers.CreateFromJsonString<CarePlanModel>(JsonHelpers.ToJson(last.View.Cpm));
                    pcId = last.View.PatientCaseID;
                }
                else
                {
                    cpm = new CarePlanModel();
                    // With no open view there is nothing to copy, so the plan starts empty on the
                    // patient's default case.
                    pcId = MyLoc.GetMyPatient(PatientID).DefCaseID;
                }
                // The model is a copy, so setting ID to 0 leaves the last view's plan as it was.
                cpm.CarePlan.ID = 0;
                cpm.CarePlan.PatientCaseID = pcId;
                var view = new PcpCareCalcView();
                view.Initialize(Idx, PatientID, cpm);
                // Only OnDelete is hooked here, so title changes from this view do not rename its
                // tab.
                view.OnDelete += View_OnDelete;
                view.Dock = DockStyle.Fill;
                ControlsPage.Controls.Clear();
                ControlsPage.Controls.Add(view);
                Views.Add(new IdxView(Idx, view));

                TabMain.Tabs.Add(Idx.ToString(), Views.Count == 2 ? "Secondary" : "Tertiary");
                if (Views.Count == 2)
                {
                    TabMain.Tabs["+"].Reposition(null, RelativePosition.AfterTab);
                }
                else
                {
                    TabMain.Tabs["+"].Visible = false;
                }

                // Selecting the new tab re-enters both tab handlers; Views already contains the
                // entry, so SelectedTabChanged finds it before Idx is incremented.
                TabMain.SelectedTab = TabMain.Tabs[Idx.ToString()];
                Idx++;
            }
        }

        /// <summary>
        /// Swaps the shared page's content to the view whose Idx matches the selected tab's key;
        /// nothing changes if no entry matches.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab == null || e.Tab.Key == "+")
            {
                return;
            }
            // Tab keys are Idx numbers, so Convert.ToInt32 would throw if the "+" tab ever reached
            // here. It can arrive while a tab is being deleted, so it is skipped above.
            var view = Views.Where(x => x.Idx == Convert.ToInt32(e.Tab.Key));
            if (view.Any())
            {
                ControlsPage.Controls.Clear();
                ControlsPage.Controls.Add(view.First().View);
            }
        }
        #endregion

        #region dispose code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Unhooks and disposes every remaining view, mirroring what View_OnDelete does for
                // a single one.
                for (var i = Views.Count - 1; i >= 0; i--)
                {
                    Views[i].View.OnDelete -= View_OnDelete;
                    Views[i].View.OnHasDescription -= View_OnHasDescription;
                    Views[i].Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var tab1 = new UltraTab();
            var tab2 = new UltraTab();
            TabMain = new UltraTabStripControl();
            ControlsPage = new UltraTabSharedControlsPage();
            ((ISupportInitialize)TabMain).BeginInit();
            TabMain.SuspendLayout();
            SuspendLayout();
            // 
            // TabMain
            // 
            TabMain.Controls.Add(ControlsPage);
            TabMain.Dock = DockStyle.Fill;
            TabMain.Location = new System.Drawing.Point(0, 0);
            TabMain.Name = "TabMain";
            TabMain.SharedControlsPage = ControlsPage;
            TabMain.Size = new System.Drawing.Size(821, 515);
            TabMain.TabCloseButtonVisibility = TabCloseButtonVisibility.OnActiveTabAlways;
            TabMain.TabIndex = 1;
            tab1.Key = "0";
            tab1.Text = "Primary";
            tab2.Key = "+";
            tab2.Text = "+";
            TabMain.Tabs.AddRange(new[] { tab1, tab2 });
            TabMain.SelectedTabChanging += TabMain_SelectedTabChanging;
            TabMain.SelectedTabChanged += TabMain_SelectedTabChanged;
            // 
            // ControlsPage
            // 
            ControlsPage.Location = new System.Drawing.Point(1, 26);
            ControlsPage.Name = "ControlsPage";
            ControlsPage.Size = new System.Drawing.Size(817, 486);
            // 
            // PcpCareCalcSummaryView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(TabMain);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "PcpCareCalcSummaryView";
            Size = new System.Drawing.Size(821, 515);
            ((ISupportInitialize)TabMain).EndInit();
            TabMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        /// <summary>
        /// Designer tabs have keys "0" ("Primary") and "+"; added plan tabs use their view's Idx as
        /// key.
        /// </summary>
        private UltraTabStripControl TabMain;
        /// <summary>
        /// The single page all tabs share, which is why the handlers clear and re-add its controls
        /// on each switch.
        /// </summary>
        private UltraTabSharedControlsPage ControlsPage;

        #endregion
    }
}
