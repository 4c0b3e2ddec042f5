using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Html;

namespace NorroTra.Modules.Document
{
    /// <summary>
    /// Lists a patient's documents (or, with no patient, the documents of the last week) on the
    /// left, optionally of one type only, and shows the clicked document on the right.
    /// </summary>
    public class DocumentsView : UserControl, ZendeTor.ICtrlView
    {
        private System.ComponentModel.IContainer components;
        private UltraPanel ToolPanel;
        private UltraLabel TitleLabel;
        private UltraButton CloseButton;
        private UltraGrid DocGrid;
        private Panel ViewPanel;
        private HtmlOnlyView HtmlEditor;

        public DocumentsView()
        {
            InitializeComponent();
        }

        public event EventHandler OnComplete;

        public bool CanClose { get; set; } = true;

        public void CloseControl()
        {
        }

        private int DoctorID { get; set; }
        private int PatientID { get; set; }
        private DocType DocumentType { get; set; }
        private bool ShowDeleted { get; set; }
        private List<CydeVo.Model.Document> Documents { get; set; } = new List<CydeVo.Model.Document>();

        /// <summary>
        /// showCase adds the case column; showDeleted keeps deleted documents in the list;
        /// showClose offers the button that raises OnComplete. With no patient the list holds the
        /// last week's documents, those of doctorId only when one is given.
        /// </summary>
        public void Initialize(int doctorId, int patientId, DocType docType, bool showCase = true, bool showDeleted = false, bool showClose = false)
        {
            DoctorID = doctorId;
            PatientID = patientId;
            DocumentType = docType;
            ShowDeleted = showDeleted;
            CloseButton.Visible = showClose;
            HtmlEditor.Initialize(false, true, false, false);

            LoadData();
            if (DocGrid.DisplayLayout.Bands.Count > 0 && DocGrid.DisplayLayout.Bands[0].Columns.Exists("Case"))
            {
                DocGrid.DisplayLayout.Bands[0].Columns["Case"].Hidden = !showCase;
            }
        }

        /// <summary>
        /// Shows one document; it is picked in the list when it is there.
        /// </summary>
        public void ViewDocument(int documentId)
        {
            foreach (UltraGridRow row in DocGrid.Rows)
            {
                if (Convert.ToInt32(row.Cells["ID"].Value) == documentId)
                {
                    DocGrid.ActiveRow = row;
                    break;
                }
            }

            using (var bp = new DocumentBp(Constants.TheUser.ConnectionString))
            {
                var doc = bp.GetDocument(documentId);
                TitleLabel.Text = doc == null ? "" : string.Format("{0} {1}", doc.FileDate?.ToShortDateString() ?? doc.EntryDate.ToShortDateString(), doc.Description);
                HtmlEditor.LoadHtml(doc?.Value ?? "");
            }
        }

        private void LoadData()
        {
            using (var bp = new DocumentBp(Constants.TheUser.ConnectionString))
            {
                List<CydeVo.Model.Document> list;
                if (PatientID > 0)
                {
                    list = bp.GetDocumentsForPatient(PatientID);
                }
                else
                {
                    list = bp.GetDocumentList(DateTime.Today.AddDays(-7));
                    if (DoctorID > 0)
                    {
                        list = list.Where(x => bp.GetDoctorIDForDocumentID(x.ID) == DoctorID).ToList();
                    }
                }

                if (DocumentType != DocType.All)
                {
                    // The document type names are the enum's names written with spaces, e.g.
                    // "Treatment Plan" for DocType.TreatmentPlan.
                    var name = DocumentType.ToString();
                    list = list.Where(x => (x.DocumentType ?? "").Replace(" ", "").Replace("-", "").IsEqual(name)).ToList();
                }
                if (!ShowDeleted)
                {
                    list = list.Where(x => !x.Deleted).ToList();
                }
                Documents = list.OrderByDescending(x => x.FileDate ?? x.EntryDate).ToList();
            }

            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Patient", typeof(string));
            dt.Columns.Add("Case", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Signed", typeof(bool));
            foreach (var d in Documents)
            {
                dt.Rows.Add(d.ID, d.FileDate ?? d.EntryDate, d.Patient ?? "", d.Case ?? "", d.DocumentType ?? "", d.Description ?? "", d.Signed);
            }
            DocGrid.DataSource = dt;
            if (DocGrid.DisplayLayout.Bands.Count > 0)
            {
                DocGrid.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
                DocGrid.DisplayLayout.Bands[0].Columns["Patient"].Hidden = PatientID > 0;
            }
        }

        private void DocGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            this.ShowWaitCursor();
            ViewDocument(Convert.ToInt32(e.Cell.Row.Cells["ID"].Value));
            this.ShowDefaultCursor();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.DocGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ViewPanel = new System.Windows.Forms.Panel();
            this.HtmlEditor = new NorroTra.Modules.Html.HtmlOnlyView();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocGrid)).BeginInit();
            this.ViewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.TitleLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.CloseButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1000, 40);
            this.ToolPanel.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(8, 10);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(700, 22);
            this.TitleLabel.TabIndex = 0;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(890, 5);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(100, 30);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // DocGrid
            // 
            this.DocGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.DocGrid.Location = new System.Drawing.Point(0, 40);
            this.DocGrid.Name = "DocGrid";
            this.DocGrid.Size = new System.Drawing.Size(420, 560);
            this.DocGrid.TabIndex = 1;
            this.DocGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.DocGrid_ClickCell);
            // 
            // ViewPanel
            // 
            this.ViewPanel.Controls.Add(this.HtmlEditor);
            this.ViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewPanel.Location = new System.Drawing.Point(420, 40);
            this.ViewPanel.Name = "ViewPanel";
            this.ViewPanel.Size = new System.Drawing.Size(580, 560);
            this.ViewPanel.TabIndex = 2;
            // 
            // HtmlEditor
            // 
            this.HtmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor.Name = "HtmlEditor";
            this.HtmlEditor.TabIndex = 0;
            // 
            // DocumentsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ViewPanel);
            this.Controls.Add(this.DocGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DocumentsView";
            this.Size = new System.Drawing.Size(1000, 600);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocGrid)).EndInit();
            this.ViewPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
