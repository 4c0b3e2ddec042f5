/*
 * Edits one patient note inside a host form. A public Initialize overload either takes an existing
 * note or builds a new one into Value, and the private Initialize then fills the type combo, flag
 * buttons, lock button and editor from it. Each flag button keeps its state in Tag: a bool for the
 * check buttons, and "S", "A" or "" for the alert buttons. Save reads those Tags and the editor
 * back into Value and inserts or updates it through NoteBp. Value stays null until an Initialize
 * overload runs, so that call must come first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Html;

namespace NorroTra.Modules.Notes
{
    public partial class PatientNoteView : UserControl
    {
        #region Constructor

        public PatientNoteView()
        {
            InitializeComponent();

            NoteEditor.ContextMenuItems = Formatting.GetContextMenuItemsAll();
        }

        /// <summary>
        /// Opens an existing note, with edit and lock rights supplied by the caller.
        /// </summary>
        public void Initialize(PatientNote note, bool canEdit, bool canLock)
        {
            Value = note;
            UserCanEdit = canEdit;
            UserCanLock = canLock;

            Initialize();
        }

        /// <summary>
        /// Builds a new note. NewNotesUnlocked is still false on a fresh control, so Locked starts
        /// as true. The private Initialize may change it for roles above Staff.
        /// </summary>
        public void Initialize(int patientId, int parentId, int noteTypeId)
        {
            Value = new PatientNote()
            {
                PatientID = patientId,
                ParentID = parentId,
                NoteTypeID = noteTypeId,
                Active = true,
                Locked = !NewNotesUnlocked
            };
            UserCanEdit = true;
            UserCanLock = true;

            Initialize();
        }

        #endregion

        #region Events

        public event EventHandler<PatientNoteEventArgs> OnSaved;
        public event EventHandler OnCancelled;

        #endregion

        #region Properties

        /// <summary>
        /// Returns 0 before Initialize has set Value.
        /// </summary>
        public int PatientID => Value?.PatientID ?? 0;

        // easy access to Static Objects
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        // local objects
        private bool UserCanEdit { get; set; }
        private bool UserCanLock { get; set; }

        /// <summary>
        /// Needs Value to be set. An ID of 0 marks a note not yet stored, which decides between
        /// insert and update.
        /// </summary>
        private int NoteID => Value.ID;

        public PatientNote Value { get; private set; }
        private bool NewNotesUnlocked { get; set; }

        #endregion

        private void Initialize()
        {
            // add note types
            DataTable typeData = new DataTable();
            typeData.Columns.Add("ID", typeof(int));
            typeData.Columns.Add("Description");
            foreach (NoteType type in MyLoc.GetNoteTypes(true))
                typeData.Rows.Add(type.ID, type.Description);

            TypeEditor.DataSource = typeData;
            TypeEditor.DisplayMember = "Description";
            TypeEditor.ValueMember = "ID";
            // Set after DataSource and ValueMember, so the note's type ID can be matched to a row.
            TypeEditor.Value = Value.NoteTypeID;

            // buttons
            SetChecked(ActiveButton, Value.Active);
            SetChecked(InternalButton, Value.Internal);
            SetAlert(BillingButton, Value.BillingPopup);
            SetAlert(SchedulerButton, Value.SchedPopup);
            SetAlert(VisitSummaryButton, Value.VisitSummary);
            SetAlert(TherapyLogButton, Value.TherapyLog);

            // set style
            NoteEditor.Appearance.BackColorDisabled = System.Drawing.Color.White;
            NoteEditor.Appearance.ForeColorDisabled = System.Drawing.Color.Black;

            // editor
            NoteEditor.ReadOnly = !UserCanEdit;
            // Save turns the editor value back with StripPara before storing it.
            NoteEditor.Value = Formatting.ReplaceLineFeed(Value.Note);

            // disable for read only
            ActiveButton.Enabled = TypeEditor.Enabled = InternalButton.Enabled =
                UserCanEdit;
            // unlocked new notes button
            NewNotesUnlockedLabel.Visible = NewNotesUnlockedButton.Visible =
                (int)TheUser.UserRole > (int)CydeVo.UserRole.Staff;
            // This relies on the numeric order of UserRole. Only roles numbered above staff
            // see and use the new-notes setting.
            if ((int)TheUser.UserRole > (int)CydeVo.UserRole.Staff)
            {
                // Only these roles load the saved setting. For other roles NewNotesUnlocked stays
                // false.
                NewNotesUnlocked = TheUser.CheckUserFacilitySetting("NewNotesUnlocked");
                SetChecked(NewNotesUnlockedButton, NewNotesUnlocked);
                // The lock state is reset only for new notes. Stored notes keep their own Locked
                // value.
                if (NoteID == 0)
                    Value.Locked = !NewNotesUnlocked;
            }

            // if we can't edit, buttons don't mean anything
            if (!UserCanEdit)
            {
                CancelButton.Text = "Exit";
                // For read-only users this hides the lock button only until the line after this
                // branch sets its final visibility.
                SaveButton.Visible = LockedButton.Visible = false;
            }
            else  // locked/unlocked
            {
                LockedButton.Appearance.Image = 
                    Value.Locked ? Properties.Resources.lock_alt : Properties.Resources.lock_open;
                SetLockedTooltip();
            }

            // final step for button
            LockedButton.Visible = UserCanLock;
        }

        /// <summary>
        /// Maps "S" to 1, "A" to 2 and any other Tag to 0. Tag must already be set by SetAlert,
        /// since ToString is called on it.
        /// </summary>
        private int GetAlert(UltraButton btn)
        {
            return btn.Tag.ToString() == "S" ? 1 : btn.Tag.ToString() == "A" ? 2 : 0;
        }

        private bool GetChecked(UltraButton btn)
        {
            // An unset Tag reads as unchecked.
            return btn.Tag != null && ((bool)btn.Tag);
        }

        private void SetChecked(UltraButton btn, bool value)
        {
            btn.Tag = value;
            btn.Appearance.Image = value ? Properties.Resources.check : null;
        }

        private void SetAlert(UltraButton btn, int value)
        {
            // Any value other than 1 or 2 clears the button, and GetAlert then reads it as 0.
            if (value == 1)
            {
                btn.Tag = "S";
                btn.Appearance.Image = Properties.Resources.s;
            }
            else if (value == 2)
            {
                btn.Tag = "A";
                btn.Appearance.Image = Properties.Resources.a;
            }
            else
            {
                btn.Tag = "";
                btn.Appearance.Image = null;
            }
        }

        private void SetLockedTooltip()
        {
            // Must be called again after every change to Value.Locked so the tooltip matches the
            // image.
            Formatting.SetTooltip(Ttm, LockedButton,
                Value.Locked ? "This note is locked for editing by other users" : 
                    "This note is unlocked and can be edited by other users", "", true);
        }

        #region Save

        /// <summary>
        /// Returns false and leaves Value unchanged when the note text is blank or whitespace, or
        /// when no type is chosen. It returns true only after the database call succeeds.
        /// </summary>
        private bool Save()
        {
            if (string.IsNullOrWhiteSpace(NoteEditor.Text))
            {
                Methods.DisplayMsg("Please enter a note.", "", false);
                return false;
            }

            // The combo value is an int only when a row is selected.
            if (!(TypeEditor.Value is int))
            {
                Methods.DisplayMsg("Please select a note type.", "", false);
                return false;
            }

            // first, get values from UI
            Value.User = TheUser.UserLogin;
            Value.Note = HtmlHelpers.StripPara(NoteEditor.Value.ToString());
            Value.NoteTypeID = (int)TypeEditor.Value;
            Value.Active = GetChecked(ActiveButton);
            Value.Internal = GetChecked(InternalButton);
            Value.BillingPopup = GetAlert(BillingButton);
            Value.SchedPopup = GetAlert(SchedulerButton);
            Value.VisitSummary = GetAlert(VisitSummaryButton);
            Value.TherapyLog = GetAlert(TherapyLogButton);

            // update DB
            try
            {
                using (CydeVo.NoteBp bp = new CydeVo.NoteBp(TheUser.ConnectionString))
                {
                    // Storing the new ID means a later Save on the same control updates the note
                    // instead of inserting it again.
                    if (NoteID == 0)
                        Value.ID = bp.InsertPatientNote(Value);
                    else
                        bp.UpdatePatientNote(Value);
                }
                return true;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and false is returned, so the caller keeps the
                // form open.
                Methods.DisplayEx("PatientNoteView.Save", ex.Message, false);
                return false;
            }
        }

        #endregion

        #region Events

        private void NoteEditor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void NoteEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Tab inside the editor inserts Formatting.Edsp(4) at the caret. Returning without
            // calling the base method stops Tab from moving focus to the next control.
            if (keyData == Keys.Tab && NoteEditor.Focused)
            {
                NoteEditor.EditInfo.InsertValue(Formatting.Edsp(4));
                return false;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void TypeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The combo stores the ID and displays only Description.
            e.Layout.Bands[0].SetColHidden(true, "ID");
            Ultra.SizeCombo(TypeEditor, false);
        }

        private void CheckButton_Click(object sender, EventArgs e)
        {
            UltraButton btn = (UltraButton)sender;
            SetChecked(btn, !GetChecked(btn));
        }

        /// <summary>
        /// Cycles the alert state through blank, then "S", then "A", then back to blank.
        /// </summary>
        private void AlertButton_Click(object sender, EventArgs e)
        {
            UltraButton btn = (UltraButton)sender;
            if (GetAlert(btn) == 1)
                SetAlert(btn, 2);
            else if (GetAlert(btn) == 2)
                SetAlert(btn, 0);
            else
                SetAlert(btn, 1);
        }

        /// <summary>
        /// Flips the lock and keeps the image and tooltip in step with it.
        /// </summary>
        private void LockedButton_Click(object sender, EventArgs e)
        {
            Value.Locked = !Value.Locked;
            LockedButton.Appearance.Image = 
                Value.Locked ? Properties.Resources.lock_alt : Properties.Resources.lock_open;
            SetLockedTooltip();
        }

        private void NewNotesUnlockedButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            NewNotesUnlocked = !NewNotesUnlocked;
            SetChecked(NewNotesUnlockedButton, NewNotesUnlocked);
            // Stored as a user facility setting, so later notes pick it up through the private
            // Initialize.
            TheUser.UpdateUserFacilitySetting("NewNotesUnlocked", NewNotesUnlocked.ToString());

            // for new notes only - change lock
            if ((Value.ID == 0) && (Value.Locked != !NewNotesUnlocked))
                LockedButton_Click(sender, e);

            this.ShowDefaultCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // On a failed save the form stays open and no event is raised.
            if (Save())
            {
                // callback
                if (OnSaved != null)
                    OnSaved(this, new PatientNoteEventArgs(Value));

                // Closes the host form after subscribers have read the saved Value.
                ParentForm.Close();
            }

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // callback
            if (OnCancelled != null)
                OnCancelled(this, EventArgs.Empty);
            ParentForm.Close();

            this.ShowDefaultCursor();
        }

        #endregion
    }
}
