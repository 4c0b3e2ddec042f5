/*
 * Hosts two reason setup screens on a tab strip whose shared controls page shows one child view at
 * a time. Each child view is created on the first visit to its tab and reused afterwards.
 * Initialize must run after construction: it stores the parent form, selects the reasons tab and
 * loads the payment reasons view. Tab-change events are ignored until Initialize finishes. Payment
 * reason updates refresh the adjustment view only once it exists.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    public partial class ReasonSetupView : UserControl, ISetupView
    {
        public ReasonSetupView()
        {
            InitializeComponent();
            // Set to true so that selecting the reasons tab inside Initialize does not trigger a
            // second load through the tab-change handler.
            Loading = true;
        }

        public string Key { get; set; }
        public PmtReasonView PmtReasonView;
        public AdjReasonSetupView AdjReasonSetupView;

        // variables
        private Form MyParentForm { get; set; }
        private bool Loading { get; set; }

        public void Initialize(string key, Form parent_form)
        {
            this.Key = key;
            this.MyParentForm = parent_form;

            TabMain.SelectedTab = TabMain.Tabs["reasons"];
            LoadPmtReasons();
            Loading = false;
        }

        /// <summary>
        /// Passes the ID only to the payment reasons view, so a call made before that view exists
        /// does nothing.
        /// </summary>
        public void SetActiveID(int ID)
        {
            if(this.PmtReasonView != null)
            {
                this.PmtReasonView.SetActiveID(ID);
            }
        }

        private void LoadTab(string key)
        {
            // Keys match the tab keys set in the designer; any other key loads nothing.
            switch (key)
            {
                case "reasons": LoadPmtReasons(); break;
                case "claim": LoadAdjReasonCodes(); break;
            }
        }

        private void LoadPmtReasons()
        {
            if (this.PmtReasonView == null)
            {
                this.PmtReasonView = new PmtReasonView() { Dock = DockStyle.Fill };
                this.PmtReasonView.Initialize(MyParentForm);
                this.PmtReasonView.OnAdjReasonUpdated += PmtReasonView_OnAdjReasonUpdated;
            }
            // Clearing first keeps one child on the shared page, and the removed view stays cached
            // in its field for reuse.
            this.ControlsPage.Controls.Clear();
            this.ControlsPage.Controls.Add(this.PmtReasonView);
        }

        private void PmtReasonView_OnAdjReasonUpdated(object sender, EventArgs e)
        {
            if (this.AdjReasonSetupView != null)
            {
                this.AdjReasonSetupView.LoadPmtReasons();
            }
        }

        private void LoadAdjReasonCodes()
        {
            if (this.AdjReasonSetupView == null)
            {
                this.AdjReasonSetupView = new AdjReasonSetupView() { Dock = DockStyle.Fill };
                this.AdjReasonSetupView.Initialize(MyParentForm);
            }
            this.ControlsPage.Controls.Clear();
            this.ControlsPage.Controls.Add(this.AdjReasonSetupView);
        }

        #region form event handlers
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (Loading == true) return;
            this.ShowWaitCursor();

            LoadTab(e.Tab.Key);

            this.ShowDefaultCursor();
        }
        #endregion
    }
}
