/*
 * Sign and unsign bags both carry a therapy log ID, a User string and a VisitID; only signing also
 * carries SignText.
 */
namespace CydeVo.QueryObj
{
    public class SignTherapyLogQueryObj
    {
        public int TherapyLogID { get; set; }
        public string SignText { get; set; }
        public string User { get; set; }
        public int VisitID { get; set; }
    }

    public class UnsignTherapyLogQueryObj
    {
        public int TherapyLogID { get; set; }
        public string User { get; set; }
        public int VisitID { get; set; }
    }
}
