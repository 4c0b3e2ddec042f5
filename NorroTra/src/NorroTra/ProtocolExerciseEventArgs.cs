/*
 * Event data for linking exercises to protocols. A single link is held in Value, a
 * ProtocolExercise, and the ProtocolID and ExerciseID properties read through to it. Bulk
 * operations use the ProtocolIDs, ExerciseIDs or Values lists instead. The constructors take a
 * ready ProtocolExercise, build one from separate fields or from an Exercise, or record one ID
 * against a list of the other.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class ProtocolExerciseEventArgs : EventArgs
    {
        public ProtocolExerciseEventArgs()
        {
        }

        public ProtocolExerciseEventArgs(ProtocolExercise value)
        {
            Value = value;
        }

        public ProtocolExerciseEventArgs(ProtocolExercise value, bool atHome)
        {
            Value = value;
            AtHome = atHome;
        }

        /// <summary>
        /// Value starts null inside a constructor, so each field goes into the ProtocolExercise
        /// created just below.
        /// </summary>
        public ProtocolExerciseEventArgs(int ProtocolID, int ExerciseID, bool Laterality, int Sets, 
            string Reps, string Weight, string Rest, string MinSet, string Goal)
        {
            if (Value == null)
            {
                Value = new ProtocolExercise();
            }

            Value.ProtocolID = ProtocolID;
            Value.ExerciseID = ExerciseID;
            Value.Laterality = Laterality;
            Value.Sets = Sets;
            Value.Reps = Reps;
            Value.Weight = Weight;
            Value.Rest = Rest;
            Value.MinSet = MinSet;
            Value.Goal = Goal;
        }

        /// <summary>
        /// This copies the exercise's laterality, sets, reps, weight, rest, minimum set and goal
        /// into the new link, so Ex must not be null.
        /// </summary>
        public ProtocolExerciseEventArgs(int ProtocolID, Exercise Ex)
        {
            if (Value == null)
            {
                Value = new ProtocolExercise();
            }

            Value.ProtocolID = ProtocolID;
            Value.ExerciseID = Ex.ID;
            Value.Laterality = Ex.Laterality;
            Value.Sets = Ex.Sets;
            Value.Reps = Ex.Reps;
            Value.Weight = Ex.Weight;
            Value.Rest = Ex.Rest;
            Value.MinSet = Ex.MinSet;
            Value.Goal = Ex.Goal;
        }

        public ProtocolExerciseEventArgs(int ProtocolID, int ExerciseID)
        {
            if (Value == null)
            {
                Value = new ProtocolExercise();
            }

            Value.ProtocolID = ProtocolID;
            Value.ExerciseID = ExerciseID;
        }

        /// <summary>
        /// Value carries only the protocol ID here, and the exercises to link are held in
        /// ExerciseIDs.
        /// </summary>
        public ProtocolExerciseEventArgs(int ProtocolID, List<int> ExerciseIDs)
        {
            if (Value == null)
            {
                Value = new ProtocolExercise();
            }

            Value.ProtocolID = ProtocolID;
            this.ExerciseIDs = ExerciseIDs;
        }

        public ProtocolExerciseEventArgs(List<int> ProtocolIDs, int ExerciseID)
        {
            if (Value == null)
            {
                Value = new ProtocolExercise();
            }

            this.ProtocolIDs = ProtocolIDs;
            // This goes through ExerciseID's private setter into the ProtocolExercise created
            // above, so Value.ProtocolID is not set while ProtocolIDs holds the targets.
            this.ExerciseID = ExerciseID;
        }

        /// <summary>
        /// The list constructors leave Value null, so reading ProtocolID or ExerciseID afterward
        /// throws NullReferenceException.
        /// </summary>
        public ProtocolExerciseEventArgs(List<ProtocolExercise> Values)
        {
            this.Values = Values;
        }

        public ProtocolExerciseEventArgs(List<ProtocolExercise> values, bool atHome)
        {
            Values = values;
            AtHome = atHome;
        }

        public ProtocolExercise Value { get; set; }

        public int ProtocolID
        {
            get
            {
                return Value.ProtocolID;
            }
        }

        public List<int> ProtocolIDs { get; set; }

        public int ExerciseID
        {
            get
            {
                return Value.ExerciseID;
            }
            private set
            {
                Value.ExerciseID = value;
            }
        }

        public List<int> ExerciseIDs { get; set; }

        public List<ProtocolExercise> Values { get; set; }

        /// <summary>
        /// No constructor sets Description or RegionID; callers assign them after construction.
        /// </summary>
        public string Description { get; set; }

        public int RegionID { get; set; }

        /// <summary>
        /// Only the constructors with an atHome argument set this; the others leave it false.
        /// </summary>
        public bool AtHome { get; set; }
    }
}
