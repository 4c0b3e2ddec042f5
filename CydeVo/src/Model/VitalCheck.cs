/*
 * Pair of flags, HasVitals and PastVitals, both false on construction.
 */
namespace CydeVo.Model
{
    public class VitalCheck
    {
        public bool HasVitals { get; set; }
        public bool PastVitals { get; set; }

        public VitalCheck() { }
    }
}
