/*
 * Carries an ID and an integer RefID, both 0 when unset.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCarrierTransactionRefIDQueryObj
    {
        public int ID { get; set; }
        public int RefID { get; set; }
    }
}
