/*
 * Event data carrying either one VisitRx in Value or a list in Values; each constructor leaves the
 * other null.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class VisitRxEventArgs : EventArgs
    {
        public VisitRxEventArgs(VisitRx value)
        {
            Value = value;
        }

        public VisitRxEventArgs(List<VisitRx> values)
        {
            Values = values;
        }

        public int ID
        {
            get
            {
                // When only the list form was used and Value is null, this returns 0 instead of
                // throwing.
                if (Value != null)
                    return Value.ID;
                return 0;
            }
        }

        public VisitRx Value { get; set; }

        public List<VisitRx> Values { get; set; }
    }
}
