/*
 * Shows a patient's home exercise prescription in a grid, with its date, an active flag and a
 * note, and reports every change outward through events instead of saving anything itself.
 * Initialize must run first: it stores the presenter, fills the "wgt" value list and relays the
 * presenter's added/deleted event. LoadData then copies the date, flag and rows from the presenter
 * into the controls. Grid handlers turn cell edits, cell buttons, drag reordering and the
 * right-click menu into events such as OnUpdateExercise, OnDeleteExercise and
 * OnExerciseOrdinalChanged. The print button opens an options view in a peek popup, and its report
 * request builds the report and posts it through the presenter's messaging center.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Therapy
{
    public partial class HomeExerciseView : UserControl
    {
        #region Constructor

        public HomeExerciseView()
        {
            // The designer code builds the controls and wires every handler, but Presenter stays
            // null until Initialize runs, so LoadData and the Presenter-based properties depend on
            // Initialize having been called.
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read from the global Constants each time; this view uses it only to get the report
        /// viewer window.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// True while LoadData pushes presenter values into the editors, so
        /// ActiveEditor_CheckedChanged does not echo them back as a user change; only that handler
        /// checks it.
        /// </summary>
        private bool Loading { get; set; }

        private HomeExercisePresenter Presenter { get; set; }

        /// <summary>
        /// These read through to the presenter on every access, so they always reflect the
        /// presenter's current state rather than a copy held here.
        /// </summary>
        private DateTime RxDate => Presenter.HomeExercise.RxDate;
        private bool Active => Presenter.HomeExercise.Active;
        private string Notes => Presenter.HomeExercise.Notes;
        private List<CydeVo.Model.HomeExerciseDetail> ExerciseList => Presenter.HomeExerciseDetails;

        /// <summary>
        /// Lives from a right-click until a menu tool is clicked, when PopupMenu_ToolClick disposes
        /// it; Dispose in the designer part also releases it and optionView.
        /// </summary>
        private PopupMenu popupMenu;
        private ExerciseRxOptionView optionView;

        #endregion

        #region Events
        public event EventHandler<ExceptionEventArgs> OnException;
        public event EventHandler<DesktopPopupEventArgs> OnDesktopPopup;

        /// <summary>
        /// The view performs none of these actions itself; a subscriber has to carry them out and
        /// reload the view where needed.
        /// </summary>
        public event EventHandler OnAdd;
        public event EventHandler OnClearAll;

        public event EventHandler<TextEventArgs> OnUpdateNotes;
        public event EventHandler<DateEventArgs> OnUpdateRxDate;
        public event EventHandler<BoolEventArgs> OnUpdateActive;

        public event EventHandler<IntEventArgs> OnDeleteExercise;
        /// <summary>
        /// Raised both when the presenter raises its own event and after each delete made from this
        /// view.
        /// </summary>
        public event EventHandler OnExerciseAddedDeleted;
        public event EventHandler<DataValueEventArgs> OnUpdateExercise;
        public event EventHandler<IdEventArgs> OnDisplayExerciseImage;
        public event EventHandler<ExerciseOrdinalEventArgs> OnExerciseOrdinalChanged;

        public event EventHandler OnReturn;
        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the "wgt" list from scratch, so a repeated call does not duplicate entries. The
        /// leading blank item lets a row have no resistance; for presenter weights with values A
        /// and B the list becomes " ", A, B.
        /// </summary>
        public void Initialize(HomeExercisePresenter presenter)
        {
            Presenter = presenter;

            AddButton.Appearance.Image = Resources.plus;
            PrintButton.Appearance.Image = Resources.print;

            var layout = DataGrid.DisplayLayout;
            layout.ValueLists["wgt"].ValueListItems.Clear();
            layout.ValueLists["wgt"].ValueListItems.Add(" ");
            foreach (var x in Presenter.ExerciseWeights)
            {
                layout.ValueLists["wgt"].ValueListItems.Add(x.Value);
            }

            // Each call adds another subscription, so the relay fires once per Initialize call.
            Presenter.OnExerciseAddedDeleted += Presenter_OnExerciseAddedDeleted;
        }

        private void Presenter_OnExerciseAddedDeleted(object sender, EventArgs e)
        {
            OnExerciseAddedDeleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Wraps the refresh in the Loading flag; an exception is passed to OnException rather than
        /// thrown, and Loading is reset after the catch so it is cleared on failure too.
        /// </summary>
        public void LoadData()
        {
            try
            {
                Loading = true;

                // Setting DateFrom here may raise DateChanged, and that handler does not check
                // Loading.
                RxDateEditor.DateFrom = RxDate;
                ActiveEditor.Checked = Active;

                LoadExercises();

                SetNotesImage();
            }
            catch (Exception exc)
            {
                OnException?.Invoke(this, new ExceptionEventArgs("HomeExerciseView.LoadData", exc, false));
            }

            Loading = false;
        }

        /// <summary>
        /// Clears and refills the data source, ordered by each detail's Ordinal. The values are
        /// positional and must follow the data source's column order, ID through HasInstructions;
        /// the trailing "delete" column is left at its default.
        /// </summary>
        public void LoadExercises()
        {
            ExerciseDataSource.Rows.Clear();
            foreach (var x in ExerciseList.OrderBy(x => x.Ordinal))
            {
                ExerciseDataSource.Rows.Add(
                    x.ID,
                    x.ExerciseID,
                    x.Description,
                    x.Laterality,
                    x.Side,
                    x.MinSet.GetMinSet(),
                    x.Sets,
                    x.Reps,
                    x.Weight,
                    x.Rest,
                    x.Notes,
                    x.HasImage,
                    x.HasInstructions
                );
            }
        }

        /// <summary>
        /// The date editor is nullable; when it is cleared, today's date at midnight is returned
        /// instead.
        /// </summary>
        public DateTime GetRxDate()
        {
            if (!RxDateEditor.DateFrom.HasValue) return DateTime.Now.Date;
            return RxDateEditor.DateFrom.Value;
        }

        /// <summary>
        /// Any earlier popup is closed first, then the designer-made PeekPopup is replaced by a new
        /// one hosting ctrl.
        /// </summary>
        public void ShowPeekPopup(Control ctrl)
        {
            ClosePeekPopup();
            PeekPopup = new UltraPeekPopup()
            {
                Caption = null,
                Content = ctrl
            };
            PeekPopup.Show(PeekLocation.BelowControl);
        }

        /// <summary>
        /// A displayed popup is closed and disposed; a popup that is not displayed also has its
        /// content disposed if still alive. Both branches null the field, so a second call, or a
        /// call with no popup, does nothing.
        /// </summary>
        public void ClosePeekPopup()
        {
            if (PeekPopup != null && PeekPopup.IsDisplayed)
            {
                PeekPopup.Close();
                PeekPopup.Dispose();
                PeekPopup = null;
            }
            else if (PeekPopup != null)
            {
                if (PeekPopup.Content != null && !PeekPopup.Content.IsDisposed)
                {
                    PeekPopup.Content.Dispose();
                }

                PeekPopup.Dispose();
                PeekPopup = null;
            }
        }

        private delegate void SetNotesImageDelegate();
        /// <summary>
        /// When called from a non-UI thread, it re-enters itself on the UI thread through Invoke. A
        /// non-empty note selects the yellow icon; with no presenter the plain icon is used.
        /// Invalidate forces a repaint.
        /// </summary>
        private void SetNotesImage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetNotesImageDelegate(SetNotesImage));
            }
            else
            {
                if (Presenter == null)
                {
                    NotesButton.Appearance.Image = Resources.sticky_note;
                }
                else
                {
                    NotesButton.Appearance.Image = Notes.Length > 0 ? Resources.sticky_note_yellow : Resources.sticky_note;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Cycles the side on each click: "L" gives "R", "R" gives "B", and anything else,
        /// including "B" and null, gives "L".
        /// </summary>
        private string SelectSide(string input)
        {
            if (input == "L") return "R";
            if (input == "R") return "B";
            return "L";
        }

        /// <summary>
        /// Only "L" and "R" have their own images; every other value, null included, shows the "B"
        /// image.
        /// </summary>
        private Image GetSideImage(string input)
        {
            if (input == "L") return Resources.imgL;
            if (input == "R") return Resources.imgR;
            return Resources.imgB;
        }

        /// <summary>
        /// A fresh menu is built on each right-click. The row's id is stored on the menu because
        /// the delete handler reads it after the menu closes.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow row)
        {
            popupMenu = new PopupMenu();
            popupMenu.Initialize("", this.Font);
            popupMenu.ToolClick += PopupMenu_ToolClick;
            popupMenu.ID = row.GId();
            popupMenu.Key = "ex";
            popupMenu.Description = row.GDescription();
            popupMenu.AddButton("delete", "Delete", Resources.trash_alt);

            popupMenu.ShowMenu(row.Band.Layout.Grid);
        }

        /// <summary>
        /// Only raises events; the grid rows are not touched here.
        /// </summary>
        private void DeleteExercise(int ID)
        {
            OnDeleteExercise?.Invoke(this, new IntEventArgs(ID));
            OnExerciseAddedDeleted?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// The report is not built here; it is built only when the options view raises
        /// OnViewReport.
        /// </summary>
        private void AtHome()
        {
            optionView = new ExerciseRxOptionView();
            optionView.OnViewReport += OptionView_OnViewReport;
            ShowPeekPopup(optionView);
        }
        /// <summary>
        /// The presenter data is fetched and bound to the main report and, when a "QuickList"
        /// subreport exists, bound separately to that as well. OptionView_OnViewReport calls this
        /// before closing the popup, so the ShowImages and ShowList choices are read from the
        /// still-open options view.
        /// </summary>
        private void DisplayAtHome()
        {
            var repo = new ExerciseRx();
            repo.DataSource = Presenter.GetAtHomeData();
            var rpt = repo as DevExpress.XtraReports.UI.XtraReport;

            var subReport = rpt.FindControl("QuickList", true) as DevExpress.XtraReports.UI.XRSubreport;
            if (subReport != null)
            {
                subReport.ReportSource.DataSource = Presenter.GetAtHomeData();
            }

            var title = $"Personalized Exercises for {Presenter.PatientName}";

            Methods.ApplyRptCompanyParams(rpt);
            Methods.ApplyRptParam(rpt, "Title", title);
            Methods.ApplyRptParam(rpt, "ShowImages", optionView.ShowImages);
            Methods.ApplyRptParam(rpt, "ShowList", optionView.ShowList);

            // CreateDocument renders the pages before the report is handed to the viewer.
            rpt.CreateDocument();

            var frm = TheUser.GetReportView();
            frm.Initialize(rpt, Presenter.PatientID, title, "", "", false, null, "", null);

            var data = Presenter.Data;
            // The finished viewer is sent as the payload of a HomeExerciseRx message rather than
            // shown directly from this control.
            var msg = new MessageEventArgs(data.AppIdentity, data.LocationID, MessageType.HomeExerciseRx)
            {
                Payload = frm,
                Message = title,
            };
            data.MessagingCenter.HasMessage(msg, true);
        }

        #endregion

        #region ControlEventHandlers

        /// <summary>
        /// Runs after the designer settings and replaces some of them, for example switching the
        /// view style from OutlookGroupBy to Vertical and turning off the active and selected row
        /// appearances.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            Ultra.PrepareDragDrop(layout);

            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.ViewStyleBand = ViewStyleBand.Vertical;
            layout.Override.AllowColSizing = AllowColSizing.Free;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            layout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;

            //Min\Set
            var timeMask = new UltraDateTimeEditor()
            {
                Name = "MinSetEditor",
                MaskInput = "{LOC}mm:ss",
                DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never,
                SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always,
                SpinIncrement = new Infragistics.Shared.DateTimeIncrement(0, 0, 0, 0, 0, 15, 0),
            };
            // The mm:ss mask with a 15-second spin step edits minutes per set, and the drop-down
            // button is hidden.
            band.Columns["MinSet"].EditorComponent = timeMask;

            //line delete button
            band.Columns["delete"].CellButtonAppearance.Image = Resources.trash_alt;

            //Description
            band.Columns["Description"].Width = 250;
            // The cell button stays visible while the text is read-only;
            // HandleDataGridCellButtonClick uses that button to cycle the side of lateral
            // exercises.
            band.Columns["Description"].FormatFuncColumn(null, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always, ColumnStyle.EditButton);
            band.Columns["Description"].CellActivation = Activation.NoEdit;

            //Sets
            band.Columns["Sets"].Width = 75;
            (band.Columns["Sets"].Editor as EditorWithMask).SpinWrapBehavior = SpinWrapBehavior.Reset;

            //Reps
            band.Columns["Reps"].Width = 100;
            // The Reps button opens an exercise image when one exists; InitializeRow picks its
            // icon.
            band.Columns["Reps"].FormatFuncColumn(null, "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always, ColumnStyle.EditButton);

            //Resistance
            band.Columns["Weight"].Width = 150;
            band.Columns["Rest"].Width = 100;

            band.Columns["Reps"].MaxLength = 50;
            // Uses the "wgt" list filled in Initialize; the DropDown style still allows free text,
            // up to 100 characters.
            band.Columns["Weight"].ValueList = e.Layout.ValueLists["wgt"];
            band.Columns["Weight"].Style = ColumnStyle.DropDown;
            band.Columns["Weight"].MaxLength = 100;
            band.Columns["Rest"].MaxLength = 50;

            //Notes
            band.Columns["Notes"].FormatNotesColumn();
        }

        /// <summary>
        /// Only top-level rows are decorated. A lateral exercise shows its side image on the
        /// Description button; otherwise the button background is transparent. The Sets tooltip
        /// shows the stored minutes per set, or the starred 2:00 text when MinSet is empty. On Reps
        /// the image icon wins over the instructions icon: a row with both flags set shows the
        /// image icon.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                if (e.Row.GBool("Laterality"))
                {
                    e.Row.Cells["Description"].ButtonAppearance.Image = GetSideImage(e.Row.GString("Side"));
                }
                else
                {
                    e.Row.Cells["Description"].ButtonAppearance.BackColor = Color.Transparent;
                }

                //Min\Set
                e.Row.Cells["Sets"].ToolTipText = e.Row.GDateTimeNull("MinSet").HasValue ? $"{e.Row.GDateTime("MinSet").GetMinSet()} min/set" : "*2:00 min/set";

                //Reps
                if (e.Row.GBool("HasImage"))
                {
                    e.Row.Cells["Reps"].ButtonAppearance.Image = Resources.image;
                }
                else if (e.Row.GBool("HasInstructions"))
                {
                    e.Row.Cells["Reps"].ButtonAppearance.Image = Resources.instruct;
                }
                else
                {
                    e.Row.Cells["Reps"].ButtonAppearance.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Toggles the row together with all its descendants.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
            {
                e.Row.CollapseAll();
            }
            else
            {
                e.Row.ExpandAll();
            }
        }

        /// <summary>
        /// Dispatches on the column key. The side toggle applies only to lateral rows, and it
        /// redraws the icon from the newly written value. The image request passes ExerciseID
        /// rather than the row's ID. Notes open the presenter's editor (500 characters) when the
        /// column is editable; otherwise they copy the text.
        /// </summary>
        private void HandleDataGridCellButtonClick(UltraGridCell cell)
        {
            if (cell.Column.Key == "Description")
            {
                if (!cell.Row.GBool("Laterality")) return;

                cell.Row.Cells["Side"].Value = SelectSide(cell.Row.GString("Side"));
                cell.Row.Cells["Description"].ButtonAppearance.Image = GetSideImage(cell.Row.GString("Side"));
            }
            else if (cell.Column.Key == "Reps")
            {
                if (!cell.Row.GBool("HasImage")) return;

                OnDisplayExerciseImage?.Invoke(this, new IdEventArgs(cell.Row.GInt("ExerciseID")));
            }
            else if (cell.Column.Key == "Notes")
            {
                if (cell.Column.CellActivation == Activation.AllowEdit)
                {
                    cell.Value = Presenter.EditNote(cell.Value.ToString(), 500, "TherapyLog", "ExerciseNote", "Exercise Notes", $"Enter notes regarding '{cell.Row.GDescription()}'");
                }
                else
                {
                    // Clipboard.SetText rejects an empty string, so empty notes are skipped.
                    if (cell.Value.ToString().Length > 0)
                    {
                        Clipboard.SetText(cell.Value.ToString());
                        OnDesktopPopup?.Invoke(this, new DesktopPopupEventArgs("Note copied to clipboard", Resources.copy));
                    }
                }
            }
            else if (cell.Column.Key == "delete")
            {
                DeleteExercise(cell.Row.GId());
            }
        }

        /// <summary>
        /// The wait cursor covers the whole dispatch; the default cursor returns only after it
        /// completes.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleDataGridCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Sets are reported here, as the text changes, instead of in AfterCellUpdate, which skips
        /// them. Null or non-numeric text is ignored; for example, text "12" sends "Sets" = 12 for
        /// the row. Errors are logged, not raised.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Sets")
                {
                    this.ShowWaitCursor();
                    if (e.Cell.Text == null)
                    {
                        this.ShowDefaultCursor();
                        return;
                    }

                    var strSets = e.Cell.Text.StripStr();
                    if (!strSets.IsNumeric())
                    {
                        this.ShowDefaultCursor();
                        return;
                    }

                    var sets = Convert.ToInt32(strSets);

                    OnUpdateExercise?.Invoke(this, new DataValueEventArgs(e.Cell.Row.GId(), "Sets", sets));
                    this.ShowDefaultCursor();
                }
            }
            catch (Exception exc)
            {
                Methods.LogError("HomeExerciseView.CellChange.Sets", exc);
            }
        }

        /// <summary>
        /// Covers every committed column except Sets, which CellChange already reports. A DBNull
        /// value is sent as an empty string.
        /// </summary>
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "Sets") return;

                var value = e.Cell.Value;
                if (System.DBNull.Value.Equals(value))
                {
                    value = "";
                }

                OnUpdateExercise?.Invoke(this, new DataValueEventArgs(e.Cell.Row.GId(), e.Cell.Column.Key, value));
            }
            catch (Exception exc)
            {
                Methods.LogError("HomeExerciseView.AfterCellUpdate", exc);
            }
        }

        /// <summary>
        /// Only right-clicks on a row open the menu; clicks on headers or empty space find no row
        /// context and are ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            var elem = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (elem == null) return;

            var row = (UltraGridRow)elem.GetContext(typeof(UltraGridRow));
            if (row == null) return;

            ShowPopupMenu(row);
        }

        /// <summary>
        /// The selected rows collection is the drag payload, and DragDrop reads it back by type.
        /// </summary>
        private void DataGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            DataGrid.DoDragDrop(DataGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Within 20 pixels of the top or bottom edge the grid scrolls one line, so rows can be
        /// dropped outside the visible area. With a height of 428, Y = 415 exceeds 408 and scrolls
        /// down.
        /// </summary>
        private void DataGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            UltraGrid g = sender as UltraGrid;
            Point point = g.PointToClient(new Point(e.X, e.Y));

            if (point.Y < 20) //Scrolling up...
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (point.Y > g.Height - 20) //Scrolling down...
            {
                DataGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        /// <summary>
        /// The target is the row under the cursor, or the row of the cell there. Child-band targets
        /// are ignored, and without a target (-1) nothing happens.
        /// </summary>
        private void DataGrid_DragDrop(object sender, DragEventArgs e)
        {
            int targetRowIndex = -1;

            //Get the row at the current cursor position
            UIElement element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(DataGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow rowAtPoint = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (rowAtPoint != null)
            {
                if (rowAtPoint.Band.Index > 0) return;

                //This is the row above which we will insert the dragged row(s)
                targetRowIndex = rowAtPoint.Index;
            }
            else
            {
                //We may get a cell object instead of the row depending on the area under cursor. So check if we got a cell
                UltraGridCell cellAtPoint = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (cellAtPoint != null)
                {
                    if (cellAtPoint.Band.Index > 0) return;
                    targetRowIndex = cellAtPoint.Row.Index;
                }
            }

            if (targetRowIndex == -1) return;


            //If we are moving multiple rows then we will get the SelectedRowsCollection otherwise the ActiveRow.
            SelectedRowsCollection SelectedRows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
            // Example: rows A,B,C,D,E with D and E dropped on B (index 1). D moves to 1, giving
            // A,D,B,C,E, and the target becomes 2. E moves to 2, giving A,D,E,B,C.
            if (SelectedRows.Count > 0)
            {
                //Let us move each row in the collection
                foreach (UltraGridRow row in SelectedRows)
                {
                    // Rows moved upward advance the target index, so the dragged block keeps its order.
                    bool movingUp = row.Index >= targetRowIndex;
                    DataGrid.Rows.Move(row, targetRowIndex);
                    if (movingUp) targetRowIndex++;
                }
            }
            else
            {
                // With no selection, only the active row is moved.
                if (DataGrid.ActiveRow == null) return;
                DataGrid.Rows.Move(DataGrid.ActiveRow, targetRowIndex);
            }

            //Save the new ordinals
            var x = 0;
            // All top-level rows are renumbered from 1 in display order and sent together, not
            // only the moved ones; A,D,E,B,C gives A=1, D=2, E=3, B=4, C=5.
            var originals = new List<IdAndInt>();
            foreach (var row in DataGrid.Rows)
            {
                x += 1;
                originals.Add(new IdAndInt(row.GId(), x));
            }

            OnExerciseOrdinalChanged?.Invoke(this, new ExerciseOrdinalEventArgs(originals));
        }

        /// <summary>
        /// The tool is handled before disposal because the delete path reads popupMenu.ID;
        /// unsubscribing and nulling makes each menu single-use.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            HandlePopupMenuToolClick(e);

            popupMenu.ToolClick -= PopupMenu_ToolClick;
            popupMenu.Dispose();
            popupMenu = null;
        }

        private void HandlePopupMenuToolClick(ToolClickEventArgs e)
        {
            if (e.Tool.Key == "delete")
            {
                DeleteExercise(popupMenu.ID);
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnAdd?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Notes allow up to 3000 characters, and the event fires only when the text changed. The
        /// icon is chosen from the presenter's Notes, so it changes only once a listener has stored
        /// the new text.
        /// </summary>
        private void NotesButton_Click(object sender, EventArgs e)
        {
            var note = Presenter.EditNote(Notes, 3000, "HomeExercise", "Note", "Home Exercise Notes", $"Enter notes regarding {Presenter.PatientName}'s home exercises");
            if (note != Notes) OnUpdateNotes?.Invoke(this, new TextEventArgs(note));
            SetNotesImage();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AtHome();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The report is built before the popup closes, because it reads the options view's
        /// choices.
        /// </summary>
        private void OptionView_OnViewReport(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            DisplayAtHome();
            ClosePeekPopup();
            this.ShowDefaultCursor();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            OnReturn?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ignores changes made by LoadData itself.
        /// </summary>
        private void ActiveEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            OnUpdateActive?.Invoke(this, new BoolEventArgs(ActiveEditor.Checked));
        }

        /// <summary>
        /// A cleared date is not reported; GetRxDate substitutes today for callers.
        /// </summary>
        private void RxDateEditor_DateChanged(object sender, EventArgs e)
        {
            if (!RxDateEditor.DateFrom.HasValue) return;
            OnUpdateRxDate?.Invoke(this, new DateEventArgs(RxDateEditor.DateFrom.Value));
        }

        #endregion

        /// <summary>
        /// Only raises OnClearAll; the grid is left as it is here.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnClearAll?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
    }
}
