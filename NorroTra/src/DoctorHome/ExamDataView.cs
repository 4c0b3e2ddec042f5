/*
 * Builds a grid that lets the user choose, for each of ten categories of prior visit data, where
 * to copy it from: nowhere, the last exam, the last visit, or one specific earlier encounter.
 * Initialize picks the newest "Visit" and "...Exam" records, reads the doctor's copy settings, and
 * then runs one Init method per category. Each Init method fills that row's drop-down list and
 * works out a default choice. The choice is kept in the hidden Pref cell, with 0 meaning do not
 * import, 1 last exam, 2 last visit and 3 specific encounter. Grid events keep Pref, the Encounter
 * cell and the yellow button highlight in step. Continue turns each row's Pref into a visit ID in
 * the public ID properties and raises OnContinue.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.DoctorHome
{
    public partial class ExamDataView : UserControl, ICtrlView
    {
        #region Properties

        /// <summary>
        /// This is set to true in the constructor and is not changed anywhere else in this class.
        /// </summary>
        public bool CanClose { get; private set; }

        public CydeVo.Model.Shin SHI { get; set; }

        /// <summary>
        /// The ID properties are the output of GetPriorData, one for each grid row. A value of 0
        /// means nothing is imported for that category.
        /// </summary>
        public int SubluxPalpObsID { get; set; }
        public int RomID { get; set; }
        public int OrthoID { get; set; }
        public int PostureID { get; set; }

        public int NeuroObsID { get; set; }
        public int VertID { get; set; }

        public int ExamID { get; set; }
        public int ObvetroID { get; set; }
        public int ModalityID { get; set; }
        public int ExerciseID { get; set; }
        public int StoryID { get; set; }

        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private int PatientCaseID { get; set; }
        private DateTime VisitDate { get; set; }

        /// <summary>
        /// This is the newest record whose Description is exactly "Visit". Initialize assigns it
        /// only while it is still null.
        /// </summary>
        private CydeVo.Model.ExamData LastVisit { get; set; }
        /// <summary>
        /// This is the newest record whose Description ends in "Exam". Like LastVisit, it is filled
        /// only while still null.
        /// </summary>
        private CydeVo.Model.ExamData LastExam { get; set; }

        /// <summary>
        /// Pref, HasExamData and HasVisitData are scratch state shared by every Init method in
        /// turn. Each Init method clears them with ResetVariables and then FormatGridRow reads them
        /// for that row.
        /// </summary>
        private int Pref { get; set; }
        private bool HasExamData { get; set; }
        private bool HasVisitData { get; set; }

        /// <summary>
        /// Entries of the form "Code=N" come from the doctor setting, and GetCopySetting looks them
        /// up by category code.
        /// </summary>
        private List<string> CopySettings { get; set; }

        #endregion

        public ExamDataView()
        {
            InitializeComponent();

            CanClose = true;

            // The grid rows come from the data rows set up at design time. Each row's Encounter
            // cell gets the value list whose key equals the row's Type, so each category has its
            // own drop-down list that the Init methods can refill.
            foreach (UltraGridRow dRow in EncGrid.Rows)
                dRow.Cells["Encounter"].ValueList = GetValueList(dRow.GString("Type"));
        }

        public event EventHandler OnContinue;
        public event EventHandler OnCancel;
        public event EventHandler OnComplete;

        /// <summary>
        /// This must be called before Continue is clicked. Without it, LastExam and LastVisit stay
        /// null and CopySettings is never set.
        /// </summary>
        public void Initialize(List<CydeVo.Model.ExamData> visitData, int patientCaseId, DateTime visitDate, bool isRa, int treatProvId)
        {
            PatientCaseID = patientCaseId;
            VisitDate = visitDate;

            // The records are scanned newest first, so the first match of each kind wins. A record
            // that matches "Visit" is never also taken as an exam.
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Description != null && d.Description == "Visit" && LastVisit == null)
                    LastVisit = d;
                else if (d.Description != null && d.Description.EndsWith("Exam") && LastExam == null)
                    LastExam = d;
            }

            string s = "";
            if (isRa)
            {
                // The setting for the treating provider is tried first. If it is empty, the
                // setting stored under provider 0 is used instead. The RA flag decides which of
                // the two setting keys is read.
                s = TheUser.Location.GetDoctorSetting(treatProvId, Constants.CopyVisitDataForRA);
                if (s.Length == 0)
                    s = TheUser.Location.GetDoctorSetting(0, Constants.CopyVisitDataForRA);
            }
            else
            {
                s = TheUser.Location.GetDoctorSetting(treatProvId, Constants.CopyVisitDataForExam);
                if (s.Length == 0)
                    s = TheUser.Location.GetDoctorSetting(0, Constants.CopyVisitDataForExam);
            }

            CopySettings = s.RemovePipes();

            // The Init calls are independent of each other except for the shared scratch state.
            // Each one resets that state before it uses it.
            InitPalp(visitData);
            InitRom(visitData);
            InitOrtho(visitData);
            InitPosture(visitData);
            InitNeuro(visitData);
            InitExams(visitData);
            InitObvetro(visitData);
            InitModalities(visitData);
            InitExercises(visitData);
            InitStory(visitData);
        }

        public void CloseControl()
        {
        }

        #region Private Helper Methods

        /// <summary>
        /// The code is matched without regard to case, and the first entry whose value is numeric
        /// wins. For example, with entries "Rom=x" and "rom=2", GetCopySetting("Rom") skips the
        /// first entry and returns 2. The method returns 0 when there is no usable match.
        /// </summary>
        private int GetCopySetting(string code)
        {
            foreach (string s in CopySettings)
            {
                string[] parts = s.Split('=');
                if (parts[0].ToLower() == code.ToLower() && parts.Length > 1 && parts[1].IsNumeric())
                    return Convert.ToInt32(parts[1]);
            }

            return 0;
        }

        /// <summary>
        /// The list starts with an ID 0 "---" entry, so a Count of 1 means no earlier encounter has
        /// data for this category. FormatGridRow and the Init methods depend on this.
        /// </summary>
        private List<IdAndDesc> NewEncList()
        {
            return new List<IdAndDesc>() { new IdAndDesc(0, "---") };
        }

        private void AddToEncList(List<IdAndDesc> list, CydeVo.Model.ExamData d)
        {
            // The record's VisitID becomes the item ID. That ID is what the Encounter cell holds
            // and what GetPrefID returns for Pref 3.
            list.Add(new IdAndDesc(d.VisitID, d.Description, $"{d.Description} on {d.VisitDate.NiceDate()}"));
        }

        private void ResetVariables()
        {
            Pref = 0;
            HasExamData = HasVisitData = false;
        }

        private ValueList GetValueList(string type)
        {
            // This returns null when no value list has that key. FormatValueList does not check
            // for null, so the type string has to match a designer key.
            if (EncGrid.DisplayLayout.ValueLists.Exists(type))
                return EncGrid.DisplayLayout.ValueLists[type];

            return null;
        }

        /// <summary>
        /// This returns null when no row has that Type. GetPref, GetEnc and the Init methods use
        /// the result without checking it.
        /// </summary>
        private UltraGridRow GetGridRow(string type)
        {
            foreach (UltraGridRow dRow in EncGrid.Rows)
            {
                if (dRow.GString("Type") == type)
                    return dRow;
            }

            return null;
        }

        private int GetPref(string type)
        {
            return GetGridRow(type).GInt("Pref");
        }

        private int GetEnc(string type)
        {
            return GetGridRow(type).GInt("Encounter");
        }

        private void FormatValueList(string type, List<IdAndDesc> aList)
        {
            ValueList vl = GetValueList(type);
            // The list is cleared first, so each Init call replaces the previous items rather than
            // adding to them.
            vl.ValueListItems.Clear();

            foreach (IdAndDesc d in aList)
                vl.ValueListItems.Add(new ValueListItem(d.ID, d.Description));
        }

        /// <summary>
        /// This uses the shared HasExamData, HasVisitData and Pref values left by the calling Init
        /// method. For that reason it has to run after those values are set.
        /// </summary>
        private void FormatGridRow(UltraGridRow gridRow, List<IdAndDesc> aList, int pref)
        {
            // A source button is disabled when that source has no data for this category, so the
            // user cannot choose a record that has nothing to copy.
            if (!HasExamData)
                gridRow.Cells["LastExam"].Activation = Activation.Disabled;

            if (!HasVisitData)
                gridRow.Cells["LastVisit"].Activation = Activation.Disabled;

            // A list holding only the "---" entry has no real encounters, so the drop-down is
            // disabled.
            if (aList.Count == 1)
                gridRow.Cells["Encounter"].Activation = Activation.Disabled;

            gridRow.Cells["Encounter"].Value = 0;

            if (Pref <= 2)
            {
                gridRow.Cells["LastVisit"].ButtonAppearance.BackColor = Color.Yellow;
            }
            else if (Pref == 3)
            {
                // The list was built newest first, so the first entry with a positive ID is the
                // most recent encounter that has this data.
                IEnumerable<IdAndDesc> a = aList.Where(x => x.ID > 0);
                if (a.Any())
                    gridRow.Cells["Encounter"].Value = a.First().ID;
            }

            gridRow.Cells["Pref"].Value = pref;
            // The grid's UpdateMode is OnUpdate, so the cell values are not committed to the data
            // source until Update is called.
            gridRow.Update();
        }

        /// <summary>
        /// This paints only the button for the current Pref in yellow and resets the others. For
        /// Pref 0, 1 or 2 it also puts Encounter back to 0, so a specific encounter stays selected
        /// only while Pref is 3.
        /// </summary>
        private void SetRowAppearance(UltraGridRow dRow)
        {
            if (dRow.GInt("Pref") == 0)
            {
                dRow.Cells["DoNotImport"].ButtonAppearance.BackColor = Color.Yellow;
                dRow.Cells["LastExam"].ButtonAppearance.ResetBackColor();
                dRow.Cells["LastVisit"].ButtonAppearance.ResetBackColor();
                dRow.Cells["Encounter"].Value = 0;
            }
            else if (dRow.GInt("Pref") == 1)
            {
                dRow.Cells["DoNotImport"].ButtonAppearance.ResetBackColor();
                dRow.Cells["LastExam"].ButtonAppearance.BackColor = Color.Yellow;
                dRow.Cells["LastVisit"].ButtonAppearance.ResetBackColor();
                dRow.Cells["Encounter"].Value = 0;
            }
            else if (dRow.GInt("Pref") == 2)
            {
                dRow.Cells["DoNotImport"].ButtonAppearance.ResetBackColor();
                dRow.Cells["LastExam"].ButtonAppearance.ResetBackColor();
                dRow.Cells["LastVisit"].ButtonAppearance.BackColor = Color.Yellow;
                dRow.Cells["Encounter"].Value = 0;
            }
            else if (dRow.GInt("Pref") == 3)
            {
                dRow.Cells["DoNotImport"].ButtonAppearance.ResetBackColor();
                dRow.Cells["LastExam"].ButtonAppearance.ResetBackColor();
                dRow.Cells["LastVisit"].ButtonAppearance.ResetBackColor();
            }
        }

        #endregion

        #region Party-specific Methods

        /// <summary>
        /// For each category the default is resolved like this. A setting of 1 keeps last exam only
        /// if that exam has data. Otherwise the last visit is used if it has data (Pref 2), then
        /// the newest listed encounter (Pref 3), and if neither exists the choice falls back to 0.
        /// For example, with Palp set to 1, an exam with Palp 0, a last visit with Palp 0 and two
        /// older encounters with Palp data, the list count is 3, so Pref becomes 3.
        /// </summary>
        private void InitPalp(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Palp > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("SubluxPalpsObs");
            if (Pref > 0)
            {
                // The branch is empty on purpose so that Pref stays 1. Any other positive setting,
                // including 1 when the exam has no data, goes on to the last-visit check.
                if (Pref == 1 && LastExam != null && LastExam.Palp > 0)
                {
                }
                else if (LastVisit != null && LastVisit.Palp > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            // The availability flags are set separately from Pref. They depend only on whether
            // each record has data, and they decide which buttons FormatGridRow disables.
            if (LastExam != null && LastExam.Palp > 0)
                HasExamData = true;

            if (LastVisit != null && LastVisit.Palp > 0)
                HasVisitData = true;

            FormatValueList("palp", aList);
            FormatGridRow(GetGridRow("palp"), aList, Pref);
        }

        private void InitRom(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.ROM > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Rom");
            if (Pref > 0)
            {
                if (Pref == 1 && LastExam != null && LastExam.ROM > 0)
                {
                }
                else if (LastVisit != null && LastVisit.ROM > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastExam != null && LastExam.ROM > 0)
                HasExamData = true;

            if (LastVisit != null && LastVisit.ROM > 0)
                HasVisitData = true;

            FormatValueList("rom", aList);
            FormatGridRow(GetGridRow("rom"), aList, Pref);
        }

        private void InitOrtho(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Ortho > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Ortho");
            if (Pref > 0)
            {
                if (Pref == 1 && LastExam != null && LastExam.Ortho > 0)
                {
                }
                else if (LastVisit != null && LastVisit.Ortho > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastExam != null && LastExam.Ortho > 0)
                HasExamData = true;

            if (LastVisit != null && LastVisit.Ortho > 0)
                HasVisitData = true;

            FormatValueList("ortho", aList);
            FormatGridRow(GetGridRow("ortho"), aList, Pref);
        }

        private void InitPosture(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Posture > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Posture");
            if (Pref > 0)
            {
                if (Pref == 1 && LastExam != null && LastExam.Posture > 0)
                {
                }
                else if (LastVisit != null && LastVisit.Posture > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastExam != null && LastExam.Posture > 0)
                HasExamData = true;

            if (LastVisit != null && LastVisit.Posture > 0)
                HasVisitData = true;

            FormatValueList("posture", aList);
            FormatGridRow(GetGridRow("posture"), aList, Pref);
        }

        private void InitNeuro(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Neuro > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Neuro");
            if (Pref > 0)
            {
                if (Pref == 1 && LastExam != null && LastExam.Neuro > 0)
                {
                }
                else if (LastVisit != null && LastVisit.Neuro > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastExam != null && LastExam.Neuro > 0)
                HasExamData = true;

            if (LastVisit != null && LastVisit.Neuro > 0)
                HasVisitData = true;

            FormatValueList("neuro", aList);
            FormatGridRow(GetGridRow("neuro"), aList, Pref);
        }

        private void InitExams(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Exams > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Exams");
            if (Pref > 0)
            {
                if (Pref == 1 && LastExam != null && LastExam.Exams > 0)
                {
                }
                else if (LastVisit != null && LastVisit.Exams > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastExam != null && LastExam.Exams > 0)
                HasExamData = true;

            if (LastVisit != null && LastVisit.Exams > 0)
                HasVisitData = true;

            FormatValueList("exams", aList);
            FormatGridRow(GetGridRow("exams"), aList, Pref);
        }

        private void InitObvetro(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Obvetro > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("ObveTro");
            if (Pref > 0)
            {
                // Here and in the next three categories there is no last-exam branch, so every
                // positive setting goes through the last-visit and encounter checks. HasExamData
                // stays false after the reset, so the Last Exam button is always disabled for
                // these rows.
                if (LastVisit != null && LastVisit.Obvetro > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastVisit != null && LastVisit.Obvetro > 0)
                HasVisitData = true;

            FormatValueList("obvetro", aList);
            FormatGridRow(GetGridRow("obvetro"), aList, Pref);
        }

        private void InitModalities(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Modalities > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Modalities");
            if (Pref > 0)
            {
                if (LastVisit != null && LastVisit.Modalities > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastVisit != null && LastVisit.Modalities > 0)
                HasVisitData = true;

            FormatValueList("modalities", aList);
            FormatGridRow(GetGridRow("modalities"), aList, Pref);
        }

        private void InitExercises(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                if (d.Ex > 0)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Ex");
            if (Pref > 0)
            {
                if (LastVisit != null && LastVisit.Ex > 0)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastVisit != null && LastVisit.Ex > 0)
                HasVisitData = true;

            FormatValueList("exercises", aList);
            FormatGridRow(GetGridRow("exercises"), aList, Pref);
        }

        private void InitStory(List<CydeVo.Model.ExamData> visitData)
        {
            List<IdAndDesc> aList = NewEncList();
            foreach (CydeVo.Model.ExamData d in visitData.OrderByDescending(x => x.VisitDate))
            {
                // Story is a flag rather than a count, so the record is included whenever the flag
                // is true.
                if (d.Story)
                    AddToEncList(aList, d);
            }

            ResetVariables();
            Pref = GetCopySetting("Story");
            if (Pref > 0)
            {
                if (LastVisit != null && LastVisit.Story)
                    Pref = 2;
                else if (aList.Count > 1)
                    Pref = 3;
                else
                    Pref = 0;
            }

            if (LastVisit != null && LastVisit.Story)
                HasVisitData = true;

            FormatValueList("story", aList);
            FormatGridRow(GetGridRow("story"), aList, Pref);
        }

        #endregion

        /// <summary>
        /// Pref 1 and 2 read LastExam and LastVisit directly. The Init methods set those values
        /// only when the matching record exists, and FormatGridRow disables the buttons when there
        /// is no data. Pref 3 returns whatever ID the Encounter cell holds, and any other value
        /// returns 0.
        /// </summary>
        private int GetPrefID(string type)
        {
            switch (GetPref(type))
            {
                case 1: return LastExam.VisitID;
                case 2: return LastVisit.VisitID;
                case 3: return GetEnc(type);
            }

            return 0;
        }

        private void GetPriorData()
        {
            // The pref is read from the grid rows, not from the scratch Pref field, so this
            // reflects what the user chose after initialization.
            SubluxPalpObsID = GetPrefID("palp");
            RomID = GetPrefID("rom");
            OrthoID = GetPrefID("ortho");
            PostureID = GetPrefID("posture");
            // When posture comes from a specific encounter and the user's IsZendaDex flag is set,
            // SHI is also loaded for this patient case and visit date.
            if (GetPref("posture") == 3 && TheUser.IsZendaDex)
            {
                // The date used here is the VisitDate passed to Initialize, not the date of the
                // encounter the user chose. The ShiBp instance is disposed as soon as the lookup
                // returns.
                using (CydeVo.ShiBp bp = new CydeVo.ShiBp(TheUser.ConnectionString))
                    SHI = bp.GetShinForVisit(PatientCaseID, VisitDate);
            }

            // The neuro row supplies both IDs, so NeuroObsID and VertID always end up equal.
            NeuroObsID = VertID = GetPrefID("neuro");

            ExamID = GetPrefID("exams");
            ObvetroID = GetPrefID("obvetro");
            ModalityID = GetPrefID("modalities");
            ExerciseID = GetPrefID("exercises");
            StoryID = GetPrefID("story");
        }

        private void EncGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout dLayout = e.Layout;
            // These repeat the designer's layout settings so that the active and selected rows are
            // drawn the same as any other row.
            dLayout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            dLayout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        private void EncGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // This runs as each row is initialized or refreshed, so a row's highlight always
            // matches its stored Pref.
            SetRowAppearance(e.Row);
        }

        private void EncGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Each source button stores its code in the hidden Pref cell. The Encounter column is
            // a drop-down, not a button, so it is handled in AfterCellUpdate instead.
            switch (e.Cell.Column.Key)
            {
                case "DoNotImport":
                    e.Cell.Row.Cells["Pref"].Value = 0;
                    break;
                case "LastExam":
                    e.Cell.Row.Cells["Pref"].Value = 1;
                    break;
                case "LastVisit":
                    e.Cell.Row.Cells["Pref"].Value = 2;
                    break;
            }
        }

        private void EncGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Choosing a real encounter switches the row to Pref 3. Choosing "---" (ID 0) leaves
            // Pref as it was.
            if (e.Cell.Column.Key == "Encounter" && Convert.ToInt32(e.Cell.Value) > 0)
                e.Cell.Row.Cells["Pref"].Value = 3;

            // The row's appearance is recomputed after every committed cell. Committing a Pref of
            // 0, 1 or 2 therefore also puts Encounter back to 0.
            SetRowAppearance(e.Cell.Row);
        }

        private void EncGrid_CellChange(object sender, CellEventArgs e)
        {
            // The row is committed as soon as the drop-down value changes. This makes
            // AfterCellUpdate handle the selection straight away instead of waiting for the row to
            // be updated later.
            if (e.Cell.Column.Key.StartsWith("Encounter"))
                e.Cell.Row.Update();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            // Cancel raises OnCancel and then OnComplete. Continue raises only OnContinue.
            OnCancel?.Invoke(this, EventArgs.Empty);
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            {
                // The ID properties are filled before OnContinue is raised, so handlers can read
                // them.
                GetPriorData();
                OnContinue?.Invoke(this, EventArgs.Empty);
            }
            this.ShowDefaultCursor();
        }
    }
}
