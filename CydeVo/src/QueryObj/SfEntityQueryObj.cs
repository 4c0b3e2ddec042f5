/*
 * Holds CategoryID and ID ints with Description and Notes strings.
 */
namespace CydeVo.QueryObj
{
    public class SfEntityQueryObj
    {
        public int CategoryID { get; set; }
        public int ID { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
    }
}
