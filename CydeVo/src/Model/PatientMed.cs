/*
 * Records for medication search hits, recently used medications and a patient's medication
 * entries. Each constructor sets every string property to empty so that displayed text is never
 * null. PatientMed also carries the prescription details, signing state and an administered flag,
 * with nullable dates for the optional timestamps.
 */
using System;


namespace CydeVo.Model
{
    public class MedSearchResult
    {
        public MedSearchResult() { RXCUI = ""; TTY = ""; Name = ""; }
        public string RXCUI { get; set; }
        public string TTY { get; set; }
        public string Name { get; set; }
    }
    public class RecentPatientMed
    {
        public RecentPatientMed() { RXCUI = ""; CVXcode = ""; Name = ""; }
        public string RXCUI { get; set; }
        public string CVXcode { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// PatientMed holds all of its descriptive fields as strings, including Quantity, Dosage,
    /// Frequency and LastConfirmed, so they keep whatever text was entered rather than a parsed
    /// value.
    /// </summary>
    public class PatientMed
    {
        public PatientMed() {
            RXCUI = "";
            Name = "";
            Form = "";
            Quantity = "";
            Dosage = "";
            Instructions = "";
            Route = "";
            SignText = "";
            CVXcode = "";
            Frequency = "";
            LastConfirmed = "";
        }
        public int ID { get; set; }
        public int PatientID { get; set; }
        /// <summary>
        /// EntryDate and ReportDate are non-nullable and read as DateTime.MinValue until set.
        /// RxDate, RxDateEnd, InactiveDate and DateSigned stay null when unknown.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public DateTime ReportDate { get; set; }
        public bool None { get; set; }
        public string RXCUI { get; set; }
        public string Name { get; set; }
        public DateTime? RxDate { get; set; }
        public DateTime? RxDateEnd { get; set; }
        public bool Active { get; set; }
        public string Form { get; set; }
        public string Quantity { get; set; }
        public string Dosage { get; set; }
        /// <summary>
        /// Refills is numeric, unlike Quantity, and defaults to 0.
        /// </summary>
        public int Refills { get; set; }
        public string Instructions { get; set; }
        public string Route { get; set; }
        public DateTime? InactiveDate { get; set; }
        public int ProviderID { get; set; }
        public bool Signed { get; set; }
        public DateTime? DateSigned { get; set;  }
        public string SignText { get; set; }
        public bool CPOE { get; set; }
        public string CVXcode { get; set; }
        public bool Administered { get; set; }
        public string Frequency { get; set; }
        public string LastConfirmed { get; set; }
    }
}
