/*
 * Represents one item's price entry within a fee schedule, including coding modifiers and per-item
 * flags. Three constructors cover a blank entry, an entry keyed to a schedule and item, and one
 * built from an Item under the default schedule name. The first two set every text field to empty
 * and TypeOfServiceID to 1. The Item-based one copies the item's identity, category, pricing and
 * edit flags instead.
 */
namespace CydeVo.Model
{

    public class FeeSchedItem
    {

        public FeeSchedItem()
        {
            FeeSched = "";
            Category = "";
            Code = "";
            Description = "";
            CptCode = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            TypeOfServiceID = 1;
        }

        /// <summary>
        /// Same blank defaults as the parameterless constructor, plus the two keys; ID stays 0
        /// until assigned.
        /// </summary>
        public FeeSchedItem(int feeSchedId, int itemId)
        {
            FeeSchedID = feeSchedId;
            ItemID = itemId;
            FeeSched = "";
            Category = "";
            Code = "";
            Description = "";
            CptCode = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            TypeOfServiceID = 1;
        }

        /// <summary>
        /// Builds the entry from an item's own defaults under the "&lt;DEFAULT&gt;" schedule name.
        /// r must not be null, since its members are read directly. UnitPrice takes the item's
        /// DefUnitPrice and ExpPrice is forced to 0, while CptCode and the four modifier strings
        /// start empty.
        /// </summary>
        public FeeSchedItem(Item r)
        {
            FeeSched = "<DEFAULT>";
            ItemID = r.ID;
            CategoryID = r.CategoryID;
            Category = r.Category;
            ItemTypeID = r.ItemTypeID;
            Code = r.Code;
            Description = r.Description;
            UnitPrice = r.DefUnitPrice;
            ExpPrice = 0m;
            CptCode = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            DefUnits = r.DefUnits;
            CanEditDesc = r.CanEditDesc;
            CanEditPrice = r.CanEditPrice;
            Locked = r.Locked;
            ItemActive = r.Active;
        }
        public int ID { get; set; }

        public int FeeSchedID { get; set; }

        public string FeeSched { get; set; }

        public int ItemID { get; set; }

        public int CategoryID { get; set; }

        public string Category { get; set; }

        public int ItemTypeID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal ExpPrice { get; set; }

        public string CptCode { get; set; }

        public string Mod1 { get; set; }

        public string Mod2 { get; set; }

        public string Mod3 { get; set; }

        public string Mod4 { get; set; }

        public bool Ins { get; set; }

        public int TypeOfServiceID { get; set; }

        public int DefUnits { get; set; }

        public bool CanEditDesc { get; set; }

        public bool CanEditPrice { get; set; }

        public bool Locked { get; set; }

        public int Modifier1ID { get; set; }

        public int Modifier2ID { get; set; }

        public int Modifier3ID { get; set; }

        public int Modifier4ID { get; set; }

        public bool EncPrint { get; set; }

        public bool ItemActive { get; set; }

        public bool DMPO { get; set; }

        public bool StdCarePlan { get; set; }

        public bool IsDmpo { get; set; }

        public decimal DmpoFee { get; set; }

        public bool DmpoDiscPerc { get; set; }

        public bool DmpoExcCap { get; set; }

        public bool Pcp { get; set; }
    }
}
