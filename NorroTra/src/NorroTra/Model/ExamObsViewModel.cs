/*
 * Carries one exam observation as text fields, numeric keys and two flags. It can be built empty,
 * from four strings, or by copying same-named public properties from another object through
 * reflection.
 */
using System.Linq;
using System.Web;

namespace NorroTra.Model
{
    public class ExamObsViewModel
    {
        public ExamObsViewModel()
        {
            Name = "";
            Value = "";
            Locations = "";
            Notes = "";
            ModType = "";
        }
        public ExamObsViewModel(string Name, string Value, string Locations, string Notes)
        {
            this.Name = Name;
            this.Value = Value;
            this.Locations = Locations;
            this.Notes = Notes;
            this.ModType = "";
        }
        /// <summary>
        /// Copies each source property whose name matches one here. A matching name with an
        /// incompatible type makes SetValue throw, and unmatched properties keep their defaults, so
        /// strings stay null here rather than empty.
        /// </summary>
        public ExamObsViewModel(object obj)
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
        public int VisitExID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string Notes { get; set; }
        public string ModType { get; set; }
        public int RegionID { get; set; }
        public bool LeftRight { get; set; }
        public int ExID { get; set; }
        public bool UpdateFlag { get; set; }
    }
}
