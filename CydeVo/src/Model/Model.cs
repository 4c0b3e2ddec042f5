/*
 * Models diagnoses in several shapes and converts between them. Diag is the general form.
 * PatientCaseDiag is a diagnosis attached to a patient case, VisitDiag is one attached to a visit,
 * and the smaller types hold lookup rows. Constructors that take a DataRow read columns through
 * the row's helper methods, and they use CheckCol to guard optional columns, falling back to "",
 * 0, null or true when a column is absent. Converting between the types renames fields: Diag's
 * Ordinal, SnomedCode and SnomedDescription map to Rank, SNOMED_CID and SNOMED_FSN in the other
 * types. A combined SNOMED text joins code and description with " - " only when the description is
 * non-empty.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace CydeVo.Model
{
    /// <summary>
    /// Diag is the general diagnosis form used to move data between the table, case and visit
    /// shapes. Its constructors differ in which fields they fill.
    /// </summary>
    public class Diag
    {
        public Diag()
        {
            Code = "";
            Description = "";
            SnomedCode = "";
            SnomedDescription = "";
            Alias = "";
            Group = "";
            Active = true;
        }
        /// <summary>
        /// SnomedCode, SnomedDescription, Group and GroupOrdinal are read only when CheckCol
        /// reports the column. Otherwise they fall back to "" or 0, so a result set without those
        /// columns still loads.
        /// </summary>
        public Diag(DataRow r)
        {
            Code = r.RCode();
            Description = r.RDescription();
            SnomedCode = r.CheckCol("SnomedCode") ? r.RString("SnomedCode") : "";
            SnomedDescription = r.CheckCol("SnomedDescription") ? r.RString("SnomedDescription") : "";
            Alias = "";
            Group = r.CheckCol("Group") ? r.RString("Group") : "";
            GroupOrdinal = r.CheckCol("GroupOrdinal") ? r.RInt("GroupOrdinal") : 0;
        }
        public Diag(string code, string description)
        {
            Code = code;
            Description = description;
            SnomedCode = "";
            SnomedDescription = "";
            Alias = "";
            Group = "";
        }
        public Diag(string code, string description, string snomedCode, string snomedDescription)
        {
            Code = code;
            Description = description;
            SnomedCode = snomedCode == null ? "" : snomedCode;
            SnomedDescription = snomedDescription == null ? "" : snomedDescription;
            Alias = "";
            Group = "";
        }
        /// <summary>
        /// This constructor sets only the ordinal, code, description and the two flags. Every other
        /// string property keeps its default null.
        /// </summary>
        public Diag(int ordinal, string code, string description, bool point, bool show)
        {
            Ordinal = ordinal;
            Code = code;
            Description = description;
            Point = point;
            Show = show;
        }
        public Diag(int ID, int Ordinal, string Alias, string Code, string Description, string SnomedCode, string SnomedDescription, DateTime? DiagDate, bool Active)
        {
            this.ID = ID;
            this.Ordinal = Ordinal;
            this.Alias = Alias;
            this.Code = Code;
            this.Description = Description;
            this.SnomedCode = SnomedCode;
            this.SnomedDescription = SnomedDescription;
            this.DiagDate = DiagDate;
            this.Active = Active;
        }
        /// <summary>
        /// Rank becomes Ordinal, and the SNOMED_CID/SNOMED_FSN pair becomes
        /// SnomedCode/SnomedDescription. ID, DiagDate, Active and None are copied directly from the
        /// case diagnosis.
        /// </summary>
        public Diag(PatientCaseDiag r)
        {
            Alias = "";
            Group = "";
            ID = r.ID;
            Ordinal = r.Rank;
            Code = r.Code;
            Description = r.Description;
            SnomedCode = r.SNOMED_CID;
            SnomedDescription = r.SNOMED_FSN;
            DiagDate = r.DiagDate;
            Active = r.Active;
            None = r.None;
        }
        /// <summary>
        /// VisitDiag has no ID, so ID is set to 0. Active is forced to true because a visit
        /// diagnosis has no active flag to copy.
        /// </summary>
        public Diag(VisitDiag r)
        {
            Alias = "";
            Group = "";
            ID = 0;
            Ordinal = r.Rank;
            Code = r.Code;
            Description = r.Description;
            SnomedCode = r.SNOMED_CID;
            SnomedDescription = r.SNOMED_FSN;
            DiagDate = r.DiagDate;
            Active = true;
        }
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Point { get; set; }
        public bool Show { get; set; }
        public string SnomedCode { get; set; }
        public string SnomedDescription { get; set; }
        public string Alias { get; set; }
        public string Group { get; set; }
        public int GroupOrdinal { get; set; }
        public DateTime? DiagDate { get; set; }
        public bool Active { get; set; }
        public bool None { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// SNOMED is computed on each read and needs SnomedDescription to be non-null. For example,
        /// code "A1" with description "Desc" gives "A1 - Desc", and code "A1" with description ""
        /// gives "A1".
        /// </summary>
        public string SNOMED { get { return string.Format("{0}{1}", SnomedCode, SnomedDescription.Length > 0 ? " - " + SnomedDescription : ""); } }
    }
    /// <summary>
    /// Diagnosis holds a code, a description and the SNOMED pair. Its parameterless constructor
    /// leaves all four strings null.
    /// </summary>
    public class Diagnosis
    {
        public Diagnosis()
        {
        }
        public Diagnosis(DataRow r)
        {
            Code = r.RCode();
            Description = r.RDescription();
            SNOMED_CID = r.RString("SNOMED_CID");
            SNOMED_FSN = r.RString("SNOMED_FSN");
        }
        public Diagnosis(PatientCaseDiag r)
        {
            Code = r.Code;
            Description = r.Description;
            SNOMED_CID = r.SNOMED_CID;
            SNOMED_FSN = r.SNOMED_FSN;
        }
        public string Code { get; set; }
        public string Description { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
    }
    /// <summary>
    /// EncDiag links a diagnosis code to a patient case by position (Ordinal).
    /// </summary>
    public class EncDiag
    {
        public EncDiag()
        {
        }
        public EncDiag(DataRow r)
        {
            PatientCaseID = r.RPatientCaseID();
            Ordinal = r.ROrdinal();
            Code = r.RCode();
        }
        public int PatientCaseID { get; set; }
        public int Ordinal { get; set; }
        public string Code { get; set; }
    }
    public class DiagTable
    {
        public DiagTable()
        {
        }
        public DiagTable(DataRow r)
        {
            ID = r.RId();
            Description = r.RDescription();
            Ordinal = r.RInt("Ordinal");
            TableName = r.RString("TableName");
        }
        public int ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string TableName { get; set; }
    }
    public class DiagRegion
    {
        public DiagRegion()
        {
        }
        public DiagRegion(int id, int ordinal, string value)
        {
            ID = id;
            Ordinal = ordinal;
            Value = value;
        }
        public DiagRegion(DataRow r)
        {
            ID = r.RId();
            Ordinal = r.ROrdinal();
            Value = r.RValue();
        }
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// DiagMap is one mapping row under a DiagRegion, found by DiagRegionID. ParentID holds another
    /// row's ID.
    /// </summary>
    public class DiagMap
    {
        public DiagMap()
        {
            Value = "";
            Code = "";
            Description = "";
            AddInfo = "";
        }
        public DiagMap(DataRow r)
        {
            DiagRegionID = r.RInt("DiagRegionID");
            ID = r.RId();
            ParentID = r.RInt("ParentID");
            Value = r.RValue();
            Code = r.RCode();
            Description = r.RDescription();
            AddInfo = r.RString("AddInfo");
        }
        public int DiagRegionID { get; set; }
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string Value { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string AddInfo { get; set; }
    }
    /// <summary>
    /// PatientCaseDiag is a diagnosis stored against a patient case. New instances default to
    /// Active and Icd10 true, with empty strings.
    /// </summary>
    public class PatientCaseDiag
    {
        public PatientCaseDiag()
        {
            Active = true;
            Icd10 = true;
            Code = "";
            Description = "";
            SNOMED_CID = "";
            SNOMED_FSN = "";
            SNOMED = "";
        }
        /// <summary>
        /// SNOMED is copied as already combined on the visit diagnosis, not rebuilt. Icd10 is taken
        /// from the source instead of defaulting to true.
        /// </summary>
        public PatientCaseDiag(int patientCaseID, VisitDiag r)
        {
            PatientCaseID = patientCaseID;
            Rank = r.Rank;
            Code = r.Code;
            Description = r.Description;
            Active = true;
            DiagDate = r.DiagDate;
            SNOMED_CID = r.SNOMED_CID;
            SNOMED_FSN = r.SNOMED_FSN;
            SNOMED = r.SNOMED;
            Icd10 = r.Icd10;
        }
        /// <summary>
        /// The combined SNOMED string is rebuilt here from the Diag's parts, so r.SnomedDescription
        /// must be non-null. Icd10 is forced to true and DiagFlagID to 0 whatever the source held.
        /// </summary>
        public PatientCaseDiag(int PatientCaseID, Diag r)
        {
            this.PatientCaseID = PatientCaseID;
            Rank = r.Ordinal;
            Code = r.Code;
            Active = true;
            None = false;
            Description = r.Description;
            DiagDate = r.DiagDate;
            SNOMED_CID = r.SnomedCode;
            SNOMED_FSN = r.SnomedDescription;
            SNOMED = string.Format("{0}{1}", r.SnomedCode, r.SnomedDescription.Length > 0 ? " - " + r.SnomedDescription : "");
            Icd10 = true;
            DiagFlagID = 0;
        }
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime EntryDate { get; set; }
        public int Rank { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public DateTime? InactiveDate { get; set; }
        public DateTime? DiagDate { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string SNOMED { get; set; }
        public bool None { get; set; }
        public bool Icd10 { get; set; }
        public int DiagFlagID { get; set; }
        public int Point { get; set; }
    }
    /// <summary>
    /// VisitDiag is a diagnosis recorded on a visit, ranked by Rank. Its combined SNOMED string is
    /// built in the string and DataRow constructors.
    /// </summary>
    public class VisitDiag
    {
        public VisitDiag() 
        {
            Alias = "";
            Code = "";
            Description = "";
            SNOMED_CID = "";
            SNOMED_FSN = "";
            SNOMED = "";
        }
        public VisitDiag(string Code, string Description, string SNOMED_CID, string SNOMED_FSN)
        {
            this.Code = Code;
            this.Description = Description;
            this.SNOMED_CID = SNOMED_CID;
            this.SNOMED_FSN = SNOMED_FSN;
            // SNOMED_FSN.Length is read here, so a null FSN argument throws. An empty FSN gives
            // the CID alone, with no " - ".
            SNOMED = SNOMED_CID + (SNOMED_FSN.Length > 0 ? " - " + SNOMED_FSN : "").ToString();
        }
        /// <summary>
        /// VisitID, DiagDate, Icd10 and DiagFlagID are optional columns. Rank, SNOMED_CID and
        /// SNOMED_FSN are read without a CheckCol guard, so the query must return them.
        /// </summary>
        public VisitDiag(DataRow r)
        {
            VisitID = r.CheckCol("VisitID") ? r.RInt("VisitID") : 0;
            Alias = "";
            Rank = r.RInt("Rank");
            Code = r.RCode();
            Description = r.RDescription();
            DiagDate = r.CheckCol("DiagDate") ? r.RDateTimeNull("DiagDate") : null;
            SNOMED_CID = r.RString("SNOMED_CID");
            SNOMED_FSN = r.RString("SNOMED_FSN");
            SNOMED = SNOMED_CID + (SNOMED_FSN.Length > 0 ? " - " + SNOMED_FSN : "").ToString();
            // A row without an Icd10 column is treated as ICD-10 (true), which matches the default
            // used in PatientCaseDiag's parameterless constructor.
            Icd10 = r.CheckCol("Icd10") ? r.RBool("Icd10") : true;
            DiagFlagID = r.CheckCol("DiagFlagID") ? r.RInt("DiagFlagID") : 0;
        }
        public VisitDiag(PatientCaseDiag pcd)
        {
            Rank = pcd.Rank;
            Code = pcd.Code;
            Description = pcd.Description;
            DiagDate = pcd.DiagDate;
            SNOMED_CID = pcd.SNOMED_CID;
            SNOMED_FSN = pcd.SNOMED_FSN;
            Icd10 = pcd.Icd10;
        }
        public VisitDiag(Diag r)
        {
            Alias = r.Alias;
            Rank = r.Ordinal;
            Code = r.Code;
            Description = r.Description;
            DiagDate = r.DiagDate;
            SNOMED_CID = r.SnomedCode;
            SNOMED_FSN = r.SnomedDescription;
            SNOMED = r.SNOMED;
            Icd10 = true;
        }
        public int VisitID { get; set; }
        public int Rank { get; set; }
        public string Alias { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public DateTime? DiagDate { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string SNOMED { get; set; }
        public bool Icd10 { get; set; }
        public int DiagFlagID { get; set; }
    }
    public class PatientDiag
    {
        public PatientDiag()
        {
        }
        /// <summary>
        /// The IsDefault value comes from the lowercase column "isDefault". Both IsDefault and
        /// Point are read as ints, whereas Diag.Point is a bool.
        /// </summary>
        public PatientDiag(DataRow r)
        {
            PatientCaseID = r.RInt("PatientCaseID");
            Rank = r.RInt("Rank");
            Code = r.RCode();
            Description = r.RDescription();
            IsDefault = r.RInt("isDefault");
            Point = r.RInt("Point");
            Icd10 = r.RBool("Icd10");
        }
        public int PatientCaseID { get; set; }
        public int Rank { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int IsDefault { get; set; }
        public int Point { get; set; }
        public bool Icd10 { get; set; }
    }
}
