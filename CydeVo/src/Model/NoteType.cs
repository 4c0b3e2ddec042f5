/*
 * Holds a note type's ID, description and active flag, with no behavior.
 */
namespace CydeVo.Model
{
    public class NoteType
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }

    }
}
