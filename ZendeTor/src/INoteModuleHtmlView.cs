/*
 * Contract for an HTML note-module editor. Html is read and written directly, while OnHtmlChanged
 * carries text and HtmlChanged is a settable flag a caller can reset.
 */
using System;

namespace ZendeTor
{
    public interface INoteModuleHtmlView
    {
        event EventHandler OnCustomButtonClicked;
        event EventHandler<TextEventArgs> OnHtmlChanged;
        event EventHandler<PhEventArgs> OnPlaceholderClicked;
        event EventHandler OnRefresh;
        event EventHandler OnStart;

        int CaretPosition { get; }

        string Description { get; set; }

        bool DescriptionVisible { get; set; }

        string Html { get; set; }

        bool HtmlChanged { get; set; }

        int NoteModuleID { get; }

        string Summary { get; }

        int ViewIdx { get; }

        void AppendHtml(string value);
        void CursorAtEnd();
        /// <summary>
        /// Only vd, noteModuleId, viewIdx, description and html are required; allowStart defaults
        /// to true and showPrompts to false.
        /// </summary>
        void Initialize(IVisitData vd, int noteModuleId, int viewIdx, string description, string html, string customButtonLabel = "", bool allowStart = true, bool showPrompts = false);
        void LoadList();
    }
}
