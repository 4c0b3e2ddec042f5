/*
 * Holds a candidate goal as a dated, sourced description with region, side flag, value and target.
 * The object constructor copies same-named public properties from any object through reflection.
 */
using System;
using System.Linq;

namespace NorroTra.Model
{
    public class PossibleGoal
    {
        public PossibleGoal()
        {

        }

        /// <summary>
        /// Properties the source lacks keep their defaults, so Date stays DateTime.MinValue.
        /// </summary>
        public PossibleGoal(object obj)
        {
            foreach (var item in obj.GetType().GetProperties())
            {
                if (GetType().GetProperties().Where(a => a.Name == item.Name).Any())
                {
                    GetType().GetProperty(item.Name).SetValue(this, item.GetValue(obj));
                }
            }

        }

        public DateTime Date { get; set; }
        public string Source { get; set; }
        public int SourceID { get; set; }
        public int RegionID { get; set; }
        public string Region { get; set; }
        public bool LeftRight { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public string Target { get; set; }

    }
}
