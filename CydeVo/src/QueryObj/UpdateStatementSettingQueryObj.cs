/*
 * Pairs a Code string with a Value string; both are null unless set.
 */
namespace CydeVo.QueryObj
{
    public class UpdateStatementSettingQueryObj
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
