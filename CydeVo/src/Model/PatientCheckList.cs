namespace CydeVo.Model
{
    /// <summary>
    /// One checklist opened for a patient, made from a checklist template or custom.
    /// </summary>
    public class PatientCheckList
    {
        public int ID { get; set; }
        public string Description { get; set; } = "";
        public bool Complete { get; set; }
    }
}
