/*
 * Carries an ID and one include flag, false unless set.
 */
namespace CydeVo.QueryObj
{
    public class GetPmtLessQueryObj
    {
        public int ID { get; set; }
        public bool IncludePmtCharge { get; set; }
    }
}
