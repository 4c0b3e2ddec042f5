/*
 * MaxBook limit for one doctor, DOW number and Time string.
 */
namespace CydeVo.Model
{
    public class ClusterBookSetting
    {
        public int DoctorID { get; set; }
        public int DOW { get; set; }
        public string Time { get; set; }
        public int MaxBook { get; set; }
    }
}
