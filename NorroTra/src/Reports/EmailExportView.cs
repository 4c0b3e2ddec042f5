/*
 * Shows the patients' valid e-mail addresses in a grid and uploads them as a CSV file to the
 * location's e-mail provider. Initialize loads the full patient e-mail list, keeps only entries
 * whose ID is in the given list and whose address passes validation, and stores them in Emails.
 * Both the grid and the export read Emails, so Initialize must run before the button is clicked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Lists the e-mail addresses of the patients of a report and sends them, as a CSV file, to
    /// the location's e-mail provider. Patients without a valid address are left out.
    /// </summary>
    public partial class EmailExportView : UserControl
    {
        public EmailExportView()
        {
            InitializeComponent();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private List<IdAndDesc> Emails { get; set; } = new List<IdAndDesc>();

        public void Initialize(List<int> patientIds)
        {
            using (var bp = new PatientBp(TheUser.ConnectionString))
            {
                // A patient with several valid entries keeps all of them here.
                Emails = bp.GetPatientEmailList()
                    .Where(x => patientIds.Contains(x.ID) && Methods.EmailIsValid(x.Description))
                    .ToList();
            }
            EmailGrid.DataSource = Emails.Select(x => new { PatientID = x.ID, Email = x.Description }).ToList();
            // Pluralises by count: 1 gives "1 email address", 3 gives "3 email addresses".
            CountLabel.Text = $"{Emails.Count} email address{(Emails.Count == 1 ? "" : "es")}";
            ExportButton.Text = "Send to " + TheUser.Location.EmailProvider;
            // With no addresses, nothing can be uploaded.
            ExportButton.Enabled = Emails.Count > 0;
        }

        private byte[] GetCsv()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Email");
            foreach (var email in Emails.Select(x => x.Description).Distinct(StringComparer.OrdinalIgnoreCase))
            {
                sb.AppendLine(email);
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                using (var stream = new MemoryStream(GetCsv()))
                {
                    // The file name joins the location key with the local time to the second.
                    Success result = TheUser.UploadEmailExport(stream, $"{TheUser.Location.Key}_{DateTime.Now:yyyyMMddHHmmss}.csv");
                    if (result.Value)
                    {
                        Methods.DisplayMsg($"{Emails.Count} email addresses were sent to {TheUser.Location.EmailProvider}.", "Email Export");
                        // On failure the form stays open, so the user can try again.
                        ParentForm?.Close();
                    }
                    else
                    {
                        Methods.DisplayMsg(result.Reason, "Email Export", true);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "EmailExportView.Export");
            }
            // Runs after the catch as well, so the cursor resets whether or not the upload threw.
            this.ShowDefaultCursor();
        }
    }
}
