/*
 * Describes a note module with its owner, creator, shared key and flags. The constructor sets
 * every string to empty and Custom to true, so a new module counts as custom until changed.
 */
namespace CydeVo.Model
{
    public class NoteModule
    {
        public NoteModule()
        {
            Description = "";
            SOAP = "";
            User = "";
            CreatedBy = "";
            SharedKey = "";
            Custom = true;
        }

        public int ID { get; set; }

        public string Description { get; set; }

        public string SOAP { get; set; }

        public bool Custom { get; set; }

        public bool IsParent { get; set; }

        public bool MicroNotes { get; set; }

        public bool CanCopyData { get; set; }

        public bool Perm { get; set; }

        public string User { get; set; }

        public string CreatedBy { get; set; }

        public string SharedKey { get; set; }
    }
}
