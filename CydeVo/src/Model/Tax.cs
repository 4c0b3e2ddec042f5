/*
 * Defines a tax code with a rate, an item count and an active flag. The three-argument constructor
 * marks it active. The parameterless one empties Code and Description and leaves Rate 0 and Active
 * false.
 */
namespace CydeVo.Model
{
    public class Tax
    {
        public Tax()
        {
            Code = "";
            Description = "";
        }

        public Tax(string code, string description, decimal rate)
        {
            Code = code;
            Description = description;
            Rate = rate;
            Active = true;
        }

        public int ID { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public decimal Rate { get; set; }

        public int ItemCount { get; set; }

        public bool Active { get; set; }
    }
}
