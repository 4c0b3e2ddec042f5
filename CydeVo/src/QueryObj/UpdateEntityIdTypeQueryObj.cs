/*
 * Holds EntityID and IDTypeID ints with an IDNo string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateEntityIdTypeQueryObj
    {
        public int EntityID { get; set; }
        public int IDTypeID { get; set; }
        public string IDNo { get; set; }
    }
}
