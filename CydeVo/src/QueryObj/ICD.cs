/*
 * SNOMED search parameters: free text alone, or free text paired with a Code.
 */
namespace CydeVo.QueryObj
{
    public class SearchSnomedByCodeQueryObj
    {
        public string Code { get; set; }
        public string SearchText { get; set; }
    }

    public class SearchSnomedQueryObj
    {
        public string SearchText { get; set; }
    }
}
