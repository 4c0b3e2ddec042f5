/*
 * Pairs a patient ID with a username that starts as an empty string.
 */
namespace CydeVo.QueryObj
{
    public class PatientIdQueryObj
    {
        public int PatientID { get; set; }
        public string Username { get; set; } = "";
    }
}
