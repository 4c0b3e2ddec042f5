/*
 * Shows a patient's reminders in a grid and edits that patient's communication preference and its
 * contact value. Initialize must run after construction: it stores the data access object and
 * patient id that every later call reads, fills the preference list, then loads the saved
 * preference and the reminder rows. Picking or leaving the preference combo refills the value box
 * from the patient record and saves both fields, while leaving the value box saves them as typed.
 * Grid buttons, row double-click and the Add tool open a modal reminder dialog or delete a row,
 * then reload the grid.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    public partial class RemindersView : UserControl, ZendeTor.ICtrlView
    {
        public event EventHandler OnComplete;
        public bool CanClose { get; set; }

        public RemindersView() {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            TbmMain.SetToolImage("close", "close");
            TbmMain.SetToolImage("add", "add");
            // Loading stays true until Initialize has filled the editors.
            this.Loading = true; 
        }

        /// <summary>
        /// Db and PatientID are assigned first because LoadCommPref and LoadData read them.
        /// </summary>
        public void Initialize(ZendeTor.IEhrDataAccess db, int patientId)
        {
            Db = db;
            PatientID = patientId;

            // The blank first item lets the user select no preference.
            CommPrefEditor.Items.Add(new ValueListItem(""));
            CommPrefEditor.Items.Add(new ValueListItem("Mail"));
            CommPrefEditor.Items.Add(new ValueListItem("Email"));
            CommPrefEditor.Items.Add(new ValueListItem("Phone"));
            CommPrefEditor.Items.Add(new ValueListItem("Mobile Phone"));
            CommPrefEditor.Items.Add(new ValueListItem("Home Phone"));

            LoadCommPref();
            LoadData();

            Loading = false;
        }

        public void CloseControl()
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private ZendeTor.IEhrDataAccess Db { get; set; }
        private bool Loading { get; set; }
        private int PatientID { get; set; }

        private void LoadCommPref()
        {
            PatientCommPref c = Db.GetCommPref(PatientID);
            // With no stored preference both editors keep their empty defaults.
            if (c == null) return;

            CommPrefEditor.Text = c.CommPref;
            ValueEditor.Text = c.Value;
        }

        private void LoadData()
        {
            ReminderGrid.SetGridDt(Methods.ObjListToDt(Db.GetReminders(PatientID)));
        }

        /// <summary>
        /// An ID of 0 comes from the Add tool and opens the dialog for a new reminder; the grid
        /// reloads only when the dialog reports Saved.
        /// </summary>
        private void EditReminder(int ID)
        {
            using (var pForm = new ZendeTor.ControlForm())
            {
                using (var reminderView = new ReminderView())
                {
                    pForm.InitializeForm(reminderView, "Reminder");
                    reminderView.Initialize(Db, PatientID, ID);
                    pForm.ShowDialog();
                    if (reminderView.Saved) LoadData();
                }
            }
        }

        /// <summary>
        /// Matches the combo text case-insensitively; text that fits no case, including blank,
        /// leaves the value box as it is, but Save still runs.
        /// </summary>
        private void UpdateValue()
        {
            var pat = Db.GetPatient(PatientID);
            switch (CommPrefEditor.Text.ToLower())
            {
                case "home phone":
                    if (pat != null && pat.HomePhone.Length > 0) ValueEditor.Text = pat.HomePhone.FormatPhone(true);
                    break;
                case "phone":
                    // For a missing patient the value box is left unchanged.
                    if (pat == null) break;
                    string p = string.Empty;
                    // Both numbers give "Home: …, Mobile: …"; only a mobile number gives "Mobile:
                    // …" with no leading comma; neither clears the value box to empty.
                    if (pat.HomePhone.Length > 0) p = $"Home: {pat.HomePhone.FormatPhone(true)}";

                    if (pat.CellPhone.Length > 0)
                        p = $"{p}{(p.Length > 0 ? ", " : "")}Mobile: {pat.CellPhone.FormatPhone(true)}";

                    ValueEditor.Text = p;
                    break;
                case "mobile phone":
                    if (pat != null && pat.CellPhone.Length > 0)
                        ValueEditor.Text = pat.CellPhone.FormatPhone(true);
                    break;
                case "email":
                    if (pat != null) ValueEditor.Text = pat.Email;
                    break;
                case "mail":
                    ValueEditor.Text = "(Address on file)";
                    break;
            }
            Save();
        }

        /// <summary>
        /// Always returns true, whatever the update does.
        /// </summary>
        private bool Save() 
        {
            Db.UpdateCommPref(PatientID, CommPrefEditor.Text, ValueEditor.Text);
            return true;
        }

        private void ValueEditor_Leave(object sender, EventArgs e)
        {
            Save(); 
        }

        /// <summary>
        /// Both this and AfterCloseUp call UpdateValue, so picking from the list and then tabbing
        /// away refills and saves twice.
        /// </summary>
        private void CommPrefEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            UpdateValue();
            this.ShowDefaultCursor();
        }

        private void CommPrefEditor_AfterCloseUp(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            UpdateValue();
            this.ShowDefaultCursor();
        }

        private void ReminderGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var gridBand = e.Layout.Bands[0];
            Ultra.HideGridCols(gridBand);
            Ultra.ShowGridCols(gridBand, new[] {"ReminderDate", "Description", "Sent", "DateSent" });
            Ultra.AllowGridMultiLine(ReminderGrid, 5);

            // The guards keep a repeated layout pass from adding duplicate button columns; edit is
            // moved to the first position.
            if (!gridBand.Columns.Exists("delete")) gridBand.Columns.Add("delete");
            if (!gridBand.Columns.Exists("edit"))
            {
                gridBand.Columns.Add("edit");
                gridBand.Columns["edit"].Header.VisiblePosition = 0;
            }

            gridBand.GetColumn("ReminderDate").FormatDateColumn("Reminder Date");
            gridBand.GetColumn("DateSent").FormatDateColumn("Date Sent");
            Ultra.SizeUltraGrid(ReminderGrid, true, true, true, true, false, false);

            gridBand.FormatFuncCol("edit", Methods.GetAppImage("edit"));
            gridBand.FormatFuncCol("delete", Methods.GetAppImage("delete"));
        }

        private void ReminderGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            // The row's id is read with GId and passed on as the reminder to edit.
            if (e.Cell.Column.Key == "edit") EditReminder(e.Cell.Row.GId());

            if (e.Cell.Column.Key == "delete")
            {
                // The grid is reloaded so the deleted row disappears.
                Db.DeleteReminder(e.Cell.Row.GId());
                LoadData();
            }

            this.ShowDefaultCursor();
        }

        private void ReminderGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditReminder(e.Row.GId());
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            // Raises the same event as CloseControl.
            if (e.Tool.Key == "close") OnComplete?.Invoke(this, EventArgs.Empty);
            if (e.Tool.Key == "add") EditReminder(0);

            this.ShowDefaultCursor();
        }
    }
}
