/*
 * Pairs a facility ID with a BillMaster ID.
 */
namespace CydeVo.Model
{
    public class EdiProcessing
    {
        public int FacilityID { get; set; }
        public int BillMasterID { get; set; }
    }
}
