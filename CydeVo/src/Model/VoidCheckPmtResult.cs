/*
 * Returns two ID lists; the constructor creates neither, so both start null.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class VoidCheckPmtResult
    {
        public List<int> PatientIDs { get; set; }
        public List<int> CarrierIDs { get; set; }

        public VoidCheckPmtResult()
        {
        }
    }
}
