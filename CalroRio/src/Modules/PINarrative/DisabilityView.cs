/*
 * Edits the disability paragraph of a narrative from two optional periods, past temporary and
 * partial temporary, each with a From and To date. Initialize restores the checkbox and date
 * settings from one stored string, or fills in defaults from the case's first exam visit. It then
 * restores or generates the text. Change handlers are attached only at the end of Initialize, and
 * from then on any checkbox or date change rebuilds the whole text, replacing manual edits. Save
 * stores the text and the settings string that GetSettings builds.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalroRio.Modules.PINarrative
{
    public class DisabilityView : UserControl
    {
        #region - INIT -
        public DisabilityView()
        {
            InitializeComponent();
            // GenerateText reads Restrict.Length, so Restrict must never be null, even when no
            // restrictions were found.
            Restrict = "";
        }
        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            var settings = Helpers.GetValue(values, "DisabilitySettings");
            if (settings.Length > 0)
            {
                // Each token is either a flag ("DisabilityPast", "DisabilityPartial") or
                // "Key=date", whose date string is assigned directly to the editor. The exact flag
                // match is tested before the StartsWith checks, so a flag is never treated as a
                // date token.
                foreach (var setting in settings.RemovePipes())
                {
                    if (setting == "DisabilityPast") chkPast.Checked = true;
                    else if (setting.StartsWith("DisabilityPastFrom")) datPastFrom.Value = setting.Split('=')[1];
                    else if (setting.StartsWith("DisabilityPastTo")) datPastTo.Value = setting.Split('=')[1];
                    else if (setting == "DisabilityPartial") chkPartial.Checked = true;
                    else if (setting.StartsWith("DisabilityPartialFrom")) datPartialFrom.Value = setting.Split('=')[1];
                    else if (setting.StartsWith("DisabilityPartialTo")) datPartialTo.Value = setting.Split('=')[1];
                }  
            }
            else
            {
                datPastFrom.Value = DBNull.Value;
                datPastTo.Value = DBNull.Value;
                datPartialFrom.Value = DBNull.Value;
                datPartialTo.Value = DBNull.Value;
                // With no saved settings and a linked portal, both From dates default to the first
                // exam date of the case, found relative to the portal's visit date. The
                // restrictions summary comes from the visit on that date, if there is one.
                if (nar.PortalID > 0)
                {
                    using (var nBP = new NarrativeBp(db.DbConnStr))
                    {
                        var por = db.GetPortal(nar.PortalID);
                        if (por != null)
                        {
                            var date = nBP.GetFirstExamDate(nar.PatientCaseID, por.VisitDate.Value);
                            datPastFrom.Value = date;
                            datPartialFrom.Value = date;
                            using (var vBP = new VisitBp(db.DbConnStr))
                            {
                                var vis = vBP.GetVisit(nar.PatientCaseID, date);
                                if (vis != null)
                                    Restrict = VisitHelpers.GetRestrictionsSummary(db, vis.TpID, db.GetVisitValueList(vis.ID));
                            }
                        }
                    }
                }
            }
            // Text
            if (Helpers.GetValue(values, "DisabilityText").Length > 0)
                txtText.Text = Helpers.GetValue(values, "DisabilityText");
            else
                GenerateText();
            // This runs last, so the values set above do not trigger GenerateText and overwrite
            // the text that was just restored.
            AddHandlers();
        }
        #endregion

        #region - DATA -
        public bool Save(int ID)
        {
            using (var nBP = new NarrativeBp(Db.DbConnStr))
            {
                nBP.UpdateNarrativeValue(ID, "DisabilityText", txtText.Text);
                nBP.UpdateNarrativeValue(ID, "DisabilitySettings", GetSettings());
            }
            return true;
        }
        #endregion

        #region - PRIVATE -
        private IEhrDataAccess Db 
            { get; set; }
        private string Restrict 
            { get; set; }
        /// <summary>
        /// Only direct child controls are hooked, and they are matched by type name. Check editors
        /// are hooked on CheckedChanged and date editors on ValueChanged; the text box is left out.
        /// </summary>
        private void AddHandlers()
        {
            foreach (var control in Controls)
            {
                switch (control.GetType().Name)
                {
                    case "UltraCheckEditor":
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)control).CheckedChanged += ValueChanged;
                        break;
                    case "UltraDateTimeEditor":
                        ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)control).ValueChanged += ValueChanged;
                        break;
                }
            }
        }
        /// <summary>
        /// Starts from empty text. Each sentence is added only when its checkbox is checked and
        /// both of its dates are set. The partial sentence is separated by 2.GetRet() only when a
        /// past sentence comes before it. The restrictions clause is added only when Restrict is
        /// non-empty.
        /// </summary>
        private void GenerateText()
        {
            txtText.Text = "";
            if (chkPast.Checked && datPastFrom.Value != null && datPastTo.Value != null)
                txtText.Text += "The patient's injuries warranted temporary disability beginning on "+datPastFrom.DateTime.NiceDate()+" and was subsequently re-evaluated and returned to work on "+datPastTo.DateTime.NiceDate()+".";
            if (chkPartial.Checked && datPartialFrom.Value != null && datPartialTo.Value != null)
                txtText.Text += (txtText.Text.Length > 0 ? 2.GetRet() : "") +"The patient was placed on partial temporary disability from "+datPartialFrom.DateTime.NiceDate()+" to "+datPartialTo.DateTime.NiceDate()+(Restrict.Length == 0 ? "" : " with the following restrictions: "+Restrict)+".";
        }
        /// <summary>
        /// Builds the token list that Initialize parses. For example, with chkPast checked, both
        /// past dates set and nothing else, it gives DisabilityPast,
        /// DisabilityPastFrom=&lt;date&gt; and DisabilityPastTo=&lt;date&gt;. Dates are saved even
        /// when their checkbox is unchecked.
        /// </summary>
        private string GetSettings()
        {
            var list = new List<string>();
            if (chkPast.Checked) list.Add("DisabilityPast");
            if (datPastFrom.Value != null) list.Add("DisabilityPastFrom="+datPastFrom.DateTime.NiceDate());
            if (datPastTo.Value != null) list.Add("DisabilityPastTo="+datPastTo.DateTime.NiceDate());
            if (chkPartial.Checked) list.Add("DisabilityPartial");
            if (datPartialFrom.Value != null) list.Add("DisabilityPartialFrom="+datPartialFrom.DateTime.NiceDate());
            if (datPartialTo.Value != null) list.Add("DisabilityPartialTo="+datPartialTo.DateTime.NiceDate());
            return list.AddPipes();
        }
        #endregion

        #region - EVENTS -
        private void ValueChanged(object sender, EventArgs e)
        {
            GenerateText();
        }
        #endregion

        #region - DESIGNER -
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPartialTo;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPastTo;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtText;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPartialFrom;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPartial;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datPastFrom;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPast;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each checkbox row has a From and To date editor that shows "None" when empty. No change
        /// events are wired here, because AddHandlers attaches them after Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            this.datPartialTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.datPastTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.datPartialFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkPartial = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.datPastFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkPast = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.datPartialTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPastTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPartialFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPastFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPast)).BeginInit();
            this.SuspendLayout();
            // 
            // datPartialTo
            // 
            this.datPartialTo.Location = new System.Drawing.Point(379, 47);
            this.datPartialTo.Margin = new System.Windows.Forms.Padding(2);
            this.datPartialTo.Name = "datPartialTo";
            this.datPartialTo.NullText = "None";
            this.datPartialTo.Size = new System.Drawing.Size(114, 26);
            this.datPartialTo.TabIndex = 5;
            // 
            // datPastTo
            // 
            this.datPastTo.Location = new System.Drawing.Point(379, 13);
            this.datPastTo.Margin = new System.Windows.Forms.Padding(2);
            this.datPastTo.Name = "datPastTo";
            this.datPastTo.NullText = "None";
            this.datPastTo.Size = new System.Drawing.Size(114, 26);
            this.datPastTo.TabIndex = 2;
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(15, 84);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtText.Size = new System.Drawing.Size(639, 326);
            this.txtText.TabIndex = 6;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(357, 52);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(18, 19);
            this.UltraLabel2.TabIndex = 35;
            this.UltraLabel2.Text = "to";
            // 
            // datPartialFrom
            // 
            this.datPartialFrom.Location = new System.Drawing.Point(239, 47);
            this.datPartialFrom.Margin = new System.Windows.Forms.Padding(2);
            this.datPartialFrom.Name = "datPartialFrom";
            this.datPartialFrom.NullText = "None";
            this.datPartialFrom.Size = new System.Drawing.Size(114, 26);
            this.datPartialFrom.TabIndex = 4;
            // 
            // chkPartial
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.chkPartial.Appearance = appearance1;
            this.chkPartial.AutoSize = true;
            this.chkPartial.Location = new System.Drawing.Point(24, 49);
            this.chkPartial.Margin = new System.Windows.Forms.Padding(2);
            this.chkPartial.Name = "chkPartial";
            this.chkPartial.Size = new System.Drawing.Size(211, 22);
            this.chkPartial.TabIndex = 3;
            this.chkPartial.Text = "Partial Temporary Disability";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(357, 18);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(18, 19);
            this.UltraLabel1.TabIndex = 36;
            this.UltraLabel1.Text = "to";
            // 
            // datPastFrom
            // 
            this.datPastFrom.Location = new System.Drawing.Point(239, 13);
            this.datPastFrom.Margin = new System.Windows.Forms.Padding(2);
            this.datPastFrom.Name = "datPastFrom";
            this.datPastFrom.NullText = "None";
            this.datPastFrom.Size = new System.Drawing.Size(114, 26);
            this.datPastFrom.TabIndex = 1;
            // 
            // chkPast
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.chkPast.Appearance = appearance2;
            this.chkPast.AutoSize = true;
            this.chkPast.Location = new System.Drawing.Point(24, 17);
            this.chkPast.Margin = new System.Windows.Forms.Padding(2);
            this.chkPast.Name = "chkPast";
            this.chkPast.Size = new System.Drawing.Size(199, 22);
            this.chkPast.TabIndex = 0;
            this.chkPast.Text = "Past Temporary Disability";
            // 
            // DisabilityView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.datPartialTo);
            this.Controls.Add(this.datPastTo);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.datPartialFrom);
            this.Controls.Add(this.chkPartial);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.datPastFrom);
            this.Controls.Add(this.chkPast);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DisabilityView";
            this.Size = new System.Drawing.Size(670, 424);
            ((System.ComponentModel.ISupportInitialize)(this.datPartialTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPastTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPartialFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPastFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
