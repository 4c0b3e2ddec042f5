namespace CydeVo.Model
{
    /// <summary>
    /// The kiosk view of a case's outcome assessments.
    /// </summary>
    public class KioskOat
    {
    }
}
