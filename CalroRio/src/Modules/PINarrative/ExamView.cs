namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the examination findings, kept as HTML (ExamHtml) and shown
    /// in the report only while IncludeExam is set.
    /// </summary>
    public class ExamView : HtmlSectionView
    {
        public ExamView() : base("Exam", true) { }
    }
}
