/*
 * Carries one attachment of a direct inbox entry: its two IDs, its MimeType, its Length as an int,
 * its Description and its Value as text.
 */
namespace CydeVo.QueryObj
{
    public class InsertDirectInboxAttachQueryObj
    {
        public int DirectInboxID { get; set; }
        public int AttachmentID { get; set; }
        public string MimeType { get; set; }
        public int Length { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
    }
}
