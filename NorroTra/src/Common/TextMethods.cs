using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra
{
    /// <summary>
    /// Short texts built from records: the address block of an e-mail, the tooltips of the
    /// contract and membership images (HTML or plain) and the label of a patient's case tab.
    /// </summary>
    public static class TextMethods
    {
        public static string FormatAddressAsHtml(Location loc)
        {
            return $"{loc.CompanyName.TitleCase()}<br>{loc.Address.TitleCase()}<br>{loc.Cityline}<br>{loc.Phone}";
        }

        public static string GetBalanceContractHtml(BalanceContract con, bool plain)
        {
            string text = $"{con.Description}: {con.Paid:c} of {con.Total:c} paid, {con.PaidCount} of {con.NumberOfPayments} payments, balance {con.Balance:c}";
            if (con.NextDraftDate.HasValue && !con.Void && !con.Hold)
                text += $", next draft {con.NextDraftDate.Value.ToShortDateString()}{(con.NextAmount.HasValue ? " " + con.NextAmount.Value.ToString("c") : "")}";
            if (con.Void)
                text += " (Void)";
            else if (con.Hold)
                text += " (On Hold)";
            return plain ? text + "\r\n" : string.Format("<font color={0}>{1}</font><br>", (con.Void || con.Hold ? "red" : "green").Quote(), text);
        }

        public static string GetMembershipHtml(Membership mem, string label, bool plain)
        {
            string text = $"{label}: {mem.Amount:c}, since {mem.StartDate.ToShortDateString()}, next bill {mem.NextBillDate.ToShortDateString()}";
            if (mem.Hold)
                text += $" (On Hold{(string.IsNullOrEmpty(mem.HoldReason) ? "" : ": " + mem.HoldReason)})";
            return plain ? text : string.Format("<font color={0}>{1}</font>", (mem.Hold ? "red" : "green").Quote(), text);
        }

        /// <summary>
        /// The case's description, or its type when it has none; an inactive case says so.
        /// </summary>
        public static string CaseTabDescription(IPatientCaseViewModel theCase)
        {
            string text = string.IsNullOrEmpty(theCase.Description) ? theCase.CaseType : theCase.Description;
            return theCase.Active ? text : text + " (Inactive)";
        }
    }
}
