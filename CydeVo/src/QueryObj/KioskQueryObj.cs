/*
 * Request shapes for kiosk sessions: creating one for a patient case, finding one by visit date,
 * setting or deleting problem values by code, flagging a new problem, setting progress intervals
 * per kiosk type, applying a kiosk to a visit and listing questions.
 */
using System;

namespace CydeVo.QueryObj
{
    public class CreateKioskSessionQueryObj
    {
        public int PatientCaseID { get; set; }
        public int KioskTypeID { get; set; }
        public string Room { get; set; }
    }

    public class GetKioskSessionByVisitDateQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
    }

    public class UpdateKioskProblemValueQueryObj
    {
        public int KioskID { get; set; }
        public int ProblemID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Matches the update shape minus Value, so a value is located by kiosk, problem and code.
    /// </summary>
    public class DeleteKioskProblemValueQueryObj
    {
        public int KioskID { get; set; }
        public int ProblemID { get; set; }
        public string Code { get; set; }
    }

    public class UpdateKioskNewProblemQueryObj
    {
        public int KioskID { get; set; }
        public bool Value { get; set; }
    }

    public class UpdateKioskProgressTypeQueryObj
    {
        public int KioskTypeID { get; set; }
        /// <summary>
        /// Each interval is an int paired with a units string, for active and maint separately; the
        /// units text is not checked here.
        /// </summary>
        public int ActiveInterval { get; set; }
        public string ActiveUnits { get; set; }
        public int MaintInterval { get; set; }
        public string MaintUnits { get; set; }
    }

    public class ApplyKioskToVisitQueryObj
    {
        public int VisitID { get; set; }
        public int KioskID { get; set; }
    }

    public class GetOatQuestionListQueryObj
    {
        public int OatID { get; set; }
        public int KioskID { get; set; }
        public int ProblemID { get; set; }
    }
}
