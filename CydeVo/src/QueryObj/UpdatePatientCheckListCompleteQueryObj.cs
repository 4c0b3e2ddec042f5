/*
 * Pairs a patient check list ID with its new Complete flag.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePatientCheckListCompleteQueryObj
    {
        public int ID { get; set; }
        public bool Complete { get; set; }
    }
}
