namespace CydeVo.Model
{
    /// <summary>
    /// A billing entity (person or organisation): its name, physical and pay-to addresses, tax
    /// and provider ids, contact, and the EDI setup its claims go out with. Text fields start
    /// empty, so a new entity shows blanks rather than null.
    /// </summary>
    public class Entity
    {
        public int ID { get; set; }
        public string Code { get; set; } = "";
        public string Display { get; set; } = "";
        public bool Active { get; set; }
        public int EntityTypeID { get; set; }
        public string Company { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string MI { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Suffix { get; set; } = "";
        public string Address { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public bool PayToSameAsPhysical { get; set; }
        public string PayToAddress { get; set; } = "";
        public string PayToAddress2 { get; set; } = "";
        public string PayToCity { get; set; } = "";
        public string PayToState { get; set; } = "";
        public string PayToZip { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Fax { get; set; } = "";
        public int TaxIDTypeID { get; set; }
        public string TaxID { get; set; } = "";
        public string TaxonomyCode { get; set; } = "";
        public string NPI { get; set; } = "";
        public string Contact { get; set; } = "";
        public string Email { get; set; } = "";
        public int EDISetupID { get; set; }
        public string FortisProductTransactionID { get; set; } = "";
    }
}
