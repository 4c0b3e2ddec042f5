/*
 * Flat view of one item joined with its type and category names, carrying pricing defaults, stock
 * figures and edit permissions. Every member is an auto-property with no validation.
 */
namespace CydeVo.Model
{
    public class CategoryItem
    {

        public int ID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int ItemTypeID { get; set; }

        public string Type { get; set; }

        public int CategoryID { get; set; }

        public string Category { get; set; }

        public bool EncPrint { get; set; }

        public decimal Cost { get; set; }

        public decimal DefUnitPrice { get; set; }

        public int DefUnits { get; set; }

        /// <summary>
        /// Nullable, unlike the other stock counters, so a missing on-hand figure can be told apart
        /// from zero.
        /// </summary>
        public int? OnHand { get; set; }

        public int Received { get; set; }

        public int Adjusted { get; set; }

        public int UnitsSold { get; set; }

        public int UnitsSoldYTD { get; set; }

        public bool Active { get; set; }

        public bool CanEditPrice { get; set; }

        public bool CanEditDesc { get; set; }
    }
}
