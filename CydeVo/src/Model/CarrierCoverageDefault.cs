/*
 * Defines one coverage field without a carrier value: its type, order, description, code, data
 * type, labels, default value and flags. CarrierCoverage repeats these fields and adds ID, Value
 * and Allowed.
 */
namespace CydeVo.Model
{
    public class CarrierCoverageDefault
    {
        public int CarrierCoverageDefaultID { get; set; }
        public int CarrierCoverageTypeID { get; set; }
        public string CarrierCoverageType { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public string DataType { get; set; }
        public string Labels { get; set; }
        public string DefaultValue { get; set; }
        public bool Cpt { get; set; }
        public bool Pt { get; set; }
        public bool Display { get; set; }
    }
}
