using CydeVo;
using CydeVo.Model;

namespace ZendeTor
{
    /// <summary>
    /// Message kinds for app-wide notifications; values are explicit, so never renumber existing
    /// members when adding new ones.
    /// </summary>
    public enum MessageType
    {
        None = 0,
        ReloadCalendar = 1,
        OnsetDateChanged = 2,
        ModalityUpdated = 3,
        ExerciseUpdated = 4,
        ExTimeUpdated = 5,
        TherapyComplete = 6,
        HsmsUpdated = 7,
        SignedIn = 8,
        ApptUpdated = 9,
        ApptDeleted = 10,
        ApptAdded = 11,
        PatientFinCatUpdated = 12,
        AcctNoChanged = 13,
        NewComplaint = 14,
        SlickLoadForm = 15,
        Error = 16,
        ChargesProcessed = 17,
        RoomChanged = 18,
        ShowPatientPopupMenu = 19,
        TherapyLogClockOp = 20,
        ModalityDoNotBill = 21,
        ModalityPerformed = 22,
        ExercisePerformed = 23,
        ExercisePerformedAll = 24,
        ModalityDeleted = 25,
        ExerciseDeleted = 26,
        ExerciseCleared = 27,
        ModalityAdded = 28,
        ExerciseAdded = 29,
        GroupExUpdated = 30,
        ExNotesUpdated = 31,
        RefreshExercises = 32,
        TherapyLogNotesUpdated = 33,
        ShowCheckinPopup = 34,
        /// <summary>
        /// Payload is a control to show in an mdi window.
        /// </summary>
        DisplayControl = 35,               //   Displays the specified control as a mdi
        /// <summary>
        /// Payload is a form to show modally.
        /// </summary>
        DisplayForm = 36,                //   Displays the specified form as a dialog box
        StatsMined = 37,
        RunStatSetComplete = 38,
        AnalyticsStatus = 39,
        LoadCarrier = 40,
        ChargeVoided = 41,
        RefreshCarrier = 42,
        CarrierDeleted = 43,
        ApplicationClosing = 44,
        ReloadFinCatIns = 45,
        MessageRead = 46,
        MessageReceived = 47,
        PatientStatsUpdated = 48,
        CalendarUpdated = 49,
        CheckErns = 50,
        CheckApptRequests = 51,
        ModalityPerformedAll = 52,
        ReloadSchedSetup = 53,
        ReloadScheduler = 54,
        Shutdown = 55,
        DisplayStatus = 56,
        ScoreboardStatsUpdated = 57,
        PosTranUpdated = 58,
        ShowWaitCursor = 59,
        ShowDefaultCursor = 60,
        ChangeEndpoint = 61,
        RunProvStatSetComplete = 62,
        PatientDeleted = 63,
        NoteModuleUpdate = 64,
        PatientNoteOp = 65,
        CheckTaskAlerts = 66,
        TaskPopupMsg = 67,
        CardOnFileOp = 68,
        ReloadDiagFavorites = 69,
        CheckChatCount = 70,
        CheckProductRequests = 71,
        PcpItemsChanged = 72,
        SchedExModified = 73,
        GoalsUpdated = 74,
        NoMessage = None,
        // The screens name some kinds above by other names; each stands for the same kind, so the
        // screens that send and those that handle it meet.
        AppointmentAdd = ApptAdded,
        AppointmentAdded = ApptAdded,
        ApptCreated = ApptAdded,
        Created = ApptAdded,
        NewAppt = ApptAdded,
        Appointment = ApptUpdated,
        AppointmentChanged = ApptUpdated,
        AppointmentUpdated = ApptUpdated,
        ApptChanged = ApptUpdated,
        ApptSave = ApptUpdated,
        ApptStatusChanged = ApptUpdated,
        Checkin = SignedIn,
        RoomLoaded = RoomChanged,
        MSGT_ROOMUPDATE = RoomChanged,
        CalendarChanged = ReloadCalendar,
        RefreshPatientCalendar = ReloadCalendar,
        Calendar = CalendarUpdated,
        Chiro = OnsetDateChanged,
        EhrSummaryChanged = OnsetDateChanged,
        PatientAcctNoChanged = AcctNoChanged,
        PatientFinCatUpdate = PatientFinCatUpdated,
        PatientNote = PatientNoteOp,
        PatientNotesUpdated = PatientNoteOp,
        HomeNoteUpdated = PatientNoteOp,
        Refresh = PatientNoteOp,
        PatientCaseGoals = GoalsUpdated,
        CarrierDelete = CarrierDeleted,
        Program_DiagSetup = ReloadDiagFavorites,
        AdminLite = PcpItemsChanged,
        ProductRequest = CheckProductRequests,
        Save = NoteModuleUpdate,
        BuildSched = SchedExModified,
        Scheduler_ScheduleChanged = SchedExModified,
        SchedSetupDataChanged = ReloadSchedSetup,
        TimeOpAdd = TherapyLogClockOp,
        TherapyChanged = TherapyComplete,
        TherapyCompleted = TherapyComplete,
        TherapyLogComplete = TherapyComplete,
        TherapyLogCompleted = TherapyComplete,
        TherapyLogNotes = TherapyLogNotesUpdated,
        TheraphyModalityAdded = ModalityAdded,
        TheraphyExerciseAdded = ExerciseAdded,
        TherapyModalityUpdated = ModalityUpdated,
        TherapyExerciseUpdated = ExerciseUpdated,
        TheraphyModalityDeleted = ModalityDeleted,
        TherapyExerciseDeleted = ExerciseDeleted,
        TherapyExerciseCleared = ExerciseCleared,
        ExerciseListCleared = ExerciseCleared,
        TherapyModalityPerformed = ModalityPerformed,
        TherapyModalityPerformedAll = ModalityPerformedAll,
        ModalityPerformedSetAll = ModalityPerformedAll,
        TherapyExercisePerformed = ExercisePerformed,
        TherapyExercisePerformedAll = ExercisePerformedAll,
        ExercisePerformedSetAll = ExercisePerformedAll,
        TherapyExTimeUpdated = ExTimeUpdated,
        ExTime = ExTimeUpdated,
        TherapyGroupExUpdated = GroupExUpdated,
        GroupEx = GroupExUpdated,
        TherapyExerciseNotesUpdated = ExNotesUpdated,
        ExNotes = ExNotesUpdated,
        ExercisesRefresh = RefreshExercises,
        // A control (or form) to show in a window of its own, as DisplayControl.
        OnPopupControl = DisplayControl,
        ShowExerciseImage = DisplayControl,
        ExercisePhoto = DisplayControl,
        HomeExerciseRx = DisplayControl,
        MessageReport = DisplayControl,
        RequestForm = DisplayForm,
        Message = 75,
        AlertPopupMsg = 76,
        PfNoteUpdated = 77,
        TherapyLogUpdated = 78,
        OpenTimeBlocksChanged = 79,
        ClearTriagedIntake = 80,
        DailyChecklistUpdated = 81,
        FortisTransactionCallback = 82,
        ChkRegListRefreshNeeded = 83,
        PatientUpdated = 84,
        RoutinePatientChange = 85,
        PaymentPlan = 86,
        /// <summary>
        /// Next new member must take 88.
        /// </summary>
        Update = 87,
    }

