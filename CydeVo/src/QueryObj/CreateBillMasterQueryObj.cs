/*
 * Holds a user plus entity, bill type and EDISetupID keys, each int defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class CreateBillMasterQueryObj
    {
        public string User { get; set; }
        public int EntityID { get; set; }
        public int BillTypeID { get; set; }
        public int EDISetupID { get; set; }
    }
}
