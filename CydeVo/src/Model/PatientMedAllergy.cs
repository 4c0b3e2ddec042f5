/*
 * Holds allergy and supplement entries tied to a patient by PatientID. Each entry has an Active
 * flag and a nullable InactiveDate. Each constructor sets every string property to empty text, so
 * a new entry never exposes a null string until a caller assigns one.
 */
using System;

namespace CydeVo.Model
{
    public class PatientMedAllergy
    {
        public PatientMedAllergy()
        {
            RXCUI = "";
            Name = "";
            Symptoms = "";
            UNII = "";
            CVXcode = "";
            LastConfirmed = "";

        }
        public int ID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime? ReportDate { get; set; }
        public bool None { get; set; }
        public string RXCUI { get; set; }
        public string Name { get; set; }
        public string Symptoms { get; set; }
        public string UNII { get; set; }
        public bool Active { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string CVXcode { get; set; }
        public string LastConfirmed { get; set; }
    }
    public class PatientSupplement
    {
        public PatientSupplement()
        {
            Name = "";
            Notes = "";
            Form = "";
            Dosage = "";
            Frequency = "";
        }
        public int ID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// ReportDate is non-nullable here, unlike PatientMedAllergy's, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ReportDate { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool Active { get; set; }
        public bool None { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string Form { get; set; }
        public string Dosage { get; set; }
        public string Frequency { get; set; }

    }
}
