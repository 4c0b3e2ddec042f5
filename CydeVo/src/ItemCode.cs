/*
 * Holds an ID, ItemTypeID and Code; the parameterless form leaves Code null and both IDs at 0.
 */
namespace CydeVo
{
    public class ItemCode
    {
        public ItemCode()
        {
        }

        public ItemCode(int id, int itemtypeId, string code)
        {
            ID = id;
            ItemTypeID = itemtypeId;
            Code = code;
        }

        public int ID { get; set; }
        public int ItemTypeID { get; set; }
        public string Code { get; set; }
    }
}
