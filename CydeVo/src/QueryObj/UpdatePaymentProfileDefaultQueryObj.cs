/*
 * Pairs a patient ID with a record ID, both integers.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePaymentProfileDefaultQueryObj
    {
        public int PatientID { get; set; }
        public int ID { get; set; }
    }
}
