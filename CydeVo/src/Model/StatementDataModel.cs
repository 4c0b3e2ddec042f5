/*
 * Collects statement records, payment rows and name counts, and derives TotalDue from the records.
 */
namespace CydeVo.Model
{
    using System.Collections.Generic;

    public class StatementDataModel
    {
        /// <summary>
        /// All three lists start empty, not null.
        /// </summary>
        public StatementDataModel()
        {
            StatementDataList = new List<StatementData>();
            PaymentList = new List<StatementPaymentData>();
            NameCounts = new List<IdAndDesc>();
        }

        public List<StatementData> StatementDataList { get; set; }
        public List<StatementPaymentData> PaymentList { get; set; }
        public List<IdAndDesc> NameCounts { get; set; }

        /// <summary>
        /// Recomputed on every read by adding each record's PatBalance. A null list gives 0, as
        /// does an empty one. Example: balances of 40.00 and -15.00 give 25.00.
        /// </summary>
        public decimal TotalDue
        {
            get
            {
                if (StatementDataList == null)
                {
                    return 0;
                }
                decimal total = default;
                foreach (var datum in StatementDataList)
                {
                    total += datum.PatBalance;
                }

                return total;
            }
        }

        public bool AutoPay { get; set; }
    }
}
