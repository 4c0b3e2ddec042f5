namespace CydeVo.Model
{
    /// <summary>
    /// A guarantor's mailing address. Lines start empty, so a missing line is "".
    /// </summary>
    public class Guarantor
    {
        public string Company { get; set; } = "";
        public string Attn { get; set; } = "";
        public string Address { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
    }
}
