/*
 * Implements the named IMainView members explicitly, each forwarding to the matching Form base
 * member, so that callers holding the interface reach the form's own state, Close and Invoke.
 */
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalroRio
{
    partial class MainView : IMainView
    {
        #region IMainView
        bool IMainView.IsDisposed
        {
            get { return base.IsDisposed; }
        }

        void IMainView.Close()
        {
            Close();
        }

        object IMainView.Invoke(Delegate Method)
        {
            return base.Invoke(Method);
        }

        Size IMainView.ClientSize
        {
            get { return base.ClientSize; }
        }

        Icon IMainView.Icon
        {
            get { return base.Icon; }
            set { base.Icon = value; }
        }
        #endregion

    }
}
