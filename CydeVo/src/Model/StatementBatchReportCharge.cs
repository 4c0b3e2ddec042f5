/*
 * Lists the charge IDs tied to one patient. The constructor creates the list empty so Add works at
 * once.
 */
namespace CydeVo.Model
{
    using System.Collections.Generic;
    public class StatementBatchReportCharge
    {
        public StatementBatchReportCharge()
        {
            ChargeIDs = new List<int>();
        }
        public int PatientID { get; set; }
        public List<int> ChargeIDs { get; set; }
    }
}
