/*
 * Event data holding a protocol ID and a list of IdAndInt pairs, both required by the only
 * constructor.
 */
using CydeVo;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class ProtocolExerciseOrdinalEventArgs : EventArgs
    {
        public ProtocolExerciseOrdinalEventArgs(int protocolID, List<IdAndInt> values)
        {
            ProtocolID = protocolID;
            Values = values;
        }

        public int ProtocolID { get; set; }

        public List<IdAndInt> Values { get; set; }
    }
}
