/*
 * Declares the visit summary screen. It keeps an IVisitData in a settable property and receives it
 * with a Doctor in Initialize. It offers a Load method for each section plus notification methods,
 * such as ExerciseAdded, ModalityDeleted and TherapyLogNotesUpdated, that take the changed item,
 * id or value. The plan, problem list, Rom and sublux view interfaces each carry a settable
 * IVisitSummaryView, which gives them a reference back to a summary.
 */
using System;
using CydeVo.Model;

namespace ZendeTor
{
    public interface IVisitSummaryView
    {
        int CaseChange { get; set; }
        int LoadVisitID { get; set; }
        int NewComplaint { get; set; }
        event EventHandler OnPortalProcessed;
        event EventHandler OnShowPatientInfo;
        event EventHandler<TpEventArgs> OnTreatmentPlanUpdated;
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
        /// allowImport defaults to false here, whereas IVisitSummaryView2.Initialize has no
        /// default, so a two-argument call compiles only against this interface.
        /// </summary>
        void Initialize(IVisitData visitData, Doctor doc, bool allowImport = false);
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
        /// <summary>
        /// LoadPlan() passes ReloadTp false.
        /// </summary>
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
