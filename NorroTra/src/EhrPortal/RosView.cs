/*
 * Shows a review-of-systems checklist as a two-level grid: one bold row per body system and, under
 * each, one row per question with Yes/No buttons and a free-text detail. Initialize must run
 * first, because it stores the data access, patient and read-only flag and builds every row from
 * the question list. LoadData then fills saved answers for a case and visit date and ends the
 * loading phase. Clicking Yes or No toggles the choice and fills the detail from the question's
 * positive or negative template, whose placeholders FormatDetail expands through a choice dialog
 * or the Need events. Detail edits are written back by UpdateFromRow, which creates the visit
 * record and the per-question values on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.EhrPortal
{
    public class RosView : UserControl, IRosView
    {
        private System.ComponentModel.IContainer components = null;
        private UltraDataSource GridDataSource;
        private UltraGrid DataGrid;

        public RosView()
        {
            InitializeComponent();
            // Starts in the loading state so cell writes made while rows are built and saved
            // answers are filled are not sent to the database; LoadData clears it.
            Loading = true;
        }

        /// <summary>
        /// Each Need event lets the host supply text for one template placeholder by setting Value
        /// on the passed args; FormatDetail reads e.Value.Length right after raising it.
        /// </summary>
        public event EventHandler<TextEventArgs> NeedPain;
        public event EventHandler<TextEventArgs> NeedRom;
        public event EventHandler<TextEventArgs> NeedSymptoms;
        public event EventHandler<TextEventArgs> NeedNumbness;
        public event EventHandler<TextEventArgs> NeedAllergies;
        /// <summary>
        /// Raised by UpdateFromRow when no case is known yet; the handler's Value becomes
        /// PatientCaseID.
        /// </summary>
        public event EventHandler<IntEventArgs> NeedCase;

        public bool Initialized { get; set; }

        private IEhrDataAccess Db { get; set; }
        private IPatientData Pt { get; set; }

        private List<RenvatecImage> Image_List { get; set; }

        private int PatientCaseID { get; set; }
        private DateTime VisitDate { get; set; }
        /// <summary>
        /// Key of the review record for the current case and visit date; 0 or less means none
        /// exists yet, and UpdateFromRow inserts one on the first saved edit.
        /// </summary>
        private int RosID { get; set; }

        /// <summary>
        /// Question catalog from Initialize; grid rows are matched back to it through their Key
        /// cell, which holds each entry's Idx.
        /// </summary>
        private List<CydeVo.Model.ReviewOfSystems> RosList { get; set; }

        private bool Loading { get; set; }

        private bool Read_Only { get; set; }

        public void Initialize(IEhrDataAccess db, IPatientData pt, bool read_only)
        {
            Db = db;
            Pt = pt;
            Read_Only = read_only; 
            // Default case for the patient, replaced when LoadData is called.
            PatientCaseID = pt.DefCaseID;

            RosList = db.GetReviewOfSystems();  

            // main row per system
            foreach (var system in RosList.Select(x => x.SystemName).Distinct().ToList())
            {
                UltraDataRow dRow = GridDataSource.Rows.Add(system);     // add each system to master data source
                foreach (var r in RosList.Where(x => x.SystemName == system & !x.AllNegative))      // add all the questions under each system
                {
                    // Values follow the child band's column order: Key = Idx, ID = 0 (not saved
                    // yet), Question, the button captions Yes and No, empty Detail, IsYes = -1 (no
                    // selection), then the positive and negative templates. Questions flagged
                    // AllNegative get no row.
                    dRow.GetChildRows(GridDataSource.Band.ChildBands[0]).Add(r.Idx, 0, r.Question, "Yes", "No", "", -1, r.Positive, r.Negative);
                }
            }
            // Sizing runs after all rows exist because it expands them and fits the question
            // column to their text.
            SizeGrid();
        }

        public void LoadData(int patientCaseId, DateTime visitDate)
        {
            PatientCaseID = patientCaseId;
            VisitDate = visitDate;

            // A record is looked up by case and visit date; without one the grid keeps the
            // defaults set in Initialize.
            RosID = Db.GetRosID(PatientCaseID, VisitDate);            
            if (RosID > 0)
            {
                var value_list = Db.GetRosValueList(RosID);

                foreach (UltraGridRow sysRow in DataGrid.Rows)
                {
                    foreach (UltraGridRow dRow in sysRow.ChildBands[0].Rows)
                    {
                        // Saved values are matched by system name and question text, not by Idx.
                        LoadGridRow(dRow, value_list);
                    }
                }
            }
            // From here on detail edits are saved, whether or not a record was found.
            Loading = false;
        }

        public void AutoLoadValues()
        {

            string detail;
            //1st Auto only
            bool has_value = false;
            // Only questions flagged AutoLoad are prefilled, each from its positive template.
            // Example: a template with no placeholder, or "[Pain]" when NeedPain returns empty
            // text, leaves has_value false, so that row is not touched.
            foreach (var ros in RosList.Where(x => x.AutoLoad))
            {
                detail = FormatDetail(ros.Positive, ref has_value);
                if (has_value & detail.Length > 0)
                {
                    foreach (UltraGridRow sysRow in DataGrid.Rows)
                    {
                        foreach (UltraGridRow dRow in sysRow.ChildBands[0].Rows)
                        {
                            // Scans every question row under every system for the one whose Key
                            // equals the catalog Idx.
                            if (dRow.GKey() == ros.Idx)
                            {
                                // With over_ride false, a row already set to Yes or No keeps it;
                                // only a row at -1 becomes Yes.
                                SetYesNo(dRow, true, false);
                                // Passing false keeps any Yes/No choice and detail the clinician
                                // already entered.
                                SetDetail(dRow, detail, false);     // don't over-ride existing values
                            }
                        }
                    }
                }
            }
        }

        private void SizeGrid()
        {
            var layout = DataGrid.DisplayLayout;
            // Bands[1] is the question band; band 0 holds the system rows.
            var childBand = layout.Bands[1];

            layout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;

            layout.Override.CellSpacing = 1;
            layout.Override.RowSpacingAfter = 1;
            layout.Override.RowSpacingBefore = 1;

            layout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;

            // Rows are expanded before auto-resizing so the question column is measured against
            // visible question text; with the expansion indicator hidden they stay expanded.
            DataGrid.Rows.ExpandAll(true);

            childBand.Columns["Question"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            Ultra.AllowBandMultiLine(childBand, 3);
            // Caps the auto-fitted question width at 350.
            if (childBand.Columns["Question"].Width > 350)
                childBand.Columns["Question"].Width = 350;
        }

        private void LoadGridRow(UltraGridRow dRow, List<CydeVo.Model.RosValue> value_list)
        {
            // A row whose Key has no catalog entry is left unchanged.
            if (!RosList.Where(x => x.Idx == dRow.GKey()).Any())
                return;
            string system_name = RosList.Where(x => x.Idx == dRow.GKey()).First().SystemName;
            string question = RosList.Where(x => x.Idx == dRow.GKey()).First().Question;

            // No saved value for this system and question leaves the row at its defaults.
            if (!value_list.Where(x => x.SystemName == system_name & x.Question == question).Any())
                return;

            // Copying the saved ID makes later edits update this value instead of inserting; IsYes
            // becomes 1 or 0 from the saved flag.
            dRow.Cells["ID"].Value = value_list.Where(x => x.SystemName == system_name & x.Question == question).First().ID;
            dRow.Cells["IsYes"].Value = value_list.Where(x => x.SystemName == system_name & x.Question == question).First().Yes ? 1 : 0;
            dRow.Cells["Detail"].Value = value_list.Where(x => x.SystemName == system_name & x.Question == question).First().Detail;

            dRow.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.ReloadData);
        }

        /// <summary>
        /// IsYes holds 1 for Yes and 0 for No; with over_ride false a row already holding 0 or 1 is
        /// left alone.
        /// </summary>
        private void SetYesNo(UltraGridRow dRow, bool yes, bool over_ride = true)
        {
            // -1 = No Selection
            if (dRow.GInt("IsYes") > -1 & !over_ride)
                return;
            dRow.Cells["IsYes"].Value = yes ? 1 : 0;
        }

        private void SetDetail(UltraGridRow dRow, string detail, bool over_ride = true)
        {
            // Without override only an empty detail is replaced; whenever a value is written the
            // cell is then passed to Ultra.ActivateCellForEdit.
            if (over_ride || dRow.GString("Detail").Length == 0)
            {
                dRow.SetCellValue("Detail", detail);
                Ultra.ActivateCellForEdit(DataGrid, dRow.Cells["Detail"]);
            }
        }

        /// <summary>
        /// Overload for callers that need only the expanded text.
        /// </summary>
        private string FormatDetail(string input)
        {
            bool has_value = false;
            return FormatDetail(input, ref has_value);
        }

        private string FormatDetail(string input, ref bool has_value)
        {
            // has_value reports whether any placeholder produced text: a non-empty list selection
            // or a non-empty Need answer sets it, and literal template text alone never does.
            has_value = false;

            // Code Rule - show a multi-entry form.   Format [List:now|good|not|bad]
            if (input.Contains("[List"))
            {
                int s = input.IndexOf("[List:");
                int e = input.IndexOf("]", s);
                if (e > s)
                {                    
                    // Example: in "Has [List:a|b]." s is 4 and e is 13, so list is the three
                    // characters from index 10, "a|b".
                    string list = input.Substring(s+6, e - (s+6));
                    using (ControlForm frm = new ControlForm())
                    {
                        using (Modules.Common.MultiChoiceView view = new Modules.Common.MultiChoiceView())
                        {
                            Methods.InitializeForm(frm, view, "");
                            view.Initialize(Pt, "Select values", CydeVo.Extensions.RemoveCommas(list), "", "Finished", "");
                            // The dialog is modal, so this call blocks until the user finishes or
                            // cancels.
                            frm.ShowDialog();
                            // On cancel, list keeps the raw option text and has_value stays false,
                            // yet the raw options are still spliced into the result below.
                            if (!view.Cancelled)
                            {
                                list = view.SelectedValues.CommaStrToAndStr();
                                has_value = list.Length > 0;
                            }
                        }
                    }
                    // Only the first [List:...] is expanded; e + 1 drops the closing bracket.
                    input = input.Substring(0, s) + list + input.Substring(e+1);
                }
            }

            // Code Rule - need Pain value ([Pain])
            if (input.Contains("[Pain]"))
            {
                TextEventArgs e = new TextEventArgs();
                NeedPain?.Invoke(this, e);
                // Once has_value is true, a later empty answer cannot reset it.
                if (!has_value && e.Value.Length > 0) has_value = true;
                // Replace puts the one answer into every [Pain] occurrence, so the event is raised
                // once per call.
                input = input.Replace("[Pain]", e.Value);
            }

            // Code Rule - need ROM value ([ROM])
            if (input.Contains("[ROM]"))
            {
                TextEventArgs e = new TextEventArgs();
                // Same pattern as [Pain]: one NeedRom call, every [ROM] replaced.
                NeedRom?.Invoke(this, e);
                if (!has_value && e.Value.Length > 0) has_value = true;
                input = input.Replace("[ROM]", e.Value);
            }

            // Code Rule - need Symptoms value ([Symptoms])
            if (input.Contains("[Symptoms]"))
            {
                TextEventArgs e = new TextEventArgs();
                NeedSymptoms?.Invoke(this, e);
                if (!has_value && e.Value.Length > 0) has_value = true;
                input = input.Replace("[Symptoms]", e.Value);
            }

            // Code Rule - need Numbness value ([Numbness])
            if (input.Contains("[Numbness]"))
            {
                TextEventArgs e = new TextEventArgs();
                NeedNumbness?.Invoke(this, e);
                if (!has_value && e.Value.Length > 0) has_value = true;
                input = input.Replace("[Numbness]", e.Value);
            }

            // Code Rule - need Allergies value ([Allergies])
            if (input.Contains("[Allergies]"))
            {
                TextEventArgs e = new TextEventArgs();
                NeedAllergies?.Invoke(this, e);
                // Placeholders are handled in a fixed order, so text returned by one handler is
                // still searched for the placeholders handled after it.
                if (!has_value && e.Value.Length > 0) has_value = true;                
                input = input.Replace("[Allergies]", e.Value);
            }
            return input;
        }

        private void UpdateFromRow(UltraGridRow dRow)
        {
            // A case ID of 0 means none is known; the host is asked through NeedCase before
            // anything is saved.
            if (PatientCaseID == 0)
            {
                IntEventArgs e = new IntEventArgs();
                NeedCase?.Invoke(this, e);
                PatientCaseID = e.Value;
            }

            if (RosID <= 0)
            {
                // Creates the visit's review record on the first saved edit; a returned 0 means no
                // record exists, so nothing is saved.
                RosID = Db.InsertRos(PatientCaseID, VisitDate);
                if (RosID == 0)
                    return;
            }
                 
            // new entry
            if (dRow.GId() == 0)    // ID = 0 if new record
            {
                // Rule - ID = 0 if no data was entered
                if (!RosList.Where(x => x.Idx == dRow.GKey()).Any())
                    return;
                string system_name = RosList.Where(x => x.Idx == dRow.GKey()).First().SystemName;

                // The new value's ID is written back into the row so the next edit takes the
                // update or delete path; the ID check runs before the cleared-row check.
                dRow.SetCellValue("ID", Db.InsertRosValue(RosID, system_name, dRow.GString("Question"), dRow.GInt("IsYes") == 1, dRow.GString("Detail")));
            }
            // 1st: delete entry if yes/no/detail = false/false/|blank|
            else if (dRow.GInt("IsYes") == -1 && dRow.GString("Detail").Length == 0)
            {
                // Clearing both choice and detail removes the saved value; resetting ID to 0 makes
                // a later edit insert it anew.
                Db.DeleteRosValue(dRow.GId());
                dRow.SetCellValue("ID", 0);
            }
            // existing entry
            else
                Db.UpdateRosValue(dRow.GId(), dRow.GInt("IsYes") == 1, dRow.GString("Detail"));
        }

        private void DataGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Button cells hold their caption, Yes or No, set in Initialize; an empty value is
            // ignored.
            if (e.Cell.Value.ToString().Length == 0)
                return;
            int yes = e.Cell.Row.GInt("IsYes");     // initial 1=true, 0=false, -1=no selection
            switch (e.Cell.Value.ToString())
            {
                case "Yes":
                    // Clicking the already selected button returns IsYes to -1, greys it and
                    // empties the detail; otherwise Yes is selected, highlighted yellow, No is
                    // greyed and the detail becomes the expanded positive template.
                    if (yes == 1)
                    {
                        yes = -1;
                        e.Cell.Row.SetCellValue("IsYes", yes);
                        Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", System.Drawing.Color.Gainsboro);
                        SetDetail(e.Cell.Row, "", true);
                    }
                    else
                    {
                        yes = 1;
                        e.Cell.Row.SetCellValue("IsYes", yes);
                        Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", System.Drawing.Color.Yellow);
                        Ultra.SetRenvatecCellImage(Image_List, e.Cell.Row.Cells["No"], "", System.Drawing.Color.Gainsboro);
                        // Override is true, so the template replaces any detail already typed.
                        SetDetail(e.Cell.Row, FormatDetail(e.Cell.Row.GString("Positive")), true);
                    }
                    break;
                case "No":
                    // Mirrors the Yes case, using 0 and the negative template.
                    if (yes == 0)
                    {
                        yes = -1;
                        e.Cell.Row.SetCellValue("IsYes", yes);
                        Ultra.SetRenvatecCellImage(Image_List, e.Cell, "", System.Drawing.Color.Gainsboro);
                        SetDetail(e.Cell.Row, "", true);
                    }
                    else
                    {
                        yes = 0;
                        e.Cell.Row.SetCellValue("IsYes", yes);
                        Ultra.SetRenvatecCellImage(Image_List, e.Cell, "Yellow", System.Drawing.Color.Yellow);
                        Ultra.SetRenvatecCellImage(Image_List, e.Cell.Row.Cells["Yes"], "", System.Drawing.Color.Gainsboro);
                        SetDetail(e.Cell.Row, FormatDetail(e.Cell.Row.GString("Negative")), true);
                    }
                    break;
            }
        }

        private void DataGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Skips the writes made while Initialize and LoadData fill the grid.
            if (Loading)
                return;

            // Only detail edits trigger saving; UpdateFromRow also reads the row's current IsYes
            // then.
            if (e.Cell.Column.Key != "Detail")
                return;
            UpdateFromRow(e.Cell.Row);
        }

        private void DataGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // initialize system row (Band 0)
            if (e.Row.Band.Index == 0)    
            {
                e.Row.Cells["System"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }

            // initialize question row (Band 1)
            else
            {
                // 1=yes, 0=no, -1=no selection
                if (e.Row.GInt("IsYes") == 1)
                {
                    // Colors match the button clicks: the chosen button yellow, the other grey,
                    // and both grey at -1.
                    Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells["Yes"], "Yellow", System.Drawing.Color.Yellow);
                    Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells["No"], "", System.Drawing.Color.Gainsboro);
                }
                else if (e.Row.GInt("IsYes") == 0)
                {
                    Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells["Yes"], "", System.Drawing.Color.Gainsboro);
                    Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells["No"], "Yellow", System.Drawing.Color.Yellow);
                }
                else
                {
                    Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells["Yes"], "", System.Drawing.Color.Gainsboro);
                    Ultra.SetRenvatecCellImage(Image_List, e.Row.Cells["No"], "", System.Drawing.Color.Gainsboro);
                }

                // initialize editable cell appearance
                e.Row.Cells["Detail"].Appearance.BackColor = System.Drawing.Color.White;
                // Read-only mode disables both buttons and the detail cell, so no click or edit
                // reaches the save path.
                if (Read_Only)
                {
                    e.Row.Cells["Yes"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Row.Cells["No"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    e.Row.Cells["Detail"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the data source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The question band's data columns are declared in the order Initialize passes its values;
        /// Key, ID, IsYes, Positive and Negative are hidden, ID and IsYes are typed int, and the
        /// three grid event handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UltraDataBand questionDataBand = new UltraDataBand("Band 1");
            UltraDataColumn keyDataColumn = new UltraDataColumn("Key");
            UltraDataColumn idDataColumn = new UltraDataColumn("ID");
            UltraDataColumn questionDataColumn = new UltraDataColumn("Question");
            UltraDataColumn yesDataColumn = new UltraDataColumn("Yes");
            UltraDataColumn noDataColumn = new UltraDataColumn("No");
            UltraDataColumn detailDataColumn = new UltraDataColumn("Detail");
            UltraDataColumn isYesDataColumn = new UltraDataColumn("IsYes");
            UltraDataColumn positiveDataColumn = new UltraDataColumn("Positive");
            UltraDataColumn negativeDataColumn = new UltraDataColumn("Negative");
            UltraDataColumn systemDataColumn = new UltraDataColumn("System");
            UltraGridBand systemBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn systemColumn = new UltraGridColumn("System");
            UltraGridColumn questionBandColumn = new UltraGridColumn("Band 1");
            UltraGridBand questionBand = new UltraGridBand("Band 1", 0);
            UltraGridColumn keyColumn = new UltraGridColumn("Key");
            UltraGridColumn idColumn = new UltraGridColumn("ID");
            UltraGridColumn questionColumn = new UltraGridColumn("Question");
            Infragistics.Win.Appearance questionAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn yesColumn = new UltraGridColumn("Yes");
            Infragistics.Win.Appearance yesAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn noColumn = new UltraGridColumn("No");
            Infragistics.Win.Appearance noAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn detailColumn = new UltraGridColumn("Detail");
            Infragistics.Win.Appearance detailAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn isYesColumn = new UltraGridColumn("IsYes");
            UltraGridColumn positiveColumn = new UltraGridColumn("Positive");
            UltraGridColumn negativeColumn = new UltraGridColumn("Negative");
            this.GridDataSource = new UltraDataSource(this.components);
            this.DataGrid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDataSource
            // 
            idDataColumn.DataType = typeof(int);
            isYesDataColumn.DataType = typeof(int);
            questionDataBand.Columns.AddRange(new object[] {
                keyDataColumn,
                idDataColumn,
                questionDataColumn,
                yesDataColumn,
                noDataColumn,
                detailDataColumn,
                isYesDataColumn,
                positiveDataColumn,
                negativeDataColumn});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
                questionDataBand});
            this.GridDataSource.Band.Columns.AddRange(new object[] {
                systemDataColumn});
            // 
            // DataGrid
            // 
            this.DataGrid.DataSource = this.GridDataSource;
            this.DataGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            systemBand.ColHeadersVisible = false;
            systemColumn.Header.VisiblePosition = 0;
            questionBandColumn.Header.VisiblePosition = 1;
            systemBand.Columns.AddRange(new object[] {
                systemColumn,
                questionBandColumn});
            questionBand.ColHeadersVisible = false;
            keyColumn.Header.VisiblePosition = 0;
            keyColumn.Hidden = true;
            idColumn.Header.VisiblePosition = 1;
            idColumn.Hidden = true;
            questionAppearance.TextVAlignAsString = "Middle";
            questionColumn.CellAppearance = questionAppearance;
            questionColumn.Header.VisiblePosition = 2;
            yesColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            yesAppearance.TextHAlignAsString = "Center";
            yesAppearance.TextVAlignAsString = "Middle";
            yesColumn.CellAppearance = yesAppearance;
            yesColumn.Header.VisiblePosition = 3;
            yesColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            yesColumn.Width = 70;
            noColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            noAppearance.TextHAlignAsString = "Center";
            noAppearance.TextVAlignAsString = "Middle";
            noColumn.CellAppearance = noAppearance;
            noColumn.Header.VisiblePosition = 4;
            noColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            noColumn.Width = 70;
            detailAppearance.TextVAlignAsString = "Middle";
            detailColumn.CellAppearance = detailAppearance;
            detailColumn.Header.VisiblePosition = 5;
            isYesColumn.Header.VisiblePosition = 6;
            isYesColumn.Hidden = true;
            positiveColumn.Header.VisiblePosition = 7;
            positiveColumn.Hidden = true;
            negativeColumn.Header.VisiblePosition = 8;
            negativeColumn.Hidden = true;
            questionBand.Columns.AddRange(new object[] {
                keyColumn,
                idColumn,
                questionColumn,
                yesColumn,
                noColumn,
                detailColumn,
                isYesColumn,
                positiveColumn,
                negativeColumn});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(systemBand);
            this.DataGrid.DisplayLayout.BandsSerializer.Add(questionBand);
            this.DataGrid.DisplayLayout.InterBandSpacing = 2;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.DataGrid.DisplayLayout.Override.CellSpacing = 1;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.DataGrid.DisplayLayout.Override.RowSpacingAfter = 1;
            this.DataGrid.DisplayLayout.Override.RowSpacingBefore = 1;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Location = new System.Drawing.Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(800, 600);
            this.DataGrid.StyleSetName = "ButtonGridDark";
            this.DataGrid.TabIndex = 140;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            // 
            // RosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RosView";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
