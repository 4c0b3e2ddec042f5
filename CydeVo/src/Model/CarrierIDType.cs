/*
 * Holds three integers, IDposID, Rank and IDTypeID. There is no parameterless constructor, so
 * every instance must be given all three.
 */
namespace CydeVo.Model
{
    public class CarrierIdType
    {
        public CarrierIdType(int idPosID, int rank, int idTypeID) {
            IDposID = idPosID;
            Rank = rank;
            IDTypeID = idTypeID;
        }
        public int IDposID { get; set; }
        public int Rank { get; set; }
        public int IDTypeID { get; set; }
    }
}
