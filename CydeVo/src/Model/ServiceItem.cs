/*
 * Service line with its code, CptCode, description, unit count and unit price; it computes no
 * total.
 */
namespace CydeVo.Model
{
    public class ServiceItem
    {
        public int ID { get; set; }

        public string Code { get; set; }

        public string CptCode { get; set; }

        public string Description { get; set; }

        public int Units { get; set; }

        public decimal UnitPrice { get; set; }
    }
}
