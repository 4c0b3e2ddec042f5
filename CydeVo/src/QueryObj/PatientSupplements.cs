/*
 * Parameter objects for patient supplements: a list read with an ActiveOnly filter, an insert, a
 * full update, and an update of the Active flag alone.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPatientSupplementsQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
    }

    public class InsertPatientSupplementQueryObj
    {
        public int PatientID { get; set; }
        public string ReportDate { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool Active { get; set; }
        public string Form { get; set; }
        public string Dosage { get; set; }
        public string Frequency { get; set; }
    }

    public class UpdatePatientSupplementQueryObj
    {
        public int ID { get; set; }
        public string ReportDate { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// InactiveDate is nullable and is set separately from Active; the class does not tie one
        /// to the other.
        /// </summary>
        public DateTime? InactiveDate { get; set; }
        public string Form { get; set; }
        public string Dosage { get; set; }
        public string Frequency { get; set; }
    }

    public class UpdatePatientSupplementActiveQueryObj
    {
        public int ID { get; set; }
        public bool Active { get; set; }
    }
}
