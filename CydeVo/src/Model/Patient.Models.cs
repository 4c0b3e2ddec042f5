/*
 * Plain data holders for patient records: a two-slot financial treatment plan, patient settings,
 * groups and group types, and links between a patient and another patient record with per-record
 * sync flags. PatientLink owns a list of PatientLinkRecord rows tied back through PatientLinkID.
 * The Expanded pair repeats that shape with display text added. ExportPatientQueryObj and
 * LinkPatientQueryObj describe moving or linking a patient from a source facility to a
 * destination. None of these classes holds logic beyond constructor defaults.
 */
namespace CydeVo.Model
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds two parallel plan slots, Plan1 and Plan2, with identical fields. A null effective date
    /// leaves that slot undated, and the amounts default to 0.
    /// </summary>
    public class FinancialTreatmentPlan
    {
        public int ID { get; set; }

        public int PatientFinCatID { get; set; }

        public DateTime? Plan1EffDate { get; set; }

        public bool Plan1PmtMethodCash { get; set; }

        public bool Plan1PmtMethodIns { get; set; }

        public decimal Plan1CashPmtAmt { get; set; }

        public decimal Plan1InsPmtAmt { get; set; }

        public int Plan1PmtFreq { get; set; }

        public string Plan1Other { get; set; }

        public DateTime? Plan2EffDate { get; set; }

        public bool Plan2PmtMethodCash { get; set; }

        public bool Plan2PmtMethodIns { get; set; }

        public decimal Plan2CashPmtAmt { get; set; }

        public decimal Plan2InsPmtAmt { get; set; }
        
        public int Plan2PmtFreq { get; set; }

        public string Plan2Other { get; set; }

        public FinancialTreatmentPlan()
        {

        }
    }

    public class PatientSetting
    {
        /// <summary>
        /// Strings start as empty rather than null, so callers can concatenate or compare them
        /// without null checks. ID stays 0.
        /// </summary>
        public PatientSetting()
        {
            Value = "";
            AcctNo = "";
            FirstName = "";
            LastName = "";
        }

        public int ID { get; set; }

        public string Value { get; set; }

        public string AcctNo { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }

    public class PatientGroupType
    {
        public PatientGroupType()
        {
            Description = "";
        }

        public int ID { get; set; }

        public string Description { get; set; }

        public bool Locked { get; set; }
    }

    public class PatientGroup
    {
        /// <summary>
        /// Patients is not set here, so it stays null until assigned.
        /// </summary>
        public PatientGroup()
        {
            PatientGroupType = "";
            Description = "";
            Role = "";
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves PatientGroupType, Role and
        /// Patients null.
        /// </summary>
        public PatientGroup(int id, int patientGroupTypeId, string description)
        {
            ID = id;
            PatientGroupTypeID = patientGroupTypeId;
            Description = description;
        }

        public int ID { get; set; }

        public int PatientGroupTypeID { get; set; }

        public string PatientGroupType { get; set; }

        public string Description { get; set; }

        public string Role { get; set; }

        public List<PatientGroupPatient> Patients { get; set; }
    }

    /// <summary>
    /// Pairs PatientID with OtherPatientID alongside a FacilityID, and AllowSync is a link-wide
    /// flag. Records is null until assigned because there is no constructor.
    /// </summary>
    public class PatientLink
    {
        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int PatientID { get; set; }

        public int FacilityID { get; set; }

        public int OtherPatientID { get; set; }

        public bool AllowSync { get; set; }

        public List<PatientLinkRecord> Records { get; set; }
    }

    /// <summary>
    /// One matched record inside a link: RecordType names the kind, and ThisID and OtherID give the
    /// record's ID on each side. Its own AllowSync sits beside the link-level flag.
    /// </summary>
    public class PatientLinkRecord
    {
        public PatientLinkRecord()
        {
            RecordType = "";
        }

        public int ID { get; set; }

        public int PatientLinkID { get; set; }

        public string RecordType { get; set; }

        public int ThisID { get; set; }

        public int OtherID { get; set; }

        public bool AllowSync { get; set; }
    }

    /// <summary>
    /// Same keys as PatientLink plus Location and AcctNo for display. With no constructor, its
    /// strings and Records default to null.
    /// </summary>
    public class PatientLinkExpanded
    {
        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int PatientID { get; set; }

        public int FacilityID { get; set; }

        public string Location { get; set; }

        public int OtherPatientID { get; set; }

        public string AcctNo { get; set; }

        public bool AllowSync { get; set; }

        public List<PatientLinkRecordExpanded> Records { get; set; }
    }

    /// <summary>
    /// Adds ThisDescription and OtherDescription to the PatientLinkRecord fields; its strings
    /// default to null.
    /// </summary>
    public class PatientLinkRecordExpanded
    {
        public int ID { get; set; }

        public int PatientLinkID { get; set; }

        public string RecordType { get; set; }

        public int ThisID { get; set; }

        public int OtherID { get; set; }

        public string ThisDescription { get; set; }

        public string OtherDescription { get; set; }

        public bool AllowSync { get; set; }
    }

    public class ExportPatientQueryObj
    {
        /// <summary>
        /// Both lists are created empty so callers can Add without a null check. The strings start
        /// empty, and every bool flag and ID starts as false or 0.
        /// </summary>
        public ExportPatientQueryObj()
        {
            Username = "";
            AcctNo = "";
            Cases = new List<ExportPatientCase>();
            Ins = new List<ExportPatientIns>();
        }

        public int SourceFacilityID { get; set; }

        public int SourcePatientID { get; set; }

        public int DestFacilityID { get; set; }

        public bool AllowSync { get; set; }

        public string Username { get; set; }

        public string AcctNo { get; set; }

        /// <summary>
        /// Each entry maps one source PatientCaseID to the destination case type, financial
        /// category, fee schedule, facility and doctor IDs, with its own AllowSync flag.
        /// </summary>
        public List<ExportPatientCase> Cases { get; set; }

        /// <summary>
        /// Each entry maps a source PatientInsID to a DestCarrierID.
        /// </summary>
        public List<ExportPatientIns> Ins { get; set; }

        public bool ResetSof { get; set; }

        public bool Documentation { get; set; }

        public bool FutureAppts { get; set; }

        public bool FileVault { get; set; }

        public bool Notes { get; set; }
    }

    public class ExportPatientCase
    {
        public int PatientCaseID { get; set; }

        public int DestCaseTypeID { get; set; }

        public int DestFinCatID { get; set; }

        public int DestFeeSchedID { get; set; }

        public int DestFacilityID { get; set; }

        public int DestDoctorID { get; set; }

        public bool AllowSync { get; set; }
    }

    public class ExportPatientIns
    {
        public int PatientInsID { get; set; }

        public int DestCarrierID { get; set; }
    }

    /// <summary>
    /// Names an existing patient on both sides, unlike ExportPatientQueryObj, which has only the
    /// source patient and destination facility.
    /// </summary>
    public class LinkPatientQueryObj
    {
        public int SourceFacilityID { get; set; }

        public int SourcePatientID { get; set; }

        public int DestFacilityID { get; set; }

        public int DestPatientID { get; set; }
    }
}
