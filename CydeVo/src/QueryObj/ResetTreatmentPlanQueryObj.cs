/*
 * Carries an ID and two independent reset flags, both false by default.
 */
namespace CydeVo.QueryObj
{
    public class ResetTreatmentPlanQueryObj
    {
        public int ID { get; set; }
        public bool ResetPlan1 { get; set; }
        public bool ResetPlan2 { get; set; }
    }
}
