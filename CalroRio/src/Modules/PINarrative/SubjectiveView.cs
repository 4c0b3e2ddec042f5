namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the subjective complaints, kept as HTML (SubjectiveHtml).
    /// </summary>
    public class SubjectiveView : HtmlSectionView
    {
        public SubjectiveView() : base("Subjective", false) { }
    }
}
