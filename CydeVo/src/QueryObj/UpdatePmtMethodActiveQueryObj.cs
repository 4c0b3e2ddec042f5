/*
 * Pairs an ID with an Active flag, which is false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePmtMethodActiveQueryObj
    {
        public int ID { get; set; }
        public bool Active { get; set; }
    }
}
