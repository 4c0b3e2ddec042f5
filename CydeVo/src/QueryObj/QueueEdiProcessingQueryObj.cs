namespace CydeVo.QueryObj
{
    /// <summary>
    /// Queues the EDI file of one bill master of a facility for processing.
    /// </summary>
    public class QueueEdiProcessingQueryObj
    {
        public int FacilityID { get; set; }
        public int BillMasterID { get; set; }
    }
}
