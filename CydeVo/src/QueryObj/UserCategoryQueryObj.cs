/*
 * Pairs a UserID with a CategoryID, both ints that default to 0.
 */
namespace CydeVo.QueryObj
{
    public class UserCategoryQueryObj
    {
        public int UserID { get; set; }
        public int CategoryID { get; set; }
    }
}
