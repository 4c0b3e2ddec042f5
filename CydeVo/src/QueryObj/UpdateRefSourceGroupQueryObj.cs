/*
 * Pairs an ID int with a Description, which stays null until assigned.
 */
namespace CydeVo.QueryObj
{
    public class UpdateRefSourceGroupQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
