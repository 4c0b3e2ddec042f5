using System;

namespace CydeVo.Model
{
    /// <summary>
    /// The check fields of an ERN remittance that a group check is created from.
    /// </summary>
    public class ErnCheckDetail
    {
        public DateTime TransferDate { get; set; }
        public string CheckNo { get; set; }
        public string Notes { get; set; }
        public decimal Amount { get; set; }
    }
}
