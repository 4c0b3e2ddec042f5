/*
 * Represents one scheduled payment with bill and draft dates, an amount, and profile, charge and
 * payment IDs. Each constructor fills a subset of these, and one copies same-named properties from
 * any object by reflection.
 */
using System;
using System.Linq;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    public class PaymentSchedule
    {
        #region Init
        public PaymentSchedule() { }
        public PaymentSchedule(DateTime dat, decimal amount)
        {
            DraftDate = dat;
            Amount = amount;
        }
        public PaymentSchedule(int id, DateTime dat, int payment_profile_id)
        {
            ID = id;
            DraftDate = dat;
            PaymentProfileID = payment_profile_id;
        }
        public PaymentSchedule(int id, DateTime bill_date, DateTime draft_date, decimal amount, int payment_profile_id)
        {
            ID = id;
            BillDate = bill_date;
            DraftDate = draft_date;
            Amount = amount;
            PaymentProfileID = payment_profile_id;
        }
        /// <summary>
        /// Copies each property of obj whose name also exists here. For example, new { ID = 5,
        /// Amount = 10m, Note = "x" } sets ID and Amount and ignores Note. A same-named property of
        /// another type, such as a double Amount, makes SetValue throw.
        /// </summary>
        public PaymentSchedule(object obj)
        {
            var props = obj.GetType().GetProperties();
            foreach (var r in props)
            {
                if (GetType().GetProperties().Where(a => a.Name == r.Name).Any())
                {
                    GetType().GetProperty(r.Name).SetValue(this, r.GetValue(obj));
                }
            }
        }
        #endregion

        #region Properties
        public int ID { get; set; }
        public DateTime BillDate { get; set; }
        public DateTime DraftDate { get; set; }
        public int PaymentProfileID { get; set; }
        public decimal Amount { get; set; }
        public int ChargeID { get; set; }
        public int PaymentID { get; set; }
        #endregion
    }
}
