/*
 * Pairs a patient ID with a new account number string.
 */
namespace CydeVo.QueryObj
{
    public class ChangeAcctNoQueryObj
    {
        public int PatientID { get; set; }
        public string NewAcctNo { get; set; }
    }
}
