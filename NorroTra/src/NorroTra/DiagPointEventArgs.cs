/*
 * Event data with an ordinal, a letter and two flags, Point and Show, all set together by the
 * single constructor and settable afterward.
 */
using System;

namespace NorroTra
{
    public class DiagPointEventArgs : EventArgs
    {
        public DiagPointEventArgs(int ordinal, string letter, bool point, bool show)
        {
            Ordinal = ordinal;
            Letter = letter;
            Point = point;
            Show = show;
        }

        public int Ordinal { get; set; }

        public string Letter { get; set; }

        public bool Point { get; set; }

        public bool Show { get; set; }
    }
}
