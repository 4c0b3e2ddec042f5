using CydeVo;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// The visit summary of the note-module visit screen (VisitView2). Its alert lights are
    /// named by note module type; the treatment note (Tx) is the summary's treatment plan button.
    /// </summary>
    public class VisitSummaryView2 : VisitSummaryView
    {
        public void ShowRedLight(NoteModuleType type)
        {
            if (type == NoteModuleType.Tx) ShowTpRedLight();
        }

        public void ShowOrangeLight(NoteModuleType type)
        {
            if (type == NoteModuleType.Tx) ShowTpOrangeLight();
        }

        public void ClearIndicator(NoteModuleType type)
        {
            if (type == NoteModuleType.Tx) ClearTpIndicator();
        }
    }
}
