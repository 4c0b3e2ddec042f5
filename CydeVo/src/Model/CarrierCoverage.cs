/*
 * One coverage field for a carrier. It holds every field of CarrierCoverageDefault (type, ordinal,
 * description, code, data type, labels, default, flags) and adds ID, the stored Value and an
 * optional Allowed amount.
 */
namespace CydeVo.Model
{
    public class CarrierCoverage
    {
        public int CarrierCoverageDefaultID { get; set; }
        public int CarrierCoverageTypeID { get; set; }
        public string CarrierCoverageType { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public string DataType { get; set; }
        public string Labels { get; set; }
        public int ID { get; set; }
        public string DefaultValue { get; set; }
        public string Value { get; set; }
        public bool Cpt { get; set; }
        public bool Pt { get; set; }
        /// <summary>
        /// Nullable, so a missing allowed amount can be told apart from an amount of zero.
        /// </summary>
        public decimal? Allowed { get; set; }
        public bool Display { get; set; }
    }
}
