/*
 * Holds an int ID and a User string, with no validation in this class.
 */
namespace CydeVo.QueryObj
{
    public class DeleteGuarantorQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }
}
