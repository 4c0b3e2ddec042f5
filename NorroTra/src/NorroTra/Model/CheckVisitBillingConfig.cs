/*
 * Carries a case ID, a visit date and options for a visit billing check. TherapyLogSigned stays at
 * -1 unless the int overload supplies another value, and LoadCharges is true only when the bool
 * overload passes true.
 */
using System;

namespace NorroTra.Model
{
    public class CheckVisitBillingConfig
    {
        #region Init
        public CheckVisitBillingConfig() { TherapyLogSigned = -1; }
        public CheckVisitBillingConfig(int patientCaseID, DateTime visitDate)
        {
            PatientCaseID = patientCaseID;
            VisitDate = visitDate;
            TherapyLogSigned = -1;
        }
        public CheckVisitBillingConfig(int patientCaseID, DateTime visitDate, int therapyLogSigned)
        {
            PatientCaseID = patientCaseID;
            VisitDate = visitDate;
            TherapyLogSigned = therapyLogSigned;
        }
        public CheckVisitBillingConfig(int patientCaseID, DateTime visitDate, bool loadCharges)
        {
            PatientCaseID = patientCaseID;
            VisitDate = visitDate;
            LoadCharges = loadCharges;
        }
        #endregion

        #region Properties
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public bool LoadCharges { get; set; }
        /// <summary>
        /// The initializer sets -1 before any constructor body runs, so the bool overload, which
        /// never touches it, still leaves -1.
        /// </summary>
        public int TherapyLogSigned { get; set; } = -1;
        #endregion
    }
}
