/*
 * Holds a PatientLabID, a user, a string result date, a LOINC_num, a name and a value. It also
 * carries units, low and high range, interpretation and notes, and the value and range bounds are
 * strings, not numbers.
 */
namespace CydeVo.QueryObj {
    public class InsertPatientLabResultQueryObj {
        public int PatientLabID { get; set; }
        public string User { get; set; }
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
