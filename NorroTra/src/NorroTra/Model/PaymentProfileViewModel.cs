/*
 * Plain set of payment profile fields with no logic; ExpDate is nullable, so a profile can have no
 * expiration date, and the empty constructor leaves every field at its default.
 */
using System;

namespace NorroTra.Model
{
    public class PaymentProfileViewModel
    {
        #region Properties
        public int ID { get; set; }
        public string Processor { get; set; }
        public string PaymentMethod { get; set; }
        public string NameOnAccount { get; set; }
        public string AccountNo { get; set; }
        public DateTime? ExpDate { get; set; }
        public bool IsDefault { get; set; }
        public string Description { get; set; }
        #endregion
        #region Init
        public PaymentProfileViewModel()
        {
        }
        #endregion
    }
}
