/*
 * Holds an ID with Signature and Initials strings, which are null unless set.
 */
namespace CydeVo.QueryObj
{
    public class UpdateDoctorSignatureQueryObj
    {
        public int ID { get; set; }
        public string Signature { get; set; }
        public string Initials { get; set; }
    }
}
