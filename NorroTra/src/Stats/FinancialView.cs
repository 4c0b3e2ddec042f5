/*
 * Loads a financial dashboard of overdue charge total, unprocessed ERN count, unapplied check
 * count, recent statements, and A/R grids by financial class, carrier and patient, all on one
 * BackgroundWorker. Every refresh first sets CurrentStatType, disables the buttons and starts Bgw.
 * Bgw_DoWork then runs one loader, or all of them, according to that value. Each loader opens its
 * own StatLocalBp, fills a label or clears and refills a data source, and logs any exception
 * instead of rethrowing it. Bgw_RunWorkerCompleted restores the cursor, either re-enables the
 * controls or closes a form whose close was deferred, and sizes the financial-class panel to its
 * row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Model;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Stats
{
    public partial class FinancialView : UserControl
    {
        #region "Private Fields & Properties"
        /// <summary>
        /// Selects what Bgw_DoWork loads: All runs every loader in sequence, and each other value
        /// runs only its matching loader.
        /// </summary>
        private enum StatType
        { All, Charges, ERNs, Checks, Statements, FinCat, Carrier, Patient };
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private StatType CurrentStatType { get; set; }
        /// <summary>
        /// True from construction until Initialize ends, so IncludePIEditor_CheckedChanged ignores
        /// the change Initialize makes when it restores the saved checkbox state.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Set when the user tries to close the form during a load; the completion handler then
        /// closes the form instead of re-enabling the controls.
        /// </summary>
        private bool CloseRequest { get; set; }
        /// <summary>
        /// Comma-separated financial class codes passed to GetARbyFinCat; read from a system
        /// parameter, defaulting to "PI,WC" when that is empty, and replaced by EditFinSettings.
        /// </summary>
        private string FinCats { get; set; }
        #endregion
        #region "Public Properties"
        public bool DataLoaded { get; set; }
        public bool Initialized { get; set; }
        #endregion
        #region "Public Methods"
        public FinancialView()
            {
            InitializeComponent();
            Loading = true;
            }
        /// <summary>
        /// Must run after the control is placed on a form, because it subscribes to
        /// ParentForm.FormClosing.
        /// </summary>
        public void Initialize()
            {
            ParentForm.FormClosing += ParentForm_FormClosing;
            // 4 is the DataValue of the "Over 90" item in TierEditor's list, so carrier A/R starts
            // on that bucket.
            TierEditor.Value = 4; 
            CarrierTopEditor.Value = 10; PatientTopEditor.Value = 10;
            FinCats = TheUser.Location.GetSysParm("FinancialFincats");
            if (FinCats.Length == 0) { FinCats = "PI,WC"; }
            Formatting.SetTooltip(Ttm, FinSettingsButton,
                $"Selected Fin. Classes: {FinCats.Recomma()}", "", true);
            string incpi = TheUser.Location.GetSysParm("FinancialIncludePI");
            // The checkbox is only changed when the parameter has a value; the comparison ignores
            // case, so "True" checks it and any other non-empty text unchecks it.
            if (incpi.Length > 0)
                { IncludePIEditor.Checked = (incpi.ToLower() == "true"); }

            Initialized = true; Loading = false;
            }
        public event EventHandler<TextEventArgs> OnDisplayMsg;
        public void LoadData() 
            { 
            // A call while a load is running is silently ignored; button reloads skip this check
            // and rely on DisableMe having disabled their buttons.
            if (!Bgw.IsBusy) 
                { 
                CurrentStatType = StatType.All; 
                this.ShowWaitCursor(); DisableMe(); Bgw.RunWorkerAsync(); 
                }
            }
        #endregion
        #region "Private Methods"
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
            {
            // Cancels the close while the worker runs and records the request so
            // Bgw_RunWorkerCompleted can close the form once loading ends.
            if (Bgw.IsBusy) { e.Cancel = true; CloseRequest = true; }
            }
        /// <summary>
        /// This disables UltraButtons that sit directly inside the top-level panels, and the
        /// IncludePI check box. Other editors such as TierEditor stay enabled.
        /// </summary>
        private void DisableMe() { foreach (Control pnl in this.Controls) { foreach (Control ct in pnl.Controls)
                { if (ct.GetType().Name == "UltraButton") { ct.Enabled = false; } } }
            IncludePIEditor.Enabled = false; }
        /// <summary>
        /// Reverses DisableMe over the same controls and enables every UltraButton found there,
        /// regardless of its state beforehand.
        /// </summary>
        private void EnableMe() { foreach (Control pnl in this.Controls) { foreach (Control ct in pnl.Controls)
                { if (ct.GetType().Name == "UltraButton") { ct.Enabled = true; } } }
            IncludePIEditor.Enabled = true; }
        private void LoadCharges()
            {
            // Runs on the worker thread; the total is formatted as currency in the current
            // culture, and on failure the label keeps its previous text.
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Loading Charges Not Entered"));

            try
                {
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    Methods.SetLabelText(ChargesLabel, bp.GetOverdueVisits().Total.ToString("c"), "");
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadCharges", exc); }
            }
        private void LoadErns()
            {
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Loading Unprocessed ERNs"));

            try
                {
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    Methods.SetLabelText(ErnLabel, bp.GetUnprocessedERNs().ToString(), "");
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadErns", exc); }
            }
        private void LoadChecks()
            {
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Loading Unapplied Checks"));

            try
                {
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    Methods.SetLabelText(ChecksLabel, bp.GetUnappliedChecks().ToString(), "");
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadChecks", exc); }
            }
        private void LoadStatements()
            {
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Statements in Last 30 Days"));

            try
                {
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    Methods.SetLabelText(StatementsLabel, bp.GetStatementStat().ToString(), "");
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadStatements", exc); }
            }
        private void LoadFincats()
            {
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Loading A/R by Fin. Class"));

            try
                {
                // Rows are cleared before the query, so a failure leaves only the rows added
                // before the exception.
                FinCatDataSource.Rows.Clear();
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    var lst = bp.GetARbyFinCat(FinCats);
                    foreach (var item in lst)
                        {
                        // Values must stay in FinCatDataSource's column order; DailyAvg fills the
                        // hidden column that the AvgDays tooltip reads.
                        FinCatDataSource.Rows.Add(new object[] { item.FinCat, item.Current, item.Bal31to60,
                            item.Bal61to90, item.BalOver90, item.Over90Perc, item.DailyAvg, item.AvgDays, 
                            item.GrossCollPerc, item.NetCollPerc});
                        }
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadFincats", exc); }
            }
        private void LoadCarriers()
            {
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Loading A/R by Carrier"));

            try
                {
                CarrierDataSource.Rows.Clear();
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    // The tier value (1 to 4) picks the aging bucket, and the top count comes from
                    // the editor limited to 0 to 50.
                    var lst = bp.GetARbyCarrier((int)TierEditor.Value, 
                        (int)CarrierTopEditor.Value);
                    foreach (var item in lst)
                        {
                        CarrierDataSource.Rows.Add(new object[] { item.Carrier, item.Amount });
                        }
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadCarriers", exc); }
            }
        private void LoadPatients()
            {
            OnDisplayMsg?.Invoke(this, new TextEventArgs("Financial: Loading A/R by Patient"));

            try
                {
                PatientDataSource.Rows.Clear();
                using (var bp = new CydeVo.StatLocalBp(TheUser.ConnectionString))
                    {
                    var lst = bp.GetARbyPatient((int)PatientTopEditor.Value,
                        IncludePIEditor.Checked);
                    foreach (var item in lst)
                        {
                        PatientDataSource.Rows.Add(new object[] { item.PatientID, item.Name, item.Amount});
                        }
                    }
                }
            catch (Exception exc) { Methods.LogError("FinancialView.LoadPatients", exc); }
            }
        private void EditFinSettings()
            {
            // Lists every financial class sorted by code; Selected is pre-checked by matching the
            // code against FinCats with its commas removed.
            DataTable d = new DataTable();
            d.Columns.Add("Code"); d.Columns.Add("Description");
            d.Columns.Add("Selected", typeof(bool));
            foreach (var fc in TheUser.Location.GetFinCats(true).OrderBy(x => x.Code))
                {
                d.Rows.Add(fc.Code, fc.Description, 
                    FinCats.RemoveCommas().Contains(fc.Code));
                }
            using (var fp = new SearchPresenter("Select Financial Classes", d,
                    "Select specific Financial Classes", null, null, false, false, true, true,
                    false, false, 0, "", null, true, false, false, false, true, 400, 0, 0,
                    false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                {
                fp.Start("");
                // If nothing is selected or the dialog is dismissed, FinCats, the stored parameter
                // and the grid all stay unchanged.
                if (fp.SelectedRows == null || fp.SelectedRows.Rows.Count == 0) { return; }

                List<string> lst = new List<string>();
                foreach (DataRow drow in fp.SelectedRows.Rows) { lst.Add(drow.RCode()); }

                // RCode reads each selected row's code, and AddCommas joins those codes into the
                // same comma form that Initialize reads back.
                FinCats = lst.AddCommas();
                }

            // Persists the selection, then reloads only the financial-class grid on the worker;
            // the caller's wait cursor is reset as soon as RunWorkerAsync returns.
            TheUser.Location.UpdateSysParm("FinancialFincats",FinCats);
            CurrentStatType = StatType.FinCat;
            DisableMe(); Bgw.RunWorkerAsync();
            }
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
            {
            // Because every loader catches its own exceptions, a failure in one step of All does
            // not stop the later steps.
            switch (CurrentStatType)
                {
                case StatType.All:
                    LoadCharges(); LoadErns(); LoadChecks();
                    LoadStatements(); LoadFincats(); LoadCarriers();
                    LoadPatients();
                    break;
                case StatType.Charges:
                    LoadCharges();
                    break;
                case StatType.ERNs:
                    LoadErns();
                    break;
                case StatType.Checks:
                    LoadChecks();
                    break;
                case StatType.Statements:
                    LoadStatements();
                    break;
                case StatType.FinCat:
                    LoadFincats();
                    break;
                case StatType.Carrier:
                    LoadCarriers();
                    break;
                case StatType.Patient:
                    LoadPatients();
                    break;
                }
            }
        /// <summary>
        /// Runs on the UI thread once DoWork returns; if a close was requested, the form is closed
        /// and the remaining steps still run.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
            this.ShowDefaultCursor();
            if (CloseRequest) { ParentForm.Close(); } else { EnableMe(); }
            if (CurrentStatType == StatType.FinCat || CurrentStatType == StatType.All)
                {
                // Only after a financial-class load is the FinCat column fitted to its contents
                // and FinPanel resized.
                FinCatGrid.DisplayLayout.Bands[0].Columns["FinCat"].
                    PerformAutoResize(PerformAutoSizeType.AllRowsInBand);
                int rows = FinCatGrid.Rows.Count;
                // Height is 175 for up to 3 rows plus 25 for each extra row, capped at 586. For
                // example, 8 rows give 175 + 5*25 = 300, 19 rows give 575, and 20 rows would give
                // 600, which is capped to 586.
                if (rows <= 3) { if (FinPanel.Height != 175) { FinPanel.Height = 175; } }
                else 
                    {
                    if (175 + ((rows - 3) * 25) > 586) { FinPanel.Height = 586; }
                    else { FinPanel.Height = 175 + ((rows - 3) * 25); }
                    }
                
                }
            // Set even when loaders failed, since their errors were logged rather than raised; the
            // empty message clears the status text.
            DataLoaded = true;
            OnDisplayMsg?.Invoke(this, new TextEventArgs(""));
            }
        private void PatientButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.Patient; 
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void ErnButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.ERNs;
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void ChecksButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.Checks;
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void StatementsButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.Statements;
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void FincatButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.FinCat;
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void CarrierButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.Carrier;
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void ChargesButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); CurrentStatType = StatType.Charges;
            DisableMe(); Bgw.RunWorkerAsync();
            }

        private void PatientGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
            {
            this.ShowWaitCursor();
            // Runs synchronously on the UI thread, using the patient ID taken from the clicked
            // row.
            TheUser.MainPresenter.LoadPatientPopupMenu(e.Cell.Row.GPatientID());
            this.ShowDefaultCursor();
            }

        private void FinSettingsButton_Click(object sender, EventArgs e)
            {
            this.ShowWaitCursor(); EditFinSettings(); this.ShowDefaultCursor();
            }

        private void FinCatGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
            {
            // Clears the ascending sort the designer put on GrossCollPerc, so rows stay in the
            // order LoadFincats added them.
            e.Layout.Bands[0].SortedColumns.Clear();
            }

        private void FinCatGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
            {
            // DailyAvg comes from the hidden column of the same row and is shown as currency in
            // the tooltip.
            e.Row.Cells["AvgDays"].ToolTipText = $"Total A/R divided by average daily charges last 6 months " +
                $"({e.Row.GDec("DailyAvg").ToString("c")})";
            e.Row.Cells["GrossCollPerc"].ToolTipText = "Collections divided by charge total";
            e.Row.Cells["NetCollPerc"].ToolTipText = "Collections divided by charge total minus adjustments";
            }

        private void IncludePIEditor_CheckedChanged(object sender, EventArgs e)
            {
            // Skips the change made while Initialize restores the saved state, so it does not save
            // the value again or start a load.
            if (Loading) { return; }

            this.ShowWaitCursor();
            // bool.ToString stores "True" or "False", which Initialize's lower-case comparison
            // reads back; only the patient grid is then reloaded.
            TheUser.Location.UpdateSysParm("FinancialIncludePI", IncludePIEditor.Checked.ToString());
            CurrentStatType = StatType.Patient; DisableMe(); Bgw.RunWorkerAsync();
            }
        #endregion
        }
    }
