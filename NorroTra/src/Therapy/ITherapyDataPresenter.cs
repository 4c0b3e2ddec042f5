/*
 * Defines what a therapy screen reads and calls: patient and visit identity, current and past
 * modality and exercise lists, lookup lists and helpers for timing, notes, protocols and new
 * exercises. Callers use only this interface, so every implementation must supply each member.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;

namespace NorroTra.Modules.Therapy
{

    public interface ITherapyDataPresenter
    {
        IUserData Data { get; }
        bool ShowAtHome { get; }

        HomeExercisePresenter HomeExercisePresenter { get; }

        List<ExerciseWithImage> GetPrintData();

        string ModalityListTitle { get; }

        string ExerciseListTitle { get; }

        int PatientCaseID { get; }

        int PatientID { get; }

        DateTime VisitDate { get; }

        string PatientName { get; }

        bool LogIsEnabled { get; }

        bool IsEnabled { get; }

        bool IsReadOnly { get; }

        int ExTime { get; }

        string ExNotes { get; }

        List<VisitModality> ModalityList { get; }

        List<VisitRx> ExerciseList { get; }

        List<Modality> AvailableModalityList { get; }

        /// <summary>
        /// Default values declared on an interface apply wherever the call goes through this
        /// interface type, so omitting filter passes true no matter what default an implementation
        /// declares.
        /// </summary>
        List<ProtocolExercise> GetProtocolExerciseList(bool filter = true);

        List<Protocol> ProtocolList { get; }

        List<ExerciseRegion> ExerciseRegionList { get; }

        List<VisitModality> ModalityHistory { get; }

        List<VisitRx> ExerciseHistory { get; }

        List<IdAndValue> ExerciseWeights { get; }

        // public interface methods

        List<Room> GetRoomList();

        List<Exercise> GetAvailableExerciseList(bool filter = true);

        /// <summary>
        /// StageOfCare and HasVisit are passed by ref, so callers must pass initialized variables,
        /// and an implementation may overwrite them as extra results besides the returned list.
        /// </summary>
        List<Exercise> GetFindingExerciseList(string FindingSystem, ref string StageOfCare, ref bool HasVisit);

        List<Region> GetRegionList(bool IncludeSelect = true);

        string GetRegionDescription(int id);

        string GetExerciseModalityDescription();

        void ToggleGroupEx();

        /// <summary>
        /// The three overloads give seconds from a time string and set count either as text (with
        /// laterality and side) or as an int, or from a VisitRx record.
        /// </summary>
        int GetTimeInSeconds(string time, string sets, bool laterality, string side);

        int GetTimeInSeconds(string time, int sets);

        int GetTimeInSeconds(VisitRx value);

        string EditNote(string note, int max_length, string type, string region, string title, string prompt);

        bool IsSpecialTraction(int ModalityID);

        string GetSpecialTractionText(string value);

        string ModalityLoc(string value);

        bool AddNewProtocol(string Description, int RegionID, List<ProtocolExercise> ExerciseList);

        int InsertExercise(string Description);
    }
}
