/*
 * Edits the causal relationship statement of a narrative: a checkbox decides whether the statement
 * is included, and a multiline box holds its text. Initialize must run before Save, because it
 * sets the data access and patient that Save and GenerateText use. While Initialize runs, the
 * Loading flag stops the checkbox handler from overwriting restored text. Text comes from the
 * stored value, the first "CausalRelationship" micro note, or a statement the user selects, and
 * any date placeholder is filled from the accident date.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalroRio.Modules.PINarrative
{
    public class CausalView : UserControl
    {
        #region - INIT -
        public CausalView()
        {
            InitializeComponent();
        }
        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Loading = true;
            Db = db;
            PatientID = nar.PatientID;
            var include = Helpers.GetValue(values, "IncludeCausal");
            if (include.Length > 0) 
                chkInclude.Checked = Convert.ToBoolean(include);
            // A stored DateOfLoss takes priority. Otherwise every portal code named AccidentDate
            // that holds a valid date is applied in turn, so the last one wins. If neither source
            // has a date, AccidentDate stays null.
            if (Helpers.GetValue(values, "DateOfLoss").Length > 0)
                AccidentDate = Convert.ToDateTime(Helpers.GetValue(values, "DateOfLoss"));
            else if (nar.PortalID > 0)
            {
                foreach (var code in db.GetPortalAA(nar.PortalID))
                {
                    if (code.Code == "AccidentDate" && code.Value.IsDate())
                        AccidentDate = Convert.ToDateTime(code.Value);
                }
            }
            // Stored text is reused as is, so it is not reformatted. Text is generated only when
            // none was saved.
            if (Include)
            {
                if (Helpers.GetValue(values, "CausalText").Length > 0)
                    txtText.Text = Helpers.GetValue(values, "CausalText");
                else
                    GenerateText();
            }
            Loading = false;
        }
        #endregion

        #region - DATA -
        /// <summary>
        /// Always writes both values and always returns true. When the statement is excluded,
        /// CausalText is stored as an empty string, so a later Initialize will not find any stale
        /// text.
        /// </summary>
        public bool Save(int ID)
        {
            using (var nBP = new NarrativeBp(Db.DbConnStr))
            {
                nBP.UpdateNarrativeValue(ID, "IncludeCausal", Include.ToString());
                if (Include)
                    nBP.UpdateNarrativeValue(ID, "CausalText", txtText.Text);
                else
                    nBP.UpdateNarrativeValue(ID, "CausalText", "");
            }
            return true;
        }
        public bool Include => chkInclude.Checked;
        #endregion

        #region - EVENTS -
        private void chkInclude_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            if (Include)
                GenerateText();
            else
                txtText.Text = "";
        }
        /// <summary>
        /// Regenerates the text only when the dialog reports success, and the chosen statement
        /// replaces the current text.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            var ret = Methods.GetCustomInput("Select Causal Relationship Statement", "", "", false, Db.GetPatient(PatientID), new MicroNotesParm("CausalRelationship"));
            if (ret.Success) GenerateText(ret.Value);
        }
        #endregion

        #region - PRIVATE -
        private IEhrDataAccess Db 
            { get; set; } 
        private int PatientID 
            { get; set; }
        private DateTime? AccidentDate 
            { get; set; } 
        private bool Loading 
            { get; set; }
        /// <summary>
        /// With no value, the first CausalRelationship micro note is used. If there are no notes,
        /// the current text is kept and only its placeholder is replaced. For example, "injured on
        /// XXXDateOfAccidentXXX" becomes "injured on [Date of Accident]" when no accident date is
        /// known.
        /// </summary>
        private void GenerateText(string value="")
        {
            if (value.Length == 0)
            {
                var notes = Db.GetMicroNotes("CausalRelationship");
                if (notes.Count > 0) 
                    txtText.Text = Db.FormatSentence(notes[0].Value, Db.GetPatient(PatientID));
            }
            else
                txtText.Text = Db.FormatSentence(value, Db.GetPatient(PatientID));
            if (AccidentDate.HasValue)
                txtText.Text = txtText.Text.Replace("XXXDateOfAccidentXXX", AccidentDate.Value.ToShortDateString());
            else
                txtText.Text = txtText.Text.Replace("XXXDateOfAccidentXXX", "[Date of Accident]");
        }
        #endregion

        #region - DESIGNER -
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInclude;
        internal Infragistics.Win.Misc.UltraButton btnSelect;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtText;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox and button sit in one row above the text box. The text box is anchored on
        /// all four sides, so it resizes with the control.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            this.chkInclude = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnSelect = new Infragistics.Win.Misc.UltraButton();
            this.txtText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInclude
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.chkInclude.Appearance = appearance1;
            this.chkInclude.AutoSize = true;
            this.chkInclude.Location = new System.Drawing.Point(21, 20);
            this.chkInclude.Name = "chkInclude";
            this.chkInclude.Size = new System.Drawing.Size(205, 22);
            this.chkInclude.TabIndex = 0;
            this.chkInclude.Text = "Include causal relationship";
            this.chkInclude.CheckedChanged += new System.EventHandler(this.chkInclude_CheckedChanged);
            // 
            // btnSelect
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSelect.Appearance = appearance2;
            this.btnSelect.Location = new System.Drawing.Point(232, 17);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 29);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(21, 61);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtText.Size = new System.Drawing.Size(689, 438);
            this.txtText.TabIndex = 2;
            // 
            // CausalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkInclude);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtText);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CausalView";
            this.Size = new System.Drawing.Size(726, 512);
            ((System.ComponentModel.ISupportInitialize)(this.chkInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
