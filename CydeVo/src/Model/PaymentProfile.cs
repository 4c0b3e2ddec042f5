using System;

namespace CydeVo.Model
{
    /// <summary>
    /// Stored payment method for a patient account, either a card or an EFT account.
    /// </summary>
    public class PaymentProfile
    {
        /// <summary>
        /// Every string starts as "" so binding and display code never meets null on a new profile;
        /// nullable dates and counters keep their defaults.
        /// </summary>
        public PaymentProfile()
        {
            Description = "";
            PaymentMethod = "";
            NameOnAccount = "";
            RouteNo = "";
            AccountNo = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            Processor = "";
            MerchantPaymentMethodID = "";
            MethodDesc = "";
            DeletedUser = "";
        }

        public int ID {get; set; }               // unique ID
        public int PatientID {get; set;}         // account patient ID
        public DateTime EntryDate {get; set;}      // date/time added
        public string Description {get; set; }   // description
        public int PaymentMethodID {get; set;}   // payment method ID
        public string PaymentMethod {get; set;}  // payment method
        public bool Cc {get; set;}               // credit card payment method?
        public bool Eft {get; set;}              // EFT payment method
        public bool IsDefault {get; set;}        // is this the account's default payment profile?
        public string NameOnAccount {get; set;}	 // acct holder name
        public string RouteNo {get; set;}        // eft rtn
        /// <summary>
        /// Holds either the card number or the bank account number, depending on Cc and Eft.
        /// </summary>
        public string AccountNo {get; set;}      // eft acct no or cc no
        public DateTime? ExpDate {get; set;}     // cc exp date
        public string Address1 {get; set;}       // billing info
        public string Address2 {get; set;}       // billing info
        public string City {get; set;}	         // billing info
        public string State {get; set;}          // billing info
        public string Zip {get; set;}	         // billing info
        public string Processor {get; set;}      // ACH processor
        /// <summary>
        /// Left "" when the method is not vaulted with a processor.
        /// </summary>
        public string MerchantPaymentMethodID {get; set;}// merchant processor vaulted ID - paya or fortis only
        public DateTime? LastUpdate {get; set;}      // date/time vault data was updated
        /// <summary>
        /// Counts failed charges against this profile; LastDecline gives the time of the most
        /// recent one.
        /// </summary>
        public int DeclineCount {get; set;}          // number of times acct has been charged and declined with this payment
        public DateTime? LastDecline {get; set;}     // last date charge was attempted and declined
        public string MethodDesc { get; set; }        // payment method description
        public bool Deleted {get; set;}              // is this a deleted payment profile?
        public DateTime? DeletedDate {get; set;}      // date/time payment profile was deleted
        public string DeletedUser { get; set; }       // username of user who deleted this payment profile
    }
}
