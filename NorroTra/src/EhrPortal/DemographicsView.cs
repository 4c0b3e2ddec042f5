/*
 * Lets a user record a patient's ethnicity, races and spoken languages, each with a "declined to
 * answer" flag, and writes every change straight back through the data access object. Initialize
 * loads the saved values and the code lists into three grid data sources while Loading is set.
 * After that, a grid tick, a decline box toggle or an Add pick calls Save. Save reads the Selected
 * column of each grid, joins race and language codes with pipes and refuses to write when a
 * decline box is checked while values are selected. The close tool raises OnComplete for the host.
 */
using System;
using ZendeTor;
using System.Windows.Forms;
using System.Collections.Generic;
using CydeVo.Model;
using System.Data;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using NorroTra.Modules.Search;
using NorroTra.Model;

namespace NorroTra.Modules.EhrPortal
{
    public partial class DemographicsView : UserControl, ICtrlView, IDemographicsView
    {
        private ZendeTor.IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        /// <summary>
        /// Working lists of selected codes. Save rebuilds them from the grids each time; Eth holds
        /// one code, or an empty string once Save has found none.
        /// </summary>
        private List<string> Lang { get; set; }
        private List<string> Race { get; set; }
        private string Eth { get; set; }

        /// <summary>
        /// While true, the change handlers return at once, so rows and check boxes filled by code
        /// don't trigger Save.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Guards ItemCheckStateChanged against the check events raised by its own unchecking.
        /// </summary>
        private bool ItemCheckStateChangedInProgress { get; set; }
        public bool CanClose { get; set; }

