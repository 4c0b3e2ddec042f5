using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One item of a patient's checklist. Data holds the item's JSON (portal, form, task or custom
    /// item). DateCompleted is null until the item is completed.
    /// </summary>
    public class PatientCheckListItem
    {
        public int ID { get; set; }
        public string Description { get; set; } = "";
        public string Data { get; set; } = "";
        public bool Complete { get; set; }
        public string CompletedBy { get; set; } = "";
        public DateTime? DateCompleted { get; set; }
    }
}
