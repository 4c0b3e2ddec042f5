namespace CydeVo.Model
{
    /// <summary>
    /// The office's name, address and phone as printed on statements and emails. Cityline is
    /// "City, ST Zip". Every field starts empty.
    /// </summary>
    public class Location
    {
        public string CompanyName { get; set; } = "";
        public string Address { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Cityline { get; set; } = "";
        public string Phone { get; set; } = "";
    }
}
