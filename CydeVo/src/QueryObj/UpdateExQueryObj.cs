/*
 * Holds a row ID plus a description, an OrthoRegionID, a DoctorID and an ordinal, matching
 * InsertExQueryObj with an ID added.
 */
namespace CydeVo.QueryObj {
    public class UpdateExQueryObj {
        public System.Int32 ID { get; set; }
        public string Description { get; set; }
        public System.Int32 OrthoRegionID { get; set; }
        public System.Int32 DoctorID { get; set; }
        public int Ordinal { get; set; }
    }
}
