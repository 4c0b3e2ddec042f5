/*
 * Holds an ID int with Perm and Value strings.
 */
namespace CydeVo.QueryObj
{
    public class UpdateEhrUserPermQueryObj
    {
        public int ID { get; set; }
        public string Perm { get; set; }
        public string Value { get; set; }
    }
}
