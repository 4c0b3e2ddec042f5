/*
 * Carries a username, a StartDate, an Amount, a NextBillDate and a PaymentProfileID for a
 * membership, and neither date can be null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertMembershipQueryObj
    {
        public string Username { get; set; }
        public DateTime StartDate { get; set; }
        public decimal Amount { get; set; }
        public DateTime NextBillDate { get; set; }
        public int PaymentProfileID { get; set; }
    }
}
