// Stands in for the XCharge XpressLink2 card-terminal library. No registry serves it here and
// no card terminal is attached, so every request is answered the way the terminal software
// answers when no device is there: a failed result with a message, and no card read.
namespace XCharge.XpressLink2
{
    public class XLEmv
    {
        /// <summary>result is the XLinkEMVResult reply the callers parse; RESULT 0 would mean approved.</summary>
        public void Execute(string request, out string result)
        {
            result = "<XLinkEMVResult><RESULT>1</RESULT><RESULTMSG>No card terminal is attached.</RESULTMSG></XLinkEMVResult>";
        }
    }
}
