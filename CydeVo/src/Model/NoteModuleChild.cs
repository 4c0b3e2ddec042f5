namespace CydeVo.Model
{
    /// <summary>
    /// One child of a note module: a linked note module (NoteModuleID set) or a micro note
    /// (MicroNoteID set); the other id stays 0.
    /// </summary>
    public class NoteModuleChild
    {
        public int NoteModuleID { get; set; }
        public int MicroNoteID { get; set; }
        public string Description { get; set; } = "";
    }
}
