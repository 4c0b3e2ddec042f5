namespace CydeVo.Model
{
    /// <summary>
    /// One smoking status choice. Smoker marks the choices that count as a smoker; SNOMED_CID is
    /// the status's SNOMED concept ID.
    /// </summary>
    public class SmokingOption
    {
        public int ID { get; set; }
        public string Description { get; set; } = "";
        public bool Smoker { get; set; }
        public string SNOMED_CID { get; set; } = "";
        public string Value { get; set; } = "";
    }
}
