/*
 * Holds a check ID, a user, OrigRef and OrigDate, with the date kept as unparsed text.
 */
namespace CydeVo.QueryObj
{
    public class RefreshCheckChargesQueryObj
    {
        public int CheckID { get; set; }
        public string OrigDate { get; set; }
        public string OrigRef { get; set; }
        public string User { get; set; }
    }
}
