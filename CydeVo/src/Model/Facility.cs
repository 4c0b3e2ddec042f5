namespace CydeVo.Model
{
    /// <summary>
    /// A service facility of the clinic as it appears on claims: name and address, NPI, tax id,
    /// place of service and qualifier, and the entity it bills under.
    /// </summary>
    public class Facility
    {
        public int ID { get; set; }
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Active { get; set; }
        public int EntityID { get; set; }
        public string Address { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Fax { get; set; } = "";
        public string NPI { get; set; } = "";
        public string TaxID { get; set; } = "";
        public string Qual { get; set; } = "";
        public string POS { get; set; } = "";
    }
}
