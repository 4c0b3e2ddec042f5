/*
 * Holds a user with a group check ID and a carrier ID, and has no logic.
 */
namespace CydeVo.QueryObj
{
    public class CreateCheckFromGroupCheckQueryObj
    {
        public string User { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
    }
}
