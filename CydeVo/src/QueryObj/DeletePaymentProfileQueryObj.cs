/*
 * Carries one integer ID and a user string; an unset ID reads 0.
 */
namespace CydeVo.QueryObj
{
    public class DeletePaymentProfileQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }
}