    /// <summary>
    /// Identifies which screen sent a message; 0 means the sender is unknown.
    /// </summary>
    public enum MessageSource
    {
        Unknown = 0,
        TherapyLog = 1,
        VisitSummary = 2,
        PatientView = 3,
        FinancialInfo = 4,
        DoctorScreen = 5,
        ChargeEntry = 6,
        SchedulerView = 7,
        PatientNotes = 8,
        PushNotification = 9,
        // Other names the screens give the senders above.
        Ehr = VisitSummary,
        EhrVisit = VisitSummary,
        Patient = PatientView,
        Insurance = FinancialInfo,
        PatientCaseWithFinCatView = FinancialInfo,
        ApptMan = DoctorScreen,
        Appt = SchedulerView,
        PatientNote = PatientNotes,
        User = 10,
        Cloud = 11,
        Phone = 12,
        Api = 13,
        Presenter = 14,
        Obranex = 15
    }

    /// <summary>
    /// Used to determine type of of MergeField, which then determines behavior for: user-input prompt, display, parsing, etc.
    /// </summary>
    public enum PhType
    {
        /// <summary>
        /// Values are explicit; keep existing numbers when adding types.
        /// </summary>
        None = 0,
        SingleSelect = 1,
        MultiSelect = 2,
        PatientFullName = 3,
        PatientTitleLast = 4,
        PatientHeShe = 5,
        PatientHisHer = 6,
        ProviderFullName = 7,
        ProviderTitleLast = 8,
        Vertebrae = 9,
        VisitDate = 10,
        Date = 11,
        Days = 12,
        Minutes = 13,
        PrimaryComplaint = 14,
        PrimaryComplaintVAS = 15,
        PrimaryComplaintFreq = 16,
        PrimaryComplaintAggs = 17,
        Improvement = 18,
        Diagnosis = 19,
        Text = 20,
        BodyRegions = 21,
        Time = 22,
    }

    /// <summary>
    /// Payment reason filter where All is 0 and matches every reason.
    /// </summary>
    public enum PmtReasonType
    {
        All = 0,
        Wo = 1,
        Adj = 2,
        Refund = 3
    }

}
