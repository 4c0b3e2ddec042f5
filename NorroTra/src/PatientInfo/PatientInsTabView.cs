/*
 * Shows a patient's insurance records as a strip of tabs whose content is built only when a tab is
 * first selected. Tabs keyed "t" plus an ID stand for temporary records, shown as "New Insurance
 * Info" with a close button, and tabs keyed by the bare ID stand for saved records. Each built
 * view is cached in Views or TempViews and swapped into the one shared page. Events from the
 * saved-record views are re-raised to the owner after the tab strip is updated, and Dispose
 * releases every cached view.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientInsTabView : UserControl
    {
        /// <summary>
        /// Cache of built views, searched by key on each selection so a tab's view is created once
        /// and reused after LoadTabs rebuilds the tabs.
        /// </summary>
        private List<PatientInsView> Views { get; set; }
        private List<PatientInsTempView> TempViews { get; set; }

        public PatientInsTabView()
        {
            InitializeComponent();
            Views = new List<PatientInsView>();
            TempViews = new List<PatientInsTempView>();
        }

        /// <summary>
        /// PatientID must be set before LoadTabs, because PatientData looks up the patient by it. A
        /// patientInsId of zero or less selects nothing.
        /// </summary>
        public void Initialize(int patientId, int patientInsId)
        {
            PatientID = patientId;
            LoadTabs();
            if (patientInsId > 0)
                SelectIns(patientInsId);
        }

#region EVENTS
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler<IntEventArgs> OnCopy;
        public event EventHandler<IdChangedEventArgs> OnCarrierChanged;
#endregion

#region PROPERTIES
        private IUserInfo TheUser
        { get { return Constants.TheUser; } }

        private int PatientID { get; set; }
        private IPatientData PatientData
        {
            get { return TheUser.Location.GetMyPatient(PatientID); }
        }
#endregion

#region METHODS

        /// <summary>
        /// Matches only saved-record tabs: ID 42 matches key "42" but not the temporary key "t42".
        /// A missing ID leaves the selection unchanged.
        /// </summary>
        public void SelectIns(int PatientInsID)
        {
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in TabMain.Tabs)
            {
                if (tab.Key == PatientInsID.ToString())
                    TabMain.SelectedTab = tab;
            }
        }

        /// <summary>
        /// A negative ID selects a temporary tab instead: -7 selects key "t7" if it exists.
        /// </summary>
        public void Reload(int PatientInsID)
        {
            LoadTabs();
            if (PatientInsID > 0)
                SelectIns(PatientInsID);
            else if (PatientInsID < 0 && TabMain.Tabs.Exists("t" + (-PatientInsID).ToString()))
                TabMain.SelectedTab = TabMain.Tabs["t" + (-PatientInsID).ToString()];
        }
        /// <summary>
        /// Does nothing for a record whose tab has never been opened, since its view is built only
        /// on first selection.
        /// </summary>
        public void ReloadInsCoverage(int PatientInsID, List<CarrierCoverage> Coverage)
        {
            if (Views == null)
                return;
            foreach (var view in Views)
            {
                if(view.PatientInsID == PatientInsID)
                    view.ReloadInsCoverage(Coverage);
            }
        }
        public void ReloadPatientAuth(int PatientInsID)
        {
            if (Views == null)
                return;
            foreach (var view in Views)
            {
                if(view.PatientInsID == PatientInsID)
                    view.ReloadPatientAuth();
            }
        }
        /// <summary>
        /// Rebuilds every tab, temporary records first and then saved ones. The cached views are
        /// kept, so reselected tabs reuse them.
        /// </summary>
        private void LoadTabs()
        {
            TabMain.Tabs.Clear();
            using (InsuranceBp ins_tools = new InsuranceBp(TheUser.ConnectionString))
            {
                List<PatientInsTemp> patientInsTemps = ins_tools.GetPatientInsTempForPatient(PatientID);
                foreach (var pit in patientInsTemps)
                {
                    TabMain.Tabs.Add("t" + pit.ID.ToString(), "New Insurance Info");
                    TabMain.Tabs["t" + pit.ID.ToString()].CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.Always;
                }
            }

            var patientInsAll = PatientData.GetInsAll();
            foreach (var patientIns in patientInsAll)
            {
                TabMain.Tabs.Add(patientIns.ID.ToString(), InsTabDescription(patientIns));
            }
        }

        /// <summary>
        /// A carrier "X" that is inactive and has no effective date gives "X (Inactive)". With a
        /// date, the NiceDate text is added in parentheses.
        /// </summary>
        private string InsTabDescription(IPatientInsViewModel ins)
        { return string.Format("{0}{1}{2}", ins.CarrierDesc, (ins.Active ? "" : " (Inactive)"), 
            (ins.EffDate.HasValue ? (" (" + ins.EffDate.Value.NiceDate() + ")") : "")); }

        private void ResetInsTabDescriptions()
        {
            foreach (var tab in TabMain.Tabs)
            {
                tab.Text = InsTabDescription(PatientData.GetIns(Convert.ToInt32(tab.Key)));
            }
        }

        /// <summary>
        /// Clears the shared page before adding ctrl, so only one view shows at a time. Cleared
        /// views are not disposed; they stay in the caches until Dispose.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            if (FillPanel == null)
            {
                FillPanel = new Infragistics.Win.Misc.UltraPanel();
                FillPanel.Dock = DockStyle.Fill;
                FillPanel.AutoScroll = true;
                TabControlPage.Controls.Add(FillPanel);
            }
            if (TabControlPage.Controls.Count > 0)
                TabControlPage.Controls.Clear();
            TabControlPage.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

#region EVENTS

        /// <summary>
        /// Turns on the wait cursor, which every path of TabMain_SelectedTabChanged that gets past
        /// its null check turns back off.
        /// </summary>
        private void TabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
        }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab == null)
                return;

            // Looks for a cached view first. On a hit it shows the view and returns early, so the
            // build step below runs only once per record.
            if (e.Tab.Key.StartsWith("t"))
            {
                foreach (var tempView in TempViews)
                {
                    if (tempView.ID.ToString() == e.Tab.Key.Substring(1))
                    {
                        LoadControl(tempView);
                        Extensions.ShowDefaultCursor(this);
                        return;
                    }
                }
            }
            else
            {
                foreach (var view in Views)
                {
                    if (view.PatientInsID.ToString() == e.Tab.Key)
                    { LoadControl(view); Extensions.ShowDefaultCursor(this); return; }
                }
            }

            // Nothing was cached, so the view is built, cached and shown. Its events are
            // subscribed only once, when it is created.
            if (e.Tab.Key.StartsWith("t"))
            {
                PatientInsTempView view = new PatientInsTempView();
                using (InsuranceBp bp = new InsuranceBp(TheUser.ConnectionString))
                {
                    view.Initialize(bp.GetPatientInsTemp(Convert.ToInt32(e.Tab.Key.Substring(1))), null);
                }
                view.Dock = DockStyle.Fill;
                TempViews.Add(view);
                LoadControl(view);
                view.OnInsertPatientIns += PatientInsTempView_OnInsertPatientIns;
            }
            else
            {
                var view = new PatientInsView();
                view.Initialize(PatientID, Convert.ToInt32(e.Tab.Key));
                view.Dock = DockStyle.Fill;
                Views.Add(view);
                LoadControl(view);
                view.OnCopy += PatientInsView_OnCopy;
                view.OnDelete += PatientInsView_OnDelete;
                view.OnCarrierChanged += PatientInsView_OnCarrierChanged;
            }
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// Only temporary tabs are handled here. Positive IDs need a confirmation, and a No cancels
        /// the close.
        /// </summary>
        private void TabMain_TabClosing(object sender, Infragistics.Win.UltraWinTabControl.TabClosingEventArgs e)
        {
            if (!e.Tab.Key.StartsWith("t")) return;
            int id = Convert.ToInt32(e.Tab.Key.Substring(1));
            var view = TempViews.Find(v => v.ID == id);
            if (id > 0)
            {
                if (!Methods.GetYesNo("Are you sure you want to delete this insurance information?", "Delete Insurance Information", false))
                { e.Cancel = true; return; }
            }
            // If the delete fails, the error is shown and the close is cancelled, so the tab stays
            // and matches the stored data.
            try
            {
                using (InsuranceBp bp = new InsuranceBp(TheUser.ConnectionString))
                {
                    bp.DeletePatientInsTemp(id);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("NewPatientView.DeleteInsInfo", ex.Message, false);
                e.Cancel = true;
                return;
            }
            if (view != null)
            {
                TempViews.Remove(view);
                view.Dispose();
            }
        }
        /// <summary>
        /// Removes the record from the patient data and its tab before raising OnDelete to the
        /// owner.
        /// </summary>
        private void PatientInsView_OnDelete(object sender, IntEventArgs e)
        {
            PatientData.DeleteIns(e.Value);
            if (TabMain.Tabs.Exists(e.Value.ToString()))
                TabMain.Tabs.Remove(TabMain.Tabs[e.Value.ToString()]);
            OnDelete?.Invoke(sender, e);
        }
        /// <summary>
        /// The new description replaces the tab text directly, without a rebuild, before the event
        /// is passed on.
        /// </summary>
        private void PatientInsView_OnCarrierChanged(object sender, IdChangedEventArgs e)
        {
            if (TabMain.Tabs.Exists(e.ID.ToString()))
                TabMain.Tabs[e.ID.ToString()].Text = e.NewDescription;
            OnCarrierChanged?.Invoke(sender, e);
        }

        private void PatientInsView_OnCopy(object sender, IntEventArgs e)
        { OnCopy?.Invoke(sender, e); }
        /// <summary>
        /// Turns a temporary record into a saved one. On success, the patient data is reloaded
        /// before LoadTabs so the new record gets a tab, which is then selected. Only after that is
        /// the temporary view removed and disposed. A null result changes nothing.
        /// </summary>
        private void PatientInsTempView_OnInsertPatientIns(object sender, EventArgs e)
        {
            PatientInsTempView view = (PatientInsTempView)sender;

            using (InsuranceBp bp = new InsuranceBp(TheUser.ConnectionString))
            {
                PatientIns patientIns = bp.InsertPatientInsFromTemp(view.ID);
                if (patientIns != null)
                {
                    view.PatientInsID = patientIns.ID;

                    PatientData.LoadIns();
                    LoadTabs();
                    SelectIns(patientIns.ID);

                    TempViews.Remove(view);
                    view.Dispose();
                }
            }
        }

#endregion

#endregion

    }
}
