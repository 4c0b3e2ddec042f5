/*
 * Holds DoctorID and IDTypeID ints with an IDNo string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateDoctorIdTypeQueryObj
    {
        public int DoctorID { get; set; }
        public int IDTypeID { get; set; }
        public string IDNo { get; set; }
    }
}
