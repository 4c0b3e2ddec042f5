/*
 * Collects one free-text answer inside a host form. Initialize loads the prompt and any prior
 * answer and resets the outcome. The user can then type, pick from past choices, or insert text
 * from a custom-text picker. Accept or Cancel records the outcome in Response, Saved or Cancelled
 * and hides the parent form. OnValueChanged reports edits when a choice is picked or when the
 * editor loses focus with text that differs from the initial answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using CydeVo;
using ZendeTor;
using NorroTra.Modules.Search;
using NorroTra.Model;

namespace NorroTra.Modules.EhrVisit
{
    public partial class InputView : UserControl, ICtrlView, IVisitControl
    {
        public InputView()
        {
            InitializeComponent();
        }

        public event EventHandler<TextEventArgs> OnValueChanged;

        public event EventHandler OnComplete;

        /// <summary>
        /// customTextType is read with .Length, so it must not be null; the empty default hides the
        /// Custom Text button.
        /// </summary>
        public void Initialize(IPatientData pt, string title, string prompt, bool required, string answer, List<string> pastChoices = null, string customTextType = "", bool showNav = true)
        {
            Pt = pt;
            Title = title;
            PromptLabel.Text = prompt;
            Required = required;

            Input = answer;
            ResponseEditor.Text = answer;
            PastChoices = pastChoices;
            CustomTextType = customTextType;

            // The Past Choices button is shown only for a non-empty list, so PastButton_Click is
            // never reached through the UI with a null list.
            PastButton.Visible = PastChoices != null && PastChoices.Count > 0;
            CustomButton.Visible = CustomTextType.Length > 0;
            AcceptButton.Visible = showNav;
            CancelledButton.Visible = showNav;

            // Resets the outcome, so a view that is initialized again does not report the result
            // of the earlier prompt.
            Response = "";
            Saved = false;
            Cancelled = false;
        }

        public void Complete()
        {
            if (OnComplete != null)
            {
                OnComplete(this, EventArgs.Empty);
            }
        }

        public string Response { get; private set; }
        public bool Cancelled { get; private set; }
        public bool Saved { get; private set; }

        private IPatientData Pt { get; set; }
        private string Input { get; set; }
        private string Title { get; set; }
        private bool Required { get; set; }
        private List<string> PastChoices { get; set; }
        private string CustomTextType { get; set; }
        public bool CanClose { get; set; }
        public IVisitSummaryView VisitSummary { get; set; }

        public void CloseControl()
        {

        }

        public void ReturnToMain()
        {

        }

        private void AcceptButton_Click(object sender, EventArgs e)
        {
            // The text is trimmed before the check, so when Required is set, whitespace-only input
            // counts as empty: the message is shown, Saved stays false and the form stays visible.
            Response = ResponseEditor.Text.Trim();
            if (Required && Response.Length == 0)
            {
                Methods.DisplayMsg("Please enter a value");
                return;
            }

            Saved = true;

            // The parent form is hidden rather than closed, so it stays alive for the outcome
            // properties to be read.
            ParentForm.Hide();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            Cancelled = true;

            ParentForm.Hide();
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            ResponseEditor.Text = "";
        }

        private void CustomButton_Click(object sender, EventArgs e)
        {
            SuccessAndValue sv = Methods.GetCustomInput(Title, "", "", false, Pt, new MicroNotesParm(CustomTextType)); 
            if (!sv.Success) return;

            try
            {
                // When there is existing text and a selection, the picked text replaces only that
                // selection; otherwise it is appended. If this fails, the catch also appends.
                if (ResponseEditor.Text.Length > 0 && ResponseEditor.SelectedText.Length > 0)
                {
                    ResponseEditor.SelectedText = Pt.FormatText(sv.Value);
                }
                else
                {
                    ResponseEditor.Text += Pt.FormatText(sv.Value);
                }
            }
            catch
            {
                ResponseEditor.Text += Pt.FormatText(sv.Value);
            }

            // Raised after every successful pick, even if the inserted text is empty.
            if (OnValueChanged != null)
            {
                OnValueChanged(this, new TextEventArgs(ResponseEditor.Text));
            }
        }

        private void PastButton_Click(object sender, EventArgs e)
        {
            // Builds a one-column "Description" table so the search dialog can list the choices.
            DataTable dt = new DataTable();
            dt.Columns.Add("Description", typeof(string));
            foreach (string t in PastChoices)
            {
                dt.Rows.Add(t);
            }

            DataRow dr;
            using (SearchPresenter presenter = new SearchPresenter(Title, dt))
            {
                presenter.Start("");
                dr = presenter.SelectedRow;
            }

            // A null row means nothing was picked, and the editor is left unchanged; a picked row
            // replaces the whole text rather than inserting it.
            if (dr != null)
            {
                ResponseEditor.Text = dr.RDescription();
                if (OnValueChanged != null)
                {
                    OnValueChanged(this, new TextEventArgs(ResponseEditor.Text));
                }
            }
        }

        private void InputView_Load(object sender, EventArgs e)
        {
            ResponseEditor.Focus();
        }

        private void ResponseEditor_Leave(object sender, EventArgs e)
        {
            // Compares with Input, the initial answer, not with the last reported text, so every
            // focus loss after an edit raises the event again.
            if (ResponseEditor.Text != Input)
            {
                if (OnValueChanged != null)
                {
                    OnValueChanged(this, new TextEventArgs(ResponseEditor.Text));
                }
            }
        }

        /// <summary>
        /// Pass straight through to the editor; the designer sets MaxLength to 1000 and Multiline
        /// to true.
        /// </summary>
        public int MaxLength { get { return ResponseEditor.MaxLength; } set { ResponseEditor.MaxLength = value; } }
        public bool Multiline { get { return ResponseEditor.Multiline; } set { ResponseEditor.Multiline = value; } }
        public bool AcceptsReturn { get { return ResponseEditor.AcceptsReturn; } set { ResponseEditor.AcceptsReturn = value; } }
    }
}
