// Stand-in for the control suite's shared base library (Infragistics.Shared), which no registry
// serves. Holds the keyed sub-object base, the resource customizer and the date-time increment,
// written from the project's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Shared
{
    /// <summary>Base for the small objects the controls own (appearances, columns, tabs...).</summary>
    public abstract class SubObjectBase
    {
        /// <summary>Free slot for the caller's data.</summary>
        public object Tag { get; set; }

        /// <summary>Raised when a setting of the object changes.</summary>
        public event EventHandler SubObjectPropChanged;

        protected virtual void NotifyPropChange()
        {
            SubObjectPropChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A sub-object that a collection can find by its key.</summary>
    public abstract class KeyedSubObjectBase : SubObjectBase
    {
        private string key = string.Empty;

        protected KeyedSubObjectBase() { }
        protected KeyedSubObjectBase(string key) { this.key = key ?? string.Empty; }

        public virtual string Key
        {
            get { return key; }
            set { key = value ?? string.Empty; }
        }

        public override string ToString()
        {
            return key;
        }
    }

    /// <summary>Keeps strings the caller has overridden by resource name.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value)
        {
            if (value == null) strings.Remove(name);
            else strings[name] = value;
        }

        public string GetCustomizedString(string name)
        {
            string value;
            return strings.TryGetValue(name, out value) ? value : null;
        }

        public void ResetCustomizedString(string name)
        {
            strings.Remove(name);
        }

        public void ResetAllCustomizedStrings()
        {
            strings.Clear();
        }
    }

    /// <summary>A step of years..milliseconds by which a date-time editor spins.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DateTimeIncrement
    {
        public DateTimeIncrement() { }

        public DateTimeIncrement(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds)
        {
            Years = years; Months = months; Days = days; Hours = hours;
            Minutes = minutes; Seconds = seconds; Milliseconds = milliseconds;
        }

        public int Years { get; set; }
        public int Months { get; set; }
        public int Days { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
        public int Milliseconds { get; set; }

        /// <summary>Adds this increment <paramref name="times"/> times to <paramref name="value"/>.</summary>
        public DateTime AddTo(DateTime value, int times)
        {
            return value.AddYears(Years * times).AddMonths(Months * times).AddDays(Days * times)
                .AddHours(Hours * times).AddMinutes(Minutes * times).AddSeconds(Seconds * times)
                .AddMilliseconds(Milliseconds * times);
        }
    }
}
