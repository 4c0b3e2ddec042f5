namespace CydeVo.Enums
{
    /// <summary>
    /// Appointment status codes as the schedule shows them; the scheduler compares a status code
    /// against the member's name (SI: the patient has signed in).
    /// </summary>
    public enum ApptStatus
    {
        SI
    }
}
