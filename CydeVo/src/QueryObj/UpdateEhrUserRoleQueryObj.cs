/*
 * Pairs an ID with a UserRoleID, both ints that default to 0.
 */
namespace CydeVo.QueryObj
{
    public class UpdateEhrUserRoleQueryObj
    {
        public int ID { get; set; }
        public int UserRoleID { get; set; }
    }
}
