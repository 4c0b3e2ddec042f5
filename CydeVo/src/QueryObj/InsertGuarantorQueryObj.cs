/*
 * Carries a guarantor's contact record: a Company or a person's first and last name, Attn, the
 * address lines, City, State and Zip, then Phone, Fax, Contact, Memo, Email, DirectAddress, Prefix
 * and a ContactTypeID.
 */
namespace CydeVo.QueryObj
{
    public class InsertGuarantorQueryObj
    {
        public string Company { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Attn { get; set; }
        /// <summary>
        /// The country is given by ID, while State stays free text.
        /// </summary>
        public int CountryID { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Contact { get; set; }
        public string Memo { get; set; }
        public int ContactTypeID { get; set; }
        public string Prefix { get; set; }
        public string Email { get; set; }
        public string DirectAddress { get; set; }
    }
}
