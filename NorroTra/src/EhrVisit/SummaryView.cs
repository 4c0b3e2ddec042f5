/*
 * Shows one summary row with an include toggle, a caption button, a formatted text value, a
 * minutes box and an optional date, and turns clicks, hovers and edits on them into public events
 * for the host to handle. Editing swaps the read-only FormattedTextEditor for a multiline
 * UltraTextEditor in the same FillPanel; leaving that editor or pressing Return commits the
 * trimmed text back through TextValue. The minutes drop-down is a new UltraGrid built on every
 * button press and handed to the host through OnShowPeekPopup, and a cell click writes Minutes and
 * asks the host to close it. Ids and Values are small case-insensitive stores the host can attach
 * data to.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using ZendeTor;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public partial class SummaryView : UserControl
    {
        public bool Initialized { get; set; }
        public string Key { get; set; }

        /// <summary>
        /// ViewIdx, NoteModuleType and NoteModuleID are sent, in that form, inside the
        /// NoteModuleEventArgs of both OnButtonClick and OnTextDoubleClick.
        /// </summary>
        public int ViewIdx { get; set; }
        public NoteModuleType NoteModuleType { get; set; }
        public int NoteModuleID { get; set; }
        /// <summary>
        /// When true, LabelButton_Click raises nothing and skips the wait cursor.
        /// </summary>
        public bool ButtonClickDisabled { get; set; }
        public string Note { get; set; }
        public bool VisibleLocked { get; set; }
        public string AdditionalPopUpText { get; set; }
        /// <summary>
        /// Flipped by IncludeButton_Click; its value picks the include icon and is the payload of
        /// OnInclude.
        /// </summary>
        public bool Import { get; set; }

        #region Events

        public event EventHandler<NoteModuleEventArgs> OnButtonClick;
        public event EventHandler<TextEventArgs> OnDateClick;
        public event EventHandler<BoolEventArgs> OnInclude;
        public event EventHandler OnClear;
        public event EventHandler OnHistory;
        public event EventHandler<TextEventArgs> OnNoteClick;
        public event EventHandler OnHovering;
        public event EventHandler OnNotHovering;
        public event EventHandler<NoteModuleEventArgs> OnTextDoubleClick;
        public event EventHandler<TextEventArgs> OnLinkClicked;
        public event EventHandler<IntEventArgs> OnMinutesChanged;
        public event EventHandler<TextEventArgs> OnValueChanged;
        /// <summary>
        /// Carries the newly built minute grid so the handler can display it; OnClosePeekPopup is
        /// raised when a grid cell has been picked.
        /// </summary>
        public event EventHandler<ZendeTor.ControlEventArgs> OnShowPeekPopup;
        public event EventHandler OnClosePeekPopup;

        #endregion

        /// <summary>
        /// Created on the first SetID call. Descriptions are matched through ToLower, so "ID" and
        /// "id" name the same entry.
        /// </summary>
        List<IdAndDesc> Ids { get; set; }
        /// <summary>
        /// Uses the default description "ID", the same one the parameterless GetID reads.
        /// </summary>
        public void SetID(int ID)
        {
            SetID("ID", ID);
        }
        /// <summary>
        /// Updates the first matching entry in place and returns, so this method never adds a
        /// duplicate; for example SetID("Visit", 5) then SetID("VISIT", 7) leaves one entry holding
        /// 7.
        /// </summary>
        public void SetID(string Description, int ID)
        {
            if (Ids is null)
                Ids = new List<IdAndDesc>();

            foreach (IdAndDesc x in Ids)
            {
                if (x.Description.ToLower() == Description.ToLower())
                {
                    x.ID = ID;
                    return;
                }
            }
            Ids.Add(new IdAndDesc(ID, Description));
        }
        public int GetID()
        {
            return GetID("ID");
        }
        /// <summary>
        /// Returns 0 both when no list exists yet and when nothing matches, so a stored 0 looks the
        /// same as a missing entry.
        /// </summary>
        public int GetID(string Description)
        {
            if (Ids is null)
                return 0;
            foreach (IdAndDesc x in Ids)
            {
                if (x.Description.ToLower() == Description.ToLower())
                    return x.ID;
            }
            return 0;
        }

        /// <summary>
        /// Same pattern as Ids, keyed by Code and holding strings.
        /// </summary>
        List<CodeAndValue> Values { get; set; }
        public void SetValue(string Code, string Value)
        {
            if (Values is null)
                Values = new List<CodeAndValue>();
            // The query is lazy, so Any and First each run the filter again; First updates the
            // earliest match.
            var item = Values.Where(x => x.Code.ToLower() == Code.ToLower());
            if (item.Any())
            {
                item.First().Value = Value;
                return;
            }
            Values.Add(new CodeAndValue(Code, Value));
        }
        /// <summary>
        /// Returns "" when the list is missing or the code is not found.
        /// </summary>
        public string GetValue(string Code)
        {
            if (Values is null)
                return "";
            var item = Values.Where(x => x.Code.ToLower() == Code.ToLower());
            if(item.Any())
                return item.First().Value;
            return "";
        }

        /// <summary>
        /// The "note" button is created only on the first request to show it; a request to hide a
        /// button that was never created returns early, so the indexer below never looks up a
        /// missing key.
        /// </summary>
        public void SetNoteVisibility(bool value)
        {
            if (value && !this.FormattedTextEditor.ButtonsLeft.Exists("note"))
            {

                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                appearance1.BackColor = System.Drawing.Color.White;
                appearance1.BorderColor = System.Drawing.Color.White;
                appearance1.ThemedElementAlpha = Alpha.Transparent;
                appearance1.Cursor = Cursors.Hand;
                EditorButton editorButtonNote = new EditorButton("note");
                editorButtonNote.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
                editorButtonNote.Appearance = appearance1;
                FormattedTextEditor.ButtonsLeft.Add(editorButtonNote);
                // Added hidden so the comparison below sees a change and sets the icon.
                editorButtonNote.Visible = false;
            }
            else if (!value && !this.FormattedTextEditor.ButtonsLeft.Exists("note"))
                return;

            // The icon is loaded only when turning the button on, and the control is redrawn only
            // when visibility really changes.
            if (this.FormattedTextEditor.ButtonsLeft["note"].Visible != value)
            {
                if (value)
                    this.FormattedTextEditor.ButtonsLeft["note"].Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.NotesMedical);
                this.FormattedTextEditor.ButtonsLeft["note"].Visible = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Passes the label button's caption to Formatting.SetTooltip along with the text.
        /// </summary>
        public void SetTextToolTip(string value)
        {
            Formatting.SetTooltip(ToolTipMgr, FormattedTextEditor, value, ButtonText, true);
        }
        /// <summary>
        /// Builds the plain editor once and reuses it until it is disposed. Each call hides the
        /// formatted label, loads the current TextValue and focuses the editor; layout is suspended
        /// so the swap takes one layout pass.
        /// </summary>
        public void LoadTextEditor()
        {
            if (TextEditor == null || TextEditor.IsDisposed)
            {
                TextEditor = new UltraTextEditor() { Multiline = true };
                TextEditor.StyleSetName = "Normal";
                TextEditor.Size = this.FormattedTextEditor.Size;
                TextEditor.Dock = DockStyle.Fill;
                FillPanel.Controls.Add(TextEditor);
                // These handlers are unhooked again in Dispose before the editor is disposed.
                TextEditor.Leave += new EventHandler(TextEditor_Leave);
                TextEditor.KeyDown += new KeyEventHandler(TextEditor_KeyDown);
            }
            this.SuspendLayout();
            this.FormattedTextEditor.Visible = false;
            TextEditor.Text = TextValue;
            TextEditor.Visible = true;
            TextEditor.Focus();
            this.ResumeLayout();
        }
        public UltraButton GetLabelButton()
        {
            return this.LabelButton;
        }
        /// <summary>
        /// Compares the trimmed text with TextValue. OnValueChanged is raised before TextValue is
        /// updated, so a handler that reads TextValue still sees the old text; the editor is then
        /// hidden and the formatted label shown whether or not anything changed.
        /// </summary>
        void TextEditorCommit()
        {

            if (TextEditor.Text.Trim()!= this.TextValue)
            {
                OnValueChanged?.Invoke(this, new ZendeTor.TextEventArgs(TextEditor.Text.Trim()));
                this.TextValue = TextEditor.Text.Trim();
            }
            this.SuspendLayout();
            TextEditor.Visible = false;
            this.FormattedTextEditor.Visible = true;
            this.ResumeLayout();
        }


        /// <summary>
        /// The image is shown on LabelButton through ButtonImage; HideImage clears it with null.
        /// </summary>
        public void SetImage(Image img)
        {
            ButtonImage = img;
        }
        public void HideImage()
        {
            ButtonImage = null;
        }
        /// <summary>
        /// The three light methods only differ in which GraphicsExtension indicator image they pass
        /// to SetImage.
        /// </summary>
        public void ShowRedLight()
        {
            SetImage(GraphicsExtension.GetRedIndicator());
        }
        public void ShowOrangeLight()
        {
            SetImage(GraphicsExtension.GetOrangeIndicator());
        }
        public void ShowGreenLight()
        {
            SetImage(GraphicsExtension.GetGreenIndicator());
        }
        /// <summary>
        /// Shows the include panel but hides its toggle, so the left column keeps its width while
        /// offering no button.
        /// </summary>
        public void SetIncludePanelVisible()
        {
            IncludePanel.Visible = true;
            this.IncludeButton.Visible = false;
        }
        /// <summary>
        /// Binds the grid to Constants.ExTimeValues at 55 pixels wide and 25 pixels per row, the
        /// same row height InitializeLayout sets; a list of 12 values gives a 300-pixel grid.
        /// </summary>
        void LoadMinutes()
        {
            MinuteGrid = new UltraGrid() { DataSource = Constants.ExTimeValues, Width = 55, Height = Constants.ExTimeValues.Count * 25 };
            MinuteGrid.ClickCell += new ClickCellEventHandler(this.MinuteGrid_ClickCell);
            MinuteGrid.InitializeLayout += new InitializeLayoutEventHandler(this.MinuteGrid_InitializeLayout);
        }
        private delegate void SetButtonTextDelegate(string value);
        /// <summary>
        /// Re-invokes itself on the UI thread when called from another thread. An empty caption
        /// also turns off focus acceptance and the focus rectangle, and the caption doubles as the
        /// tooltip title.
        /// </summary>
        private void SetButtonText(string value)
        {
            if (this.LabelButton.InvokeRequired)
                this.LabelButton.Invoke(new SetButtonTextDelegate(SetButtonText), new object[] { value });
            else
            {
                this.LabelButton.Text = value;
                this.ToolTipMgr.ToolTipTitle = value;
                this.LabelButton.AcceptsFocus = this.LabelButton.ShowFocusRect = value.Length > 0;
            }
        }
        /// <summary>
        /// Returns "" when no tooltip has been attached to the label button.
        /// </summary>
        private string GetToolTipText()
        {
            if (this.ToolTipMgr.GetUltraToolTip(this.LabelButton) is not null)
                return this.ToolTipMgr.GetUltraToolTip(this.LabelButton).ToolTipText;
            return "";
        }
        /// <summary>
        /// Attaches a new UltraToolTipInfo on first use and later only changes its text.
        /// </summary>
        private void SetToolTipText(string value)
        {
            if (this.ToolTipMgr.GetUltraToolTip(this.LabelButton) == null)
                this.ToolTipMgr.SetUltraToolTip(this.LabelButton, new UltraToolTipInfo() { ToolTipText = value });
            else
                this.ToolTipMgr.GetUltraToolTip(this.LabelButton).ToolTipText = value;
        }
        int Button_Width { get; set; }
        /// <summary>
        /// ButtonWidth returns this stored value, not ButtonPanel.Width, which can change
        /// afterwards because the panel autosizes.
        /// </summary>
        private void SetButtonWidth(int value)
        {
            this.Button_Width = this.ButtonPanel.Width = value;
            this.Invalidate();
        }
        private void SetStyleSetName(string value)
        {
            this.LabelButton.StyleSetName = value;
            this.Invalidate();
        }
        bool Minutes_Visible { get; set; }
        private delegate void SetTextValueDelegate(string value);
        /// <summary>
        /// Re-invokes itself on the UI thread when needed. Each Formatting.Nbsp(1) is swapped for
        /// Formatting.Edsp(1) before display, so TextValue later returns the swapped form and the
        /// tooltip receives it too.
        /// </summary>
        private void SetTextValue(string value)
        {
            if (this.FormattedTextEditor.InvokeRequired)
                this.FormattedTextEditor.Invoke(new SetTextValueDelegate(SetTextValue), new object[] { value });
            else
            {
                value = value.Replace(Formatting.Nbsp(1), Formatting.Edsp(1));
                this.FormattedTextEditor.Value = value;
                this.SetTextToolTip(value);
            }
        }
        #region Property Getters and Setters
        public bool ButtonVisible
        {
            get
            {
                return this.LabelButton.Visible;
            }
            set
            {
                this.LabelButton.Visible = value;
            }
        }
        public bool ButtonAutoSize
        {
            get
            {
                return this.LabelButton.AutoSize;
            }
            set
            {
                this.LabelButton.AutoSize = value;
            }
        }
        public bool TextVisible
        {
            get
            {
                return  this.FormattedTextEditor.Visible;
            }
            set
            {
                this.FormattedTextEditor.Visible = value;
            }
        }
        /// <summary>
        /// Kept in a field because a WinForms control reports Visible as false while any parent is
        /// hidden; the field returns what was last requested.
        /// </summary>
        public bool MinutesVisible { 
            get
            {
                return Minutes_Visible;
            }
            set 
            {
                this.Minutes_Visible = this.MinutesPanel.Visible= value;
            } 
        }
        public bool MinutesEnabled
        {
            get
            {
                return this.MinutesEditor.Enabled;
            }
            set
            {
                this.MinutesEditor.Enabled = value;
            }
        }
        /// <summary>
        /// Returns 0 when the editor is empty or its text fails IsNumeric; for example "15" gives
        /// 15 and "abc" gives 0. The setter stores the number as a string.
        /// </summary>
        public int Minutes
        {
            get
            {
                if (this.MinutesEditor.Value == null)
                    return 0;
                if(!this.MinutesEditor.Value.ToString().IsNumeric())
                    return 0;
                return Convert.ToInt32(this.MinutesEditor.Value);
            }
            set
            {
                this.MinutesEditor.Value = value.ToString();
            }
        }
        public string ButtonText { get { return this.LabelButton.Text; } set { SetButtonText(value); } }
        public string ButtonToolTip { get { return GetToolTipText(); } set { SetToolTipText(value); } }
        public int ButtonWidth { get { return Button_Width; } set { SetButtonWidth(value); } }
        public string StyleSetName { get { return this.LabelButton.StyleSetName; } set { SetStyleSetName(value); } }
        public object ButtonImage { get { return this.LabelButton.Appearance.Image; } set { this.LabelButton.Appearance.Image = value; } }
        /// <summary>
        /// Reads and writes the formatted editor's BackColorDisabled appearance value.
        /// </summary>
        public Color TextColor { get { return this.FormattedTextEditor.Appearance.BackColorDisabled; } set { this.FormattedTextEditor.Appearance.BackColorDisabled = value; } }
        public string TextValue { get { return this.FormattedTextEditor.Value.ToString(); } set { SetTextValue(value); } }
        public bool IsHtml { get; set; }
        /// <summary>
        /// Only decides whether hovering over the text shows the "clear" button.
        /// </summary>
        public bool ClearVisible { get; set; }
        /// <summary>
        /// The "history" button comes from the designer and starts hidden.
        /// </summary>
        public bool HistoryVisible { get { return this.FormattedTextEditor.ButtonsLeft["history"].Visible; } set { this.FormattedTextEditor.ButtonsLeft["history"].Visible = value; } }
        public string ClearLabel { get; set; }
        public Color ClearLabelColor { get { return this.FormattedTextEditor.ButtonsRight["clear"].Appearance.ForeColor; } set { this.FormattedTextEditor.ButtonsRight["clear"].Appearance.ForeColor = value; } }
        public bool IncludeVisible { get { return this.IncludePanel.Visible; } set { this.IncludePanel.Visible = value; } }
        public bool IncludeEnabled { get { return this.IncludePanel.Enabled; } set { this.IncludePanel.Enabled = value; } }

        public bool DateVisible { get { return this.DatePanel.Visible; } set { this.DatePanel.Visible = value; } }
        public string DateValue { get { return this.DateLabel.Text; } set { this.DateLabel.Text = value; } }
        public string DateText { get { return this.DateButton.Text; } set { this.DateButton.Text = value; } }
        public bool DateClickEnabled { get { return this.DateButton.Enabled; } set { this.DateButton.Enabled = value; } }
        #endregion
        /// <summary>
        /// The date panel starts hidden; AdditionalPopUpText starts as "" rather than null.
        /// </summary>
        public SummaryView()
        {
            InitializeComponent();
            this.AdditionalPopUpText = "";
            this.DateVisible = false;

        }
        #region Events
        /// <summary>
        /// Shows the wait cursor for as long as the synchronous handlers run.
        /// </summary>
        private void LabelButton_Click(object sender, EventArgs e)
        {
            if (!ButtonClickDisabled)
            {
                this.ShowWaitCursor();
                OnButtonClick?.Invoke(this, new NoteModuleEventArgs(this.NoteModuleID, NoteModuleType, ViewIdx));
                this.ShowDefaultCursor();
            }
        }
        private void LabelButton_MouseHover(object sender, EventArgs e)
        {
            OnHovering?.Invoke(this, EventArgs.Empty);
        }
        private void LabelButton_MouseLeave(object sender, EventArgs e)
        {
            OnNotHovering?.Invoke(this, EventArgs.Empty);
        }
        private void FormattedTextEditor_DoubleClick(object sender, EventArgs e)
        {
            OnTextDoubleClick?.Invoke(this, new NoteModuleEventArgs(this.NoteModuleID, NoteModuleType, ViewIdx));
        }
        /// <summary>
        /// OpenLink is turned off so the label does not follow the link itself; the link reference
        /// is passed on to the handler.
        /// </summary>
        private void FormattedTextEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            OnLinkClicked?.Invoke(this, new ZendeTor.TextEventArgs(e.LinkRef));
        }
        /// <summary>
        /// With ClearVisible set, the clear button appears only while the pointer is over the text
        /// and hides again on MouseLeave.
        /// </summary>
        private void FormattedTextEditor_MouseHover(object sender, EventArgs e)
        {
            if (ClearVisible)
                this.FormattedTextEditor.ButtonsRight["clear"].Visible = true;
        }
        private void FormattedTextEditor_MouseLeave(object sender, EventArgs e)
        {
            if (ClearVisible)
                this.FormattedTextEditor.ButtonsRight["clear"].Visible = false;
        }
        /// <summary>
        /// Dispatches on the button key; the note button passes this control's Name in its event.
        /// </summary>
        private void FormattedTextEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "clear")
            {
                this.OnClear?.Invoke(this, EventArgs.Empty);
            }
            else if (e.Button.Key == "note")
            {
                this.OnNoteClick?.Invoke(this, new ZendeTor.TextEventArgs(this.Name));
            }
            else if (e.Button.Key == "history")
            {
                this.OnHistory?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Unhooks and disposes any previous grid before building a new one, so each popup gets a
        /// fresh grid.
        /// </summary>
        private void MinutesEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (MinuteGrid != null && !MinuteGrid.IsDisposed)
            {
                MinuteGrid.ClickCell -= new ClickCellEventHandler(this.MinuteGrid_ClickCell);
                MinuteGrid.InitializeLayout -= new InitializeLayoutEventHandler(this.MinuteGrid_InitializeLayout);
                MinuteGrid.Dispose();
            }
            LoadMinutes();
            this.OnShowPeekPopup?.Invoke(this, new ZendeTor.ControlEventArgs(MinuteGrid));
        }
        private void TextEditor_Leave(object sender, System.EventArgs e)
        {
            TextEditorCommit();
        }
        private void TextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TextEditorCommit();
            }
        }
        /// <summary>
        /// Toggles Import, then swaps the icon between the checked and empty square before raising
        /// OnInclude.
        /// </summary>
        private void IncludeButton_Click(object sender, EventArgs e)
        {
            this.Import = !this.Import;
            this.IncludeButton.Appearance.Image = this.Import ? Resources.square_check_green_24 : Resources.square;
            OnInclude?.Invoke(this, new ZendeTor.BoolEventArgs(this.Import));
        }
        private void DateButton_Click(object sender, EventArgs e)
        {
            OnDateClick?.Invoke(this, new ZendeTor.TextEventArgs(this.DateLabel.Text));
        }
        /// <summary>
        /// A numeric cell sets Minutes and raises OnMinutesChanged only when the value differs,
        /// then closes the popup; with Minutes at 15, picking "30" raises the event with 30 and
        /// picking "15" only closes. Any other cell closes the popup, asks Methods.GetCalc for a
        /// total seeded with the current minutes, and applies the result only if it is numeric and
        /// different.
        /// </summary>
        private void MinuteGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            var time = e.Cell.Value.ToString();
            if (time.IsNumeric())
            {
                if(Convert.ToInt32(time) != this.Minutes)
                {
                    this.Minutes = Convert.ToInt32(time);
                    OnMinutesChanged?.Invoke(this, new IntEventArgs(Convert.ToInt32(time)));
                }
                OnClosePeekPopup?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                OnClosePeekPopup?.Invoke(this, EventArgs.Empty);
                time = Methods.GetCalc("Total Minutes", "", this.Minutes.ToString());
                if (time.IsNumeric() && Convert.ToInt32(time) != this.Minutes)
                {
                    this.Minutes = Convert.ToInt32(time);
                    OnMinutesChanged?.Invoke(this, new IntEventArgs(Convert.ToInt32(time)));
                }
                OnClosePeekPopup?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// The 25-pixel row height matches the height LoadMinutes gives the grid, so every row fits
        /// without scrollbars.
        /// </summary>
        private void MinuteGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.DefaultRowHeight = 25;
            e.Layout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
            MinuteGrid.SizeGrid(DefaultableBoolean.False, false, false, AutoFitStyle.ExtendLastColumn);
        }
        #endregion
    }
}
