/*
 * Changes the Description and Data of a check list item chosen by ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCheckListItemQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Data { get; set; }
    }
}
