/*
 * Holds a string visit date and a CheckedInOnly flag that defaults to false.
 */
namespace CydeVo.QueryObj
{
    public class GetTherapyLogListForDisplayQueryObj
    {
        public string VisitDate { get; set; }
        public bool CheckedInOnly { get; set; }
    }
}
