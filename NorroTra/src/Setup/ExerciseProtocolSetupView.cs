/*
 * Hosts a protocol editor, an exercise editor and a resistance-weight list on three tabs. The
 * control passes each child editor event on through its own matching event, with itself as sender
 * except for image and instruction events, which keep the child's sender. When one editor changes
 * or deletes a protocol exercise, the control also tells the other editor so both show the same
 * data. Initialize(presenter) must run before the list properties are read, because they all read
 * through Presenter. The weight grid is filled from the current user's location at that time, and
 * additions, edits, deletions and reorders are written straight back through that location object.
 */
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win;

namespace NorroTra.Modules.Setup
{
    public partial class ExerciseProtocolSetupView : UserControl, ISetupView
    {
        public ExerciseProtocolSetupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by Initialize(presenter). Until then it is null, and reading any of the list
        /// properties below throws a NullReferenceException.
        /// </summary>
        private ExerciseSetupPresenter Presenter { get; set; }

        /// <summary>
        /// Stores the key, which is exposed read-only through Key. It does not set up the children
        /// or the weight list.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            this.Key = key;
        }

        #region ISetupView Members
        
        /// <summary>
        /// Both child views get the presenter before any handler is attached. Calling this a second
        /// time would attach every handler again and add every weight row again.
        /// </summary>
        public void Initialize(ExerciseSetupPresenter presenter)
        {
            this.Presenter = presenter;
            
            this.Protocol.Initialize(this.Presenter);
            this.Exercise.Initialize(this.Presenter);

            this.Protocol.OnAddProtocol += new EventHandler<ProtocolEventArgs>(Protocol_OnAddProtocol);
            this.Protocol.OnUpdateProtocol += new EventHandler<ProtocolEventArgs>(Protocol_OnUpdateProtocol);
            this.Protocol.OnDeleteProtocol += new EventHandler<IdEventArgs>(Protocol_OnDeleteProtocol);
            this.Protocol.OnInsertProtocolExercise += new EventHandler<ProtocolExerciseEventArgs>(Protocol_OnInsertProtocolExercise);
            this.Protocol.OnUpdateProtocolExercise += new EventHandler<ProtocolExerciseEventArgs>(Protocol_OnUpdateProtocolExercise);
            this.Protocol.OnDeleteProtocolExercise += new EventHandler<ProtocolExerciseEventArgs>(Protocol_OnDeleteProtocolExercise);
            this.Protocol.OnProtocolExerciseOrdinalChanged += new EventHandler<ProtocolExerciseOrdinalEventArgs>(Protocol_OnProtocolExerciseOrdinalChanged);
            this.Protocol.OnCopyProtocolExercise += new EventHandler<IdAndIntEventArgs>(Protocol_OnCopyProtocolExercise);

            this.Exercise.OnAddExercise += new EventHandler<IdAndDescEventArgs>(Exercise_OnAddExercise);
            this.Exercise.OnUpdateExDescription += new EventHandler<IdAndDescEventArgs>(Exercise_OnUpdateExerciseDescription);
            this.Exercise.OnUpdateExerciseDetail += new EventHandler<ExerciseEventArgs>(Exercise_OnUpdateExerciseDetail);
            this.Exercise.OnDeleteExercise += new EventHandler<IdEventArgs>(Exercise_OnDeleteExercise);
            this.Exercise.OnInsertExerciseRegion += new EventHandler<ExerciseRegionEventArgs>(Exercise_OnInsertExerciseRegion);
            this.Exercise.OnDeleteExerciseRegion += new EventHandler<ExerciseRegionEventArgs>(Exercise_OnDeleteExerciseRegion);
            this.Exercise.OnInsertProtocolExercise += new EventHandler<ProtocolExerciseEventArgs>(Exercise_OnInsertProtocolExercise);
            this.Exercise.OnUpdateProtocolExercise += new EventHandler<ProtocolExerciseEventArgs>(Exercise_OnUpdateProtocolExercise);
            this.Exercise.OnUpdateProtocolExercisesFromDefault += new EventHandler<IdEventArgs>(Exercise_OnUpdateProtocolExercisesFromDefault);
            this.Exercise.OnDeleteProtocolExercise += new EventHandler<ProtocolExerciseEventArgs>(Exercise_OnDeleteProtocolExercise);

            this.Exercise.OnImageFileSelected += new EventHandler<ExerciseImageEventArgs>(Exercise_OnImageFileSelected);
            this.Exercise.OnUpdateInstructions += new EventHandler<ExerciseImageEventArgs>(Exercise_OnUpdateInstructions);
            this.Exercise.OnDisplayControl += new EventHandler<ZendeTor.ControlEventArgs>(Exercise_OnDisplayControl);

            // Each object array follows the column order of WeightDataSource: ID, Value, Ordinal.
            foreach (var w in TheUser.Location.GetExerciseWeights())
            {
                WeightDataSource.Rows.Add(new object[] { w.ID, w.Value, w.Ordinal });
            }
        }

