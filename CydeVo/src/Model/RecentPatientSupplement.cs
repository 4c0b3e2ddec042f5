namespace CydeVo.Model
{
    /// <summary>
    /// A supplement recently given to patients, with the form, dosage and frequency last used.
    /// </summary>
    public class RecentPatientSupplement
    {
        public string Name { get; set; } = "";
        public string Form { get; set; } = "";
        public string Dosage { get; set; } = "";
        public string Frequency { get; set; } = "";
    }
}
