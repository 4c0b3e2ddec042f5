/*
 * Event data describing an image attached to an exercise: its own ID, the exercise ID, an ordinal,
 * a URL, a description, instructions and the exercise's description. Each constructor sets any
 * string property it does not receive to an empty string, so handlers can read them without null
 * checks. The two-argument form leaves ID at 0.
 */
using System;

namespace NorroTra
{
    public class ExerciseImageEventArgs : EventArgs
    {
        public ExerciseImageEventArgs(int ExerciseID, int Ordinal)
        {
            this.ExerciseID = ExerciseID;
            this.Ordinal = Ordinal;
            Url = "";
            Description = "";
            Instructions = "";
            ExerciseDescription = "";
        }

        public ExerciseImageEventArgs(int ID, int ExerciseID, int Ordinal, string Url, string Description, string Instructions)
        {
            this.ID = ID;
            this.ExerciseID = ExerciseID;
            this.Ordinal = Ordinal;
            this.Url = Url;
            this.Description = Description;
            this.Instructions = Instructions;
            // No constructor takes ExerciseDescription; it starts empty and has to be assigned
            // through the property.
            ExerciseDescription = "";
        }

        /// <summary>
        /// This works like the six-argument form but has no URL argument, so Url is set to empty.
        /// </summary>
        public ExerciseImageEventArgs(int ID, int ExerciseID, int Ordinal, string Description, string Instructions)
        {
            this.ID = ID;
            this.ExerciseID = ExerciseID;
            this.Ordinal = Ordinal;
            Url = "";
            this.Description = Description;
            this.Instructions = Instructions;
            ExerciseDescription = "";
        }

        public int ID { get; set; }

        public int ExerciseID { get; set; }

        public int Ordinal { get; set; }

        public string Url { get; set; }

        public string Description { get; set; }

        public string Instructions { get; set; }

        public string ExerciseDescription { get; set; }
    }
}
