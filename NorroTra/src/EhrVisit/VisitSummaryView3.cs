/*
 * Builds a visit summary screen that stacks a reason editor, an HTML story editor, a diagnosis
 * list and an HTML plan editor in one scrolling panel, and keeps their content in the visit data
 * object Vd. The constructor creates and wires the child controls. Initialize must then bind Vd
 * and the doctor, start the editors and load their text, because most properties read through Vd.
 * Edits flow back through events: text goes into Vd, diagnosis changes reach the database, and AI
 * requests combine the prompt, current text and an optional audio transcription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using System.IO.Compression;
using Infragistics.Win.UltraWinChart;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using NorroTra.Modules.Html;
using System.Security.Cryptography.X509Certificates;
using Infragistics.Win.UltraWinTabControl;
using System.Net.NetworkInformation;
using CydeVo;
using Infragistics;
using ZendeTor;
using CydeVo.Model;
using NorroTra.Modules.Diagnosis;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView3 : UserControl
    {
        private VisitReasonView2 ReasonEditor;
        private NoteModuleHtmlView StoryEditor;
        private NorroTra.Modules.Diagnosis.CaseDiagPresenter DiagPresenter;
        private UltraPanel DiagPanel;
        private UltraLabel DiagLabel;
        private NorroTra.Modules.Diagnosis.DiagListView DiagEditor;
        private NoteModuleHtmlView PlanEditor;
        private UltraTextEditor PopupNote;
        /// <summary>
        /// Alert texts kept through AddAlert and RemoveAlert; created in the constructor, so it is
        /// not null once the control exists.
        /// </summary>
        private List<string> Alerts;

        /// <summary>
        /// Only builds the controls and wires events; nothing here reads Vd, which stays null until
        /// Initialize runs. The sections are added to SummaryPanel in the order reason, story,
        /// diagnosis, plan, and its flow layout manager arranges them in that order.
        /// </summary>
        public VisitSummaryView3()
        {
            InitializeComponent();

            ReasonEditor = new VisitReasonView2()
            {
                Size = new Size(1024, 350)
            };
            this.SummaryPanel.Controls.Add(ReasonEditor);

            ReasonEditor.OnReasonChanged += ReasonEditor_OnReasonChanged;

            StoryEditor = new NoteModuleHtmlView()
            {
                Size = new Size(1024, 500)
            };
            this.SummaryPanel.Controls.Add(StoryEditor);

            // The story and plan editors each get their own audio, prompt and generate handlers,
            // so each handler knows which editor and which text code ("Story" or "Plan") it
            // serves.
            StoryEditor.OnAiAudioCaptured += new EventHandler(this.StoryEditor_OnAudioCaptured);
            StoryEditor.OnAiPromptChanged += new EventHandler<TextEventArgs>(this.StoryEditor_OnPromptChanged);
            StoryEditor.OnAiGenerate += new EventHandler<TextEventArgs>(this.StoryEditor_OnGenerate);
            StoryEditor.OnAiFlagged += new EventHandler<BoolEventArgs>(this.AiEditor_OnFlagged);

            this.DiagPanel = new UltraPanel()
            {
                Size = new Size(1024, 250)
            };
            this.DiagLabel = new UltraLabel()
            {
                Text = "Diagnosis",
                Size = new Size(1024, 30),
                Dock = DockStyle.Top,
                StyleSetName = "LargeMenuHeader",
                Padding = new Size(20, 5),
            };

            this.DiagEditor = new NorroTra.Modules.Diagnosis.DiagListView()
            {
                Size = new Size(1024, 250),
                Dock = DockStyle.Fill
            };

            this.DiagEditor.ShowAdd(false);

            // The Fill editor is added before the Top label because WinForms docks from the back
            // of the z-order, so the label claims the top strip first and the list fills the
            // remaining area.
            this.DiagPanel.ClientArea.Controls.Add(this.DiagEditor);
            this.DiagPanel.ClientArea.Controls.Add(this.DiagLabel);

            this.SummaryPanel.Controls.Add(this.DiagPanel);

            PlanEditor = new NoteModuleHtmlView()
            {
                Size = new Size(1024, 250)
            };
            this.SummaryPanel.Controls.Add(PlanEditor);

            PlanEditor.OnAiAudioCaptured += new EventHandler(this.PlanEditor_OnAudioCaptured);
            PlanEditor.OnAiPromptChanged += new EventHandler<TextEventArgs>(this.PlanEditor_OnPromptChanged);
            PlanEditor.OnAiGenerate += new EventHandler<TextEventArgs>(this.PlanEditor_OnGenerate);
            PlanEditor.OnAiFlagged += new EventHandler<BoolEventArgs>(this.AiEditor_OnFlagged);

            this.Alerts = new List<string>();
        }

        /// <summary>
        /// Must run before LoadData or any event handler, since Db, VisitID and the patient and
        /// case IDs all read through the Vd set here. Setup of the editors and presenter sits
        /// outside the try block, so a failure there reaches the caller, while note checking, the
        /// messaging subscription and data loading are logged and swallowed.
        /// </summary>
        public void Initialize(IVisitData vd, Doctor doc, bool allowImport = false)
        {
            this.Vd = vd;
            this.Doc = doc;

            // Read-only multiline text box for note text; a new one is built each time Initialize
            // runs.
            this.PopupNote = new UltraTextEditor() { StyleSetName = "Note", ReadOnly = true, Multiline = true, Scrollbars = ScrollBars.Both, Size = new Size(500,300), BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised };
            this.PopupNote.Appearance.FontData.SizeInPoints = 11;

            this.VisitSummaryLabel.Text = "";

            this.ReasonEditor.Initialize(this.Vd);

            this.StoryEditor.Initialize(this.Vd, "Encounter Notes", "Story", "", "", "", false, false);
            this.StoryEditor.OnHtmlChanged += new EventHandler<TextEventArgs>(this.StoryEditor_OnHtmlChanged);
            this.StoryEditor.RemoveBorder();
            // The stored prompt is looked up per visit type; StoryEditor_OnPromptChanged saves
            // edits under "StoryPrompt_" followed by the visit type.
            this.StoryEditor.EnableAi(this.VisitID, "Story", TheUser.GetPrompt("StoryPrompt", this.Vd.VisitType));
            this.StoryEditor.StartTimer();

            // In this control, the presenter's OnDiagsUpdated event is the only path by which
            // diagnosis edits reach Vd and the database.
            this.DiagPresenter = new CaseDiagPresenter(DiagEditor,false,false,true,false);
            this.DiagPresenter.OnDiagsUpdated += new EventHandler<DiagEventArgs>(this.DiagPresenter_OnDiagsUpdated);

            this.PlanEditor.Initialize(this.Vd, "Plan", "Plan", "", "", "", false, false);
            this.PlanEditor.OnHtmlChanged += new EventHandler<TextEventArgs>(this.PlanEditor_OnHtmlChanged);
            this. PlanEditor.RemoveBorder();
            this.PlanEditor.EnableAi(this.VisitID, "Plan", TheUser.GetPrompt("PlanPrompt", this.Vd.VisitType));
            this.PlanEditor.StartTimer();

            try
            {
                this.CheckNotes();

                // Any earlier subscription is removed first, so calling Initialize more than once
                // keeps a single handler.
                TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
                TheUser.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;

                this.LoadData();
            }
            catch (Exception ex)
            {
                // Errors are logged under the name "VisitSummaryView.Initialize" and not rethrown,
                // so the view can open partly loaded.
                Methods.LogError("VisitSummaryView.Initialize", ex);
            }
        }

        /// <summary>
        /// Drops messages sent by this same app instance and messages from other locations. Of the
        /// rest, only PatientNote messages about the patient on screen refresh the note button;
        /// every other message type is ignored.
        /// </summary>
        private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
        {
            if (e.AppIdentity == Db.AppIdentity) { return; }
            if (e.LocationID != Db.LocationID) { return; }
            if (e.MessageType == MessageType.PatientNote)
            {
                if (e.PatientID == PatientID)
                {
                    CheckNotes();
                }
            }
        }

        /// <summary>
        /// The four overloads build outgoing messages stamped with this app instance, location, the
        /// EhrVisit source, the current case and the visit date; they differ only in whether ID and
        /// Payload are also set.
        /// </summary>
        private MessageEventArgs GetMessageEventArgs(MessageType MessageType, object Payload)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID , MessageType, MessageSource.EhrVisit)
            {
                PatientCaseID = this.PatientCaseID,
                Date = this.VisitDate,
                Payload = Payload
            };
        }

        private MessageEventArgs GetMessageEventArgs(MessageType MessageType)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.EhrVisit)
            {
                PatientCaseID = this.PatientCaseID,
                Date = this.VisitDate
            };
        }

        private MessageEventArgs GetMessageEventArgs(MessageType MessageType, int ID)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.EhrVisit)
            {
                PatientCaseID = this.PatientCaseID,
                Date = this.VisitDate,
                ID = ID
            };
        }

        private MessageEventArgs GetMessageEventArgs(MessageType MessageType, int ID,object Payload)
        {
            return new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.EhrVisit)
            {
                PatientCaseID = this.PatientCaseID,
                Date = this.VisitDate,
                ID = ID,
                Payload = Payload
            };
        }

        /// <summary>
        /// Set by Initialize; the properties below that read through it throw
        /// NullReferenceException if used before then.
        /// </summary>
        public IVisitData Vd { get; set; }
        /// <summary>
        /// Read from Constants on every access rather than cached in the control.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }
        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        /// <summary>
        /// The data access object comes from the visit data, so queries use whatever connection
        /// that visit carries.
        /// </summary>
        private IEhrDataAccess Db
        {
            get
            {
                return this.Vd.Db;
            }
        }
        private Doctor Doc { get; set; }
        private int PatientID
        {
            get 
            { 
                return this.Vd.PatientID; 
            }
        }
        private int PatientCaseID
        {
            get
            {
                return this.Vd.PatientCaseID;
            }
        }

        private DateTime VisitDate
        {
            get
            {
                return this.Vd.VisitDate;
            }
        }

        private bool SingleModuleMode { get; set; }
        private bool DiagAlert { get; set; }
        private string DiagAlertText { get; set; }
        private bool UpdateShinValues { get; set; }
        private bool NoteSaved { get; set; }

        private string Title { get; set; }

        private bool SummaryCollapsed { get; set; }

        private bool ReturnToSummary { get; set; }

        /// <summary>
        /// Copies the current Vd content into the editors. Each AI generate button is enabled only
        /// when its editor already has text or a recorded audio file; for example, an empty story
        /// with no audio file leaves story generation off. Diagnoses are loaded from Vd.DiagList
        /// with the last argument true, whereas LoadDiagList uses Vd.GetDiagList() and false.
        /// </summary>
        public void LoadData()
        {
            this.ReasonEditor.Initialize(this.Vd.VisitCode, this.GetText(Constants.ReasonForVisit));
            this.ReasonEditor.AllowAiGenerate(ReasonEditor.Reason.Length > 0 || ReasonEditor.HasAiFile(), false);

            this.DiagPresenter.LoadDiags(VisitID, PatientID, PatientCaseID, this.Vd.DiagList, true);

            this.StoryEditor.Html = this.Vd.GetText("Story");
            this.StoryEditor.AllowAiGenerate(StoryEditor.Html.Length > 0 || StoryEditor.HasAiFile(), false);

            this.PlanEditor.Html = this.Vd.GetText("Plan");
            this.PlanEditor.AllowAiGenerate(PlanEditor.Html.Length > 0 || PlanEditor.HasAiFile(), false);
        }

        public void CheckModuleEditors()
        {
           
        }

        /// <summary>
        /// Returns quietly when the diagnosis editor is gone or disposed, for example if a refresh
        /// arrives after the control has closed.
        /// </summary>
        public void RefreshDiags()
        {
            if (this.DiagEditor == null || this.DiagEditor.IsDisposed) { return; }
            this.LoadDiagList();
        }

        /// <summary>
        /// Vd is reloaded from its source first so that LoadData pushes fresh values into the
        /// editors rather than the stale ones.
        /// </summary>
        public void RefreshVisit()
        {
            this.Vd.LoadData();
            this.LoadData();
        }

        /// <summary>
        /// Only the visit record is reloaded; the editors keep showing their current content until
        /// LoadData runs.
        /// </summary>
        public void ReloadVisitRec()
        {
            this.Vd.LoadVisit();
        }

        private string GetText(string code)
        {
            return this.Vd.GetText(code);
        }

        /// <summary>
        /// Uses the "text" type tag, the same one the editor change handlers pass to Vd.SetText.
        /// </summary>
        private void SetText(string code, string value)
        {
            this.Vd.SetText(code, value, "text");
        }

        private void SetValue(string code, string value)
        {
            this.Vd.SetVisitValue(code, value);
        }

        private int VisitID
        {
            get
            {
                return this.Vd.VisitID;
            }
        }

        private int NewProblemCount
        {
            get
            {
                return this.Vd.NewProblemCount;
            }
        }

        private List<Complaint> NewProblemList
        {
            get
            {
                return this.Vd.GetNewProblemList(false);
            }
        }

        private int ProblemCount
        {
            get
            {
                return this.Vd.ProblemCount;
            }
        }

        private List<Complaint> ProblemList
        {
            get
            {
                return this.Vd.ProblemList;
            }
        }

        private int PrimaryID
        {
            get
            {
                return this.Vd.PrimaryID;
            }
        }

        /// <summary>
        /// Returns the first entry of GetProblemList(false, true), or null when that list is empty;
        /// the list is requested once for the count and again for the item.
        /// </summary>
        private Complaint PrimaryComplaint
        {
            get
            {
                if (Vd.GetProblemList(false, true).Count <= 0) { return null; }

                return this.Vd.GetProblemList(false, true)[0];
            }
        }


        private void AddAlert(string alert)
        {
            Alerts.AddToList(alert,true);
        }

        /// <summary>
        /// Builds a new list without any entry equal to alert, so every copy of it is removed, then
        /// swaps Alerts for that list instead of editing it in place.
        /// </summary>
        private void RemoveAlert(string alert)
        {
            List<string> list = new List<string>();
            foreach(string item in Alerts)
            {
                if (item != alert) { list.AddToList(item, true); }
            }
            Alerts = list;
        }

        /// <summary>
        /// Chooses the note button icon from the patient's visit summary notes. With no notes it
        /// shows the plain icon and returns before the tooltip is touched. If any note has
        /// VisitSummary equal to 2 it shows red, otherwise yellow, and the tooltip then shows the
        /// compiled note text.
        /// </summary>
        private void CheckNotes()
        {
            using (NoteBp bp = new NoteBp(Db.DbConnStr))
            {
                List<PatientNote> notes = bp.GetVisitSummaryNotes(this.PatientID);
                if (notes.Count == 0) 
                {
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note"));
                    return; 
                }
                if (notes.Where(x => x.VisitSummary == 2).Any()) 
                { 
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note-red"));
                }
                else
                {
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note-yellow"));
                }
                this.toolTipMgr.SetTooltip(NoteButton, bp.CompileNotes(notes, CompileType.VisitSummaryNoDate,true).Value, "Notes");
            }
        }

        /// <summary>
        /// Fills four slots, of which only slot 1 (visit count) and slot 2 (frequency) are ever
        /// set, then joins them with AddCommas. For example, Visit 3 with Total 10 gives "Visit 3
        /// of 10", and Total 0 with Visit 4 gives "Visit no. 4". When both are 0 the slot stays
        /// empty. Passing a countDown skips the database lookup.
        /// </summary>
        private void LoadSummary(VisitCountdown countDown = null)
        {
            List<string> list = new List<string>();

            for (int i = 1; i <= 4; i++)
            {
                list.Add("");
            }

            VisitCountdown count;
            if (countDown == null)
            {
                count = null;
                // Without a treatment plan ID above zero there is no countdown lookup, and count
                // stays null.
                if (Vd.TpID > 0)
                {
                    count = Db.GetTpCountdown(Vd.TpID, VisitDate);
                }
            }
            else
            {
                count = countDown;
            }

            if (count != null)
            {
                if (count.Total > 0)
                {
                    list[1] = string.Format("Visit {0} of {1}", count.Visit, count.Total);
                }
                else if (count.Visit > 0)
                {
                    list[1] = string.Format("Visit no. {0}", count.Visit);
                }
            }
            
            if (Vd.TpID > 0)
            {
                if (Vd.TpRec.FreqDesc.Length > 0)
                {
                    list[2] = "Freq: " + Vd.TpRec.FreqDesc;
                }
            }

            this.VisitSummaryLabel.Text = list.AddCommas();
        }

        /// <summary>
        /// Saves each NoteModuleHtmlView that is a direct child of SummaryPanel, which includes the
        /// story and plan editors. Controls nested inside DiagPanel are not visited.
        /// </summary>
        public void ScanNoteModules()
        {
            foreach(Control ctrl in SummaryPanel.Controls)
            {
                NoteModuleHtmlView htmlCtrl = ctrl as NoteModuleHtmlView;
                if (htmlCtrl != null)
                {
                    Vd.SaveNoteModule(htmlCtrl);
                }
            }
        }

        private void LoadDiagList()
        {
            this.DiagPresenter.LoadDiags(VisitID, PatientID, PatientCaseID, Vd.GetDiagList(), false);
        }

        /// <summary>
        /// Updates the diagnoses on the visit's charges, then stores Vd's current list as the case
        /// diagnoses.
        /// </summary>
        private void DiagsUpdated()
        {
            Db.UpdateVisitChargeDiags(this.VisitID);
            Db.SetPatientCaseDiags(this.PatientCaseID, this.Vd.GetDiagList());
        }

        #region Audio Recorder

        /// <summary>
        /// Builds a prompt from the editor's saved prompt, its current text stripped of HTML, and
        /// an optional transcription of its recorded audio, each part separated by a blank line.
        /// For example, "Summarize" plus "Knee pain" gives "Summarize\n\nKnee pain". The generated
        /// text replaces the editor content and is saved to Vd under code. The status line reports
        /// each stage.
        /// </summary>
        private void GenerateAiText(NoteModuleHtmlView editor, string code)
        {
            string prompt = editor.GetAiPrompt();
            string transcription = "";

            AIResponseModel response;

            List<string> alerts = new List<string>();

            if (editor.GetAiFileName().Length > 0)
            {
                editor.SetAiStatus("Transcribing audio ...");
                try
                {
                    FileInfo fileInfo = new FileInfo(editor.GetAiFileName());
                    string sasUrl;
                    using (AiBp bp = new AiBp(TheUser.ConnectionString))
                    {
                        sasUrl = bp.GetSasUrl(fileInfo.Name);

                        // An empty upload URL skips both upload and transcription; generation
                        // still goes ahead with no transcription.
                        if (sasUrl.Length > 0)
                        {
                            Success res;
                            // The file stream is closed before transcription starts; the service
                            // works from the uploaded file name, not the local file.
                            using (FileStream stream = new FileStream(fileInfo.FullName, FileMode.Open))
                            {
                                res = TheUser.UploadFileToBlobStorage(sasUrl, stream, fileInfo.Name);
                            }

                            // Returns here only when the upload result is false and carries a
                            // reason; any other result goes on to transcription.
                            if (!res.Value && res.Reason.Length > 0)
                            {
                                alerts.Add("Upload Audio File failed: " + res.Reason);
                                editor.SetAiStatus("Upload Audio File failed: " + res.Reason);
                                return;
                            }
                            else
                            {
                                response = bp.Transcribe(fileInfo.Name, MyLoc.ID, VisitID, this.TheUser.DesktopUserID);
                                transcription = response.Response;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during upload or transcription ends the whole method, so no
                    // text is generated.
                    alerts.Add("Transcribe failed: " + ex.Message);
                    editor.SetAiStatus("Transcribe failed: " + ex.Message);
                    return;
                }
            }

            string replacedText = editor.Html.StripHtml();

            if (replacedText.Length > 0) { prompt = prompt + "\n\n" + replacedText; }

            if (transcription.Length > 0) { prompt = prompt + "\n\n" + transcription; }

            // Generation is skipped only when the prompt, the editor text and the transcription
            // are all empty.
            if (prompt.Length == 0)
            {
                alerts.Add("No prompt or transcription to generate.");
                return;
            }

            try
            {
                editor.SetAiStatus("Generating text ...");
                using (AiBp ai = new AiBp(TheUser.ConnectionString))
                {
                    response = ai.Generate(editor.GetAiModel(), prompt, MyLoc.ID, VisitID, this.TheUser.DesktopUserID);
                    if (response == null)
                    {
                        alerts.Add("AI Text Generation failed: No response");
                        editor.SetAiStatus("AI Text Generation failed: No response");
                    }
                    else if (response.Response.Length == 0)
                    {
                        alerts.Add("AI Text Generation failed: No text generated");
                        editor.SetAiStatus("AI Text Generation failed: No text generated");
                    }
                    else
                    {
                        editor.SetAiStatus("AI Text Generation complete");

                        // Line feeds become br tags so generated paragraphs keep their breaks in
                        // the HTML editor; the editor's previous content is replaced.
                        editor.Html = response.Response.ReplaceLineFeedWithBr();

                        // Saved straight to Vd so the result is kept even if no change event
                        // follows the Html assignment.
                        Vd.SetText(code, editor.Html, "text");
                    }
                }
            }
            catch (Exception ex)
            {
                alerts.Add("AI Text Generation failed: " + ex.Message);
                editor.SetAiStatus("AI Text Generation failed: " + ex.Message);
            }
        }

        #endregion

        #region Events
        
        #region Peek Popup

        private void ShowPeekPopup(object sender, ZendeTor.ControlEventArgs e)
        {
            TheUser.MainPresenter.ShowPeekPopup(e.Control);
        }

        private void ClosePeekPopup(object sender, EventArgs e)
        {
            TheUser.MainPresenter.ClosePeekPopup();
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Re-evaluates the generate button on each reason change, using the same test as LoadData.
        /// </summary>
        private void ReasonEditor_OnReasonChanged(object sender, EventArgs e)
        {
            ReasonEditor.AllowAiGenerate(ReasonEditor.Reason.Length > 0 || ReasonEditor.HasAiFile(), false);
        }

        /// <summary>
        /// Each edit is written to Vd under "Story", the same key LoadData reads from.
        /// </summary>
        private void StoryEditor_OnHtmlChanged(object sender, TextEventArgs e)
        {
            this.Vd.SetText("Story", e.Value, "text");
            this.StoryEditor.AllowAiGenerate(e.Value.Length > 0 || StoryEditor.HasAiFile(), false);
        }

        /// <summary>
        /// Vd takes the new list before DiagsUpdated runs, because DiagsUpdated reads
        /// Vd.GetDiagList() to store the case diagnoses.
        /// </summary>
        private void DiagPresenter_OnDiagsUpdated(object sender, DiagEventArgs e)
        {
            this.Vd.LoadDiagList(e.DiagList);
            DiagsUpdated();
        }

        private void PlanEditor_OnHtmlChanged(object sender, TextEventArgs e)
        {
            this.Vd.SetText("Plan", e.Value, "text");
            PlanEditor.AllowAiGenerate(e.Value.Length > 0 || PlanEditor.HasAiFile(), false);
        }

        /// <summary>
        /// The sender is cast directly, so a sender of any other type throws InvalidCastException.
        /// </summary>
        private void HtmlCtrl_OnHtmlChanged(object sender, TextEventArgs e)
        {
            NoteModuleHtmlView ctrl = (NoteModuleHtmlView)sender;
            this.Vd.SaveNoteModule(ctrl);
        }

        /// <summary>
        /// Turns a clicked placeholder ID into HTML and returns it in e.Description. A negative
        /// number is a PhType code, so "-3" becomes (PhType)3. An ID like "m12" looks up micro note
        /// placeholder 12, and a positive number looks up a note module placeholder. Zero, other
        /// text, a merge field with ID 0, or an empty HTML result leave e unchanged.
        /// </summary>
        private void HtmlCtrl_OnPlaceholderClicked(object sender, PhEventArgs e)
        {
            if (e.ID.Length == 0) { return; }
            string html;
            int phID = 0;
            if (e.ID.IsNumeric()) { phID = Convert.ToInt32(e.ID); }
            if (phID < 0)
            {
                html = this.Vd.FormatHtml((PhType)(-phID), e.Description, e.CurrentValue);
                if (html.Length > 0)
                {
                    e.Description = html;
                }
                return;
            }

            MergeField mf = null;

            if (e.ID.StartsWith("m") && e.ID.Replace("m", "").IsNumeric())
            {
                mf = new MergeField(this.MyLoc.GetMicroNotePlaceholder(Convert.ToInt32(e.ID.Replace("m", ""))));
            }
            else if (phID > 0)
            {
                mf = new MergeField(this.MyLoc.GetNoteModulePlaceholder(phID));
            }

            if (mf == null) { return; }
            if (mf.ID == 0) { return; }

            html = this.Vd.FormatHtml(mf, e.CurrentValue);
            if (html.Length > 0)
            {
                e.Description = html;
            }
        }

        /// <summary>
        /// Vd_OnHtmlUpdated is attached only while FormatHtmlForSummary runs, so HTML that Vd
        /// raises during formatting reaches the matching view, and the module is saved afterwards.
        /// Removing it with a new delegate instance works because delegate equality compares target
        /// and method.
        /// </summary>
        private void HtmlCtrl_OnStart(object sender, EventArgs e)
        {
            NoteModuleHtmlView ctrl = (NoteModuleHtmlView)sender;
            this.Vd.OnHtmlUpdated += new EventHandler<TextEventArgs>(this.Vd_OnHtmlUpdated);
            ctrl.Html = this.Vd.FormatHtmlForSummary(ctrl.Html, true, ctrl.CaretPosition, ctrl.ViewIdx).Data;
            
            this.Vd.OnHtmlUpdated -= new EventHandler<TextEventArgs>(this.Vd_OnHtmlUpdated);
            this.Vd.SaveNoteModule(ctrl);
        }

        
        /// <summary>
        /// Finds the first direct child of SummaryPanel whose ViewIdx equals e.ID and replaces its
        /// HTML; when no view matches, the update is ignored.
        /// </summary>
        private void Vd_OnHtmlUpdated(object sender, TextEventArgs e)
        {
            foreach (Control ctrl in this.SummaryPanel.Controls)
            {
                NoteModuleHtmlView nmctrl = ctrl as NoteModuleHtmlView;
                if (nmctrl != null)
                {
                    if (nmctrl.ViewIdx == e.ID)
                    {
                        nmctrl.Html = e.Value;
                        break;
                    }
                }
            }
        }
            

        /// <summary>
        /// The wait cursor covers the note window call and is reset once it returns.
        /// </summary>
        private void NoteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.PfNote(this.PatientID);
            this.ShowDefaultCursor();
        }

        #endregion

        #region AI Events

        private void StoryEditor_OnAudioCaptured(object sender, EventArgs e)
        {
            StoryEditor.AllowAiGenerate(true, false);
        }

        /// <summary>
        /// Prompt edits are stored as a user facility setting keyed by visit type, so each visit
        /// type keeps its own story prompt.
        /// </summary>
        private void StoryEditor_OnPromptChanged(object sender, TextEventArgs e)
        {
            this.TheUser.UpdateUserFacilitySetting("StoryPrompt_" + this.Vd.VisitType, e.Value);
        }

        private void StoryEditor_OnGenerate(object sender, TextEventArgs e)
        {
            GenerateAiText(StoryEditor, "Story");
        }

        /// <summary>
        /// A fresh audio capture enables generation even when the plan text is empty.
        /// </summary>
        private void PlanEditor_OnAudioCaptured(object sender, EventArgs e)
        {
            PlanEditor.AllowAiGenerate(true, false);
        }

        private void PlanEditor_OnPromptChanged(object sender, TextEventArgs e)
        {
            this.TheUser.UpdateUserFacilitySetting("PlanPrompt_" + this.Vd.VisitType, e.Value);
        }

        private void PlanEditor_OnGenerate(object sender, TextEventArgs e)
        {
            GenerateAiText(PlanEditor,"Plan");
        }

        private void AiEditor_OnFlagged(object sender, BoolEventArgs e)
        {
        }

        #endregion

        #endregion

        #region Form Functions

        /// <summary>
        /// Dispose removes the messaging subscription so the shared messaging center no longer
        /// holds this control, then disposes the designer container and child editors. The
        /// components container is created in InitializeComponent, so this block runs on any normal
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
                this.components.Dispose();
                this.PlanEditor.Dispose();
                this.DiagEditor.Dispose();
                this.ReasonEditor.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Events

        /// <summary>
        /// Designer layout: TopPanel, docked at the top and 63 pixels high, holds the note button
        /// and summary label, while SummaryPanel fills the rest and scrolls. SummaryPanel is added
        /// before TopPanel so the top strip is docked first and the fill panel takes what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.SummaryPanel = new System.Windows.Forms.Panel();
            this.EditorPeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.VisitSummaryLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NavLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.SummaryLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.TopPanel = new System.Windows.Forms.Panel();
            this.NoteButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.EditorPeekPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavLayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryLayoutManager)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SummaryPanel
            // 
            this.SummaryPanel.AutoScroll = true;
            this.SummaryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SummaryPanel.Location = new System.Drawing.Point(0, 63);
            this.SummaryPanel.Name = "SummaryPanel";
            this.SummaryPanel.Size = new System.Drawing.Size(1048, 741);
            this.SummaryPanel.TabIndex = 166;
            // 
            // EditorPeekPopup
            // 
            this.EditorPeekPopup.Caption = null;
            // 
            // toolTipMgr
            // 
            this.toolTipMgr.ContainingControl = this;
            // 
            // VisitSummaryLabel
            // 
            this.VisitSummaryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.VisitSummaryLabel.Appearance = appearance1;
            this.VisitSummaryLabel.Location = new System.Drawing.Point(47, 13);
            this.VisitSummaryLabel.Name = "VisitSummaryLabel";
            this.VisitSummaryLabel.Padding = new System.Drawing.Size(5, 0);
            this.VisitSummaryLabel.Size = new System.Drawing.Size(986, 38);
            this.VisitSummaryLabel.TabIndex = 162;
            this.VisitSummaryLabel.Text = "[Summary]";
            // 
            // NavLayoutManager
            // 
            this.NavLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.NavLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // SummaryLayoutManager
            // 
            this.SummaryLayoutManager.ContainerControl = this.SummaryPanel;
            this.SummaryLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.SummaryLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.NoteButton);
            this.TopPanel.Controls.Add(this.VisitSummaryLabel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1048, 63);
            this.TopPanel.TabIndex = 167;
            // 
            // NoteButton
            // 
            this.NoteButton.AutoSize = true;
            this.NoteButton.Location = new System.Drawing.Point(16, 20);
            this.NoteButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.NoteButton.Name = "NoteButton";
            this.NoteButton.ShowFocusRect = false;
            this.NoteButton.Size = new System.Drawing.Size(25, 25);
            this.NoteButton.StyleSetName = "ButtonLink";
            this.NoteButton.TabIndex = 163;
            this.NoteButton.Click += new System.EventHandler(this.NoteButton_Click);
            // 
            // VisitSummaryView3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.SummaryPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitSummaryView3";
            this.Size = new System.Drawing.Size(1048, 804);
            ((System.ComponentModel.ISupportInitialize)(this.EditorPeekPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavLayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryLayoutManager)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container for the popup, tooltip and layout components; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel SummaryPanel;
        private Infragistics.Win.Misc.UltraPeekPopup EditorPeekPopup;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private System.Windows.Forms.ToolTip ToolTip1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipMgr;
        private Infragistics.Win.Misc.UltraLabel VisitSummaryLabel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager NavLayoutManager;
        private Infragistics.Win.Misc.UltraFlowLayoutManager SummaryLayoutManager;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraButton NoteButton;
    }
}
