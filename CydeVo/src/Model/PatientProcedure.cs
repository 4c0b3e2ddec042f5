/*
 * Record types for patient clinical data: procedures, care plans, lab orders and results,
 * encounters, CDA records and their logs, functional and smoking status, vaccines, immunizations,
 * demographics, consent and PtedLog entries. The classes hold properties only. Their one behavior
 * is PatientProcedure's two-argument constructor, which sets the patient and user and starts its
 * text fields empty. Records link to each other through plain int ids such as PatientID,
 * ProviderID, PatientLabID and CDAID, with no navigation properties, so code that uses them must
 * match the ids itself.
 */
using System;

namespace CydeVo.Model
{
    public class PatientProcedure
    {
        /// <summary>
        /// Leaves every string null, unlike the two-argument constructor, so code that reads
        /// CPTCode or Description must handle both null and empty.
        /// </summary>
        public PatientProcedure()
        {
        }

        /// <summary>
        /// Sets the owning patient and acting user and blanks the five text fields. ID, EntryDate,
        /// the nullable dates and the int links keep their defaults of 0, DateTime.MinValue and
        /// null.
        /// </summary>
        public PatientProcedure(int patientId, string user) 
        {
            PatientID = patientId;
            User = user;
            CPTCode = "";
            SnomedCode = "";
            Description = "";
            Status = "";
            NegationReason = "";
        }

        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        /// <summary>
        /// DateFrom and DateTo are nullable, and nothing orders them, so either may be null and
        /// DateTo is not checked against DateFrom.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public int ProviderID { get; set; }
        public string CPTCode { get; set; }
        public string SnomedCode { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// ExamID, VisitID, ContactID and ParentID are optional links that read 0 when unset.
        /// </summary>
        public int ExamID { get; set; }
        public int VisitID { get; set; }
        public int ContactID { get; set; }
        public int ParentID { get; set; }
        /// <summary>
        /// NegationInd is paired with the free-text NegationReason, and nothing here requires a
        /// reason when the flag is true.
        /// </summary>
        public bool NegationInd { get; set; }
        public string NegationReason { get; set; }
        public bool Received { get; set; }
    }
    public class PatientCarePlan
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public DateTime ReportDate { get; set; }
        public string SNOMED_CID { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
        public bool Active { get; set; }
        public int ProviderID { get; set; }
    }
    public class PatientLab
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public DateTime OrderDate { get; set; }
        public string LOINC_num { get; set; }
        public string SNOMED_CID { get; set; }
        public string Name { get; set; }
        public string Instructions { get; set; }
        public string Status { get; set; }
        public int LabID { get; set; }
        public bool CPOE { get; set; }
        public int ProviderID { get; set; }
        /// <summary>
        /// Signed, DateSigned and SignText are independent. DateSigned is nullable, so an unsigned
        /// lab can leave it null.
        /// </summary>
        public bool Signed { get; set; }
        public DateTime? DateSigned { get; set; }
        public string SignText { get; set; }
        public bool NegationInd { get; set; }
        public string NegationReason { get; set; }
        /// <summary>
        /// HasResults is a stored flag and is not computed from any PatientLabResult rows.
        /// </summary>
        public bool HasResults { get; set; }
    }

