namespace CydeVo.Model
{
    /// <summary>
    /// A patient added onto another patient's wellness contract.
    /// </summary>
    public class WellnessContractAddOn
    {
        public int WellnessContractID { get; set; }
        public int PatientID { get; set; }
    }
}
