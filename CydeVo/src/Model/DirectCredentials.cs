namespace CydeVo.Model
{
    /// <summary>
    /// A doctor's Direct messaging account: the vendor, its host and port, and the sign-in.
    /// </summary>
    public class DirectCredentials
    {
        public int DoctorID { get; set; }
        public string Vendor { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Pass { get; set; }
    }
}
