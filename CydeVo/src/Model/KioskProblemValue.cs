/*
 * Holds a code/value answer for one problem in a kiosk session, plus a KioskType describing units,
 * interval and several option flags.
 */
namespace CydeVo.Model
{

    public class KioskProblemValue
    {

        public int KioskID { get; set; }

        public int ProblemID { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }
    }

    public class KioskType
    {

        /// <summary>
        /// Code and Units start empty rather than null.
        /// </summary>
        public string Code { get; set; } = "";

        public string Units { get; set; } = "";

        public bool Daily { get; set; }

        public bool ProgressReOnly { get; set; }

        public int Interval { get; set; }

        public bool Radiating { get; set; }

        public bool Aggs { get; set; }

        public bool Relief { get; set; }

    }
}
