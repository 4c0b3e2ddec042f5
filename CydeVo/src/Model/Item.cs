/*
 * Defines an item's full record and a lightweight ItemLess holding only its ID, fee schedule ID
 * and ordinal. Item's two short constructors differ. The three-argument one sets only ID, code and
 * description, leaving Active false and DefUnits 0. The two-argument one leaves ID at 0 and turns
 * on Active, one default unit and both edit flags. Item feeds the FeeSchedItem(Item) and
 * ItemTax(Item, Tax) constructors.
 */
namespace CydeVo.Model
{
    public class ItemLess
    {
        public ItemLess(int id, int feeSchedId, int ordinal)
        {
            ID = id;
            FeeSchedID = feeSchedId;
            Ordinal = ordinal;
        }

        public int ID { get; set; }

        public int FeeSchedID { get; set; }

        public int Ordinal { get; set; }
    }

    // ReSharper disable once InconsistentNaming
    public class Item
    {
        public Item()
        {
        }
        public Item(int id, string code, string description)
        {
            ID = id;
            Code = code;
            Description = description;
        }

        public Item(string code, string description)
        {
            Code = code;
            Description = description;
            Active = true;
            DefUnits = 1;
            CanEditPrice = true;
            CanEditDesc = true;
        }
        public int ID { get; set; }

        public bool Active { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// The three NDC strings start empty rather than null, unlike Code and Description.
        /// </summary>
        public string NDC { get; set; } = "";

        public string NDC_Unit { get; set; } = "";

        public string NDC_Qty { get; set; } = "";

        public string Description { get; set; }

        public int CategoryID { get; set; }

        public string Category { get; set; }

        public bool EncPrint { get; set; }

        public int ItemTypeID { get; set; }

        public string ItemType { get; set; }

        public decimal Cost { get; set; }

        public decimal DefUnitPrice { get; set; }

        public int DefUnits { get; set; }

        public bool CanEditDesc { get; set; }

        public bool CanEditPrice { get; set; }

        public bool ExcFromStats { get; set; }

        public bool Locked { get; set; }

        public bool PCP { get; set; }

        public decimal DmpoFee { get; set; }

        public bool DmpoDiscPerc { get; set; }

        public bool DmpoExcCap { get; set; }
    }
}
