/*
 * Sets the Processing flag on one BillMaster row by ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBillMasterProcessingQueryObj
    {
        #region Properties
        public int BillMasterID { get; set; }
        public bool Processing { get; set; }
        #endregion
    }
}
