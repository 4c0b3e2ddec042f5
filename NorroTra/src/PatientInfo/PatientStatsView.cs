/*
 * Shows one patient's visit statistics in a small WinForms panel: first and last visit dates,
 * year-to-date visits, future appointment count and next appointment. Initialize stores the
 * patient id and fills the labels, and every later read of patient data goes through that id, so
 * it should be called first. The two date buttons ask for a date, save it through PatientBp,
 * reload the stats and refill the labels. The refresh button loads nothing itself; it only raises
 * OnRefreshStats for the host to handle.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using ZendeTor;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public class PatientStatsView : UserControl
    {
        private IContainer components;

        private UltraLabel UltraLabel14;

        private UltraLabel UltraLabel2;

        private UltraLabel UltraLabel1;

        private UltraLabel UltraLabel9;

        private UltraLabel UltraLabel10;

        private UltraButton LastVisitButton;

        private UltraLabel lblFirstVisitDate;
        private UltraButton FirstVisitButton;

        private UltraLabel lblLastVisitDate;

        private UltraLabel lblYTDVisits;

        private UltraLabel lblNextAppt;

        private UltraLabel lblFutureAppts;

        private UltraButton RefreshButton;

        private UltraToolTipManager ToolTipManager;

        private IUserInfo TheUser => Constants.TheUser;

        private int PatientID { get; set; }

        /// <summary>
        /// GetMyPatient is called each time this property is read, so the control holds no patient
        /// reference of its own and follows whatever PatientID is set to.
        /// </summary>
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);

        public PatientStatsView()
        {
            InitializeComponent();
        }

        public void Initialize(int patientId)
        {
            PatientID = patientId;
            LoadData();
        }

        private void LoadData()
        {
            // The stats date is preferred and the patient's own date is the fallback; if both are
            // null the label is not touched and keeps any earlier text.
            if (PatientData.GetPatientStats(false).FirstVisitDate.HasValue)
            {
                Methods.SetLabelText(lblFirstVisitDate, PatientData.GetPatientStats(false).FirstVisitDate.Value.NiceDate(), "");
            }
            else if (PatientData.FirstVisitDate.HasValue)
            {
                Methods.SetLabelText(lblFirstVisitDate, PatientData.FirstVisitDate.Value.NiceDate(), "");
            }
            if (PatientData.GetPatientStats(false).LastVisitDate.HasValue)
            {
                Methods.SetLabelText(lblLastVisitDate, PatientData.GetPatientStats(false).LastVisitDate.Value.NiceDate(), "");
            }
            else if (PatientData.LastVisitDate.HasValue)
            {
                Methods.SetLabelText(lblLastVisitDate, PatientData.LastVisitDate.Value.NiceDate(), "");
            }
            // These three labels are always written, with no null check, unlike the two dates
            // above.
            Methods.SetLabelText(lblYTDVisits, PatientData.GetPatientStats(false).YtdVisits.ToString(), "");
            Methods.SetLabelText(lblFutureAppts, PatientData.GetPatientStats(false).FutureAppts.ToString(), "");
            Methods.SetLabelText(lblNextAppt, PatientData.GetPatientStats(false).NextApptDateTime, "");
        }

        private void FirstVisitButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            DateResult date = Methods.GetDate("First Visit Date", $"Select the first visit date for {PatientData.Name}", PatientData.FirstVisitDate, DateTime.Now, ParentForm);
            // A cancelled dialog or an empty date skips the update, and the stored data stays as
            // it was.
            if (date.Success && date.Date.HasValue)
            {
                try
                {
                    // The PatientBp instance is disposed before the stats reload, so the save is
                    // finished before anything is read back.
                    using (PatientBp patientBp = new PatientBp(TheUser.ConnectionString))
                    {
                        patientBp.UpdatePatientFirstVisitDate(PatientData.PatientID, date.Date.Value);
                    }
                    // The stats are reloaded with true before LoadData, so the labels show the
                    // saved date and not the earlier stats.
                    PatientData.LoadPatientStats(true);
                    LoadData();
                }
                catch (Exception exception)
                {
                    // Any failure in the save, reload or refill is shown as a message, and the
                    // cursor is still reset below.
                    Methods.DisplayMsg(exception.Message, "Update Data Issue", false);
                }
            }
            this.ShowDefaultCursor();
        }

        private void LastVisitButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            DateResult date = Methods.GetDate("Last Visit Date", $"Select the last visit date for {PatientData.Name}", PatientData.LastVisitDate, DateTime.Now, ParentForm);
            if (date.Success && date.Date.HasValue)
            {
                try
                {
                    using (PatientBp patientBp = new PatientBp(TheUser.ConnectionString))
                    {
                        patientBp.UpdatePatientLastVisitDate(PatientData.PatientID, date.Date.Value);
                    }
                    PatientData.LoadPatientStats(true);
                    LoadData();
                }
                catch (Exception exception)
                {
                    Methods.DisplayMsg(exception.Message, "Update Data Issue", false);
                }
            }
            this.ShowDefaultCursor();
        }

        public event EventHandler OnRefreshStats;

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // With no subscriber nothing happens. Handlers run synchronously, so the wait cursor
            // stays up while they work.
            this.OnRefreshStats?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip manager, which is passed in when it is created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientStatsView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Refresh patient stats", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.LastVisitButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFirstVisitDate = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.FirstVisitButton = new Infragistics.Win.Misc.UltraButton();
            this.lblLastVisitDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblYTDVisits = new Infragistics.Win.Misc.UltraLabel();
            this.lblNextAppt = new Infragistics.Win.Misc.UltraLabel();
            this.lblFutureAppts = new Infragistics.Win.Misc.UltraLabel();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.SuspendLayout();
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(6, 9);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(106, 19);
            this.UltraLabel14.TabIndex = 87;
            this.UltraLabel14.Text = "First Visit Date";
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(6, 43);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(105, 19);
            this.UltraLabel2.TabIndex = 84;
            this.UltraLabel2.Text = "Last Visit Date";
            appearance.Image = resources.GetObject("appearance1.Image");
            this.LastVisitButton.Appearance = appearance;
            this.LastVisitButton.AutoSize = true;
            this.LastVisitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.LastVisitButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LastVisitButton.Location = new System.Drawing.Point(274, 42);
            this.LastVisitButton.Name = "LastVisitButton";
            this.LastVisitButton.ShowFocusRect = false;
            this.LastVisitButton.Size = new System.Drawing.Size(22, 22);
            this.LastVisitButton.StyleSetName = "ButtonLink";
            this.LastVisitButton.TabIndex = 79;
            this.LastVisitButton.Click += new System.EventHandler(LastVisitButton_Click);
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(6, 77);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel1.TabIndex = 83;
            this.UltraLabel1.Text = "YTD Visits";
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(6, 111);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(107, 19);
            this.UltraLabel9.TabIndex = 85;
            this.UltraLabel9.Text = "# Future Appts";
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblFirstVisitDate.Appearance = appearance2;
            this.lblFirstVisitDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblFirstVisitDate.Location = new System.Drawing.Point(118, 5);
            this.lblFirstVisitDate.Name = "lblFirstVisitDate";
            this.lblFirstVisitDate.Size = new System.Drawing.Size(148, 26);
            this.lblFirstVisitDate.TabIndex = 76;
            this.lblFirstVisitDate.Tag = "FirstVisitDate";
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(6, 145);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(110, 19);
            this.UltraLabel10.TabIndex = 86;
            this.UltraLabel10.Text = "Next Appt Date";
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.FirstVisitButton.Appearance = appearance3;
            this.FirstVisitButton.AutoSize = true;
            this.FirstVisitButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.FirstVisitButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FirstVisitButton.Location = new System.Drawing.Point(274, 8);
            this.FirstVisitButton.Name = "FirstVisitButton";
            this.FirstVisitButton.ShowFocusRect = false;
            this.FirstVisitButton.Size = new System.Drawing.Size(22, 22);
            this.FirstVisitButton.StyleSetName = "ButtonLink";
            this.FirstVisitButton.TabIndex = 77;
            this.FirstVisitButton.Click += new System.EventHandler(FirstVisitButton_Click);
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblLastVisitDate.Appearance = appearance4;
            this.lblLastVisitDate.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblLastVisitDate.Location = new System.Drawing.Point(118, 39);
            this.lblLastVisitDate.Name = "lblLastVisitDate";
            this.lblLastVisitDate.Size = new System.Drawing.Size(148, 26);
            this.lblLastVisitDate.TabIndex = 78;
            this.lblLastVisitDate.Tag = "LastVisitDate";
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lblYTDVisits.Appearance = appearance5;
            this.lblYTDVisits.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblYTDVisits.Location = new System.Drawing.Point(118, 73);
            this.lblYTDVisits.Name = "lblYTDVisits";
            this.lblYTDVisits.Size = new System.Drawing.Size(148, 26);
            this.lblYTDVisits.TabIndex = 80;
            this.lblYTDVisits.Tag = "YTDVisits";
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.lblNextAppt.Appearance = appearance6;
            this.lblNextAppt.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblNextAppt.Location = new System.Drawing.Point(118, 141);
            this.lblNextAppt.Name = "lblNextAppt";
            this.lblNextAppt.Size = new System.Drawing.Size(148, 26);
            this.lblNextAppt.TabIndex = 82;
            this.lblNextAppt.Tag = "NextAppt";
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.lblFutureAppts.Appearance = appearance7;
            this.lblFutureAppts.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblFutureAppts.Location = new System.Drawing.Point(118, 107);
            this.lblFutureAppts.Name = "lblFutureAppts";
            this.lblFutureAppts.Size = new System.Drawing.Size(148, 26);
            this.lblFutureAppts.TabIndex = 81;
            this.lblFutureAppts.Tag = "FutureAppts";
            appearance8.Image = Properties.Resources.sync_alt;
            this.RefreshButton.Appearance = appearance8;
            this.RefreshButton.AutoSize = true;
            this.RefreshButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.RefreshButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RefreshButton.Location = new System.Drawing.Point(274, 143);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.ShowFocusRect = false;
            this.RefreshButton.Size = new System.Drawing.Size(22, 22);
            this.RefreshButton.StyleSetName = "ButtonLink";
            this.RefreshButton.TabIndex = 88;
            ultraToolTipInfo.ToolTipText = "Refresh patient stats";
            this.ToolTipManager.SetUltraToolTip(this.RefreshButton, ultraToolTipInfo);
            this.RefreshButton.Click += new System.EventHandler(RefreshButton_Click);
            this.ToolTipManager.ContainingControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.LastVisitButton);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.lblFirstVisitDate);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.FirstVisitButton);
            this.Controls.Add(this.lblLastVisitDate);
            this.Controls.Add(this.lblYTDVisits);
            this.Controls.Add(this.lblNextAppt);
            this.Controls.Add(this.lblFutureAppts);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientStatsView";
            this.Size = new System.Drawing.Size(300, 172);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
