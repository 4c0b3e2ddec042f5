using System;

namespace ZendeTor
{
    /// <summary>
    /// Host view of a whole visit; the events ask the host to open forms, patients or other visits.
    /// </summary>
    public interface IVisitView : IDisposable
    {
        event EventHandler OnComplete;
        /// <summary>
        /// Raised when the visit itself completes, separate from OnComplete which ends the view.
        /// </summary>
        event EventHandler<VisitEventArgs> OnVisitComplete;
        /// <summary>
        /// Carries the integer id of the visit that was deleted.
        /// </summary>
        event EventHandler<IntEventArgs> OnVisitDeleted;
        event EventHandler<TextEventArgs> OnHasTitle;
        event EventHandler<FormEventArgs> OnLoadForm;
        event EventHandler<IdEventArgs> OnLoadVisit;
        event EventHandler<ControlEventArgs> OnShowMdiForm;
        event EventHandler<IdEventArgs> OnShowPatientInfo;
        event EventHandler<IdEventArgs> OnShowPatientMenu;

        /// <summary>
        /// This function is the entry point for a visit.
        /// </summary>
        /// <param name="vd"></param>
        /// <param name="DoctorID"></param>
        /// <param name="ReturnTo"></param>
        void Initialize(IVisitData vd, int DoctorID, string ReturnTo = "");
    }
}
