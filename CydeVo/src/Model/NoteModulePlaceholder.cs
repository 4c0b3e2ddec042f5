namespace CydeVo.Model
{
    /// <summary>
    /// A merge field placed in a note module's HTML. Its ID is the id attribute of the link that
    /// marks it; PlaceholderID is the reusable placeholder it came from, if any.
    /// </summary>
    public class NoteModulePlaceholder
    {
        public int ID { get; set; }
        public int NoteModuleID { get; set; }
        public int PlaceholderID { get; set; }
        public int PlaceholderTypeID { get; set; }
        public string Description { get; set; } = "";
        public string Prompt { get; set; } = "";
        public string Values { get; set; } = "";
    }
}
