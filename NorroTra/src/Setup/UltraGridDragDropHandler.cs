using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Lets the user reorder the rows of a grid by dragging the selected rows onto another row.
    /// After a drop the owner is asked to save the new order through UpdateOrdinals, with the
    /// wait cursor shown while it does.
    /// </summary>
    public class UltraGridDragDropHandler : IDisposable
    {
        private readonly UltraGrid Grid;
        private readonly string TextColumn;

        public event EventHandler<CursorEventArgs> SetCursor;
        public event EventHandler ShowWaitCursor;
        public event EventHandler ShowDefaultCursor;
        public event EventHandler UpdateOrdinals;

        /// <param name="grid">The grid whose rows are reordered.</param>
        /// <param name="textColumn">The column whose values are carried as the dragged text.</param>
        public UltraGridDragDropHandler(UltraGrid grid, string textColumn)
        {
            Grid = grid;
            TextColumn = textColumn;
            Grid.AllowDrop = true;
            Grid.SelectionDrag += Grid_SelectionDrag;
            Grid.DragOver += Grid_DragOver;
            Grid.DragDrop += Grid_DragDrop;
            Grid.GiveFeedback += Grid_GiveFeedback;
        }

        private void Grid_SelectionDrag(object sender, CancelEventArgs e)
        {
            var data = new DataObject();
            data.SetData(typeof(SelectedRowsCollection), Grid.Selected.Rows);
            data.SetText(string.Join(Environment.NewLine, Grid.Selected.Rows.Select(r => Convert.ToString(r.Cells[TextColumn].Value))));
            Grid.DoDragDrop(data, DragDropEffects.Move);
            SetCursor?.Invoke(this, new CursorEventArgs(Cursors.Default));
        }

        private void Grid_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            SetCursor?.Invoke(this, new CursorEventArgs(e.Effect == DragDropEffects.Move ? Cursors.Hand : Cursors.No));
        }

        private void Grid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(SelectedRowsCollection)) ? DragDropEffects.Move : DragDropEffects.None;

            // Near the top or bottom edge the grid scrolls a line, so rows out of view can be reached.
            Point point = Grid.PointToClient(new Point(e.X, e.Y));
            if (point.Y < 20)
                Grid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if (point.Y > Grid.Height - 20)
                Grid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }

        private void Grid_DragDrop(object sender, DragEventArgs e)
        {
            UIElement target = Grid.DisplayLayout.UIElement.ElementFromPoint(Grid.PointToClient(new Point(e.X, e.Y)));
            var targetRow = target?.GetContext(typeof(UltraGridRow), true) as UltraGridRow
                ?? (target?.GetContext(typeof(UltraGridCell), true) as UltraGridCell)?.Row;
            if (targetRow == null) return;

            var rows = e.Data.GetData(typeof(SelectedRowsCollection)) as SelectedRowsCollection;
            if (rows == null || rows.Count == 0) return;

            int dropIndex = targetRow.Index;
            foreach (UltraGridRow row in rows.ToList())
            {
                // Rows moved upward advance the drop index, so the dragged block keeps its order.
                bool movingUp = row.Index >= dropIndex;
                Grid.Rows.Move(row, dropIndex);
                if (movingUp) dropIndex++;
            }

            ShowWaitCursor?.Invoke(this, EventArgs.Empty);
            try
            {
                UpdateOrdinals?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                ShowDefaultCursor?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            Grid.SelectionDrag -= Grid_SelectionDrag;
            Grid.DragOver -= Grid_DragOver;
            Grid.DragDrop -= Grid_DragDrop;
            Grid.GiveFeedback -= Grid_GiveFeedback;
        }

        /// <summary>
        /// The cursor to show while rows are dragged.
        /// </summary>
        public class CursorEventArgs : EventArgs
        {
            public CursorEventArgs(Cursor cursor)
            {
                Cursor = cursor;
            }

            public Cursor Cursor { get; }
        }
    }
}
