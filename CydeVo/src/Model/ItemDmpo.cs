/*
 * Holds an item's fee with two flags. The int constructor sets only ItemID, leaving Fee 0 and both
 * flags false.
 */
namespace CydeVo.Model
{

    public class ItemDmpo
    {
        public ItemDmpo()
        {
        }

        public ItemDmpo(int itemId)
        {
            ItemID = itemId;
        }

        public int ItemID { get; set; }

        public decimal Fee { get; set; }

        public bool DiscPerc { get; set; }

        public bool ExcCap { get; set; }
    }
}
