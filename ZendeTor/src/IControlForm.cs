/*
 * Declares a host form for a single control. AddControl places it with an optional title, docked
 * by default, and the form exposes the control, its title, the top panel and location settings.
 */
using System;
using System.Windows.Forms;

namespace ZendeTor
{
    public interface IControlForm
    {
        string ControlName { get; }
        bool IsDialog { get; set; }
        int LocationID { get; set; }
        bool LocationLock { get; set; }

        Control MyControl { get; }
        string Title { get; set; }
        int TopPanelHeight { get; }
        bool TopPanelVisible { get; set; }
        void AddControl(Control ctrl, string title = "", bool docked=true);
        void CloseSignalled(Object sender, EventArgs e);
        void Ctrl_OnComplete(object sender, EventArgs e);
    }
}
