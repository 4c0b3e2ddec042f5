/*
 * Loads one reminder for a patient into the form, or prepares a blank one, and writes it back
 * through the data-access object when the user saves. Initialize must run first: it sets the
 * data-access object, patient and ID that Save and delete use. An ID above zero means an existing
 * reminder. Saving first stores the description and date, then records the sent state. The Saved
 * flag tells the code that opened the form whether anything changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorroTra.Properties;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Displays and allows editing of patient reminders
    /// </summary>
    public partial class ReminderView : System.Windows.Forms.UserControl
    {
        public ReminderView()
        {
            InitializeComponent();
        }

        public void Initialize(IEhrDataAccess db, int patientId, int id)
        {
            Db = db;
            PatientID = patientId;
            ID = id;
            datDate.Value = null;
            datSent.Value = null;
            datSent.Enabled = false;

            // The three fixed choices come first. The patient's stored communication preference,
            // when it is not empty, is merged in through AddToList.
            var methods = new List<string> { "Mail", "Email", "Phone" };
            var commPref = db.GetCommPref(PatientID);
            if (commPref != null && commPref.CommPref.Length > 0)
            {
                methods.AddToList(commPref.CommPref, true);
            }
            txtMethod.DataSource = methods;

            if (ID > 0)
            {
                CydeVo.Model.Reminder r = null;
                using (var reminders = new MessageBp(db.DbConnStr))
                {
                    // All of the patient's reminders are loaded and then filtered by ID. If none
                    // matches, the fields stay blank and the Delete button stays visible.
                    var results = reminders.GetReminders(PatientID).Where(x => x.ID == ID);
                    if (results.Any())
                    {
                        r = results.First();
                    }
                }
                if (r != null)
                {
                    if (r.ReminderDate != null)
                    {
                        datDate.Value = r.ReminderDate.Value;
                    }
                    txtDescription.Text = r.Description;
                    chkSent.Checked = r.Sent;
                    // The sent date is only enabled and filled when the reminder was marked sent.
                    // Otherwise the editor keeps the null and disabled state set above.
                    if (chkSent.Checked)
                    {
                        datSent.Enabled = true;
                        if (r.DateSent != null)
                        {
                            datSent.Value = r.DateSent.Value;
                        }
                    }
                }
            }
            else
            {
                // A new reminder defaults to today's date. It has nothing stored to delete yet, so
                // the Delete button is hidden.
                datDate.Value = DateTime.Now.Date;
                btnDelete.Visible = false;
            }
        }

        public bool Saved { get; private set; }

        public int ID { get; private set; }

        private IEhrDataAccess Db { get; set; }

        private int PatientID { get; set; }

        /// <summary>
        /// Returns true only after writing. An empty description returns false without a message,
        /// so the form stays open.
        /// </summary>
        private bool Save()
        {
            DateTime? date = null;
            if (datDate.Value != null)
            {
                // Only the date part is kept for the reminder date. The sent date below keeps its
                // time as well, matching its date-and-time input mask.
                date = datDate.DateTime.Date;
            }
            if (CydeVo.Extensions.IsNullOrEmpty(txtDescription.Text))
            {
                return false;
            }
            else
            {
                if (chkSent.Checked && txtMethod.Text.Length == 0)
                {
                    Methods.DisplayMsg("Please specify the method the reminder was sent to the patient.", "", false);
                    return false;
                }
                if (ID > 0)
                {
                    Db.UpdateReminder(ID, txtDescription.Text, date);
                }
                else
                {
                    ID = Db.InsertReminder(PatientID, txtDescription.Text, date);
                }
                // The reminder is already written at this point. A missing method was caught
                // before anything was written, and saving again after an insert updates the stored
                // ID rather than inserting a second one.
                if (chkSent.Checked)
                {
                    DateTime? datesent = null;
                    if (datSent.Value != null)
                    {
                        datesent = datSent.DateTime;
                    }
                    Db.ReminderSent(ID, datesent, txtMethod.Text);
                }
                else
                {
                    // Unchecking Sent on save clears the stored sent state.
                    Db.ReminderNotSent(ID);
                }
                return true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saved is set and the host form closed only on success. A failed save leaves the user
            // in the form.
            if (Save())
            {
                Saved = true;
                ParentForm.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Methods.GetYesNo("Are you certain you would like to delete this reminder?", "Delete Reminder", false))
            {
                Db.DeleteReminder(ID);
                // Saved is also set after a delete, so the caller sees that the stored data
                // changed.
                Saved = true;
                ParentForm.Close();
            }
        }

        private void chkSent_CheckedChanged(object sender, EventArgs e)
        {
            datSent.Enabled = chkSent.Checked;
        }
    }
}
