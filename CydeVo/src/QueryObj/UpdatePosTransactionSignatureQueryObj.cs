/*
 * Stores a Signature string against one POS transaction, named by its integer ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePosTransactionSignatureQueryObj
    {
        public int ID { get; set; }
        public string Signature { get; set; }
    }
}
