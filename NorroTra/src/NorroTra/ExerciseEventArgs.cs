/*
 * Event data wrapping an Exercise in Value, either passed in or built from separate fields; the ID
 * property reads through to Value.ID.
 */
using CydeVo.Model;
using System;

namespace NorroTra
{
    public class ExerciseEventArgs : EventArgs
    {
        public ExerciseEventArgs()
        {
        }

        public ExerciseEventArgs(Exercise value)
        {
            Value = value;
        }

        public ExerciseEventArgs(int ID, string Description, bool Laterality, int Sets,
            string Reps, string Weight, string Rest, string MinSet, string Goal)
        {
            // Inside this constructor Value starts null, so this creates the Exercise that
            // receives the fields below.
            if (Value == null)
                Value = new Exercise();

            Value.ID = ID;
            Value.Description = Description;
            Value.Laterality = Laterality;
            Value.Sets = Sets;
            Value.Reps = Reps;
            Value.Weight = Weight;
            Value.Rest = Rest;
            Value.MinSet = MinSet;
            Value.Goal = Goal;
        }

        public Exercise Value { get; set; }

        public int ID
        {
            get
            {
                // Value must be set first; after the parameterless constructor this throws
                // NullReferenceException.
                return Value.ID;
            }
        }
    }
}
