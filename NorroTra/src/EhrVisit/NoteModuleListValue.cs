namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// One note module of a visit as saved in the visit's "NoteModules" text (a JSON list).
    /// </summary>
    public class NoteModuleListValue
    {
        public int NoteModuleID { get; set; }

        public int Ordinal { get; set; }

        public string SOAP { get; set; } = "";
    }
}
