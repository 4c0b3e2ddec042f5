/*
 * Lets the user edit a custom text placeholder: its name, prompt, single- or multi-select type,
 * and an ordered list of values. The caller builds the control, calls one of the Initialize
 * overloads, and after the parent form closes reads Saved, then Description, Prompt,
 * PlaceholderTypeID, Values and Future. Values come in and go out as JSON lists of
 * CustomTextPlaceholderValue, read in Ordinal order. Rows are reordered by drag-and-drop or the
 * up/down buttons, and deleted with each row's trash button. Cancel and Save both close the parent
 * form, but only the Save path sets Saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using CydeVo.Model;
using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.Notes {
    public partial class PlaceholderView : UserControl {
        /// <summary>
        /// The up and down buttons are added here at runtime with no caption, only an image.
        /// Loading stays true until one of the Initialize overloads clears it.
        /// </summary>
        public PlaceholderView() {
            InitializeComponent();
            
            // customize the toolbar manager
            TbmMain.FormatToolbarManager();
            TbmMain.SetToolImage("cancel", "cancel");
            TbmMain.SetToolImage("save", "save");
            TbmValue.FormatToolbarManager();
            TbmValue.SetToolImage("add", "add");
            TbmValue.AddButtonTool("up", "", Methods.GetAppImage(Images.Fa.CaretSquareUp));
            TbmValue.AddButtonTool("down", "", Methods.GetAppImage(Images.Fa.CaretSquareDown));
            
            Loading = true;
        }

        #region Public Methods

        /// <summary>
        /// For a new placeholder: only the type option is set and the future-use checkbox is
        /// hidden; the editors and value grid keep their designer defaults.
        /// </summary>
        public void Initialize(PhType phType) {
            // initialize the display
            SetPlaceholderType(phType);

            // hide the future use field
            FutureEditor.Visible = false;

            Loading = false;
        }

        /// <summary>
        /// values must not be null because its Length is read; an empty string loads no rows, and
        /// anything else is parsed as a JSON list and added in Ordinal order.
        /// </summary>
        public void Initialize(string description, string prompt, string values, PhType type, bool allowFuture) {
            Custom = true;

            // initialize the display
            DescriptionEditor.Text = description;
            PromptEditor.Text = prompt;
            // Save overwrites this from the TypeEditor selection, so it only holds until then.
            PlaceholderTypeID = (int)type;

            // load the values
            GridDataSource.Rows.Clear();
            if(values.Length > 0) {
                foreach (var value in JsonHelpers.CreateFromJsonString<List<CustomTextPlaceholderValue>>(values).OrderBy(x => x.Ordinal)) {
                    GridDataSource.Rows.Add(new object[] { value.Value });
                }
            }
            Ultra.SizeCols(ValueGrid, "Value", 0);
            SetPlaceholderType(type);

            // show the future use field if allowed
            FutureEditor.Visible = allowFuture;

            Loading = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set only when Save succeeds, so a caller can tell Save from Cancel after the form
        /// closes.
        /// </summary>
        public bool Saved { get; private set; }

        public int PlaceholderTypeID { get; private set; }

        public string Description { get; private set; }

        public string Prompt { get; private set; }

        /// <summary>
        /// Holds the JSON written by Save; it stays unset if the user cancels.
        /// </summary>
        public string Values { get; private set; }

        public bool Future { get; private set; }

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        private bool Loading { get; set; }
        private bool Updating { get; set; }
        private bool Custom { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Any type other than SingleSelect, not just MultiSelect, selects the multi-select option.
        /// </summary>
        private void SetPlaceholderType(PhType phType) {
            if(phType == PhType.SingleSelect) {
                TypeEditor.Value = "SingleSelect";
            } else {
                TypeEditor.Value = "MultiSelect";
            }
        }

        /// <summary>
        /// Reverses SetPlaceholderType: any option value other than "MultiSelect" maps to
        /// SingleSelect.
        /// </summary>
        private void SetPlaceholderTypeID() {
            if(TypeEditor.Value.ToString() == "MultiSelect") {
                PlaceholderTypeID = (int)PhType.MultiSelect;
            } else {
                PlaceholderTypeID = (int)PhType.SingleSelect;
            }
        }

        /// <summary>
        /// The empty row is appended at the end of the list.
        /// </summary>
        private void AddValue() {
            GridDataSource.Rows.Add(new object[] { "" });
            ValueGrid.Focus();
        }

        /// <summary>
        /// Copies the editors into the public properties. Trimmed text is stored, so surrounding
        /// spaces are dropped.
        /// </summary>
        private bool Save() {
            Description = DescriptionEditor.Text.Trim();
            Prompt = PromptEditor.Text.Trim();

            SetPlaceholderTypeID();

            // The grid commits edits only on update, so this call makes a cell still being typed
            // into count.
            ValueGrid.UpdateData();
            List<CustomTextPlaceholderValue> values = new List<CustomTextPlaceholderValue>();
            int i = 0;
            foreach(var row in ValueGrid.Rows) {
                // The first row is kept even when empty; later empty rows are dropped. Ordinals
                // are renumbered from 1, so rows "", "A", "", "B" become (1,""), (2,"A"), (3,"B").
                if(row.Index == 0 || (row.Index > 0 && row.GValue().Length > 0)) {
                    i++;
                    values.Add(new CustomTextPlaceholderValue(i, row.GValue()));
                }
            }
            Values = JsonHelpers.ToJson(values);

            Future = FutureEditor.Checked;

            // Always returns true; the caller's check never blocks closing.
            return true;
        }

        #endregion

        #region Events

        // Value Grid Events ------------------------------------------------
        private void ValueGrid_ClickCellButton(object sender, CellEventArgs e) {
            // Only the trash-button column deletes; false skips the grid's confirmation prompt.
            if(e.Cell.Column.Key == "delete") e.Cell.Row.Delete(false);
        }

        private void ValueGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e) {
            // The selected-rows collection is the drag payload that DragDrop reads back.
            ValueGrid.DoDragDrop(ValueGrid.Selected.Rows, DragDropEffects.Move);
        }

        private void ValueGrid_DragOver(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
            UltraGrid grid = sender as UltraGrid;
            Point cp = grid.PointToClient(new Point(e.X, e.Y));

            // A cursor within 20 pixels of the top or bottom edge scrolls one line, so the drag
            // can reach rows off screen.
            if(cp.Y < 20) ValueGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if(cp.Y > grid.Height - 20) ValueGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }

        private void ValueGrid_DragDrop(object sender, DragEventArgs e) {
            int index = -1;
            Point screenPoint = ValueGrid.PointToClient(new Point(e.X, e.Y));
            UIElement ele = ValueGrid.DisplayLayout.UIElement.ElementFromPoint(screenPoint);

            // The row is found directly or through the cell under the cursor; a drop on neither
            // leaves index at -1 and is ignored.
            UltraGridRow selectedRow = ele.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if(selectedRow != null) {
                index = selectedRow.Index;
            } else {
                UltraGridCell cell = ele.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if(cell != null) index = cell.Row.Index;
            }

            if(index == -1) return;

            var sel = e.Data.GetData(typeof(SelectedRowsCollection));
            if(sel is SelectedRowsCollection && ((SelectedRowsCollection)sel).Count > 0) {
                // Rows moved upward advance the target index, so the dragged block keeps its order.
                foreach(var row in (SelectedRowsCollection)sel) {
                    // Example: rows 5 and 6 dropped on row 2 both count as moving up, so they land
                    // at 2 and 3.
                    bool movingUp = row.Index >= index;
                    ValueGrid.Rows.Move(row, index);
                    if(movingUp) index++;
                }
            } else {
                // Without a row collection in the drop data, the active row is moved instead.
                if(ValueGrid.ActiveRow != null) ValueGrid.Rows.Move(ValueGrid.ActiveRow, index);
            }
        }

        #endregion

        #region ToolManager Events

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e) {
            switch(e.Tool.Key) {
                case "cancel":
                    // Closing here leaves Saved false and the other properties unset.
                    ParentForm.Close();
                    break;
                case "save":
                    if(Save()) {
                        Saved = true;
                        ParentForm.Close();
                    }
                    break;
                default:
                    break;
            }
        }

        private void TbmValue_ToolClick(object sender, ToolClickEventArgs e) {
            switch(e.Tool.Key) {
                case "add":
                    AddValue();
                    break;
                case "up":
                    // The buttons act on the active row, whichever row that is.
                    Ultra.MoveGridRow(ValueGrid, ValueGrid.ActiveRow, true);
                    break;
                case "down":
                    Ultra.MoveGridRow(ValueGrid, ValueGrid.ActiveRow, false);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
