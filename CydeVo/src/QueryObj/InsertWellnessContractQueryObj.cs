/*
 * Holds a new wellness contract's values: a patient ID, the Mvp flag, units, three decimal money
 * fields, and a start date kept as text.
 */
namespace CydeVo.QueryObj
{
    public class InsertWellnessContractQueryObj
    {
        public int PatientID { get; set; }
        public bool Mvp { get; set; }
        public int Units { get; set; }
        public decimal Amount { get; set; }
        public decimal AdjFee { get; set; }
        public decimal Discount { get; set; }
        public string StartDate { get; set; }
    }
}
