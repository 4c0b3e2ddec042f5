/*
 * Records an Endpoint and a Test name with a double Time.
 */
namespace CydeVo
{
    public class SpeedTest
    {
        public string Endpoint { get; set; }
        public string Test { get; set; }
        public double Time { get; set; }

        public SpeedTest() { }
    }
}
