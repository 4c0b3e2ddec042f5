/*
 * Parameter bags for inserting, updating and deleting Tp records; apart from the insert bag, each
 * is keyed by an integer ID and changes one field or a small group of fields. Dates come in mixed
 * forms: entered and expiry dates are nullable DateTime, while the update bags take StartDate as a
 * string.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertTpQueryObj
    {
        public int PatientCaseID { get; set; }
        public int Visits { get; set; }
        /// <summary>
        /// Nullable, so an insert can leave the entered, start and expiry dates unset as null.
        /// </summary>
        public DateTime? VisitDateEntered { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? ExpDate { get; set; }
        /// <summary>
        /// Defaults to false when the caller does not set it.
        /// </summary>
        public bool NoReExam { get; set; }
        public string StageOfCare { get; set; }
        public string FreqDesc { get; set; }
    }

    /// <summary>
    /// Carries StageOfCare, ExpDate and NoReExam together; a caller that sets only one leaves the
    /// others at their defaults (null, null, false).
    /// </summary>
    public class UpdateTpStageOfCareQueryObj
    {
        public int ID { get; set; }
        public string StageOfCare { get; set; }
        public DateTime? ExpDate { get; set; }
        public bool NoReExam { get; set; }
    }

    public class UpdateTpStartDateQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// A string here, unlike the DateTime? StartDate on the insert bag.
        /// </summary>
        public string StartDate { get; set; }
    }

    public class UpdateTpDocumentIDQueryObj
    {
        public int ID { get; set; }
        public int DocumentID { get; set; }
    }

    public class UpdateTpPatientCaseIDQueryObj
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
    }

    public class UpdateTpNoReExamQueryObj
    {
        public int ID { get; set; }
        public bool NoReExam { get; set; }
    }

    /// <summary>
    /// StartDate is a string while ExpDate is a nullable DateTime, so the two dates arrive in
    /// different forms.
    /// </summary>
    public class UpdateTpDatesQueryObj
    {
        public int ID { get; set; }
        public string StartDate { get; set; }
        public DateTime? ExpDate { get; set; }
    }

    public class UpdateTpCompleteQueryObj
    {
        public int ID { get; set; }
        public bool Complete { get; set; }
    }

    public class UpdateTpVisitsQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Visits and FreqDesc travel together; an unset FreqDesc is null.
        /// </summary>
        public int Visits { get; set; }
        public string FreqDesc { get; set; }
    }

    public class UpdateTpExpDateQueryObj
    {
        public int ID { get; set; }
        public DateTime? ExpDate { get; set; }
    }

    public class DeleteTpQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Destroy defaults to false when not set.
        /// </summary>
        public bool Destroy { get; set; }
    }
}
