namespace CydeVo.Model
{
    /// <summary>
    /// Which visit code uses which note module, across all doctors.
    /// </summary>
    public class VisitCodeNoteModuleRaw
    {
        public int VisitCodeID { get; set; }
        public int NoteModuleID { get; set; }
    }
}
