namespace CydeVo.Model
{
    /// <summary>
    /// Places note module NoteModuleID under the note module ParentID. Description is filled in
    /// from the module's own description.
    /// </summary>
    public class NoteModuleRef
    {
        public int ParentID { get; set; }
        public int NoteModuleID { get; set; }
        public string Description { get; set; }
    }
}
