/*
 * Copies a MicroNote's type, region, order, description and value into a share record.
 */
namespace CydeVo.Model
{
    /// <summary>
    /// A micronote of a shared note module under a new sequential ID.
    /// </summary>
    public class NoteModuleShareMicronote
    {
        public NoteModuleShareMicronote() { }

        /// <summary>
        /// ID comes from the caller rather than from m; m must not be null, since each other field
        /// is read from it.
        /// </summary>
        public NoteModuleShareMicronote(int id, MicroNote m)
        {
            ID = id;
            Type = m.Type;
            Region = m.Region;
            Ordinal = m.Ordinal;
            Description = m.Description;
            IsHtml = m.IsHtml;
            Value = m.Value;
        }

        public int ID { get; set; }
        public string Type { get; set; }
        public string Region { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
        public bool IsHtml { get; set; }
        public string Value { get; set; }
    }
}
