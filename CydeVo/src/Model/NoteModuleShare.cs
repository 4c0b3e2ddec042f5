using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// A custom note module offered to other clinics: its HTML with renumbered merge fields, its
    /// micronotes and their fields. Key is given by the server when the share is stored.
    /// </summary>
    public class NoteModuleShare
    {
        public string Key { get; set; } = "";
        public string Description { get; set; } = "";
        public string SOAP { get; set; } = "";
        public int FacilityID { get; set; }
        public string User { get; set; } = "";
        public string CreatedBy { get; set; } = "";
        public string HTML { get; set; } = "";
        public List<NoteModuleSharePlaceholder> Placeholders { get; set; } = new List<NoteModuleSharePlaceholder>();
        public List<NoteModuleShareMicronote> Micronotes { get; set; } = new List<NoteModuleShareMicronote>();
        public List<NoteModuleShareMicronotePlaceholder> MicronotePlaceholders { get; set; } = new List<NoteModuleShareMicronotePlaceholder>();
    }
}
