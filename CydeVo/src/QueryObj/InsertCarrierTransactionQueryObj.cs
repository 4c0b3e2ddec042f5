/*
 * Holds the carrier group, carrier, RefID and PosID for a new carrier transaction record.
 */
namespace CydeVo.QueryObj
{
    public class InsertCarrierTransactionQueryObj
    {
        public int CarrierGroupID { get; set; }
        public int CarrierID { get; set; }
        public int RefID { get; set; }
        public int PosID { get; set; }
    }
}
