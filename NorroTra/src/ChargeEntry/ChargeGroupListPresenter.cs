/*
 * Sits between a charge-group list view and its consumer. The constructor subscribes to seven view
 * events, and each is re-raised as the presenter's own event with the presenter as sender. For
 * process, name-click and menu events, LocationID is first filled in from the data model. LoadData
 * fills the view with pending charge groups, either all of them or one patient's, and then raises
 * OnLoadComplete with the grid's total column width. Grid resizes raise that same event. VisitDate
 * and ChargeGroupID pass straight through to the view.
 */
using System;
using ZendeTor;
using CydeVo;
using NorroTra.Model;
using CydeVo.QueryObj;
using CydeVo.Model;                                                                                         

namespace NorroTra.Modules.ChargeEntry
{
    public class ChargeGroupListPresenter
    {
        #region Fields (4)
    
        // Immutable private reference to the date model.  
        private readonly UserData data;                                         

        #endregion Fields
        
        #region Constructors (1)

        // Main constructor. Sets references of the model and view and
        // relays the view's notifications.
        public ChargeGroupListPresenter(IChargeGroupListView view)                
        {   
            // The data model uses the current user's connection string and is also the source of
            // LocationID for relayed events.
            this.data = new UserData(TheUser.ConnectionString);                            
            
            this.View = view; 
            this.View.OnChargeGroupActivated += new System.EventHandler<PatientVisitEventArgs>(this.ChargeGroupActivated);
            this.View.OnNoData += new EventHandler(this.View_OnNoData);
            this.View.OnProcessCharges += new EventHandler<PatientVisitEventArgs>(this.ProcessCharges);
            this.View.OnRefresh += new EventHandler(this.Refresh);
            this.View.OnNameClicked += new EventHandler<PatientVisitEventArgs>(this.NameClicked);
            this.View.OnShowMenu += new EventHandler<PatientVisitEventArgs>(this.ShowMenu);
            // Resizes are reported through OnLoadComplete, so consumers receive the grid width
            // both after each load and on every resize.
            this.View.OnGridSized += new EventHandler<IntEventArgs>(View_GridSized);
        }

        private void View_GridSized(object sender, IntEventArgs e)
        {
            this.OnLoadComplete?.Invoke(this, e);
        }

        #endregion Constructors
        
        #region Properties (3)

        public IChargeGroupListView View { get; }

        /// <summary>
        /// Write-only; the date is stored on the view, not here.
        /// </summary>
        public DateTime VisitDate { set { this.View.VisitDate = value; } }

        public int ChargeGroupID
        {
            get { return this.View.CurrentChargeGroupID; }
            set { this.View.CurrentChargeGroupID = value; }
        }

        private IUserInfo TheUser => Constants.TheUser;
        #endregion Properties

        #region Events (8)

        public event EventHandler Disposed;
        public event EventHandler<LoadPatientEventArgs> OnLoadPatient;

        public event EventHandler<PatientVisitEventArgs> OnChargeGroupActivated;
        public event EventHandler<PatientVisitEventArgs> OnProcessCharges;   
        public event EventHandler<PatientVisitEventArgs> OnShowPatientPopup;
        public event EventHandler<PatientVisitEventArgs> OnShowMenu;
        public event EventHandler<IntEventArgs> OnLoadComplete;
        public event System.EventHandler OnNoData;
        public event EventHandler OnRefresh;
        
        #endregion Events

        #region Event Handlers (8)

        private void LoadPatient(object sender, LoadPatientEventArgs e)
        {
            OnLoadPatient?.Invoke(sender, e);
        }
        
        /// <summary>
        /// Relays the event that a patient was activated in the list.
        /// </summary>
        private void ChargeGroupActivated(object sender, PatientVisitEventArgs e)
        {
            OnChargeGroupActivated?.Invoke(this, e);
        }

        private void View_OnNoData(object sender, EventArgs e)
        {
            OnNoData?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// LocationID is written onto the same arguments object the view raised, before consumers
        /// see it.
        /// </summary>
        private void ProcessCharges(object sender, PatientVisitEventArgs e)
        {
            e.LocationID = data.LocationID;
            OnProcessCharges?.Invoke(this, e);
        }

        private void Refresh(object sender, System.EventArgs e)
        {
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A name click is re-raised under a different name, OnShowPatientPopup.
        /// </summary>
        private void NameClicked(object sender, PatientVisitEventArgs e)
        {
            e.LocationID = data.LocationID;
            OnShowPatientPopup?.Invoke(this, e);
        }

        private void ShowMenu(object sender, PatientVisitEventArgs e)
        {
            e.LocationID = data.LocationID;
            OnShowMenu?.Invoke(this, e);
        }

        #endregion Event Handlers
        
        #region Methods (3)
        
        /// <summary>
        /// A PatientID of 0 or less loads every pending charge group; a positive ID loads only that
        /// patient's. The width is read from the view after the grid is filled.
        /// </summary>
        public void LoadData(int PatientID = 0)
        {
            if (PatientID > 0)
                View.LoadData(data.GetPendingChargeGroupList(PatientID));
            else
                View.LoadData(data.GetPendingChargeGroupList());

            this.OnLoadComplete?.Invoke(this, new IntEventArgs(this.View.GridTotalColumnWidth));
        }

        public void SelectChargeDate(PatientChargeDateQueryObj pcd)
        {
            View.SelectChargeDate(pcd);
        }

        /// <summary>
        /// Disposed is invoked without a null check and on every call, so a subscriber must be
        /// attached before disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
            
           this.Disposed(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion Methods

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls
        #endregion
    }
}
