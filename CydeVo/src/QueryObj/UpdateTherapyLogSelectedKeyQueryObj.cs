/*
 * Pairs a therapy log ID with a SelectedKey string, null when unset.
 */
namespace CydeVo.QueryObj
{
    public class UpdateTherapyLogSelectedKeyQueryObj
    {
        public int TherapyLogID { get; set; }
        public string SelectedKey { get; set; }
    }
}
