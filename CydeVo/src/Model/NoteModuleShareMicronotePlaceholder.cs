namespace CydeVo.Model
{
    /// <summary>
    /// A field of a shared micronote; MicroNoteID is the micronote's new ID in the share.
    /// </summary>
    public class NoteModuleShareMicronotePlaceholder
    {
        public NoteModuleShareMicronotePlaceholder() { }

        public NoteModuleShareMicronotePlaceholder(int microNoteId, int id, MicroNotePlaceholder p)
        {
            ID = id;
            MicroNoteID = microNoteId;
            PlaceholderTypeID = p.PlaceholderTypeID;
            Description = p.Description;
            Prompt = p.Prompt;
            Values = p.Values;
        }

        public int ID { get; set; }
        public int MicroNoteID { get; set; }
        public int PlaceholderTypeID { get; set; }
        public string Description { get; set; }
        public string Prompt { get; set; }
        public string Values { get; set; }
    }
}
