/*
 * Records an email for a username and a facility: MailTo, MailFrom, Subject, Body and a single
 * Attachment string.
 */
namespace CydeVo.QueryObj
{
    public class LogEmailQueryObj
    {
        public string Username { get; set; }
        public int FacilityID { get; set; }
        public string MailTo { get; set; }
        public string MailFrom { get; set; }
        public string Attachment { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
