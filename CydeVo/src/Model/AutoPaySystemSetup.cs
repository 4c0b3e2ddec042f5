namespace CydeVo.Model
{
    public class AutoPaySystemSetup
    {
        /// <summary>
        /// Defaults apply only to a new instance; a deserializer or mapper that assigns these
        /// properties overwrites them.
        /// </summary>
        public AutoPaySystemSetup()
        {
            // Kept as text in HH:mm form, so the job starts once the clock reaches ten in the
            // morning unless configured otherwise.
            ProcessTime = "10:00";
            // One digit per weekday, so all seven digits mean the job may run on every day of the
            // week.
            ProcessingDays = "1234567";
            // Starts empty rather than null, so the prefix can be joined onto an invoice number
            // without a null check.
            InvoiceNoPrefix = "";
        }
        /// <summary>
        /// FacilityID that the system has to run as
        /// </summary>
        public int FacilityID { get; set; }

        public bool BalanceContractOn { get; set; }

        public bool WellnessContractOn { get; set; }

        public bool Memberships { get; set; }

        /// <summary>
        /// Turn off/on AR Processing
        /// </summary>
        public bool AllowProcessing { get; set; }

        /// <summary>
        /// Turn off/on contract messaging
        /// </summary>
        public bool AllowMessaging { get; set; }

        /// <summary>
        /// 1234567 - Job will run on selected days
        /// </summary>
        public string ProcessingDays { get; set; }

        /// <summary>
        /// HH:mm - The job will start after the time has been met
        /// </summary>
        public string ProcessTime { get; set; }

        /// <summary>
        /// Second Reject Fee
        /// </summary>
        public decimal RejectedFee2 { get; set; }

        /// <summary>
        /// Third Reject Fee
        /// </summary>
        public decimal RejectedFee3 { get; set; }

        /// <summary>
        /// Second Reject Fee Item ID
        /// </summary>
        public int Fee2ItemID { get; set; }

        /// <summary>
        /// Third Reject Fee Item ID
        /// </summary>
        public int Fee3ItemID { get; set; }

        /// <summary>
        /// Plain integer with no unit enforced here; it defaults to zero like every other numeric
        /// setting not set in the constructor.
        /// </summary>
        public int RejectedDays { get; set; }

        /// <summary>
        /// Hold future payments when reject fees are processed
        /// </summary>
        public bool RejectedHold { get; set; }

        /// <summary>
        /// Prefix on the invoice number 
        /// </summary>
        public string InvoiceNoPrefix { get; set; }

        /// <summary>
        /// the last number used on the charge per facility
        /// </summary>
        public int InvoiceNoNumber { get; set; }

        /// <summary>
        /// the total length of the invoice number per facility
        /// </summary>
        public int InvoiceNoPad { get; set; }

        /// <summary>
        /// if the maximum amount of units the club can use per plan
        /// </summary>
        public int WellnessClubUnits { get; set; }

        /// <summary>
        /// what amount wellness membership starts at
        /// </summary>
        public decimal WellnessClubAmount { get; set; }

        /// <summary>
        /// what amount extra the other members will get
        /// </summary>
        public decimal WellnessClubDiscount { get; set; }
    }
}
