/*
 * Declares a vitals view. Initialize takes data access, patient and doctor ids, an optional
 * VisitDate defaulting to null, and FinVisible defaulting to true.
 */
using System;
using CydeVo;

namespace ZendeTor
{
    public interface IVitalView
    {
        bool CanClose { get; set; }
        event EventHandler OnComplete;

        void CloseControl();
        void Initialize(IEhrDataAccess db, int PatientID, int DoctorID, 
            DateTime? VisitDate = null, bool FinVisible = true);
    }
}
