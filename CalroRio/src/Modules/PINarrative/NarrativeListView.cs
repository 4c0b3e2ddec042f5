/*
 * Lists a patient's narratives in a grid and swaps the fill panel between that list, a narrative
 * editor, an HTML report viewer and a print view. Initialize must run first, because it supplies
 * the data access and the patient and doctor ids that every load, delete and case change relies
 * on. Each view tells this control what it did through events: a saved narrative reloads the grid,
 * a finished report returns to the editor or the list, and the print view's back button returns to
 * the report. The popup menu's actions act on the grid's active row, so the menu activates the
 * right-clicked row before it is shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Html;
using NorroTra;
using NorroTra.Modules.Common;
using Img = ZendeTor.Images.Img;

namespace CalroRio.Modules.PINarrative
{
    public partial class NarrativeListView : UserControl, INarrativeListView, ICtrlView
    {
        /// <summary>
        /// Raised by the "close" toolbar tool and when the print view completes, so the owner can
        /// remove or replace this control.
        /// </summary>
        public event EventHandler OnComplete;

        public NarrativeListView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            TbmMain.SetToolImage("close");
            CanClose = true;
        }

        /// <summary>
        /// Rebuilt on each right-click; the old menu is unhooked and disposed first so click
        /// handlers do not pile up across menus.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Kept after the editor closes, so ReportViewer_OnComplete can return to it when the
        /// report belongs to the open narrative.
        /// </summary>
        private NarrativeView NarrativeView;
        private VisitHtmlViewer ReportView;
        private IReportView PrintView;

        #region Implementation of INarrativeListView

        /// <summary>
        /// Null until Initialize runs, and LoadData dereferences it, so no grid load can happen
        /// before Initialize.
        /// </summary>
        private IEhrDataAccess Db { get; set; }

        private int PatientID { get; set; }

        private int DoctorID { get; set; }

        public bool CanClose
        {
            get;
            set;
        }

        public void CloseControl()
        {

        }

        /// <summary>
        /// Stores the context and loads the list. If the patient has no narratives, it asks for a
        /// case at once and opens a blank editor, so the user starts on a new record.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int doctorId, int patientId)
        {
            Db = db;
            PatientID = patientId;
            DoctorID = doctorId;
            LoadData();
            if (ListGrid.Rows.Count == 0)
            {
                var pciId = NorroTra.Modules.Search.SearchHelpers.SelectPatientCase(PatientID, false);
                // A case id of zero or less leaves the empty list showing.
                if (pciId > 0)
                {
                    StartNarrative(0, pciId);
                }
            }
        }

        #endregion


        /// <summary>
        /// An ID of 0 means "keep the current selection". For example, if row 7 is active,
        /// LoadData() reloads and reactivates row 7 if it still exists. After a delete, the removed
        /// id is not found, so no row is reactivated.
        /// </summary>
        private void LoadData(int ID = 0)
        {
            if (ID == 0 && ListGrid.ActiveRow != null)
            {
                ID = ListGrid.ActiveRow.GId();
            }
            using (var bp = new NarrativeBp(Db.DbConnStr))
            {
                ListGrid.SetGridDt(bp.GetNarrativeListForPatient(PatientID).ObjListToDt());
            }
            if (ID > 0)
            {
                foreach (UltraGridRow row in ListGrid.Rows)
                {
                    if (row.GId() == ID)
                    {
                        row.Activate();
                        break;
                    }
                }
            }
        }

        private void EditNarrative(UltraGridRow dRow)
        {
            StartNarrative(dRow.GId(), dRow.GPatientCaseID());
        }

        private void ShowRowFunc(UltraGridRow dRow)
        {
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= PopupMenu_ToolClick;
                PopupMenu.Dispose();
                PopupMenu = null;
            }
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("PI Narrative", this.Font);
            PopupMenu.ID = dRow.GId();
            // PopupMenuClickHandler reads ListGrid.ActiveRow rather than the menu's ID, so this
            // activation is what ties the chosen action to the clicked row.
            dRow.Activate();
            PopupMenu.AddButton("edit", "Edit", Methods.GetAppImage("edit"));
            PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage("delete"));
            // Print is offered only when the narrative already has a stored document id;
            // ReportViewer_OnSave sets that id after a save.
            if (dRow.GDocumentID() > 0)
            {
                PopupMenu.AddButton("print", "Print", Methods.GetAppImage("print"));
            }
            // Change Case is offered only when the patient has more than one case to move the
            // narrative to.
            if (Db.GetPatientCaseCount(PatientID, true) > 1)
            {
                PopupMenu.AddButton("case", "Change Case", Methods.GetAppImage(Img.pCase));
            }
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.ShowMenu(ListGrid);
        }

        /// <summary>
        /// Any exception from these actions is logged with its message only, and the user sees no
        /// error.
        /// </summary>
        private void PopupMenuClickHandler(string key)
        {
            int id = ListGrid.ActiveRow.GId();
            try
            {
                int pciId;
                switch (key)
                {
                    case "edit":
                        EditNarrative(ListGrid.ActiveRow);
                        break;
                    case "delete":
                        var confirm = Methods.GetYesNo("Are you certain you would like to delete this record?", "Delete Narrative");
                        if (confirm)
                        {
                            using (var bp = new NarrativeBp(Db.DbConnStr))
                            {
                                bp.DeleteNarrative(id);
                            }
                            LoadData();
                        }
                        break;
                    case "print":
                        DisplayReport(id);
                        break;
                    case "case":
                        pciId = NorroTra.Modules.Search.SearchHelpers.SelectPatientCase(PatientID, false);
                        if (pciId > 0)
                        {
                            using (var bp = new NarrativeBp(Db.DbConnStr))
                            {
                                bp.UpdateNarrativePatientCaseID(id, pciId);
                            }
                            // Reloads with the moved narrative's id so it stays selected after its
                            // case changes.
                            LoadData(id);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Methods.LogError("NarrativeListView.PopupMenuToolClick", e.Message);
            }
        }

        /// <summary>
        /// Unhooks and disposes any previous viewer before building a new one. If the helper
        /// returns null, ReportView stays null and the panel keeps whatever it was showing.
        /// </summary>
        private void DisplayReport(int ID)
        {
            if (ReportView != null)
            {
                ReportView.OnDisplayReport -= ReportViewer_OnDisplayReport;
                ReportView.OnSave -= ReportViewer_OnSave;
                ReportView.OnComplete -= ReportViewer_OnComplete;
                if (!ReportView.IsDisposed)
                {
                    ReportView.Dispose();
                }
                ReportView = null;
            }
            ReportView = Helpers.DisplayNarrativeReport(Db, ID, DoctorID);
            if (ReportView == null) return;
            ReportView.OnDisplayReport += ReportViewer_OnDisplayReport;
            ReportView.OnSave += ReportViewer_OnSave;
            ReportView.OnComplete += ReportViewer_OnComplete;
            DisplayControl(ReportView);
        }

        private void HandleToolClick(string key)
        {
            if (key == "close")
            {
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else if (key == "new")
            {
                var pciId = NorroTra.Modules.Search.SearchHelpers.SelectPatientCase(PatientID, false);
                if (pciId > 0)
                {
                    StartNarrative(0, pciId);
                }
            }
        }

        /// <summary>
        /// An id of 0 opens a blank narrative for the given case. Any earlier editor is disposed,
        /// so only one editor instance exists at a time.
        /// </summary>
        private void StartNarrative(int id, int patientCaseId)
        {
            if (NarrativeView != null)
            {
                if (!NarrativeView.IsDisposed)
                {
                    NarrativeView.Dispose();
                }
                NarrativeView = null;
            }
            NarrativeView = new NarrativeView();
            NarrativeView.Initialize(Db, patientCaseId, id);
            NarrativeView.OnDisplayReport += Narrative_OnDisplayReport;
            NarrativeView.OnSaved += Narrative_OnSaved;
            NarrativeView.OnClose += Narrative_OnClose;
            DisplayControl(NarrativeView);
        }

        /// <summary>
        /// Controls.Clear removes children without disposing them, so ListPanel and the cached
        /// views can be shown again later.
        /// </summary>
        private void DisplayControl(Control ctrl)
        {
            FillPanel.Controls.Clear();
            FillPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// ListPanel keeps its Fill dock from the designer, so it only needs re-adding.
        /// </summary>
        private void DisplayList()
        {
            FillPanel.Controls.Clear();
            FillPanel.Controls.Add(ListPanel);
        }

        private void Narrative_OnDisplayReport(object sender, EventArgs e)
        {
            var id = ((NarrativeView)sender).ID;
            // An id of 0 means the narrative has not been saved yet, so there is nothing to report
            // on.
            if (id == 0) return;
            DisplayReport(id);
        }

        private void Narrative_OnClose(object sender, EventArgs e)
        {
            DisplayList();
        }

        /// <summary>
        /// Reloads the grid and selects the saved narrative by the id the editor returns.
        /// </summary>
        private void Narrative_OnSaved(object sender, IdEventArgs e)
        {
            LoadData(e.ID);
        }

        /// <summary>
        /// Applies the signature to the body before saving. When the save returns a positive
        /// document id, it writes that id into the matching grid row without a reload. For example,
        /// if narrative 12 is saved as document 40, row 12's DocumentID becomes 40 and its next
        /// right-click offers Print.
        /// </summary>
        private void ReportViewer_OnSave(object sender, EventArgs e)
        {
            ReportView.BodyHtml = ReportView.BodyHtml.ApplySignature(ReportView.Signature, false);
            var rId = ((VisitHtmlViewer)sender).ID;
            var docId = Helpers.SaveDocument(Db, (VisitHtmlViewer)sender);
            if (docId > 0)
            {
                var rows = ListGrid.Rows.Where(x => x.GId() == rId);
                if (rows.Any())
                {
                    rows.First().SetGridRowValue("DocumentID", docId);
                }
            }
        }

        /// <summary>
        /// Builds a fresh print view from the report and shows its back button, so the user can
        /// return to the HTML viewer.
        /// </summary>
        private void ReportViewer_OnDisplayReport(object sender, ReportEventArgs e)
        {
            PrintView = Db.GetReportView();
            PrintView.Initialize(e.Report);
            PrintView.ShowBack();
            PrintView.OnComplete += PrintViewer_OnComplete;
            PrintView.OnBack += PrintViewer_OnBack;
            DisplayControl((Control)PrintView);
        }

        private void ReportViewer_OnComplete(object sender, EventArgs e)
        {
            // Returns to the editor only when the report came from the narrative open there; a
            // report opened from the list goes back to the list.
            if (NarrativeView != null && NarrativeView.ID == ((VisitHtmlViewer)sender).ID)
            {
                DisplayControl(NarrativeView);
            }
            else
            {
                DisplayList();
            }
        }

        private void PrintViewer_OnComplete(object sender, EventArgs e)
        {
            // Finishing the print view ends this whole control, not just the print step.
            OnComplete?.Invoke(this, new EventArgs());
        }

        private void PrintViewer_OnBack(object sender, EventArgs e)
        {
            DisplayControl(ReportView);
        }


        /// <summary>
        /// Only the unbound "edit" and "report" button columns do anything; clicks in other columns
        /// just toggle the cursor.
        /// </summary>
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Cell.Column.Key == "edit")
            {
                EditNarrative(e.Cell.Row);
            }
            else if (e.Cell.Column.Key == "report")
            {
                DisplayReport(e.Cell.Row.GId());
            }
            this.ShowDefaultCursor();
        }

        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            EditNarrative(e.Row);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Hides every bound column and then shows three of them. The Exists checks stop a rebind
        /// from adding the "edit" and "report" button columns twice. Only "edit" gets an explicit
        /// position; "report" falls wherever the grid places it.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols("Case", "ReportDate", "Recipient");
            if (!band.Columns.Exists("edit")) band.Columns.Add("edit");
            if (!band.Columns.Exists("report")) band.Columns.Add("report");
            band.SetVisiblePosition("Case", 0);
            band.SetVisiblePosition("ReportDate", 1);
            band.SetVisiblePosition("Recipient", 2);
            band.SetVisiblePosition("edit", 3);
            band.FormatDateColumn("ReportDate", "Report Date", Infragistics.Win.UltraWinGrid.ColumnStyle.Date, false, true, "", false);
            ((UltraGrid)sender).SizeUltraGrid(true, true, true, true, false, false, true);
            band.FormatFuncCol("edit", "", Methods.GetAppImage("edit"), true);
            band.FormatFuncCol("report", "", Methods.GetAppImage("text"), true);
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-clicks open the menu; a click on a header or on empty space resolves to
            // no row and shows nothing.
            if (e.Button != MouseButtons.Right) return;
            var element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;
            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            ShowRowFunc(row);
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            PopupMenuClickHandler(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The child views are disposed only inside the same check that guards components,
        /// alongside the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                PopupMenu?.Dispose();
                NarrativeView?.Dispose();
                ReportView?.Dispose();
                (PrintView as Control)?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
