namespace CydeVo.Model
{
    /// <summary>
    /// One line of a visit's other palpation findings, as the palpation service lists them. No
    /// part reads its fields yet.
    /// </summary>
    public class VisitPalpSummary
    {
    }
}
