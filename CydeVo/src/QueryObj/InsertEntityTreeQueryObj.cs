/*
 * Holds CategoryID, CategoryLabelID and DefaultEntityTreeID ints with a Description string; unset
 * IDs read 0.
 */
namespace CydeVo.QueryObj
{
    public class InsertEntityTreeQueryObj
    {
        public int CategoryID { get; set; }
        public int CategoryLabelID { get; set; }
        public int DefaultEntityTreeID { get; set; }
        public string Description { get; set; }
    }
}
