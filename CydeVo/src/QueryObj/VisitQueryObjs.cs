/*
 * Request shapes for reading, creating, updating, copying and deleting visit records and their
 * hidden markers. Each class only holds values. Dates travel as plain strings, and nothing here
 * parses or checks their format. Numeric IDs are 0 and flags are false when unset. The same member
 * name sometimes has a different type in different classes, so code that maps one request onto
 * another must convert rather than assign.
 */
namespace CydeVo.QueryObj
{
    public class UpdateVisitTypeQueryObj
    {
        public string Code { get; set; }

        public bool Exam { get; set; }

        public bool Treating { get; set; }
    }

    public class GetPatientVisitListQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }

        public int DoctorID { get; set; }

        public bool CheckedInOnly { get; set; }
    }

    public class GetPatientVisitListIncompleteQueryObj
    {
        public int DoctorID { get; set; }

        public string VisitDateFrom { get; set; }

        public string VisitDateTo { get; set; }

        public bool SignedInOnly { get; set; }
    }

    public class GetPatientVisitListForPatientQueryObj
    {
        public int PatientID { get; set; }

        public string VisitDate { get; set; }
    }

    public class GetTimelineQueryObj
    {
        public int PatientCaseID { get; set; }

        public string DateFrom { get; set; }
    }

    public class GetVisitListUntilQueryObj
    {
        public int PatientCaseID { get; set; }

        /// <summary>
        /// Complete is an int here and in the other list queries, while UpdateVisitCompleteQueryObj
        /// uses a bool of the same name, so a bool source must be converted before it is set.
        /// </summary>
        public int Complete { get; set; }

        public string DateTo { get; set; }
    }

    /// <summary>
    /// Holds the same PatientCaseID, Complete and DateTo members as GetVisitListUntilQueryObj, plus
    /// a FacilityID and a PatientID.
    /// </summary>
    public class GetPreviousVisitsQueryObj
    {
        public int FacilityID { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public int Complete { get; set; }

        public string DateTo { get; set; }
    }

    public class GetVisitListQueryObj
    {
        public int PatientCaseID { get; set; }

        public int Complete { get; set; }
    }

    public class GetPatientVisitObjectsQueryObj
    {
        public int PatientID { get; set; }

        public string DateFrom { get; set; }
    }

    public class GetVisitQueryObj
    {
        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class GetVisitDataQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class GetLastVisitIDQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class InsertVisitQueryObj
    {
        public string User { get; set; }

        public int PatientCaseID { get; set; }

        public int TreatProvID { get; set; }

        public string VisitDate { get; set; }

        /// <summary>
        /// Hidden, Exam, Treating and NoVisit all default to false, so an object that sets none of
        /// them sends all four as false.
        /// </summary>
        public bool Hidden { get; set; }

        public bool Exam { get; set; }

        public bool Treating { get; set; }

        public bool NoVisit { get; set; }
    }

    public class UpdateVisitQueryObj
    {
        public int ID { get; set; }

        /// <summary>
        /// Visit is a reference that starts null, so a request built without it carries no visit
        /// data alongside its ID.
        /// </summary>
        public CydeVo.Model.VisitAll Visit { get; set; }
    }

    public class UpdateVisitExamTreatingQueryObj
    {
        public int ID { get; set; }

        public bool Exam { get; set; }

        public bool Treating { get; set; }
    }

    public class UpdateVisitFieldQueryObj
    {
        public int ID { get; set; }

        /// <summary>
        /// Field names the target by string, and Value is typed object, so value types arrive
        /// boxed. Nothing in this class checks that Value suits the named Field.
        /// </summary>
        public string Field { get; set; }

        public object Value { get; set; }
    }

    public class UpdateVisitCompleteQueryObj
    {
        public int ID { get; set; }

        public bool Complete { get; set; }
    }

    public class DeleteVisitQueryObj
    {
        public int VisitID { get; set; }

        public string User { get; set; }

        public bool DeleteDocument { get; set; }
    }

    public class UpdateVisitRecordHiddenQueryObj
    {
        public int ID { get; set; }

        public bool Hidden { get; set; }
    }

    public class GetVisitHiddenByDateQueryObj
    {
        public string VisitDate { get; set; }
    }

    public class InsertVisitHiddenQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }

        public string User { get; set; }
    }

    public class DeleteVisitHiddenQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class UpdateVisitTpIDQueryObj
    {
        public int VisitID { get; set; }

        public int TpID { get; set; }
    }

    /// <summary>
    /// Names a previous visit and a target visit, plus one bool per section. Every section flag
    /// defaults to false, so an object that sets none of them selects no section.
    /// </summary>
    public class CopyVisitDataQueryObj
    {
        public int SourceFacilityID { get; set; }
        
        public int PrevVisitID { get; set; }

        public int VisitID { get; set; }

        public bool SubluxPalpsObs { get; set; }

        public bool Rom { get; set; }

        public bool Ortho { get; set; }

        public bool Posture { get; set; }

        public bool Hsms { get; set; }

        public bool Neuro { get; set; }

        public bool Exams { get; set; }

        public bool AddInfo { get; set; }

        public bool ObveTro { get; set; }

        public bool Modalities { get; set; }

        public bool Ex { get; set; }

        public bool Story { get; set; }

        /// <summary>
        /// IncludeShi and IncludeObvetroOverrides are separate from the section flags they
        /// qualify.
        /// </summary>
        public bool IncludeShi { get; set; }

        public bool IncludeObvetroOverrides { get; set; }
    }
    /// <summary>
    /// Mirrors several section flags of CopyVisitDataQueryObj as ints rather than bools. It has no
    /// Hsms, AddInfo, IncludeShi or IncludeObvetroOverrides member, and no previous visit or source
    /// facility, so those values have no counterpart here.
    /// </summary>
    public class CopyDataToVisitQueryObj
    {
        public int VisitID { get; set; }
        public int SubluxPalpsObs { get; set; }
        public int Rom { get; set; }
        public int Ortho { get; set; }
        public int Posture { get; set; }
        public int Neuro { get; set; }
        public int Exams { get; set; }
        public int ObveTro { get; set; }
        public int Modalities { get; set; }
        public int Ex { get; set; }
        public int Story { get; set; }
    }

    public class GetPatientVisitStatusQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class UpdateVisitTreatProvIDQueryObj
    {
        public int VisitID { get; set; }

        public int TreatProvID { get; set; }
    }

    /// <summary>
    /// Carries kiosk and portal IDs alongside the visit and the target case; any of them left unset
    /// stays 0.
    /// </summary>
    public class ChangeVisitCaseQueryObj
    {
        public int VisitID { get; set; }
        public int KioskID { get; set; }
        public int PortalID { get; set; }    
        
        public int PatientCaseID { get; set; }
    }
}
