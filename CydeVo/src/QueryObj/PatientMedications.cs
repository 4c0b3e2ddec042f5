/*
 * Parameter objects for reading and writing patient medications and medication allergies, each a
 * settable property bag. The list classes pair a PatientID with ActiveOnly and IncludeNone flags,
 * and the ByDate forms add a RefDate string. Report and reference dates are strings here, so these
 * types do not check their format. The update classes omit the Active and None flags; deactivation
 * and confirmation each have their own class, keyed by ID.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetPatientMedListQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
        public bool IncludeNone { get; set; }
    }

    public class GetPatientMedListByDateQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
        public bool IncludeNone { get; set; }
        public string RefDate { get; set; }
    }

    public class GetPatientMedAllergyListQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
        public bool IncludeNone { get; set; }
    }

    /// <summary>
    /// Unlike the other allergy list classes, this one has no ActiveOnly or IncludeNone flag, only
    /// a ReportDate string.
    /// </summary>
    public class GetPatientMedAllergyByDateQueryObj 
    {
        public int PatientID { get; set; }
        public string ReportDate { get; set; }
    }

    public class GetPatientMedAllergyListByDateQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
        public bool IncludeNone { get; set; }
        public string RefDate { get; set; }
    }

    public class InsertPatientMedQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string ReportDate { get; set; }
        /// <summary>
        /// None is a separate bool from Active, and both default to false.
        /// </summary>
        public bool None { get; set; }
        public string RXCUI { get; set; }
        public string CVXcode { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// RxDate and RxDateEnd are nullable, so either can be left null, and nothing here requires
        /// the end to come after the start.
        /// </summary>
        public DateTime? RxDate { get; set; }
        public DateTime? RxDateEnd { get; set; }
        public bool Active { get; set; }
        public string Form { get; set; }
        public string Quantity { get; set; }
        public string Dosage { get; set; }
        public string Frequency { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// Refills defaults to 0 when unset.
        /// </summary>
        public int Refills { get; set; }
        public string Instructions { get; set; }
    }

    public class UpdatePatientMedQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
        public string ReportDate { get; set; }
        public string RXCUI { get; set; }
        public string CVXcode { get; set; }
        public string Name { get; set; }
        public DateTime? RxDate { get; set; }
        public DateTime? RxDateEnd { get; set; }
        public string Form { get; set; }
        public string Quantity { get; set; }
        public string Dosage { get; set; }
        public string Frequency { get; set; }
        public string Route { get; set; }
        public int Refills { get; set; }
        public string Instructions { get; set; }
    }

    /// <summary>
    /// Carries only User and ID; it is kept apart from UpdatePatientMedQueryObj, which has no
    /// Active field.
    /// </summary>
    public class DeactivatePatientMedQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
    }

    public class InsertPatientMedAllergyQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string ReportDate { get; set; }
        public bool None { get; set; }
        public string RXCUI { get; set; }
        public string UNII { get; set; }
        public string Name { get; set; }
        public string Symptoms { get; set; }
    }

    public class UpdatePatientMedAllergyQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
        public string ReportDate { get; set; }
        public string RXCUI { get; set; }
        public string UNII { get; set; }
        public string Name { get; set; }
        public string Symptoms { get; set; }
    }

    public class DeactivatePatientMedAllergyQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
    }

    /// <summary>
    /// Medication confirmations and allergy confirmations have the same four fields but are
    /// distinct types.
    /// </summary>
    public class PatientMedConfirmedQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
        public string ReportDate { get; set; }
        public int ProviderID { get; set; }
    }

    public class PatientMedAllergyConfirmedQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
        public string ReportDate { get; set; }
        public int ProviderID { get; set; }
    }
}
