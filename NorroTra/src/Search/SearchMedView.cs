/*
 * Lets the user find one medication and return it to whoever opened the form. Initialize must run
 * first, because it stores the data access that every search reads. Each search opens a CommonBp
 * on that connection string, turns the returned list into a table and binds it to ListGrid. A
 * double-click or the Select button copies the active grid row into SelectedRow and closes the
 * parent form. Cancel closes the form instead and sets Cancelled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Search
{
    /// <summary>
    /// Medication picker for IEhrDataAccess.SearchMed: searches the medication list by name or by
    /// RxNorm code and hands back the chosen row (RXCUI, TTY, Name) in SelectedRow.
    /// </summary>
    public partial class SearchMedView : UserControl
    {
        public SearchMedView()
        {
            InitializeComponent();
        }
        private IEhrDataAccess Db { get; set; }
        public bool Cancelled { get; private set; }
        public DataRow SelectedRow { get; private set; }
        /// <summary>
        /// SearchText must not be null, because its Length is read directly. A non-empty SearchText
        /// wins over preDt.
        /// </summary>
        public void Initialize(IEhrDataAccess db, string prompt, string SearchText = "", DataTable preDt = null)
        {
            Db = db;
            CtrlSearch1.ShowSearchButton();
            CtrlSearch2.ShowSearchButton();
            lblPrompt.Text = prompt;

            // A search text runs the name search at once; otherwise the recent medications show.
            if (SearchText.Length > 0)
            {
                CtrlSearch1.DisplayText = SearchText;
                RunSearch(SearchText, false);
            }
            else if (preDt != null)
            {
                Ultra.SetGridDt(ListGrid, preDt);
            }
        }
        private void RunSearch(string SearchText, bool ByRxNorm)
        {
            // Blank or whitespace-only text returns at once, so the grid keeps its previous rows.
            if (SearchText.Trim().Length == 0) return;
            try
            {
                using (CommonBp b = new CommonBp(Db.DbConnStr))
                {
                    Ultra.SetGridDt(ListGrid, Methods.ObjListToDt(ByRxNorm ? b.MedSearchWithRxNorm(SearchText.Trim()) : b.MedSearch(null, SearchText.Trim()), "", true));
                }
            }
            catch (Exception ex)
            {
                // A failed search is only logged, and the grid keeps whatever it showed before.
                Methods.LogError("SearchMedView.RunSearch", ex);
            }
        }
        private void SetDataRow(UltraGridRow gridRow)
        {
            if (gridRow == null) return;
            // The cells go into a row of a fresh table. SelectedRow is set nowhere else, so it
            // stays null after Cancel.
            SelectedRow = Ultra.AddUltraDataRow(new DataTable(), gridRow, true);
            this.ParentForm.Close();
        }
        private void SearchMedView_Load(object sender, EventArgs e)
        {
            // Select starts enabled only if Initialize already filled the grid. Activating any row
            // enables it later.
            SelectButton.Enabled = ListGrid.Rows.Count > 0;
        }
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            SelectButton.Enabled = true;
        }
        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            SetDataRow(e.Row);
        }
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.SizeUltraGrid(ListGrid, true, true, true, true, false, false, true, false, false, false,
                AutoFitStyle.None, 1);
        }
        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;
            this.ParentForm.Close();
        }
        private void SelectButton_Click(object sender, EventArgs e)
        {
            SetDataRow(ListGrid.ActiveRow);
        }
        private void CtrlSearch1_Search(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            RunSearch(e.Value, false);
            this.ShowDefaultCursor();
        }
        private void CtrlSearch2_Search(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            // The second search box searches by RxNorm code rather than by name.
            RunSearch(e.Value, true);
            this.ShowDefaultCursor();
        }
    }
}
