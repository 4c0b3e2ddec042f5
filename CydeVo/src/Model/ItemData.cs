/*
 * Code/value pair attached to an item; both strings start empty.
 */
namespace CydeVo.Model
{
    public class ItemData
    {
        public int ItemID { get; set; }

        public string Code { get; set; } = "";

        public string Value { get; set; } = "";
    }
}
