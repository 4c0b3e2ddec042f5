/*
 * Carries an appointment request ID to delete and the acting user.
 */
namespace CydeVo.QueryObj
{
    public class DeleteApptRequestQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }
}
