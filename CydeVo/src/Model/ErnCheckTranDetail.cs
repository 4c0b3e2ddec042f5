namespace CydeVo.Model
{
    /// <summary>
    /// A payment line of an ERN check with the payment method it posts with.
    /// </summary>
    public class ErnCheckTranDetail
    {
        public int PmtMethodID { get; set; }
    }
}
