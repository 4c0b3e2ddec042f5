/*
 * Provider records and two small records tied to a provider. Doctor holds a provider's names,
 * identifiers and personal address, a second Ent-prefixed address block, and role and option
 * flags. Its two constructors blank most strings so callers can use them without null checks.
 * Active is derived rather than stored: it reads the five role flags on each access. DoctorSetting
 * keeps one code/value pair per DoctorID, and IdType pairs an Id with an IdTypeID and an IdNo.
 */
#region Using Directives


#endregion

namespace CydeVo.Model {
    public class Doctor {
        #region CONSTRUCTORS [2]

        /// <summary>
        /// Blanks every string property except NiceName, CellPhone and Initials, which stay null.
        /// All numbers and flags keep their defaults, so a new Doctor is not Active.
        /// </summary>
        public Doctor() {

            Code = "";
            Name = "";
            LastName = "";
            FirstName = "";
            MI = "";
            Suffix = "";
            NickName = "";
            Email = "";
            Phone = "";
            Fax = "";
            TaxID = "";
            NPI = "";
            UPIN = "";
            TaxonomyCode = "";
            Address = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            Company = "";
            EntAddress = "";
            EntAddress2 = "";
            EntCity = "";
            EntState = "";
            EntZip = "";
            EntPhone = "";
            EntTaxID = "";
            EntTaxonomyCode = "";
            EntNPI = "";
            Signature = "";
            Display = "";
        }

        /// <summary>
        /// Takes ID, Code, Name and NiceName as given, so null arguments stay null. It blanks the
        /// other string properties, CellPhone included, and leaves only Initials null. Flags,
        /// EntityID, EntityTypeID, IColor and TaxIDSSNorEIN stay at 0 or false, so the result is
        /// not Active.
        /// </summary>
        public Doctor(int id, string code, string name, string niceName) {
            ID = id;
            Code = code;
            Name = name;
            NiceName = niceName;
            LastName = "";
            FirstName = "";
            MI = "";
            Suffix = "";
            NickName = "";
            Email = "";
            Phone = "";
            CellPhone = "";
            Fax = "";
            TaxID = "";
            NPI = "";
            UPIN = "";
            TaxonomyCode = "";
            Address = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            Company = "";
            EntAddress = "";
            EntAddress2 = "";
            EntCity = "";
            EntState = "";
            EntZip = "";
            EntPhone = "";
            EntTaxID = "";
            EntTaxonomyCode = "";
            EntNPI = "";
            Signature = "";
            Display = "";
        }

        #endregion

        #region PROPERTIES [52]

        public int ID { get; set; }
        public string Name { get; set; }
        public string NiceName { get; set; }
        public string Code { get; set; }
        public bool HtWt_SOP { get; set; }
        public bool BP_SOP { get; set; }
        public bool CPOE_Meds { get; set; }
        public bool CPOE_Labs { get; set; }
        public bool CPOE_Imaging { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string Suffix { get; set; }
        public string NickName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string TaxID { get; set; }
        public string NPI { get; set; }
        public string UPIN { get; set; }
        public string TaxonomyCode { get; set; }
        public int TaxIDSSNorEIN { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public int EntityID { get; set; }
        public string Company { get; set; }
        public string EntAddress { get; set; }
        public string EntAddress2 { get; set; }
        public string EntCity { get; set; }
        public string EntState { get; set; }
        public string EntZip { get; set; }
        public string EntPhone { get; set; }
        public string EntTaxID { get; set; }
        public string EntTaxonomyCode { get; set; }
        public string EntNPI { get; set; }
        public bool EHRactive { get; set; }
        public bool IsReferring { get; set; }
        public bool IsRendering { get; set; }
        public bool IsTreating { get; set; }
        public bool IsSched { get; set; }
        public bool SendToEhr { get; set; }
        public bool PT { get; set; }
        public int IColor { get; set; }
        public int EntityTypeID { get; set; }
        public string Signature { get; set; }
        public string Initials { get; set; }
        public string Display { get; set; }

        /// <summary>
        /// Computed on every read from the five role flags: true if any of IsReferring,
        /// IsRendering, IsTreating, IsSched or SendToEhr is set. EHRactive and PT play no part. A
        /// doctor with only EHRactive true reads as inactive, while one with only SendToEhr true
        /// reads as active. There is no setter.
        /// </summary>
        public bool Active => IsReferring || IsRendering || IsTreating || IsSched || SendToEhr;

        #endregion
    }

    public class DoctorSetting {
        public int DoctorID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }

    public class IdType {
        public int Id { get; set; }
        public int IdTypeID { get; set; }
        public string IdNo { get; set; }

        #region CONSTRUCTORS [1]

        public IdType() {

        }


        #endregion

    }
}
