/*
 * A feature permission by ID, with its product default and read-only flags.
 */
namespace CydeVo.Model
{
    public class FeaturePermission
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool ProductDefault { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
