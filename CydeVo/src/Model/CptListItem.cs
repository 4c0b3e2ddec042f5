/*
 * Pairs a code and description with the minimum, average and maximum allowed amounts for it.
 */
namespace CydeVo.Model
{
    public class CptListItem
    {

        public string CptCode { get; set; }

        public string Description { get; set; }

        public decimal MinAllowed { get; set; }

        public decimal AvgAllowed { get; set; }

        public decimal MaxAllowed { get; set; }
    }
}
