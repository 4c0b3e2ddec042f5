/*
 * Links an item to a tax, carrying display text, the rate, an amount and the item's active flag.
 */
namespace CydeVo.Model
{
    public class ItemTax
    {
        public ItemTax()
        {
        }

        /// <summary>
        /// The parameter names shadow the Item and Tax properties, so "this." is needed for the
        /// string assignments. If either argument is null, the constructor returns early and every
        /// property keeps its default.
        /// </summary>
        public ItemTax(Item Item, Tax Tax)
        {

            if (Item == null | Tax == null)
                return;

            ItemID = Item.ID;
            TaxID = Tax.ID;
            this.Item = Item.Code;
            Description = Item.Description;
            this.Tax = Tax.Code;
            TaxDescription = Tax.Description;
            Rate = Tax.Rate;
            ItemActive = Item.Active;
        }

        /// <summary>
        /// Numeric-only form: the text fields stay null and ItemActive stays false.
        /// </summary>
        public ItemTax(int itemId, int taxId, decimal rate, decimal amount)
        {
            ItemID = itemId;
            TaxID = taxId;
            Rate = rate;
            Amount = amount;
        }

        public int ItemID { get; set; }

        public int TaxID { get; set; }

        public string Item { get; set; }

        public string Description { get; set; }

        public string Tax { get; set; }

        public string TaxDescription { get; set; }

        public decimal Rate { get; set; }

        public decimal Amount { get; set; }

        public bool ItemActive { get; set; }
    }
}
