/*
 * Selects POS transactions for one patient, narrowed by a transaction type string.
 */
namespace CydeVo.QueryObj
{
    public class GetPosTransactionByPatientQueryObj
    {
        public int PatientID { get; set; }
        public string TransactionType { get; set; }
    }
}
