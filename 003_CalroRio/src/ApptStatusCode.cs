namespace CalroRio
{
    /// <summary>
    /// Appointment status IDs the program sets by name.
    /// </summary>
    public static class ApptStatusCode
    {
        public const int Confirmed = 1;
    }
}
