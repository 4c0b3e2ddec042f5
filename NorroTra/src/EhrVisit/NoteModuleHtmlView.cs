/*
 * A WinForms user control that puts an HTML note editor next to a grid of reusable MicroNote
 * snippets, with an optional AI audio recorder and a Save/Cancel bar. One of the three Initialize
 * overloads must run first. Each binds the control to a visit, a patient case, or a type and
 * region, builds the editor and grid in code, and LoadList fills the grid from the current
 * location's data. Clicking a snippet formats it against visit or patient data, appends it at the
 * caret and walks any placeholders. Editor and recorder events are re-raised as this control's own
 * events. Snippet edits, deletes and ordinal changes go straight to a UserData store opened with
 * the current user's connection string.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using NorroTra.Model;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Html;
using NorroTra.Modules.Common;
using CydeVo;

namespace NorroTra.Modules.EhrVisit {
    /// <summary>
    /// Each public event is raised from a child-control handler or button click in this class, or
    /// from TriggerHtmlChanged.
    /// </summary>
    public class NoteModuleHtmlView : UserControl, INoteModuleHtmlView {
        public event EventHandler<PhEventArgs> OnPlaceholderClicked;
        /// <summary>
        /// Carries the full editor text, or empty text after Clear.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHtmlChanged;
        public event EventHandler OnRefresh;
        public event EventHandler OnStart;
        public event EventHandler OnCustomButtonClicked;
        public event EventHandler<TextEventArgs> OnSave;
        public event EventHandler<TextEventArgs> OnAiPromptChanged;
        public event EventHandler OnAiAudioCaptured;
        public event EventHandler<TextEventArgs> OnAiGenerate;
        public event EventHandler<BoolEventArgs> OnAiFlagged;

        /// <summary>
        /// Set only by the visit overloads. It stays 0 after the patient overload, which steers
        /// both LoadList and the link-tag stripping after a snippet insert.
        /// </summary>
        public int NoteModuleID { get; private set; }
        public int ViewIdx { get; private set; }
        public string Description { get { return DescriptionLabel.Text; } set { DescriptionLabel.Text = value; } }
        public bool HtmlChanged { get { return HtmlEditor.HtmlChanged; } set { HtmlEditor.HtmlChanged = value; } }
        public int CaretPosition { get { return HtmlEditor.CaretPosition; } }
        /// <summary>
        /// The public property goes through GetHtml and SetHtml, while the methods below use the
        /// editor's own Html property directly.
        /// </summary>
        public string Html { get { return HtmlEditor.GetHtml(); } set { HtmlEditor.SetHtml(value); } }
        public string Summary { get { return HtmlEditor.Description; } }
        public bool DescriptionVisible { get { return DescriptionLabel.Visible; } set { DescriptionLabel.Visible = value; } }
        public bool SaveVisible { get { return SavePanel.Visible; } set { SavePanel.Visible = value; } }
        /// <summary>
        /// Only the Save button sets this, and nothing here resets it. Cancel closes the form
        /// without touching it, so once the form is gone it still tells a Save from a Cancel.
        /// </summary>
        public bool Saved { get; set; }

        /// <summary>
        /// Read from Constants on every access, so a change there is seen on the next use here and
        /// in MyLoc.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Only the visit overloads assign this. The patient overload leaves it as it was.
        /// </summary>
        private IVisitData Vd { get; set; }
        /// <summary>
        /// Set only by the patient overload. Whether Vd is non-null, not this value, decides which
        /// source formats an inserted snippet.
        /// </summary>
        private int PatientID { get; set; }
        private int PatientCaseID { get; set; }
        /// <summary>
        /// Every grid edit, delete, ordinal and update handler writes through this store. The grid
        /// is only created after an Initialize call has set it.
        /// </summary>
        private UserData Data { get; set; }
        private string Type { get; set; }
        private string MicroNoteRegion { get; set; }
        /// <summary>
        /// Decides whether UpperPanel shows, both in Initialize and after a snippet insert.
        /// </summary>
        private bool AllowStart { get; set; }
        /// <summary>
        /// Passed to the first formatting of each inserted snippet.
        /// </summary>
        private bool ShowPrompts { get; set; }

        public NoteModuleHtmlView() {
            InitializeComponent();

            // Type and MicroNoteRegion start empty rather than null. They select which snippets
            // LoadList queries and are handed to a new snippet.
            Type = "";
            MicroNoteRegion = "";
        }

        /// <summary>
        /// Sets up the editor for a patient and case with no visit. Vd stays null, so snippet
        /// inserts format against the patient record. Data is created here as well, so the
        /// snippet update and delete handlers work on this path.
        /// </summary>
        public void Initialize(string type, int patientId, int patientCaseId, bool showFinished) {
            // On the patient path the top strip with the description, start and refresh buttons
            // stays hidden.
            UpperPanel.Visible = false;
            Type = type;
            MicroNoteRegion = "";
            PatientID = patientId;
            PatientCaseID = patientCaseId;
            Data = new UserData(TheUser.ConnectionString);

            HtmlEditor = new HtmlView();
            ControlPanel.ClientArea.Controls.Add(HtmlEditor);
            HtmlEditor.Dock = DockStyle.Fill;
            HtmlEditor.Initialize(false);
            // Editor events go through this control's handlers, which add the module ID and
            // description before re-raising.
            HtmlEditor.OnPlaceholderClicked += HtmlEditor_OnPlaceholderClicked;
            HtmlEditor.OnHtmlChanged += HtmlEditor_OnHtmlChanged;

            // With showFinished the custom button reads Finished, and clicking it raises
            // OnCustomButtonClicked like any other label.
            if(showFinished) {
                CustomButton.Visible = true;
                CustomButton.Text = "Finished";
            } else {
                CustomButton.Visible = false;
            }

            // This overload never calls InitializeListGrid directly, so this call both creates the
            // grid and fills it.
            LoadList();
        }

        /// <summary>
        /// Type and region must be set before the shared Initialize runs. It passes a note module
        /// ID of 0, so LoadList takes the type/region branch.
        /// </summary>
        public void Initialize(IVisitData vd, string description, string type, string region, string html, string customButtonLabel = "", bool allowStart = false, bool showPrompts = false) {
            Type = type;
            MicroNoteRegion = region;
            Initialize(vd, 0, 0, description, html, customButtonLabel, allowStart, showPrompts);
            // The shared overload only creates the grid. This call fills it with the type and
            // region snippets.
            LoadList();
        }

        /// <summary>
        /// Sets up the view for a note module. The editor is created only once, so Initialize can
        /// be called again to reload the text without stacking event handlers. A noteModuleId of 0
        /// hides the start and refresh buttons and shows the description instead. An empty
        /// customButtonLabel leaves the custom button as it was.
        /// </summary>
        public void Initialize(IVisitData vd, int noteModuleId, int viewIdx, string description, string html, string customButtonLabel = "", bool allowStart = true, bool showPrompts = false) {
            Vd = vd;
            // A fresh store is made on every call, bound to the user's current connection string.
            Data = new UserData(TheUser.ConnectionString);
            NoteModuleID = noteModuleId;
            ViewIdx = viewIdx;
            Description = description;
            AllowStart = allowStart;
            ShowPrompts = showPrompts;

            if(HtmlEditor == null) {
                HtmlEditor = new HtmlView();
                ControlPanel.ClientArea.Controls.Add(HtmlEditor);
                HtmlEditor.Dock = DockStyle.Fill;
                HtmlEditor.Initialize(false);
                HtmlEditor.OnPlaceholderClicked += HtmlEditor_OnPlaceholderClicked;
                HtmlEditor.OnHtmlChanged += HtmlEditor_OnHtmlChanged;
            }

            // The text is replaced on every call, whatever the editor held before.
            HtmlEditor.Html = html;

            // For a custom note module, the navigation panel is hidden. Otherwise the description
            // label and refresh button are hidden.
            if(noteModuleId > 0) {
                if (!MyLoc.GetNoteModuleCustom(noteModuleId)) {
                    DescriptionLabel.Visible = false;
                    RefreshButton.Visible = false;
                } else {
                    NavPanel.Visible = false;
                }

                // For a module ID above 0 the top strip follows AllowStart, whichever of its parts
                // were just hidden.
                UpperPanel.Visible = AllowStart;
            } else {
                DescriptionLabel.Text = description;
                // With no module, start and refresh are hidden but UpperPanel keeps its
                // visibility, so the description label still shows.
                StartButton.Visible = false;
                RefreshButton.Visible = false;
            }

            // The grid is created once and reused. It is not loaded here, so callers need LoadList
            // to fill it.
            if (ListGrid == null) {
                InitializeListGrid();
            }

            if(customButtonLabel.Length > 0) {
                CustomButton.Text = customButtonLabel;
                CustomButton.Visible = true;
            }
        }

        public void RemoveBorder() {
            // Only the outer panel loses its border. ControlPanel keeps its own silver border.
            MainPanel.BorderStyle = UIElementBorderStyle.None;
        }

        public void EnableAi(int visitId, string module, string prompt) {
            // The designer keeps the recorder hidden until this is called.
            AiEditor.Visible = true;

            AiEditor.Initialize(visitId, module, prompt);
        }

        public void AllowAiGenerate(bool allow, bool showPatientData) {
            AiEditor.AllowGenerate(allow, showPatientData);
        }

        public string GetAiModel() {
            return AiEditor.GetModel();
        }

        public string GetAiPrompt() {
            return AiEditor.GetPrompt();
        }

        public string GetAiFileName() {
            return AiEditor.GetFileName();
        }

        /// <summary>
        /// An empty file name from the audio view means no recording is attached.
        /// </summary>
        public bool HasAiFile() {
            return GetAiFileName().Length > 0;
        }

        public void SetAiStatus(string status) {
            AiEditor.SetStatus(status);
        }

        /// <summary>
        /// Read from the recorder on every access.
        /// </summary>
        public bool IncludeAiPatientData { get { return AiEditor.IncludePatientData; } }

        public void StartTimer() {
            HtmlEditor.StartTimer();
        }

        public void CursorAtEnd() {
            HtmlEditor.CursorAtEnd();
        }

        /// <summary>
        /// With a note module, only that module's snippets are loaded, in the order they are
        /// stored. Otherwise the general snippets for the type are combined with those for the type
        /// and region, then sorted by description.
        /// </summary>
        public void LoadList() {
            // Lets LoadList run before any Initialize has created the grid.
            if (ListGrid == null) {
                InitializeListGrid();
            }

            if (NoteModuleID > 0) {
                ListGrid.LoadMicroNoteList(MyLoc.GetMicroNotes(NoteModuleID));
            } else {
                var microNotes = new List<MicroNote>();

                // The first query puts Constants.MicroNote in the type slot and Type in the region
                // slot. The second uses Type and MicroNoteRegion. Nothing removes a snippet
                // returned by both, so it would be listed twice.
                microNotes.AddRange(MyLoc.GetMicroNotes(Constants.MicroNote, Type));
                microNotes.AddRange(MyLoc.GetMicroNotes(Type, MicroNoteRegion));
                // OrderBy is stable, so snippets with equal descriptions keep the general-first
                // order of the two AddRange calls.
                ListGrid.LoadMicroNoteList(microNotes.OrderBy(x => x.Description).ToList());
            }
        }

        public void AppendHtml(string value) {
            // Append returns the caret index, which is discarded here.
            HtmlEditor.Append(value);
        }

        public void HighlightElement(string id) {
            HtmlEditor.HighlightElement(id);
        }

        public void UnhighlightElement(string id) {
            HtmlEditor.UnhighlightElement(id);
        }

        public void TriggerHtmlChanged() {
            OnHtmlChanged?.Invoke(this, new TextEventArgs(HtmlEditor.Html));
        }

        private void InitializeListGrid() {
            // Built in code rather than by the designer. Its eight handlers are attached here and
            // detached again in Dispose.
            ListGrid = new MicroNoteGrid();
            GridPanel.Controls.Add(ListGrid);
            ListGrid.Dock = DockStyle.Fill;
            ListGrid.OnAddMicroNote += ListGrid_OnAddMicroNote;
            ListGrid.OnEditMicroNote += ListGrid_OnEditMicroNote;
            ListGrid.OnDeleteMicroNote += ListGrid_OnDeleteMicroNote;
            ListGrid.OnAddText += ListGrid_OnAddText;
            ListGrid.OnUpdateOrdinals += ListGrid_OnUpdateOrdinals;
            ListGrid.OnUpdateMicroNote += ListGrid_OnUpdateMicroNote;
            ListGrid.OnReloadMicroNotes += ListGrid_OnReloadMicroNotes;
            ListGrid.OnToggleExpansion += ListGrid_OnToggleExpansion;
        }

        /// <summary>
        /// A null argument creates a new snippet. Its position is the current list count, so it
        /// lands at the end of the list.
        /// </summary>
        private void EditMicroNote(MicroNote v) {
            using (ControlForm f = new ControlForm())
            using (HtmlEditViewLarge view = new HtmlEditViewLarge()) {
                Methods.InitializeForm(f, view, v == null ? "New MicroNote" : "Edit MicroNote");
                view.Initialize(false, false, true, false);
                if (v == null) {
                    view.LoadMicroNote(NoteModuleID, Type, MicroNoteRegion, ListGrid.Count);
                } else {
                    view.LoadMicroNote(v.ID);
                }
                // The view lives only inside this using block, so the subscription ends with it.
                view.OnMicroNoteSaved += HtmlEditor_OnMicroNoteSaved;
                // ShowDialog blocks until the dialog closes. A save fires
                // HtmlEditor_OnMicroNoteSaved while it is open.
                f.ShowDialog();
            }
        }

        // Module Event Handlers
        private void ListGrid_OnToggleExpansion(object sender, EventArgs e) {
            // Expanded shows the editor with the grid docked right at its own width. Collapsed
            // hides the editor and lets the grid fill the area.
            if (ListGrid.Expanded) {
                ControlPanel.Visible = true;
                GridPanel.Dock = DockStyle.Right;
            } else {
                ControlPanel.Visible = false;
                GridPanel.Dock = DockStyle.Fill;
            }
        }

        private void ListGrid_OnReloadMicroNotes(object sender, EventArgs e) {
            LoadList();
        }

        private void ListGrid_OnUpdateMicroNote(object sender, IdAndValueEventArgs e) {
            // Updates made from the grid are stored with IsHtml true.
            Data.UpdateMicroNote(new MicroNote { ID = e.ID, Description = e.Description, IsHtml = true, Value = e.Value });
        }

        private void ListGrid_OnUpdateOrdinals(object sender, IdAndIntEventArgs e) {
            Data.UpdateMicroNoteOrdinals(e.Values);
        }

        /// <summary>
        /// Inserts a snippet at the caret. The snippet is first filled with patient or visit data,
        /// then appended. If it still holds placeholders, they are resolved one at a time starting
        /// at the insertion point. html1 keeps the text from before the insert, so a cancelled fill
        /// can put it back.
        /// </summary>
        private void ListGrid_OnAddText(object sender, TextEventArgs e) {
            string html1 = HtmlEditor.Html;
            string value = e.Value;

            // Visit data takes priority over patient data. With neither (PatientID of 0 and no
            // Vd), the snippet is inserted unformatted.
            if (Vd != null) {
                value = Vd.FormatHtmlForSummary(value, ShowPrompts, 0, 0).Data;
            } else if(PatientID > 0) {
                value = MyLoc.GetMyPatient(PatientID).FormatHtml(value, ShowPrompts, PatientCaseID, 0).Data;
            }

            // i is the caret position where the snippet went in. The placeholder fill starts from
            // it, and the caret is put back at it whether the fill is saved or cancelled.
            int i = HtmlEditor.Append(value);
            value = HtmlEditor.Html;    // Calling .Append may have changed the html content

            // The check runs on the whole editor text. Placeholders left over from earlier inserts
            // therefore also start a fill pass.
            if (value.HasPlaceholders()) {
                // With no visit or patient there is nothing to fill from, so the placeholders stay
                // in the text.
                if (Vd != null || PatientID > 0) {
                    Saved saved;

                    // The highlight handlers are attached only for the length of this one format
                    // call. Each later snippet insert attaches them again, so detaching here keeps
                    // a handler from running twice on the shared data object.
                    if (Vd != null) {
                        Vd.OnHighlightElement += DataHandler_OnHighlightElement;
                        Vd.OnUnhighlightElement += DataHandler_OnUnhighlightElement;
                        // Prompts are always on for the patient path and always off for the visit
                        // path. The snippet's initial formatting above used ShowPrompts for both.
                        saved = Vd.FormatHtmlForSummary(value, false, i, 0);
                        Vd.OnHighlightElement -= DataHandler_OnHighlightElement;
                        Vd.OnUnhighlightElement -= DataHandler_OnUnhighlightElement;
                    } else {
                        IPatientData pd = MyLoc.GetMyPatient(PatientID);

                        pd.OnHighlightElement += DataHandler_OnHighlightElement;
                        pd.OnUnhighlightElement += DataHandler_OnUnhighlightElement;
                        // Here the caret index i goes in the fourth slot and PatientCaseID takes
                        // the third. The visit call puts i in the third slot.
                        saved = pd.FormatHtml(value, true, PatientCaseID, i);
                        pd.OnHighlightElement -= DataHandler_OnHighlightElement;
                        pd.OnUnhighlightElement -= DataHandler_OnUnhighlightElement;
                    }

                    // A false Value means the user cancelled the fill. The whole insert is undone
                    // and no change event is raised.
                    if (saved.Value) {
                        // The filled result replaces the whole editor text, not just the inserted
                        // part.
                        HtmlEditor.Html = saved.Data;
                    } else {    // If the inserted MicroNote was cancelled, then restore the prior html and the original caret position
                        HtmlEditor.Html = html1;
                        HtmlEditor.CaretPosition = i;
                        return;
                    }
                }
            }

            // With no note module (the type/region form of Initialize), link tags are stripped
            // from the whole text, not just the inserted part.
            if(NoteModuleID == 0) {
                // The patient overload never sets NoteModuleID either, so it also takes this
                // branch.
                HtmlEditor.Html = HtmlEditor.Html.RemoveLinkTags();
            } else if(!UpperPanel.Visible) {
                // value is the text from before placeholder filling, so this tests whether the
                // inserted content needed filling at all.
                UpperPanel.Visible = value.HasPlaceholders() && AllowStart;
            }

            // The caret returns to the insertion index, not to the end of the filled text.
            HtmlEditor.CaretPosition = i;
            // Raised on every insert that is not cancelled, including ones with no placeholders.
            OnHtmlChanged?.Invoke(this, new TextEventArgs(HtmlEditor.Html));
        }

        private void DataHandler_OnHighlightElement(object sender, TextEventArgs e) {
            // Forwards highlight requests from the visit or patient object to the editor while a
            // fill runs.
            HighlightElement(e.Value);
        }

        private void DataHandler_OnUnhighlightElement(object sender, TextEventArgs e) {
            UnhighlightElement(e.Value);
        }

        private void ListGrid_OnDeleteMicroNote(object sender, IdEventArgs e) {
            // The delete goes straight to the store, and the grid is not reloaded here.
            Data.DeleteMicroNote(e.ID);
        }

        private void ListGrid_OnEditMicroNote(object sender, MicroNoteEventArgs e) {
            EditMicroNote(e.Value);
        }

        private void ListGrid_OnAddMicroNote(object sender, EventArgs e) {
            EditMicroNote(null);
        }

        // Local Event Handlers
        private void HtmlEditor_OnMicroNoteSaved(object sender, MicroNoteEventArgs e) {
            // The saved snippet is handed to the grid rather than re-queried through LoadList.
            ListGrid.LoadMicroNote(e.Value);
        }

        private void HtmlEditor_OnPlaceholderClicked(object sender, PhEventArgs e) {
            // Re-raised with this control as sender and the editor's arguments unchanged.
            OnPlaceholderClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Adds the module ID and description, so listeners can tell which section changed.
        /// TriggerHtmlChanged and the clear and insert paths raise the event without them.
        /// </summary>
        private void HtmlEditor_OnHtmlChanged(object sender, TextEventArgs e) {
            OnHtmlChanged?.Invoke(this, new TextEventArgs(e.Value) { ID = NoteModuleID, Source = Description });
        }

        private void StartButton_Click(object sender, EventArgs e) {
            // Handlers run synchronously between the two cursor calls.
            this.ShowWaitCursor();
            OnStart?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void RefreshButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            OnRefresh?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Raises the change with empty text directly, rather than reading the editor back.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e) {
            HtmlEditor.Clear();

            OnHtmlChanged?.Invoke(this, new TextEventArgs(""));
        }

        private void SpellCheckButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            HtmlEditor.RunSpellCheck();
            this.ShowDefaultCursor();
        }

        private void CustomButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            OnCustomButtonClicked?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Saved is set before OnSave runs, so handlers and the closing form see it as true. This
        /// assumes the view is hosted in a form, because ParentForm is closed right after.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            Saved = true;
            OnSave?.Invoke(this, new TextEventArgs(Html));

            ParentForm.Close();
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            // Closes without setting Saved or raising OnSave.
            ParentForm.Close();
        }

        private void AiEditor_OnPromptChanged(object sender, TextEventArgs e) {
            OnAiPromptChanged?.Invoke(this, e);
        }

        private void AiEditor_OnAudioCaptured(object sender, EventArgs e) {
            OnAiAudioCaptured?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Generation receives the note as plain text with the HTML stripped. A handler may set
        /// te.ID, which is then passed to the audio view as its log ID. If no handler sets it, the
        /// value the TextEventArgs starts with is passed instead.
        /// </summary>
        private void AiEditor_OnGenerate(object sender, EventArgs e) {
            var te = new TextEventArgs(HtmlHelpers.StripHtml(HtmlEditor.Html));
            OnAiGenerate?.Invoke(this, te);
            ((RecordAudioView)sender).SetLogId(te.ID);
        }

        private void AiEditor_OnFlagged(object sender, BoolEventArgs e) {
            OnAiFlagged?.Invoke(this, e);
        }

        // Local Dispose
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();

                if (HtmlEditor != null) {
                    HtmlEditor.OnPlaceholderClicked -= HtmlEditor_OnPlaceholderClicked;
                    HtmlEditor.OnHtmlChanged -= HtmlEditor_OnHtmlChanged;
                    if (!HtmlEditor.IsDisposed) {
                        HtmlEditor.Dispose();
                    }
                }

                if (ListGrid != null) {
                    ListGrid.OnAddMicroNote -= ListGrid_OnAddMicroNote;
                    ListGrid.OnEditMicroNote -= ListGrid_OnEditMicroNote;
                    ListGrid.OnDeleteMicroNote -= ListGrid_OnDeleteMicroNote;
                    ListGrid.OnAddText -= ListGrid_OnAddText;
                    ListGrid.OnUpdateOrdinals -= ListGrid_OnUpdateOrdinals;
                    ListGrid.OnUpdateMicroNote -= ListGrid_OnUpdateMicroNote;
                    ListGrid.OnReloadMicroNotes -= ListGrid_OnReloadMicroNotes;
                    ListGrid.OnToggleExpansion -= ListGrid_OnToggleExpansion;
                    if (!ListGrid.IsDisposed) {
                        ListGrid.Dispose();
                    }
                }
            }
            // Control.Dispose also disposes any child controls still in the Controls tree.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel DescriptionLabel;
        /// <summary>
        /// HtmlEditor and ListGrid are declared among the designer fields, but Initialize and
        /// InitializeListGrid create them in code.
        /// </summary>
        private HtmlView HtmlEditor;
        private Infragistics.Win.Misc.UltraPanel MainPanel;
        private Infragistics.Win.Misc.UltraButton RefreshButton;
        private System.Windows.Forms.FlowLayoutPanel DescriptionPanel;
        private Infragistics.Win.Misc.UltraButton StartButton;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel NavPanel;
        private MicroNoteGrid ListGrid;
        private Infragistics.Win.Misc.UltraButton SpellCheckButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private System.Windows.Forms.Panel UpperPanel;
        private Infragistics.Win.Misc.UltraButton CustomButton;
        private System.Windows.Forms.Panel SavePanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        /// <summary>
        /// Built by the designer and wired there to the four AI handlers. It starts hidden.
        /// </summary>
        private RecordAudioView AiEditor;
        private Infragistics.Win.Misc.UltraPanel ControlPanel;

        /// <summary>
        /// The top strip, the bottom bar and the right-hand grid dock around ControlPanel, which
        /// fills the rest and hosts the editor. SavePanel, CustomButton and AiEditor start hidden.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.SavePanel = new System.Windows.Forms.Panel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CustomButton = new Infragistics.Win.Misc.UltraButton();
            this.SpellCheckButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.UpperPanel = new System.Windows.Forms.Panel();
            this.DescriptionPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StartButton = new Infragistics.Win.Misc.UltraButton();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            this.ControlPanel = new Infragistics.Win.Misc.UltraPanel();
            this.AiEditor = new NorroTra.Modules.Common.RecordAudioView();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.SavePanel.SuspendLayout();
            this.UpperPanel.SuspendLayout();
            this.DescriptionPanel.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(3, 6);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(91, 19);
            this.DescriptionLabel.StyleSetName = "LargeMenuHeader";
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "[Description]";
            // 
            // MainPanel
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.MainPanel.Appearance = appearance1;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.FillPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(804, 461);
            this.MainPanel.TabIndex = 2;
            // 
            // FillPanel
            // 
            this.FillPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FillPanel.Controls.Add(this.ControlPanel);
            this.FillPanel.Controls.Add(this.GridPanel);
            this.FillPanel.Controls.Add(this.NavPanel);
            this.FillPanel.Controls.Add(this.UpperPanel);
            this.FillPanel.Location = new System.Drawing.Point(10, 2);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(783, 449);
            this.FillPanel.TabIndex = 4;
            // 
            // GridPanel
            // 
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.GridPanel.Location = new System.Drawing.Point(568, 42);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.GridPanel.Size = new System.Drawing.Size(215, 360);
            this.GridPanel.TabIndex = 2;
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.AiEditor);
            this.NavPanel.Controls.Add(this.SavePanel);
            this.NavPanel.Controls.Add(this.CustomButton);
            this.NavPanel.Controls.Add(this.SpellCheckButton);
            this.NavPanel.Controls.Add(this.ClearButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 402);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(783, 47);
            this.NavPanel.TabIndex = 13;
            // 
            // SavePanel
            // 
            this.SavePanel.Controls.Add(this.CancelButton);
            this.SavePanel.Controls.Add(this.SaveButton);
            this.SavePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SavePanel.Location = new System.Drawing.Point(583, 0);
            this.SavePanel.Name = "SavePanel";
            this.SavePanel.Size = new System.Drawing.Size(200, 47);
            this.SavePanel.TabIndex = 3;
            this.SavePanel.Visible = false;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(34, 8);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(115, 8);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CustomButton
            // 
            this.CustomButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CustomButton.AutoSize = true;
            this.CustomButton.Location = new System.Drawing.Point(500, 8);
            this.CustomButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.CustomButton.Name = "CustomButton";
            this.CustomButton.Size = new System.Drawing.Size(77, 29);
            this.CustomButton.TabIndex = 2;
            this.CustomButton.Text = "[Custom]";
            this.CustomButton.Visible = false;
            this.CustomButton.Click += new System.EventHandler(this.CustomButton_Click);
            // 
            // SpellCheckButton
            // 
            this.SpellCheckButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SpellCheckButton.Location = new System.Drawing.Point(284, 8);
            this.SpellCheckButton.Name = "SpellCheckButton";
            this.SpellCheckButton.Size = new System.Drawing.Size(124, 29);
            this.SpellCheckButton.StyleSetName = "ButtonLink";
            this.SpellCheckButton.TabIndex = 1;
            this.SpellCheckButton.Text = "Check Spelling";
            this.SpellCheckButton.Click += new System.EventHandler(this.SpellCheckButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearButton.Location = new System.Drawing.Point(414, 8);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(80, 29);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 0;
            this.ClearButton.Text = "Clear";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // UpperPanel
            // 
            this.UpperPanel.Controls.Add(this.DescriptionPanel);
            this.UpperPanel.Controls.Add(this.RefreshButton);
            this.UpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UpperPanel.Location = new System.Drawing.Point(0, 0);
            this.UpperPanel.Name = "UpperPanel";
            this.UpperPanel.Size = new System.Drawing.Size(783, 42);
            this.UpperPanel.TabIndex = 14;
            // 
            // DescriptionPanel
            // 
            this.DescriptionPanel.Controls.Add(this.DescriptionLabel);
            this.DescriptionPanel.Controls.Add(this.StartButton);
            this.DescriptionPanel.Location = new System.Drawing.Point(5, 3);
            this.DescriptionPanel.Name = "DescriptionPanel";
            this.DescriptionPanel.Size = new System.Drawing.Size(736, 33);
            this.DescriptionPanel.TabIndex = 3;
            // 
            // StartButton
            // 
            this.StartButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance2.Image = global::NorroTra.Properties.Resources.play;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StartButton.Appearance = appearance2;
            this.StartButton.Location = new System.Drawing.Point(100, 3);
            this.StartButton.Name = "StartButton";
            this.StartButton.ShowFocusRect = false;
            this.StartButton.Size = new System.Drawing.Size(25, 25);
            this.StartButton.StyleSetName = "ButtonLink";
            this.StartButton.TabIndex = 4;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance3.Image = global::NorroTra.Properties.Resources.sync_alt;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RefreshButton.Appearance = appearance3;
            this.RefreshButton.Location = new System.Drawing.Point(748, 6);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.ShowFocusRect = false;
            this.RefreshButton.Size = new System.Drawing.Size(25, 25);
            this.RefreshButton.StyleSetName = "ButtonLink";
            this.RefreshButton.TabIndex = 2;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // ControlPanel
            // 
            appearance4.BorderColor = System.Drawing.Color.Silver;
            this.ControlPanel.Appearance = appearance4;
            this.ControlPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(0, 42);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(568, 360);
            this.ControlPanel.TabIndex = 15;
            // 
            // AiEditor
            // 
            this.AiEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AiEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AiEditor.Location = new System.Drawing.Point(0, 0);
            this.AiEditor.Name = "AiEditor";
            this.AiEditor.Size = new System.Drawing.Size(278, 47);
            this.AiEditor.TabIndex = 4;
            this.AiEditor.Visible = false;
            this.AiEditor.OnPromptChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.AiEditor_OnPromptChanged);
            this.AiEditor.OnAudioCaptured += new System.EventHandler(this.AiEditor_OnAudioCaptured);
            this.AiEditor.OnGenerate += new System.EventHandler(this.AiEditor_OnGenerate);
            this.AiEditor.OnFlagged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.AiEditor_OnFlagged);
            // 
            // NoteModuleHtmlView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NoteModuleHtmlView";
            this.Size = new System.Drawing.Size(804, 461);
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            this.NavPanel.ResumeLayout(false);
            this.NavPanel.PerformLayout();
            this.SavePanel.ResumeLayout(false);
            this.UpperPanel.ResumeLayout(false);
            this.DescriptionPanel.ResumeLayout(false);
            this.DescriptionPanel.PerformLayout();
            this.ControlPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
