/*
 * A combo editor for choosing or typing a payment reason, backed by the current user's location
 * data. LoadData records the payment type and source and fills the combo with that location's
 * reasons, sorted by description. Together the type and source give the reason-type ID used to
 * look up, insert and edit reasons. The combo's value is a reason ID when a listed item is chosen,
 * or typed text otherwise. CheckValue treats a non-numeric value as a new reason: it asks the
 * user, then passes it to AddReason, which reuses a matching existing reason before inserting one.
 * Cursor changes and key and text events are forwarded to the host through events.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using CydeVo;
using CydeVo.Model;

using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Common
{
    public partial class ReasonEditor : UserControl
    {
        #region Events
        /// <summary>
        /// Raised before and after the Add and Edit button work so the host can switch the cursor.
        /// </summary>
        public event EventHandler OnShowWaitCursor;
        public event EventHandler OnShowDefaultCursor;
        public event EventHandler OnTextValueChanged;
        /// <summary>
        /// Raised only for the Return key, on key release.
        /// </summary>
        public event EventHandler<KeyEventArgs> OnEnterKey;
        #endregion

        #region Constructors - Destructors
        public ReasonEditor()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns 0 unless the combo value is an int, so typed text such as "Late fee" gives 0;
        /// the setter selects by writing the combo value directly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ID 
        { 
            get
            {
                return this.Value is int && this.Value.ToString().IsNumeric() ? (int)this.Value : 0;
            }

            set 
            { 
                this.Value = value; 
            } 
        }
        /// <summary>
        /// Trimmed when read and stored as given when written.
        /// </summary>
        public string TextValue { get { return this.ReasonCombo.Text.Trim(); } set { this.ReasonCombo.Text = value; } }
        public bool AddVisible { get { return this.AddButton.Visible; } set { this.AddButton.Visible = value; } }
        public bool EditVisible { get { return this.EditButton.Visible; } set { this.EditButton.Visible = value; } }
        public string StyleSetName { get { return this.ReasonCombo.StyleSetName; } set { this.ReasonCombo.StyleSetName = value; } }
        #endregion

        #region Private Properties
        private ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }
        private ZendeTor.ILocationData MyLoc { get { return this.TheUser.Location; } }
        private PmtType PmtType { get; set; }
        private PmtSource PmtSource { get; set; }

        /// <summary>
        /// Recomputed on every access from the PmtType and PmtSource that LoadData stored, so
        /// LoadData must run before any lookup, insert or edit.
        /// </summary>
        private int PmtReasonTypeID { get { return this.MyLoc.GetPmtReasonTypeID(this.PmtType, this.PmtSource); } }

        private object Value { get { return this.ReasonCombo.Value; } set { this.ReasonCombo.Value = value; } }
        #endregion

        #region Public Methods
        /// <summary>
        /// Items are appended and nothing is cleared, so calling this twice lists each reason
        /// twice.
        /// </summary>
        public void LoadData(PmtType type, PmtSource source)
        {
            this.PmtType = type;
            this.PmtSource = source;

            foreach (PmtReason reason in this.MyLoc.GetPmtReasons(type, source).OrderBy(x => x.Description))
            {
                this.ReasonCombo.Items.Add(reason.ID, reason.Description);
            }
        }

        /// <summary>
        /// Returns false only when an empty value is required or the user declines to add typed
        /// text as a new reason. For example, typing "Damaged" and answering Yes adds it through
        /// AddReason and returns true.
        /// </summary>
        public bool CheckValue()
        {
            // Check if a value was specified
            if (this.Value == null || this.Value.ToString().Length == 0)
            {
                // Exit if required and manual adjustments being processed
                if (this.MyLoc.ForceAdjReason && this.PmtType == PmtType.PmtClaim && this.PmtSource == PmtSource.Manual)
                {
                    // A reason is mandatory only for manual payment claims at a location with
                    // ForceAdjReason set.
                    return false;
                }

                // Not required or not manual, it is OK to leave empty
                return true;
            }

            // Exit - No need to add a new reason
            if (this.Value.ToString().IsNumeric())
            {
                // A numeric value is taken as the ID of a reason already listed.
                return true;
            }

            // Query to continue
            if (!Methods.GetYesNo($"It appears you are trying to add a new {this.MyLoc.GetPmtReasonType(this.PmtReasonTypeID)} Reason.  Is this what you want to do?", $"New {this.MyLoc.GetPmtReasonType(this.PmtReasonTypeID)} Reason", false))
            {
                return false;
            }

            // Add the new reason
            this.AddReason(this.Value.ToString());

            return true;
        }

        public void Clear()
        {
            // The text is cleared as well as the value, because typed text can remain after the
            // value is nulled.
            this.Value = null;
            this.ReasonCombo.Text = "";
        }

        /// <summary>
        /// With no description, the user is prompted, and a cancelled or empty answer does nothing.
        /// A description matching an existing reason selects that reason and inserts nothing.
        /// </summary>
        public void AddReason(string description = "")
        {
            // Query for the description, if not passed
            if (description.Length == 0)
            {
                Saved value = Methods.GetValueSaved($"New {this.MyLoc.GetPmtReasonType(this.PmtReasonTypeID)} Reason", "");

                if (!value.Value) { return; }
                if (value.Data.Length == 0) { return; }

                description = value.Data;
            }
            
            // See if this description already exists
            PmtReason reason = this.MyLoc.CheckPmtReason(description, this.PmtReasonTypeID);

            // Reason exists, exit after syncing to exiting value
            if (reason != null)
            {
                this.Value = reason.ID;
                return;
            }

            // Insert new reason and get the new PK
            int id = this.MyLoc.InsertPmtReason(description, this.PmtReasonTypeID);

            // Add to combo
            if (id > 0)
            {
                // A new item goes to the end of the list, not into the sorted order from LoadData.
                // When the id is 0 or less, the combo is left unchanged.
                this.ReasonCombo.Items.Add(id, description);
                this.Value = id;
            }
        }
        #endregion

        #region Events - Page Controls
        private void ReasonCombo_TextChanged(object sender, EventArgs e)
        {
            this.OnTextValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ReasonCombo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnEnterKey?.Invoke(this, e);
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            this.OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            // Called with no description, so it always prompts.
            this.AddReason();

            this.OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            this.OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            // The combo's items are not reloaded afterwards, so edits made there do not appear in
            // this list.
            this.TheUser.MainPresenter.EditPmtReasons(this.PmtReasonTypeID);

            this.OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
