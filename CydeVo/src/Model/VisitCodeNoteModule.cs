namespace CydeVo.Model
{
    /// <summary>
    /// A note module placed on a visit code for a doctor. Coding lists the CPT codes that bring the
    /// module in, InitialVisit limits it to first visits, and CopyData carries its data over from
    /// the last visit.
    /// </summary>
    public class VisitCodeNoteModule
    {
        public int NoteModuleID { get; set; }
        public int Ordinal { get; set; }
        public string SOAP { get; set; } = "";
        public string Description { get; set; } = "";
        public string Coding { get; set; } = "";
        public bool CopyData { get; set; }
        public bool InitialVisit { get; set; }
    }
}
