/*
 * Holds a patient ID and a patient case ID, the same shape as
 * GetOutstandingChargePaymentsQueryObj.
 */
namespace CydeVo.QueryObj
{
    public class GetOutstandingChargesQueryObj
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
    }
}
