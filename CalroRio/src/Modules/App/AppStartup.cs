namespace CalroRio.Modules.App
{
    /// <summary>
    /// What the program was started with beyond the login: the patient to open first (0 for
    /// none).
    /// </summary>
    public class AppStartup
    {
        public int PatientID { get; set; }
    }
}
