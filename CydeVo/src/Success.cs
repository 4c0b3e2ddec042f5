/*
 * Reports a Value flag with a Reason, ID and Url. Every constructor sets Url to empty, and none
 * sets ID.
 */
namespace CydeVo
{
    public class Success
    {
        public Success()
        {
            Reason = "";
            Url = "";
        }

        public Success(bool value)
        {
            Value = value;
            Reason = "";
            Url = "";
        }
        /// <summary>
        /// Passing only a reason leaves Value false.
        /// </summary>
        public Success(string reason)
        {
            Reason = reason;
            Url = "";
        }

        public Success(bool value, string reason)
        {
            Value = value;
            Reason = reason;
            Url = "";
        }

        public bool Value { get; set; }
        public string Reason { get; set; }
        public int ID { get; set; }
        public string Url { get; set; }
    }
}
