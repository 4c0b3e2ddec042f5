using CydeVo;
using ZendeTor;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Html
{
    /// <summary>
    /// Shows a visit's (or other clinical) HTML document: the report can be edited when allowed,
    /// signed, regenerated, printed and closed. The hosting screen does the saving through the
    /// events.
    /// </summary>
    public partial class VisitHtmlViewer : UserControl, ICtrlView
    {
        public event EventHandler OnComplete;
        public event EventHandler OnSign;
        public event EventHandler OnSave;
        public event EventHandler OnRegenerate;
        public event EventHandler<ReportEventArgs> OnDisplayReport;

        public VisitHtmlViewer()
        {
            InitializeComponent();
        }

        public int ID { get; set; }
        public int DocumentID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime? ReportDate { get; private set; }
        public string Signature { get; private set; } = "";
        public bool CanClose { get; set; }
        private bool CanSign { get; set; }
        private bool AllowRevert { get; set; }
        private bool ShowComplete { get; set; }
        private bool ReadOnlyDocument { get; set; }
        private bool IncludeSignatureDate { get; set; }

        /// <summary>The whole document, head and body.</summary>
        public string DocumentHtml
        {
            get { return HtmlEditor.BodyHtml; }
            set { HtmlEditor.BodyHtml = value ?? ""; }
        }

        /// <summary>The inside of the document's body (the whole text when it has no body tag).</summary>
        public string BodyHtml
        {
            get
            {
                int start, end;
                return FindBody(DocumentHtml, out start, out end) ? DocumentHtml.Substring(start, end - start) : DocumentHtml;
            }
            set
            {
                int start, end;
                string html = DocumentHtml;
                DocumentHtml = FindBody(html, out start, out end) ? html.Substring(0, start) + value + html.Substring(end) : value;
            }
        }

        private static bool FindBody(string html, out int start, out int end)
        {
            start = end = -1;
            int open = html.IndexOf("<body", StringComparison.OrdinalIgnoreCase);
            if (open < 0)
                return false;
            start = html.IndexOf('>', open) + 1;
            end = html.IndexOf("</body>", start, StringComparison.OrdinalIgnoreCase);
            return start > 0 && end >= start;
        }

        public void Initialize(string html, int patientCaseId, DateTime? reportDate, string signature = "", bool canSign = false,
            bool editable = false, bool allowRevert = false, bool showComplete = false, bool readOnlyDocument = false,
            bool includeSignatureDate = false)
        {
            PatientCaseID = patientCaseId;
            ReportDate = reportDate;
            Signature = signature ?? "";
            CanSign = canSign;
            AllowRevert = allowRevert;
            ShowComplete = showComplete;
            ReadOnlyDocument = readOnlyDocument;
            IncludeSignatureDate = includeSignatureDate;
            DocumentHtml = html;
            HtmlEditor.Enabled = editable && !readOnlyDocument;
            InitToolbar(true);
        }

        /// <summary>Shows the buttons this document allows, enabled or not.</summary>
        public void InitToolbar(bool enabled)
        {
            SignButton.Visible = CanSign && !ReadOnlyDocument;
            RegenerateButton.Visible = AllowRevert && !ReadOnlyDocument;
            CompleteButton.Visible = ShowComplete || CanClose;
            foreach (Control c in ToolPanel.ClientArea.Controls)
                c.Enabled = enabled;
        }

        /// <summary>The date written beside the signature, when the document takes one.</summary>
        public DateTime? GetSignatureDate()
        {
            return IncludeSignatureDate ? DateTime.Today : (DateTime?)null;
        }

        public void CloseControl()
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void SignButton_Click(object sender, EventArgs e)
        {
            InitToolbar(false);
            OnSign?.Invoke(this, EventArgs.Empty);
        }

        private void RegenerateButton_Click(object sender, EventArgs e)
        {
            OnRegenerate?.Invoke(this, EventArgs.Empty);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                var report = new ZalmeTec.HtmlReport();
                report.Parameters["Body"].Value = BodyHtml;
                report.Parameters["Date"].Value = ReportDate.NiceDate();
                report.Parameters["FooterInfo"].Value = ParentForm?.Text ?? "";
                report.CreateDocument();
                OnDisplayReport?.Invoke(this, new ReportEventArgs(report) { Html = DocumentHtml, Signature = Signature });
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("VisitHtmlViewer.Print", ex.Message);
            }
        }

        private void CompleteButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
