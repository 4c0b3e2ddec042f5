namespace CydeVo.Model
{
    /// <summary>
    /// One outcome assessment test (OAT). Prompt is the text shown to the patient before the
    /// questions.
    /// </summary>
    public class Oat
    {
        public int ID { get; set; }
        public string Description { get; set; } = "";
        public string Prompt { get; set; } = "";
    }
}
