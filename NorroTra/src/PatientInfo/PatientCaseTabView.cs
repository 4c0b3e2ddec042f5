/*
 * Shows one tab per patient case in a tab strip. The first time a tab is selected, it creates a
 * case detail view, keeps it in a cache list and shows it in a single scrolling panel on the
 * shared tab page. Initialize sets the patient id that every data lookup depends on, so it must
 * run before tabs load. The public reload methods pass updates to the cached views, filtered by
 * case or financial category id. Events from each detail view are raised again to the owner of
 * this control.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
    
namespace NorroTra.Modules.PatientInfo
{
    public class PatientCaseTabView : UserControl
    {
        #region events
        public event EventHandler<IntEventArgs> OnDeleteCase;
        public event EventHandler<IntEventArgs> OnCopyCase;
        public event EventHandler<IntEventArgs> OnNewFinCat;
        public event EventHandler OnActiveChanged; 
        public event EventHandler<IntEventArgs> OnDefaultCaseSet;

        #endregion events
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private int PatientID { get; set; }
        /// <summary>
        /// The patient is looked up again on every access through the user's location using
        /// PatientID, so it reflects the current data rather than a copy taken at load time.
        /// </summary>
        private IPatientData PatientData { get { return TheUser.Location.GetMyPatient(PatientID); } }
        /// <summary>
        /// Holds one view for each case tab that has been selected so far. Rebuilding the tabs does
        /// not clear it; entries are removed only in CaseDeleted and Dispose.
        /// </summary>
        private List<IPatientCaseWithFinCatView> Views { get; set; }

        /// <summary>
        /// Created on first use by LoadControl and then reused for every view shown.
        /// </summary>
        private UltraPanel FillPanel;

        #region load and display methods
        public PatientCaseTabView()
        {
            InitializeComponent();                 
            Views = new List<IPatientCaseWithFinCatView>();
        }

        /// <summary>
        /// A case id of zero or less skips explicit selection and leaves the tab strip's own
        /// default selection after loading.
        /// </summary>
        public void Initialize(int patientId, int patientCaseId, bool inactiveVisible)
        {            
            PatientID = patientId;                      
            LoadTabs(inactiveVisible);
            if (patientCaseId > 0)
            {
                SelectCase(patientCaseId);
            }
        }

        /// <summary>
        /// Tabs are matched by their string key, which is the case id. If no tab matches, the
        /// selection is left unchanged. Setting SelectedTab raises the tab change events wired in
        /// InitializeComponent, and those load the matching view.
        /// </summary>
        public void SelectCase(int PatientCaseID)
        {
            foreach (var item in this.TabMain.Tabs)
            {
                if (item.Key == PatientCaseID.ToString())
                {
                    this.TabMain.SelectedTab = item;
                }
            }
        }

        /// <summary>
        /// Disposes and drops the cached view for the case, stopping at the first match. The tab
        /// itself stays until the tabs are reloaded.
        /// </summary>
        public void CaseDeleted(int PatientCaseID)
        {
            for (int i = 0; i < Views.Count; i++)
            {
                if (Views[i].PatientCaseID == PatientCaseID)
                {
                    Views[i].Dispose();
                    Views.RemoveAt(i);
                    return;
                }
            }
        }

        public void Reload(bool inactiveVisible)
        {
            // With no selected tab, 0 is passed on, so the reload performs no reselection.
            int patientCaseID = 0;
            if (this.TabMain.SelectedTab != null)
            {
                patientCaseID = Convert.ToInt32(this.TabMain.SelectedTab.Key);
            }
            Reload(patientCaseID, inactiveVisible);
        }

        public void Reload(int patientCaseId, bool inactiveVisible)
        {
            LoadTabs(inactiveVisible);
            // Cached views for cases that no longer have a tab after LoadTabs are still refreshed
            // here; only disposed ones are skipped.
            foreach (IPatientCaseWithFinCatView view in Views)
            {
                if (!view.IsDisposed)
                {
                    view.LoadDefault();
                }
            }
            if (patientCaseId > 0)
            {
                SelectCase(patientCaseId);
            }
        }

        /// <summary>
        /// Passes a financial category change to every other case that uses the same category,
        /// skipping the case where the change started.
        /// </summary>
        public void ReloadPatientFinCat(int PatientFinCatID, int ExcludePatientCaseID)
        {
            foreach (IPatientCaseWithFinCatView view in this.Views)
            {
                if (view.PatientFinCatID == PatientFinCatID && view.PatientCaseID != ExcludePatientCaseID)
                {
                    view.ReloadPatientFinCat(PatientFinCatID);
                }
            }
        }

        /// <summary>
        /// Every view refreshes its category list, but only the view for the given case also
        /// reloads with the new category id.
        /// </summary>
        public void PatientFinCatAdded(int ID, int PatientCaseID)
        {
            foreach (IPatientCaseWithFinCatView view in this.Views)
            {
                view.ReloadPatientFinCatList();
                if (view.PatientCaseID == PatientCaseID)
                {
                    view.ReloadPatientFinCat(ID);
                }
            }
        }

        public void ReloadIns()
        {
            foreach (IPatientCaseWithFinCatView view in this.Views)
            {
                view.ReloadIns();
            }
        }

        public void FinCatUpdated(int PatientFinCatID)
        {
            foreach (IPatientCaseWithFinCatView view in this.Views)
            {
                if (view.PatientFinCatID == PatientFinCatID)
                {
                    view.ReloadPatientFinCat();
                }
            }
        }

        public void LoadOnsetDate(int PatientCaseID, DateTime? onsetDate)
        {
            foreach (IPatientCaseWithFinCatView view in this.Views)
            {
                if (view.PatientCaseID == PatientCaseID)
                {
                    view.LoadOnsetDate(onsetDate);
                }
            }
        }

        /// <summary>
        /// Fallback order: with inactive cases hidden and every case inactive, the default cases
        /// are shown. If none is marked default, all cases are shown. The strip is therefore empty
        /// only when the patient has no cases.
        /// </summary>
        private void LoadTabs(bool inactiveVisible)
        {
            // Clearing first stops a reload from adding a second tab with the same key.
            this.TabMain.Tabs.Clear();

            List<IPatientCaseViewModel> list;
            if (inactiveVisible)
            {
                list = PatientData.GetCases();
            }
            else
            {
                list = PatientData.GetCases().Where(x => x.Active).ToList();
            }
            if (list.Count == 0)
            {
                list = PatientData.GetCases().Where(x => x.IsDefault).ToList();
            }
            if (list.Count == 0)
            {
                list = PatientData.GetCases();
            }            
            foreach (IPatientCaseViewModel theCase in list)
            {
                this.TabMain.Tabs.Add(theCase.ID.ToString(), TextMethods.CaseTabDescription(theCase));
            }
        }

        /// <summary>
        /// Each case is read again by the id stored in its tab key, so every tab label is
        /// refreshed, not only the one whose view raised the request.
        /// </summary>
        private void ResetCaseTabDescriptions()
        {
            foreach (var item in TabMain.Tabs)
            {
                item.Text = TextMethods.CaseTabDescription(PatientData.GetCase(Convert.ToInt32(item.Key)));
            }
        }

        /// <summary>
        /// Only one view sits in the panel at a time. Clear detaches the previous view without
        /// disposing it, so that view stays in Views for reuse.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            if (FillPanel == null)
            {
                FillPanel = new UltraPanel
                {
                    Dock = DockStyle.Fill,
                    AutoScroll = true,
                };
                this.TabControlPage.Controls.Add(FillPanel);
            }
            if (FillPanel.ClientArea.Controls.Count > 0)
            {

                FillPanel.ClientArea.Controls.Clear();
            }
            FillPanel.ClientArea.Controls.Add(ctrl);
        }
        #endregion load and display methods

        #region events
        /// <summary>
        /// The wait cursor set here is reset on both paths of SelectedTabChanged.
        /// </summary>
        private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
        }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // A cached view is reused as is, without reloading its data.
            foreach (var item in Views)
            {
                if (item.PatientCaseID.ToString() == e.Tab.Key)
                {
                    LoadControl((Control)item);
                    Extensions.ShowDefaultCursor(this);
                    return;
                }
            }
            // Handlers are attached only here, when a view is first created, so each view is
            // subscribed once.
            PatientCaseWithFinCatView newView = new PatientCaseWithFinCatView();
            newView.Initialize(PatientID, Convert.ToInt32(e.Tab.Key));
            Views.Add(newView);
            LoadControl(newView);
            newView.OnCopy += PatientCaseView_OnCopy;
            newView.OnDelete += PatientCaseView_OnDelete;
            newView.OnDefaultCaseSet += PatientCaseView_OnDefaultCaseSet;
            newView.OnNewFinCat += PatientCaseView_OnNewFinCat;
            newView.OnActiveChanged += PatientCaseView_OnActiveChanged;
            newView.OnRefreshCaseDescription += PatientCaseView_OnRefreshCaseDescription;
            Extensions.ShowDefaultCursor(this);
        }

        private void PatientCaseView_OnActiveChanged(object sender, EventArgs e)
        {
            OnActiveChanged?.Invoke(this, EventArgs.Empty);
        }

        private void PatientCaseView_OnRefreshCaseDescription(object sender, EventArgs e)
        {
            ResetCaseTabDescriptions();
        }

        private void PatientCaseView_OnNewFinCat(object sender, IntEventArgs e)
        {
            OnNewFinCat?.Invoke(this, e);
        }

        /// <summary>
        /// The owner is notified first, then every cached view reloads its default state, and
        /// finally the main presenter is told the case id and value.
        /// </summary>
        private void PatientCaseView_OnDefaultCaseSet(object sender, IdAndIntEventArgs e)
        {
            OnDefaultCaseSet?.Invoke(this, new IntEventArgs(e.ID));

            foreach (IPatientCaseWithFinCatView item in Views)
            {
                item.LoadDefault();
            }
            TheUser.MainPresenter.NewDefaultCase(PatientID, e.ID, e.Value);
        }     

        private void PatientCaseView_OnDelete(object sender, IntEventArgs e)
        {

            // The detail view is forwarded as sender here and in OnCopyCase, while OnNewFinCat and
            // OnActiveChanged use this control as sender.
            OnDeleteCase?.Invoke(sender, e);
        }

        private void PatientCaseView_OnCopy(object sender, IntEventArgs e)
        {
            OnCopyCase?.Invoke(sender, e);
        }
        #endregion events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cached views not currently in the panel have no parent control, so they must be
            // disposed here explicitly.
            if (disposing)
            {
                this.components?.Dispose();
                foreach (IPatientCaseWithFinCatView item in this.Views)
                {
                    item.Dispose();
                }
                this.Views.Clear();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TabMain = new UltraTabStripControl();
            TabControlPage = new UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)TabMain).BeginInit();
            ((System.Windows.Forms.Control)TabMain).SuspendLayout();
            SuspendLayout();
            // 
            // TabMain
            // 
            ((System.Windows.Forms.Control)TabMain).Controls.Add((System.Windows.Forms.Control)TabControlPage);
            ((System.Windows.Forms.Control)TabMain).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)TabMain).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)TabMain).Name = "TabMain";
            TabMain.SharedControlsPage = TabControlPage;
            ((System.Windows.Forms.Control)TabMain).Size = new System.Drawing.Size(1156, 681);
            ((System.Windows.Forms.Control)TabMain).TabIndex = 0;
            TabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(TabMain_SelectedTabChanging);
            TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(TabMain_SelectedTabChanged);
            // 
            // TabControlPage
            // 
            TabControlPage.AutoScroll = true;
            ((System.Windows.Forms.Control)TabControlPage).Location = new System.Drawing.Point(1, 20);
            ((System.Windows.Forms.Control)TabControlPage).Name = "TabControlPage";
            ((System.Windows.Forms.Control)TabControlPage).Size = new System.Drawing.Size(1152, 658);
            // 
            // PatientCaseTabView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add((System.Windows.Forms.Control)TabMain);
            Font = new System.Drawing.Font("Arial", 11.25F);
            Margin = new Padding(4);
            Name = "PatientCaseTabView";
            Size = new System.Drawing.Size(1156, 681);
            ((System.ComponentModel.ISupportInitialize)TabMain).EndInit();
            ((System.Windows.Forms.Control)TabMain).ResumeLayout(false);
            ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each tab's key is the case id as a string, and SelectCase, Reload and the view lookup
        /// all rely on this.
        /// </summary>
        private UltraTabStripControl TabMain;
        private UltraTabSharedControlsPage TabControlPage;

        #endregion
    }
}
