/*
 * Extension methods switch the mouse cursor of a Windows Forms user control or form between the
 * wait cursor and the default cursor.
 */
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using System.Web.UI;
using System.Windows.Forms;

namespace CalroRio
{
    public static class Extensions
    {
        /// <summary>
        /// Only sets Cursor; nothing restores it, so callers must later call ShowDefaultCursor
        /// themselves.
        /// </summary>
        public static void ShowWaitCursor(this System.Windows.Forms.UserControl ctrl)
        {
            ctrl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }
        public static void ShowDefaultCursor(this System.Windows.Forms.UserControl ctrl)
        {
            ctrl.Cursor = System.Windows.Forms.Cursors.Default;
        }
         
        /// <summary>
        /// Separate Form overloads are needed because Form does not derive from UserControl.
        /// </summary>
        public static void ShowWaitCursor(this System.Windows.Forms.Form ctrl)
        {
            ctrl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }
        public static void ShowDefaultCursor(this System.Windows.Forms.Form ctrl)
        {
            ctrl.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }

}
