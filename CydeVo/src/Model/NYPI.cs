namespace CydeVo.Model
{
    /// <summary>
    /// A value of a New York personal injury form field, stored per patient financial category.
    /// </summary>
    public class NYPI
    {
        public int PatientFinCatID { get; set; }
        public int NYPIFieldID { get; set; }
        public string Data { get; set; }
    }
}
