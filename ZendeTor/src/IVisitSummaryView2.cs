/*
 * Declares a second summary contract that repeats every IVisitSummaryView member and adds the
 * OnInclude event. The two share no base type, and the other views' VisitSummary properties are
 * typed IVisitSummaryView, so a class implementing only this interface cannot be assigned there.
 */
using System;
using CydeVo.Model;

namespace ZendeTor
{
    public interface IVisitSummaryView2
    {
        int CaseChange { get; set; }
        int LoadVisitID { get; set; }
        int NewComplaint { get; set; }
        event EventHandler OnPortalProcessed;
        event EventHandler OnShowPatientInfo;
        event EventHandler<TpEventArgs> OnTreatmentPlanUpdated;

        /// <summary>
        /// Raised when an exercise is checked for inclusion in a treatment plan (renders).
        /// </summary>
        event EventHandler<IdAndValueEventArgs> OnInclude;

        IVisitData Vd { get; set; }

        void CheckModuleEditors();
        void CheckShinValues();
        void DisplaySummary();
        void ExerciseAdded(VisitRx rx);
        void ExerciseCleared();
        void ExerciseDeleted(int ID);
        void ExercisePerformed(int ID, bool Performed);
        void ExercisePerformedAll(bool Performed);
        void ExerciseUpdated(VisitRx rx);
        void ExNotesUpdated(string value);
        void ExTimeUpdated(int value);
        void GroupExUpdated(bool value);
        /// <summary>
        /// allowImport has no default here, so every call must pass it, unlike
        /// IVisitSummaryView.Initialize.
        /// </summary>
        void Initialize(IVisitData visitData, Doctor doc, bool allowImport);
        void LoadAll();
        void LoadAssessment();
        void LoadObvetro();
        void LoadData();
        void LoadDiags();
        void LoadEx();
        void LoadExercises();
        void LoadModalities();
        void LoadOnset();
        void LoadOrtho();
        void LoadPalpsObs();
        void LoadPlan(bool ReloadTp = false);
        void LoadProblemList();
        void LoadProblemSummary();
        void LoadRom();
        void LoadStory();
        void LoadTreatmentResponse();
        void LoadXray();
        void ModalityAdded(VisitModality vm);
        void ModalityDeleted(int ID);
        void ModalityDoNotBill(int ID, bool DoNotBill);
        void ModalityPerformed(int ID, bool Performed);
        void ModalityPerformedAll(bool Performed);
        void ModalityUpdated(VisitModality vm);
        void RefreshDiags();
        void RefreshTherapyLog();
        void RefreshVisit();
        void ReloadVisitRec();
        void TherapyLogNotesUpdated(string value);
        void ScanNoteModules();

    }
}
