/*
 * Hosts a pick-a-row search dialog inside a parent form: Initialize stores the search names,
 * column lists and flags, and either runs the first search at once or binds a supplied table. Each
 * search goes through RunSearch, which maps the search name to a data-access call, turns the
 * result list into a DataTable and binds it to ListGrid, whose InitializeLayout then applies the
 * column lists. Choosing a row copies it into SelectedRow and closes the parent form, while Cancel
 * sets Cancelled instead. Initialize must run before any search, since Db and the column lists are
 * set only there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Search
{
    public partial class SearchSprocView : UserControl
    {
        public SearchSprocView()
        {
            InitializeComponent();
        }
        private string m_sproc { get; set; }
        private string m_altSproc { get; set; }
        private string m_altSprocDesc { get; set; }
        private List<string> m_hidden_cols { get; set; }
        private List<string> m_visible_cols { get; set; }
        private bool m_showColHeaders { get; set; }
        private bool m_showDelete { get; set; }
        private IEhrDataAccess Db { get; set; }
        public bool Cancelled { get; private set; }
        public DataRow SelectedRow { get; private set; }
        public event EventHandler OnDelete;
        /// <summary>
        /// SearchText and altSproc are read through Length, so callers must pass non-null strings;
        /// an empty altSproc hides the second search box and its label. SearchText takes precedence
        /// over preDt: when both are given, preDt is ignored.
        /// </summary>
        public void Initialize(IEhrDataAccess db, string prompt, string sproc, string sprocDesc, List<string> hidden_cols = null, List<string> visible_cols = null, bool ShowColHeaders = true, bool ShowDelete = false,
            string SearchText = "", string altSproc = "", string altSprocDesc = "", DataTable preDt = null)
        {
            Db = db;
            CtrlSearch1.ShowSearchButton();
            CtrlSearch2.ShowSearchButton();
            
            //1) Prompt
            lblPrompt.Text = prompt;

            //2) Sproc and Description
            m_sproc = sproc;
            m_altSproc = altSproc;
            m_altSprocDesc = altSprocDesc;
            lblSearch1.Text = sprocDesc;
            lblSearch2.Text = m_altSprocDesc;
            lblSearch2.Visible = m_altSproc.Length > 0;
            CtrlSearch2.Visible = m_altSproc.Length > 0;

            //3) Hidden cols
            m_hidden_cols = new List<string>();
            if (hidden_cols != null)
            {
                m_hidden_cols.AddRange(hidden_cols);
            }

            //4) Visible cols
            m_visible_cols = new List<string>();
            if (visible_cols != null)
            {
                m_visible_cols.AddRange(visible_cols);
            }

            //5) Present Column Headers
            m_showColHeaders = ShowColHeaders;

            //6) ShowDelete
            m_showDelete = ShowDelete;

            //7) Search text
            if (SearchText.Length > 0)
            {
                CtrlSearch1.DisplayText = SearchText;
                RunSearch1(SearchText);
            }
            else if (preDt != null)
            {
                // Binds the caller's table directly, so no delete column is added here even when
                // ShowDelete is true.
                Ultra.SetGridDt(ListGrid, preDt);
            }

            //8) alt search
            if (altSproc.Length == 0)
            {
                SearchPanel2.Visible = false;
            }

        }
        /// <summary>
        /// A blank or whitespace-only SearchText returns before the grid is touched, so the
        /// previous results stay on screen.
        /// </summary>
        private void RunSearch(string Sproc, string SearchText)
        {
            if (SearchText.Trim().Length == 0) return;

            DataTable dt = null;
            // InitializeLayout narrows columns only while this list is non-empty, so once any
            // search has run, the grid shows every column except the hidden ones.
            m_visible_cols.Clear();
            try
            {
                // The match is an exact, case-sensitive string compare. An unknown search name
                // leaves dt null, and that null is still passed to SetGridDt below.
                switch (Sproc)
                {
                    case "udp_search_concept":

                        dt = Methods.ObjListToDt(Db.GetSnomedConcept(SearchText), "", true);
                        break;

                    case "udp_loinc_Search":

                        // Each CommonBp is built from the connection string and disposed as soon
                        // as its single search returns.
                        using (CommonBp b = new CommonBp(Db.DbConnStr))
                        {
                            dt = Methods.ObjListToDt(b.LoincSearch(SearchText), "", true);
                        }
                        break;

                    case "udp_loinc_Search @component = 'Views'":

                        using (CommonBp b = new CommonBp(Db.DbConnStr))
                        {
                            dt = Methods.ObjListToDt(b.LoincViewSearch(SearchText), "", true);
                        }
                        break;

                    case "udp_unii_Search":

                        using (CommonBp b = new CommonBp(Db.DbConnStr))
                        {
                            dt = Methods.ObjListToDt(b.UniiSearch(SearchText), "", true);
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // A failed call is only logged, so dt stays null and the grid is rebound with
                // null, as with an unknown name.
                Methods.LogError("SearchSprocView.RunSearch", ex);
            }

            // Adds the button column only when it is missing, so a result that already has a
            // "delete" column keeps it unchanged.
            if (m_showDelete && dt != null && !dt.CheckCol("delete"))
            {
                dt.AddFuncCol("delete", false);
            }

            Ultra.SetGridDt(ListGrid, dt);
        }
        private void RunSearch1(string SearchText)
        {
            RunSearch(m_sproc, SearchText);
        }
        private void RunSearch2(string SearchText)
        {
            RunSearch(m_altSproc, SearchText);
        }
        /// <summary>
        /// Copies the grid row into a fresh DataTable, so SelectedRow does not depend on the grid's
        /// bound table. A null row leaves the earlier SelectedRow in place.
        /// </summary>
        private void SetDataRow(UltraGridRow gridRow)
        {
            if(gridRow == null)
            {
                return;
            }

            DataTable dt = new DataTable();
            SelectedRow = Ultra.AddUltraDataRow(dt, gridRow, true);
        }
        /// <summary>
        /// Called from outside, typically after OnDelete. It removes every row whose cell equals
        /// Value, and does nothing when the column is absent.
        /// </summary>
        public void DeleteRow(string ColName, object Value)
        {
            if (ListGrid.CheckCol(ColName))
            {
                try
                {
                    // ToList takes a snapshot, so deleting rows does not change the collection
                    // being enumerated. The static Equals compares the boxed values and allows
                    // nulls on either side.
                    foreach (UltraGridRow row in this.ListGrid.Rows.ToList())
                    {
                        if (Equals(row.Cells[ColName].Value, Value))
                        {
                            row.Delete(false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("SearchSproc.DeleteRow", ex);
                }
            }
        }
        private void SearchSprocView_Load(object sender, EventArgs e)
        {
            // Rows exist at load time only when Initialize has already bound data, either from its
            // initial search or from preDt.
            SelectButton.Enabled = ListGrid.Rows.Count > 0;
        }
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            SelectButton.Enabled = true;
        }
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Records the clicked row first, so OnDelete subscribers can read SelectedRow to find
            // which row was chosen.
            if (e.Cell.Column.Key == "delete")
            {
                SetDataRow(e.Cell.Row);
                OnDelete?.Invoke(this, EventArgs.Empty);
            }
        }
        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            SetDataRow(e.Row);
            // Closes without setting Cancelled, so the caller treats this the same as pressing
            // Select.
            this.ParentForm.Close();
        }
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band0 = e.Layout.Bands[0];
            
            //Display/hide columns
            if(m_visible_cols.Count > 0)
            {
                // Hides every column and then shows only the listed ones. The hidden list is
                // applied afterwards, so a column named in both lists ends up hidden.
                Ultra.HideGridCols(band0);
                Ultra.ShowGridCols(band0, m_visible_cols.ToArray());
            }
            if(m_hidden_cols.Count > 0)
            {
                Ultra.HideGridCol(band0, m_hidden_cols);
            }

            //Format ultra grid
            Ultra.SizeUltraGrid(ListGrid, true, true, true, m_showColHeaders, false, false, true, false, false, false,
                AutoFitStyle.None, 1);


            //Format delete column
            if(m_showDelete)
            {
                // Assumes the "delete" column exists; it is added only by RunSearch.
                band0.Columns["delete"].FormatFuncCol(NorroTra.Properties.Resources.trash_alt);
            }
        }        
        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;
            this.ParentForm.Close();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // Select does nothing until a row is active, so the form stays open.
            if(ListGrid.ActiveRow == null)
            {
                return;
            }

            SetDataRow(ListGrid.ActiveRow);
            this.ParentForm.Close();
        }

        private void CtrlSearch1_Search(object sender, TextEventArgs e)
        {
            // The wait cursor covers the search, which runs on the UI thread.
            this.ShowWaitCursor();
            RunSearch1(e.Value);
            this.ShowDefaultCursor();
        }

        private void CtrlSearch2_Search(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            RunSearch2(e.Value);
            this.ShowDefaultCursor();
        }
    }
}
