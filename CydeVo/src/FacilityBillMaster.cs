/*
 * Pairs a FacilityID with a BillMasterID as public int fields.
 */
namespace CydeVo
{
    public class FacilityBillMaster
    {
        public int FacilityID, BillMasterID;

        public FacilityBillMaster() { }
    }
}
