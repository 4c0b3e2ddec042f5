/*
 * Declares a closable control that raises OnComplete and reports through CanClose whether it may
 * close.
 */
using System;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface ICtrlView
    {
        event EventHandler OnComplete;
        bool CanClose { get; }
        void CloseControl();
    }
}
