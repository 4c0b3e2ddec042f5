/*
 * A patient quick-action menu control. The constructor builds four docked areas: a name label, a
 * panel of today's appointment actions, a balance panel that starts hidden, and a scrolling panel
 * of the other tools. AddTool registers each button in Tools under its key. Initialize then sets
 * which tools show from the caller's permissions, LoadData fills in the patient and the three
 * configurable tools, and LoadBalance fills and reveals the balance figures. A click on a tool
 * raises OnButtonClick with the button's current Tag, a click on the name raises OnClose, and View
 * Balance raises OnViewBalance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CydeVo.Model;
using ZendeTor;

namespace CalroRio
{
    /// <summary>
    /// The patient quick-action menu that MainView builds for a patient and hosts in a popup. Each
    /// button carries the key that MainPresenter.PopupMenuToolClick dispatches on; a click raises
    /// OnButtonClick with that key.
    /// </summary>
    public class PatientPopupMenuView : UserControl, IPatientPopupMenuView
    {
        public event EventHandler<ValueEventArgs> OnButtonClick;
        public event EventHandler OnViewBalance;
        public event EventHandler OnClose;

        /// <summary>
        /// Each key maps to one button. The Tools[key] indexers used by Initialize, LoadData and
        /// the card and config members throw for a key that AddTool never added, while DisableTool
        /// and HideTool check for the key first. Adding the same key twice would replace the entry
        /// here but leave the first button in its panel.
        /// </summary>
        private readonly Dictionary<string, UltraButton> Tools = new Dictionary<string, UltraButton>();
        private readonly UltraLabel NameLabel = new UltraLabel();
        private readonly FlowLayoutPanel TodayPanel = new FlowLayoutPanel();
        private readonly FlowLayoutPanel BalancePanel = new FlowLayoutPanel();
        private readonly FlowLayoutPanel ToolPanel = new FlowLayoutPanel();
        private readonly UltraLabel PatBalLabel = new UltraLabel();
        private readonly UltraLabel TotBalLabel = new UltraLabel();
        private readonly UltraLabel CreditLabel = new UltraLabel();

        public PatientPopupMenuView()
        {
            Size = new Size(420, 360);
            BackColor = Color.White;

            NameLabel.Dock = DockStyle.Top;
            NameLabel.Height = 26;
            NameLabel.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            NameLabel.Click += (s, e) => OnClose?.Invoke(this, EventArgs.Empty);

            // Both top panels size themselves to their buttons, and the tool panel fills whatever
            // height remains below them.
            TodayPanel.Dock = BalancePanel.Dock = DockStyle.Top;
            TodayPanel.AutoSize = BalancePanel.AutoSize = true;
            ToolPanel.Dock = DockStyle.Fill;
            ToolPanel.AutoScroll = true;

            foreach (var label in new[] { PatBalLabel, TotBalLabel, CreditLabel })
            {
                label.AutoSize = true;
                BalancePanel.Controls.Add(label);
            }
            var viewBalance = new UltraButton { Text = "View Balance", AutoSize = true };
            viewBalance.Click += (s, e) => OnViewBalance?.Invoke(this, EventArgs.Empty);
            BalancePanel.Controls.Add(viewBalance);
            // The panel stays hidden until LoadBalance or MakeBalancePanelVisible shows it.
            BalancePanel.Visible = false;

            AddTool(TodayPanel, "checkin", "Check In");
            AddTool(TodayPanel, "noshow", "No Show");
            AddTool(TodayPanel, "resched", "Reschedule");
            AddTool(TodayPanel, "cancel", "Cancel Appt");
            AddTool(TodayPanel, "daily_note", "Daily Note");

            AddTool(ToolPanel, "sched", "Schedule");
            AddTool(ToolPanel, "sched_cal", "Schedule Calendar");
            AddTool(ToolPanel, "future", "Future Appts");
            AddTool(ToolPanel, "walkin", "Walk In");
            AddTool(ToolPanel, "cew", "Charge Entry");
            AddTool(ToolPanel, "chg_review", "Charge Review");
            AddTool(ToolPanel, "pat_pmt", "Patient Payment");
            AddTool(ToolPanel, "ledger", "Ledger");
            AddTool(ToolPanel, "acct_ldg", "Account Ledger");
            AddTool(ToolPanel, "stmt", "Statement");
            AddTool(ToolPanel, "enc", "Encounter Form");
            AddTool(ToolPanel, "edit", "Patient Info");
            AddTool(ToolPanel, "coverage", "Coverage");
            AddTool(ToolPanel, "ehr", "EHR");
            AddTool(ToolPanel, "carecalc", "Care Calc");
            AddTool(ToolPanel, "on_file", "Card on File");
            AddTool(ToolPanel, "fortis", "Fortis");
            AddTool(ToolPanel, "note", "Note");
            AddTool(ToolPanel, "task", "Task");
            AddTool(ToolPanel, "comm", "Communication");
            AddTool(ToolPanel, "msg", "Messages");
            AddTool(ToolPanel, "sms", "Text Message");
            AddTool(ToolPanel, "portal", "Portal");
            AddTool(ToolPanel, "review", "Review Request");
            AddTool(ToolPanel, "attach", "Attachments");
            AddTool(ToolPanel, "docs", "Documents");
            AddTool(ToolPanel, "chk", "Checklist");
            // These three start with no caption. Their text, image, action and visibility come
            // only from LoadToolConfig or SetToolConfig.
            AddTool(ToolPanel, "wellness", "");
            AddTool(ToolPanel, "balance", "");
            AddTool(ToolPanel, "membership", "");

            // WinForms docks controls from the last one added to the first. The name label
            // therefore takes the top edge, the today and balance panels stack beneath it, and the
            // fill panel, added first, is laid out last in the space left over.
            Controls.Add(ToolPanel);
            Controls.Add(BalancePanel);
            Controls.Add(TodayPanel);
            Controls.Add(NameLabel);
        }

        public int PatientID { get; private set; }
        public Appointment Appt { get; private set; }
        public bool HasCcOnFile { get; private set; }
        public Form SearchForm { get; set; }

        public string AvailCredit { set { CreditLabel.Text = "Credit: " + value; } }
        public string PatientBalance { set { PatBalLabel.Text = "Patient: " + value; } }
        public string TotalBalance { set { TotBalLabel.Text = "Total: " + value; } }
        public string PatientName { set { NameLabel.Text = value; } }

        public string CardOnFileCaption
        {
            get { return Tools["on_file"].Text; }
            set { Tools["on_file"].Text = value; }
        }

        public Image CardOnFileImage
        {
            get { return Tools["on_file"].Image; }
            set { Tools["on_file"].Image = value; }
        }

        public bool TodayPanelVisible
        {
            get { return TodayPanel.Visible; }
            set { TodayPanel.Visible = value; }
        }

        /// <summary>
        /// Initialize also sets the balance button's visibility, but LoadData's LoadToolConfig sets
        /// it again. Whichever of the two runs last decides whether that button shows.
        /// </summary>
        public void Initialize(bool showSched, bool canSms, bool canReview, bool canInfo, bool canEhr, bool canBc, bool fortis, bool canChecklist, bool hasCheckList)
        {
            foreach (var key in new[] { "sched", "sched_cal", "future", "walkin" })
                Tools[key].Visible = showSched;
            Tools["sms"].Visible = canSms;
            Tools["review"].Visible = canReview;
            foreach (var key in new[] { "edit", "coverage", "attach", "docs" })
                Tools[key].Visible = canInfo;
            Tools["ehr"].Visible = canEhr;
            Tools["balance"].Visible = canBc;
            Tools["fortis"].Visible = fortis;
            Tools["chk"].Visible = canChecklist;
            // The chk button stays keyed "chk" either way; only its caption tells an existing
            // checklist from a new one.
            Tools["chk"].Text = hasCheckList ? "Checklist" : "New Checklist";
        }

        public void LoadData(PatientPopupMenuConfig config)
        {
            PatientID = config.PatientID;
            PatientName = config.PatientName;
            Appt = config.Appt;
            HasCcOnFile = config.HasCardOnFile;
            SearchForm = config.SearchForm;
            TodayPanelVisible = config.OnSchedule;
            // Coverage stays visible under canInfo but is greyed out when the patient has no
            // coverage.
            Tools["coverage"].Enabled = config.HasCoverage;
            CardOnFileCaption = config.HasCardOnFile ? "Cards on File" : "Add Card on File";
            LoadToolConfig("wellness", config.Wellness);
            LoadToolConfig("balance", config.Balance);
            LoadToolConfig("membership", config.Membership);
        }

        public void DisableTool(string key)
        {
            if (Tools.ContainsKey(key)) Tools[key].Enabled = false;
        }

        public void HideTool(string key)
        {
            if (Tools.ContainsKey(key)) Tools[key].Visible = false;
        }

        public void MakeBalancePanelVisible()
        {
            BalancePanel.Visible = true;
        }

        public void SetBalanceCaption(string caption, Image img, string action)
        {
            SetToolConfig("balance", caption, img, action);
        }

        public void SetWellnessCaption(string caption, Image img, string action)
        {
            SetToolConfig("wellness", caption, img, action);
        }

        public void LoadBalance(decimal patient_balance, decimal total_balance, decimal avail_cred)
        {
            // The "C" format uses the current culture's currency. Under en-US, for example, 12.5
            // becomes "$12.50", so the label reads "Patient: $12.50".
            PatientBalance = patient_balance.ToString("C");
            TotalBalance = total_balance.ToString("C");
            AvailCredit = avail_cred.ToString("C");
            MakeBalancePanelVisible();
        }

        /// <summary>
        /// A contract tool raises its ToolConfig action as the key, so the same button adds or
        /// views the contract.
        /// </summary>
        private void LoadToolConfig(string key, ToolConfig config)
        {
            // A hidden tool keeps its earlier Tag, which at first is its key.
            if (config == null || !config.Visible)
            {
                Tools[key].Visible = false;
                return;
            }
            SetToolConfig(key, config.Caption, config.Image, config.Action);
        }

        private void SetToolConfig(string key, string caption, Image img, string action)
        {
            Tools[key].Text = caption;
            Tools[key].Image = img;
            // Replacing the Tag with the action changes what a click raises. For example, the
            // balance button raises its action string in place of "balance".
            Tools[key].Tag = action;
            Tools[key].Visible = true;
        }

        private void AddTool(Control panel, string key, string caption)
        {
            var button = new UltraButton { Text = caption, Tag = key, Size = new Size(130, 28), TextImageRelation = TextImageRelation.ImageBeforeText };
            // The Tag is read at click time, not captured when the handler is attached. A later
            // SetToolConfig therefore changes what this same handler sends.
            button.Click += (s, e) => OnButtonClick?.Invoke(this, new ValueEventArgs((string)((Control)s).Tag));
            Tools[key] = button;
            panel.Controls.Add(button);
        }
    }
}
