/*
 * Lets the user pick one prognosis button and one rationale button, builds a note from randomly
 * chosen stock sentences fetched through the data access object, and keeps three entries in Values
 * in step with the screen, keyed by the codes "Progn", "ProgRational" and "Prognosis". One of the
 * Initialize overloads must run first, because it sets Db and Pt, which sentence building needs.
 * Each prognosis or rationale click changes the Prognosis or Rationale field and calls WriteValue.
 * WriteValue repaints the highlights, recomposes the text, updates Values and raises
 * OnValueChanged. Finished, Save and Cancel each raise OnComplete; only Save also sets Saved.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitPrognosisView : UserControl, ICtrlView
    {
        public VisitPrognosisView()
        {
            // The designer builds every button before any handler is attached, and AddHandlers
            // later walks these panels' children.
            InitializeComponent();
            CanClose = true;
            // Both fields start as empty strings rather than null because WriteValue reads their
            // Length straight away.
            Prognosis = "";
            Rationale = "";
        }

        /// <summary>
        /// Raised by the Finished, Save and Cancel buttons alike, so a listener tells them apart
        /// only through Saved.
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// Raised at the end of WriteValue and WriteFromEditor, after Values has been brought up to
        /// date.
        /// </summary>
        public event EventHandler OnValueChanged;

        public bool CanClose { get; set; }

        public string TextValue { get { return TextEditor.Text; } }
        /// <summary>
        /// Holds the TpValue entries this control reads and writes; the "Prognosis" code holds the
        /// full note text, while "Progn" and "ProgRational" hold the two selections.
        /// </summary>
        public List<TpValue> Values { get; set; }

        /// <summary>
        /// Set only by the Save button; Finished and Cancel leave it false.
        /// </summary>
        public bool Saved { get; private set; }

        private IEhrDataAccess Db { get; set; }
        private IPatientData Pt { get; set; }

        private string Prognosis { get; set; }
        private string Rationale { get; set; }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Loads an existing record: stored values are appended to Values, the three known codes
        /// are picked out case-insensitively, then the screen is painted and handlers are wired.
        /// </summary>
        public void Initialize(IEhrDataAccess db, IPatientData pt, List<TpValue> values)
        {
            Db = db;
            Pt = pt;

            // A Values list that is already set is kept, so the incoming entries are added to it
            // rather than replacing it.
            if (Values == null)
                Values = new List<TpValue>();

            // The same TpValue objects the caller passed are stored, and WriteValue later assigns
            // to their Value fields.
            Values.AddRange(values);
            foreach (TpValue value in values)
            {
                if (value.Code.ToLower() == "Progn".ToLower())
                    Prognosis = value.Value;
                else if (value.Code.ToLower() == "ProgRational".ToLower())
                    Rationale = value.Value;
                else if (value.Code.ToLower() == "Prognosis".ToLower())
                    TextEditor.Text = value.Value;
            }

            // WriteValue must run before AddHandlers so the stored selections are highlighted;
            // when both a prognosis and a rationale were stored, it rebuilds the editor text from
            // fresh random picks.
            WriteValue();
            AddHandlers();
            // In this embedded mode, only the Finished button raises OnComplete.
            SaveButton.Visible = false;
            CancelledButton.Visible = false;
        }

        /// <summary>
        /// Starts a blank record for a patient looked up by ID. Trace with an empty Values list:
        /// WriteValue finds no selections, bolds the prognosis label as a prompt, and adds one
        /// "Prognosis" entry with empty text.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientID, bool showSave = false)
        {
            Db = db;
            Pt = db.GetPatient(patientID);
            Values = new List<TpValue>();

            WriteValue();
            AddHandlers();

            // With showSave, Save and Cancel replace Finished. Without it, the Visible settings
            // this method inherits from the designer stay untouched.
            if (showSave)
            {
                SaveButton.Visible = true;
                CancelledButton.Visible = true;
                FinButton.Visible = false;
            }
        }

        /// <summary>
        /// Must be called only once per control; a second call would attach each handler again and
        /// make every click run twice.
        /// </summary>
        private void AddHandlers()
        {
            foreach (Control btn in ProgPanel.ClientArea.Controls)
                btn.Click += new EventHandler(PrognosisButton_Click);

            foreach (Control btn in RationPanel.ClientArea.Controls)
                btn.Click += new System.EventHandler(RationaleButton_Click);
        }

        /// <summary>
        /// Resets everything but raises no event; CustomButton_Click follows it with
        /// WriteFromEditor, which raises OnValueChanged.
        /// </summary>
        private void ClearAll()
        {
            // The cast in the loop relies on every child of both panels being an UltraButton,
            // which is how the designer fills them.
            foreach (UltraButton btn in ProgPanel.ClientArea.Controls)
                btn.SetBackColor(Color.Gainsboro);

            foreach (UltraButton btn in RationPanel.ClientArea.Controls)
                btn.SetBackColor(Color.Gainsboro);

            Prognosis = "";
            Rationale = "";
            TextEditor.Text = "";

            foreach (TpValue value in Values)
                value.Value = "";
        }

        /// <summary>
        /// Central refresh. It resets all highlights to grey, paints the button whose text matches
        /// the current selection, writes each selection into Values, regenerates the note text and
        /// bolds whichever label still needs an answer.
        /// </summary>
        private void WriteValue()
        {
            foreach (UltraButton btn in ProgPanel.ClientArea.Controls)
                btn.SetBackColor(Color.Gainsboro);

            if (Prognosis.Length > 0)
            {
                foreach (Control btn in ProgPanel.ClientArea.Controls)
                {
                    // Matching ignores case, because click handlers store the lower-cased button
                    // text, for example "good" for the "Good" button.
                    if (btn.Text.ToLower() == Prognosis.ToLower())
                    {
                        ((UltraButton)btn).SetBackColor(Color.Yellow);
                        break;
                    }
                }

                // Each entry with code "Progn" is updated; a new entry is created only when none
                // exists, so repeated clicks never add duplicates.
                if (Values != null)
                {
                    bool found = false;

                    foreach (TpValue value in Values)
                        if (value.Code == "Progn") { found = true; value.Value = Prognosis; }

                    if (!found)
                        Values.Add(new TpValue("Prognosis", "Progn", Prognosis));
                }
            }
            else if (Values != null)
            {
                foreach (TpValue value in Values)
                    if (value.Code == "Progn") value.Value = "";
            }

            foreach (UltraButton btn in RationPanel.ClientArea.Controls)
                btn.SetBackColor(Color.Gainsboro);

            // The same steps as the prognosis block, applied to the rationale panel and the
            // "ProgRational" entry.
            if (Rationale.Length > 0)
            {
                foreach (Control btn in RationPanel.ClientArea.Controls)
                {
                    if (btn.Text.ToLower() == Rationale.ToLower())
                    {
                        ((UltraButton)btn).SetBackColor(Color.Yellow);
                        break;
                    }
                }

                if (Values != null)
                {
                    bool found = false;

                    foreach (TpValue value in Values)
                        if (value.Code == "ProgRational") { found = true; value.Value = Rationale; }

                    if (!found)
                        Values.Add(new TpValue("Prognosis", "ProgRational", Rationale));
                }
            }
            else if (Values != null)
            {
                foreach (TpValue value in Values)
                    if (value.Code == "ProgRational") value.Value = "";
            }

            // MMI and Noncompliant need no rationale, so the text is built from the prognosis
            // sentence alone and both labels lose their bold prompt.
            switch (Prognosis.ToLower())
            {
                case "mmi":
                case "noncompliant":
                    TextEditor.Text = PrognosisSentence(Prognosis);
                    PrognosisLabel.Appearance.FontData.Bold = DefaultableBoolean.False;
                    RationaleLabel.Appearance.FontData.Bold = DefaultableBoolean.False;
                    break;

                default:
                    // For other prognoses, text is produced only once both parts exist. Example:
                    // "good" plus "patient responding well" yields a Good sentence, one space,
                    // then a Responding Well sentence.
                    if (Prognosis.Length > 0 && Rationale.Length > 0)
                    {
                        TextEditor.Text = PrognosisSentence(Prognosis) + " " + 
                            PrognosisRationalSentence(Rationale);
                        PrognosisLabel.Appearance.FontData.Bold = DefaultableBoolean.False;
                        RationaleLabel.Appearance.FontData.Bold = DefaultableBoolean.False;
                    }
                    else if (Prognosis.Length > 0)
                        RationaleLabel.Appearance.FontData.Bold = DefaultableBoolean.True;
                    else
                        PrognosisLabel.Appearance.FontData.Bold = DefaultableBoolean.True;
                    break;
            }

            // Whatever the editor now holds, including text left from an earlier state, is copied
            // into the "Prognosis" entry, which is created if missing.
            if (Values != null)
            {
                bool found = false;

                if (Values != null)
                {
                    foreach (TpValue value in Values)
                    {
                        if (value.Code == "Prognosis")
                        {
                            found = true;
                            value.Value = TextEditor.Text;
                        }
                    }
                }

                if (!found)
                    Values.Add(new TpValue("Prognosis", "Prognosis", TextEditor.Text));
            }

            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Picks one string from the list the database returns for the given code, or returns an
        /// empty string when the list is empty.
        /// </summary>
        private string SelectRandomText(IEhrDataAccess db, string code)
        {
            List<string> stuffToRandomlyPick = db.GetRandomText(code);

            if (stuffToRandomlyPick.Count > 0)
            {
                // Randomly pick one string from the list
                int listCount = stuffToRandomlyPick.Count;
                if (listCount > 0)
                {
                    // The helper's result is used as a 1-based position, so one is subtracted
                    // before indexing.
                    int randomNumber = Methods.GetRandomNumber(1, listCount);
                    return stuffToRandomlyPick[randomNumber - 1];
                }
                else
                    return stuffToRandomlyPick[0];
            }
            else
                return "";
        }

        /// <summary>
        /// Maps a prognosis to its stock-text code; case is ignored here.
        /// </summary>
        private string PrognosisSentence(string arg)
        {
            string sentence;

            switch (arg.ToLower())
            {
                case "excellent":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisExcellent");
                    break;

                case "good":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisGood");
                    break;

                case "fair":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisFair");
                    break;

                case "guarded":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisGuarded");
                    break;

                case "poor":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisPoor");
                    break;

                case "noncompliant":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisNonCompliant");
                    break;

                case "mmi":
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisMMI");
                    break;

                default:
                    // Any prognosis not listed uses a generic template, with its token replaced by
                    // the lower-cased prognosis.
                    sentence = SelectRandomText(Db, "RegVisit\\Prognosis\\RVPrognosisOther")
                        .Replace("XXXOtherXXX", arg.ToLower());
                    break;
            }

            // Whatever was picked is trimmed and passed through the patient's FormatText before it
            // is returned.
            return Pt.FormatText(sentence.Trim());
        }

        /// <summary>
        /// Maps a rationale to its stock-text code. Matching is case-sensitive against lower-case
        /// text, which is the form the rationale click handler stores.
        /// </summary>
        public string PrognosisRationalSentence(string arg, bool removeChiro = false)
        {
            string sentence = "";

            switch (arg)
            {
                case "patient responding well":
                    // With removeChiro set, the responding-well and responded-well-in-the-past
                    // cases in each group use their NoChiro code variants; the other cases ignore
                    // the flag.
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatRespondingWell");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatRespondingWellNoChiro");
                    break;

                case "patient responded well in the past":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatWellPast");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatWellPastNoChiro");
                    break;

                case "patient has been noncompliant":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatNonCompliant");
                    break;

                case "patient experiencing mixed results":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatMixed");
                    break;

                case "too early to tell":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatTooEarly");
                    break;

                case "patient released from care":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatReleased");
                    break;

                case "acute responding well":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatAcuteRespondingWell");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatAcuteRespondingWellNoChiro");
                    break;

                case "acute responded well in the past":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatAcuteWellPast");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatAcuteWellPastNoChiro");
                    break;

                case "acute mixed results":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatAcuteMixed");
                    break;

                case "acute too early to tell":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatAcuteTooEarly");
                    break;

                case "exacerbation responding well":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatExacRespondingWell");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatExacRespondingWellNoChiro");
                    break;

                case "exacerbation responded well in the past":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatExacWellPast");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatExacWellPastNoChiro");
                    break;

                case "exacerbation mixed results":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatExacMixed");
                    break;

                case "exacerbation too early to tell":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatExacTooEarly");
                    break;

                case "chronic responding well":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatChronicRespondingWell");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatChronicRespondingWellNoChiro");
                    break;

                case "chronic responded well in the past":
                    if (!removeChiro)
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatChronicWellPast");
                    else
                        sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatChronicWellPastNoChiro");
                    break;

                case "chronic mixed results":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatChronicMixed");
                    break;

                case "chronic too early to tell":
                    sentence = SelectRandomText(Db, "RegVisit\\ProgRational\\RVProgRatChronicTooEarly");
                    break;
            }

            // An unmatched rationale leaves the sentence empty, so an empty string goes to
            // FormatText.
            return Pt.FormatText(sentence.Trim());
        }

        /// <summary>
        /// Copies the current selections and editor text into the first entry of each code,
        /// ignoring case; unlike WriteValue, it never adds a missing entry.
        /// </summary>
        private void WriteFromEditor()
        {
            if (Values != null)
            {
                foreach (TpValue value in Values)
                {
                    if (value.Code.ToLower() == "Progn".ToLower())
                    {
                        value.Value = Prognosis;
                        break;
                    }
                }

                foreach (TpValue value in Values)
                {
                    if (value.Code.ToLower() == "ProgRational".ToLower())
                    {
                        value.Value = Rationale;
                        break;
                    }
                }

                foreach (TpValue value in Values)
                {
                    if (value.Code.ToLower() == "Prognosis".ToLower())
                    {
                        value.Value = TextEditor.Text;
                        break;
                    }
                }
            }

            OnValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // Pushes text typed directly into the editor back into Values.
            WriteFromEditor();
        }

        private void PrognosisButton_Click(object sender, EventArgs e)
        {
            // A click on an already highlighted button clears the selection. Any other click
            // stores the new choice, and the repaint in WriteValue removes the old highlight.
            if (((UltraButton)sender).GetBackColor() == Color.Yellow) // We are either deselecting it or selecting a new one
            {
                ((UltraButton)sender).SetBackColor(Color.Gainsboro);
                Prognosis = "";
            }
            else
                Prognosis = ((Control)sender).Text.ToLower();

            WriteValue();
        }

        private void RationaleButton_Click(object sender, EventArgs e)
        {
            // Same toggle as the prognosis buttons, applied to the rationale panel.
            if (((UltraButton)sender).GetBackColor() == Color.Yellow) // We are either deselecting it or selecting a new one
            {
                ((UltraButton)sender).SetBackColor(Color.Gainsboro);
                Rationale = "";
            }
            else
                Rationale = ((Control)sender).Text.ToLower();

            WriteValue();
        }

        /// <summary>
        /// Opens a notes editor in a modal dialog, preloaded with the current text. Only a saved
        /// note replaces the selections and the text.
        /// </summary>
        private void CustomButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            using (Notes.NotesView notev = new Notes.NotesView())
            {
                using (Notes.NotesPresenter report = new Notes.NotesPresenter(notev, new Model.MicroNotesParm("Prognosis")))
                {
                    report.LoadData(string.Format("Prognosis for {0}", Pt.NiceName()), TextEditor.Text, false, Pt, 0);

                    using (ControlForm ctrlForm = new ControlForm())
                    {
                        // The dialog is sized 20 pixels wider and 50 pixels taller than the notes
                        // view it contains.
                        ctrlForm.Width = notev.Width + 20;
                        ctrlForm.Height = notev.Height + 50;
                        ctrlForm.AddControl(notev, "", true);
                        ctrlForm.ShowDialog();

                        if (report.NoteSaved)
                        {
                            // ClearAll runs first, so the custom note replaces the button-driven
                            // selections and their highlights instead of being mixed with them.
                            ClearAll();
                            TextEditor.Text = notev.Value;
                            WriteFromEditor();
                        }
                    }
                }
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Blanks the fields and every value, then calls WriteValue to repaint, bold the prognosis
        /// prompt and raise OnValueChanged.
        /// </summary>
        private void ClearTextButton_Click(object sender, EventArgs e)
        {
            Prognosis = "";
            Rationale = "";
            TextEditor.Text = "";

            if (Values != null)
            {
                foreach (TpValue value in Values)
                    value.Value = "";
            }

            WriteValue();
        }

        private void FinButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Saved is set before the event so listeners see it as true.
            Saved = true;
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
