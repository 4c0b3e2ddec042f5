/*
 * Shows one saved insurance record with two inner tabs, "info" and "coverage", whose views are
 * created the first time each tab is selected and then reused. Initialize must run before either
 * tab is selected, because the child views take PatientID and PatientInsID when they are created.
 * Delete, copy and carrier-change events from the info view are re-raised upward with this
 * record's ID. The coverage view's requests are answered using the record's carrier.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Insurance;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientInsView : UserControl
    {
        public PatientInsView()
        {
            InitializeComponent();
        }

        public void Initialize(int patientId, int patientInsID)
        {
            this.PatientID = patientId;
            this.PatientInsID = patientInsID;
        }

        #region EVENTS
        public event EventHandler<IntEventArgs> OnCopy;
        public event EventHandler<IntEventArgs> OnDelete;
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
        /// <summary>
        /// Looked up again through PatientData on every read, so it shows the record's current
        /// carrier.
        /// </summary>
        private int CarrierID
        {
            get { return PatientData.GetIns(this.PatientInsID).CarrierID; }
        }

        /// <summary>
        /// Public so the tab view can find the cached view for a record.
        /// </summary>
        public int PatientInsID { get; set; }


        #endregion

        #region METHODS

        /// <summary>
        /// Replaces whatever the shared page holds. Removed views are not disposed and remain in
        /// InfoView or CoverageView.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            if (TabControlPage.Controls.Count > 0)
                TabControlPage.Controls.Clear();
            TabControlPage.Controls.Add(ctrl);

        }

        /// <summary>
        /// Does nothing until the coverage tab has been opened once.
        /// </summary>
        public void ReloadInsCoverage(System.Collections.Generic.List<CarrierCoverage> coverage)
        {
            if (CoverageView != null)
            { CoverageView.Initialize(coverage); }
        }
        /// <summary>
        /// Does nothing until the info tab has been opened once.
        /// </summary>
        public void ReloadPatientAuth()
        {
            if (InfoView != null)
            { InfoView.LoadAuthorizationList(0); }
        }
        #region EVENTS

        private void TabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
        }

        /// <summary>
        /// Any other key shows nothing new but still restores the cursor set in
        /// TabMain_SelectedTabChanging.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "info":
                    {
                        if (InfoView == null)
                        {
                            InfoView = new PatientInsInfoView();
                            InfoView.Initialize(PatientID, PatientInsID);
                            InfoView.OnDelete += InfoView_OnDelete;
                            InfoView.OnCopy += InfoView_OnCopy;
							InfoView.OnCarrierChanged += InfoView_OnCarrierChanged;
                        }
                        LoadControl(InfoView);
                        break;
                    }
                case "coverage":
                    {
                        if (CoverageView == null)
                        {
                            CoverageView = new InsCoverageView();
                            CoverageView.Initialize(PatientID, PatientInsID);
                            CoverageView.OnCopyFromCarrier += CoverageView_OnCopyFromCarrier;
                            CoverageView.OnCarrierSetup += CoverageView_OnCarrierSetup;
                            CoverageView.Dock = DockStyle.Fill;
                        }
                        LoadControl(CoverageView);
                        break;
                    }
            }
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// The child's arguments are replaced with this record's ID, so the owner knows which tab
        /// to remove.
        /// </summary>
        private void InfoView_OnDelete(object sender, System.EventArgs e)
        { OnDelete?.Invoke(sender, new IntEventArgs(this.PatientInsID)); }

        private void InfoView_OnCopy(object sender, System.EventArgs e)
        { OnCopy?.Invoke(sender, new IntEventArgs(this.PatientInsID)); }

        private void InfoView_OnCarrierChanged(object sender, IdChangedEventArgs e)
        { OnCarrierChanged?.Invoke(sender, e); }

        /// <summary>
        /// Copies the carrier's coverage values into the view. Any failure is shown to the user and
        /// not rethrown.
        /// </summary>
        private void CoverageView_OnCopyFromCarrier(object sender, EventArgs e)
        {
            try
            {
                CoverageView.ReloadValues(TheUser.Location.GetCarrierCoverages(CarrierID));
            }
            catch (Exception Ex)
            {
                Methods.DisplayEx(Ex, "PatientInsView.CopyFromCarrier");
            }
        }
        private void CoverageView_OnCarrierSetup(object sender, EventArgs e)
        {
            TheUser.LoadCarrier(CarrierID, CarrierTab.Coverage);
        }

        #endregion

        #endregion
    }
}
