namespace CydeVo.Model
{
    /// <summary>
    /// A value of a New York workers' compensation form field, stored per patient financial
    /// category.
    /// </summary>
    public class NYWCRaw
    {
        public int PatientFinCatID { get; set; }
        public int NYWCFieldID { get; set; }
        public string Data { get; set; }
    }
}
