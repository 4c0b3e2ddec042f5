/*
 * Carries a lone Description string that defaults to null.
 */
namespace CydeVo.QueryObj
{
    public class InsertContactTypeQueryObj
    {
        public string Description { get; set; }
    }
}
