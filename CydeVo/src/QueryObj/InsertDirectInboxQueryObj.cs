/*
 * Holds a doctor ID and message fields: type, recipient, sender, message ID, attachment count,
 * MsgDate, subject and body. MsgDate is a plain string, so the type enforces no date format.
 */
namespace CydeVo.QueryObj {
    public class InsertDirectInboxQueryObj {
        public System.Int32 DoctorID { get; set; }
        public string MessageType { get; set; }
        public string Recipient { get; set; }
        public string Sender { get; set; }
        public string MessageId { get; set; }
        public System.Int32 NumAttachments { get; set; }
        public string MsgDate { get; set; }
        public string Subject { get; set; }
        public string Msg { get; set; }
    }
}
