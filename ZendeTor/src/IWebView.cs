/*
 * Declares a web view that loads a url or raw html, raises initialization and message events, and
 * switches between wait and default cursors.
 */
using System;

namespace ZendeTor
{
    public interface IWebView
    {
        event EventHandler OnInitialized;
        event EventHandler<TextEventArgs> OnMessageReceived;
        void Initialize(string url);
        void NavigateToString(string html);
        void ShowWaitCursor();
        void ShowDefaultCursor();
    }
}
