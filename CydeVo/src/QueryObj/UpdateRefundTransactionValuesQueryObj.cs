/*
 * Carries an ID and PosID plus eleven NMI-prefixed strings, each null until assigned.
 */
namespace CydeVo.QueryObj
{
    public class UpdateRefundTransactionValuesQueryObj
    {
        public int ID { get; set; }
        public int PosID { get; set; }
        /// <summary>
        /// Every NMI-prefixed value is a string, including the ID and number fields, so none is
        /// parsed as a number here.
        /// </summary>
        public string NMITransID { get; set; }
        public string NMICCName { get; set; }
        public string NMICCNum { get; set; }
        public string NMICCType { get; set; }
        public string NMIResponse { get; set; }
        public string NMIResponseText { get; set; }
        public string NMIAuthCode { get; set; }
        public string NMIAVSresponse { get; set; }
        public string NMICVVresponse { get; set; }
        public string NMIType { get; set; }
        public string NMIResponseCode { get; set; }
    }
}
