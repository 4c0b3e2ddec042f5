/*
 * Pairs a Model.CheckPatient with a Model.CheckDetail; both references start as null.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCheckDetailQueryObj
    {
        public Model.CheckPatient Patient { get; set; }
        public Model.CheckDetail Detail { get; set; }
    }
}
