/*
 * Builds a visit's specific-exam screen as a vertical list of summary rows, and swaps a detail
 * editor into the same area when a row is opened. Initialize adds twelve left/right body-region
 * exam rows, one row for each note module listed under the location, and one additional-findings
 * row, then fills their text from the visit data. Opening an exam row shows an exam editor. Its
 * update events rebuild that row's text from the stored observations, palpation, range of motion,
 * ortho and muscle tests. Note-module and findings rows share one HTML editor held in _HtmlEditor,
 * and its handlers are reattached each time it is loaded. Initialize must run before anything
 * else, because every data accessor goes through Vd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public class VisitExView : UserControl, IVisitControl
    {
        /// <summary>
        /// The additional-findings row. It is created last in Initialize, after the note-module
        /// rows, and is the only row whose text can be plain text or HTML.
        /// </summary>
        private SummaryView _Findings;

        /// <summary>
        /// A single HTML editor, reused for note modules or recreated for findings. It is null
        /// until one of them is first opened.
        /// </summary>
        private NoteModuleHtmlView _HtmlEditor;
        /// <summary>
        /// Exam row captions. SetIDs strips the row's Key from the caption to find the region, so
        /// "Left Knee/Thigh" with Key "Left" looks up "Knee/Thigh".
        /// </summary>
        private const string LeftShoulder = "Left Shoulder";
        private const string RightShoulder = "Right Shoulder";
        private const string LeftElbow = "Left Elbow";
        private const string RightElbow = "Right Elbow";
        private const string LeftHand = "Left Hand/Wrist";
        private const string RightHand = "Right Hand/Wrist";
        private const string LeftHip = "Left Hip";
        private const string RightHip = "Right Hip";
        private const string LeftKnee = "Left Knee/Thigh";
        private const string RightKnee = "Right Knee/Thigh";
        private const string LeftFoot = "Left Foot/Ankle/Lower Leg";
        private const string RightFoot = "Right Foot/Ankle/Lower Leg";
        private IContainer components;
        internal Panel FillPanel;
        internal Panel MainPanel;
        private UltraFlowLayoutManager LayoutManager;

        public VisitExView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ID of each note-module row is collected in ids. That way, when nm is given, its
        /// editor can open directly on the row that holds that module.
        /// </summary>
        public void Initialize(IVisitData vd, VisitNoteModule nm = null)
        {
            Vd = vd;
            // Rows are stacked by the vertical flow layout in the order they are added, so
            // left/right pairs appear together.
            AddSummaryView(LeftShoulder, "Left", true);
            AddSummaryView(RightShoulder, "Right", true);
            AddSummaryView(LeftElbow, "Left", true);
            AddSummaryView(RightElbow, "Right", true);
            AddSummaryView(LeftHand, "Left", true);
            AddSummaryView(RightHand, "Right", true);
            AddSummaryView(LeftHip, "Left", true);
            AddSummaryView(RightHip, "Right", true);
            AddSummaryView(LeftKnee, "Left", true);
            AddSummaryView(RightKnee, "Right", true);
            AddSummaryView(LeftFoot, "Left", true);
            AddSummaryView(RightFoot, "Right", true);
            var ids = new List<IdAndInt>();
            // Only children with a positive NoteModuleID get a row. These rows have an empty Key,
            // so IsEx never matches them to an exam.
            foreach (var noteModuleChild in MyLoc.GetNoteModuleChildren(22).Where(x => x.NoteModuleID > 0))
            {
                var nm_ = Vd.GetNoteModule(noteModuleChild.NoteModuleID, noteModuleChild.Description);
                var view = AddSummaryView(noteModuleChild.Description, "", false);
                view.NoteModuleID = noteModuleChild.NoteModuleID;
                ids.Add(new IdAndInt(noteModuleChild.NoteModuleID, view.ViewIdx));
                // The row shows a placeholder rather than the note text, and only when the visit
                // already has this module saved.
                if (nm_ != null) view.TextValue = "Click for details";
                view.OnButtonClick += Note_OnButtonClick;
                view.OnClear += Note_OnClear;
            }

            _Findings = AddSummaryView(AdditionalFindings, "", false);
            _Findings.OnTextDoubleClick += Findings_OnTextDoubleClick;
            _Findings.OnButtonClick += Findings_OnButtonClick;
            _Findings.OnClear += Findings_OnClear;
            _Findings.OnValueChanged += Findings_OnValueChanged;
            // LoadData needs every row to exist first, including _Findings, which
            // LoadAdditionalFindings writes to.
            LoadData();

            if (nm is null) return;
            var query = ids.Where(x => x.ID == nm.NoteModuleID);
            // If the module is not among this location's rows, nothing is opened and the main list
            // stays in place.
            if (query.Any()) LoadNoteModule(nm, query.First().Value);
        }

        public IVisitSummaryView VisitSummary { get; set; }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db => Vd.Db;
        private int VisitID => Vd.VisitID;
        /// <summary>
        /// A running counter that gives each row a unique ViewIdx. It starts at 0, so the first row
        /// gets 1 and no row ever has index 0.
        /// </summary>
        private int ViewIdx { get; set; }
        private string AdditionalFindings => Constants.Additional_Findings;

        #region Events

        public event EventHandler<VisitControlEventArgs> OnHasTitle;
        public event EventHandler OnReloadSummary;

        /// <summary>
        /// Reloads the visit from storage first, so the summary's LoadEx works on fresh data.
        /// VisitSummary must have been assigned by the caller.
        /// </summary>
        public void Complete()
        {
            Vd.LoadVisit();
            VisitSummary.LoadEx();
        }

        public void ReturnToMain()
        {
            DisplayControl(MainPanel, "Specific Exam Summary", "Summary");
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Each call bumps ViewIdx before creating the row, so its index is one more than the
        /// previous row's. Only exam rows get region IDs and exam handlers. The caller wires any
        /// other events.
        /// </summary>
        private SummaryView AddSummaryView(string description, string key, bool exam)
        {
            ViewIdx++;
            var ctrl = new SummaryView
            {
                ButtonText = description,
                Key = key,
                ViewIdx = ViewIdx,
                ButtonVisible = true,
                ButtonWidth = 210,
                ClearVisible = true,
                TextVisible = true,
                IncludeVisible = false,
                Size = new Size(MainPanel.Width - 10, 31),
                MinutesVisible = false,
                StyleSetName = "",
                Anchor = Formatting.AnchorStyleLeftRightTop()
            };
            MainPanel.Controls.Add(ctrl);
            if (exam)
            {
                // This must run after ButtonText and Key are set, because the region name comes
                // from those two values.
                SetIDs(ctrl);
                ctrl.OnLinkClicked += Ex_LinkClicked;
                ctrl.OnButtonClick += Ex_ButtonClick;
                ctrl.OnClear += Ex_Clear;
            }

            return ctrl;
        }

        /// <summary>
        /// Searches by ViewIdx rather than by position. It returns null when the editor's index
        /// matches no row, such as the findings editor's 0.
        /// </summary>
        private SummaryView GetSummaryView(int viewIdx)
        {
            foreach (var c in MainPanel.Controls)
                if (c is SummaryView view && view.ViewIdx == viewIdx)
                    return view;

            return null;
        }

        /// <summary>
        /// Each saved exam is matched to rows by region and side. Then the row takes the exam's ID,
        /// its stored description as caption, and a fresh summary.
        /// </summary>
        private void LoadData()
        {
            foreach (var ex in Vd.ExList)
                foreach (var c in MainPanel.Controls)
                    if (c.GetType().Name == "SummaryView" && IsEx((SummaryView)c, ex))
                    {
                        ((SummaryView)c).SetID(ex.ID);
                        ((SummaryView)c).ButtonText = ex.Description;
                        ((SummaryView)c).TextValue = GetExSummary((SummaryView)c);
                    }

            LoadAdditionalFindings();
        }

        private void LoadAdditionalFindings()
        {
            // The saved text type decides how the row renders. Anything other than "html" is
            // treated as plain text.
            var txt = Vd.GetVisitText(Constants.AdditionalFindings);
            _Findings.TextValue = txt.Value;
            _Findings.IsHtml = txt.TextType == "html";
        }

        /// <summary>
        /// A row matches when its region equals the exam's and its Key agrees with the exam's side.
        /// "Left" pairs with LeftRight false and "Right" with true. Rows with any other Key never
        /// match.
        /// </summary>
        private bool IsEx(SummaryView ctrl, VisitEx ex)
        {
            if (ctrl.GetID("RegionID") == ex.RegionID)
            {
                if (ctrl.Key == "Left" & !ex.LeftRight)
                    return true;
                if (ctrl.Key == "Right" & ex.LeftRight)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// SetIDs stored the side as the string form of a bool, and this converts it back.
        /// </summary>
        private bool GetLeftRight(SummaryView ctrl)
        {
            return Convert.ToBoolean(ctrl.GetValue("LeftRight"));
        }

        /// <summary>
        /// Joins up to five non-empty summaries with ", ", and the first one found gets no leading
        /// comma. With only palpation "P" and ortho "O", the result is "P, " plus the Ortho link
        /// text, a space and "O". Ortho and muscle-test parts get a link label that the row exposes
        /// through its link-click event.
        /// </summary>
        private string GetExSummary(SummaryView ctrl)
        {
            var s = "";
            var txt = VisitHelpers.GetObsSummary(Vd.GetObsByRegion(ctrl.GetID("RegionID"), GetLeftRight(ctrl)));
            if (txt.Length > 0)
                s += (s.Length > 0 ? ", " : "") + txt;

            txt = VisitHelpers.GetPalpSummary(Vd.GetExPalp(ctrl.GetID("RegionID"), GetLeftRight(ctrl)));
            if (txt.Length > 0)
                s += (s.Length > 0 ? ", " : "") + txt;

            txt = VisitHelpers.GetRomJointSummary(Vd.GetRomByRegion(ctrl.GetID("RegionID"), GetLeftRight(ctrl)));
            if (txt.Length > 0)
                s += (s.Length > 0 ? ", " : "") + txt;

            txt = VisitHelpers.GetOrthoSummary(Vd.GetOrthoByRegion(ctrl.GetID("RegionID"), GetLeftRight(ctrl)));
            if (txt.Length > 0)
                s += (s.Length > 0 ? ", " : "") + Formatting.LinkText("Ortho") + " " + txt;

            txt = VisitHelpers.GetMuscleTestSummary(Vd.GetMuscleTestByRegion(ctrl.GetID("RegionID"), GetLeftRight(ctrl)));
            if (txt.Length > 0)
                s += (s.Length > 0 ? ", " : "") + Formatting.LinkText("Neuro") + " " + txt;

            return s;
        }

        /// <summary>
        /// The title event fires before the swap, so listeners see the new title as the control
        /// appears. Clearing FillPanel removes MainPanel or the previous editor, and ReturnToMain
        /// adds MainPanel back.
        /// </summary>
        private void DisplayControl(Control ctrl, string title, string return_to)
        {
            OnHasTitle?.Invoke(this, new VisitControlEventArgs(title, return_to));

            FillPanel.Controls.Clear();
            FillPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        private void SetIDs(SummaryView ctrl)
        {
            // Region comes from the caption minus the side word. JointID and the stored LeftRight
            // flag both treat any Key other than "Right" as left.
            ctrl.SetID("RegionID", Db.GetRegionID(ctrl.ButtonText.Replace(ctrl.Key, "").Trim()));
            ctrl.SetID("JointID", VisitHelpers.GetJointID(Db, ctrl.GetID("RegionID"), ctrl.Key == "Right"));
            ctrl.SetValue("LeftRight", Convert.ToString(ctrl.Key == "Right"));
        }

        /// <summary>
        /// target is passed on from a clicked link in the summary text, and is empty for a button
        /// click. A row with ID 0 has no saved exam, so a new VisitEx for this visit, region and
        /// side is handed to the editor instead.
        /// </summary>
        private void LoadEx(object sender, string target = "")
        {
            var view = TheUser.GetExView();
            var ctrl = (SummaryView)sender;

            DisplayControl((Control)view, ctrl.ButtonText + " Exam", "Specific Exam Summary");
            if (ctrl.GetID() > 0)
                view.Initialize((ctrl.ButtonText + " Exam"), target, Vd, Vd.GetEx(ctrl.GetID()),
                    Vd.GetObsByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Db.GetVisitExPalps(VisitID, ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Vd.GetRomByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Vd.GetOrthoByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Vd.GetMuscleTestByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"));
            else
                view.Initialize((ctrl.ButtonText + " Exam"), target, Vd,
                    new VisitEx(VisitID, ctrl.GetID("RegionID"), ctrl.Key == "Right", ctrl.ButtonText),
                    Vd.GetObsByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Db.GetVisitExPalps(VisitID, ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Vd.GetRomByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Vd.GetOrthoByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"),
                    Vd.GetMuscleTestByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right"));

            // Handlers are attached after Initialize, so events raised during the editor's setup
            // do not reach this control.
            view.OnUpdate += Ex_Update;
            view.OnPalpUpdate += Ex_PalpUpdate;
        }

        private void Ex_LinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            LoadEx(sender, e.Value);
            this.ShowDefaultCursor();
        }

        private void Ex_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadEx(sender);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Stored data for the region and side is deleted only when the row has a saved exam.
        /// Resetting the ID to 0 makes the next open build a new exam. The text is cleared and the
        /// summary reload is raised either way.
        /// </summary>
        private void Ex_Clear(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ctrl = (SummaryView)sender;
            if (ctrl.GetID() > 0)
            {
                Vd.DeleteObsByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right");
                Vd.ClearExPalps(ctrl.GetID("RegionID"), ctrl.Key == "Right");
                Vd.DeleteRomByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right");
                Vd.DeleteOrthoByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right");
                Vd.DeleteMuscleTestByRegion(ctrl.GetID("RegionID"), ctrl.Key == "Right");
                Vd.DeleteEx(ctrl.GetID());
                if (Vd.ShinID > 0)
                    Vd.UpdateShin();
                ctrl.SetID(0);
            }

            ctrl.TextValue = "";
            OnReloadSummary?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Refreshes every row that matches the edited exam's region and side, and leaves the other
        /// rows untouched.
        /// </summary>
        private void Ex_Update(object sender, EventArgs e)
        {
            var view = (IExView)sender;
            foreach (var c in MainPanel.Controls)
                if (c.GetType().Name == "SummaryView" && IsEx((SummaryView)c, view.Vex))
                    ((SummaryView)c).TextValue = GetExSummary((SummaryView)c);
        }

        private void Ex_PalpUpdate(object sender, ExPalpEventArgs e)
        {
            Vd.ExPalpUpdate(e);
        }

        /// <summary>
        /// The editor is created once and reused for every note section, with the note handlers
        /// attached once each time it is loaded.
        /// </summary>
        private void LoadNoteModule(VisitNoteModule nm, int viewIdx)
        {
            if (_HtmlEditor is null)
                _HtmlEditor = new NoteModuleHtmlView();
            // The findings handler is removed too, because the editor may last have been created
            // for findings. Removing each handler before adding it keeps it from being attached
            // twice. Removing one that was never added has no effect.
            _HtmlEditor.OnHtmlChanged -= Findings_OnHtmlChanged;
            _HtmlEditor.OnRefresh -= HtmlEditor_OnRefresh;
            _HtmlEditor.OnHtmlChanged -= HtmlEditor_OnHtmlChanged;
            _HtmlEditor.OnPlaceholderClicked -= HtmlEditor_OnPlaceholderClicked;
            _HtmlEditor.OnStart -= HtmlEditor_OnStart;
            _HtmlEditor.OnRefresh += HtmlEditor_OnRefresh;
            _HtmlEditor.OnHtmlChanged += HtmlEditor_OnHtmlChanged;
            _HtmlEditor.OnPlaceholderClicked += HtmlEditor_OnPlaceholderClicked;
            _HtmlEditor.OnStart += HtmlEditor_OnStart;

            // The module's stored HTML is formatted for the summary before it is shown in the
            // editor.
            _HtmlEditor.Initialize(Vd, nm.NoteModuleID, viewIdx, nm.Description, Vd.FormatHtmlForSummary(nm.Html).Data, "", true);
            _HtmlEditor.LoadList();
            DisplayControl(_HtmlEditor, "", "Specific Exam Summary");
        }

        private void Note_OnButtonClick(object sender, NoteModuleEventArgs e)
        {
            this.ShowWaitCursor();
            // Uses the module already saved on the visit. If there is none, it builds a new one
            // for this visit from the location's module and template HTML.
            var nm = Vd.GetNoteModule(e.NoteModuleID, MyLoc.GetNoteModuleDescription(e.NoteModuleID)) ??
                     new VisitNoteModule(Vd.VisitID, MyLoc.GetNoteModule(e.NoteModuleID),
                         MyLoc.GetNoteModuleHtml(e.NoteModuleID));
            LoadNoteModule(nm, e.ViewIdx);
            this.ShowDefaultCursor();
        }

        private void Note_OnClear(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var ctrl = (SummaryView)sender;
            Vd.DeleteNoteModule(ctrl.NoteModuleID, ctrl.ButtonText);
            ctrl.TextValue = "";
            OnReloadSummary?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Replaces the editor's HTML with the location's template, formatted again, and saves the
        /// result to the visit at once.
        /// </summary>
        private void HtmlEditor_OnRefresh(object sender, EventArgs e)
        {
            var nmh = (NoteModuleHtmlView)sender;
            var html = MyLoc.GetNoteModuleHtml(nmh.NoteModuleID);
            nmh.Html = Vd.FormatHtmlForSummary(html).Data;
            Vd.UpdateVisitNoteModule(nmh.NoteModuleID, nmh.Description, nmh.Summary, nmh.Html);
        }

        private void HtmlEditor_OnHtmlChanged(object sender, TextEventArgs e)
        {
            var nmh = (NoteModuleHtmlView)sender;
            // The row is marked as having details only when the save returns non-null.
            if (!(Vd.SaveNoteModule(nmh) is null))
            {
                var view = GetSummaryView(nmh.ViewIdx);
                if (!(view is null))
                {
                    view.TextValue = "Click for details";
                    OnReloadSummary?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Dispatches on the placeholder ID. A negative number selects a placeholder type by its
        /// absolute value, so "-3" gives type 3. "m" plus a number selects a micro-note
        /// placeholder, so "m12" gives 12. A positive number selects a note-module placeholder. Any
        /// other ID, or a placeholder with ID 0, leaves the description unchanged.
        /// </summary>
        private void HtmlEditor_OnPlaceholderClicked(object sender, PhEventArgs e)
        {
            if (e.ID.Length == 0)
                return;
            var txt = "";
            var id = 0;
            if (e.ID.IsNumeric())
                id = Convert.ToInt32(e.ID);

            if (id < 0)
            {
                // The description is replaced only when formatting returns non-empty text, so a
                // failed lookup keeps the existing text.
                txt = Vd.FormatHtml((PhType)(-id), e.Description, e.CurrentValue);
                if (txt.Length > 0)
                    e.Description = txt;
                return;
            }

            MergeField ph = null;
            if (e.ID.StartsWith("m") && e.ID.Replace("m", "").IsNumeric())
                ph = new MergeField(MyLoc.GetMicroNotePlaceholder(Convert.ToInt32(e.ID.Replace("m", ""))));
            else if (id > 0)
                ph = new MergeField(MyLoc.GetNoteModulePlaceholder(id));

            if (ph is null)
                return;
            if (ph.ID == 0)
                return;
            txt = Vd.FormatHtml(ph, e.CurrentValue);
            if (txt.Length > 0)
                e.Description = txt;
        }

        /// <summary>
        /// The visit's HTML and highlight events are subscribed only for the duration of this
        /// formatting call. That way, live updates produced while formatting reach the open editor,
        /// and later visit events do not. The result is then saved, and the row shows whatever text
        /// the save returns.
        /// </summary>
        private void HtmlEditor_OnStart(object sender, EventArgs e)
        {
            var nmh = (NoteModuleHtmlView)sender;
            Vd.OnHtmlUpdated += Vd_OnHtmlUpdated;
            Vd.OnHighlightElement += Vd_OnHighlightElement;
            Vd.OnUnhighlightElement += Vd_OnUnhighlightElement;
            nmh.Html = Vd.FormatHtmlForSummary(nmh.Html, true, nmh.CaretPosition, nmh.ViewIdx).Data;
            Vd.OnHtmlUpdated -= Vd_OnHtmlUpdated;
            Vd.OnHighlightElement -= Vd_OnHighlightElement;
            Vd.OnUnhighlightElement -= Vd_OnUnhighlightElement;
            var txt = Vd.SaveNoteModule(nmh);
            if (!(txt is null)) GetSummaryView(nmh.ViewIdx).TextValue = txt;
        }

        /// <summary>
        /// Updates only when the editor currently shown is the one whose ViewIdx equals the event's
        /// ID. An editor that has been swapped out is left alone.
        /// </summary>
        private void Vd_OnHtmlUpdated(object sender, TextEventArgs e)
        {
            if (FillPanel.Controls.Count > 0)
                if (FillPanel.Controls[0] is NoteModuleHtmlView nmhv && nmhv.ViewIdx == e.ID)
                {
                    nmhv.Html = e.Value;
                    return;
                }
        }

        /// <summary>
        /// Highlighting goes to whichever note editor is currently shown, without checking its
        /// ViewIdx.
        /// </summary>
        private void Vd_OnHighlightElement(object sender, TextEventArgs e)
        {
            if (FillPanel.Controls.Count > 0)
                if (FillPanel.Controls[0] is NoteModuleHtmlView nmhv)
                {
                    nmhv.HighlightElement(e.Value);
                    return;
                }
        }

        private void Vd_OnUnhighlightElement(object sender, TextEventArgs e)
        {
            if (FillPanel.Controls.Count > 0)
                if (FillPanel.Controls[0] is NoteModuleHtmlView nmhv)
                {
                    nmhv.UnhighlightElement(e.Value);
                    return;
                }
        }

        /// <summary>
        /// Unlike note modules, findings always get a new editor. Any previous editor is detached
        /// and disposed first. Its index 0 matches no row, so the note-saving handlers would find
        /// nothing to update.
        /// </summary>
        private void Findings_OnButtonClick(object sender, NoteModuleEventArgs e)
        {
            if (!(_HtmlEditor is null))
            {
                _HtmlEditor.OnRefresh -= HtmlEditor_OnRefresh;
                _HtmlEditor.OnHtmlChanged -= HtmlEditor_OnHtmlChanged;
                _HtmlEditor.OnPlaceholderClicked -= HtmlEditor_OnPlaceholderClicked;
                _HtmlEditor.OnStart -= HtmlEditor_OnStart;
                _HtmlEditor.OnHtmlChanged -= Findings_OnHtmlChanged;
                _HtmlEditor.Dispose();
                _HtmlEditor = null;
            }
            _HtmlEditor = new NoteModuleHtmlView();
            _HtmlEditor.Initialize(Vd, 11, 0, Constants.AdditionalFindings, Vd.GetText(Constants.AdditionalFindings), "",
                true);
            _HtmlEditor.LoadList();
            DisplayControl(_HtmlEditor, Constants.Additional_Findings, "Specific Exam Summary");
            // Attached after display, so changes made while the editor loads are not saved as
            // findings.
            _HtmlEditor.OnHtmlChanged += Findings_OnHtmlChanged;
        }

        private void Findings_OnValueChanged(object sender, TextEventArgs e)
        {
            // Saving as "text" and then reloading flips the row back to plain-text display, even
            // if it was HTML before.
            Vd.SetText(Constants.AdditionalFindings, e.Value, "text");
            LoadAdditionalFindings();
        }

        private void Findings_OnHtmlChanged(object sender, TextEventArgs e)
        {
            Vd.SetText(Constants.AdditionalFindings, e.Value, "html");
            LoadAdditionalFindings();
        }

        /// <summary>
        /// HTML findings open the full editor. Plain text is edited in place on the row.
        /// </summary>
        private void Findings_OnTextDoubleClick(object sender, NoteModuleEventArgs e)
        {
            if (_Findings.IsHtml)
            {
                Findings_OnButtonClick(sender, e);
                return;
            }

            _Findings.LoadTextEditor();
        }

        /// <summary>
        /// Resetting to an empty plain-text value means the next double-click uses the inline
        /// editor.
        /// </summary>
        private void Findings_OnClear(object sender, EventArgs e)
        {
            Vd.SetText(Constants.AdditionalFindings, "", "text");
            _Findings.TextValue = "";
            _Findings.IsHtml = false;
        }

        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && !(components is null))
            {
                components.Dispose();

                // The editor's handlers are removed before it is disposed, and an editor already
                // disposed elsewhere is not disposed again.
                if (!(_HtmlEditor is null))
                {
                    _HtmlEditor.OnRefresh -= HtmlEditor_OnRefresh;
                    _HtmlEditor.OnHtmlChanged -= HtmlEditor_OnHtmlChanged;
                    _HtmlEditor.OnPlaceholderClicked -= HtmlEditor_OnPlaceholderClicked;
                    _HtmlEditor.OnStart -= HtmlEditor_OnStart;
                    if (!_HtmlEditor.IsDisposed)
                        _HtmlEditor.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// MainPanel sits inside FillPanel and both fill the control. The flow layout stacks
        /// MainPanel's rows top-down from the top-left corner.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            FillPanel = new Panel();
            MainPanel = new Panel();
            LayoutManager = new UltraFlowLayoutManager(components);
            FillPanel.SuspendLayout();
            ((ISupportInitialize)LayoutManager).BeginInit();
            SuspendLayout();
            FillPanel.Controls.Add(MainPanel);
            FillPanel.Dock = DockStyle.Fill;
            FillPanel.Location = new Point(0, 0);
            FillPanel.Name = "FillPanel";
            FillPanel.Size = new Size(924, 504);
            FillPanel.TabIndex = 2;
            MainPanel.Dock = DockStyle.Fill;
            MainPanel.Location = new Point(0, 0);
            MainPanel.Name = "MainPanel";
            MainPanel.Size = new Size(924, 504);
            MainPanel.TabIndex = 1;
            LayoutManager.ContainerControl = MainPanel;
            LayoutManager.HorizontalAlignment = DefaultableFlowLayoutAlignment.Near;
            LayoutManager.VerticalAlignment = DefaultableFlowLayoutAlignment.Near;
            LayoutManager.Orientation = Orientation.Vertical;
            AutoScaleDimensions = new SizeF(8f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(FillPanel);
            Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "VisitExView";
            Size = new Size(924, 504);
            FillPanel.ResumeLayout(false);
            ((ISupportInitialize)LayoutManager).EndInit();
            ResumeLayout(false);
        }
    }
}
