/*
 * Holds a Saved flag, a PmtReasonID, an optional Reason and Notes.
 */
namespace CydeVo
{
    public class ReasonNote
    {
        /// <summary>
        /// Reason is not initialized here and stays null.
        /// </summary>
        public ReasonNote()
        {
            Saved = false;
            PmtReasonID = 0;
            Notes = "";
        }

        /// <summary>
        /// Reason also stays null in this form; only the four-argument constructor sets it.
        /// </summary>
        public ReasonNote(bool saved, int pmtReasonID, string notes)
        {
            Saved = saved;
            PmtReasonID = pmtReasonID;
            Notes = notes;
        }

        public ReasonNote(bool saved, int pmtReasonID, string reason, string notes)
        {
            Saved = saved;
            PmtReasonID = pmtReasonID;
            Reason = reason;
            Notes = notes;
        }

        public bool Saved { get; set; }
        public int PmtReasonID { get; set; }
        public string Reason { get; set; }
        public string Notes { get; set; }
    }
}
