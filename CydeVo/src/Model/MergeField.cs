namespace CydeVo.Model
{
    /// <summary>
    /// A merge field of note text, taken from a note module placeholder or a micro note
    /// placeholder, or made up of a built-in PlaceholderTypeID and Description. A placeholder that
    /// was not found (null) leaves ID at 0.
    /// </summary>
    public class MergeField
    {
        public MergeField() { }

        public MergeField(NoteModulePlaceholder placeholder)
        {
            if (placeholder == null) return;
            ID = placeholder.ID;
            PlaceholderTypeID = placeholder.PlaceholderTypeID;
            Description = placeholder.Description;
            Prompt = placeholder.Prompt;
            Values = placeholder.Values;
        }

        public MergeField(MicroNotePlaceholder placeholder)
        {
            if (placeholder == null) return;
            ID = placeholder.ID;
            PlaceholderTypeID = placeholder.PlaceholderTypeID;
            Description = placeholder.Description;
            Prompt = placeholder.Prompt;
            Values = placeholder.Values;
        }

        public int ID { get; set; }
        public int PlaceholderTypeID { get; set; }
        public string Description { get; set; } = "";
        public string Prompt { get; set; } = "";
        public string Values { get; set; } = "";
    }
}
