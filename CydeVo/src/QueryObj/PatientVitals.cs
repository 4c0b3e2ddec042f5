/*
 * Parameter objects for patient vitals: an insert, a full update, an update of the BMI follow-up
 * alone, and reads and checks by date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertVitalQueryObj
    {
        public int PatientID { get; set; }
        public string User { get; set; }
        public string MeasureDate { get; set; }
        public int Weight { get; set; }
        /// <summary>
        /// Height is split into whole feet and whole inches, for example 5 and 10 for five feet ten
        /// inches.
        /// </summary>
        public int Height_ft { get; set; }
        public int Height_in { get; set; }
        /// <summary>
        /// BMI is passed in as a decimal; nothing here computes it from Weight and the height
        /// fields.
        /// </summary>
        public decimal BMI { get; set; }
        /// <summary>
        /// Spelled BMIFollowUp here but BmiFollowUp on the update classes, so mapping between them
        /// by name has to account for the difference.
        /// </summary>
        public string BMIFollowUp { get; set; }
        public string BP { get; set; }
        public int Pulse { get; set; }
        /// <summary>
        /// Decimal is the same type as decimal, and the temperature unit sits apart in the CorF
        /// string.
        /// </summary>
        public Decimal Temperature { get; set; }
        public string CorF { get; set; }
        public int Respirations { get; set; }
    }

    public class UpdateVitalQueryObj
    {
        public string User { get; set; }
        public int ID { get; set; }
        public string MeasureDate { get; set; }
        public int Weight { get; set; }
        public int Height_ft { get; set; }
        public int Height_in { get; set; }
        public decimal BMI { get; set; }
        public string BmiFollowUp { get; set; }
        public string BP { get; set; }
        public int Pulse { get; set; }
        public decimal Temperature { get; set; }
        public string CorF { get; set; }
        public int Respirations { get; set; }
    }

    public class UpdateVitalBmiFollowupQueryObj
    {
        public int ID { get; set; }
        public string BmiFollowUp { get; set; }
    }

    /// <summary>
    /// This class, GetVitalByDateQueryObj and CheckVitalsQueryObj have the same two fields but are
    /// distinct types.
    /// </summary>
    public class GetVitalsByDateQueryObj
    {
        public int PatientID { get; set; }
        public string MeasureDate { get; set; }
    }

    public class GetVitalListQueryObj
    {
        public int PatientID { get; set; }
        public bool DescOrder { get; set; }
    }

    public class GetVitalByDateQueryObj
    {
        public int PatientID { get; set; }
        public string MeasureDate { get; set; }
    }

    public class CheckVitalsQueryObj
    {
        public int PatientID { get; set; }
        public string MeasureDate { get; set; }
    }
}
