/*
 * Row for an item quantity change, carrying the item's code and description plus notes.
 */
namespace CydeVo.Model
{

    public class ItemInventoryTemp
    {

        public int ItemID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int Qty { get; set; }

        public string Notes { get; set; }

    }
}
