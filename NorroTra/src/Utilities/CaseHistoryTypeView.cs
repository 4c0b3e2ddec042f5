/*
 * Lets the user choose which intake sections to collect (complaint history, past/family/social
 * history, auto accident details, insurance information) and which facility forms to attach, then
 * closes its host form. The host creates the view, calls Initialize with the facility's forms, and
 * may preset choices with SetHistoryType, SetInsInfo and SetForms. On Continue, the checked boxes
 * are folded into a single HistoryType code, the InsInfo flag and the Forms list. Cancelled tells
 * the host which button ended the dialog.
 */
using Infragistics.Win.Misc;
using System;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Utilities
{
    public class CaseHistoryTypeView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraLabel ultraLabel1;
        private UltraButton NextButton;
        private UltraButton CancelledButton;
        private Panel TopPanel;
        private Panel NavPanel;
        private Panel FormsPanel;
        private UltraLabel ultraLabel2;
        private FlowLayoutPanel FormOptions;
        private ObranexCheckBox ComplaintEditor;
        private ObranexCheckBox AutoEditor;
        private ObranexCheckBox HistoryEditor;
        private UltraLabel ultraLabel3;
        private ObranexCheckBox InsInfoEditor;

        /// <summary>
        /// Starts out cancelled with only Complaint History checked, so closing the host window
        /// without pressing a button reads as a cancel.
        /// </summary>
        public CaseHistoryTypeView()
        {
            InitializeComponent();
            HistoryType = "CH";
            ComplaintEditor.SetValue(true);
            FormsPanel.Visible = false;
            Forms = new System.Collections.Generic.List<FacilityForm>();
            Cancelled = true;
        }

        /// <summary>
        /// Call before the view is shown. AddForm looks up checked IDs in the stored list, and each
        /// checkbox's ID comes from the form it was built for.
        /// </summary>
        public void Initialize(System.Collections.Generic.List<FacilityForm> forms) {
            FacilityForms = forms;
            if (forms.Count > 0)
            {
                FormsPanel.Visible = true;
                foreach (var form in forms.OrderBy(x => x.Description))
                {
                    var c = new ObranexCheckBox { Width = 250 };
                    c.Initialize(form.ID, form.Description, form.Intake);
                    FormOptions.Controls.Add(c);
                }
                // Gives 40 pixels per form, so three forms make the panel 120 high. With an empty
                // list the panel stays hidden.
                FormsPanel.Height = forms.Count * 40;
            }
        }

        public event EventHandler OnShowWaitCursor;
        public string HistoryType { get; private set; }
        public bool InsInfo { get; private set; }
        public System.Collections.Generic.List<FacilityForm> Forms { get; private set; }
        public bool Cancelled { get; private set; }
        bool History => HistoryEditor.Value;
        bool Auto => AutoEditor.Value;
        bool Complaints => ComplaintEditor.Value;

        private System.Collections.Generic.List<FacilityForm> FacilityForms { get; set; }

        /// <summary>
        /// Only ever checks boxes, except for the empty code, which clears the three section boxes.
        /// Boxes already checked stay checked, and an unknown code changes nothing.
        /// </summary>
        public void SetHistoryType(string code)
        {
            if (code == "CH")
            {
                ComplaintEditor.SetValue(true);
            }
            else if (code == "NPH")
            {
                HistoryEditor.SetValue(true);
                ComplaintEditor.SetValue(true);
            }
            else if (code == "AACH")
            {
                AutoEditor.SetValue(true);
                ComplaintEditor.SetValue(true);
            }
            else if (code == "AANPH")
            {
                AutoEditor.SetValue(true);
                HistoryEditor.SetValue(true);
            }
            else if (code == "")
            {
                ComplaintEditor.SetValue(false);
                AutoEditor.SetValue(false);
                HistoryEditor.SetValue(false);
            }
        }

        public void SetInsInfo(bool value) { InsInfoEditor.SetValue(value); }

        public void SetForms(System.Collections.Generic.List<int> ids)
        {
            // Every control here is a ObranexCheckBox added by Initialize. Ids not in the list
            // are unchecked.
            foreach (Control control in FormOptions.Controls)
            {
                var check = (ObranexCheckBox)control;
                check.SetValue(ids.Contains(check.ID));
            }
        }

        /// <summary>
        /// Adds the first facility form with a matching ID. An ID not in the list is ignored.
        /// </summary>
        private void AddForm(int id)
        {
            var query = FacilityForms.Where(x => x.ID == id);
            if (query.Any()) { Forms.Add(query.First()); }
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            Cancelled = false;
            // History and Auto outrank Complaints: with History and Complaints both checked the
            // code is "NPH". Complaints yields "CH" only when neither of the other two is checked.
            if (History && Auto) { HistoryType = "AANPH"; }
            else if (History) { HistoryType = "NPH"; }
            else if (Auto) { HistoryType = "AACH"; }
            else if (Complaints) { HistoryType = "CH"; }
            else { HistoryType = ""; }

            InsInfo = InsInfoEditor.Value;
            // collect forms
            foreach (Control control in FormOptions.Controls)
            {
                var check = (ObranexCheckBox)control;
                if (check.Value) { AddForm(check.ID); }
            }

            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            // Assumes the view sits inside a Form. ParentForm is null otherwise.
            this.ParentForm.Close();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            this.ParentForm.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// FormsPanel fills whatever space is left between the Top-docked and Bottom-docked panels,
        /// and that layout depends on the order the panels are added below.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.InsInfoEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ComplaintEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.AutoEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.HistoryEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.FormsPanel = new System.Windows.Forms.Panel();
            this.FormOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TopPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.FormsPanel.SuspendLayout();
            this.SuspendLayout();
            // ultraLabel1
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(27, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(308, 19);
            this.ultraLabel1.StyleSetName = "MenuHeader";
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Specify information you would like collected.";
            // NextButton
            this.NextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NextButton.Location = new System.Drawing.Point(471, 11);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(89, 29);
            this.NextButton.TabIndex = 3;
            this.NextButton.Text = "Continue";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // CancelledButton
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(376, 11);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(89, 29);
            this.CancelledButton.TabIndex = 4;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // TopPanel
            this.TopPanel.Controls.Add(this.InsInfoEditor);
            this.TopPanel.Controls.Add(this.ultraLabel3);
            this.TopPanel.Controls.Add(this.ComplaintEditor);
            this.TopPanel.Controls.Add(this.AutoEditor);
            this.TopPanel.Controls.Add(this.HistoryEditor);
            this.TopPanel.Controls.Add(this.ultraLabel1);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(572, 241);
            this.TopPanel.TabIndex = 7;
            // InsInfoEditor
            this.InsInfoEditor.AutoSize = true;
            this.InsInfoEditor.Description = "Insurance Information";
            this.InsInfoEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsInfoEditor.Location = new System.Drawing.Point(40, 197);
            this.InsInfoEditor.Name = "InsInfoEditor";
            this.InsInfoEditor.Size = new System.Drawing.Size(243, 33);
            this.InsInfoEditor.TabIndex = 11;
            // ultraLabel3
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(27, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(489, 19);
            this.ultraLabel3.StyleSetName = "MenuHeader";
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Uncheck all options if you are just granting access to the patient portal.";
            // ComplaintEditor
            this.ComplaintEditor.AutoSize = true;
            this.ComplaintEditor.Description = "Complaint History";
            this.ComplaintEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComplaintEditor.Location = new System.Drawing.Point(40, 158);
            this.ComplaintEditor.Name = "ComplaintEditor";
            this.ComplaintEditor.Size = new System.Drawing.Size(243, 33);
            this.ComplaintEditor.TabIndex = 9;
            // AutoEditor
            this.AutoEditor.AutoSize = true;
            this.AutoEditor.Description = "Auto Accident Information";
            this.AutoEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoEditor.Location = new System.Drawing.Point(40, 119);
            this.AutoEditor.Name = "AutoEditor";
            this.AutoEditor.Size = new System.Drawing.Size(243, 33);
            this.AutoEditor.TabIndex = 8;
            // HistoryEditor
            this.HistoryEditor.AutoSize = true;
            this.HistoryEditor.Description = "Past, Family, Social History";
            this.HistoryEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryEditor.Location = new System.Drawing.Point(40, 80);
            this.HistoryEditor.Name = "HistoryEditor";
            this.HistoryEditor.Size = new System.Drawing.Size(243, 33);
            this.HistoryEditor.TabIndex = 7;
            // NavPanel
            this.NavPanel.Controls.Add(this.NextButton);
            this.NavPanel.Controls.Add(this.CancelledButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 528);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(572, 53);
            this.NavPanel.TabIndex = 8;
            // FormsPanel
            this.FormsPanel.Controls.Add(this.FormOptions);
            this.FormsPanel.Controls.Add(this.ultraLabel2);
            this.FormsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormsPanel.Location = new System.Drawing.Point(0, 241);
            this.FormsPanel.Name = "FormsPanel";
            this.FormsPanel.Size = new System.Drawing.Size(572, 287);
            this.FormsPanel.TabIndex = 9;
            // FormOptions
            this.FormOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormOptions.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FormOptions.Location = new System.Drawing.Point(0, 19);
            this.FormOptions.Name = "FormOptions";
            this.FormOptions.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.FormOptions.Size = new System.Drawing.Size(572, 268);
            this.FormOptions.TabIndex = 8;
            // ultraLabel2
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Padding = new System.Drawing.Size(20, 0);
            this.ultraLabel2.Size = new System.Drawing.Size(572, 19);
            this.ultraLabel2.StyleSetName = "MenuHeader";
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Forms";
            // CaseHistoryTypeView
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.FormsPanel);
            this.Controls.Add(this.NavPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CaseHistoryTypeView";
            this.Size = new System.Drawing.Size(572, 581);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.NavPanel.ResumeLayout(false);
            this.FormsPanel.ResumeLayout(false);
            this.FormsPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
