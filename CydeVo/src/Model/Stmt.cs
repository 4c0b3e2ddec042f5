/*
 * Carries one statement's batch, file and balance contract IDs, its amount due and two dates
 * already turned into strings.
 */
namespace CydeVo.Model
{
    using System;
    public class Stmt
    {
        /// <summary>
        /// This is the only constructor, so all six values are required. Both dates go through
        /// NiceDate here, so later reads return that text rather than a DateTime.
        /// </summary>
        public Stmt(int statementBatchId, DateTime statementDate, int fileId, decimal totalDue, DateTime pmtDueDate, int balanceContractId)
        {
            StatementBatchID = statementBatchId;
            StatementDate = statementDate.NiceDate();
            FileID = fileId;
            TotalDue = totalDue;
            PmtDueDate = pmtDueDate.NiceDate();
            BalanceContractID = balanceContractId;
        }

        public int StatementBatchID { get; set; }
        public string StatementDate { get; set; }
        public int FileID { get; set; }
        public decimal TotalDue { get; set; }
        public string PmtDueDate { get; set; }
        public int BalanceContractID { get; set; }
    }
}
