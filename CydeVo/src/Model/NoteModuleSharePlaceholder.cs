namespace CydeVo.Model
{
    /// <summary>
    /// A merge field of a shared note module, copied from the module's placeholder with the ID
    /// it was renumbered to.
    /// </summary>
    public class NoteModuleSharePlaceholder
    {
        public NoteModuleSharePlaceholder() { }

        public NoteModuleSharePlaceholder(NoteModulePlaceholder m)
        {
            ID = m.ID;
            PlaceholderTypeID = m.PlaceholderTypeID;
            Description = m.Description;
            Prompt = m.Prompt;
            Values = m.Values;
        }

        public int ID { get; set; }
        public int PlaceholderTypeID { get; set; }
        public string Description { get; set; }
        public string Prompt { get; set; }
        public string Values { get; set; }
    }
}
