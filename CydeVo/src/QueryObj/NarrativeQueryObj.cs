/*
 * Request shapes for narrative reports: inserting one for a patient case, updating its report
 * date, portal, document, case link and coded values, and looking up the first exam date, first
 * exam ortho and diagnosis lists, and first and last visit prognosis for a case.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertNarrativeQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime ReportDate { get; set; }
    }

    public class UpdateNarrativeReportDateQueryObj
    {
        public int ID { get; set; }
        public DateTime ReportDate { get; set; }
    }

    public class UpdateNarrativePortalIDQueryObj
    {
        public int ID { get; set; }
        public int PortalID { get; set; }
    }

    public class UpdateNarrativeDocumentIDQueryObj
    {
        public int ID { get; set; }
        public int DocumentID { get; set; }
    }

    public class UpdateNarrativePatientCaseIDQueryObj
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
    }

    /// <summary>
    /// A value is addressed by NarrativeID plus a text Code, so one shape sets any coded entry.
    /// </summary>
    public class UpdateNarrativeValueQueryObj
    {
        public int NarrativeID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }

    public class GetFirstExamDateQueryObj
    {
        public int PatientCaseID { get; set; }
        /// <summary>
        /// DateFrom is non-nullable, so an unset value reaches the query as DateTime.MinValue.
        /// </summary>
        public DateTime DateFrom { get; set; }
    }

    public class GetFirstExamOrthoListQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime DateFrom { get; set; }
    }

    public class GetFirstExamDiagListQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime DateFrom { get; set; }
    }

    public class GetFirstVisitPrognosisQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// The prognosis lookups take both bounds as required DateTime, unlike the first exam
        /// lookups, which take only DateFrom.
        /// </summary>
        public DateTime DateTo { get; set; }
    }

    public class GetLastVisitPrognosisQueryObj
    {
        public int PatientCaseID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
