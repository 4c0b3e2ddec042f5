/*
 * Holds a patient case together with the patient's identity and contact fields, the case type,
 * financial category, providers, fee schedule and key dates. Unlike Patient, its Name is a plain
 * stored string set by whoever fills the object, and it does not follow FirstName or LastName;
 * only NameWithNN is computed on each read. All its dates are nullable, so a missing date reads as
 * null rather than DateTime.MinValue.
 */
using System;

namespace CydeVo.Model
{
    public class PatientCase
    {
        /// <summary>
        /// ID and PatientCaseID are separate settable ints, and nothing in this class keeps them
        /// equal.
        /// </summary>
        public int ID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime? EntryDate { get; set; }
        public string AcctNo { get; set; }
        public string Title { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        /// <summary>
        /// Stored, not derived, so changing FirstName or LastName leaves this value as it was.
        /// </summary>
        public string Name { get; set; }
        public string NickName { get; set; }
        public DateTime? DOB { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Sex { get; set; }
        public int MaritalStatID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }
        public string Description { get; set; }
        public string Display { get; set; }
        public string CaseDesc { get; set; }
        public bool Active { get; set; }
        public bool IsDefault { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int TreatProvID { get; set; }
        public int FeeSchedID { get; set; }
        public string FeeSched { get; set; }
        public DateTime? Onset { get; set; }
        public DateTime? Initial { get; set; }
        public DateTime? ManifestDate { get; set; }
        public DateTime? LastXrayDate { get; set; }
        public DateTime? LastExamDate { get; set; }
        public int NOCID { get; set; }
        public int PatientFinCatID { get; set; }
        public DateTime? PrevOnset { get; set; }
        public bool NoReExamRequired { get; set; }
        public bool IsPregnant { get; set; }
        public int RefSourceID { get; set; }
        public int ReferringPatID { get; set; }

        public int CaseGroupID { get; set; }
        public string CaseGroupCode { get; set; }
        public bool Preverbal { get; set; }
        public DateTime? NextExamDate { get; set; }
        public DateTime? LastProgressReport { get; set; }
        public string PIN { get; set; }
        /// <summary>
        /// A null NickName is treated as empty; no constructor sets a default. The format matches
        /// Patient.NameWithNN.
        /// </summary>
        public string NameWithNN { get { return string.Format("{0}{1} {2}", FirstName, !string.IsNullOrEmpty(NickName) ? " (" + NickName + ")" : "", LastName); } }

        /// <summary>
        /// PriPatientInsID and HasCarrier are set independently; this class does not derive one
        /// from the other.
        /// </summary>
        public int PriPatientInsID { get; set; }
        public bool HasCarrier { get; set; }

    }
}
