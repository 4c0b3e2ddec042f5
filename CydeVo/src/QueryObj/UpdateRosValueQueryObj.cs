/*
 * Carries an ID with a Yes flag and Detail text.
 */
namespace CydeVo.QueryObj
{
    public class UpdateRosValueQueryObj
    {
        public int ID { get; set; }
        public bool Yes { get; set; }
        public string Detail { get; set; }
    }
}
