/*
 * Wraps a DevExpress report in a document viewer with a tool strip. The host calls one of the
 * Initialize overloads, then may show Back, hide the tools or hide the strip. Both ways of
 * printing end in Printed, which records the appointments supplied through IsEnc and raises
 * OnPrinted. Export writes a PDF to a given path: the Save tool asks for that path, and Email
 * writes to a temporary file that it deletes afterwards. OnPrintDirect and OnBack only notify the
 * host.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;

namespace CalroRio.Modules.Report
{
    /// <summary>
    /// The report preview that IUserInfo.GetReportView hands out: the report's pages in a viewer
    /// with print, print-direct, PDF export and email-to-patient tools, and a Back tool for hosts
    /// that show it in place of another view.
    /// </summary>
    public class ReportView : UserControl, IReportView
    {
        public event EventHandler OnEmail;
        public event EventHandler OnPrintDirect;
        public event EventHandler OnPrinted;
        public event EventHandler OnBack;
        public event EventHandler OnComplete;

        private readonly DocumentViewer Viewer = new DocumentViewer();
        private readonly ToolStrip Tools = new ToolStrip();
        private readonly ToolStripButton BackTool = new ToolStripButton("Back");
        private readonly ToolStripButton PrintTool = new ToolStripButton("Print");
        private readonly ToolStripButton PrintDirectTool = new ToolStripButton("Print Direct");
        private readonly ToolStripButton ExportTool = new ToolStripButton("Save as PDF");
        private readonly ToolStripButton EmailTool = new ToolStripButton("Email");

        private IUserInfo TheUser => Constants.TheUser;
        private XtraReport Rpt { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// These start as empty strings, and Initialize maps null to empty, so the Length checks
        /// below never meet null.
        /// </summary>
        private string Subject { get; set; } = "";
        private string Body { get; set; } = "";
        private string Html { get; set; } = "";
        private DateTime? FileDate { get; set; }
        private List<Encounter1> EncData { get; set; }

        public ReportView()
        {
            // The window that hosts the preview takes the control's size (as the statement view's designer sets it).
            Size = new Size(725, 482);
            Viewer.Dock = DockStyle.Fill;
            Tools.Dock = DockStyle.Top;
            // Back, Print Direct and Email stay hidden until Initialize or ShowBack turns them on.
            BackTool.Visible = false;
            PrintDirectTool.Visible = false;
            EmailTool.Visible = false;
            Tools.Items.AddRange(new ToolStripItem[] { BackTool, PrintTool, PrintDirectTool, ExportTool, EmailTool });
            BackTool.Click += (s, e) => OnBack?.Invoke(this, EventArgs.Empty);
            PrintTool.Click += (s, e) => PrintWithDialog();
            PrintDirectTool.Click += (s, e) => OnPrintDirect?.Invoke(this, EventArgs.Empty);
            ExportTool.Click += (s, e) => ExportWithDialog();
            EmailTool.Click += (s, e) => Email();
            Controls.Add(Viewer);
            // Added last, the strip is docked first at the top, and the viewer fills the space
            // below it.
            Controls.Add(Tools);
        }

        /// <summary>
        /// Email goes to the patient's address on file, so the tool shows only for a patient
        /// report. The print-direct tool shows only when the host names it.
        /// </summary>
        public void Initialize(XtraReport rpt, int patientID, string subject = "", string body = "", string html = "", bool encryptEmail = false, DateTime? fileDate = null, string printDirectLabel = "", Image printDirectImage = null)
        {
            // Setting the report through the short overload first means Rpt and the viewer are
            // ready before the other settings.
            Initialize(rpt);
            PatientID = patientID;
            Subject = subject ?? "";
            Body = body ?? "";
            Html = html ?? "";
            FileDate = fileDate;
            // A patient ID of zero or less hides Email; Email() also returns early for 0.
            EmailTool.Visible = patientID > 0;
            // A null or empty label leaves the Print Direct tool as it was, so a tool shown by an
            // earlier call stays visible.
            if (printDirectLabel != null && printDirectLabel.Length > 0)
            {
                PrintDirectTool.Text = printDirectLabel;
                PrintDirectTool.Image = printDirectImage;
                PrintDirectTool.Visible = true;
            }
        }

        public void Initialize(XtraReport rpt)
        {
            Rpt = rpt;
            // The viewer builds and shows the report's pages from this source.
            Viewer.DocumentSource = rpt;
        }

        /// <summary>
        /// The report holds encounter forms: once printed, their appointments are marked printed.
        /// </summary>
        public void IsEnc(List<Encounter1> encData)
        {
            EncData = encData;
        }

        public void Print()
        {
            // Does nothing until a report has been set.
            if (Rpt == null) return;
            // Prints without a dialog, then records the print the same way the dialog path does.
            Rpt.Print();
            Printed();
        }

        public void Export(string filePath)
        {
            // With no report set, no file is written.
            Rpt?.ExportToPdf(filePath);
        }

        public void ShowBack()
        {
            BackTool.Visible = true;
        }

        /// <summary>
        /// Leaves only the Back tool.
        /// </summary>
        public void HideTools()
        {
            // Back keeps whatever visibility ShowBack gave it.
            PrintTool.Visible = PrintDirectTool.Visible = ExportTool.Visible = EmailTool.Visible = false;
        }

        public void HideMenu()
        {
            // Hides the whole strip, the Back tool included.
            Tools.Visible = false;
        }

        private void PrintWithDialog()
        {
            if (Rpt == null) return;
            // Only a confirmed dialog counts as printed; cancelling records nothing.
            if (Rpt.PrintDialog() == DialogResult.OK)
                Printed();
        }

        private void Printed()
        {
            // With no encounter list, or an empty one, nothing is written, but OnPrinted is still
            // raised.
            if (EncData != null && EncData.Count > 0)
            {
                using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                {
                    // Distinct sends each appointment once: encounters with appointment IDs 7, 7
                    // and 9 give [7, 9].
                    bp.InsertEncPrinted(EncData.Select(x => x.AppointID).Distinct().ToList());
                }
            }
            OnPrinted?.Invoke(this, EventArgs.Empty);
        }

        private void ExportWithDialog()
        {
            if (Rpt == null) return;
            // The suggested name comes from the subject and file date, the same as for the email
            // attachment.
            using (var dlg = new SaveFileDialog { Filter = "PDF files (*.pdf)|*.pdf", FileName = MakeFileName() })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    Export(dlg.FileName);
            }
        }

        /// <summary>
        /// The PDF goes out as an attachment to the patient's address on file; the temporary file
        /// is removed after the send.
        /// </summary>
        private void Email()
        {
            // Needs a report and a patient; hosts that passed no patient ID get no email.
            if (Rpt == null || PatientID == 0) return;
            IPatientData pat = TheUser.Location.GetMyPatient(PatientID);
            // An unknown patient is treated like one with no address.
            string eTo = pat?.Email ?? "";
            if (eTo.Length == 0)
            {
                Methods.DisplayMsg("The patient has no email address on file.", "Email", false);
                return;
            }
            // Raised before the export and the send, so it fires even if sending later fails.
            OnEmail?.Invoke(this, EventArgs.Empty);
            // The temporary file takes the same name the save dialog would suggest.
            string attach = Path.Combine(Path.GetTempPath(), MakeFileName());
            try
            {
                Export(attach);
                // The email subject falls back to "Report" when none was given.
                Success res = TheUser.SendEmailToPatient(PatientID, eTo, Subject.Length > 0 ? Subject : "Report", Body, Html, attach);
                if (res.Value)
                {
                    Methods.DisplayMsg("The email was sent to " + eTo + ".", "Email", false);
                    // OnComplete is raised only after a successful send.
                    OnComplete?.Invoke(this, EventArgs.Empty);
                }
                else
                    Methods.DisplayMsg("The email was not sent: " + res.Reason, "Email", true);
            }
            finally
            {
                // Runs in finally, so the attachment is removed whether the export or send
                // succeeds, fails or throws.
                if (File.Exists(attach)) File.Delete(attach);
            }
        }

        private string MakeFileName()
        {
            // Characters that are invalid in file names become underscores. For example, the
            // subject "A/B" with no file date gives "A_B.pdf", and an empty subject gives
            // "Report.pdf". A file date adds a space and the date as yyyy-MM-dd before the
            // extension.
            string name = Subject.Length > 0 ? Subject : "Report";
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name + (FileDate.HasValue ? " " + FileDate.Value.ToString("yyyy-MM-dd") : "") + ".pdf";
        }
    }
}
