/*
 * Holds a SettingName and a SettingValue, both strings.
 */
namespace CydeVo.QueryObj {
    public class UpdateEncounterFormSettingQueryObj {
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
    }
}
