/*
 * Event data holding a list of IdAndInt pairs; the parameterless constructor leaves Values null,
 * and the other stores the reference it is given.
 */
using CydeVo;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class ExerciseOrdinalEventArgs : EventArgs
    {
        public ExerciseOrdinalEventArgs()
        {
        }

        public ExerciseOrdinalEventArgs(List<IdAndInt> values)
        {
            Values = values;
        }

        public List<IdAndInt> Values { get; set; }
    }
}
