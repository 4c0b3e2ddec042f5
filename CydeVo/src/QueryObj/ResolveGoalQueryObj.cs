/*
 * Groups a goal ID, a date string and a new goal model.
 */
namespace CydeVo.QueryObj
{
    public class ResolveGoalQueryObj
    {
        public int ID { get; set; }
        public string DateResolved { get; set; }
        public Model.PatientCaseGoal NewGoal { get; set; }
    }
}
