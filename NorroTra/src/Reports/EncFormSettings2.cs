/*
 * Provides the settings panel for an encounter form. Initialize copies the presenter's Settings
 * into checkboxes, two count editors and a multi-check note-type combo, and loads the available
 * and selected patient info fields into the two grids. After that, each user change raises
 * OnUpdateSetting with a setting code and a text value. The Loading flag keeps these events from
 * firing while the constructor and Initialize assign values. Patient info fields move between
 * AvailGrid and ShowGrid through four buttons, drag and drop inside ShowGrid, and the move up and
 * move down tools. After each move, UpdatePatientInfo sends the ShowGrid order to the presenter.
 * Initialize must run before any other use, because Settings reads through Presenter.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydeVo;
using System.Linq;
using System.Collections.Generic;
using ZendeTor;
using CydeVo.Model;

namespace NorroTra.Modules.Reports
{
    public partial class EncFormSettings2 : UserControl
    {
        #region Public Events
        //****************************************************************
        public event EventHandler<CodeAndValueEventArgs> OnUpdateSetting;

        #endregion
        #region Private Properties
        //***************************************************************************
        private IUserInfo TheUser
        {
            // Reads Constants.TheUser again on each access rather than keeping a copy.
            get {  return Constants.TheUser; }
        }

        //**************************************************************************
        private ILocationData MyLoc
        {
            // Initialize takes the note types from this location.
            get { return TheUser.Location; }
        }

        //**************************************************************************
        EncounterFormPresenter Presenter { get; set; }
        //*****************************************************************
        private EncounterFormSetting Settings { get { return Presenter.Settings; } }

        //*****************************************************************
        private bool Loading { get; set; }


        #endregion
        #region Private Methods
        //*******************************************************************
        private void LoadPatientInfo()
        {
              //Get available fields for Patient Info Panel
            AvailDataSource.Rows.Clear();
            // Clearing first means a second call replaces the rows instead of appending to them.
            // Values go in ID, Description order to match the data source's column order.
            foreach (IdAndDescription item in Presenter.GetAvailablePatientInfoFields())
            {
                AvailDataSource.Rows.Add(new object[] { item.ID, item.Description });
            }

            //Get selected fields for Patient Info Panel
            ShowDataSource.Rows.Clear();
            // ShowGrid shows these fields in the order the presenter returns them, and that order
            // is what the user later rearranges.
            foreach (IdAndDescription item in Presenter.GetSelectedPatientInfoFields())
            {
                ShowDataSource.Rows.Add(new object[] { item.ID, item.Description });
            }

        }

        //*******************************************************************
        private void UpdatePatientInfo()
        {
            //Update Presenter with new patient info visibility and sorting
            List<int> data = new List<int>();

            // Walks the rows in their current display order, so the list carries the order set by
            // drag and drop or the move tools. An empty grid gives an empty list.
            foreach (UltraGridRow row in ShowGrid.Rows)
            {
                data.Add(row.GId());
            }
            // The presenter gets the full ordered list of shown IDs each time, not only the
            // change.
            Presenter.UpdatePatientInfo(data);
            // Each move changes the row counts or positions, so button and tool states are
            // computed again here.
            SetShowMove();
        }

        //*******************************************************************
        private void SetShowMove()
        {
            // Move up needs an active row that is not first, and move down needs one that is not
            // last. For example, with 3 rows and the active row at index 0, up is disabled and
            // down is enabled because 0 < 2.
            TbmSelected.Tools["move_up"].SharedProps.Enabled = (ShowGrid.Rows.Count > 0 && ShowGrid.ActiveRow != null && ShowGrid.ActiveRow.Index > 0);
            TbmSelected.Tools["move_down"].SharedProps.Enabled = (ShowGrid.Rows.Count > 0 && ShowGrid.ActiveRow != null && ShowGrid.ActiveRow.Index < ShowGrid.Rows.Count - 1);

            // These states depend only on row counts. AddButton_Click and RemoveButton_Click still
            // return early when no row is active.
            AddButton.Enabled = AddAllButton.Enabled = (AvailGrid.Rows.Count > 0);
            RemoveButton.Enabled = RemoveAllButton.Enabled = (ShowGrid.Rows.Count > 0);
        }

        #endregion

        //***************************************************************
        public EncFormSettings2()
        {
            // Must run first, because it creates TbmSelected and every control used below.
            InitializeComponent();
            // Cleared only at the end of Initialize. Until then, handlers still update labels and
            // enabled states but raise no OnUpdateSetting.
            Loading = true;

            TbmSelected.FormatToolbarManager(5);

            //Add patient info tools
            TbmSelected.AddButtonTool("move_up", "", Properties.Resources.arrow_up);
            // SetShowMove and TbmSelected_ToolClick look these tools up by the keys "move_up" and
            // "move_down", so the keys must match in all three places.
            TbmSelected.AddButtonTool("move_down", "", Properties.Resources.arrow_down);
        }

        //********************************************************************
        public void Initialize(EncounterFormPresenter Presenter)
        {
            // Must come before any read of Settings, which goes through Presenter.
            this.Presenter = Presenter;

            //Build note types list
            var dt = new DataTable();
            // This table replaces the designer's fixed NoteTypeDataSource, using the same
            // Selected, ID and Description columns. Every row starts unchecked, and the saved
            // choices are applied further down.
            dt.Columns.Add("Selected", typeof(bool));
            dt.Columns.Add("ID", typeof(Int32));
            dt.Columns.Add("Description");

            foreach (var item in MyLoc.GetNoteTypes(true))
            {
                dt.Rows.Add(new object[] { false, item.ID, item.Description });
            }
            NoteTypeEditor.DataSource = dt;
            NoteTypeEditor.DisplayMember = "Description";
            NoteTypeEditor.ValueMember = "ID";

            //Configure Multiple Selection
            NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
            // The designer places Selected last. Here it gets a centred check editor and moves to
            // position 0, so the box shows before the description.
            var column = NoteTypeEditor.DisplayLayout.Bands[0].Columns["Selected"];
            column.Editor = new CheckEditor() { CheckAlign = ContentAlignment.MiddleCenter };
            column.Header.VisiblePosition = 0;
            // CheckedItems makes the combo's Value follow the checked rows, keyed by ValueMember
            // (ID). NoteTypeEditor_OnValueChanged reads that Value as an IList.
            NoteTypeEditor.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
            NoteTypeEditor.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
            // Separates the descriptions of the checked items in the combo's text, for example
            // "Memo / Billing".
            NoteTypeEditor.CheckedListSettings.ListSeparator = " / ";

            // Because Loading is true, this assignment may fire CheckedChanged, but the handler
            // returns before raising OnUpdateSetting.
            OnePerCheckBox.Checked = Settings.OnePerAppt;

            FinancialCheckBox.Checked = Settings.ShowFin;

            // When the balance contract is off, the box is only hidden. Its Checked state stays at
            // the designer default, and Settings.PPM is not read.
            if (Constants.TheUser.Location.BalanceContractOn)
                PpmCheckBox.Checked = Settings.PPM;
            else
                PpmCheckBox.Visible = false;

            if (Constants.TheUser.Location.WellnessContractOn)
                WellnessCheckBox.Checked = Settings.Wellness;
            else
                WellnessCheckBox.Visible = false;

            PaymentPlanCheckBox.Checked = Settings.PaymentPlan;

            // Its handler sets FutureApptsEditor.Enabled before the Loading check, so the editor's
            // state follows the loaded value whenever the value differs from the designer default.
            FutureApptCheckBox.Checked = Settings.ShowFutureAppts;
            // A NumericUpDown value must lie within Minimum and Maximum. The designer leaves these
            // at the defaults of 0 and 100, so a stored count outside that range makes this
            // assignment throw.
            FutureApptsEditor.Value = Settings.NumFutureAppts;

            // Its handler also enables or disables DiagPointersCheckBox together with
            // PrevVisitsEditor.
            PrevVisitsCheckBox.Checked = Settings.ShowPastVisits;
            PrevVisitsEditor.Value = Settings.NumPastVisits;

            DiagPointersCheckBox.Checked = Settings.ShowDiagPointers;
            Diag1CheckBox.Checked = Settings.ShowDiag1;

            // The designer leaves NoteTypeEditor disabled and this box unchecked, so the combo
            // becomes enabled only when ViewMemo is true.
            NotesCheckBox.Checked = Settings.ViewMemo;

            // Each entry is compared as text with a row's ID. An entry "3" checks the row whose ID
            // is 3, and entries that match no row are ignored.
            var nts = Settings.NoteTypes.RemoveCommas(false);

            foreach (var item in nts)
            {
                foreach (UltraGridRow row in NoteTypeEditor.Rows)
                {
                    if (row.GId().ToString() == item)
                    {
                        // Setting the same cell twice for a repeated entry has no further effect.
                        row.Cells["Selected"].Value = true;
                    }
                }
            }

            // TherapyCheckBox_CheckedChanged returns before its enable logic while Loading, so the
            // enabled states are set directly two lines down.
            TherapyCheckBox.Checked = Settings.TherapyDetail;
            ProductsCheckBox.Checked = Settings.ProductHistory;
            TreatmentPlanCheckBox.Checked = Settings.TreatmentPlan;
            // With therapy detail on, the three sub-options start disabled.
            ProductsCheckBox.Enabled = TreatmentPlanCheckBox.Enabled = ClinicalNotesCheckBox.Enabled = !TherapyCheckBox.Checked;

            // Its handler enables Diag2CheckBox and CptPriceCheckBox before the Loading check.
            // Both are disabled in the designer, so they stay disabled when ShowCPT is false.
            CptListCheckBox.Checked = Settings.ShowCPT;
            Diag2CheckBox.Checked = Settings.ShowDiag2;
            CptPriceCheckBox.Checked = Settings.ShowPrice;
            SigCheckBox.Checked = Settings.ShowSig;
            CalcLastExamCheckBox.Checked = Settings.CalcLastExam;
            // Attached only after the saved note types are checked, so restoring them does not
            // pass through NoteTypeEditor_OnValueChanged.
            NoteTypeEditor.ValueChanged += NoteTypeEditor_OnValueChanged;

            // The grids are filled last, and SetShowMove then sets the starting states of the move
            // tools and the add and remove buttons.
            LoadPatientInfo();
            SetShowMove();

            // From here on, each user change raises OnUpdateSetting.
            Loading = false;
        }

        //********************************************************************
        private void PastVisitsEditor_ValueChanged(object sender, EventArgs e)
        {
            // Runs before the Loading check, so the label also matches the loaded value. A value
            // of 1 gives "Past Visit", and 2 gives "Past Visits".
            PastVisitsLabel.Text = string.Format("Past Visit{0}", PrevVisitsEditor.Value == 1 ? "" : "s");

            if (Loading) return;

            // The count is sent as the decimal's text form, for example "2".
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("NumPastVisits", PrevVisitsEditor.Value.ToString()));
        }

        //********************************************************************
        private void FutureApptsEditor_ValueChanged(object sender, EventArgs e)
        {
            // Same singular and plural rule as the past visits label. A value of 6 gives "Future
            // Appts".
            FutureApptLabel.Text = string.Format("Future Appt{0}", FutureApptsEditor.Value == 1 ? "" : "s");

            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("NumFutureAppts", FutureApptsEditor.Value.ToString()));
        }

        //********************************************************************
        private void OnePerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            // Boolean settings are sent as bool.ToString(), which is "True" or "False", so
            // receivers must parse that text.
            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("OnePerAppt", OnePerCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void FinancialCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowFin", FinancialCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void PpmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("PPM", PpmCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void WellnessCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("Wellness", WellnessCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void PaymentPlanCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("PaymentPlan", PaymentPlanCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void FutureApptCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the Loading check so the editor's enabled state follows the box during
            // Initialize too.
            FutureApptsEditor.Enabled = FutureApptCheckBox.Checked;

            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowFutureAppts", FutureApptCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void PastVisitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the count editor and the diagnosis pointers box but leaves their
            // values and stored settings unchanged.
            PrevVisitsEditor.Enabled = DiagPointersCheckBox.Enabled = PrevVisitsCheckBox.Checked;

            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowPastVisits", PrevVisitsCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void DiagPointersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowDiagPointers", DiagPointersCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void Diag1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowDiag1", Diag1CheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void NotesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The note type choice can only be edited while notes are shown.
            NoteTypeEditor.Enabled = NotesCheckBox.Checked;

            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ViewMemo", NotesCheckBox.Checked.ToString()));
        }


        //********************************************************************
        private void NoteTypeEditor_OnValueChanged(object sender, EventArgs e)
        {
            // The cast gives null if Value is not a list, and then nothing is sent.
            var dt = NoteTypeEditor.Value as System.Collections.IList;

            if (dt != null && dt.Count == 0)
            {
                // When the user unchecks every note type, ID 1 is added to the list just read, so
                // "NoteTypes" is never sent empty. Unchecking the last box sends a list holding
                // only 1, and no row's Selected cell is changed here.
                dt.Add(1);
            }

            if (Loading) return;

            if (dt != null)
                OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("NoteTypes", Formatting.AddCommas(dt)));
        }

        //********************************************************************
        private void TherapyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers with enable logic, this one puts all of it after the
            // Loading check. That is why Initialize sets the three states itself.
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("TherapyDetail", TherapyCheckBox.Checked.ToString()));

            if (TherapyCheckBox.Checked)
            {
                // Each box this actually changes fires its own handler, which raises its own
                // "False" update and calls LimitChoices. Clearing happens before the disabling on
                // the next line.
                ProductsCheckBox.Checked = TreatmentPlanCheckBox.Checked = ClinicalNotesCheckBox.Checked = false;
            }
            // Runs after the LimitChoices calls triggered by the clearing above, so these Enabled
            // values are the ones that remain.
            ProductsCheckBox.Enabled = TreatmentPlanCheckBox.Enabled = ClinicalNotesCheckBox.Enabled = !TherapyCheckBox.Checked;
        }

        //********************************************************************
        private void LimitChoices()
        {
            // Allows at most two of the three sub-options. With Products and Treatment Plan
            // checked, cnt is 2 and Clinical Notes is disabled. With zero or one checked, all
            // three are enabled.
            var cnt = 0;

            if (ProductsCheckBox.Checked) { cnt++; }
            if (TreatmentPlanCheckBox.Checked) { cnt++; }
            if (ClinicalNotesCheckBox.Checked) { cnt++; }

            if (cnt == 2)
            {
                ProductsCheckBox.Enabled = ProductsCheckBox.Checked;
                TreatmentPlanCheckBox.Enabled = TreatmentPlanCheckBox.Checked;
                ClinicalNotesCheckBox.Enabled = ClinicalNotesCheckBox.Checked;
            }
            else
            {
                // A count of 3 also lands here and enables all three. Through the UI it cannot be
                // reached, because the third box is disabled at 2.
                ProductsCheckBox.Enabled = TreatmentPlanCheckBox.Enabled = ClinicalNotesCheckBox.Enabled = true;
            }
        }

        //********************************************************************
        private void ProductsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ProductHistory", ProductsCheckBox.Checked.ToString()));

            // Called after the update is raised, so the other boxes' enabled states reflect the
            // new count.
            LimitChoices();
        }

        //********************************************************************
        private void TreatmentPlanCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("TreatmentPlan", TreatmentPlanCheckBox.Checked.ToString()));

            LimitChoices();
        }

        //********************************************************************
        private void ClinicalNotesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ClinicalNotes", ClinicalNotesCheckBox.Checked.ToString()));

            LimitChoices();
        }

        //********************************************************************
        private void CptListCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The two page 2 options are editable only while the CPT list is shown. Like the other
            // enable steps, this runs during loading too.
            Diag2CheckBox.Enabled = CptPriceCheckBox.Enabled = CptListCheckBox.Checked;

            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowCPT", CptListCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void Diag2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowDiag2", Diag2CheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void CptPriceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowPrice", CptPriceCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void SigCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("ShowSig", SigCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void CalcLastExamCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            OnUpdateSetting?.Invoke(this, new CodeAndValueEventArgs("CalcLastExam", CalcLastExamCheckBox.Checked.ToString()));
        }

        //********************************************************************
        private void AvailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rows can still be selected and moved, but the description text cannot be edited.
            e.Layout.Bands[0].SetCellActivation(Activation.NoEdit, "Description");
        }

        //********************************************************************
        private void ShowGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Set selection parameters
            var layout = e.Layout;
            var band = layout.Bands[0];

            // Extended selection with auto drag lets several rows be selected, and dragging the
            // selection raises SelectionDrag.
            layout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            layout.Override.SelectTypeCol = SelectType.None;
            layout.Override.SelectTypeGroupByRow = SelectType.None;
            layout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;

            band.SetCellActivation(Activation.NoEdit, "Description");
        }

        //********************************************************************
        private void ShowGrid_AfterRowActivate(object sender, EventArgs e)
        {
            SetShowMove();
        }

        //********************************************************************
        private void ShowGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The payload is the selected rows collection itself. ShowGrid_DragDrop takes it back
            // out by that type.
            ShowGrid.DoDragDrop(ShowGrid.Selected.Rows, DragDropEffects.Move);
        }

        //********************************************************************
        private void ShowGrid_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over this grid is shown as a move, whatever data it carries.
            e.Effect = DragDropEffects.Move;

            UltraGrid grid = sender as UltraGrid;
            Point point = grid.PointToClient(new Point(e.X, e.Y));

            // Within 20 pixels of the top or bottom edge, each DragOver event scrolls one line, so
            // rows off screen can be reached. In a grid 553 pixels high, Y above 533 scrolls down.
            if (point.Y < 20)
            {
                ShowGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (point.Y > grid.Height - 20)
            {
                ShowGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        //********************************************************************
        private void ShowGrid_DragDrop(object sender, DragEventArgs e)
        {
            int dropIndex = -1;

            // Screen coordinates are converted to grid coordinates and hit-tested. The row is
            // taken from the element or, failing that, from the cell under it. Drops on headers or
            // empty space leave -1, and nothing moves.
            UIElement elemDropTarget = ShowGrid.DisplayLayout.UIElement.ElementFromPoint(ShowGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow contextRow = elemDropTarget.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (contextRow != null)
            {
                dropIndex = contextRow.Index;
            }
            else
            {
                UltraGridCell contextCell = elemDropTarget.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (contextCell != null)
                    dropIndex = contextCell.Row.Index;
            }

            if (dropIndex == -1) return;

            SelectedRowsCollection rows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
            if (rows != null && rows.Count > 0)
            {
                // Rows moved upward advance the drop index, so the dragged block keeps its order.
                foreach (UltraGridRow row in rows)
                {
                    // Index is read before Move, because Move changes it. For rows A B C D E with
                    // C and D dropped on A, C moves to 0 and the index becomes 1, then D moves to
                    // 1, giving C D A B E. For A and B dropped on D at 3, each moves to 3, giving
                    // C D A B E.
                    bool movingUp = row.Index >= dropIndex;
                    ShowGrid.Rows.Move(row, dropIndex);
                    if (movingUp) dropIndex++;
                }
            }
            else if (ShowGrid.ActiveRow != null)
            {
                // Used when the drag carried no selected rows collection, for example data from
                // another source.
                ShowGrid.Rows.Move(ShowGrid.ActiveRow, dropIndex);
            }
            else { return; }

            // Reached only after some row was moved.
            UpdatePatientInfo();
        }

        //********************************************************************
        private void TbmSelected_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Without an active row, no tool does anything and the presenter is not updated.
            if (ShowGrid.ActiveRow == null) { return; }

            if (e.Tool.Key == "move_up")
            {
                if (ShowGrid.ActiveRow.Index > 0)
                {
                    ShowGrid.Rows.Move(ShowGrid.ActiveRow, ShowGrid.ActiveRow.Index - 1);
                }
            }
            else if (e.Tool.Key == "move_down")
            {
                if (ShowGrid.ActiveRow.Index < ShowGrid.Rows.Count - 1)
                {
                    ShowGrid.Rows.Move(ShowGrid.ActiveRow, ShowGrid.ActiveRow.Index + 1);
                }
            }

            // Runs even when the active row was already at the edge and did not move, sending the
            // unchanged order again.
            UpdatePatientInfo();
        }


        //********************************************************************
        private void RemoveAllButton_Click(object sender, EventArgs e)
        {
            // Always takes row 0, because each delete shifts the remaining rows up. The loop stops
            // when the grid is empty. The rows are appended to the end of the available list in
            // their shown order.
            while (ShowGrid.Rows.Count > 0)
            {
                // Values are copied into the other data source before the row is deleted, because
                // they are read from that row.
                AvailDataSource.Rows.Add(new object[] { ShowGrid.Rows[0].GId(), ShowGrid.Rows[0].GDescription() });
                ShowGrid.Rows[0].Delete(false);
            }

            UpdatePatientInfo();
        }

        //********************************************************************
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (ShowGrid.ActiveRow == null) { return; }

            AvailDataSource.Rows.Add(new object[] { ShowGrid.ActiveRow.GId(), ShowGrid.ActiveRow.GDescription() });
            // The index is saved before the delete so the row that slides into its place can be
            // activated. If the removed row was last, the new last row is activated instead. For
            // example, with 3 rows and index 2 removed, 2 > 2 fails, so index 1 is activated.
            var currIndex = ShowGrid.ActiveRow.Index;
            ShowGrid.ActiveRow.Delete(false);

            if (ShowGrid.Rows.Count > currIndex)
            {
                ShowGrid.Rows[currIndex].Activate();
            }
            else if (ShowGrid.Rows.Count > 0)
            {
                ShowGrid.Rows[ShowGrid.Rows.Count - 1].Activate();
            }

            UpdatePatientInfo();
        }

        //********************************************************************
        private void AddButton_Click(object sender, EventArgs e)
        {
            if (AvailGrid.ActiveRow == null) { return; }

            // The added field goes to the end of ShowGrid, so it is last in the order sent to the
            // presenter until the user moves it.
            ShowDataSource.Rows.Add(new object[] { AvailGrid.ActiveRow.GId(), AvailGrid.ActiveRow.GDescription() });
            var currIndex = AvailGrid.ActiveRow.Index;
            // Same reactivation rule as RemoveButton_Click, applied to AvailGrid.
            AvailGrid.ActiveRow.Delete(false);

            if (AvailGrid.Rows.Count > currIndex)
            {
                AvailGrid.Rows[currIndex].Activate();
            }
            else if (AvailGrid.Rows.Count > 0)
            {
                AvailGrid.Rows[AvailGrid.Rows.Count - 1].Activate();
            }

            UpdatePatientInfo();
        }

        //********************************************************************
        private void AddAllButton_Click(object sender, EventArgs e)
        {
            while (AvailGrid.Rows.Count > 0)
            {
                // Moves rows in their available order to the end of the shown list, deleting row 0
                // each time until AvailGrid is empty.
                ShowDataSource.Rows.Add(new object[] { AvailGrid.Rows[0].GId(), AvailGrid.Rows[0].GDescription() });
                AvailGrid.Rows[0].Delete(false);
            }

            // Sends the whole new order once, after all rows have moved.
            UpdatePatientInfo();
        }
    }
}
