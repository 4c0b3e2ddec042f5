namespace CydeVo.Model
{
    /// <summary>
    /// The HTML and plain-text bodies of an email.
    /// </summary>
    public class EmailBody
    {
        public EmailBody(string htmlBody, string textBody = "")
        {
            HTMLBody = htmlBody;
            TextBody = textBody;
        }

        public string HTMLBody { get; set; }
        public string TextBody { get; set; }
    }
}
