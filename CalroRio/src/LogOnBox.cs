using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using NorroTra.Modules.Common;

namespace CalroRio
{
    /// <summary>
    /// The login text field of the password forms: the shared LoginBox that also reports changes
    /// of its typed value through ValueChanged.
    /// </summary>
    public class LogOnBox : LoginBox
    {
        public event EventHandler ValueChanged;

        public LogOnBox()
        {
            foreach (Control c in Controls[0].Controls)
            {
                if (c is UltraTextEditor editor)
                {
                    editor.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
                }
            }
        }
    }
}
