/*
 * Presenter contract exposing data access, the main control form and a stack view, raising events
 * that request forms, patient screens, the therapy log, setup and history, and offering Start,
 * StartVisit and RefreshScoreboard.
 */
using System;
using System.Windows.Forms;

namespace ZendeTor {
    public interface IEhrPresenter {
        IEhrDataAccess Db { get; }
        IControlForm EhrMain { get; }
        bool IsDisposed { get; }
        IStackView StackView { get; }

        event EventHandler Disposed;
        event EventHandler<FormEventArgs> OnLoadForm;
        event EventHandler<ControlEventArgs> OnShowMdiForm;
        event EventHandler<IdEventArgs> OnShowPatientInfo;
        event EventHandler<IdEventArgs> OnShowPatientMenu;
        event EventHandler<LoadTherapyLogEventArgs> OnShowTherapyLog;
        event EventHandler OnShowSystemSetup;
        event EventHandler<DateEventArgs> OnShowHistory;

        void Dispose();
        void Start();

        void StartVisit(int DoctorID, string Title, IVisitData VisitData);

        void RefreshScoreboard();
    }
}
