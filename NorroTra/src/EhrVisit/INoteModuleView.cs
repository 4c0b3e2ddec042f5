using System;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// A note module's editing view: its HTML with placeholders, and the events the visit
    /// screens handle.
    /// </summary>
    public interface INoteModuleView
    {
        event EventHandler<PhEventArgs> OnPlaceholderClicked;
        event EventHandler<TextEventArgs> OnHtmlChanged;
        event EventHandler OnRefresh;
        event EventHandler OnStart;
        string Html { get; set; }
        void LoadList();
    }
}
