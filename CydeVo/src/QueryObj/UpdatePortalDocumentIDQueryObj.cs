/*
 * Pairs a PortalID with an integer DocumentID.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalDocumentIDQueryObj
    {
        public int PortalID { get; set; }
        public int DocumentID { get; set; }
    }
}
