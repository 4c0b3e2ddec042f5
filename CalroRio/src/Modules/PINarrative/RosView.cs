namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the medical history and review of symptoms, kept as HTML
    /// (RosHtml) and shown in the report only while IncludeRos is set.
    /// </summary>
    public class RosView : HtmlSectionView
    {
        public RosView() : base("Ros", true) { }
    }
}
