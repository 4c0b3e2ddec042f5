/*
 * Holds the arguments for countdown insert and update queries. UpdateCountdownQueryObj sends
 * TotalVisits and VisitsUsed as separate values, so nothing here keeps the used count within the
 * total. A null ExpDate passes no expiry date.
 */
namespace CydeVo.QueryObj
{
    public class InsertCountdownQueryObj
    {
        public int PatientCaseID { get; set; }
        public int TotalVisits { get; set; }
        public System.DateTime CurrentDate { get; set; }
    }

    public class UpdateCountdownVisitsUsedQueryObj
    {
        public int ID { get; set; }
        public int VisitsUsed { get; set; }
    }

    public class UpdateCountdownQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int TotalVisits { get; set; }
        public int VisitsUsed { get; set; }
        public System.DateTime? ExpDate { get; set; }
    }
}
