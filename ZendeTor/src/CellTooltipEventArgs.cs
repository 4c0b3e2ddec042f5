/*
 * Event data pairing an Infragistics grid cell with a tooltip string that starts empty for
 * handlers to fill.
 */
using Infragistics.Win.UltraWinGrid;
using System;

namespace ZendeTor {
    public class CellTooltipEventArgs : EventArgs {
        public CellTooltipEventArgs(UltraGridCell cell) {
            this.Cell = cell;
            this.Tooltip = "";
        }

        public UltraGridCell Cell { get; set; }
        public string Tooltip { get; set; }
    }
}
