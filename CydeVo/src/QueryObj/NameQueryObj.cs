/*
 * Carries one Name string that starts as an empty string rather than null.
 */
namespace CydeVo.QueryObj
{
    public class NameQueryObj
    {
        public string Name { get; set; } = "";
    }
}
