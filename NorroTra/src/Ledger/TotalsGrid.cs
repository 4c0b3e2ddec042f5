/*
 * Sets up the column layout of a grid that shows ledger totals in nested bands: totals, insurance
 * split, aging buckets and, for a patient without a case, per-case balances. The constructor
 * stores the patient and case ids. The InitializeLayout handler later reads them to choose which
 * columns to hide and whether a fourth band is set up. It then formats every visible decimal
 * column as currency and expands all rows.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ZendeTor;

namespace NorroTra.Modules.Ledger
{
    public class TotalsGrid : UltraGrid
    {
        public TotalsGrid(int patientId, int patientCaseId)
        {
            // The ids are read only inside the layout handler, so assigning them after wiring it
            // is enough.
            InitializeComponent();
            PatientID = patientId;
            PatientCaseID = patientCaseId;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TotalsGrid
            // 
            this.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }

        private int PatientID { get; set; }
        private int PatientCaseID { get; set; }

        private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout tLay = e.Layout;

            // Bands are taken by position, so the bound data must supply at least three bands in
            // this order.
            UltraGridBand tBandTot = tLay.Bands[0];
            UltraGridBand tBandIns = tLay.Bands[1];
            UltraGridBand tBandAge = tLay.Bands[2];

            tLay.RemoveActiveAndSelectedAppearances();
            tLay.RowConnectorStyle = RowConnectorStyle.None;

            Ultra.HideGridCol(tBandTot, "ID");
            Ultra.HideGridCol(tBandIns, "ID");
            Ultra.HideGridCol(tBandAge, "ID");
            // A single case is shown, so the patient-wide credit and balance columns are hidden.
            if (PatientCaseID > 0) Ultra.HideGridCol(tBandTot, "Credits", "Total Balance"); 

            tBandIns.SetColHeader("Pri", "Primary Ins.");
            tBandIns.SetColHeader("Sec", "Secondary Ins.");
            tBandIns.SetColHeader("Pat", "Patient");

            tBandAge.SetColHeader("0to30", "0 to 30");
            tBandAge.SetColHeader("31to60", "31 to 60");
            tBandAge.SetColHeader("61to90", "61 to 90");
            tBandAge.SetColHeader("Over90", "Over 90");

            // For example, patient 5 with case 0 expects a fourth band, but case 3 leaves it
            // alone.
            if ((PatientID > 0) && (PatientCaseID <= 0))
            {
                UltraGridBand tBandPCase = tLay.Bands[3];

                Ultra.HideGridCol(tBandPCase, "ID");
                tBandPCase.FormatPcaseColumn("PatientCaseID", MyLoc.GetMyPatient(PatientID), "Case", false, true, false);

                tBandPCase.SetColHeader("Balance", "Charge Balance");
            }

            // This runs after the hiding steps, so hidden decimal columns keep their default
            // format.
            foreach (UltraGridBand tBand in e.Layout.Bands)
                foreach (UltraGridColumn tCol in tBand.Columns)
                    if (!tCol.Hidden && tCol.DataType.ToString() == "System.Decimal")
                        tBand.FormatCurrencyColumn(tCol.Key, "", ColumnStyle.Currency, true, HAlign.Right);

            Ultra.SizeUltraGrid((UltraGrid)e.Layout.Grid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            // Needs at least one root row. The indicator is then turned off, so the expanded rows
            // stay open.
            tLay.Grid.Rows[0].ExpandAll();
            tLay.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
        }
    }
}
