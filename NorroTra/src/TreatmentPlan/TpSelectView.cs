/*
 * Shows the treatment-plan entries of one category in a grid with a check button and an editable
 * Text column, lets the user tick, untick, add and edit entries, and reports the ticked set to the
 * host. Initialize fills DataSource from a TpViewModel list, grid events go through ItemSelect,
 * and each change ends in ItemsUpdated, which raises OnItemsUpdated with every selected row. A
 * value holding "__" is a placeholder: SetText opens a numeric pad in PeekPopup, and
 * NumPad_Complete fills it in and finishes the selection through the shared CurrentRow and
 * CurrentText. A TpTextView setup screen opens either in a modal form or in place of MainPanel,
 * and its saves are merged back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using ZendeTor.Images;
using Appearance = Infragistics.Win.Appearance;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpSelectView : UserControl, ICtrlView
    {
        // Variables
        private TpTextView SetupView;
        /// <summary>
        /// SourceCategory is shown in the title, given to the setup view and used as the category
        /// in GetValues; TpCategory is used for database inserts, numeric handling and
        /// OnItemsUpdated. The two-argument Initialize sets both to the same value.
        /// </summary>
        private string SourceCategory { get; set; } = "";
        private string TpCategory { get; set; } = "";
        /// <summary>
        /// CurrentText and CurrentRow carry the pending row and its placeholder text from SetText
        /// to NumPad_Complete; nothing else resets them.
        /// </summary>
        private string CurrentText { get; set; } = "";

        // Events
        public event EventHandler OnComplete;
        public event EventHandler OnSave;
        public event EventHandler<TpViewEventArgs> OnItemsUpdated;

        // Properties
        public bool CanClose { get; set; }
        /// <summary>
        /// ItemSelect raises OnSave first whenever this is 0, and rows are inserted from selection
        /// only when it is above 0.
        /// </summary>
        public int TpID { get; set; }
        public string StyleSetName { get { return DataGrid.StyleSetName; } set { DataGrid.StyleSetName = value; } }
        /// <summary>
        /// When null, selections are not written to the database and AddItem prompts through
        /// Methods.GetValue instead of GetInput.
        /// </summary>
        private IVisitData Vd { get; set; }
        private UltraGridRow CurrentRow { get; set; }
        /// <summary>
        /// Set only by the two-argument Initialize; chooses a modal form for setup instead of
        /// swapping it into FillPanel.
        /// </summary>
        private bool SetupPopout { get; set; }

        // Initialize
        public TpSelectView()
        {
            InitializeComponent();
            CanClose = true;
        }

        // Interface methods
        public void CloseControl()
        {
            
        }

        // Public methods
        public List<CategoryCode> GetValues()
        {
            // Builds one CategoryCode per selected row, with the title text, not TpCategory, as
            // its category.
            List<CategoryCode> clist = new List<CategoryCode>();
            foreach (UltraGridRow dRow in DataGrid.Rows.Where(x => x.GSelected())) {
                clist.Add(new CategoryCode(TitleLabel.Text, dRow.GCode(), dRow.GValue()));
            }
            return clist;
        }

        /// <summary>
        /// Initializer used with visit data; if the list gives no rows, the add prompt opens at
        /// once.
        /// </summary>
        public void Initialize(IVisitData vd, int tpId, List<TpViewModel> dataList, string source_category, string tp_category)
        {
            Vd = vd;
            TpID = tpId;
            TitleLabel.Text = SourceCategory = source_category;
            TpCategory = tp_category;
            CtrlSearch1.ShowSearchButton();
            LoadData(dataList);
            if (this.DataGrid.Rows.Count == 0) { AddItem(); }
        }

        /// <summary>
        /// Initializer without visit data: Vd stays null and TpID is left as it is, so selections
        /// are only reported, not stored, unless a plan id was set elsewhere. The bottom bar and
        /// the second Finished button are hidden.
        /// </summary>
        public void Initialize(List<TpViewModel> dataList, string source_category)
        {
            SourceCategory = TpCategory = TitleLabel.Text = source_category;
            this.BottomPanel.Visible = this.FinButton2.Visible = false;
            this.CtrlSearch1.ShowSearchButton();
            this.SetupPopout = true;
            LoadData(dataList);
        }

        // Show data
        private void LoadData(List<TpViewModel> dataList)
        {
            // Clearing first makes this a full replace; the Add arguments must follow the
            // DataSource column order Selected, Deleted, ID, Category, Code, Value, Text.
            this.DataSource.Rows.Clear();
            foreach (var model in dataList)
            {
                this.DataSource.Rows.Add(
                    model.Selected,
                    model.Deleted,
                    model.ID,
                    model.Category,
                    model.Code,
                    model.Value,
                    model.Text
                );
            }
            // FireInitializeRow reruns DataGrid_InitializeRow for each row so the check icon and
            // Text editability match Selected.
            this.DataGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
        }

        // Numeric pad
        private void NumPad_Complete(object sender, EventArgs e)
        {
            NumPadView np = (NumPadView)sender;
            // A cancelled pad leaves the row unselected, since ItemSelect returned before setting
            // Selected.
            if (!np.Saved) {
                PeekPopup.Close();
                np.Dispose();
                return;
            }
            string valptr = np.Value;
            // Every "__" is replaced by the entry, or removed when the entry is empty. Example:
            // "Repeat in __ weeks" with 6 becomes "Repeat in 6 weeks".
            if (CurrentText.Contains("__")) {
                if (valptr.Length > 0) {
                    CurrentText = CurrentText.Replace("__", valptr);
                } else {
                    CurrentText = CurrentText.Replace("__", "");
                }
            }
            CurrentRow.SetCellValue("Text", CurrentText);
            CurrentRow.SetCellValue("Selected", true);
            // Inserts only a row not yet stored (ID 0), and only with visit data and a positive
            // plan id, as in the select branch of ItemSelect.
            if ((CurrentRow.GId() == 0) && (Vd != null) && (TpID > 0)) {
                CurrentRow.SetCellValue("ID", Vd.Db.InsertTpValue(TpID, TpCategory, CurrentRow.GCode(), CurrentRow.GText()));
            }
            ItemsUpdated();
            PeekPopup.Close();
            np.Dispose();
        }

        private void GetNumeric(string prompt, string current_value="")
        {
            if (PeekPopup.IsDisplayed){ PeekPopup.Close(); }
            // A current value of "0" starts the pad blank; any open popup is closed first because
            // PeekPopup holds one content at a time.
            if (current_value == "0"){ current_value = ""; }
            NumPadView np = new NumPadView();
            np.Initialize(prompt, current_value, true, true, false);
            np.OnComplete += new EventHandler(NumPad_Complete);
            this.PeekPopup.Content = np;
            this.PeekPopup.Show();
        }

        // Grid events
        private bool SetText(UltraGridRow dRow)
        {
            // Returns true when the caller may select the row now and false when a numeric pad was
            // opened and NumPad_Complete will finish later. A null row or an error reading the
            // value counts as true.
            if (dRow == null) { return true; }
            try {
                string value = dRow.GValue();
                if (value.Contains("__")) {
                    CurrentRow = dRow;
                    CurrentText = value;
                    GetNumeric(value);
                    return false;
                }
            } catch (Exception e) { Methods.LogError("TpSelectView.SetText", e.Message); }
            return true;
        }

        /// <summary>
        /// For typed additions the placeholder is filled from Methods.GetNumeric for TpCategory,
        /// cast to int so any fraction is dropped; if that fails the result is empty and AddItem
        /// adds no rows.
        /// </summary>
        private string UpdateText(string input)
        {
            string text = input;
            if (text.Contains("__")){
                NumericResult res = Methods.GetNumeric(TpCategory, text);
                if (!res.Success) {
                    return "";
                }
                text = text.Replace("__", ((int)(res.Value)).ToString());
            }
            text = Methods.NumericInputs(TpCategory, text);
            return text;
        }

        /// <summary>
        /// Sends the whole selected set each time, not just the changed row.
        /// </summary>
        private void ItemsUpdated()
        {
            List<TpViewModel> vmList = new List<TpViewModel>();
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GSelected())
                {
                    vmList.Add(new TpViewModel(dRow.GId(), dRow.GCode(), dRow.GValue(), dRow.GText()));
                }
            }
            OnItemsUpdated?.Invoke(this, new TpViewEventArgs(TpCategory, vmList));
        }

        /// <summary>
        /// Toggles one row. Unticking deletes a stored value, locks Text and resets ID to 0, so
        /// ticking again inserts a new record.
        /// </summary>
        private void ItemSelect(UltraGridRow r)
        {
            if (TpID == 0) { OnSave?.Invoke(this, EventArgs.Empty); }            
            if (r.GSelected())
            {
                if (r.GId() > 0)
                {
                    Vd.Db.DeleteTpValue(r.GId());
                    r.Cells["Text"].Activation = Activation.ActivateOnly;
                }
                r.SetCellValue("Selected", false);
                r.SetCellValue("ID", 0);
            }
            else
            {
                // A row with a placeholder value stops here while the numeric pad is open;
                // NumPad_Complete completes the selection.
                if (r.GValue().Length > 0 && !SetText(r)) {
                    return;
                }
                r.SetCellValue("Selected", true);
                if ((r.GId() == 0) && (Vd != null) && (TpID > 0)){
                    r.SetCellValue("ID", Vd.Db.InsertTpValue(TpID, TpCategory, r.GCode(), r.GText()));
                }
            }
            ItemsUpdated();
        }

        /// <summary>
        /// Compares trimmed, lower-cased Text against the given value to detect duplicates.
        /// </summary>
        private bool CheckValue(string value)
        {
            foreach (UltraGridRow dRow in this.DataGrid.Rows)
            {
                if (dRow.GText().Trim().ToLower() == value.Trim().ToLower()){
                    return true;
                }
            }
            return false;
        }

        private void AddItem()
        {
            string st, text;
            bool ext = false;
            if (Vd == null)
            {
                // The prompt names TpCategory, or SourceCategory when TpCategory is empty.
                st = (TpCategory.Length > 0 ? TpCategory : SourceCategory);
                text = Methods.GetValue("Add " + st, "", "", 1000);
            }
            else
            {
                st = (TpCategory.Length > 0 ? TpCategory : SourceCategory);
                // With visit data the prompt is prefilled with the current search text.
                text = Methods.GetInput(Vd.GetPatient(), "Add " + st,
                    "Enter " + st.ToLower() + " for the treatment plan", false, this.CtrlSearch1.DisplayText, null, "", ref ext, 1000, true);
            }
            if (text.Trim().Length == 0) {
                return;
            }
            // Clears the search filter before adding so new rows and the duplicate check are not
            // limited to the filtered view.
            Ultra.FilterGrid(this.DataGrid, "");
            text = UpdateText(text);
            List<string> texts = text.RemoveLineFeed(false);
            // Each non-blank, non-duplicate line becomes a selected row, added last line first.
            // Example: "A" and "B" add B then A, so the activated last row is A.
            for (int i = texts.Count - 1; i >= 0; i--)
            {
                if (texts[i].Trim().Length > 0 && !CheckValue(texts[i]))
                {
                    int id = 0;
                    // Stored whenever visit data exists, with an empty code; the grid row gets an
                    // empty Category and Code.
                    if (Vd != null){ id = Vd.Db.InsertTpValue(TpID, TpCategory, "", texts[i].Trim()); }
                    this.DataSource.Rows.Add(true, false, id, "", "", texts[i].Trim(), texts[i].Trim());
                }
            }
            this.DataGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            if (this.DataGrid.Rows.Count > 0) { this.DataGrid.Rows[this.DataGrid.Rows.Count - 1].Activate(); }
            ItemsUpdated();
        }

        // Setup
        private void Setup_Save(object sender, TpViewEventArgs e)
        {
            // Ignores saves for other categories, then matches rows by Code; a changed value
            // overwrites both Value and Text, replacing any edited text, and unknown codes are
            // added unselected with ID 0.
            if (e.Category != this.SourceCategory) { return; }
            foreach (TpViewModel svm in e.ValueList)
            {
                bool item_exists = false;
                foreach (UltraGridRow dRow in this.DataGrid.Rows)
                {
                    if ((dRow.GCode() == svm.Code))
                    {
                        item_exists = true;
                        if (dRow.GValue() != svm.Value)
                        {
                            dRow.SetCellValue("Value", svm.Value);
                            dRow.SetCellValue("Text", svm.Value);
                        }
                    }
                }
                if (!item_exists)
                {
                    this.DataSource.Rows.Add(false, false, 0, e.Category, svm.Code, svm.Value, svm.Value);
                    this.DataGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
            }
            // Check for deleted values
            foreach (UltraGridRow dRow in this.DataGrid.Rows)
            {
                // Removes an unselected row whose code is no longer in the saved list, then
                // returns, so one row at most is removed per save.
                if (!e.ValueList.Where(x => x.Code == dRow.GCode()).Any() && !dRow.GSelected())
                {
                    dRow.Delete(false);
                    return;
                }
            }
        }

        private void Setup_Complete(object sender, EventArgs e)
        {
            // Undoes the presentation chosen in SetupButton_Click: the popout closes its form,
            // ending ShowDialog, while the inline view is removed and MainPanel restored.
            if (this.SetupPopout){
                ((UserControl)sender).ParentForm.Close();
            } else {
                this.FillPanel.Controls.Remove(SetupView);
                this.MainPanel.Visible = true;
                this.MainPanel.Dock = DockStyle.Fill;
            }
            if (!SetupView.IsDisposed) { SetupView.Dispose(); };
            SetupView = null;
        }

        // Form events
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The wait cursor covers ItemSelect, which may call the database.
            this.ShowWaitCursor();
            ItemSelect(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        private void DataGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicking the text of an unselected row selects it; a selected row's text is left for
            // editing.
            if (!e.Cell.Row.GSelected() && (e.Cell.Column.Key == "Text")) {
                ItemSelect(e.Cell.Row);
            }
        }
        
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only Text edits on stored rows are written and reported; edits on rows with ID 0
            // stay in the grid only.
            if (e.Cell.Column.Key != "Text") { return; }
            if (e.Cell.Row.GId() == 0) { return; }
            Vd.Db.UpdateTpValue(e.Cell.Row.GId(), e.Cell.Value.ToString());
            ItemsUpdated();
        }

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            // Only the Select button and Text columns are shown, with 35-pixel rows and the last
            // column stretched.
            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols("Select", "Text");
            band.Override.DefaultRowHeight = 35;
            this.DataGrid.SizeUltraGrid(true, true, false, false, false, false, true, FitStyle: AutoFitStyle.ExtendLastColumn);
            band.Columns["Select"].FormatFuncCol();
            band.Columns["Text"].CellActivation = Activation.AllowEdit;
        }
        
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The icon shows Selected, and Text is editable only on selected rows, which is why
            // ClickCell selects unselected rows first.
            e.Row.Cells["Select"].ButtonAppearance.Image = e.Row.GSelected() ? Methods.GetAppImage(Fa.Check_Square_O) : Methods.GetAppImage(Fa.Square_O);
            if (e.Row.GSelected()){
                e.Row.Cells["Text"].Activation = Activation.AllowEdit;
            } else {
                e.Row.Cells["Text"].Activation = Activation.ActivateOnly;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddItem();
        }
        
        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SetupView = new TpTextView();
            SetupView.Initialize(SourceCategory, true, true);
            SetupView.OnSave += new EventHandler<TpViewEventArgs>(Setup_Save);
            SetupView.OnComplete += new EventHandler(Setup_Complete);
            // The using block disposes the form after the dialog closes; Setup_Complete disposes
            // the view itself.
            if (SetupPopout){
                using (ControlForm cForm = new ControlForm())
                {
                    Methods.InitializeForm (cForm, SetupView, ((TpCategory.Length > 0) ? TpCategory : SourceCategory) + " Setup");
                    cForm.ShowDialog();
                }
            } else {
                this.MainPanel.Visible = false;
                this.FillPanel.Controls.Add(SetupView);
                SetupView.Dock = DockStyle.Fill;
            }
            this.ShowDefaultCursor();
        }

        private void FinButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void CtrlSearch1_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(this.DataGrid, "");
        }

        private void CtrlSearch1_OnSearch(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(this.DataGrid, e.Value);
        }

        private void CtrlSearch1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(this.DataGrid, e.Value);
        }

        // Dispose
        protected override void Dispose(bool disposing)
        {
            // SetupView is disposed here too when setup is still open as this control is disposed.
            if (disposing && (components != null))
            {
                this.components.Dispose();
                if (this.SetupView != null && !SetupView.IsDisposed)
                    this.SetupView.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
