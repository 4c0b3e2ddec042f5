/*
 * One payment profile of an account: entry date, profile and description strings, payment method
 * ids and name, account number, an optional expiry with a display string, and a default flag. The
 * constructor empties every string.
 */
using System;

namespace CydeVo.Model
{
    public class EventPaymentProfileLess
    {
		public EventPaymentProfileLess() 
		{
			PaymentProfile = "";
			Description = "";
			PaymentMethod = "";
			AccountNo = "";
            ExpDateDisplay = "";
        }

        #region Properties

        public int  ID { get; set; }

        public int  AccountID { get; set; }

        public DateTime  EntryDate { get; set; }

        public string  PaymentProfile { get; set; }

        public string  Description { get; set; }

        public int  PaymentMethodID { get; set; }

        public string  PaymentMethod { get; set; }

        public int  PaymentMethodTypeID { get; set; }

        public string  AccountNo { get; set; }

        /// <summary>
        /// May be null. ExpDateDisplay is a separate string and is not derived from it here.
        /// </summary>
        public DateTime? ExpDate { get; set; }

        public string ExpDateDisplay { get; set; }

        public bool  IsDefault { get; set; }

        #endregion
    }
}
