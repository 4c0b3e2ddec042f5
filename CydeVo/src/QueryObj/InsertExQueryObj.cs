/*
 * Holds a description, an OrthoRegionID, a DoctorID and an ordinal, with each int defaulting to
 * zero.
 */
namespace CydeVo.QueryObj {
    public class InsertExQueryObj {
        public string Description { get; set; }
        public System.Int32 OrthoRegionID { get; set; }
        public System.Int32 DoctorID { get; set; }
        public int Ordinal { get; set; }
    }
}
