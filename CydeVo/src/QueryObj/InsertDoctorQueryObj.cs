/*
 * Snapshots a Doctor into 28 flat properties. The only constructor reads each matching Doctor
 * member once, so every instance starts from a Doctor. After that, the properties are independent
 * settable values, and reassigning a member on the Doctor does not change this object.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    /// <summary>
    /// There is no parameterless constructor, so any code that creates this type must supply a
    /// Doctor.
    /// </summary>
    public class InsertDoctorQueryObj
    {
        /// <summary>
        /// Requires a non-null r: a null Doctor throws NullReferenceException at the first read,
        /// r.EntityID. No checks run, so null strings such as Address2 or Suffix pass through as
        /// null.
        /// </summary>
        public InsertDoctorQueryObj(Doctor r)
        {
            EntityID = r.EntityID;
            Code = r.Code;
            EntityTypeID = r.EntityTypeID;
            FirstName = r.FirstName;
            MI = r.MI;
            LastName = r.LastName;
            Suffix = r.Suffix;
            Address = r.Address;
            Address2 = r.Address2;
            City = r.City;
            State = r.State;
            Zip = r.Zip;
            Phone = r.Phone;
            CellPhone = r.CellPhone;
            Fax = r.Fax;
            Email = r.Email;
            UPIN = r.UPIN;
            NPI = r.NPI;
            TaxonomyCode = r.TaxonomyCode;
            TaxID = r.TaxID;
            IsRendering = r.IsRendering;
            IsTreating = r.IsTreating;
            IsReferring = r.IsReferring;
            IsSched = r.IsSched;
            PT = r.PT;
            SendToEhr = r.SendToEhr;
            Signature = r.Signature;
            Initials = r.Initials;
        }
        /// <summary>
        /// Every property keeps a public setter, so values copied from the Doctor can still be
        /// overwritten afterwards.
        /// </summary>
        public int EntityID { get; set; }
        public string Code { get; set; }
        public int EntityTypeID { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string UPIN { get; set; }
        public string NPI { get; set; }
        public string TaxonomyCode { get; set; }
        public string TaxID { get; set; }
        public bool IsRendering { get; set; }
        public bool IsTreating { get; set; }
        public bool IsReferring { get; set; }
        public bool IsSched { get; set; }
        public bool PT { get; set; }
        public bool SendToEhr { get; set; }
        public string Signature { get; set; }
        public string Initials { get; set; }
    }
}
