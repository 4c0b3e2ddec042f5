/*
 * Collects patient and method IDs, the method name, NameOnAccount, RouteNo and AccountNo strings,
 * an expiry date, a two-line address with city, state and zip, a processor name and
 * MerchantPaymentMethodID as a string.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertPaymentProfileQueryObj
    {
        public int PatientID { get; set; }
        public int PaymentMethodID { get; set; }
        public string PaymentMethod { get; set; }
        public string NameOnAccount { get; set; }
        public string RouteNo { get; set; }
        public string AccountNo { get; set; }
        /// <summary>
        /// ExpDate cannot be null and reads DateTime.MinValue when unset, while ExpDateNull below
        /// can hold null.
        /// </summary>
        public DateTime ExpDate { get; set; }
        public DateTime? ExpDateNull { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Processor { get; set; }
        public string MerchantPaymentMethodID { get; set; }
    }
}
