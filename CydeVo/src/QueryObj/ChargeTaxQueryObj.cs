/*
 * Pairs a charge ID and a tax ID with the acting user.
 */
namespace CydeVo.QueryObj
{
    public class ChargeTaxQueryObj
    {
        #region Properties
        public string User { get; set; }
        public int ChargeID { get; set; }
        public int TaxID { get; set; }
        #endregion
    }
}
