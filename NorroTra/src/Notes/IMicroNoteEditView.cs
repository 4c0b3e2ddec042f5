using System;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// A micro note's editor, plain or HTML: its description and value, saved or cancelled.
    /// </summary>
    public interface IMicroNoteEditView
    {
        event EventHandler OnSave;
        event EventHandler OnCancel;
        string Description { get; set; }
        string Html { get; set; }
        void Initialize();
    }
}
