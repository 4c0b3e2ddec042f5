/*
 * Carries a source ID, a TpID and a category string.
 */
namespace CydeVo.QueryObj
{
    public class CopyTpRxQueryObj
    {
        public CopyTpRxQueryObj()
        {
            // Makes an unset Category read as "" instead of null.
            Category = "";
        }
        public int SourceID { get; set; }
        public int TpID { get; set; }
        public string Category { get; set; }
    }
}
