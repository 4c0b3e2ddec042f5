/*
 * Creates a new case for one patient, optionally copying from an existing case. Initialize fills
 * the case type and financial class combos, chooses their starting values, and loads complaints
 * and a diagnosis count from the copy case or the patient's default case. When there are no
 * complaints, the complaint panel is hidden. Save validates the choices and creates a patient
 * financial class when a "Create New" row is picked. It then creates the case, copies fields,
 * diagnoses and the chosen complaints, and the Save button raises OnSave before closing the host
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.PatientInfo
{
    public partial class NewCaseView : UserControl 
    {
        public NewCaseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before Save can work, because it sets PatientID, which MyPatient resolves from,
        /// along with HasComplaints and HasDiag, which Save reads; with copyCase null, CopyID stays
        /// 0, meaning no copy.
        /// </summary>
        public void Initialize(int patientId, bool mustBeDefault = false, IPatientCaseViewModel copyCase = null)
        {
            PatientID = patientId;

            if (copyCase != null)
            {
                CopyID = copyCase.ID;
            }

            foreach (CaseType type in TheUser.Location.GetCaseTypes(true))
            {
                CaseTypeDataSource.Rows.Add(type.ID, type.Code, type.Description);
            }

            CaseTypeEditor.SizeCombo(true);

            if (copyCase != null)
            {
                // If no row matches the copied case type, Value stays null and the fallback below
                // chooses one.
                foreach (UltraGridRow row in CaseTypeEditor.Rows)
                {
                    if (row.GId() == copyCase.CaseTypeID)
                    {
                        CaseTypeEditor.Value = row.GId();
                        break;
                    }
                }
            }

            if (CaseTypeEditor.Value == null)
            {
                var caseTypes = TheUser.Location.GetCaseTypes(true).Where(x => x.IsDefault);
                if (caseTypes.Any())
                {
                    CaseTypeEditor.Value = caseTypes.First().ID;
                }
                else
                {
                    // With no case type flagged IsDefault, the first row is taken.
                    CaseTypeEditor.Value = CaseTypeEditor.Rows[0].GId();
                }
            }

            // Each row's ID column holds the financial class ID (the combo's ValueMember) and
            // PatientFinCatID holds the patient's own record ID; for example, the patient's record
            // 12 of class 3 becomes (3, 12, date, …).
            foreach (IPatientFinCatViewModel fin in MyPatient.GetFinCats(true))
            {
                FinCatDataSource.Rows.Add(fin.FinCatID, fin.ID, fin.EntryDate.NiceDate(), fin.FinCat, fin.Description);
            }

            foreach (FinCat finClass in TheUser.Location.GetFinCats(true))
            {
                // Location classes get PatientFinCatID 0 and "Create New"; Save treats 0 as a
                // request to create the patient record, so class 3 here becomes (3, 0, "Create
                // New", …).
                FinCatDataSource.Rows.Add(finClass.ID, 0, "Create New", finClass.Code, finClass.Description);
            }

            PatientFinCatEditor.SizeCombo(true);

            if (copyCase != null)
            {
                foreach (UltraGridRow row in PatientFinCatEditor.Rows)
                {
                    // Matching on PatientFinCatID picks the copied case's exact patient record
                    // rather than any row of the same class.
                    if (row.GInt("PatientFinCatID") == copyCase.PatientFinCatID)
                    {
                        PatientFinCatEditor.SelectedRow = row;
                        break;
                    }
                }
            }
           
            if (PatientFinCatEditor.Value == null)
            {
                // Falls back to the financial class linked to the chosen case type.
                var caseTypes = TheUser.Location.GetCaseTypes(true).Where(x => x.ID == (int)CaseTypeEditor.Value);
                if (caseTypes.Any())
                {
                    foreach (UltraGridRow row in PatientFinCatEditor.Rows)
                    {
                        // Rows are matched by class ID in order, and the patient's existing rows
                        // were added first, so an existing record of that class wins over its
                        // "Create New" row.
                        if (row.GId() == caseTypes.First().FinCatID)
                        {
                            PatientFinCatEditor.SelectedRow = row;
                            break;
                        }
                    }
                }
            }

            if (PatientFinCatEditor.Value == null)
            {
                PatientFinCatEditor.Value = PatientFinCatEditor.Rows[0].GId();
            }

            chkDefault.Checked = mustBeDefault;
            // When the case must be the default, the box is ticked and locked.
            chkDefault.Enabled = !mustBeDefault;

            var problemList = new List<CaseProblem>();
            try
            {
                using (var theBp = new ProblemBp(TheUser.ConnectionString))
                {
                    // Complaints and the diagnosis count come from the copy case when copying,
                    // otherwise from the patient's current default case; Save copies diagnoses
                    // from the same source.
                    if (CopyID > 0)
                    {
                        problemList.AddRange(theBp.GetCaseProblemList(CopyID, false));
                    }
                    else
                    {
                        problemList.AddRange(theBp.GetCaseProblemList(MyPatient.DefCaseID, false));
                    }
                }

                using (var diagBp = new DiagBp(TheUser.ConnectionString))
                {
                    if (CopyID > 0)
                    {
                        HasDiag = diagBp.GetDiagCount(CopyID) > 0;
                    }
                    else
                    {
                        HasDiag = diagBp.GetDiagCount(MyPatient.DefCaseID) > 0;
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure is logged only, leaving an empty complaint list and HasDiag false, so
                // both the complaint panel and the diagnosis box end up hidden.
                Methods.LogError("NewCaseView.GetProblemList", ex);
            }

            DiagEditor.Visible = HasDiag;

            if (problemList.Count == 0)
            {
                ComplaintPanel.Visible = false;
                // Shrinks the control by the hidden panel's height so no blank area remains.
                Height -= ComplaintPanel.Height;
                return;
            }

            HasComplaints = true;

            

            var theTable = new DataTable();
            theTable.Columns.Add("ID", typeof(int));
            theTable.Columns.Add("Description");
            theTable.Columns.Add("VAS");
            theTable.Columns.Add("Outcome Assessment");

            foreach (var problem in problemList)
            {
                // A VAS of -1 or an OatID of 0 shows as an empty cell.
                theTable.Rows.Add(problem.ID, problem.Location, problem.CurrentVas == -1 ? "" : problem.CurrentVas.ToString(), problem.OatID == 0 ? "" : Problem.OatHelpers.FormatOatScore(TheUser.Location.GetOatDescription(problem.OatID), problem.Score));
            }

            searchView1.Initialize(theTable, "Select complaints you would like to copy to the new case", new List<string>() { "ID" }, null, true, false, false, true);

        }

        public event EventHandler<IdAndIntEventArgs> OnSave;

        public int NewPatientCaseID { get; set; }

        private int CopyID { get; set; }

        private int PatientID { get; set; }

        /// <summary>
        /// Looked up afresh on each access rather than cached.
        /// </summary>
        private IPatientData MyPatient => Constants.TheUser.Location.GetMyPatient(PatientID);

        private IUserInfo TheUser => Constants.TheUser;

        private int CaseTypeID
        {
            get
            {
                // Yields 0 when no case type is selected.
                return CaseTypeEditor.Value != null ? (int) CaseTypeEditor.Value : 0;
            }
        }

        private bool HasComplaints { get; set; }

        private bool HasDiag { get; set; }

        /// <summary>
        /// Returns the new case ID, or 0 when validation, financial class creation or case creation
        /// fails. An exception after the case exists is displayed, and the ID is still returned.
        /// </summary>
        private int Save()
        {
            NewPatientCaseID = 0;

            var selectedComplaints = new List<int>();

            if (CaseTypeEditor.Value == null)
            {
                Methods.DisplayMsg("Please select a Case Type.", "New Patient Case");
                return 0;
            }

            if (PatientFinCatEditor.Value == null)
            {
                Methods.DisplayMsg("Please select a Financial Class.", "New Patient Case");
                return 0;
            }

            if (HasComplaints)
            {
                // Called before SelectedRows is read; each selected row contributes its ID.
                searchView1.HandleSelectButtonClick();

                if (searchView1.SelectedRows != null)
                {
                    foreach (DataRow complaint in searchView1.SelectedRows.Rows)
                    {
                        selectedComplaints.Add(complaint.RId());
                    }
                }
            }


            try
            {
                // Read before the create call, so diagnoses are copied from the default case as it
                // stood when the view was built.
                var oldCaseId = MyPatient.DefCaseID;
                int finCatId = PatientFinCatEditor.SelectedRow.GInt("PatientFinCatID");
                int finClassId = PatientFinCatEditor.SelectedRow.GId();

                if (finCatId == 0)
                {
                    // A 0 from the chosen row marks "Create New"; a new patient record for class
                    // finClassId is made, and a 0 back stops the save.
                    finCatId = MyPatient.CreatePatientFinCat(finClassId);
                }

                if(finCatId == 0)
                {
                    return 0;
                }

                var result = MyPatient.CreatePatientCase((int)CaseTypeEditor.Value, txtCaseDesc.Text, chkDefault.Checked, finCatId, 0, 0);
                // A failed create has already shown its error and answers null.
                if (result == null)
                {
                    return 0;
                }
                NewPatientCaseID = result.ID;

                // Copies provider, date and flag fields from the source case onto the new case,
                // then stores them with UpdateCase.
                if (CopyID > 0)
                {
                    IPatientCaseViewModel copyCase = MyPatient.GetCase(CopyID);
                    result.RendProvID = copyCase.RendProvID;
                    result.ReferProvID = copyCase.ReferProvID;
                    result.TreatProvID = copyCase.TreatProvID;
                    result.Onset = copyCase.Onset;
                    result.Initial = copyCase.Initial;
                    result.ManifestDate = copyCase.ManifestDate;
                    result.LastXrayDate = copyCase.LastXrayDate;
                    result.LastExamDate = copyCase.LastExamDate;
                    result.NOCID = copyCase.NOCID;
                    result.PrevOnset = copyCase.PrevOnset;
                    result.NoReExamRequired = copyCase.NoReExamRequired;
                    result.IsPregnant = copyCase.IsPregnant;

                    MyPatient.UpdateCase(result);
                }



                if (HasDiag)
                {
                    // Diagnoses are copied only when the source had some and the user ticked the
                    // box; LoadDiags then reloads them on the patient's copy of the new case.
                    if (DiagEditor.Checked)
                    {
                        using (var diagBp = new DiagBp(TheUser.ConnectionString))
                        {
                            if (CopyID > 0)
                            {
                                diagBp.CopyDiags(CopyID, NewPatientCaseID);
                            }
                            else
                            {
                                diagBp.CopyDiags(oldCaseId, NewPatientCaseID);
                            }
                        }

                        MyPatient.GetCase(NewPatientCaseID).LoadDiags();
                    }
                }

                if (selectedComplaints.Count > 0)
                {
                    using (var problemBp = new ProblemBp(TheUser.ConnectionString))
                    {
                        // Copies each selected complaint by ID onto the new case.
                        problemBp.CopyProblems(NewPatientCaseID, selectedComplaints);
                    }
                }


            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "NewCaseView.Save");
            }

            return NewPatientCaseID;

        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // Taken before Save and passed to OnSave as the second value, alongside the new case
            // ID.
            var sourceId = MyPatient.DefCaseID;

            var result = Save();

            if (result > 0)
            {
                OnSave?.Invoke(this, new IdAndIntEventArgs(result, sourceId));
                // The host form closes only on success; otherwise the view stays open for
                // correction.
                ParentForm.Close();
            }

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
           // Closes without saving or raising OnSave.
           ParentForm.Close();
        }

    }


}
