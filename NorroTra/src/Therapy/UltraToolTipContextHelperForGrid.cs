/*
 * Hooks a grid's element enter and leave events and, for elements inside a cell, asks the owner
 * for tooltip text, which it shows or clears through the given tooltip manager. Dispose unhooks
 * both handlers; until then the grid holds this helper through them.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// Gives a grid a tooltip per cell: on entering a cell the owner is asked for the text through
    /// OnNeedsTooltip, and a non-empty answer is shown at the mouse; leaving the cell hides it.
    /// </summary>
    public class UltraToolTipContextHelperForGrid : IDisposable
    {
        private readonly UltraGrid Grid;
        private readonly UltraToolTipManager ToolTipManager;

        public UltraToolTipContextHelperForGrid(UltraGrid grid, UltraToolTipManager toolTipManager)
        {
            Grid = grid;
            ToolTipManager = toolTipManager;
            Grid.MouseEnterElement += Grid_MouseEnterElement;
            Grid.MouseLeaveElement += Grid_MouseLeaveElement;
        }

        public event EventHandler<CellTooltipEventArgs> OnNeedsTooltip;

        private void Grid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // GetContext finds the owning cell for any element within it, so elements nested in a
            // cell also ask for a tooltip.
            var cell = e.Element?.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell == null)
                return;

            var args = new CellTooltipEventArgs(cell);
            OnNeedsTooltip?.Invoke(this, args);

            // The earlier tooltip is hidden before the empty check, so a cell with no text clears
            // what the previous cell showed.
            ToolTipManager.HideToolTip();
            if (string.IsNullOrEmpty(args.Tooltip))
                return;

            ToolTipManager.GetUltraToolTip(Grid).ToolTipText = args.Tooltip;
            ToolTipManager.ShowToolTip(Grid);
        }

        private void Grid_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (e.Element?.GetContext(typeof(UltraGridCell)) is UltraGridCell)
            {
                ToolTipManager.HideToolTip();
                // The text is cleared as well as hidden, so the grid's tooltip does not keep
                // showing the last cell's text.
                ToolTipManager.GetUltraToolTip(Grid).ToolTipText = "";
            }
        }

        public void Dispose()
        {
            Grid.MouseEnterElement -= Grid_MouseEnterElement;
            Grid.MouseLeaveElement -= Grid_MouseLeaveElement;
        }
    }
}
