/*
 * Holds a DoctorID int with Code and Value strings.
 */
namespace CydeVo.QueryObj
{
    public class UpdateDoctorSettingQueryObj
    {
        public int DoctorID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
