namespace CydeVo.Model
{
    /// <summary>
    /// Reference text for an orthopedic test: how it is done and what a positive result means.
    /// The service and the screens name it so; the record is the orthopedic procedure row.
    /// </summary>
    public class OrthoTestDescribed : ExamModel.OrthoProcedure
    {
    }
}
