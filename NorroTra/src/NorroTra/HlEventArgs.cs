/*
 * Event data with no constructor, so callers fill whichever properties a handler needs, and the
 * rest stay null or false. It mixes color lists, flags and identifying strings with Infragistics
 * grid objects: a row, a rows collection and a layout.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class HlEventArgs : EventArgs
    {
        public List<string> DefaultColors { get; set; }

        public List<string> CurrentColors { get; set; }

        public bool None { get; set; }

        public bool Exists { get; set; }

        public string ObjKey { get; set; }

        public string ObjId { get; set; }

        public string Context { get; set; }

        public UltraGridRow GridRow { get; set; }

        public RowsCollection GridRows { get; set; }

        public UltraGridLayout GridLayout { get; set; }

        public string HiColor { get; set; }

        public string Note { get; set; }
    }
}
