/*
 * Holds one patient's stored statement data within a batch, with its file, task and balance
 * contract IDs.
 */
namespace CydeVo.Model
{
    public class StatementBatchReportData
    {
        /// <summary>
        /// FileID, TaskID, Printed and SentToPortal start at -1 instead of 0; the other ints stay
        /// 0.
        /// </summary>
        public StatementBatchReportData()
        {
            FileID = -1;
            TaskID = -1;
            Printed = -1;
            SentToPortal = -1;
        }
        public int StatementBatchID { get; set; }
        public int PatientID { get; set; }
        public int FileID { get; set; }
        public int TaskID { get; set; }
        public string Data { get; set; }
        public int Printed { get; set; }
        public int SentToPortal { get; set; }
        public int BalanceContractID { get; set; }
    }
}
