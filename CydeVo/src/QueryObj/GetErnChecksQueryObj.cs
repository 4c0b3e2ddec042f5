/*
 * Holds a Month and a Year as plain ints, with no range checks.
 */
namespace CydeVo.QueryObj
{
    public class GetErnChecksQueryObj
    {
        public int Month { get; set; }
        public int Year { get; set; }
    }
}
