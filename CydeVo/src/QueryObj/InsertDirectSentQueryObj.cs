/*
 * Records a message for a doctor, with its Sender, Recipient, Subject, Body and MessageId, and all
 * its Attachments held in a single string.
 */
namespace CydeVo.QueryObj
{
    public class InsertDirectSentQueryObj
    {
        public int DoctorID { get; set; }
        public string Sender { get; set; }
        public string Recipient { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string MessageId { get; set; }
        public string Attachments { get; set; }
    }
}
