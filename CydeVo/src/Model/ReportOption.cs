namespace CydeVo.Model
{
    /// <summary>
    /// An extra action offered on a report view's Options menu. Image names an app image.
    /// </summary>
    public class ReportOption
    {
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
        public string Image { get; set; } = "";
    }
}
