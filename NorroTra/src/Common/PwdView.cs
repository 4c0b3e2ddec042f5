/*
 * A password entry control that works in one of two modes chosen by the detailed Initialize
 * overload. In dialog mode the Continue and Cancel buttons close the parent form. In event mode
 * the buttons are hidden, and leaving the editor with a changed value runs Save, which raises
 * OnSave. With strength checking on, each text change is scored by Zxcvbn against the supplied
 * user data, and the score is shown in the error label. Save rejects a score of 1 or below and a
 * non-empty password shorter than the minimum length. The eye button toggles masking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Zxcvbn;
using Result = Zxcvbn.Result;
using ZendeTor;

namespace NorroTra.Modules.Common
{	
	public partial class PwdView : UserControl, ISetupView
    {
        #region Events
        /// <summary>
        /// Raised only by a successful Save in event mode, carrying the editor's current text.
        /// </summary>
        public event EventHandler<TextEventArgs> OnSave;
        #endregion

        #region Classwide Declarations
        /// <summary>
        /// Null until the first non-empty text change with strength checking on; after that the one
        /// instance is reused.
        /// </summary>
        private Zxcvbn.Zxcvbn Zxcvbn;
        #endregion

        #region Constructors - Destructors
        public PwdView()
        {
            InitializeComponent();
        }
        #endregion

        #region ISetupView Interface
        /// <summary>
        /// Stores the key and gives UserData an empty list; the detailed Initialize overload later
        /// replaces UserData, possibly with null.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            this.Key = key;

            this.UserData = new List<string>();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The pwd written to the editor also becomes CurrentValue, the baseline PwdEditor_Leave
        /// compares against, so leaving without edits never saves.
        /// </summary>
        public void Initialize(string prompt, string pwd, int minLength, string title, bool useEvents, bool strength = false, List<string> userData = null)
        {
            this.PromptLabel.Text = prompt;
            this.CurrentValue = this.PwdEditor.Text = pwd;
            this.MinLength = minLength;
            this.Title = title;
            this.UseEvents = useEvents;
            this.Strength = strength;
            this.UserData = userData;

            if (useEvents)
            {
                this.SaveButton.Visible = this.CancelButton.Visible = false;
                this.PwdEditor.Leave += PwdEditor_Leave;
            }
        }
        #endregion

        #region Public Properties
        public string Pwd { get { return this.PwdEditor.Text; } }
        /// <summary>
        /// Set to true only by a successful Save and never set back to false.
        /// </summary>
        public bool Continue { get; private set; }
        public string Key { get; private set; }
        /// <summary>
        /// Zxcvbn score from 0 to 4, updated only while Strength is on and the text is non-empty;
        /// clearing the text keeps the last score.
        /// </summary>
        public int StrengthScore { get; private set; }
        #endregion

        #region Private Properties
        private string CurrentValue { get; set; }
        private bool PwdVisible { get; set; }
        private int MinLength { get; set; }
        private string Title { get; set; }
        private bool UseEvents { get; set; }
        private bool Strength { get; set; }
        private List<string> UserData { get; set; }

        /// <summary>
        /// These three properties proxy ErrorLabel, which serves as the strength indicator rather
        /// than a plain error display.
        /// </summary>
        private bool ErrorVisible { get { return this.ErrorLabel.Visible; } set { this.ErrorLabel.Visible = value; } }
        private string ErrorMsg { get { return this.ErrorLabel.Text; } set { this.ErrorLabel.Text = value; } }
        private System.Drawing.Color ErrorColor { get { return this.ErrorLabel.Appearance.ForeColor; } set { this.ErrorLabel.Appearance.ForeColor = value; } }
        #endregion

        #region Private Methods
        /// <summary>
        /// backcolor is a color name for Color.FromName, such as "Black"; an empty name resets the
        /// label to its default background.
        /// </summary>
        private void SetErrorMsg(string msg, System.Drawing.Color color, string backcolor = "")
        {
            this.ErrorMsg = msg;
            this.ErrorColor = color;

            // Implicitly returned to default color
            if (String.IsNullOrEmpty(backcolor))
            {
                this.ErrorLabel.Appearance.ResetBackColor();
            }
            // Explicitly set
            else
            {
                this.ErrorLabel.Appearance.BackColor = Color.FromName(backcolor);
            }
        }

        /// <summary>
        /// Checks run in order, strength first and then length. For example, with MinLength 8,
        /// "abc" is rejected, while an empty password passes the length check.
        /// </summary>
        private bool Save()
        {
            // Validate password strength
            if (this.Strength && this.StrengthScore <= 1)
            {
                Methods.DisplayMsg("Please enter a stronger password.\r\n\r\nHints:\r\nDo not use dictionary words.  Use the closest misspelling possible.\r\nDo not include the user name or email.\r\nInclude an upper case character.\r\nInclude at least one number.  Do not use sequential numbers (i.e. 123, 678, 321 etc.)\r\nInclude a special character (i.e. !@#$()%^&*).\r\nAt least 8 characters in length.", "Reset Password", false);
                return false;
            }

            // Validate if at least min length specified
            if (this.Pwd.Length > 0 && this.Pwd.Length < this.MinLength)
            {
                // Pluralizes by count: MinLength 1 gives "1 character", while 8 gives "8
                // characters".
                Methods.DisplayMsg($"Please specify a password of at least {this.MinLength} character{(this.MinLength == 1 ? "" : "s")}.", "", false);
                return false;
            }

            // Set before OnSave fires, so handlers already see Continue as true.
            this.Continue = true;

            if (this.UseEvents)
            {
                OnSave?.Invoke(this, new TextEventArgs(this.Pwd));
            }

            return true;
        }
        #endregion

        #region Events - Page Controls
        private void PwdEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.PwdVisible = !this.PwdVisible;
            // ButtonsRight[0] is the single eye button added in InitializeComponent; its icon
            // flips to show the current state.
            this.PwdEditor.ButtonsRight[0].Appearance.Image = this.PwdVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
            // A PasswordChar of (char)0 turns masking off, so the text shows in plain form.
            this.PwdEditor.PasswordChar = this.PwdVisible ? (char)0 : '*';
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // On failure the form stays open, and Save has already shown why.
                this.ParentForm.Close();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void PwdEditor_Leave(object sender, EventArgs e)
        {
            // The wait cursor is set first, so each exit path below, including the early return,
            // must restore the default cursor.
            Extensions.ShowWaitCursor(this);

            // Exit if value has not changed
            if (this.Pwd == this.CurrentValue) { Extensions.ShowDefaultCursor(this); return; }

            // The result is ignored, and CurrentValue is not updated here, so each later leave
            // with a value that differs from the initial one calls Save again.
            Save();

            Extensions.ShowDefaultCursor(this);
        }

        private void PwdEditor_ValueChanged(object sender, EventArgs e)
        {
            // Exit if not interested in strength
            if (!this.Strength) { return; }

            // Exit
            if (this.PwdEditor.Text.Length == 0)
            {
                // Hides the indicator when the text is emptied; StrengthScore is left unchanged.
                this.ErrorVisible = false;
                return;
            }

            // Create new testing object, if necessary
            if (this.Zxcvbn == null)
            {
                // Uses English translation for the library's output.
                this.Zxcvbn = new global::Zxcvbn.Zxcvbn(global::Zxcvbn.Translation.English);
            }

            // Test password
            Result result = this.Zxcvbn.EvaluatePassword(this.PwdEditor.Text, this.UserData);

            this.ErrorVisible = true;
            // Stored for Save, which rejects a score of 0 or 1.
            this.StrengthScore = result.Score;

            // Report Result Score
            // 0 = Too Guessable (Red)
            // 1 = Very Guessable (Red)
            // 2 = Somewhat Guessable (Yellow)
            // 3 = Safely Unguessable (YellowGreen)
            // 4 = Very Unguessable (LimeGreen)
            if (result.Score <= 1)
            {
                SetErrorMsg("Password strength is POOR", Color.Red);
            }
            else if (result.Score == 2)
            {
                // Yellow and YellowGreen text get a black background, while the red and green
                // levels reset to the default background.
                SetErrorMsg("Password strength is OK", Color.Yellow, "Black");
            }
            else if (result.Score == 3)
            {
                SetErrorMsg("Password strength is GOOD", Color.YellowGreen, "Black");
            }
            else
            {
                SetErrorMsg("Password strength is EXCELLENT", Color.LimeGreen);
            }
        }

        #endregion
    }
}
