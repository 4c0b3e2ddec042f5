namespace CydeVo.Model
{
    /// <summary>
    /// Reference text for an orthopedic test: how it is done and what a positive result means.
    /// </summary>
    public class OrthoTestDescribed
    {
        public string Name { get; set; } = "";
        public string Procedure { get; set; } = "";
        public string Positive { get; set; } = "";
    }
}
