/*
 * Provides a control where the user picks a visit code, sets whether treatment is being given and
 * whether this is a new complaint, and edits the reason-for-encounter text through a notes
 * presenter. Initialize fills the code list from the data access layer, selects a starting code,
 * sets the check boxes and only then loads the presenter. The Loading flag keeps the change
 * handlers quiet until that finishes. After that, user changes are reported through the class's
 * events, and saved reason text is written to the visit data before OnReasonChanged fires.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Notes;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitReasonView : UserControl
    {
        public VisitReasonView()
        {
            InitializeComponent();
            // Loading stays true until the end of Initialize, so values set while filling the
            // controls raise no events and show no prompts.
            Loading = true;
        }

        public event EventHandler OnComplete;
        public event EventHandler OnReasonChanged;
        public event EventHandler OnTreatingChanged;
        public event EventHandler<TextEventArgs> OnVisitCodeChanged;
        public event EventHandler<BoolEventArgs> OnNewComplaintChanged;

        public IVisitSummaryView VisitSummary { get; set; }

        public string VisitCode
        {
            get { return VisitTypeEditor.Value != null ? VisitTypeEditor.Value.ToString() : ""; }
        }

        public string VisitType
        {
            // Reads the hidden VisitType column of the selected combo row, or empty when no code
            // is chosen.
            get { return (VisitTypeEditor.Value != null ? VisitTypeEditor.SelectedRow.GString("VisitType") : ""); }
        }

        public bool Treating
        {
            get { return TreatmentEditor.Checked; }
        }

        public string Reason
        {
            get { return ReasonEditor.Value; }
        }

        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db
        {
            get { return Vd.Db; }
        }

        private bool Loading { get; set; }
        private NotesPresenter Presenter { get; set; }

        public void Initialize(IVisitData vd, string visitCode, bool treating, string reason)
        {
            Vd = vd;
            bool defaultToOV = false;
            // Inactive codes are left out unless they equal the visit's current code, so an
            // existing visit still shows a retired code.
            foreach (VisitCode r in Db.GetVisitCodeList().Where(x => x.Active || (!x.Active && x.Code == visitCode)))
            {
                if (r.Code == "OV")
                    defaultToOV = true;

                // Looks up the visit type whose Code matches this code's VisitType. When there is
                // no match, the row is added with empty type fields.
                var reasonForVisit = Db.VisitTypeList.Where(x => x.Code == r.VisitType);
                if (reasonForVisit.Any())
                    VisitTypeDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description, reasonForVisit.First().Code, reasonForVisit.First().Description, reasonForVisit.First().ReasonForVisit });
                else
                    VisitTypeDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description, "", "" });
            }

            // With no stored code, "OV" is chosen if it was listed, otherwise the first row's
            // code; an empty list leaves the combo blank.
            if (visitCode.Length == 0)
            {
                if (defaultToOV)
                    VisitTypeEditor.Value = "OV";
                else if (VisitTypeEditor.Rows.Count > 0)
                    VisitTypeEditor.Value = VisitTypeEditor.Rows[0].GCode();
            }
            else
                VisitTypeEditor.Value = visitCode;

            TreatmentEditor.Checked = treating;
            // For "NP" visits the box is hidden. Otherwise it is checked only when PortalID is
            // positive and CaseHistoryUpdate is set, so a PortalID of 0 leaves it unchecked.
            if (vd.VisitType == "NP")
                NewComplaintEditor.Visible = false;
            else
                NewComplaintEditor.Checked = vd.PortalID > 0 && vd.CaseHistoryUpdate;

            // The presenter is built once, using the VisitType of the code selected just above, so
            // the selection must come first.
            if (Presenter == null)
                Presenter = new NotesPresenter(ReasonEditor, new MicroNotesParm(Constants.ReasonForVisit, VisitType, "Reason for Encounter"));

            Presenter.LoadData("", reason, true, vd);
            Presenter.OnSave += Presenter_OnSave;

            Loading = false;
        }

        public void Complete()
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        public void ReturnToMain()
        {
        }

        private void Presenter_OnSave(object sender, ValueEventArgs e)
        {
            // Saved text is stored under the reason-for-visit key before listeners are told.
            Vd.SetText(Constants.ReasonForVisit, e.Value, "text");
            OnReasonChanged?.Invoke(this, EventArgs.Empty);
        }

        private void TreatmentEditor_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {
            if (Loading)
                return;

            // Clearing the treatment box after treatments were performed needs confirmation;
            // answering no cancels the uncheck.
            if (TreatmentEditor.Checked && Vd.TreatmentsPerformed)
            {
                if (!Methods.GetYesNo("Treatments have been performed.  Are you certain you want to clear all treatments from this visit?", "", false))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        
        private void TreatmentEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            this.ShowWaitCursor();

            OnTreatingChanged?.Invoke(this, EventArgs.Empty);

            this.ShowDefaultCursor();
        }

        private void NewComplaintEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            this.ShowWaitCursor();

            OnNewComplaintChanged?.Invoke(this, new BoolEventArgs(NewComplaintEditor.Checked));

            this.ShowDefaultCursor();
        }

        private void VisitTypeEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            if (VisitTypeEditor.SelectedRow == null)
                return;

            this.ShowWaitCursor();

            // Reloads the presenter with the selected row's ReasonForVisit value and a parameter
            // for the new visit type, then passes that same value to listeners.
            Presenter.Reload(VisitTypeEditor.SelectedRow.GString(Constants.ReasonForVisit), new MicroNotesParm(Constants.ReasonForVisit, VisitType, "Reason for Encounter"));
            OnVisitCodeChanged?.Invoke(this, new TextEventArgs(VisitTypeEditor.SelectedRow.GString(Constants.ReasonForVisit)));

            this.ShowDefaultCursor();
        }
    }
}
