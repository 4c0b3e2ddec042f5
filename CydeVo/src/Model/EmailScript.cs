namespace CydeVo.Model
{
    /// <summary>
    /// An email script: its subject, its HTML, and an optional template that wraps the HTML at
    /// "[Message]". Template is empty, not null, when there is none.
    /// </summary>
    public class EmailScript
    {
        public string Subject { get; set; } = "";
        public string HTML { get; set; } = "";
        public string Template { get; set; } = "";
    }
}
