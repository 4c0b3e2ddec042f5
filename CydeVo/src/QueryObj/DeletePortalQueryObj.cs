/*
 * Carries an ID and a user string; unset, ID is 0.
 */
namespace CydeVo.QueryObj
{
    public class DeletePortalQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }
}
