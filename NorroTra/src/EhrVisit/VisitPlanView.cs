/*
 * Lets a visit's plan be edited as HTML next to a checklist of restrictions, and writes changes
 * back into the visit data. Initialize must run before anything but DescriptionVisible. It stores
 * the visit data that Db, the handlers and the placeholder lookup read. It fills the checklist
 * from setup text plus the visit's own restrictions, then loads the starting plan text into an
 * editor it creates in PlanPanel. Plan edits and checked or unchecked restrictions are saved to
 * the visit and then reported through OnValueChanged.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    public class VisitPlanView : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden by Initialize when neither setup nor visit has restrictions; PlanPanel is docked
        /// Fill, so the editor then takes the freed height.
        /// </summary>
        internal Panel RestrictionsPanel;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal RestrictionsView Restrictions;
        private Panel PlanPanel;
        private Infragistics.Win.Misc.UltraLabel DescriptionLabel;

        public VisitPlanView()
        {
            InitializeComponent();
        }

        public event EventHandler OnValueChanged;

        public bool DescriptionVisible
        {
            get { return DescriptionLabel.Visible; }
            set { DescriptionLabel.Visible = value; }
        }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db
        {
            get { return Vd.Db; }
        }

        /// <summary>
        /// Rebuilt on each Initialize from the numeric pieces of the visit's PlanID value, plus 0
        /// when a follow-up plan is generated.
        /// </summary>
        private List<int> PlanIds { get; set; }

        private NoteModuleHtmlView PlanEditor;

        public void Initialize(IVisitData vd, int noteModuleId, int viewIdx)
        {
            Vd = vd;
            PlanIds = new List<int>();

            var restrictions = new List<string>();
            foreach (TpText tpt in Db.GetTpText("Restrictions"))
            {
                restrictions.Add(tpt.Value);
            }
            // Either source alone keeps the panel: no setup text but one restriction already on
            // the visit still shows it.
            if (restrictions.Count == 0 && vd.Restrictions.Count == 0)
            {
                RestrictionsPanel.Visible = false;
            }
            else
            {
                Restrictions.Initialize(restrictions, vd.Restrictions);
                Restrictions.OnChecked += Restrictions_Checked;
                Restrictions.OnUnchecked += Restrictions_Unchecked;
                Restrictions.OnAdd += Restrictions_Add;
            }

            string s = vd.GetVisitValue("PlanID");
            if (s.Length > 0)
            {
                // Each piece RemoveCommas yields is kept only if IsNumeric accepts it; other
                // pieces are dropped silently.
                foreach (string p in s.RemoveCommas())
                {
                    if (p.IsNumeric()) PlanIds.Add(Convert.ToInt32(p));
                }
            }

            s = vd.GetText("Plan");
            // With no saved plan text, follow-up text is built from the next appointment unless
            // the visit has a PlanCleared value.
            if (s.Length == 0)
            {
                if (vd.NextAppt.HasValue && !vd.CheckVisitValue("PlanCleared"))
                {

                    s = VisitHelpers.GetPlanFollowUp(vd.NextAppt);
                    PlanIds.Add(0);
                }
            }

            PlanEditor = new NoteModuleHtmlView();
            PlanPanel.Controls.Add(PlanEditor);
            PlanEditor.Dock = DockStyle.Fill;
            PlanEditor.Initialize(Vd, noteModuleId, viewIdx, "Plan", "", "", false, false);
            PlanEditor.LoadList();
            // Handlers are attached before WriteText, so if assigning Html raises OnHtmlChanged,
            // the starting text is saved to the visit and reported like an edit.
            PlanEditor.OnHtmlChanged += PlanEditor_OnHtmlChanged;
            PlanEditor.OnPlaceholderClicked += PlanEditor_OnPlaceholderClicked;
            WriteText(s.RemovePipes());
        }

        private void PlanEditor_OnHtmlChanged(Object sender, TextEventArgs e)
        {
            Vd.SetText(Constants.Plan, PlanEditor.Html, "text");
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Non-numeric IDs leave i at 0, so only numeric negatives reach the PhType branch and "m"
        /// IDs fall through to the lookups below. A negative ID selects a PhType by its absolute
        /// value, "-3" giving 3; "m12" asks for micro-note placeholder 12; a positive number asks
        /// for a note-module placeholder. An ID of "0", a lookup with MergeField ID 0, or an empty
        /// formatted result leaves Description as it was.
        /// </summary>
        private void PlanEditor_OnPlaceholderClicked(Object sender, PhEventArgs e)
        {
            if (e.ID.Length == 0) return;

            string ph = "";
            int i = 0;
            if (e.ID.IsNumeric())
            {
                i = Convert.ToInt32(e.ID);
            }
            if (i < 0)
            {
                ph = Vd.FormatHtml((PhType)(-i), e.Description, e.CurrentValue);
                if (ph.Length > 0)
                {
                    e.Description = ph;
                }
                return;
            }

            MergeField d = null;
            if (e.ID.StartsWith("m") && e.ID.Replace("m", "").IsNumeric())
            {
                d = new MergeField(MyLoc.GetMicroNotePlaceholder(Convert.ToInt32(e.ID.Replace("m", ""))));
            }
            else if (i > 0)
            {
                d = new MergeField(MyLoc.GetNoteModulePlaceholder(i));
            }
            if (d == null) return;
            if (d.ID == 0) return;
            ph = Vd.FormatHtml(d, e.CurrentValue);
            if (ph.Length > 0)
            {
                e.Description = ph;
            }
        }

        /// <summary>
        /// The caret is moved to the end so typing continues after the loaded text.
        /// </summary>
        private void WriteText(List<string> values)
        {
            PlanEditor.Html = values.AddBr();
            PlanEditor.Focus();
            PlanEditor.CursorAtEnd();
        }

        private void Restrictions_Checked(object sender, TextEventArgs e)
        {
            Vd.AddRestriction(e.Value);
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        private void Restrictions_Unchecked(object sender, TextEventArgs e)
        {
            Vd.RemoveRestriction(e.Value);
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// An empty entry, or one already on the visit, is ignored. Accepted text goes to the
        /// checklist and the visit at once. It is written to setup, where later Initialize calls
        /// list it, only if the user answers yes.
        /// </summary>
        private void Restrictions_Add(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            string restriction = Methods.GetValue("Add Restriction", "", "", 500);
            if (restriction.Length > 0)
            {
                if (!Vd.Restrictions.Contains(restriction))
                {
                    Restrictions.AddValue(restriction);
                    Vd.AddRestriction(restriction);
                    if (Methods.GetYesNo($"Would you like to save '{restriction}' in the system setup?", "New Restriction"))
                    {
                        Db.InsertTpText("Restrictions", 0, restriction);
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added PlanPanel, RestrictionsPanel, DescriptionLabel; Windows Forms docks
        /// the last-added first, so the label sits at top, restrictions below it, and the plan
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.RestrictionsPanel = new Panel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Restrictions = new RestrictionsView();
            this.PlanPanel = new Panel();
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RestrictionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RestrictionsPanel
            // 
            this.RestrictionsPanel.Controls.Add(this.UltraLabel2);
            this.RestrictionsPanel.Controls.Add(this.Restrictions);
            this.RestrictionsPanel.Dock = DockStyle.Top;
            this.RestrictionsPanel.Location = new System.Drawing.Point(0, 29);
            this.RestrictionsPanel.Name = "RestrictionsPanel";
            this.RestrictionsPanel.Size = new System.Drawing.Size(850, 123);
            this.RestrictionsPanel.TabIndex = 193;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(3, 3);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(86, 19);
            this.UltraLabel2.TabIndex = 190;
            this.UltraLabel2.Text = "Restrictions";
            // 
            // Restrictions
            // 
            this.Restrictions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Restrictions.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Restrictions.Location = new System.Drawing.Point(95, 3);
            this.Restrictions.Margin = new Padding(4);
            this.Restrictions.MinimumSize = new System.Drawing.Size(225, 50);
            this.Restrictions.Name = "Restrictions";
            this.Restrictions.Size = new System.Drawing.Size(710, 103);
            this.Restrictions.TabIndex = 191;
            // 
            // PlanPanel
            // 
            this.PlanPanel.Dock = DockStyle.Fill;
            this.PlanPanel.Location = new System.Drawing.Point(0, 152);
            this.PlanPanel.Name = "PlanPanel";
            this.PlanPanel.Size = new System.Drawing.Size(850, 190);
            this.PlanPanel.TabIndex = 194;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Dock = DockStyle.Top;
            this.DescriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Padding = new System.Drawing.Size(10, 5);
            this.DescriptionLabel.Size = new System.Drawing.Size(850, 29);
            this.DescriptionLabel.StyleSetName = "LargeMenuHeader";
            this.DescriptionLabel.TabIndex = 195;
            this.DescriptionLabel.Text = "Plan";
            this.DescriptionLabel.Visible = false;
            // 
            // VisitPlanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.PlanPanel);
            this.Controls.Add(this.RestrictionsPanel);
            this.Controls.Add(this.DescriptionLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = "VisitPlanView";
            this.Size = new System.Drawing.Size(850, 342);
            this.RestrictionsPanel.ResumeLayout(false);
            this.RestrictionsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
