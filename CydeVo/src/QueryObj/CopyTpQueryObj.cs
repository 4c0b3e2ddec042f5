/*
 * Two parameter bags: one pairs an integer with two dates held as strings, the other holds a
 * facility ID and two visit IDs.
 */
namespace CydeVo.QueryObj
{
    public class CopyTpQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Dates travel as strings; no format is enforced here.
        /// </summary>
        public string VisitDateEntered { get; set; }
        public string StartDate { get; set; }
    }

    public class CopyVisitTpQueryObj
    {
        public int FacilityID { get; set; }
        public int PrevVisitID { get; set; }
        public int VisitID { get; set; }
    }
}
