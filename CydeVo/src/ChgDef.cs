/*
 * Links one charge ID to its list of deficiency strings. The list is stored by reference, not
 * copied.
 */
using System.Collections.Generic;

namespace CydeVo
{
    public class ChgDef
    {
        public ChgDef(int chargeId, List<string> deficiencies)
        {
            ChargeID = chargeId;
            Deficiencies = deficiencies;
        }

        public int ChargeID { get; set; }
        public List<string> Deficiencies { get; set; }
    }
}
