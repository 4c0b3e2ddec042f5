using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One day's body measurements of a patient. The measurements are numeric text and may be
    /// empty when not taken.
    /// </summary>
    public class WeightLog
    {
        public DateTime MeasureDate { get; set; }
        public string Weight { get; set; } = "";
        public string Waist { get; set; } = "";
        public string Hip { get; set; } = "";
        public string Forearm { get; set; } = "";
        public string Wrist { get; set; } = "";
        public string Calf { get; set; } = "";
        public string Thigh { get; set; } = "";
        public string BodyFat { get; set; } = "";
        public string BMI { get; set; } = "";
    }
}
