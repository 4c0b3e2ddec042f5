/*
 * Holds a row ID, a string result date, a LOINC_num, a name, a value, units, range bounds,
 * interpretation and notes. All measured values stay strings, and it carries no PatientLabID or
 * user.
 */
namespace CydeVo.QueryObj {
    public class UpdatePatientLabResultQueryObj {
        public System.Int32 ID { get; set; }
        public string ResultDate { get; set; }
        public string LOINC_num { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string ResultUnits { get; set; }
        public string RangeLow { get; set; }
        public string RangeHigh { get; set; }
        public string Interpretation { get; set; }
        public string Notes { get; set; }
    }
}
