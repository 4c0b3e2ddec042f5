/*
 * Holds one vital-signs reading for a patient, mixing numeric fields (Weight, BMI, Temperature,
 * Pulse, Respirations) with text ones (the girths, BodyFat, BP, CorF). The constructor gives every
 * text field a non-null starting value, BP included, while numeric fields start at 0.
 */
using System;

namespace CydeVo.Model
{
    public class Vital
    {
        public Vital()
        {
            User = "";
            Waist = "";
            Hip = "";
            Forearm = "";
            Wrist = "";
            Calf = "";
            Thigh = "";
            BodyFat = "";
            BMIFollowUp = "";
            CorF = "";
            BP = "/";
        }

        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        public DateTime MeasureDate { get; set; }
        public decimal Weight { get; set; }
        public string Waist { get; set; }
        public string Hip { get; set; }
        public string Forearm { get; set; }
        public string Wrist { get; set; }
        public string Calf { get; set; }
        public string Thigh { get; set; }
        public string BodyFat { get; set; }
        /// <summary>
        /// BMI is stored as given; this class does not calculate it from Weight and height.
        /// </summary>
        public decimal BMI { get; set; }
        public string BMIFollowUp { get; set; }
        /// <summary>
        /// Height is split into whole feet and inches, and nothing here normalizes an inch value of
        /// 12 or more.
        /// </summary>
        public int Height_ft { get; set; }
        public int Height_in { get; set; }
        public string BP { get; set; }
        public int Pulse { get; set; }
        public decimal Temperature { get; set; }
        public string CorF { get; set; }
        public int Respirations { get; set; }
        public DateTime? DOB { get; set; }
    }
}
