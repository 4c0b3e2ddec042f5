namespace CydeVo.Model
{
    /// <summary>
    /// The clinic's name and contact lines, built from the statement settings. Every field starts
    /// empty, so a setting that is missing leaves "" rather than null.
    /// </summary>
    public class ClinicData
    {
        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Fax { get; set; } = "";
        public string Contact { get; set; } = "";
        public string ContactEmail { get; set; } = "";
    }
}
