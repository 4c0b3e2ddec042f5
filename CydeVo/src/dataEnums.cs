namespace CydeVo
{
  /// <summary>
  /// PreBill is 5 while the payer stages use 1 to 3, matching BillTo, so the shared values line up
  /// with BillTo members of the same name.
  /// </summary>
  public enum BillStatus
  {
    PreBill = 5,
    Primary = 1,
    Secondary = 2,
    Patient = 3
  }

  /// <summary>
  /// BillTo shares the values 1 to 3 with BillStatus; keep the two enums in step when adding
  /// payers.
  /// </summary>
  public enum BillTo
  {
    None = 0,
    Primary = 1,
    Secondary = 2,
    Patient = 3,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    // Insurance is the payer billed first (a new check's default methods, an insured charge's party).
    Insurance = Primary,
    Payer = 5,
    Referral = 6
  }

  public enum BillingType
  {
    None,
    HCFA,
    EDI,
    STMT,
    NYWC,
    NYPI,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    ClaimOnly = 6,
    HCFAs = HCFA,
    HealthCare = 7,
    Patient = STMT,
    Statement = STMT
  }

  public enum CarePlanSource
  {
    None,
    DEFAULT,
    STANDARD,
    PAT,
    PATCOV,
    CARR,
    CARRCOV,
    CARREOB,
    FEESCHED,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    none = None
  }

  public enum CarePlanType
  {
    Standard=1,
    Patient=2,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    FinResponsibility = 3
  }

  public enum CarrierTab
  {
    info,
    ledger,
    id,
    settings,
    eob,
    cov,
    // The screens name the same six tabs as below; each value is the tab's index on the carrier form.
    Info = info,
    General = info,
    Main = info,
    CarrierInfo = info,
    FilingCode = info,
    Ledger = ledger,
    CarrierLedger = ledger,
    IdNo = id,
    Billing = settings,
    LoadBilling = settings,
    SorEob = eob,
    Fees = eob,
    Coverage = cov
  }

  public enum CompileType
  {
    All,
    SchedPopup,
    BillingPopup,
    VisitSummary,
    TherapyLog,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Visit_Summary = VisitSummary,
    VisitSummaryNoDate = 5
  }

  public enum CoverageSource
  {
    NONE,
    PAT,
    CARR
  }

  /// <summary>
  /// The numbers are explicit, so reordering members keeps stored values; Custom is -1 so it sits
  /// outside the preset range 0 to 14.
  /// </summary>
  public enum DateRangeValue
  {
     Custom = -1,
     All_Dates = 0,
     Last_30_Days = 1,
     Last_60_Days = 2,
     Last_90_Days = 3,
     Last_180_Days = 4,
     Today = 5,
     Yesterday = 6,
     Week_to_Date = 7,
     Month_to_Date = 8,
     Quarter_to_Date = 9,
     Year_to_Date = 10,
     Last_Week = 11,
     Last_Month = 12,
     Last_Quarter = 13,
     Last_Year = 14,
     // Names the screens use for the presets above.
     All = All_Dates,
     ThisWeek = Week_to_Date,
     This_Month = Month_to_Date,
     // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
     CurrentMonth = 15,
     CurrentYear = 16,
     CustomMonth = 17,
     CustomRange = 29,
     CustomWeek = 18,
     DayOfWeek = 19,
     Future = 20,
     Last30Days = Last_30_Days,
     Last90Days = Last_90_Days,
     LastMonth = Last_Month,
     LastQuarter = Last_Quarter,
     LastThreeMonths = 21,
     LastWeek = Last_Week,
     LastYear = Last_Year,
     MonthToDate = Month_to_Date,
     None = 22,
     Previous12Months = 23,
     Previous2Months = 24,
     Previous4Weeks = 25,
     PriorMonth = Last_Month,
     SixtyDays = Last_60_Days,
     SpecificMonth = 26,
     ThisMonth = Month_to_Date,
     ThisYear = Year_to_Date,
     This_year = Year_to_Date,
     Tomorrow = 27,
     TrailingYear = 28,
     Year = Year_to_Date,
     YearToDate = Year_to_Date
  }

  /// <summary>
  /// Values 0 to 10 line up with DateRangeValue by number, for example 7 is Week_to_Date there and
  /// x_1_Week_Ago here; Nothing and Something have no counterpart.
  /// </summary>
  public enum DateSingleValue
  {
     Custom = -1,
     All_Dates = 0,
     x_30_Days_Ago = 1,
     x_60_Days_Ago = 2,
     x_90_Days_Ago = 3,
     x_180_Days_Ago = 4,
     Today = 5,
     Yesterday = 6,
     x_1_Week_Ago = 7,
     x_1_Month_Ago = 8,
     x_1_Quarter_Ago = 9,
     x_1_Year_Ago = 10,
     Nothing = 11,
     Something = 12,
     // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
     NoneAll = All_Dates,
     DaysAgo30 = x_30_Days_Ago,
     DaysAgo60 = x_60_Days_Ago,
     DaysAgo90 = x_90_Days_Ago,
     DaysAgo180 = x_180_Days_Ago,
     Last7 = x_1_Week_Ago,
     Last30 = x_1_Month_Ago,
     Last90 = x_1_Quarter_Ago,
     Last365 = x_1_Year_Ago,
     is_Nothing = Nothing,
     is_Something = Something,
     CurrentDate = Today,
     ThisDay = Today,
     Last7Days = x_1_Week_Ago,
     Last90Days = x_90_Days_Ago,
     LastThirtyDays = x_30_Days_Ago,
     LastMonth = x_1_Month_Ago,
     Last3Months = x_1_Quarter_Ago,
     None = All_Dates,
     CurrentMonth = 13,
     MonthToDate = CurrentMonth,
     Future = 14,
     LastTwoWeeks = 15,
     MidJan = 16,
     NotApplicable = 17,
     Previous2Days = 18,
     ThisYear = 19,
     This_year = ThisYear,
     Year = ThisYear,
     Tomorrow = 20,
     eNextCalendarYear = 21
  }

  public enum DiagPtr
  {
    None,
    Show,
    Point
  }

  public enum DocType
  {
    All,
    CaseHistory,
    XrayReport,
    Exam,
    SHI,
    TreatmentPlan,
    OfficeVisit,
    Stories,
    Narrative,
    // Names the screens use for no type filter, which lists every document.
    None = All,
    Na = All,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Patient = 9
  }

  public enum ErrorType
  {
    Undefined,
    Register,
    NotFound,
    Unathorized
  }

  public enum FchkregAppFunc
  {
    edit,
    voidPmt,
    unapply,
    reapply,
    check,
    ledger,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Edit = edit,
    GoPmt = 6,
    Ledger = ledger,
    Reapp = reapply,
    Unapply = unapply,
    Void = voidPmt
  }

  public enum FchkregChgFunc
  {
    zero,
    auto_def,
    copy,
    auto_distrib,
    delete,
    adj_note,
    memo,
    resub,
    adj_reason,
    edit,
    view,
    carr,
    hist,
    hl,
    hlx,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    AdjNote = adj_note,
    AdjReasons = adj_reason,
    AutoDistrib = auto_distrib,
    Carrier = carr,
    Copy = copy,
    Del = delete,
    EditChg = edit,
    Highlight = hl,
    History = hist,
    Ledger = 15,
    Memo = memo,
    PreFill = auto_def,
    Resub = resub,
    Unhl = hlx,
    Zero = zero
  }

  public enum FchkregMainMenu
  {
    close,
    newCheck,
    apply,
    unapply,
    refresh,
    voidCheck,
    delete,
    change_amt,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Close = close,
    DeleteCheck = delete,
    EditAmount = change_amt,
    EditCheck = 8,
    ManageCharges = 9,
    StartApplying = apply,
    Unapply = unapply,
    VoidCheck = voidCheck
  }

  public enum FchkregVisitFunc
  {
    zero,
    auto_def,
    copy,
    auto_distrib,
    delete,
    adj_note,
    memo,
    resub,
    adj_reason,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    AdjNote = adj_note,
    AdjReason = adj_reason,
    AdjReasons = adj_reason,
    AutoDistrib = auto_distrib,
    AutoPopulate = auto_def,
    Copy = copy,
    DeleteVisit = delete,
    Memo = memo,
    PreFill = auto_def,
    RemoveVisit = delete,
    Resub = resub,
    Zero = zero
  }

  public enum FchkregVisitMenu
  {
    chk_adj,
    select,
    view_carrs,
    order,
    wo,
    zero,
    auto_pop,
    move_up,
    move_down,
    next_hl,
    prev_hl,
    clear_hl,
    expand,
    select_adj_note,
    adj_note,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    AutoDefNInj = 15,
    BottomHl = 16,
    ByCharge = order,
    ClearHl = clear_hl,
    ConfirmChecks = 17,
    EditAdjN = adj_note,
    EditCheckAdj = chk_adj,
    ExpColl = expand,
    MoveChargeDown = move_down,
    MoveChargeUp = move_up,
    SelectCharges = select,
    ShowSelect = 18,
    TopHl = 19,
    WriteOffs = wo,
    Zeroize = zero
  }

  public enum FledgerCheck
  {
    edit,
    voidit,
    carr_ledger,
  }

  public enum FledgerChg
  {
    edit,
    unapply_pat_pmt,
    unapply_pat_adj,
    unapply_pat_wo,
    voidit,
    adj,
    wo,
    hold,
    off_hold,
    memo,
    hist,
    invoice,
    patrcpt,
    pat_ledger,
    carr_ledger,
    carr,
    remove,
    bill_to_patient,
    create_claim_hcfa,
    hlx,
    hl,
    chg_review,
    claim,
    patient,
    check_def,
    create,
    def_rep,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    AddNotes = 27,
    AddTooth = 28,
    CarrierForm = carr,
    CarrierLedger = carr_ledger,
    ChargeBillTo = patient,
    ChargeClaim = claim,
    ChargeHold = hold,
    ChargeReview = chg_review,
    CheckDef = check_def,
    CreateClaims = create,
    DefReport = def_rep,
    EditCharge = edit,
    History = hist,
    Memo = memo,
    PatientLedger = pat_ledger,
    _0 = edit,
    _10 = hist,
    _13 = pat_ledger,
    _14 = carr_ledger,
    _15 = carr,
    _21 = chg_review,
    _22 = claim,
    _23 = patient,
    _24 = check_def,
    _25 = create,
    _26 = def_rep,
    _7 = hold,
    _9 = memo
  }

  public enum FledgerClaim
  {
    view,
    delete,
    pat_ledger,
    carr,
    hist,
    box22,
    memo,
    carr_ledger,
    edit,
    print,
    print_nywc,
    view_nywc,
    send,
    rollback,
    report,
    save,
    test,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    CarrierForm = carr,
    CarrierLedger = carr_ledger,
    ClaimHistory = hist,
    ViewClaimHistory = hist,
    DeleteClaim = delete,
    EDITest = test,
    ViewEdiTest = test,
    EditBox22 = box22,
    UpdateResubCode = box22,
    Memo = memo,
    OpenClaimMemo = memo,
    PatientLedger = pat_ledger,
    Print = print,
    Rollback = rollback,
    RollbackBatch = rollback,
    RunEDI = send,
    SendToEdi = send,
    RunReport = report,
    ViewBatchReport = report,
    SaveEdiFile = save,
    SendBatchToPrint = print,
    ViewClaim = view,
    ViewHcfa = view,
    ViewSummary = 17,
    _0 = view,
    _1 = delete,
    _10 = print_nywc,
    _11 = view_nywc,
    _12 = send,
    _13 = rollback,
    _14 = report,
    _15 = save,
    _9 = print
  }

  public enum FledgerPmt
  {
    reprintCC,
    edit,
    patrcpt,
    unapply,
    voidit,
    cred,
    check,
    goto_carrier,
    carr_refund,
    goto_refund,
    refund,
    transferpmt,
    refundrcpt,
    query
  }

  public enum FledgerPmtChg
  {
    edit,
    patrcpt,
    unapply,
    reapply,
    voidit,
    carr_refund,
    transferpmt,
    goto_refund,
    check,
    hist,
    goto_charge,
    goto_pmt,
    reprintCC
  }

  public enum FledgerRefund
  {
    goto_pmt,
    goto_check,
    goto_refund,
    void_refund,
    print,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    edit = 5
  }

  /// <summary>
  /// Members after none take implicit values from 0, so charges is 0 and stmt is 13; inserting a
  /// member shifts every later value.
  /// </summary>
  public enum LedgerTab { none=-1,charges,payments,refunds,checks,balance,totals,chg_void,pmt_void,xferpmts,chk_void,ref_void, claims, invoices, stmt, Balances = balance, ChargeVoids = chg_void, Charges = charges, CheckVoids = chk_void, Checks = checks, ChgVoid = chg_void, ChkVoid = chk_void, Claims = claims, Invoices = invoices, PaymentVoids = pmt_void, Payments = payments, PmtXfer = xferpmts, XferPmts = xferpmts, RecurringPaymentPlans = 14, RecurringPayments = 15, RefundVoids = ref_void, Refunds = refunds, StatementBatches = stmt, Statements = stmt, Totals = totals, Voids = pmt_void}

  /// <summary>
  /// Null is -1 so the graded states count from 0 for Normal up to 5 for Severe.
  /// </summary>
  public enum RenvatecState
  {
    Null = -1,
    Normal,
    Mild,
    MildModerate,
    Moderate,
    ModerateSevere,
    Severe,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    MildToModerate = MildModerate,
    ModerateToSevere = ModerateSevere,
    Mod = Moderate,
    ModSev = ModerateSevere,
    Sev = Severe,
    WNL = Normal,
    NotSet = Null,
    None = Null,
    Div = 6,
    Less = 7,
    More = 8,
    MssMax = 9,
    MssMid = 10,
    MssMin = 11,
    NotAvailable = 12,
    NotPerformed = 13,
    Sublux = 14,
    Unaffected = 15,
    Unknown = Null
  }

  public enum MsgType
  {
    None,
    Sms,
    Portal,
    // Other names the screens use for a member: a phone message is a text (SMS) message.
    Phone = Sms,
    Text = Sms
  }

  /// <summary>
  /// Myo is set to 1, so Dermo is 2 and 0 is no named member.
  /// </summary>
  public enum MyoDermo { Myo = 1, Dermo, Myotome = Myo, Dermatome = Dermo }

  /// <summary>
  /// OnsetDate and Custom are negative so Reason starts at 0; insert new modules only at the end to
  /// keep stored numbers.
  /// </summary>
  public enum NoteModuleType
  {
    OnsetDate = -2,
    Custom = -1,
    Reason,
    CaseHistory,
    Complaints,
    Story,
    PalpationObservation,
    ROM,
    PosturalAnalysis,
    HSMS,
    OrthopedicTests,
    NeurologicalTesting,
    SHI,
    AdditionalFindings,
    XrayFindings,
    Diagnosis,
    Assessment,
    TreatmentPlan,
    ChiropracticTechniques,
    Modalities,
    Exercises,
    Plan,
    TreatmentIncident,
    Vitals,
    SpecificExams,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Hsms = HSMS,
    Rom = ROM,
    RangeOfMotion = ROM,
    XRayFindings = XrayFindings,
    Radiology = XrayFindings,
    Ortho = OrthopedicTests,
    OrthopedicTest = OrthopedicTests,
    Palpation = PalpationObservation,
    Posture = PosturalAnalysis,
    Neuro = NeurologicalTesting,
    NeuroExam = NeurologicalTesting,
    Exercise = Exercises,
    Onset = OnsetDate,
    ReasonForVisit = Reason,
    ChiefComplaint = Complaints,
    Exam = SpecificExams,
    PatientDiagnosis = Diagnosis,
    DiagnosisIcd10 = Diagnosis,
    ActivitiesOfDailyLiving = 23,
    ExList = 24,
    Extremity = 25,
    Followup = 26,
    FunctionalMovementScreen = 27,
    HomeExercise = 28,
    HsmsExam = 29,
    Instructions = 30,
    Invalid = 31,
    LocalizedPalpation = 32,
    Medicare = 33,
    None = 34,
    Observations = 35,
    ObveTros = 36,
    Obvetro = ObveTros,
    PreviousCaseHistory = 37,
    Problem = 38,
    ProblemList = Complaints,
    Procedure = 40,
    Restrictions = 41,
    Therapy = 42,
    Tx = 43,
    Weight_Measurements = 44
  }

  /// <summary>
  /// All is 0, so Only97110 is 1 and None is 2.
  /// </summary>
  public enum PaperLogOption
  {
    All = 0,
    Only97110,
    None,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Always = All,
    ExerciseOnly = Only97110,
    Never = None,
    ChartReview = 3
  }

  /// <summary>
  /// All is 0, so Primary, Secondary and Patient get 1 to 3, the same numbers as in BillTo.
  /// </summary>
  public enum PmtSource
  {
    All = 0,
    Primary,
    Secondary,
    Patient,
    Other,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Pri = Primary,
    Sec = Secondary,
    SEC = Secondary,
    Account = 5,
    Carrier = 6,
    Claim = 7,
    In_Person = 8,
    // The insurance method lists of the check register and the ERN screen name the primary and
    // secondary payers so: (Ins, Private), (PatientPortal, PatientMOP); a posting's methods come
    // from the primary's (PatRespPmt) or, for a charge billed to secondary, the secondary's (InsurancePmt).
    Ins = Primary,
    Insurance = 10,
    InsurancePmt = Secondary,
    Manual = 12,
    PatHub = 13,
    PatRespPmt = Primary,
    PatientMOP = Secondary,
    PatientOrCarrier = 16,
    PatientPortal = Primary,
    Private = Secondary,
    RBP = 19,
    Unused = 20,
    eBilling = 21
  }

  /// <summary>
  /// All is 0 and acts as the no-filter value; the concrete types run 1 to 4.
  /// </summary>
  public enum PmtType
  {
    All = 0,
    Payment,
    Adjustment,
    Refund,
    WriteOff,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Adj = Adjustment,
    Adjust = Adjustment,
    Write_Off = WriteOff,
    Patient = Payment,
    None = All,
    Charge = 5,
    // The write-off panel (PmtDetailView) opened by the ledger's Write-Off Balance with WriteOff.
    CO45 = WriteOff,
    Combo = 7,
    Ins = Payment,
    Normal = 9,
    PatAdjustment = 10,
    PmtClaim = 12,
    Sale = 13,
    StandardPayment = 14,
    Trans = 15,
    Unknown = 16
  }

  public enum ProvType
  {
    None,
    Treating,
    Rendering,
    Referring,
    Sched,
    // Names the screens use: the providers booked by visit type, and the case's rendering provider.
    Doctor = Sched,
    PRACTICE = Rendering,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Rend = Rendering,
    Treat = Treating,
    Treatment = Treating,
    Billing = 5
  }

  public enum RegionType { None,
    Modalities,
    Treatment_Plan,
    Exam_Palpations,
    Regular_Visit_Palpations,
    TTFs,
    Problems,
    Extremities,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    ExamPalpation = Exam_Palpations,
    VisitPalpation = Regular_Visit_Palpations,
    TreatmentPlans = Treatment_Plan,
    Diagnosis = 8
  }

  /// <summary>
  /// Each member carries an explicit id not in order, so the ids, not the member order, decide the
  /// value; never renumber them.
  /// </summary>
  public enum StatCalcId
  {
     AVI           = 257,
     OutstandingCharges = 341,
     ExcludedPatientVisits = 347,
     PV            = 255,
     NE            = 235,
     FA            = 324,
     AVS           = 258,
     Charges       = 231,
     Collections   = 232
  }

  public enum UserRole
  {
    None,
    User,
    Manager,
    Owner,
    Billing,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Staff = User,
    Admin = 5,
    Administrator = Admin,
    Compliance = 6,
    Doctor = 7,
    FacilityAdmin = 8,
    Limited = 9,
    Office = 10,
    Practice = 11,
    Reception = 12,
    Registrar = 13,
    SuperUser = 14,
    Supervisor = 15,
    Reporting = 16
  }

  public enum VisitSummaryType
  {
    None,
    Reason,
    Problem,
    Story,
    Palp,
    Rom,
    Ortho,
    Exam,
    Xray,
    Diag,
    Assess,
    Obvetro,
    Modality,
    Exercise,
    Plan,
    // Names the screens use: an alias shares its member's value, a name with no member takes the next free value.
    Assessment = Assess,
    Cc = Ortho,
    Complaint = Problem,
    Diagnosis = Diag,
    ExamSummaryFull = Exam,
    Exercises = Exercise,
    Modalities = Modality,
    ObjFindings = Ortho,
    Pal_Obs = Palp,
    PlanTP = Plan,
    ROM = Rom,
    VOV = Reason,
    ViewAssess = Assess,
    ViewDiag = Diag,
    ViewPortalComplaints = 15,
    WebView = 16,
    assessmentEditor = Assess,
    complaintSummaryEditor = Reason,
    diagEditor = Diag,
    exSummaryEditor = Exam,
    exerciseEditor = Exercise,
    modalityEditor = Modality,
    obvetroEditor = Obvetro,
    ortho = Ortho,
    palpEditor = Palp,
    planEditor = Plan,
    problemSummaryEditor = Problem,
    rom = Rom,
    storySummaryEditor = Story,
    xrayEditor = Xray
  }
}
