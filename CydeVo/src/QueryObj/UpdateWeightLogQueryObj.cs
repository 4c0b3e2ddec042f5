/*
 * Carries a user, patient ID and a string MeasureDate with nine decimal measurements and height
 * split into whole feet and inches.
 */
namespace CydeVo.QueryObj
{
    public class UpdateWeightLogQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string MeasureDate { get; set; }
        public decimal Weight { get; set; }
        public decimal Waist { get; set; }
        public decimal Hip { get; set; }
        public decimal Forearm { get; set; }
        public decimal Wrist { get; set; }
        public decimal Calf { get; set; }
        public decimal Thigh { get; set; }
        public decimal BodyFat { get; set; }
        /// <summary>
        /// A plain settable value here, not derived from Weight and the height fields.
        /// </summary>
        public decimal BMI { get; set; }
        public int Height_ft { get; set; }
        public int Height_in { get; set; }
    }
}
