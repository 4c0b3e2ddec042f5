/*
 * Pairs a patient ID with a patient case ID, both plain ints.
 */
namespace CydeVo.QueryObj
{
    public class GetOutstandingChargePaymentsQueryObj
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
    }
}