    /// <summary>
    /// Linked to its order through PatientLabID. Value, RangeLow and RangeHigh are strings, so
    /// non-numeric results are stored as given, and no range comparison happens here.
    /// </summary>
    public class PatientLabResult
    {
        public int ID { get; set; }
        public int PatientLabID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public DateTime ResultDate { get; set; }
        public string LOINC_num { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string ResultUnits { get; set; }
        public string RangeLow { get; set; }
        public string RangeHigh { get; set; }
        public string Interpretation { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// Unlike PatientProcedure, DateFrom and DateTo here are non-nullable and read as
    /// DateTime.MinValue when unset.
    /// </summary>
    public class Encounter
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int ProviderID { get; set; }
        public string CPTCode { get; set; }
        public string SNOMED_CID { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public int VisitID { get; set; }
    }

    public class CDAtype
    {
        public string SnomedCode { get; set; }
        public string SnomedDescription { get; set; }
        public bool SummaryOfCare { get; set; }
    }

    /// <summary>
    /// Type and Purpose are free text. DirectInboxID and ProcedureID link to other records by id
    /// and stay 0 when unset.
    /// </summary>
    public class CDA
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public int ProviderID { get; set; }
        public DateTime ReportDate { get; set; }
        public string Type { get; set; }
        public string Purpose { get; set; }
        public int DirectInboxID { get; set; }
        public int ProcedureID { get; set; }
    }

    /// <summary>
    /// Log entries point at their CDA row through CDAID and have no id of their own.
    /// </summary>
    public class CDALog
    {
        public int CDAID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string Value { get; set; }
    }
    public class Concept
    {
        public string CodeSystem { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

    }

    /// <summary>
    /// Holds codes twice: SNOMED_CID and LOINC_num alongside Snomed and Loinc. Nothing here keeps
    /// the pairs equal.
    /// </summary>
    public class PatientFuncStatus
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public DateTime ReportDate { get; set; }
        public int FuncStatusTypeID { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string LOINC_num { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        public string Snomed { get; set; }
        public string Loinc { get; set; }
    }

    public class PatientCommPref
    {
        public int PatientID { get; set; }
        public DateTime LastUpdate { get; set; }
        public string User { get; set; }
        public string CommPref { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Stores the option and cessation ids together with text and value copies of them. Smoker is a
    /// separate flag and is not derived from them here.
    /// </summary>
    public class PatientSmokingStatus
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime StatusDate { get; set; }
        public int SmokingOptionID { get; set; }
        public int SmokingCessationID { get; set; }
        public string Sentence { get; set; }
        public string SmokingOption { get; set; }
        public string SmokingOptionValue { get; set; }
        public string SmokingCessation { get; set; }
        public string SmokingCessationValue { get; set; }
        public string SNOMED_CID { get; set; }
        public bool Smoker { get; set; }
    }

    public class Vaccine
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string Name { get; set; }
        public string BrandName { get; set; }
        public string CVXcode { get; set; }
        public string DosageAmount { get; set; }
        public string DosageUnits { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerCode { get; set; }
        public string Route { get; set; }
    }

    /// <summary>
    /// Holds its own copies of vaccine fields such as CVXcode, dosage and manufacturer, with no
    /// link to a Vaccine id. Later edits to a Vaccine therefore do not change existing entries.
    /// </summary>
    public class PatientImmunization
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CVXcode { get; set; }
        public string ImmunizationName { get; set; }
        public string DosageAmount { get; set; }
        public string DosageUnits { get; set; }
        public string VaccineLot { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerCode { get; set; }
        public bool Administered { get; set; }
        public bool Reminder { get; set; }

    }

    /// <summary>
    /// Languages and Races are each a single string. The Decline flags are separate, and nothing
    /// here clears the text when a flag is set.
    /// </summary>
    public class PatientDemographic
    {
        public int PatientID { get; set; }
        public DateTime LastUpdate { get; set; }
        public string Languages { get; set; }
        public string Races { get; set; }
        public string Ethnicity { get; set; }
        public bool DeclineEthnicity { get; set; }
        public bool DeclineRace { get; set; }
        public bool DeclineLanguage { get; set; }
        public string Payer { get; set; }
    }

    public class InformedConsent
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientID { get; set; }
        public DateTime VisitDate { get; set; }
        public string Answer { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Has no id of its own, so entries are told apart only by their field values.
    /// </summary>
    public class PtedLog
    {
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public string SearchTerm { get; set; }
        public string URL { get; set; }
        public string StoredFile { get; set; }
        public string Description { get; set; }
    }
}
