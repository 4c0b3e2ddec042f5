/*
 * Pairs a Model.CheckPatient with a Model.GroupCheckDetail; both start as null.
 */
namespace CydeVo.QueryObj
{
    public class UpdateGroupCheckDetailQueryObj
    {
        public Model.CheckPatient Patient { get; set; }
        public Model.GroupCheckDetail Detail { get; set; }
    }
}
