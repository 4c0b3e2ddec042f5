/*
 * Returns two text responses plus a Cancelled flag; the parameterless form leaves Cancelled false
 * and both responses empty.
 */
namespace CydeVo
{
    public class DoubleInputResponse
    {
        public DoubleInputResponse()
        {
            Response1 = "";
            Response2 = "";
        }

        public DoubleInputResponse(bool cancelled, string response1, string response2)
        {
            Cancelled = cancelled;
            Response1 = response1;
            Response2 = response2;
        }

        public bool Cancelled { get; set; }
        public string Response1 { get; set; }
        public string Response2 { get; set; }
    }
}
