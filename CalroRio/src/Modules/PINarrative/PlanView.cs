namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's section for the plan of care, kept as HTML (PlanHtml).
    /// </summary>
    public class PlanView : HtmlSectionView
    {
        public PlanView() : base("Plan", false) { }
    }
}
