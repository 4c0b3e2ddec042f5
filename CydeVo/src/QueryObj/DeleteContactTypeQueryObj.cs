/*
 * Pairs an int ID with a User string; nothing here checks either value.
 */
namespace CydeVo.QueryObj
{
    public class DeleteContactTypeQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }
}
