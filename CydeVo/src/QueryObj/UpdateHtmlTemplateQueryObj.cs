/*
 * Carries a template Code and its new Value, both as strings.
 */
namespace CydeVo.QueryObj
{
    public class UpdateHtmlTemplateQueryObj
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