        public string Key { get; private set; }

        /// <summary>
        /// The list properties return the presenter's own lists, so changes made through them are
        /// changes to the presenter's data.
        /// </summary>
        public List<CydeVo.Model.Region> RegionList
        {
            get { return this.Presenter.RegionList; }
        }

        public List<Protocol> ProtocolList
        {
            get { return this.Presenter.ProtocolList; }
        }

        public List<Exercise> ExerciseList
        {
            get { return this.Presenter.ExerciseList; }
        }

        public List<ExerciseRegion> ExerciseRegionList
        {
            get { return this.Presenter.ExerciseRegionList; }
        }

        public List<ProtocolExercise> ProtocolExerciseList
        {
            get { return this.Presenter.ProtocolExerciseList; }
        }

        /// <summary>
        /// Read from Constants.TheUser on every access rather than cached, so later calls see
        /// whatever user is current then.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Updates to a protocol exercise are raised as two separate events, FromExercise and
        /// FromProtocol, so listeners can tell which editor the change came from.
        /// </summary>
        public event EventHandler<ProtocolEventArgs> OnAddProtocol;
        public event EventHandler<ProtocolEventArgs> OnUpdateProtocol;
        public event EventHandler<IdEventArgs> OnDeleteProtocol;
        public event EventHandler<ProtocolExerciseEventArgs> OnInsertProtocolExercise;
        public event EventHandler<ProtocolExerciseEventArgs> OnUpdateProtocolExerciseFromExercise;
        public event EventHandler<IdEventArgs> OnUpdateProtocolExercisesFromDefault;
        public event EventHandler<ProtocolExerciseEventArgs> OnUpdateProtocolExerciseFromProtocol;
        public event EventHandler<ProtocolExerciseEventArgs> OnDeleteProtocolExercise;
        public event EventHandler<ProtocolExerciseOrdinalEventArgs> OnUpdateProtocolExerciseOrdinal;
        public event EventHandler<IdAndIntEventArgs> OnCopyProtocolExercise;
        public event EventHandler<IdAndDescEventArgs> OnAddExercise;
        public event EventHandler<IdAndDescEventArgs> OnUpdateExerciseDescription;
        public event EventHandler<ExerciseEventArgs> OnUpdateExerciseDetail;
        public event EventHandler<IdEventArgs> OnDeleteExercise;
        public event EventHandler<ExerciseRegionEventArgs> OnInsertExerciseRegion;
        public event EventHandler<ExerciseRegionEventArgs> OnDeleteExerciseRegion;

        public event EventHandler<ExerciseImageEventArgs> OnExerciseImageFileSelected;
        public event EventHandler<ExerciseImageEventArgs> OnUpdateExerciseInstructions;
        public event EventHandler<ZendeTor.ControlEventArgs> OnDisplayControl;
        #endregion

        public bool LoadExerciseImage(int Ordinal)
        {
            return this.Exercise.LoadExerciseImage(Ordinal);
        }

        private void Exercise_OnUpdateExerciseDescription(object sender, IdAndDescEventArgs e)
        {
            this.OnUpdateExerciseDescription?.Invoke(this, e);
        }

        private void Exercise_OnAddExercise(object sender, IdAndDescEventArgs e)
        {
            this.OnAddExercise?.Invoke(this, e);
        }

        private void Exercise_OnDeleteExercise(object sender, IdEventArgs e)
        {
            this.OnDeleteExercise?.Invoke(this, e);
        }

