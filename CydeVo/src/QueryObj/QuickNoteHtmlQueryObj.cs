/*
 * Carries user and visit ids plus a FullHtml flag for quick-note HTML requests.
 */
namespace CydeVo.QueryObj
{
    public class QuickNoteHtmlQueryObj
    {
        public int UserID { get; set; }
        public int VisitID { get; set; }
        public bool FullHtml { get; set; }
    }
}
