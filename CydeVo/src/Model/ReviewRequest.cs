namespace CydeVo.Model
{
    /// <summary>
    /// A queued review request; RequestMessage is the text to send the patient.
    /// </summary>
    public class ReviewRequest
    {
        public string RequestMessage { get; set; } = "";
    }
}
