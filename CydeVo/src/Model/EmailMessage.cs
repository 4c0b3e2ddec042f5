/*
 * Built with the sender's login and desktop user id; every other text field and every list starts
 * empty and FromEmail holds an address of "", so a part the caller does not set is empty rather
 * than null.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// The message UserInfo.SendEmail posts as JSON to the API's email/{db}/send route.
    /// </summary>
    public class EmailMessage
    {
        /// <summary>
        /// Both sender fields are required up front; everything else is set afterwards.
        /// </summary>
        public EmailMessage(string userLogin, int desktopUserId)
        {
            UserLogin = userLogin;
            DesktopUserID = desktopUserId;
        }

        public string UserLogin { get; set; }
        public int DesktopUserID { get; set; }
        public string MessageId { get; set; } = "";
        public string Subject { get; set; } = "";
        public string HtmlBody { get; set; } = "";
        public string TextBody { get; set; } = "";
        public int EmailAddressID { get; set; }
        public EmailAddress FromEmail { get; set; } = new EmailAddress("");
        public List<EmailAddress> ToEmail { get; set; } = new List<EmailAddress>();
        public List<EmailAddress> CcEmail { get; set; } = new List<EmailAddress>();
        public List<EmailAddress> BccEmail { get; set; } = new List<EmailAddress>();
        public List<EmailAttachment> EmailAttachments { get; set; } = new List<EmailAttachment>();

        public class EmailAddress
        {
            /// <summary>
            /// Name is optional and defaults to "", so an address can be given alone.
            /// </summary>
            public EmailAddress(string address, string name = "")
            {
                Address = address;
                Name = name;
            }

            public string Address { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Names the file that goes along as the request's file part.
        /// </summary>
        public class EmailAttachment
        {
            public EmailAttachment(string fileName)
            {
                // Only the file name part is kept: a path such as "C:\temp\report.pdf" becomes
                // "report.pdf".
                FileName = System.IO.Path.GetFileName(fileName);
            }

            public string FileName { get; set; }
        }
    }

    /// <summary>
    /// The email route's answer.
    /// </summary>
    public class EmailStatus
    {
        public bool Success { get; set; }
        /// <summary>
        /// Starts empty, so an unset Message reads as "" rather than null.
        /// </summary>
        public string Message { get; set; } = "";
    }
}
