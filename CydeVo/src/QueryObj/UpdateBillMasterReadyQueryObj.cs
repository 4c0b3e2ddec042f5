/*
 * Sets the Ready flag on one BillMaster row by ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBillMasterReadyQueryObj
    {
        #region Properties
        public int BillMasterID { get; set; }
        public bool Ready { get; set; }
        #endregion
    }
}
