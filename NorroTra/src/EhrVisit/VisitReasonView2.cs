/*
 * Hosts a visit-type drop-down and a notes editor for the reason for encounter, and keeps the two
 * in step with the visit data. Initialize(IVisitData) must run before Initialize(visitCode,
 * reason), because the code list, the presenter load and saves all read the stored visit data. The
 * Loading flag is set in the constructor and cleared at the end of the second Initialize. While it
 * is set, the combo's change handler does not reload the presenter as rows and the first value are
 * filled in. Saves from the presenter are written back to the visit data, and the editor's AI
 * events are re-raised to the host with this control as sender.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitReasonView2 : UserControl
    {
        public VisitReasonView2()
        {
            InitializeComponent();
            ReasonEditor.RemoveBorder();
            // Stays true until Initialize(visitCode, reason) finishes, so value changes made while
            // filling the list never reach VisitTypeEditor_ValueChanged, which would otherwise
            // call Reload on a presenter that does not exist yet.
            Loading = true;
        }

        public void Initialize(IVisitData vd)
        {
            // The stored visit data supplies Db and is passed to the presenter, so the other
            // Initialize overload depends on it.
            Vd = vd;
        }

        public void Initialize(string visitCode, string reason)
        {
            VisitTypeDataSource.Rows.Clear();
            bool added = false;
            // Inactive codes are skipped unless one equals visitCode, so a visit saved with a
            // retired code still finds its row; an inactive "X1" is listed only when visitCode is
            // "X1".
            foreach (CydeVo.Model.VisitCode r in Db.GetVisitCodeList().Where(x => x.Active || (!x.Active && x.Code == visitCode)))
            {
                // Records whether "OV" is on the list, so it can be the default when no visit code
                // is given.
                if (r.Code == "OV")
                    added = true;

                // The visit code's VisitType is matched against the visit type list to fill the
                // type, type description and reason-for-visit columns.
                var codes = Db.VisitTypeList.Where(x => x.Code == r.VisitType);
                if (codes.Any())
                {
                    VisitTypeDataSource.Rows.Add(r.ID, r.Code, r.Description, codes.First().Code, codes.First().Description, codes.First().ReasonForVisit);
                }
                else
                {
                    // Without a matching visit type, the type and its description are given as
                    // empty text and no reason-for-visit value is passed.
                    VisitTypeDataSource.Rows.Add(r.ID, r.Code, r.Description, "", "");
                }
            }
            // An empty visitCode picks "OV" when it is listed, else the first row, else leaves no
            // value when the list is empty; a non-empty code is selected as given.
            if (visitCode.Length == 0)
            {
                if (added)
                    VisitTypeEditor.Value = "OV";
                else
                {
                    if (VisitTypeEditor.Rows.Count > 0) VisitTypeEditor.Value = VisitTypeEditor.Rows[0].GCode();
                }
            }
            else
            {
                VisitTypeEditor.Value = visitCode;
            }

            // The presenter is created once and reused on later calls, and its parameters take
            // VisitType from the row selected just above.
            if (Presenter == null)
            {
                Presenter = new NorroTra.Modules.Notes.NotesPresenter(this.ReasonEditor, new Model.MicroNotesParm(Constants.ReasonForVisit, VisitType, "Reason for Encounter"));
                Presenter.OnSave += new EventHandler<ValueEventArgs>(Presenter_OnSave);
            }

            Presenter.LoadData("Reason for Encounter", reason, true, Vd);

            // From here on, choosing another visit type in the combo reloads the presenter.
            Loading = false;
        }


        /// <summary>
        /// Stores the saved reason in the visit data under the reason-for-visit key as text, then
        /// tells listeners the reason changed.
        /// </summary>
        private void Presenter_OnSave(object sender, ValueEventArgs e)
        {
            Vd.SetText(Constants.ReasonForVisit, e.Value, "text");
            if (OnReasonChanged != null)
                OnReasonChanged(this, EventArgs.Empty);
        }


        public IVisitSummaryView VisitSummary { get; set; }

        public event EventHandler OnComplete;
        private IVisitData Vd { get; set; }
        public event EventHandler OnReasonChanged;
        public event EventHandler<TextEventArgs> OnVisitCodeChanged;

        public event EventHandler<TextEventArgs> OnAiPromptChanged;
        public event EventHandler OnAiAudioCaptured;
        public event EventHandler<TextEventArgs> OnAiGenerate;

        public string VisitCode
        {
            // The combo's ValueMember is Code, so this is the selected visit code, or empty text
            // when nothing is selected.
            get
            {
                if (VisitTypeEditor.Value != null)
                    return VisitTypeEditor.Value.ToString();

                return "";
            }
        }

        public string VisitType
        {
            get
            {
                // Read from the selected row's VisitType column, which is empty text for codes
                // that had no matching visit type.
                if (VisitTypeEditor.Value != null)
                    return VisitTypeEditor.SelectedRow.GString("VisitType");

                return "";
            }
        }

        IEhrDataAccess Db
        {
            get
            {
                // Throws a NullReferenceException if Initialize(IVisitData) has not been called
                // first.
                return this.Vd.Db;
            }
        }


        private bool Loading { get; set; }

        private Notes.NotesPresenter Presenter { get; set; }

        public string Reason
        {
            get
            {
                return ReasonEditor.Value;
            }
            set
            {
                ReasonEditor.SetValue(value);
            }
        }

        #region Ai

        public void EnableAi(String prompt)
        {
            ReasonEditor.EnableAi(Vd.VisitID, "Reason", prompt);
        }

        public void AllowAiGenerate(bool allow, bool showPatientData)
        {
            ReasonEditor.AllowAiGenerate(allow, showPatientData);
        }

        public string GetAiModel()
        {
            return ReasonEditor.GetAiModel();
        }

        public string GetAiPrompt()
        {
            return ReasonEditor.GetAiPrompt();
        }

        public string GetAiFileName()
        {
            return ReasonEditor.GetAiFileName();
        }

        public bool HasAiFile()
        {
            // True when the editor reports a non-empty file name.
            return GetAiFileName().Length > 0;
        }

        public void SetAiStatus(String status)
        {
            ReasonEditor.SetAiStatus(status);
        }
        #endregion Ai

        public void Complete()
        {
            if (OnComplete != null)
                OnComplete(this, EventArgs.Empty);
        }

        public void ReturnToMain()
        {
        }

		private void VisitTypeEditor_ValueChanged(object sender, EventArgs e)
		{
			// Ignores changes raised while Initialize is filling the list, and changes that leave
			// no row selected.
			if (Loading) return;
			if (VisitTypeEditor.SelectedRow == null) return;

			this.ShowWaitCursor();

			// Reloads the editor from the new row's reason-for-visit text, with parameters
			// switched to the new visit type.
			Presenter.Reload(VisitTypeEditor.SelectedRow.GString(Constants.ReasonForVisit), new Model.MicroNotesParm(Constants.ReasonForVisit, VisitType, "Reason for Encounter"));
			// Listeners receive the row's reason-for-visit text, not the visit code; the code is
			// read through VisitCode.
			OnVisitCodeChanged?.Invoke(this, new TextEventArgs(VisitTypeEditor.SelectedRow.GString(Constants.ReasonForVisit)));

			this.ShowDefaultCursor();
		}

        /// <summary>
        /// Re-raises the editor's prompt change with this control as sender and the editor's
        /// arguments unchanged.
        /// </summary>
        private void AiEditor_OnPromptChanged(object sender, TextEventArgs e)
        {
            if (OnAiPromptChanged != null)
            {
                OnAiPromptChanged(this, e);
            }
        }

        private void AiEditor_OnGenerate(object sender, TextEventArgs e)
        {
            if (OnAiGenerate != null)
            {
                OnAiGenerate(this, e);
            }
        }

        private void AiEditor_OnAudioCaptured(object sender, EventArgs e)
        {
            if (OnAiAudioCaptured != null)
            {
                // The editor's own event arguments are not forwarded; listeners get
                // EventArgs.Empty.
                OnAiAudioCaptured(this, EventArgs.Empty);
            }
        }
    }
}
