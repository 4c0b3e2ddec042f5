/*
 * Holds the fields for a new POS transaction: user, patient, station, machine and server, type and
 * decimal amount, and string references to a prior transaction, order, alias and processor. It
 * also carries an input type, a Capture flag and a second product transaction ID string.
 */
namespace CydeVo.QueryObj
{
    public class InsertPosTransactionQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public int StationID { get; set; }
        public string MachineName { get; set; }
        public string ServerName { get; set; }
        public string TransactionType { get; set; }
        public decimal Amount { get; set; }
        public string RefTransactionID { get; set; }
        public string OrderID { get; set; }
        public string Alias { get; set; }
        public string Processor { get; set; }
        public string InputType { get; set; }
        public bool Capture { get; set; }
        public string FortisProductTransactionID { get; set; }
    }
}
