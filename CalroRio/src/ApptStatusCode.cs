namespace CalroRio
{
    /// <summary>
    /// Appointment status IDs the program sets by name. Confirmed is a booked appointment not yet
    /// signed in: status 5, the one every booking of the scheduler and the appointment form gives a
    /// new appointment (IDs 1 to 4 are the coded statuses, 1 being Signed In).
    /// </summary>
    public static class ApptStatusCode
    {
        public const int Confirmed = 5;
    }
}
