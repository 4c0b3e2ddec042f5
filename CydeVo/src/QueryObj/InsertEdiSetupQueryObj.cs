/*
 * Pairs an EdiHouseID int with a Description string.
 */
namespace CydeVo.QueryObj
{
    public class InsertEdiSetupQueryObj
    {
        public int EdiHouseID { get; set; }
        public string Description { get; set; }
    }
}
