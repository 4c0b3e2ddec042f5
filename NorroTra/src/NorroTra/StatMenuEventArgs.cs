/*
 * Event data naming a StatPage, a column name and the owning Windows Forms Control, all set by the
 * only constructor.
 */
using NorroTra.Modules.Stats;
using System;
using System.Windows.Forms;

namespace NorroTra
{
    public class StatMenuEventArgs : EventArgs
    {
        public StatMenuEventArgs(StatPage page, string col, Control owner)
        {
            StatPage = page;
            StatColumn = col;
            Owner = owner;
        }

        public StatPage StatPage { get; set; }

        public string StatColumn { get; set; }

        public Control Owner { get; set; }
    }
}
