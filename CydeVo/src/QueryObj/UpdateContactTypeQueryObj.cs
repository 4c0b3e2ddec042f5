/*
 * Pairs an int ID with a Description string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateContactTypeQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