        public DemographicsView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain, 0);
            // The close tool gets its image here; Initialize decides whether it is shown.
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sign_out_alt;
        }

        public void Initialize(IEhrDataAccess db, int patientId, bool showClose)
        {
            // Setting the decline boxes below raises CheckedChanged; this flag keeps those
            // handlers from saving half-loaded state.
            Loading = true;

            Db = db;
            PatientID = patientId;
            TbmMain.Tools["close"].SharedProps.Visible = showClose;

            // When this is null the code lists start empty and the decline boxes are left as they
            // are.
            PatientDemographic patDemo = db.GetDemographics(PatientID);

            Race = new List<string>();
            Lang = new List<string>();

            if (patDemo != null)
            {
                Eth = patDemo.Ethnicity;
                // The stored form is the pipe-joined string Save writes, e.g. "A|B".
                if (patDemo.Races.Length > 0) Race.AddRange(patDemo.Races.RemovePipes());
                if (patDemo.Languages.Length > 0) Lang.AddRange(patDemo.Languages.RemovePipes());
            }

            foreach (var eth in db.GetEthnicityList())
                EthDataSource.Rows.Add(eth.Code == Eth, eth.Code, eth.Description);

            foreach (var race in db.GetRaceList())
                RaceDataSource.Rows.Add(Race.Contains(race.Code), race.Code, race.Description);

            // Languages not flagged for display are skipped, unless the patient already has that
            // code, so saved choices still appear in the grid.
            foreach (var lang in db.GetLanguageList())
                if (lang.Display || Lang.Contains(lang.Code))
                    LangDataSource.Rows.Add(Lang.Contains(lang.Code), lang.Code, lang.Description);

            if (patDemo != null)
            {
                DeclineEthnicityEditor.Checked = patDemo.DeclineEthnicity;
                DeclineRaceEditor.Checked = patDemo.DeclineRace;
                DeclineLanguagesEditor.Checked = patDemo.DeclineLanguage;
            }

            Loading = false;
        }

        public void CloseControl()
        {

        }

        /// <summary>
        /// Makes a list view single-choice: every other checked item is unchecked, with the
        /// in-progress flag set so those unchecks are ignored, then the result is saved.
        /// </summary>
        private void ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            if (Loading) return;
            if (ItemCheckStateChangedInProgress) return;

            Infragistics.Win.UltraWinListView.UltraListView oListView = (Infragistics.Win.UltraWinListView.UltraListView)sender;
            ItemCheckStateChangedInProgress = true;

            List<Infragistics.Win.UltraWinListView.UltraListViewItem> items = new List<Infragistics.Win.UltraWinListView.UltraListViewItem>();
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem cItem in oListView.CheckedItems)
                if (cItem != e.Item)
                    items.Add(cItem);

            oListView.CheckedItems.SetCheckState(items.ToArray(), System.Windows.Forms.CheckState.Unchecked);

            ItemCheckStateChangedInProgress = false;

            Save();
        }
        /// <summary>
        /// Selecting list view items checks them, which in turn raises the check-state handler.
        /// </summary>
        private void ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            if (Loading) return;

            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem i in e.SelectedItems)
                i.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Returns false without writing when validation fails, true after the update call.
        /// </summary>
        private bool Save()
        {
            // Commits any cell edit still in progress to the data sources, so GSelected reads the
            // value just clicked.
            EthGrid.UpdateData();
            RaceGrid.UpdateData();
            LangGrid.UpdateData();

            Eth = "";
            // Only the first selected row counts; the grid handler keeps at most one row ticked.
            foreach (UltraGridRow row in EthGrid.Rows)
                if (row.GSelected())
                {
                    Eth = row.GCode();
                    break;
                }

            Race.Clear();
            foreach (UltraGridRow row in RaceGrid.Rows)
                if (row.GSelected() && !Race.Contains(row.GCode()))
                    Race.Add(row.GCode());

            Lang.Clear();
            foreach (UltraGridRow row in LangGrid.Rows)
                if (row.GSelected() && !Lang.Contains(row.GCode()))
                    Lang.Add(row.GCode());

            // Empty codes are skipped and no leading pipe is written: ["A", "", "B"] becomes
            // "A|B".
            string race = string.Empty;
            string lang = string.Empty;
            foreach (string r in Race)
                if (r.Length > 0)
                    race += (race.Length > 0 ? "|" : "") + r;
            foreach (string l in Lang)
                if (l.Length > 0)
                    lang += (lang.Length > 0 ? "|" : "") + l;

            // A decline flag together with a selection is rejected, and none of the three values
            // are stored.
            if (Eth.Length > 0 && DeclineEthnicityEditor.Checked)
            {
                Methods.DisplayMsg(@"For ethnicity, it is indicated the patient declined to answer, yet a value is selected.", "", false);
                return false;
            }

            if (race.Length > 0 && DeclineRaceEditor.Checked)
            {
                Methods.DisplayMsg(@"For race, it is indicated the patient declined to answer, yet a value is selected.", "", false);
                return false;
            }

            if (lang.Length > 0 && DeclineLanguagesEditor.Checked)
            {
                Methods.DisplayMsg(@"For languages spoken, it is indicated the patient declined to answer, yet a value is selected.", "", false);
                return false;
            }

            Db.UpdateDemographics(PatientID, Eth, race, lang, DeclineEthnicityEditor.Checked, DeclineRaceEditor.Checked, DeclineLanguagesEditor.Checked);
            return true;
        }

        /// <summary>
        /// Clears every tick under Loading so the per-cell events don't each save, then saves once.
        /// </summary>
        private void UnselectAll(UltraGrid grid)
        {
            Loading = true;
            foreach (UltraGridRow r in grid.Rows)
                r.SetCellValue("Selected", false);
            Loading = false;

            Save();
        }

        private void DeclineEthnicityEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            // Only checking the decline box clears the grid. Unchecking it saves the flag and
            // leaves the selections alone.
            if (!DeclineEthnicityEditor.Checked) { Save(); return; }
            UnselectAll(EthGrid);
        }
        private void DeclineRaceEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            if (!DeclineRaceEditor.Checked) { Save(); return; }
            UnselectAll(RaceGrid);
        }
        private void DeclineLanguagesEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            if (!DeclineLanguagesEditor.Checked) { Save(); return; }
            UnselectAll(LangGrid);
        }

        /// <summary>
        /// Ethnicity allows one choice, so ticking a row clears the others. Clearing the decline
        /// box happens before Save so its check passes. That assignment also raises the decline
        /// handler, which saves on its own.
        /// </summary>
        private void EthGrid_CellChange(object sender, CellEventArgs e)
        {
            if (Loading) return;

            // The cell text of the bool column reads "True" or "False".
            var val = Convert.ToBoolean(e.Cell.Text);
            if (val)
            {
                foreach (UltraGridRow r in EthGrid.Rows)
                    if (r.GCode() != e.Cell.Row.GCode())
                        r.SetCellValue("Selected", false);
                DeclineEthnicityEditor.Checked = false;
            }

            Save();
        }
        /// <summary>
        /// Race and language allow several ticks, so only the decline flag is cleared.
        /// </summary>
        private void RaceGrid_CellChange(object sender, CellEventArgs e)
        {
            if (Loading) return;

            var val = Convert.ToBoolean(e.Cell.Text);
            if (val)
                DeclineRaceEditor.Checked = false;

            Save();
        }
        private void LangGrid_CellChange(object sender, CellEventArgs e)
        {
            if (Loading) return;

            var val = Convert.ToBoolean(e.Cell.Text);
            if (val)
                DeclineLanguagesEditor.Checked = false;

            Save();
        }

        /// <summary>
        /// Offers the full race list in a search dialog. Closing it without a pick changes nothing.
        /// A code already in the grid is ticked; any other code is added as a new ticked row.
        /// </summary>
        private void RaceButton_Click(object sender, EventArgs e)
        {
            string title = "Select Race";
            DataTable dt = Methods.ObjListToDt<CodeAndDesc>(Db.GetRaceList(), "", true);
            string instructions = "Select patient's race";
            List<Cf> gh = new List<Cf>();
            gh.Add(new Cf("Description"));

            using (SearchPresenter sp = new SearchPresenter(title, dt, instructions, null, gh, false, false, true, false, false, false, 0, string.Empty, null, true, false, false, false, true, 400, 0, 0, false, false, 0, string.Empty, true, Infragistics.Win.UIElementBorderStyle.None, string.Empty, string.Empty))
            {
                sp.Start(string.Empty);
                if (sp.SelectedRow == null) return;
                DeclineRaceEditor.Checked = false;

                foreach (UltraGridRow r in RaceGrid.Rows)
                    if (r.GCode() == sp.SelectedRow.RCode())
                    {
                        r.SetCellValue("Selected", true);
                        Save();
                        return;
                    }

                RaceDataSource.Rows.Add(true, sp.SelectedRow.RCode(), sp.SelectedRow.RDescription());
                Save();
            }
        }
        /// <summary>
        /// The search list is the full language list, so a language hidden from the grid can still
        /// be added here as a new ticked row.
        /// </summary>
        private void LangButton_Click(object sender, EventArgs e)
        {
            string title = "Select Language";
            DataTable dt = Methods.ObjListToDt<CodeAndDesc>(Db.GetLanguageList(), "", true);
            string instructions = "Select a language the patient speaks";
            List<Cf> gh = new List<Cf>();
            gh.Add(new Cf("Description"));

            using (SearchPresenter sp = new SearchPresenter(title, dt, instructions, null, gh, false, false, true, false, false, false, 0, string.Empty, null, true, false, false, false, true, 400, 0, 0, false, false, 0, string.Empty, true, Infragistics.Win.UIElementBorderStyle.None, string.Empty, string.Empty))
            {
                sp.Start(string.Empty);
                if (sp.SelectedRow == null) return;
                DeclineLanguagesEditor.Checked = false;

                foreach (UltraGridRow r in LangGrid.Rows)
                    if (r.GCode() == sp.SelectedRow.RCode())
                    {
                        r.SetCellValue("Selected", true);
                        Save();
                        return;
                    }

                LangDataSource.Rows.Add(true, sp.SelectedRow.RCode(), sp.SelectedRow.RDescription());
                Save();
            }
        }

        /// <summary>
        /// The wait cursor covers the handler; only the close key does anything.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "close":
                    OnComplete?.Invoke(this, new EventArgs());
                    break;
            }
            this.ShowDefaultCursor();
        }

        public event EventHandler OnComplete;

        /// <summary>
        /// Disposes the designer's component container, which holds the toolbar manager and data
        /// sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
