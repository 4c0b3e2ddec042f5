/*
 * Ties one yes-or-no answer with detail text to a RosID, system name and question.
 */
namespace CydeVo.QueryObj
{
    public class InsertRosValueQueryObj
    {
        public int RosID { get; set; }
        public string SystemName { get; set; }
        public string Question { get; set; }
        public bool Yes { get; set; }
        public string Detail { get; set; }
    }
}
