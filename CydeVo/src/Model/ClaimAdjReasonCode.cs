namespace CydeVo.Model
{
    /// <summary>
    /// An adjustment reason code and how an amount with that reason is posted: to adjustments, to
    /// the deductible, taken off the paid amount or off the allowed amount.
    /// </summary>
    public class ClaimAdjReasonCode
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int PmtReasonID { get; set; }
        public bool ToAdj { get; set; }
        public bool ToDeductible { get; set; }
        public bool DeductFromPaid { get; set; }
        public bool DeductForAllowed { get; set; }
    }
}
