/*
 * Holds DateFrom and DateTo as strings rather than dates, alongside a patient ID, SourceID,
 * TypeID, int Page and Size values and the IncludePmtCharge flag.
 */
namespace CydeVo.QueryObj
{
    public class GetPaymentListQueryObj
    {
        public int PatientID { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public int Page { get; set; }
        public int Size { get; set; }
        public bool IncludePmtCharge { get; set; }
    }
}
