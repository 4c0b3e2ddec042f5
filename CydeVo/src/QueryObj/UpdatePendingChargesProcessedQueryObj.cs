/*
 * Carries a charge group ID and user to mark pending charges processed.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePendingChargesProcessedQueryObj
    {
        #region Properties
        public int ChargeGroupID { get; set; }
        public string User { get; set; }
        #endregion
    }
}
