/*
 * One EDI setting with its ID, description and default value; CarrierEdiSetting holds one
 * carrier's value for it.
 */
namespace CydeVo.Model
{
    public class EdiSetting
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool DefaultValue { get; set; }
    }
}
