/*
 * Builds a grid of documents from a DocumentBp query, filters and sorts it in memory into a
 * DataTable, and opens a chosen document in a VisitHtmlViewer shown through the current user.
 * Initialize stores the patient, doctor, type and visibility options, then loads the list. The
 * grid's layout handler reads those same options to decide which columns to show, so they must be
 * set before the data is bound. The Done button and CloseControl both end the view by raising
 * OnComplete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Html;
using Dml = CydeVo.Model;

namespace NorroTra.Modules.Document
{
	/// <summary>
	/// Lists a patient's documents, or with no patient the provider's documents of the last seven
	/// days, optionally narrowed to one document type. A double-click opens the document read-only.
	/// </summary>
	public class DocumentsView : UserControl, ICtrlView
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ButtonPanel;
		private Infragistics.Win.Misc.UltraButton DoneButton;
		private Infragistics.Win.UltraWinGrid.UltraGrid DocGrid;

		/// <summary>
		/// Raised only by CloseControl, which the Done button calls.
		/// </summary>
		public event EventHandler OnComplete;

		public DocumentsView()
		{
			InitializeComponent();
		}

		private IUserInfo TheUser { get { return Constants.TheUser; } }

		public int DoctorID { get; private set; }
		public int PatientID { get; private set; }
		/// <summary>
		/// Always true, so a host may close this view at any time.
		/// </summary>
		public bool CanClose { get { return true; } }

		private DocType DocumentType { get; set; }
		private bool ShowCase { get; set; }
		private bool ShowDeleted { get; set; }

		/// <summary>
		/// DocType.All lists every type. Without a patient the list holds the last seven days'
		/// documents of doctorId (all providers when doctorId is 0) and shows the patient column.
		/// </summary>
		public void Initialize(int doctorId, int patientId, DocType docType, bool showCase = true, bool showDeleted = false, bool showDone = false)
		{
			DoctorID = doctorId;
			PatientID = patientId;
			DocumentType = docType;
			ShowCase = showCase;
			ShowDeleted = showDeleted;
			// The Done panel is hidden unless the caller asks for it.
			ButtonPanel.Visible = showDone;
			// Binding the new table raises DocGrid_InitializeLayout, which reads PatientID and
			// ShowCase. Those values are set just above, so the column choices match this call.
			LoadList();
		}

		/// <summary>
		/// Selects the document's row and opens the document.
		/// </summary>
		public void ViewDocument(int documentId)
		{
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in DocGrid.Rows)
			{
				if (row.GId() == documentId)
				{
					DocGrid.ActiveRow = row;
					break;
				}
			}

			// The document is opened even when no row carries this ID, and the active row then
			// stays as it was.
			OpenDocument(documentId);
		}

		public void CloseControl()
		{
			// The null-conditional call does nothing when no handler is attached.
			OnComplete?.Invoke(this, EventArgs.Empty);
		}

		private void LoadList()
		{
			List<Dml.Document> docs;
			using (var bp = new DocumentBp(TheUser.ConnectionString))
			{
				// A positive PatientID takes precedence, and DoctorID is used only for the
				// cross-patient list.
				if (PatientID > 0)
				{
					docs = bp.GetDocumentsForPatient(PatientID);
				}
				else
				{
					docs = bp.GetDocumentList(DateTime.Today.AddDays(-7));
					// Each document costs one GetDoctorIDForDocumentID call. ToList runs these
					// lookups here, while bp is open, instead of later when docs is enumerated.
					if (DoctorID > 0)
						docs = docs.Where(x => bp.GetDoctorIDForDocumentID(x.ID) == DoctorID).ToList();
				}
			}

			var dt = new DataTable();
			dt.Columns.AddRange(new DataColumn[] { new DataColumn("ID", typeof(int)), new DataColumn("FileDate", typeof(DateTime)), new DataColumn("Patient"), new DataColumn("Case"), new DataColumn("DocumentType"), new DataColumn("Description"), new DataColumn("Signed", typeof(bool)) });

			// Deleted documents are dropped unless ShowDeleted is set, and DocType.All keeps every
			// type. Rows are ordered newest first by FileDate, or by EntryDate when FileDate is
			// null. For example, a row with no FileDate and an EntryDate two days ago sorts after
			// one filed yesterday.
			foreach (var d in docs.Where(x => (ShowDeleted || !x.Deleted) && (DocumentType == DocType.All || x.DocumentTypeID == (int)DocumentType)).OrderByDescending(x => x.FileDate ?? x.EntryDate))
			{
				// Boxing a null FileDate gives a null object, so the ?? stores EntryDate in the
				// FileDate column instead.
				dt.Rows.Add(d.ID, (object)d.FileDate ?? d.EntryDate, d.Patient, d.Case, d.DocumentType, d.Description, d.Signed);
			}

			DocGrid.DataSource = dt;
		}

		private void OpenDocument(int documentId)
		{
			Dml.Document doc;
			using (var bp = new DocumentBp(TheUser.ConnectionString))
				doc = bp.GetDocument(documentId);

			// A null result or a document with ID 0 means there is nothing to show, and no viewer
			// is opened.
			if (doc == null || doc.ID == 0) return;

			var view = new VisitHtmlViewer();
			view.Initialize(doc.Value, doc.PatientCaseID, doc.FileDate, doc.Signature, false, false, false, false, true);
			// The window title falls back to the document type when the description is empty.
			TheUser.DisplayForm(view, doc.Description.Length > 0 ? doc.Description : doc.DocumentType);
		}

		#region My Events

		private void DocGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			// Every column is hidden first, so ID and any column not named below stay hidden.
			Ultra.HideGridCols(band);
			Ultra.ShowGridCols(band, "FileDate", "DocumentType", "Description", "Signed");
			// The patient column appears only in the cross-patient list. A single patient's list
			// would repeat the same name on every row.
			if (PatientID == 0) Ultra.ShowGridCols(band, "Patient");
			if (ShowCase) Ultra.ShowGridCols(band, "Case");
			Ultra.FormatDateColumn(band.Columns["FileDate"], "Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "");
			Ultra.SetColHeader(band.Columns["DocumentType"], "Type");
			Ultra.SizeGrid(DocGrid, Infragistics.Win.DefaultableBoolean.False, false, true, Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn);
		}

		private void DocGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			// OpenDocument runs synchronously, so the wait cursor covers both the server fetch and
			// the viewer setup.
			this.ShowWaitCursor();
			OpenDocument(e.Row.GId());
			this.ShowDefaultCursor();
		}

		private void DoneButton_Click(object sender, EventArgs e)
		{
			CloseControl();
		}

		#endregion My Events

		#region Windows Designer Generated Code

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
			this.ButtonPanel = new Infragistics.Win.Misc.UltraPanel();
			this.DoneButton = new Infragistics.Win.Misc.UltraButton();
			this.DocGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ButtonPanel.ClientArea.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.ClientArea.Controls.Add(this.DoneButton);
			this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonPanel.Location = new System.Drawing.Point(0, 410);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(640, 40);
			this.ButtonPanel.TabIndex = 1;
			// 
			// DoneButton
			// 
			this.DoneButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DoneButton.Location = new System.Drawing.Point(545, 6);
			this.DoneButton.Name = "DoneButton";
			this.DoneButton.Size = new System.Drawing.Size(85, 28);
			this.DoneButton.TabIndex = 0;
			this.DoneButton.Text = "Done";
			this.DoneButton.Click += new System.EventHandler(this.DoneButton_Click);
			// 
			// DocGrid
			// 
			this.DocGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocGrid.Location = new System.Drawing.Point(0, 0);
			this.DocGrid.Name = "DocGrid";
			this.DocGrid.Size = new System.Drawing.Size(640, 410);
			this.DocGrid.TabIndex = 0;
			this.DocGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DocGrid_InitializeLayout);
			this.DocGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DocGrid_DoubleClickRow);
			// 
			// DocumentsView
			// 
			this.Controls.Add(this.DocGrid);
			this.Controls.Add(this.ButtonPanel);
			this.Name = "DocumentsView";
			this.Size = new System.Drawing.Size(640, 450);
			this.ButtonPanel.ClientArea.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DocGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
