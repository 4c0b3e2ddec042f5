/*
 * One coverage category with its sort order, description, and Services and Display flags.
 */
namespace CydeVo.Model
{
    public class CarrierCoverageType
    {
        public int ID { get; set; }
        public int Ordinal { get; set; }
        /// <summary>
        /// Starts as "", so Description is not null on a new instance.
        /// </summary>
        public string Description { get; set; } = "";
        public bool Services { get; set; }
        public bool Display { get; set; }
    }
}
