/*
 * Adds one setup placed by Ordinal, with a Name, a Description and an int count of Visits.
 */
namespace CydeVo.QueryObj
{
    public class InsertTpFreqSetupQueryObj
    {
        public int Ordinal { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Visits { get; set; }
    }
}
