/*
 * Shows a joint's range-of-motion exam as two grids and reports every change as ExamRom records.
 * Initialize must run first: it reads the joint, the user settings and the joint's test list, and
 * builds Rotation, the list of shown motion types that every later method loops over. LoadData
 * then rebuilds both grids from RomTestList and fills them from saved records. After that, button
 * clicks and cell edits change cells, turn rows back into ExamRom objects through GetRom or
 * GetJointPlay, and raise OnUpdate. The Loading flag is shared by these paths so that writes made
 * by the code itself are skipped by RomGrid_AfterCellUpdate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using ZendeTor.Images;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.EhrVisit
{
    public partial class RomView : UserControl
    {
        /// <summary>
        /// Built in the constructor and used as the editor for every "_Degree" column, so all
        /// rotations share one spin editor; the designer's Dispose disposes it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor DegreeEditor;

        #region Properties
        public string Title
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }
        /// <summary>
        /// The getter yields the two checkbox states joined by a pipe, for example "True|False"
        /// when only the upper box is checked. The setter reads item 0 of the RemovePipes result
        /// into the upper box and item 1 into the lower box; an empty string leaves both boxes as
        /// they are.
        /// </summary>
        public string ThoracicValue
        {
            get
            {
                return $"{UpperEditor.Checked}|{LowerEditor.Checked}";
            }
            set
            {
                if (value.Length == 0) return;
                UpperEditor.Checked = Convert.ToBoolean(value.RemovePipes()[0]);
                LowerEditor.Checked = Convert.ToBoolean(value.RemovePipes()[1]);
            }
        }
        /// <summary>
        /// Hiding the joint play panel also docks RomGridPanel to Fill, so the range-of-motion grid
        /// takes up the space the panel leaves.
        /// </summary>
        public bool JointPlayVisible
        {
            get { return JointPlayPanel.Visible; }
            set
            {
                JointPlayPanel.Visible = value;

                if (value) RomGridPanel.Dock = DockStyle.Top; else RomGridPanel.Dock = DockStyle.Fill;
            }
        }
        /// <summary>
        /// Set to true by LoadData when any loaded record has a degree or a severity word; nothing
        /// in this class sets it back to false.
        /// </summary>
        public bool HasPositiveData { get; set; } = false;
        public int RomCount
        {
            get { return RomGrid.Rows.Count; }
        }
        /// <summary>
        /// Write-only; the panel keeps this height only while it is docked to Top, meaning while
        /// joint play is visible.
        /// </summary>
        public int RomGridPanelHeight
        {
            set { RomGridPanel.Height = value; }
        }
        public string JointName { get; private set; }
        public bool ThoracicPanelVisible 
        {
            get { return ThoracicPanel.Visible; } 
            set { ThoracicPanel.Visible = value;  }
        }
        IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Held for the notes prompt, which needs the visit's patient.
        /// </summary>
        IVisitData Vd { get; set; }
        int RegionID { get; set; }
        bool IsExtremity { get; set; }
        List<RomTest> RomTestList { get; set; }
        /// <summary>
        /// Set through SetSeverity; the label of this value is what an empty LOM, Pain, Weakness or
        /// Result button cell gets on its first click.
        /// </summary>
        RenvatecState Severity { get; set; }
        /// <summary>
        /// True while the code writes cells itself, so RomGrid_AfterCellUpdate does not resync LOM
        /// or raise OnUpdate for those writes.
        /// </summary>
        bool Loading { get; set; }
        /// <summary>
        /// Column key of the cell activated last; RomGrid_AfterPerformAction uses it to return to
        /// the same column after Enter.
        /// </summary>
        string CurrentColumn { get; set; }
        bool LinkLom { get; set; }
        bool HidePassive { get; set; }
        bool HideResisted { get; set; }
        /// <summary>
        /// Ordered motion types shown for this joint. It always starts with "Active" and may add
        /// "Passive" and "Resisted"; column keys are built as rotation plus suffix, such as
        /// "Passive_LOM".
        /// </summary>
        List<string> Rotation { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Carries either one ExamRom or a list of them; raised after single-cell edits, row
        /// buttons, the "All" buttons and ClearAll.
        /// </summary>
        public event EventHandler<RomEventArgs> OnUpdate;
        /// <summary>
        /// Raised on either thoracic checkbox change with no payload, so listeners read
        /// ThoracicValue to get both states.
        /// </summary>
        public event EventHandler OnUpdateThoracicRom;
        #endregion

        #region Construction
        /// <summary>
        /// Sets fixed grid styling with no selection, moving or sizing. It leaves Loading true, so
        /// cell updates are skipped until the first LoadData completes.
        /// </summary>
        public RomView()
        {
            InitializeComponent();

            RomGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            RomGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            RomGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            RomGrid.DisplayLayout.MaxColScrollRegions = 1;
            RomGrid.DisplayLayout.MaxRowScrollRegions = 1;
            RomGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            RomGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
            RomGrid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            RomGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            RomGrid.DisplayLayout.Override.BorderStyleHeader = UIElementBorderStyle.None;
            RomGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            RomGrid.DisplayLayout.Override.ButtonStyle = UIElementButtonStyle.ButtonSoft;
            RomGrid.DisplayLayout.Override.CellAppearance.TextHAlign = HAlign.Center;
            RomGrid.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            RomGrid.DisplayLayout.Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            RomGrid.DisplayLayout.Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            RomGrid.DisplayLayout.Override.CellPadding = 2;
            RomGrid.DisplayLayout.Override.DefaultRowHeight = 16;
            RomGrid.DisplayLayout.Override.HeaderAppearance.BackColor = Color.White;
            RomGrid.DisplayLayout.Override.HeaderAppearance.ForeColor = Color.FromArgb(90, 90, 90);
            RomGrid.DisplayLayout.Override.HeaderAppearance.FontData.Bold = DefaultableBoolean.True;
            RomGrid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10f;
            RomGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.Standard;
            RomGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

            // Disabling this should decrease the time for loading the RomGrid
            RomGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            RomGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            RomGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            RomGrid.DisplayLayout.ScrollStyle = ScrollStyle.Deferred;
            RomGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            RomGrid.UseAppStyling = false;
            RomGrid.UseOsThemes = DefaultableBoolean.False;

            JointPlayGrid.FormatGrid(true, 0, DefaultableBoolean.False);
            // Stays true until the end of LoadData, so the first fill of the grid raises no
            // updates.
            Loading = true;


            #region Joint Options
            // Accepts whole degrees from 0 to 180 in three digits, spins in steps of 5, and may be
            // left empty, which stands for "not measured".
            DegreeEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor()
            {
                MaskInput = "nnn",
                MaxValue = 180,
                MinValue = 0,
                Nullable = true,
                PromptChar = ' ',
                SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always,
                SpinIncrement = 5
            };
            #endregion

            // Enter without modifier keys leaves edit mode while a cell is being edited
            RomGrid.KeyActionMappings.Add(new GridKeyActionMapping(Keys.Enter, UltraGridAction.ExitEditMode, 0, UltraGridState.InEdit, SpecialKeys.All, 0));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Must run before LoadData, because InitializeGrid and the layout handler depend on
        /// RegionID, IsExtremity, the Hide flags, Rotation and RomTestList set here.
        /// </summary>
        public void Initialize(IVisitData vd, int jointId)
        {
            Vd = vd;
            RegionID = vd.Db.GetRegionIDForJointID(jointId);

            JointName = VisitHelpers.GetJointName(vd.Db, jointId);
            IsExtremity = vd.Db.IsJointExtremity(JointName);
            LinkLom = TheUser.CheckUniversalUserSetting("LomLink");

            // A rotation is hidden only for non-extremity joints, only when the user setting is
            // on, and only when the visit has no saved record of that rotation for this joint, so
            // existing data always stays visible.
            HidePassive = !IsExtremity && TheUser.CheckUniversalUserSetting("HidePassiveRom") && !vd.GetRomByJoint(JointName).Any(x => x.Rotation.IsEqual("Passive"));
            HideResisted = !IsExtremity && TheUser.CheckUniversalUserSetting("HideResistedRom") && !vd.GetRomByJoint(JointName).Any(x => x.Rotation.IsEqual("Resisted"));

            // Set the visibility of the thoracic rows
            ThoracicPanel.Visible = JointName.IsEqual("thoracic");

            // Active is always present. With both other rotations hidden the grid shows a single
            // ungrouped set of columns, and the Active button is relabelled because it is the only
            // bulk button left.
            Rotation = new List<string>() { "Active" };

            if (!HidePassive)
                Rotation.Add("Passive");

            if (!HideResisted)
                Rotation.Add("Resisted");

            if (HidePassive)
                PassiveButton.Visible = false;

            if (HideResisted)
                ResistedButton.Visible = false;

            if (HidePassive && HideResisted)
                ActiveButton.Text = "All WNL";

            RomTestList = vd.Db.GetRomTestList(RegionID);
        }
        public void SetSeverity(RenvatecState value)
        {
            Severity = value;
        }
        /// <summary>
        /// Rebuilds both grids and then copies the saved records into matching rows by test name. A
        /// row with no matching record keeps its empty cells. The method ends by showing or hiding
        /// joint play, colouring the buttons and clearing Loading.
        /// </summary>
        public void LoadData(List<ExamRom> rom_list)
        {
            InitializeGrid();

            // A record counts as positive data if it has a measured degree or if its result, pain
            // or weakness is exactly one of these five words.
            var renvatec = new[] { "Mild", "Mild to Moderate", "Moderate", "Moderate to Severe", "Severe" };

            foreach (var rom in rom_list)
            {
                if (rom.Degree != -1)
                    HasPositiveData = true;

                if (renvatec.Contains(rom.Result))
                    HasPositiveData = true;

                if (renvatec.Contains(rom.Pain))
                    HasPositiveData = true;

                if (renvatec.Contains(rom.Weakness))
                    HasPositiveData = true;
            }

            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                var roms = VisitHelpers.GetRomByTest(rom_list, dRow.GTest(), false);

                foreach (var rom in roms)
                {
                    var result = rom.Result;
                    var degree = rom.Degree;

                    // A stored degree of 0 with no result and no pain is treated as "not measured"
                    // (-1), so SetDegree leaves the cell empty instead of showing 0.
                    if (degree == 0 && result.Length == 0 && rom.Pain.Length == 0)
                    {
                        degree = -1;
                    }

                    if (rom.Rotation.IsEqual("Active"))
                    {
                        dRow.SetCellValue("ActiveID", rom.ID);

                        // Active accepts either "None" or "0" as within normal limits and shows
                        // them as WNL. Passive and Resisted below only map an exact "None", and
                        // they map it to "Normal".
                        if (result.IsEqual("None") || result == "0")
                            result = "WNL";

                        dRow.SetCellValue("Active_LOM", result.GetRenvatecLabel(false));
                        dRow.SetCellValue("Active_Pain", rom.Pain.GetRenvatecLabel(true));
                        SetDegree(dRow.Cells["Active_Degree"], degree);
                        dRow.SetCellValue("Active_Note", rom.Notes);
                    }
                    else if (rom.Rotation.IsEqual("Passive"))
                    {
                        dRow.SetCellValue("PassiveID", rom.ID);

                        if (result == "None")
                            result = "Normal";

                        dRow.SetCellValue("Passive_LOM", result.GetRenvatecLabel(false));
                        dRow.SetCellValue("Passive_Pain", rom.Pain.GetRenvatecLabel(true));
                        SetDegree(dRow.Cells["Passive_Degree"], degree);
                        dRow.SetCellValue("Passive_Note", rom.Notes);
                    }
                    else if (rom.Rotation.IsEqual("Resisted"))
                    {
                        dRow.SetCellValue("ResistedID", rom.ID);

                        if (result == "None")
                            result = "Normal";

                        dRow.SetCellValue("Resisted_LOM", result.GetRenvatecLabel(false));
                        dRow.SetCellValue("Resisted_Pain", rom.Pain.GetRenvatecLabel(true));

                        if (IsExtremity)
                            dRow.SetCellValue("Weakness", rom.Weakness.GetRenvatecLabel(false));

                        SetDegree(dRow.Cells["Resisted_Degree"], degree);
                        dRow.SetCellValue("Resisted_Note", rom.Notes);
                    }

                    // Works for all three rotations because the note column key is built from the
                    // record's rotation, for example "Resisted" plus "_Note". A row with a note
                    // gets the note icon, and the note text becomes the tooltip.
                    if (dRow.GString(rom.Rotation + "_Note").Length > 0)
                    {
                        dRow.SetCellButtonImage(rom.Rotation + "_Note_Link", Methods.GetAppImage(Img.Note));
                        dRow.SetCellTooltip(rom.Rotation + "_Note_Link", dRow.GString(rom.Rotation + "_Note"));
                    }
                }
            }

            foreach (UltraGridRow dRow in JointPlayGrid.Rows)
            {
                // Only the first matching joint play record is shown; any others for the same test
                // are ignored.
                var list = VisitHelpers.GetRomByTest(rom_list, dRow.GTest(), true);
                if (list.Count > 0)
                {
                    dRow.SetCellValue("ID", list[0].ID);
                    dRow.SetCellValue("Result", list[0].Result);
                    dRow.SetCellValue("Notes", list[0].Notes);
                }
            }

            // Goes through the property setter, so a joint with no joint play tests also lets the
            // range-of-motion grid fill the control.
            JointPlayVisible = JointPlayGrid.Rows.Count > 0;

            ColorButtons();

            Loading = false;
        }
        /// <summary>
        /// Blanks LOM, Pain and Degree for every shown rotation and empties joint play Result and
        /// Notes, then sends every row in one OnUpdate. Range-of-motion notes are not cleared here,
        /// unlike the row Clear button.
        /// </summary>
        public void ClearAll()
        {
            var list = new List<ExamRom>();

            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                foreach (var key in Rotation)
                {
                    dRow.SetCellValue(key + "_LOM", "");
                    dRow.SetCellValue(key + "_Pain", "");
                    dRow.SetCellValue(key + "_Degree", DBNull.Value);

                    if (IsExtremity)
                    {
                        dRow.SetCellValue("Weakness", "");
                    }

                    list.Add(GetRom(dRow, key));
                }
            }

            foreach (UltraGridRow dRow in JointPlayGrid.Rows)
            {
                dRow.SetCellValue("Result", "");
                dRow.SetCellValue("Notes", "");

                list.Add(GetJointPlay(dRow));
            }

            OnUpdate?.Invoke(this, new RomEventArgs(list));

            ColorButtons();
        }

        /// <summary>
        /// Rebuilds the data tables from RomTestList on every call. Tests flagged as joint play go
        /// to the second grid, and all other tests go to RomGrid. Every "_Normal" cell is filled
        /// with the test's normal degree after a slash, for example "/90", and
        /// RomGrid_AfterCellUpdate strips the slash later.
        /// </summary>
        private void InitializeGrid()
        {
            #region ROM Grid
            var dt = new DataTable();
            dt.Columns.Add("Test");
            // All three ID columns are always created, even for hidden rotations, so the layout
            // handler can hide them by name.
            dt.Columns.Add("ActiveID", typeof(int));
            dt.Columns.Add("PassiveID", typeof(int));
            dt.Columns.Add("ResistedID", typeof(int));

            // With Rotation {Active, Resisted} on an extremity, the columns come out as
            // Active_LOM, Active_Pain, Active_Degree, Active_Normal, Active_Note,
            // Active_Note_Link, then Resisted_LOM, Resisted_Pain, Weakness, Resisted_Degree and so
            // on.
            foreach (string key in Rotation)
            {
                foreach (var value in new[] { "LOM", "Pain" })
                    dt.Columns.Add(key + "_" + value);

                if (IsExtremity && !HideResisted && key == "Resisted")
                    dt.Columns.Add("Weakness");

                dt.Columns.Add(key + "_Degree", typeof(int));
                dt.Columns.Add(key + "_Normal");
                dt.Columns.Add(key + "_Note");
                dt.Columns.Add(key + "_Note_Link");
            }

            dt.Columns.Add("Normal");
            dt.Columns.Add("Clear");
            #endregion

            #region Joint Play
            var dt2 = new DataTable();
            dt2.Columns.Add("ID", typeof(int));
            dt2.Columns.Add("Test");
            dt2.Columns.Add("Result");
            dt2.Columns.Add("Notes");
            #endregion

            foreach (var rom in RomTestList)
            {
                if (!rom.JointPlay)
                {
                    var dr = Methods.AddNewRow(dt);

                    dr["Test"] = rom.Name;

                    foreach (var key in Rotation)
                    {
                        dr[key + "_Degree"] = DBNull.Value;
                        dr[key + "_Normal"] = "/" + rom.Degree;
                    }
                }
                else
                {
                    var dr2 = Methods.AddNewRow(dt2);

                    dr2["Test"] = rom.Name;
                }
            }

            RomGrid.SetGridDt(dt);
            JointPlayGrid.SetGridDt(dt2);
        }
        private void SetDegree(UltraGridCell dCell, int degree)
        {
            // -1 is the "not measured" value used throughout the class, and it is stored as DBNull
            // so the cell shows empty.
            if (degree == -1) dCell.Value = DBNull.Value; else dCell.Value = degree;
        }
        /// <summary>
        /// Maps a column key to its rotation by prefix. Any key that does not start with Passive or
        /// Resisted, including "Weakness" and "Test", maps to "Active", so callers special-case
        /// Weakness themselves.
        /// </summary>
        private string GetRotation(string input)
        {
            if (input.StartsWith("Passive")) return "Passive";
            if (input.StartsWith("Resisted")) return "Resisted";
            return "Active";
        }
        /// <summary>
        /// Recolours every LOM, Pain and Weakness button from its current text. Only columns that
        /// exist in the band are visited, so hidden rotations are skipped naturally. It is called
        /// after every change because one click can change several cells.
        /// </summary>
        private void ColorButtons()
        {
            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                foreach (UltraGridColumn dCol in RomGrid.DisplayLayout.Bands[0].Columns)
                {
                    switch (dCol.Key)
                    {
                        case "Active_LOM":
                        case "Passive_LOM":
                        case "Active_Pain":
                        case "Resisted_LOM":
                        case "Passive_Pain":
                        case "Resisted_Pain":
                        case "Weakness":
                            {
                                dRow.Cells[dCol.Key].ButtonAppearance.BackColor = dRow.Cells[dCol.Key].Value.ToString().GetRenvatecColor();
                                break;
                            }
                    }
                }
            }

            foreach (UltraGridRow dRow in JointPlayGrid.Rows)
            {
                dRow.Cells["Result"].ButtonAppearance.BackColor = dRow.Cells["Result"].Value.ToString().GetRenvatecColor();
            }
        }
        /// <summary>
        /// Steps a severity one level down with each click and wraps around, matching the cell text
        /// exactly. For example, "Moderate" or "3" becomes the label for "Mild to Moderate". "Mild"
        /// or "1" becomes the "None" label for pain, the "WNL" label for active, or the "Normal"
        /// label otherwise. Any normal value goes to empty text, and so does any text not listed
        /// here.
        /// </summary>
        private string RENVATEC(string input, bool pain, bool active)
        {
            switch (input)
            {
                case "None":
                case "WNL":
                case "Normal":
                case "0": return "";

                // The click handlers test for an empty cell before calling this method, so this
                // branch is reached only by other callers.
                case "": return "Severe".GetRenvatecLabel(false);
                case "Severe":
                case "5": return "Moderate to Severe".GetRenvatecLabel(false);

                case "Moderate to Severe":
                case "4": return "Moderate".GetRenvatecLabel(false);

                case "Moderate":
                case "3": return "Mild to Moderate".GetRenvatecLabel(false);

                case "Mild to Moderate":
                case "2": return "Mild".GetRenvatecLabel(false);

                // Check based on the key to differentiate between Active and others
                case "Mild":
                case "1":
                    {
                        if (pain)
                            return "None".GetRenvatecLabel(false);
                        else if (active)
                            return "WNL".GetRenvatecLabel(false);         // Active
                        else
                            return "Normal".GetRenvatecLabel(false);      // Passive and Resistance
                    }
                default: return "";
            }
        }
        /// <summary>
        /// Builds one record per row for each shown rotation, then one for each joint play row.
        /// Hidden rotations produce no records.
        /// </summary>
        public List<ExamRom> GetValues()
        {
            var list = new List<ExamRom>();

            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                foreach (string key in Rotation)
                {
                    list.Add(GetRom(dRow, key));
                }
            }

            foreach (UltraGridRow dRow in JointPlayGrid.Rows)
            {
                list.Add(GetJointPlay(dRow));
            }

            return list;
        }
        /// <summary>
        /// Turns one row and one rotation into a record. A missing degree becomes -1. When a degree
        /// is present, Normal is filled from the test list, but only if that gives a number.
        /// Weakness is read only for Resisted on an extremity.
        /// </summary>
        private ExamRom GetRom(UltraGridRow dRow, string r)
        {
            var rom = new ExamRom
            {
                Joint = JointName,
                Test = dRow.GTest(),
                ID = dRow.GInt(r + "ID"),
                Rotation = r,
                Result = dRow.GString(r + "_LOM").ToRenvatecString(),
                Pain = dRow.GString(r + "_Pain").ToRenvatecString()
            };

            if (!dRow.Cells[r + "_Degree"].IsCellDbNull())
            {
                rom.Degree = dRow.GInt(r + "_Degree");
                var degree = GetDegree(dRow.GTest());
                if (degree.IsNumeric()) rom.Normal = Convert.ToInt32(degree);

            }
            else
                rom.Degree = -1;

            if (r == "Resisted" && IsExtremity)
                rom.Weakness = dRow.GString("Weakness").ToRenvatecString();

            rom.Notes = dRow.GString(r + "_Note");

            return rom;
        }
        private ExamRom GetJointPlay(UltraGridRow dRow)
        {
            return new ExamRom
            {
                JointPlay = true,
                Joint = JointName,
                Test = dRow.GTest(),
                ID = dRow.GId(),
                Result = dRow.GString("Result").ToRenvatecString(),
                Notes = dRow.GNotes(),
            };
        }
        /// <summary>
        /// When the LOM link setting is on, this sets the rotation's degree from the LOM text. The
        /// key is a LOM column, such as "Passive_LOM", so GetRotation selects "Passive_Degree".
        /// Loading is set around the write so that RomGrid_AfterCellUpdate does not map the new
        /// degree back onto LOM.
        /// </summary>
        private void CheckLomLink(UltraGridRow dRow, string key)
        {
            if (!LinkLom) return;

            Loading = true;
            var degree = GetLomDegree(dRow.GTest(), dRow.GString(key));
            if (degree == -1)
                dRow.Cells[GetRotation(key) + "_Degree"].Value = DBNull.Value;
            else
                dRow.Cells[GetRotation(key) + "_Degree"].Value = degree;
            Loading = false;
        }
        /// <summary>
        /// Returns the degree stored on the test for each severity, given as a word or a digit. For
        /// example, "moderate to severe" or "4" returns ModerateSevere, and WNL or "0" returns the
        /// normal Degree. An unknown test or text gives -1, which the caller turns into an empty
        /// cell.
        /// </summary>
        private int GetLomDegree(string name, string renvatec)
        {
            var test = RomTestList.FirstOrDefault(x => x.Name.IsEqual(name));
            if (test == null) return -1;
            if (renvatec.IsEqual("mild") || renvatec == "1") return test.Mild;
            if (renvatec.IsEqual("mild to moderate") || renvatec == "2") return test.MildModerate;
            if (renvatec.IsEqual("moderate") || renvatec == "3") return test.Moderate;
            if (renvatec.IsEqual("moderate to severe") || renvatec == "4") return test.ModerateSevere;
            if (renvatec.IsEqual("severe") || renvatec == "5") return test.Severe;
            if (renvatec.IsEqual("WNL") || renvatec == "0") return test.Degree;
            return -1;
        }
        /// <summary>
        /// Returns the test's normal degree as text, or "" when the test is not in RomTestList or
        /// has no normal (-1); GetRom then leaves Normal unset.
        /// </summary>
        private string GetDegree(string name)
        {
            var rt = RomTestList.FirstOrDefault(x => x.Name.IsEqual(name));
            if (rt == null)
                return "";
            else
            {
                if (rt.Degree == -1)
                    return "";

                return rt.Degree.ToString();
            }

        }
        #endregion

        #region Thoracic
        /// <summary>
        /// Both checkboxes raise the same event, so listeners cannot tell which box changed and
        /// read ThoracicValue instead.
        /// </summary>
        private void UpperEditor_CheckedChanged(object sender, EventArgs e)
        {
            OnUpdateThoracicRom?.Invoke(this, EventArgs.Empty);
        }
        private void LowerEditor_CheckedChanged(object sender, EventArgs e)
        {
            OnUpdateThoracicRom?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Grid Event Handlers
        /// <summary>
        /// Works together with the Enter key mapping added in the constructor.
        /// </summary>
        private void RomGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // I didn't see a way to go directly from the CellActivate event to increment the column, so I had to store the column name for the AfterPerformAction call
            CurrentColumn = RomGrid.ActiveCell.Column.Key;
        }
        /// <summary>
        /// ActiveRow comes from the grid's own move after Enter, while the column comes from
        /// CurrentColumn.
        /// </summary>
        private void RomGrid_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            // Activate the next cell when you press Enter on a cell
            if (e.UltraGridAction == UltraGridAction.ExitEditMode)
            {
                // The next cell was activated when the current cell was deactivated, so get that cell from the cell name saved off in the AfterCellActivate event
                RomGrid.ActiveRow.Cells[CurrentColumn].Activate();

                // Enter edit mode, so you don't have to do another enter action
                RomGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
        }
        /// <summary>
        /// Handles three kinds of button. The Test button sets every shown rotation's LOM and Pain,
        /// plus Weakness on extremities, to "0". The Clear button blanks the row, its degrees and
        /// its notes. Any other button changes a single cell, and then the record for that cell's
        /// rotation is sent.
        /// </summary>
        private void RomGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            var dRow = e.Cell.Row;

            var list = new List<ExamRom>();

            if (e.Cell.Column.Key.IsEqual("Test"))
            {
                foreach (var key in Rotation)
                {
                    // "0" is the digit form of a normal result in RENVATEC and GetLomDegree.
                    // Degrees and notes are left as they are here.
                    dRow.SetCellValue(key + "_LOM", "0");
                    dRow.SetCellValue(key + "_Pain", "0");

                    if (IsExtremity)
                    {
                        dRow.SetCellValue("Weakness", "0");
                    }

                    list.Add(GetRom(dRow, key));
                }

                OnUpdate?.Invoke(this, new RomEventArgs(list));
            }
            else if (e.Cell.Column.Key.IsEqual("Clear"))
            {
                foreach (var key in Rotation)
                {
                    dRow.SetCellValue(key + "_LOM", "");
                    dRow.SetCellValue(key + "_Pain", "");
                    SetDegree(dRow.Cells[key + "_Degree"], -1);

                    if (IsExtremity)
                    {
                        dRow.SetCellValue("Weakness", "");
                    }

                    dRow.SetCellValue(key + "_Note", "");
                    // Resetting the icon to the "no note" image and clearing the tooltip keeps the
                    // Note_Link button in step with the now empty note.
                    dRow.SetCellButtonImage(key + "_Note_Link", Methods.GetAppImage(Img.SendError));
                    dRow.SetCellTooltip(key + "_Note_Link", "");

                    list.Add(GetRom(dRow, key));
                }

                OnUpdate?.Invoke(this, new RomEventArgs(list));
            }
            else
            {
                // Weakness belongs to Resisted, but its key has no Resisted prefix, so GetRotation
                // would map it to Active.
                var key = e.Cell.Column.Key.IsEqual("Weakness") ? "Resisted" : GetRotation(e.Cell.Column.Key);

                if (e.Cell.Column.Key.EndsWith("LOM"))
                {
                    if (e.Cell.Column.Key.StartsWith("Active"))
                    {
                        // An empty cell starts at the current severity. A filled cell steps down
                        // through RENVATEC, except that with no severity set it is simply cleared.
                        if (e.Cell.Value.ToString() == "")
                            e.Cell.Value = Severity.GetRenvatecLabel();
                        else
                        {
                            if (Severity.IsNull())
                                e.Cell.Value = "";
                            else
                                e.Cell.Value = RENVATEC(e.Cell.Value.ToString(), false, true);
                        }

                        CheckLomLink(e.Cell.Row, e.Cell.Column.Key);
                    }
                    else
                    {
                        // Only for Passive and Resisted is the degree link applied on both the
                        // empty and the filled path. Active applies it once after either path.
                        if (e.Cell.Value.ToString() == "")
                        {
                            e.Cell.Value = Severity.GetRenvatecLabel();
                            CheckLomLink(e.Cell.Row, e.Cell.Column.Key);
                        }
                        else
                        {
                            if (Severity.IsNull())
                                e.Cell.Value = "";
                            else
                                e.Cell.Value = RENVATEC(e.Cell.Value.ToString(), false, false);

                            CheckLomLink(e.Cell.Row, e.Cell.Column.Key);
                        }

                        // A Passive or Resisted LOM that reads WNL empties its degree. Loading is
                        // set around the write so the degree change does not feed back into LOM.
                        if (e.Cell.Value.ToString().IsEqual("WNL"))
                        {
                            Loading = true;
                            e.Cell.Row.Cells[GetRotation(e.Cell.Column.Key) + "_Degree"].Value = DBNull.Value;
                            Loading = false;
                        }
                    }
                }
                else if (e.Cell.Column.Key.EndsWith("Pain") || e.Cell.Column.Key.IsEqual("Weakness"))
                {
                    if (e.Cell.Column.Key.StartsWith("Active"))
                    {
                        if (e.Cell.Value.ToString() == "")
                            e.Cell.Value = Severity.GetRenvatecLabel();
                        else
                        {
                            if (Severity.IsNull())
                                e.Cell.Value = "";
                            else
                                e.Cell.Value = RENVATEC(e.Cell.Value.ToString(), true, true);
                        }
                    }
                    else
                    {
                        if (e.Cell.Value.ToString() == "")
                            e.Cell.Value = Severity.GetRenvatecLabel();
                        else
                        {
                            if (Severity.IsNull())
                                e.Cell.Value = "";
                            else
                                e.Cell.Value = RENVATEC(e.Cell.Value.ToString(), true, false);
                        }
                    }
                }
                else if (e.Cell.Column.Key.EndsWith("Degree"))
                {
                    // Opens the calculator prompt with the current value. Only non-empty numeric
                    // input is written, so a cancelled or non-numeric entry leaves the cell as it
                    // was.
                    var input = Methods.GetCalc("Range of Motion", "What was the measurement? (Normal = " + dRow.GString("Normal") + ")", e.Cell.Value.ToString());
                    if (input.Length > 0 && input.IsNumeric()) e.Cell.Value = input;
                }
                else if (e.Cell.Column.Key.EndsWith("Note_Link"))
                {
                    var changed = false;

                    // The note column is the link key without "_Link", so "Passive_Note_Link"
                    // reads "Passive_Note". The prompt title is the rotation, the test name and
                    // "Notes", and the note is limited to 500 characters.
                    var note = dRow.GString(e.Cell.Column.Key.Replace("_Link", ""));
                    note = Methods.GetInput(Vd.GetPatient(), e.Cell.Column.Key.Replace("_Note_Link", "") + " " + dRow.GTest() + " Notes", "", note, 500, ref changed);

                    if (changed)
                    {
                        dRow.SetCellValue(e.Cell.Column.Key.Replace("_Link", ""), note);

                        if (note.Length > 0)
                        {
                            e.Cell.ButtonAppearance.Image = Methods.GetAppImage(Img.Note);
                            e.Cell.ToolTipText = note;
                        }
                        else
                        {
                            e.Cell.ButtonAppearance.Image = Methods.GetAppImage(Img.SendError);
                            e.Cell.ToolTipText = "";
                        }
                    }
                }

                OnUpdate?.Invoke(this, new RomEventArgs(GetRom(dRow, key)));
            }

            ColorButtons();
        }
        /// <summary>
        /// Only the Result button cycles. It uses the non-pain, non-active step, so a "Mild" result
        /// becomes the "Normal" label.
        /// </summary>
        private void JointPlayGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Result")
            {
                if (e.Cell.Value.ToString() == "")
                    e.Cell.Value = Severity.GetRenvatecLabel();
                else
                {
                    if (Severity.IsNull())
                        e.Cell.Value = "";
                    else
                        e.Cell.Value = RENVATEC(e.Cell.Value.ToString(), false, false);
                }

                OnUpdate?.Invoke(this, new RomEventArgs(GetJointPlay(e.Cell.Row)));
            }

            ColorButtons();
        }
        /// <summary>
        /// Reacts only to Degree edits made while Loading is false. For example, with Active_Normal
        /// "/90", entering 90 sets Active_LOM to WNL, and entering 75 while LOM reads WNL clears
        /// LOM. It raises OnUpdate for that rotation even when the degree was emptied.
        /// </summary>
        private void RomGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Loading) return;
            if (e.Cell.Column.Key.EndsWith("Degree"))
            {
                var c = GetRotation(e.Cell.Column.Key);

                // Rows whose normal is not a number, such as an empty "/", skip the LOM resync but
                // still send the record.
                if (e.Cell.Row.GString(c + "_Normal").Replace("/", "").IsNumeric())
                {
                    var norm = Convert.ToInt32(e.Cell.Row.GString(c + "_Normal").Replace("/", ""));

                    if (!e.Cell.IsCellDbNull())
                    {
                        if (Convert.ToInt32(e.Cell.Value) != norm && e.Cell.Row.GString(c + "_LOM") == "WNL")
                        {
                            e.Cell.Row.SetCellValue(c + "_LOM", "");
                        }
                        else if (Convert.ToInt32(e.Cell.Value) == norm && e.Cell.Row.GString(c + "_LOM") != "WNL")
                        {
                            e.Cell.Row.SetCellValue(c + "_LOM", "WNL");
                        }

                        ColorButtons();
                    }
                }

                OnUpdate?.Invoke(this, new RomEventArgs(GetRom(e.Cell.Row, GetRotation(e.Cell.Column.Key))));
            }
        }
        /// <summary>
        /// Result changes are sent from the button handler, so only typed note edits are handled
        /// here.
        /// </summary>
        private void JointPlayGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Notes")
            {
                OnUpdate?.Invoke(this, new RomEventArgs(GetJointPlay(e.Cell.Row)));
            }
        }

        #endregion

        #region Grid Initialization
        /// <summary>
        /// Runs when SetGridDt binds the table. Column groups are built only when Passive or
        /// Resisted is shown. In that case the groups are, in order: the joint name with the Test
        /// column, then each rotation with its LOM, Pain, Weakness, Degree, Normal and Note_Link
        /// columns, then Clear.
        /// </summary>
        private void RomGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var dBand = e.Layout.Bands[0];

            // "Normal" and the ID columns are data only. The per-rotation "_Note" columns are
            // hidden further down, and their text appears as the Note_Link tooltip.
            dBand.HideGridCol("ID", "ActiveID", "PassiveID", "ResistedID", "Normal");

            // Hide Weakness column if it's not an extremity
            if (!IsExtremity)
                dBand.HideGridCol("Weakness");

            if (!HidePassive || !HideResisted)
            {
                dBand.Groups.Add(JointName);
                dBand.Groups[JointName].Header.Caption = "";

                dBand.Groups.Add("Active");
                if (!HidePassive) dBand.Groups.Add("Passive");
                if (!HideResisted) dBand.Groups.Add("Resisted");

                // When rotations are grouped but only Active remains, the Active caption is
                // blanked. With the current Rotation rules this branch is skipped, because the
                // outer test needs a second rotation.
                if (HidePassive && HideResisted)
                    dBand.Groups["Active"].Header.Caption = "";

                dBand.Groups.Add("Clear");

                // Add Test column
                dBand.Groups[JointName].Columns.Add(dBand.Columns["Test"]);
            }

            foreach (var key in Rotation)
            {
                dBand.HideGridCol(key + "_Note");

                if (!HidePassive || !HideResisted)
                {
                    foreach (var prop in new[] { "LOM", "Pain", "Degree", "Normal", "Note_Link" })
                    {
                        dBand.Groups[key].Columns.Add(dBand.Columns[key + "_" + prop]);

                        // Add Weakness column right after the pain column in resisted group
                        if (IsExtremity && prop == "Pain" && !HideResisted && key == "Resisted")
                            dBand.Groups[key].Columns.Add(dBand.Columns["Weakness"]);
                    }
                }

                // The yellow "_Normal" column shows the test's normal degree beside the measured
                // one.
                dBand.Columns[key + "_Normal"].CellAppearance.BackColor = Color.LightYellow;
            }

            dBand.Columns["Test"].FormatButtonColumn("", ButtonDisplayStyle.Always);

            foreach (var key in Rotation)
            {
                foreach (var prop in new[] { "LOM", "Pain" })
                    dBand.Columns[key + "_" + prop].FormatButtonColumn(prop, ButtonDisplayStyle.Always);
            }

            // Format the weakness button column
            if (IsExtremity)
                dBand.Columns["Weakness"].FormatButtonColumn("", ButtonDisplayStyle.Always);

            if (!HidePassive || !HideResisted)
            {
                dBand.Groups["Clear"].Columns.Add(dBand.Columns["Clear"]);
                dBand.Groups["Clear"].Header.Caption = "";
            }

            dBand.SetColHeader("Clear", "");
            dBand.FormatButtonCol("Clear", "", Properties.Resources.times_circle, HAlign.Default);

            dBand.Columns["Clear"].CellButtonAppearance.ImageHAlign = HAlign.Center;
            dBand.Columns["Clear"].CellButtonAppearance.ImageVAlign = VAlign.Middle;
            RomGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            foreach (var band in dBand.Groups)
            {
                band.Header.Appearance.BackColor = Color.White;
            }

            foreach (var dCol in dBand.Columns)
            {
                dCol.Header.Appearance.BackColor = Color.White;
            }

            foreach (var key in Rotation)
            {
                dBand.SetColHeader(key + "_Degree", "Deg.");
                // Degree cells are the only range-of-motion cells that accept typing; every other
                // column works through button clicks.
                dBand.Columns[key + "_Degree"].EditorComponent = DegreeEditor;
                dBand.SetCellActivation(Activation.AllowEdit, key + "_Degree");

                dBand.SetColHeader(key + "_Normal", "");

                dBand.SetColWidth(key + "_Degree", 60);
                dBand.SetColWidth(key + "_Normal", 50);
            }

            foreach (var key in Rotation)
            {
                foreach (var prop in new[] { "LOM", "Pain" })
                    dBand.SetColWidth(key + "_" + prop, 100);

                dBand.FormatFuncCol(key + "_Note_Link", Methods.GetAppImage(Img.SendError), HAlign.Center, "", 23);
            }

            if (IsExtremity)
                dBand.SetColWidth("Weakness", 100);
        }
        /// <summary>
        /// Gives each Clear button a tooltip that names its test.
        /// </summary>
        private void RomGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Clear"].ToolTipText = "Clear " + e.Row.GTest();
        }
        /// <summary>
        /// Joint play shows the test, a Result button and a free-text Notes column that fills the
        /// remaining width.
        /// </summary>
        private void JointPlayGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var dBand = e.Layout.Bands[0];

            dBand.HideGridCol("ID");

            dBand.Columns["Result"].FormatButtonColumn("", ButtonDisplayStyle.Always);

            JointPlayGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);

            dBand.SetColWidth("Test", 150);
            dBand.SetColWidth("Result", 85);
            dBand.SetCellActivation(Activation.AllowEdit, "Notes");
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Marks Active as WNL with no pain, but only on rows with no Active degree, so measured
        /// rows keep their values. One OnUpdate carries only the changed rows.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            var list = new List<ExamRom>();

            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                if (dRow.Cells["Active_Degree"].IsCellDbNull())
                {
                    dRow.SetCellValue("Active_LOM", "WNL".GetRenvatecLabel(false));
                    // Runs after the LOM write so that, with the link on, the degree is looked up
                    // from the new LOM text.
                    CheckLomLink(dRow, "Active_LOM");
                    dRow.SetCellValue("Active_Pain", "None");

                    list.Add(GetRom(dRow, "Active"));
                }
            }

            OnUpdate?.Invoke(this, new RomEventArgs(list));
            ColorButtons();
        }
        /// <summary>
        /// Unlike the Active button, this overwrites every row, including rows that already hold a
        /// Passive degree or result.
        /// </summary>
        private void PassiveButton_Click(object sender, EventArgs e)
        {
            var list = new List<ExamRom>();

            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                dRow.SetCellValue("Passive_LOM", "WNL".GetRenvatecLabel(false));
                CheckLomLink(dRow, "Passive_LOM");
                dRow.SetCellValue("Passive_Pain", "None");

                list.Add(GetRom(dRow, "Passive"));
            }

            OnUpdate?.Invoke(this, new RomEventArgs(list));
            ColorButtons();
        }
        /// <summary>
        /// Overwrites every row, and on extremities also sets Weakness to "None" before each row is
        /// turned into a record.
        /// </summary>
        private void ResistedButton_Click(object sender, EventArgs e)
        {
            var list = new List<ExamRom>();

            foreach (UltraGridRow dRow in RomGrid.Rows)
            {
                dRow.SetCellValue("Resisted_LOM", "WNL".GetRenvatecLabel(false));
                CheckLomLink(dRow, "Resisted_LOM");
                dRow.SetCellValue("Resisted_Pain", "None");

                if (IsExtremity)
                {
                    dRow.SetCellValue("Weakness", "None");
                }

                list.Add(GetRom(dRow, "Resisted"));
            }

            OnUpdate?.Invoke(this, new RomEventArgs(list));
            ColorButtons();
        }
        #endregion
    }
}
