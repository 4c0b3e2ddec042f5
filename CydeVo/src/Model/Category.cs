/*
 * Carries a category's identity plus counts of its items by kind, split into all and active
 * totals. The counts have no setter logic and stay zero until something assigns them.
 */
namespace CydeVo.Model
{
    public class Category
    {

        public Category()
        {

        }

        public Category(int id, string code, string description)
        {
            ID = id;
            Code = code;
            Description = description;
        }

        public int ID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int ItemCount { get; set; }

        public int Products { get; set; }

        public int Services { get; set; }

        public int Fees { get; set; }

        public int ActiveProducts { get; set; }

        public int ActiveServices { get; set; }

        public int ActiveFees { get; set; }
    }
}
