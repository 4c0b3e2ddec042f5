/*
 * Event data linking one exercise ID to one region ID; the parameterless constructor leaves both
 * at 0.
 */
using System;

namespace NorroTra
{
    public class ExerciseRegionEventArgs : EventArgs
    {
        public ExerciseRegionEventArgs()
        {
        }

        public ExerciseRegionEventArgs(int ExerciseID, int RegionID)
        {
            this.ExerciseID = ExerciseID;
            this.RegionID = RegionID;
        }

        public int ExerciseID { get; set; }

        public int RegionID { get; set; }
    }
}
