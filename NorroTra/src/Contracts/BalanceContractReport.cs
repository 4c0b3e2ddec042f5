using System;
using ZalmeTec;

namespace NorroTra.Modules.Contracts
{
    /// <summary>
    /// The printed payment plan of a balance contract: the office and patient heading, the amounts
    /// financed, then one line a scheduled draft (date, amount, running balance, processed).
    /// BalanceContractView.PrintContract sets the data source and the parameters by name.
    /// </summary>
    public class BalanceContractReport : PlainReport
    {
        public BalanceContractReport() : base("Payment Plan", PlainLayout.Table, "DraftDate", "Amount", "Balance", "Processed")
        {
            AddParameter("Company", typeof(string));
            AddParameter("Address", typeof(string));
            AddParameter("Address2", typeof(string));
            AddParameter("Cityline", typeof(string));
            AddParameter("Phone", typeof(string));
            AddParameter("PatientName", typeof(string));
            AddParameter("PatientAddress", typeof(string));
            AddParameter("PatientAddress2", typeof(string));
            AddParameter("PatientCityline", typeof(string));
            AddParameter("Total", typeof(decimal), 0m, false);
            AddParameter("Downpayment", typeof(decimal), 0m, false);
            AddParameter("Balance", typeof(decimal), 0m, false);
        }

        /// <summary>The contract's amounts, on one line under the heading.</summary>
        protected override void AddExtras()
        {
            AddLabel(ReportHeader, string.Format("Total: {0:c}    Down Payment: {1:c}    Financed: {2:c}",
                Amount("Total"), Amount("Downpayment"), Amount("Balance")), ReportHeader.HeightF + 5F, 20F, true);
        }

        private decimal Amount(string name)
        {
            return Convert.ToDecimal(Parameters[name]?.Value ?? 0m);
        }
    }
}
