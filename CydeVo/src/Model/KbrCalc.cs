using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// The key business figures of one RD/FBC or location, one value per calculation name and
    /// time range.
    /// </summary>
    public class KbrCalc
    {
        public string RDFBC { get; set; }
        public string Location { get; set; }
        public string Owner { get; set; }
        public string State { get; set; }
        public List<KbrCalcValue> Values { get; set; } = new List<KbrCalcValue>();
    }
}
