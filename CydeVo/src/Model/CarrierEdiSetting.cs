/*
 * Links a carrier to one EDI setting, together with its true/false value.
 */
namespace CydeVo.Model
{
    public class CarrierEdiSetting
    {
        public int CarrierID { get; set; }
        public int EDISettingID { get; set; }
        public bool Value { get; set; }
    }
}
