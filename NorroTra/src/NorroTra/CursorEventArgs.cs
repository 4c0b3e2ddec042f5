/*
 * Event data holding a Windows Forms Cursor, set by the constructor and replaceable afterward
 * through the public setter.
 */
using System;
using System.Windows.Forms;

namespace NorroTra
{
    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(Cursor cursor)
        {
            Cursor = cursor;
        }

        public Cursor Cursor { get; set; }
    }

}
