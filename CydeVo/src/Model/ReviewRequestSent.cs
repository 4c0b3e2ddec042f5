using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A review request sent to a patient. Reply holds the patient's rating out of five, or "" when
    /// the patient never answered.
    /// </summary>
    public class ReviewRequestSent
    {
        public DateTime EntryDate { get; set; }
        public string Reply { get; set; } = "";
    }
}
