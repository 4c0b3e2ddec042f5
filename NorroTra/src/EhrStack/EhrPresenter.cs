/*
 * Opens and tracks the tabs of one EHR window: a single stack tab and at most one visit tab, both
 * placed in the EhrMain form. Start builds the stack view on first use and loads it from Db. A
 * stack StartVisit event or a visit LoadVisit event replaces any current visit view with a new
 * one. Most other view events are passed on through the presenter's own events, some with the
 * presenter as sender and some with the view's. Closing EhrMain disposes the views, the form and
 * Db, then raises Disposed.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using NorroTra.Modules.EhrVisit;
using ControlEventArgs = ZendeTor.ControlEventArgs;


namespace NorroTra.Modules.EhrStack
{
    public class EhrPresenter : IDisposable, IEhrPresenter
    {
        #region Constructor

        /// <summary>
        /// The owner of db is this presenter from here on, since Dispose disposes it.
        /// </summary>
        public EhrPresenter(IEhrDataAccess db, string stack_title)
        {
            Db = db;

            StackTitle = stack_title;

            // The returned form must be a ControlForm that is also a Form, or these casts throw.
            // Closing it is what ends this presenter's life.
            EhrMain = Methods.InitializeForm();
            ((Form)(ControlForm)EhrMain).FormClosed += EhrMain_FormClosed;
        }
        #endregion

        #region Properties

        public IControlForm EhrMain { get; private set; }

        public IEhrDataAccess Db { get; private set; }

        public IStackView StackView {  get { return Stack_View; } }

        /// <summary>
        /// Read from Constants on every access, so it always follows the current user rather than
        /// the one at construction time.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        private string StackTitle { get; set; }


        #endregion


        #region Events

        public event EventHandler<LoadTherapyLogEventArgs> OnShowTherapyLog;

        public event EventHandler<IdEventArgs> OnShowPatientInfo;

        public event EventHandler<IdEventArgs> OnShowPatientMenu;

        public event EventHandler<ControlEventArgs> OnShowMdiForm;

        public event EventHandler<FormEventArgs> OnLoadForm;

        public event EventHandler OnShowSystemSetup;

        public event EventHandler<DateEventArgs> OnShowHistory;

        #endregion


        #region Public Methods

        /// <summary>
        /// Shows the stack tab, creating and loading it if needed. Calling it again only brings the
        /// existing tab back into view.
        /// </summary>
        public void Start()
        {
            LoadStack();
        } // Start

        public void RefreshScoreboard()
        {
            // The stack view may never have been created or may already be disposed. In either
            // case the refresh is skipped rather than throwing.
            if (Stack_View != null && !((UserControl)Stack_View).IsDisposed)
            {
                Stack_View.RefreshScoreboard();
            }
        } // RefreshScoreboard

        #endregion


        #region Private Methods

        /// <summary>
        /// Start Visit Based on Visit Data passed.
        /// </summary>
        /// <param name="DoctorID">ID of doctor doing the visit</param>
        /// <param name="Title">Title of visit -- used for header</param>
        /// <param name="Vd">Visit Data -- NULL to create new visit from scratch</param>
        public void StartVisit(int DoctorID, string Title, IVisitData Vd)
        {
            // A previous visit view is unhooked and disposed before the new one is made, so only
            // one visit tab is live at a time. Its Disposed event then runs VisitView_Disposed
            // against this same view, because the field is cleared only afterwards.
            if (Visit_View != null)
            {
                Visit_View.OnHasTitle -= Visit_OnHasTitle;
                Visit_View.OnComplete -= Visit_Complete;
                Visit_View.OnShowMdiForm -= Visit_ShowMdiForm;
                Visit_View.OnShowPatientInfo -= Visit_ShowPatientInfo;
                Visit_View.OnShowPatientMenu -= Visit_ShowPatientMenu;
                Visit_View.OnLoadVisit -= Visit_LoadVisit;
                Visit_View.OnLoadForm -= Visit_LoadForm;

                if (Visit_View is VisitView)
                {
                    ((VisitView)Visit_View).OnNewDefaultCase -= Visit_NewDefaultCase;
                } 
                else if (Visit_View is VisitView2)
                {
                    ((VisitView2)Visit_View).OnNewDefaultCase -= Visit_NewDefaultCase;
                }

                ((UserControl)Visit_View).Dispose();
                Visit_View = null;
            }

            // The view type comes from the user, so it may be a VisitView or a VisitView2. Only
            // those two concrete types get the OnNewDefaultCase hook.
            Visit_View = TheUser.GetVisitView();
            // The control is placed in the MDI before Initialize is called.
            AddControl((Control)Visit_View, Title);
            Visit_View.Initialize(Vd, DoctorID, "");
            Visit_View.OnHasTitle += Visit_OnHasTitle;
            Visit_View.OnComplete += Visit_Complete;
            Visit_View.OnVisitComplete += Visit_VisitComplete;
            Visit_View.OnVisitDeleted += Visit_VisitDeleted;
            Visit_View.OnShowMdiForm += Visit_ShowMdiForm;
            Visit_View.OnShowPatientInfo += Visit_ShowPatientInfo;
            Visit_View.OnShowPatientMenu += Visit_ShowPatientMenu;
            Visit_View.OnLoadVisit += Visit_LoadVisit;
            Visit_View.OnLoadForm += Visit_LoadForm;

            if (Visit_View is VisitView)
            {
                ((VisitView)Visit_View).OnNewDefaultCase += Visit_NewDefaultCase;
            }
            else if (Visit_View is VisitView2)
            {
                ((VisitView2)Visit_View).OnNewDefaultCase += Visit_NewDefaultCase;
            }

            ((UserControl)Visit_View).Disposed += VisitView_Disposed;
        } // StartVisit

        /// <summary>
        /// Add control to MDI, see if already present, if so select the tab
        /// Otherwise, add it as a new tab with the provided title.
        /// </summary>
        /// <param name="ctrl">MDI control to add to MDI as MdiForm</param>
        /// <param name="title">Title of MDI tab or Window Title</param>
        private void AddControl(Control ctrl, string title)
        {
            EhrMain.AddControl(ctrl, title, true);
        } // AddControl

        private void LoadStack()
        {
            bool LoadData = false;

            // A stack view disposed elsewhere, for example by closing its tab, is dropped here so
            // that a fresh one is built below.
            if (Stack_View != null && ((UserControl)Stack_View).IsDisposed)
            {
                Stack_View = null;
            }

            if (Stack_View == null)
            {
                LoadData = true;
                Stack_View = TheUser.GetStackView();

                Stack_View.OnLoadForm += StackView_LoadForm;
                Stack_View.OnStartVisit += StackView_StartVisit;
                Stack_View.OnShowPatientMenu += StackView_ShowPatientMenu;
                Stack_View.OnStartTherapyLog += StackView_StartTherapyLog;
                Stack_View.OnShowSystemSetup += StackView_ShowSystemSetup;
                Stack_View.OnShowHistory += StackView_ShowHistory;
                ((UserControl)Stack_View).Disposed += StackView_Disposed;
            }

            // Runs on every call, so an existing stack tab is re-added or selected with StackTitle
            // as its title.
            AddControl((Control)Stack_View, StackTitle);

            // Data is loaded only for a newly created view, and only after it is in the MDI.
            // Re-showing an existing stack therefore keeps its current state without a reload.
            if (LoadData)
            {
                Stack_View.Initialize(Db);
            }
        } // LoadStack

        private void StartTherapyLog(int TherapyLogID, DateTime VisitDate, string Title, bool Read_Only, string ReturnTo)
        {
            // The location ID comes from the current user's location, not from the caller.
            // ReturnTo is set as a property because the constructor does not take it.
            LoadTherapyLogEventArgs e = new LoadTherapyLogEventArgs(MyLoc.ID, TherapyLogID, VisitDate, Title, Read_Only)
            {
                ReturnTo = ReturnTo
            };

            // With no subscriber the request is silently dropped.
            if (OnShowTherapyLog != null)
            {
                OnShowTherapyLog(this, e);
            }
        } // StartTherapyLog

        /// <summary>
        /// If EhrMain gets closed, that's the end of it.  So dispose of everything in it.
        /// </summary>
        /// <param name="sender">object -- the form (EhrMain)</param>
        /// <param name="e"></param>
        private void EhrMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        #endregion


        #region StackView Event Handlers

        private void StackView_LoadForm(object sender, FormEventArgs e)
        {
            OnLoadForm?.Invoke(this, e);
        }

        private void StackView_StartVisit(object sender, LoadVisitEventArgs e)
        {
            StartVisit(e.DoctorID, e.Title, e.VisitData);
        }

        private void StackView_StartTherapyLog(object sender, LoadTherapyLogEventArgs e)
        {
            // Logs opened from the stack are tagged with ReturnTo "Stack".
            StartTherapyLog(e.ID, e.VisitDate, e.Title, e.ReadOnly, "Stack");
        } // StackView_StartTherapyLog

        private void StackView_ShowHistory(object sender, DateEventArgs e)
        {
            // The stack view's sender is passed through unchanged. The patient-menu and load-form
            // handlers, by contrast, substitute the presenter as sender.
            OnShowHistory?.Invoke(sender, e);
        }

        private void StackView_ShowSystemSetup(object sender, EventArgs e)
        {
            OnShowSystemSetup?.Invoke(sender, e);
        } // StackView_ShowSystemSetup

        private void StackView_ShowPatientMenu(object sender, IdEventArgs e)
        {
            OnShowPatientMenu?.Invoke(this, e);
        }

        #endregion

        #region VisitView Event Handlers

        private void Visit_OnHasTitle(object sender, TextEventArgs e)
        {
            // Whatever title the visit reports becomes the title of the whole EhrMain window.
            EhrMain.Title = e.Value;
        }

        private void Visit_LoadForm(object sender, FormEventArgs e)
        {
            OnLoadForm?.Invoke(sender, e);
        }

        private void Visit_Complete(object sender, EventArgs e)
        {
            // The stack tab is brought back first, then the finished visit is disposed. Disposal
            // runs while Visit_View still refers to it, so VisitView_Disposed can unhook it before
            // the field is cleared.
            LoadStack();

            ((UserControl)Visit_View).Dispose();
            Visit_View = null;
        }

        private void Visit_VisitComplete(object sender, VisitEventArgs e)
        {
            // The visit's outcome is forwarded to the stack view. If no stack view exists, it is
            // ignored.
            StackView?.VisitComplete(e.VisitDate, e.PatientCaseID, e.VisitID, e.SendToTherapy, e.ChargeGroupID, e.ChargeGroupComplete);
        }

        private void Visit_VisitDeleted(object sender, IntEventArgs e)
        {
            StackView?.VisitDeleted(e.Value);
        }

        private void Visit_ShowPatientInfo(object sender, IdEventArgs e)
        {
            OnShowPatientInfo?.Invoke(this, e);
        }

        private void Visit_ShowPatientMenu(object sender, IdEventArgs e)
        {
            OnShowPatientMenu?.Invoke(this, e);
        }

        private void Visit_ShowMdiForm(object sender, ControlEventArgs e)
        {
            OnShowMdiForm?.Invoke(sender, e);
        }

        private void VisitPresenter_ShowControl(object sender, ControlEventArgs e)
        {
            AddControl(e.Control, e.Control.Text);
        }

        private void Visit_LoadVisit(object sender, IdEventArgs e)
        {
            // The visit's data is read from Db synchronously by ID. StartVisit then replaces the
            // current visit tab with one for this visit.
            VisitData Vd = new VisitData(Db, e.ID);
            Vd.LoadData();

            StartVisit(e.DoctorID, e.Description, Vd);
        } // Visit_LoadVisit

        private void Visit_NewDefaultCase(object sender, IdEventArgs e)
        {
            // New default cases are handled by the user's main presenter, not by this window.
            TheUser.MainPresenter.NewDefaultCase(e.PatientID, e.ID, e.LastID);
        } // Visit_NewDefaultCase

        #endregion

        #region Local Event Handlers

        #region IDispose Support

        private bool disposedValue;
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The flag is set before anything is disposed. A nested Dispose call, from any
                // handler these disposals trigger, therefore returns at once, and Disposed fires
                // only once.
                disposedValue = true;
                if (disposing)
                {
                    // Teardown runs in this order: visit view, stack view, form, and Db last. Each
                    // view's Disposed handler unhooks it from this presenter along the way.
                    if (Visit_View != null && !((UserControl)Visit_View).IsDisposed)
                    {
                        ((UserControl)Visit_View).Dispose();
                    }

                    if (Stack_View != null && !((UserControl)Stack_View).IsDisposed)
                    {
                        ((UserControl)Stack_View).Dispose();
                    }

                    if (EhrMain != null && !((Form)EhrMain).IsDisposed)
                    {
                        ((Form)EhrMain).Dispose();
                    }

                    Db?.Dispose();
                }

                disposedValue = true;
                // Raised even when disposing is false. Listeners are told the presenter is
                // finished, not just that managed objects were released.
                Disposed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public event EventHandler Disposed;

        /// <summary>
        /// Removes this presenter's handlers from the disposed stack view, so the view no longer
        /// refers back to it.
        /// </summary>
        private void StackView_Disposed(object sender, EventArgs e)
        {
            Stack_View.OnLoadForm -= StackView_LoadForm;
            Stack_View.OnStartVisit -= StackView_StartVisit;
            Stack_View.OnShowPatientMenu -= StackView_ShowPatientMenu;
            Stack_View.OnStartTherapyLog -= StackView_StartTherapyLog;
            Stack_View.OnShowSystemSetup -= StackView_ShowSystemSetup;
            Stack_View.OnShowHistory -= StackView_ShowHistory;
        }

        private void VisitView_Disposed(object sender, EventArgs e)
        {
            Visit_View.OnHasTitle -= Visit_OnHasTitle;
            Visit_View.OnComplete -= Visit_Complete;
            Visit_View.OnShowMdiForm -= Visit_ShowMdiForm;
            Visit_View.OnShowPatientInfo -= Visit_ShowPatientInfo;
            Visit_View.OnShowPatientMenu -= Visit_ShowPatientMenu;
            Visit_View.OnLoadVisit -= Visit_LoadVisit;
            Visit_View.OnLoadForm -= Visit_LoadForm;

            if (Visit_View is VisitView)
            {
                ((VisitView)Visit_View).OnNewDefaultCase -= Visit_NewDefaultCase;
            }
            else if (Visit_View is VisitView2)
            {
                ((VisitView2)Visit_View).OnNewDefaultCase -= Visit_NewDefaultCase;
            }
        }
        /// <summary>
        /// True once Dispose has started, including while its cleanup is still running.
        /// </summary>
        public bool IsDisposed
        {
            get { return disposedValue; }
        }

        #endregion


        #endregion

        #region MDI Tabs

        /// <summary>
        /// Null whenever no visit is open. Set by StartVisit and cleared when a visit completes or
        /// is replaced.
        /// </summary>
        private IVisitView Visit_View;
        /// <summary>
        /// Created lazily by LoadStack and replaced only after it has been disposed.
        /// </summary>
        private IStackView Stack_View;

        #endregion
    }
}
