/*
 * Holds a treatment goal for a patient case: its source, region, side flag, description, original
 * and most recent values, target, and a time amount with span text. The object constructor copies
 * same-named public properties through reflection.
 */
using System;
using System.Linq;
using System.Web;

namespace NorroTra.Model
{
    public class TreatmentGoal
    {

        public TreatmentGoal() { }

        public TreatmentGoal(object obj)
        {
            foreach (var item in obj.GetType().GetProperties())
            {
                if (GetType().GetProperties().Where(a => a.Name == item.Name).Any())
                {
                    GetType().GetProperty(item.Name).SetValue(this, item.GetValue(obj));
                }
            }

        }

        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime EntryDate { get; set; }
        public bool Active { get; set; }
        public string Source { get; set; }
        public int SourceID { get; set; }
        public int RegionID { get; set; }
        public bool LeftRight { get; set; }
        public string Region { get; set; }
        public string Description { get; set; }
        public DateTime OriginalDate { get; set; }
        public string OriginalValue { get; set; }
        /// <summary>
        /// Only RecentDate is nullable, so a goal can lack a recent reading. OriginalDate and
        /// EntryDate always hold a date, defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? RecentDate { get; set; }
        public string RecentValue { get; set; }
        public string Goal { get; set; }
        public int Time { get; set; }
        public string TimeSpan { get; set; }

    }
}
