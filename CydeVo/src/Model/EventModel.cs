/*
 * Defines flat data holders for event attendees, payment plans and stored payment profiles, with
 * no behaviour beyond defaults. Each parameterless constructor sets every string property to an
 * empty string, so formatting or comparing text needs no null check. Numbers start at zero, flags
 * at false, non-nullable dates at DateTime.MinValue and nullable dates at null. Every property of
 * EventAttendeeLess also appears on EventAttendee; the larger class adds plan, recurring-billing,
 * money and account-status fields. The classes refer to one another through integer ids such as
 * EventPaymentPlanID and PaymentProfileID.
 */
using System;

namespace CydeVo.Model
{
    public class EventAttendee
    {
        // Usually populated with inner join of EventAttendee and Account
        // tables (not left join!)

        // Management view
        //  (used in Reservations.AttendMain.cs)

        public string Event { get; set; }
        /// <summary>
        /// AcctNo is text and is separate from the integer AccountID below.
        /// </summary>
        public string AcctNo { get; set; }
        public string Company { get; set; }
        public string Alias { get; set; }
        public int ID { get; set; }
        public int EventID { get; set; }
        public int AccountID { get; set; }
        /// <summary>
        /// This date is non-nullable, so an unset entry date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Description { get; set; }
        public int EventPaymentPlanID { get; set; }
        public string ShirtSize { get; set; }
        public string BedSize { get; set; }
        public string PaymentPlan { get; set; }
        public string PaymentPlanCode { get; set; }
        public string PaymentPlanDesc { get; set; }
        public int RecurringID { get; set; }
        public bool RecurringVoid { get; set; }
        public bool RecurringExpired { get; set; }
        /// <summary>
        /// Also non-nullable, so a missing next bill date shows as DateTime.MinValue.
        /// </summary>
        public DateTime NextBillDate { get; set; }
        /// <summary>
        /// All money fields use decimal. Nothing in this class computes Balance or Total from the
        /// others, so each holds whatever the loader puts there.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public decimal Charged { get; set; }
        public decimal Paid { get; set; }
        public decimal Refund { get; set; }
        public decimal Adj { get; set; }
        public decimal Credits { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// The payment counts are stored independently. The class does not keep PaymentsRemain
        /// equal to NumberOfPayments minus Payments.
        /// </summary>
        public int NumberOfPayments { get; set; }
        public int Payments { get; set; }
        public int PaymentsRemain { get; set; }
        public bool PaidInFull { get; set; }
        public bool Cancelled { get; set; }
        /// <summary>
        /// Null means no cancellation date was recorded. Cancelled is a separate flag, and nothing
        /// here keeps the two in step.
        /// </summary>
        public DateTime? CancellationDate { get; set; }
        public string CancellationReason { get; set; }
        public int DefaultItemID { get; set; }
        public int DownPaymentID { get; set; }
        public string AccountStatus { get; set; }
        public int PaymentProfileID { get; set; }
        public string PaymentProfile { get; set; }
        public int PaymentMethodTypeID { get; set; }
        public string PaymentMethodType { get; set; }
        public string Email { get; set; }
        public string MobilePhone { get; set; }

        #region Constructors

        /// <summary>
        /// Sets all nineteen string properties to empty. Ids, money and counts rely on their zero
        /// defaults.
        /// </summary>
        public EventAttendee()
        {
            Event = "";
            AcctNo = "";
            Company = "";
            Alias = "";
            User = "";
            FirstName = "";
            LastName = "";
            Description = "";
            ShirtSize = "";
            BedSize = "";
            PaymentPlan = "";
            PaymentPlanCode = "";
            PaymentPlanDesc = "";
            CancellationReason = "";
            AccountStatus = "";
            PaymentProfile = "";
            PaymentMethodType = "";
            Email = "";
            MobilePhone = "";
        }

        #endregion Constructors
    }