        private void Exercise_OnInsertProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            this.OnInsertProtocolExercise?.Invoke(this, e);
        }

        /// <summary>
        /// The outward event is raised first, so its handlers run before the protocol editor is
        /// refreshed with the same value.
        /// </summary>
        private void Exercise_OnUpdateProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            this.OnUpdateProtocolExerciseFromExercise?.Invoke(this, e);

            this.Protocol.ProtocolExerciseUpdated(e.Value);
        }

        /// <summary>
        /// The filter runs after the event, so it reads ProtocolExerciseList as the event's
        /// handlers left it. Every protocol exercise with this exercise ID is pushed to the
        /// protocol editor.
        /// </summary>
        private void Exercise_OnUpdateProtocolExercisesFromDefault(object sender, IdEventArgs e)
        {
            this.OnUpdateProtocolExercisesFromDefault?.Invoke(this, e);

            this.Protocol.ProtocolExerciseUpdated(this.ProtocolExerciseList.Where(x => x.ExerciseID == e.ID).ToList());
        }

        /// <summary>
        /// Mirrors the deletion into the protocol editor, keyed by the pair of protocol ID and
        /// exercise ID.
        /// </summary>
        private void Exercise_OnDeleteProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            this.OnDeleteProtocolExercise?.Invoke(this, e);

            this.Protocol.ProtocolExerciseDeleted(e.ProtocolID, e.ExerciseID);
        }

        private void Exercise_OnInsertExerciseRegion(object sender, ExerciseRegionEventArgs e)
        {
            this.OnInsertExerciseRegion?.Invoke(this, e);
        }

        private void Exercise_OnDeleteExerciseRegion(object sender, ExerciseRegionEventArgs e)
        {
            this.OnDeleteExerciseRegion?.Invoke(this, e);
        }

        private void Exercise_OnUpdateExerciseDetail(object sender, ExerciseEventArgs e)
        {
            this.OnUpdateExerciseDetail?.Invoke(this, e);
        }

        /// <summary>
        /// Passes the exercise editor as sender, not this control.
        /// </summary>
        private void Exercise_OnImageFileSelected(object sender, ExerciseImageEventArgs e)
        {
            this.OnExerciseImageFileSelected?.Invoke(sender, e);
        }

        private void Exercise_OnUpdateInstructions(object sender, ExerciseImageEventArgs e)
        {
            this.OnUpdateExerciseInstructions?.Invoke(sender, e);
        }

        private void Exercise_OnDisplayControl(object sender, ZendeTor.ControlEventArgs e)
        {
            this.OnDisplayControl?.Invoke(this, e);
        }

        private void Protocol_OnAddProtocol(object sender, ProtocolEventArgs e)
        {
            this.OnAddProtocol?.Invoke(this, e);
        }

        private void Protocol_OnUpdateProtocol(object sender, ProtocolEventArgs e)
        {
            this.OnUpdateProtocol?.Invoke(this, e);
        }

        private void Protocol_OnDeleteProtocol(object sender, IdEventArgs e)
        {
            this.OnDeleteProtocol?.Invoke(this, e);
        }

        /// <summary>
        /// The reverse of Exercise_OnDeleteProtocolExercise: a deletion in the protocol editor is
        /// mirrored into the exercise editor.
        /// </summary>
        private void Protocol_OnDeleteProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            this.OnDeleteProtocolExercise?.Invoke(this, e);

            this.Exercise.ProtocolExerciseDeleted(e.ProtocolID, e.ExerciseID);
        }

        private void Protocol_OnProtocolExerciseOrdinalChanged(object sender, ProtocolExerciseOrdinalEventArgs e)
        {
            this.OnUpdateProtocolExerciseOrdinal?.Invoke(this, e);
        }

        private void Protocol_OnCopyProtocolExercise(object sender, IdAndIntEventArgs e)
        {
            this.OnCopyProtocolExercise?.Invoke(this, e);
        }

        private void Protocol_OnInsertProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            this.OnInsertProtocolExercise?.Invoke(this, e);
        }

        /// <summary>
        /// Mirrors the updated value into the exercise editor after listeners have handled it.
        /// </summary>
        private void Protocol_OnUpdateProtocolExercise(object sender, ProtocolExerciseEventArgs e)
        {
            this.OnUpdateProtocolExerciseFromProtocol?.Invoke(this, e);

            this.Exercise.ProtocolExerciseUpdated(e.Value);
        }

        /// <summary>
        /// The new row has ID 0 and an empty Value; Ordinal is left unset because only two values
        /// are given for three columns. ID 0 marks the row as not yet stored, so the first Value
        /// edit inserts it. The last grid row is activated on the assumption that the new row shows
        /// up last.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            this.WeightDataSource.Rows.Add(new object[] { 0, "" });
            this.WeightGrid.Rows[this.WeightGrid.Rows.Count - 1].Activate();
            WeightGrid.Focus();
        }

        /// <summary>
        /// Only edits to the Value column are stored. If an AfterCellUpdate is raised for the ID
        /// and Ordinal cells written below, this key check returns at once.
        /// </summary>
        private void WeightGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Value")
                return;

            // A positive ID means the row is already stored, so it is updated. An ID of 0 comes
            // from AddButton_Click, so the row is inserted instead.
            if (e.Cell.Row.GId() > 0)
            {
                TheUser.Location.UpdateExerciseWeight(e.Cell.Row.GId(), e.Cell.Value.ToString());
                
            }
            else
            { 
                IdAndInt result = TheUser.Location.InsertExerciseWeight(e.Cell.Value.ToString());
                // Writing back the new ID makes the next edit of this row an update rather than a
                // second insert. If the insert returns null, the row keeps ID 0, so the next edit
                // tries the insert again.
                if (result != null)
                {
                    e.Cell.Row.Cells["ID"].Value = result.ID;
                    e.Cell.Row.Cells["Ordinal"].Value = result.Value;
                }
            }
        }

        /// <summary>
        /// Raised by the edit button in the Value column. Only rows with a stored ID are deleted
        /// from the location. Unsaved rows are just removed from the grid, with no confirmation
        /// prompt because of Delete(false).
        /// </summary>
        private void WeightGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.GId() > 0)
            {
                TheUser.Location.DeleteExerciseWeight(e.Cell.Row.GId());
            }
            e.Cell.Row.Delete(false);
        }

        /// <summary>
        /// Hands the layout to Ultra.PrepareDragDrop before the drag handlers below are used.
        /// </summary>
        private void WeightGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.PrepareDragDrop(e.Layout);
        }

        private void WeightGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The payload is the selected-rows collection, which WeightGrid_DragDrop reads back by
            // its type.
            this.WeightGrid.DoDragDrop(this.WeightGrid.Selected.Rows, DragDropEffects.Move);
        }

        private void WeightGrid_DragOver(object sender, DragEventArgs e)
        {
            // Move is the only effect used here, and this handler sets it on every DragOver
            // regardless of where the pointer is.
            e.Effect = DragDropEffects.Move; // always

            UltraGrid grid = sender as UltraGrid;
            Point clientPos = grid.PointToClient(new Point(e.X, e.Y));
            // When the pointer is within 20 pixels of the top or bottom edge of the grid, each
            // DragOver scrolls one line. This lets the user drag onto rows that are scrolled out
            // of view.
            if (clientPos.Y < 20)
            {
                WeightGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (clientPos.Y > grid.Height - 20)
            {
                WeightGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        /// <summary>
        /// Works out the drop index from the row under the pointer, or else from the row of the
        /// cell under it. Drops on rows outside the top band are ignored. If nothing is found,
        /// newIndex stays -1 and the drop does nothing.
        /// </summary>
        private void WeightGrid_DragDrop(object sender, DragEventArgs e)
        {
            int newIndex = -1;
            UIElement element = this.WeightGrid.DisplayLayout.UIElement.ElementFromPoint(this.WeightGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (row != null)
            {
                if (row.Band.Index > 0)
                    return;

                newIndex = row.Index;
            }
            else
            {
                UltraGridCell cell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (cell != null)
                {
                    if (cell.Band.Index > 0)
                        return;

                    newIndex = cell.Row.Index;
                }
            }

            if (newIndex == -1)
                return;

            SelectedRowsCollection rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));

            // If the collection is empty, the active row is moved instead. If there is no active
            // row either, nothing is moved or renumbered.
            if (rows.Count > 0)
            {
                // Rows moved upward advance the index, so the dragged block keeps its order.
                foreach (UltraGridRow r in rows)
                {
                    // Example with rows 4 and 5 dropped at 1. Row 4 moves up to 1 and newIndex
                    // becomes 2, then row 5 goes to 2, so the block keeps its order. For rows 0
                    // and 1 dropped at 3, both move down: row 0 goes to 3 and shifts back to 2
                    // when row 1 is moved to 3, so the order is kept there too.
                    bool movingUp = r.Index >= newIndex;
                    WeightGrid.Rows.Move(r, newIndex);
                    if (movingUp) newIndex++;
                }
            }
            else if (this.WeightGrid.ActiveRow != null)
            {
                this.WeightGrid.Rows.Move(this.WeightGrid.ActiveRow, newIndex);
            }
            else
                return;

            // A dragged block always advances newIndex to at least 1, because its first row has an
            // index of 0 or more. So this test can hold only after the active-row branch.
            if (newIndex == 0)
                this.WeightGrid.PerformAction(UltraGridAction.FirstRowInBand);

            // update the Ordinal column content
            int i = 0;
            // Ordinals are renumbered 1 to n in display order, for example three rows become 1, 2,
            // 3. Rows are written to the cells and committed with UpdateData, then the full list
            // of ID and ordinal pairs is sent. Unsaved rows are included with ID 0.
            List<IdAndInt> list = new List<IdAndInt>();
            foreach (UltraGridRow gridRow in WeightGrid.Rows)
            {
                i++;
                gridRow.Cells["Ordinal"].Value = i;

                list.Add(new IdAndInt(gridRow.GId(), i));
            }
            this.WeightGrid.UpdateData();

            TheUser.Location.UpdateExerciseWeightOrdinals(list);
        }
    }
}
