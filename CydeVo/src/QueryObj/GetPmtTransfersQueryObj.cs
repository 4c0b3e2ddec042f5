/*
 * Carries a patient ID with from and to dates kept as strings.
 */
namespace CydeVo.QueryObj
{
    public class GetPmtTransfersQueryObj
    {
        public int PatientID { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
    }
}