    /// <summary>
    /// Every property here also exists on EventAttendee with the same name and type, so values can
    /// be copied across field by field. The totals and the plan and account-status text are left
    /// out.
    /// </summary>
    public class EventAttendeeLess
    {
        // Usually populated with inner join of EventAttendee and Account
        // tables (not left join!)

        public int ID { get; set; }
        public int EventID { get; set; }
        public int AccountID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Description { get; set; }
        public string Company { get; set; }
        public int EventPaymentPlanID { get; set; }
        public int PaymentProfileID { get; set; }
        public int RecurringID { get; set; }
        public bool PaidInFull { get; set; }
        public bool Cancelled { get; set; }
        public DateTime? CancellationDate { get; set; }
        public string CancellationReason { get; set; }
        public string ShirtSize { get; set; }
        public string AcctNo { get; set; }
        public int DownPaymentID { get; set; }
        public string Email { get; set; }
        public string MobilePhone { get; set; }
        public string BedSize { get; set; }

        #region Constructors

        /// <summary>
        /// Sets all eleven string properties to empty.
        /// </summary>
        public EventAttendeeLess()
        {
            User = "";
            FirstName = "";
            LastName = "";
            Description = "";
            Company = "";
            CancellationReason = "";
            ShirtSize = "";
            AcctNo = "";
            Email = "";
            MobilePhone = "";
            BedSize = "";
        }

        #endregion Constructors
    }

    /// <summary>
    /// Total, NumberOfPayments and Amount are stored side by side. The class does not derive Amount
    /// from Total.
    /// </summary>
    public class EventPaymentPlanActive
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal Total { get; set; }
        public int NumberOfPayments { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// ServiceChargePerc is text, not a number, so any arithmetic needs a parse first. The
        /// default empty string will not parse as a number.
        /// </summary>
        public string ServiceChargePerc { get; set; }
        public bool Hidden { get; set; }

        #region #Constructors

        public EventPaymentPlanActive()
        {
            Code = "";
            Description = "";
            ServiceChargePerc = "";
        }

        #endregion Constructors
    }

    /// <summary>
    /// Bank fields and expiry-date fields sit together on one profile. This class does not decide
    /// which set applies to a given profile.
    /// </summary>
    public class EventPaymentProfile
    {
        // vPaymentProfileActive

        public int ID { get; set; }
        public int AccountID { get; set; }
        public DateTime EntryDate { get; set; }
        public string Description { get; set; }
        public int PaymentMethodID { get; set; }
        public int PaymentMethodTypeID { get; set; }
        public bool Active { get; set; }
        public DateTime LastUpdate { get; set; }
        public int MerchantAccountID { get; set; }
        public string Company { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string RouteNo { get; set; }
        public int ACHTypeID { get; set; }
        public string AccountNo { get; set; }
        /// <summary>
        /// ExpDate, HoldDate and LastDecline are nullable, so null marks a value that was never
        /// recorded.
        /// </summary>
        public DateTime? ExpDate { get; set; }
        public string NameOnAccount { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string BankCity { get; set; }
        public string BankState { get; set; }
        public string BankZip { get; set; }
        /// <summary>
        /// Hold, HoldDate and HoldReason are independent. Nothing here ties setting Hold to a date
        /// or a reason.
        /// </summary>
        public bool Hold { get; set; }
        public DateTime? HoldDate { get; set; }
        public string HoldReason { get; set; }
        public int DeclineCount { get; set; }
        public DateTime? LastDecline { get; set; }
        public int ParentDbID { get; set; }

        #region Constructors

        /// <summary>
        /// Sets all nineteen string properties, including HoldReason, to empty.
        /// </summary>
        public EventPaymentProfile()
        {
            Description = "";
            Company = "";
            FirstName = "";
            LastName = "";
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            Phone = "";
            RouteNo = "";
            AccountNo = "";
            NameOnAccount = "";
            BankName = "";
            BankAddress = "";
            BankCity = "";
            BankState = "";
            BankZip = "";
            HoldReason = "";
        }

        #endregion Constructors
    }
}
