/*
 * Carries patient ID and AcctNo together, an integer AcceptsMailers value and a user.
 */
namespace CydeVo.QueryObj
{
    public class SetPatientAcceptsMailersQueryObj
    {
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public int AcceptsMailers { get; set; }
        public string User { get; set; }
    }
}
