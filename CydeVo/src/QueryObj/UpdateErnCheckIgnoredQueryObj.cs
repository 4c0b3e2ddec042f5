/*
 * Pairs an ID with a Reason string, which is null until set.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnCheckIgnoredQueryObj
    {
        public int ID { get; set; }
        public string Reason { get; set; }
    }
}
