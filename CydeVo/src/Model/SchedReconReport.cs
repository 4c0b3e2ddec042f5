namespace CydeVo.Model
{
    /// <summary>
    /// One row of the schedule reconciliation report. The report binds the rows as a whole; no
    /// code reads their fields by name.
    /// </summary>
    public class SchedReconReport
    {
    }
}
