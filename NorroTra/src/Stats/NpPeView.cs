/*
 * Shows NP and PE statistics for one chosen month and year in a grid. Initialize must run first:
 * it fills the year combo and the month combo and preselects the current month and year. The Run
 * Query click then calls LoadData, which reads the combos and the current user's alliance, queries
 * MinedStatBp, sets each stat's Location where its database ID resolves, and binds the list as a
 * table to the grid. The InitializeLayout handlers fire on binding and apply the column hiding,
 * formatting and sizing each time.
 */
using System;
using System.Data;

using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.Stats
{
    public partial class NpPeView
    {
        public NpPeView()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            var dt = new DataTable();
            dt.Columns.Add("Year", typeof(int));

            // Counts down from the current year to ten years back, so if the current year is Y the
            // table holds Y, Y-1, …, Y-10, eleven rows, newest first.
            var year = DateTime.Now.Year;

            while (year >= DateTime.Now.Year - 10)
            {
                dt.Rows.Add(year);
                year--;
            }

            YearEditor.DataSource = dt;
            YearEditor.Value = DateTime.Now.Year;

            Methods.FormatMonthCombo(MonthEditor);
            MonthEditor.Value = DateTime.Now.Month;
        }

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;

        private int AllianceID => TheUser.AllianceID;

        private int Month => Convert.ToInt32(MonthEditor.Value);

        private int Year => Convert.ToInt32(YearEditor.Value);

        private void LoadData()
        {
            DataTable dt;

            try
            {
                using (var bp = new MinedStatBp(TheUser.ConnectionString))
                {
                    var listNpPeStats = bp.GetNpPeStats(Year, Month, AllianceID);

                    // Stats whose DatabaseID has no known location keep whatever Location the
                    // query returned.
                    foreach (var s in listNpPeStats)
                    {
                        var db = Methods.GetLocation(s.DatabaseID);
                        if (db != null)
                            s.Location = db.LocDocLabel();
                    }

                    dt = Methods.ObjListToDt(listNpPeStats, "", true);
                }
            }
            catch (Exception e)
            {
                // On any failure the error is shown and the method returns before binding, so the
                // grid keeps its previous contents.
                Methods.DisplayEx("NpPeView.LoadData", e.Message);
                return;
            }

            Ultra.SetGridDt(MyGrid, dt);
        }

        private void MonthEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Ultra.SizeCombo((Infragistics.Win.UltraWinGrid.UltraCombo)sender);
        }

        private void YearEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Ultra.SizeCombo((Infragistics.Win.UltraWinGrid.UltraCombo)sender);
        }

        private void MyGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            Ultra.HideGridCol(band, "FacilityID", "DatabaseID");

            band.FormatIntColumn("NP", "NP Previous Month");
            band.FormatIntColumn("PE", "PE Current Month");

            Ultra.SizeUltraGrid((Infragistics.Win.UltraWinGrid.UltraGrid)sender);
        }

        private void cmdNPPE_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }
    }
}
