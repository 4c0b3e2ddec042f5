/*
 * Shows and edits the header of a narrative report: recipient, Re, DOB, date of loss, carrier,
 * claim number, report date and a header paragraph. Initialize fills each field from the
 * narrative's saved code/value pairs and falls back to case, patient, portal and insurance data
 * when a saved value is empty. It then builds the default header paragraph last. Save writes the
 * fields back as named values. Initialize must run before Save or the contact button, because it
 * sets Db, PatientCaseID and InitialDate, which the other members read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Search;
using NorroTra.Model;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// Shares its state through Db, PatientCaseID and InitialDate. The editors themselves hold
    /// everything that Save writes.
    /// </summary>
    public class HeaderView : UserControl
    {
        private IContainer components;
        private UltraLabel UltraLabel2;
        private UltraLabel UltraLabel1;
        private UltraTextEditor txtRe;
        private UltraLabel UltraLabel3;
        private UltraLabel UltraLabel4;
        private UltraLabel UltraLabel5;
        private UltraLabel UltraLabel6;
        /// <summary>
        /// Holds the recipient block, which is saved under the "Recipient" code and filled by
        /// either LoadContact overload.
        /// </summary>
        private UltraTextEditor txtGuar;
        private UltraLabel UltraLabel7;
        private UltraDateTimeEditor datReport;
        private UltraDateTimeEditor datDateOfLoss;
        private UltraDateTimeEditor datDOB;
        private UltraTextEditor txtCarrier;
        private UltraTextEditor txtClaimNo;
        /// <summary>
        /// Holds the header paragraph, saved as "HeaderText". GenerateText fills it when no saved
        /// text exists.
        /// </summary>
        private UltraTextEditor txtText;
        private UltraButton SelectContactButton;

        public HeaderView()
        {
            InitializeComponent();
            // Set after InitializeComponent, because the button does not exist until that call
            // creates it.
            SelectContactButton.Appearance.Image = Methods.GetAppImage("edit");
        }

        /// <summary>
        /// The values list holds the narrative's saved code/value pairs, and each field is looked
        /// up by its code. Db and PatientCaseID are assigned first because every later lookup here,
        /// and Save afterwards, depends on them.
        /// </summary>
        public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
        {
            Db = db;
            PatientCaseID = nar.PatientCaseID;
            // Stays null when PortalID is zero or negative, and in that case the portal
            // date-of-loss fallback is skipped.
            Portal p = null;
            if (nar.PortalID > 0)
            {
                p = db.GetPortal(nar.PortalID);
            }

            // Visits are walked oldest first, so InitialDate ends up as the earliest exam visit,
            // or stays null when the case has no exam visit.
            foreach (VisitAll visit in db.GetVisitList(PatientCaseID).OrderBy(x => x.VisitDate))
            {
                if (visit.Exam)
                {
                    InitialDate = visit.VisitDate;
                    break;
                }
            }

            txtGuar.Text = Helpers.GetValue(values, "Recipient");
            txtRe.Text = Helpers.GetValue(values, "Re");
            // A saved DOB wins over the patient record, and the record is used only when the saved
            // value is empty.
            if (Helpers.GetValue(values, "DOB").Length > 0)
            {
                datDOB.Value = Helpers.GetValue(values, "DOB");
            }
            else
            {
                datDOB.Value = db.GetPatientDOB(PatientCaseID);
            }

            // With no saved date and no portal, the date of loss keeps its designer default.
            if (Helpers.GetValue(values, "DateOfLoss").Length > 0)
            {
                datDateOfLoss.Value = Helpers.GetValue(values, "DateOfLoss");
            }
            else if (p != null)
            {
                // Only a portal "AccidentDate" entry that parses as a date is used; with several
                // such entries the last one wins.
                foreach (var item in db.GetPortalAA(p.ID))
                {
                    if (item.Code == "AccidentDate" && item.Value.IsDate())
                    {
                        datDateOfLoss.Value = item.Value;
                    }
                }
            }

            txtCarrier.Text = Helpers.GetValue(values, "Carrier");
            txtClaimNo.Text = Helpers.GetValue(values, "ClaimNo");

            // The report date always comes from the narrative record itself, not from the values
            // list.
            datReport.DateTime = nar.ReportDate;
            txtText.Text = Helpers.GetValue(values, "HeaderText");

            // Each fallback below runs only when its saved value came back empty, so text the user
            // saved, even if edited, is never overwritten from case data.
            using (PatientBp phs = new PatientBp(db.DbConnStr))
            {
                if (txtGuar.Text.Length == 0)
                {
                    // An ID of zero or less means the case has no guarantor, so the recipient
                    // stays empty.
                    int guarId = phs.GetPatientCaseGuarantorID(nar.PatientCaseID);
                    if (guarId > 0)
                    {
                        using (SettingsBp sbp = new SettingsBp(db.DbConnStr))
                        {
                            Guarantor guar = sbp.GetGuarantor(guarId);
                            if (guar != null)
                            {
                                // Replaces the whole recipient text with the guarantor's mailing
                                // block.
                                LoadContact(guar);
                            }
                        }
                    }
                }

                if (txtCarrier.Text.Length == 0)
                {
                    Carrier car = phs.GetPatientCasePriCarrier(PatientCaseID);
                    if (car != null)
                    {
                        // The company name is title-cased before display.
                        txtCarrier.Text = car.Company.TitleCase();
                    }
                }

                if (txtClaimNo.Text.Length == 0)
                {
                    PatientIns ins = phs.GetPatientCasePriIns(PatientCaseID);
                    if (ins != null)
                    {
                        txtClaimNo.Text = ins.IDNum;
                    }
                }
            }

            if (txtRe.Text.Length == 0)
            {
                // Falls back to the patient's name, found through the patient ID that belongs to
                // this case.
                txtRe.Text = db.PatientName(db.GetPatientID(nar.PatientCaseID));
            }

            // This runs last because GenerateText reads InitialDate and the date of loss, which
            // are both filled in above.
            if (txtText.Text.Length == 0)
            {
                GenerateText();
            }
        }

        /// <summary>
        /// Null when the report date editor is empty.
        /// </summary>
        public DateTime? ReportDate
        {
            get
            {
                DateTime? date=null;
                // Value is checked instead of DateTime, so an empty editor yields null rather than
                // a date.
                if(datReport.Value!=null)
                    date = datReport.DateTime;

                return date;
            }
        }

        /// <summary>
        /// Set only by Initialize; Save and SelectContactButton_Click dereference it.
        /// </summary>
        private IEhrDataAccess Db { get; set; }
        private int PatientCaseID { get; set; }
        /// <summary>
        /// Null until Initialize finds an exam visit. GenerateText reads it to fill the
        /// initial-exam placeholder.
        /// </summary>
        private DateTime? InitialDate { get; set; }

        /// <summary>
        /// A formatted date string, or empty when no DOB is set; Save uses empty to mean "don't
        /// write".
        /// </summary>
        private string DOB
        {
            get
            {
                if (datDOB.Value != null)
                {
                    return datDOB.DateTime.NiceDate();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Follows the same empty-string rule as DOB. GenerateText reads it, and so does Save.
        /// </summary>
        private string DateOfLoss
        {
            get
            {
                if (datDateOfLoss.Value != null)
                {
                    return datDateOfLoss.DateTime.NiceDate();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// ID identifies the narrative whose values are written. Recipient, Re, Carrier, ClaimNo
        /// and HeaderText are written even when empty, unlike the two dates. Passing
        /// UpdateReportDate as false leaves the stored report date untouched.
        /// </summary>
        public bool Save(int ID, bool UpdateReportDate)
        {
            using (NarrativeBp nbp = new NarrativeBp(Db.DbConnStr))
            {
                // The report date is written only when the caller asks for it and the editor is
                // not empty.
                if (UpdateReportDate)
                {
                    if (ReportDate.HasValue)
                    {
                        nbp.UpdateNarrativeReportDate(ID, ReportDate.Value);
                    }
                }
                nbp.UpdateNarrativeValue(ID, "Recipient", txtGuar.Text);
                nbp.UpdateNarrativeValue(ID, "Re", txtRe.Text);
                // DOB and DateOfLoss are written only when the editor holds a date, so clearing
                // one leaves the value saved earlier in place rather than blanking it.
                if (DOB.Length > 0)
                {
                    nbp.UpdateNarrativeValue(ID, "DOB", DOB);
                }

                if (DateOfLoss.Length > 0)
                {
                    nbp.UpdateNarrativeValue(ID, "DateOfLoss", DateOfLoss);
                }

                nbp.UpdateNarrativeValue(ID, "Carrier", txtCarrier.Text);
                nbp.UpdateNarrativeValue(ID, "ClaimNo", txtClaimNo.Text);
                nbp.UpdateNarrativeValue(ID, "HeaderText", txtText.Text);

            }
            // Always returns true; any failure from the data layer comes out as an exception
            // instead.
            return true;
        }

        /// <summary>
        /// Overwrites the whole header paragraph, so any user text in it is lost. For example, with
        /// InitialDate set and the date of loss blank, only the first placeholder is replaced and
        /// "[Date of Accident]" remains.
        /// </summary>
        private void GenerateText()
        {
            // A placeholder with no known date is left in brackets, e.g. "[Date of Accident]"
            // stays when the date of loss is blank, so the user can see what still needs filling
            // in.
            txtText.Text = "Patient presented on [Date of Initial Exam] for evaluation and treatment of injuries sustained in a motor vehicle crash on [Date of Accident].";
            if (InitialDate != null)
            {
                txtText.Text=txtText.Text.Replace("[Date of Initial Exam]", InitialDate.Value.NiceDate());
            }

            if (DateOfLoss.Length > 0)
            {
                txtText.Text=txtText.Text.Replace("[Date of Accident]", DateOfLoss);
            }
        }

        private void LoadContact(Contact con)
        {
            // Builds a mailing block with CRLF breaks, and blank Attn or Address2 lines are
            // dropped. For example, Company "Acme", no Attn, Address "1 Main", no Address2, City
            // "X", State "ST", Zip "1" gives "Acme\r\n1 Main\r\nX, ST 1".
            txtGuar.Text =
                 con.Company + "\r\n" +
                (con.Attn.Length > 0 ? con.Attn + "\r\n" : "") +
                 con.Address + "\r\n" +
                (con.Address2.Length > 0 ? con.Address2 + "\r\n" : "") +
                 con.City + ", " + con.State + " " + con.Zip;
        }

        /// <summary>
        /// Same layout as the Contact overload, used for the case guarantor.
        /// </summary>
        private void LoadContact(Guarantor con)
        {
            // Overwrites any recipient text, including text the user typed.
            txtGuar.Text =
                 con.Company + "\r\n" +
                (con.Attn.Length > 0 ? con.Attn + "\r\n" : "") +
                 con.Address + "\r\n" +
                (con.Address2.Length > 0 ? con.Address2 + "\r\n" : "") +
                 con.City + ", " + con.State + " " + con.Zip;
        }

        /// <summary>
        /// Wired to the button's Click event in InitializeComponent. The wait cursor is shown
        /// before the contact list is loaded and converted to a table.
        /// </summary>
        private void SelectContactButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The contact list is turned into a table for the search grid, and each Cf pair maps a
            // column to its header.
            using (SearchPresenter srp = new SearchPresenter("Select Contact", Db.GetContactList().ObjListToDt(), "", null,
                new List<Cf>() {
                    new Cf("ContactType", "Type"),
                    new Cf("MailToName", "Name"),
                    new Cf("City"),
                    new Cf("State"),
                    new Cf("Phone", ColType.Phone),
                    new Cf("Fax", ColType.Phone),
                    new Cf("Email"),
                }))
            {
                // SelectedRow is read only after Start returns.
                srp.Start();
                // Cancelling the search leaves SelectedRow null, and the recipient text is then
                // kept as it was.
                if (srp.SelectedRow!=null)
                    LoadContact(new Contact(srp.SelectedRow));
            }
            // The default cursor comes back only after the search dialog closes.
            this.ShowDefaultCursor();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during an explicit dispose and only when it
            // exists; the base class handles the child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. BeginInit and EndInit bracket the property setup of the editors. Tab
        /// order runs recipient (0), select button (1), Re, DOB, date of loss, carrier, claim
        /// number, report date, and header text (8). DOB and date of loss show "None" when empty,
        /// while the report date editor has no such text. The header text box is anchored on all
        /// sides, so it grows with the control.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.UltraLabel2 = new UltraLabel();
            this.UltraLabel1 = new UltraLabel();
            this.txtRe = new UltraTextEditor();
            this.UltraLabel3 = new UltraLabel();
            this.UltraLabel4 = new UltraLabel();
            this.UltraLabel5 = new UltraLabel();
            this.UltraLabel6 = new UltraLabel();
            this.txtGuar = new UltraTextEditor();
            this.UltraLabel7 = new UltraLabel();
            this.datReport = new UltraDateTimeEditor();
            this.datDateOfLoss = new UltraDateTimeEditor();
            this.datDOB = new UltraDateTimeEditor();
            this.txtCarrier = new UltraTextEditor();
            this.txtClaimNo = new UltraTextEditor();
            this.txtText = new UltraTextEditor();
            this.SelectContactButton = new UltraButton();
            ((ISupportInitialize)(this.txtRe)).BeginInit();
            ((ISupportInitialize)(this.txtGuar)).BeginInit();
            ((ISupportInitialize)(this.datReport)).BeginInit();
            ((ISupportInitialize)(this.datDateOfLoss)).BeginInit();
            ((ISupportInitialize)(this.datDOB)).BeginInit();
            ((ISupportInitialize)(this.txtCarrier)).BeginInit();
            ((ISupportInitialize)(this.txtClaimNo)).BeginInit();
            ((ISupportInitialize)(this.txtText)).BeginInit();
            base.SuspendLayout();
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance1;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new Point(0x5f, 0xad);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(0x2b, 0x13);
            this.UltraLabel2.TabIndex = 0x15;
            this.UltraLabel2.Text = "DOB:";
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new Point(0x6c, 0x8d);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(30, 0x13);
            this.UltraLabel1.TabIndex = 0x12;
            this.UltraLabel1.Text = "Re:";
            this.txtRe.Location = new Point(0x90, 0x89);
            this.txtRe.Name = "txtRe";
            this.txtRe.Size = new Size(0x121, 0x1a);
            this.txtRe.TabIndex = 2;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.UltraLabel3.Appearance = appearance3;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new Point(0x60, 0xcd);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(0x2a, 0x13);
            this.UltraLabel3.TabIndex = 0x16;
            this.UltraLabel3.Text = "DOL:";
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.UltraLabel4.Appearance = appearance4;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new Point(9, 0xed);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(0x81, 0x13);
            this.UltraLabel4.TabIndex = 0x17;
            this.UltraLabel4.Text = "Insurance Carrier:";
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.UltraLabel5.Appearance = appearance5;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new Point(0x19, 0x10d);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(0x6d, 0x13);
            this.UltraLabel5.TabIndex = 0x18;
            this.UltraLabel5.Text = "Claim Number:";
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.UltraLabel6.Appearance = appearance6;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new Point(0x1c, 0x12d);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(110, 0x13);
            this.UltraLabel6.TabIndex = 0x19;
            this.UltraLabel6.Text = "Date of Report:";
            this.txtGuar.Location = new Point(0x90, 0x12);
            this.txtGuar.Multiline = true;
            this.txtGuar.Name = "txtGuar";
            this.txtGuar.Scrollbars = ScrollBars.Vertical;
            this.txtGuar.Size = new Size(0x121, 0x71);
            this.txtGuar.TabIndex = 0;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.UltraLabel7.Appearance = appearance7;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new Point(0x40, 0x18);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(0x4a, 0x13);
            this.UltraLabel7.TabIndex = 0x1b;
            this.UltraLabel7.Text = "Recipient:";
            this.datReport.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            this.datReport.Location = new Point(0x90, 0x129);
            this.datReport.Name = "datReport";
            this.datReport.Size = new Size(0x69, 0x1a);
            this.datReport.TabIndex = 7;
            this.datDateOfLoss.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            this.datDateOfLoss.Location = new Point(0x90, 0xc9);
            this.datDateOfLoss.Name = "datDateOfLoss";
            this.datDateOfLoss.NullText = "None";
            this.datDateOfLoss.Size = new Size(0x69, 0x1a);
            this.datDateOfLoss.TabIndex = 4;
            this.datDOB.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            this.datDOB.Location = new Point(0x90, 0xa9);
            this.datDOB.Name = "datDOB";
            this.datDOB.NullText = "None";
            this.datDOB.Size = new Size(0x69, 0x1a);
            this.datDOB.TabIndex = 3;
            this.txtCarrier.Location = new Point(0x90, 0xe9);
            this.txtCarrier.Name = "txtCarrier";
            this.txtCarrier.Size = new Size(0x121, 0x1a);
            this.txtCarrier.TabIndex = 5;
            this.txtClaimNo.Location = new Point(0x90, 0x109);
            this.txtClaimNo.Name = "txtClaimNo";
            this.txtClaimNo.Size = new Size(0x121, 0x1a);
            this.txtClaimNo.TabIndex = 6;
            this.txtText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtText.Location = new Point(12, 0x14c);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.Scrollbars = ScrollBars.Vertical;
            this.txtText.Size = new Size(0x25e, 0x77);
            this.txtText.TabIndex = 8;
            appearance8.BackColor = Color.Gainsboro;
            this.SelectContactButton.Appearance = appearance8;
            this.SelectContactButton.AutoSize = true;
            this.SelectContactButton.Location = new Point(0x1b7, 0x12);
            this.SelectContactButton.MinimumSize = new Size(0x19, 0x19);
            this.SelectContactButton.Name = "SelectContactButton";
            this.SelectContactButton.Size = new Size(0x19, 0x19);
            this.SelectContactButton.StyleSetName = "LinkButton";
            this.SelectContactButton.TabIndex = 1;
            this.SelectContactButton.Click += new EventHandler(this.SelectContactButton_Click);
            base.AutoScaleDimensions = new SizeF(8f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.UltraLabel2);
            base.Controls.Add(this.UltraLabel1);
            base.Controls.Add(this.txtRe);
            base.Controls.Add(this.UltraLabel3);
            base.Controls.Add(this.UltraLabel4);
            base.Controls.Add(this.UltraLabel5);
            base.Controls.Add(this.UltraLabel6);
            base.Controls.Add(this.txtGuar);
            base.Controls.Add(this.UltraLabel7);
            base.Controls.Add(this.datReport);
            base.Controls.Add(this.datDateOfLoss);
            base.Controls.Add(this.datDOB);
            base.Controls.Add(this.txtCarrier);
            base.Controls.Add(this.txtClaimNo);
            base.Controls.Add(this.txtText);
            base.Controls.Add(this.SelectContactButton);
            this.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            base.Name = "HeaderView";
            base.Size = new Size(0x278, 0x1d4);
            ((ISupportInitialize)(this.txtRe)).EndInit();
            ((ISupportInitialize)(this.txtGuar)).EndInit();
            ((ISupportInitialize)(this.datReport)).EndInit();
            ((ISupportInitialize)(this.datDateOfLoss)).EndInit();
            ((ISupportInitialize)(this.datDOB)).EndInit();
            ((ISupportInitialize)(this.txtCarrier)).EndInit();
            ((ISupportInitialize)(this.txtClaimNo)).EndInit();
            ((ISupportInitialize)(this.txtText)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
