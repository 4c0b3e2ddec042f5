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
    Patient = 3
  }

  public enum BillingType
  {
    None,
    HCFA,
    EDI,
    STMT,
    NYWC,
    NYPI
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
    FEESCHED
  }

  public enum CarePlanType
  {
    Standard=1,
    Patient=2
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
    TherapyLog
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
     Last_Year = 14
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
     Something = 12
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
    Narrative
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
    ledger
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
    adj_reason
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
    adj_note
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
  }

  /// <summary>
  /// Members after none take implicit values from 0, so charges is 0 and stmt is 13; inserting a
  /// member shifts every later value.
  /// </summary>
  public enum LedgerTab { none=-1,charges,payments,refunds,checks,balance,totals,chg_void,pmt_void,xferpmts,chk_void,ref_void, claims, invoices, stmt}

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
    Severe
  }

  public enum MsgType
  {
    None,
    Sms,
    Portal
  }

  /// <summary>
  /// Myo is set to 1, so Dermo is 2 and 0 is no named member.
  /// </summary>
  public enum MyoDermo { Myo = 1, Dermo }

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
    SpecificExams
  }

  /// <summary>
  /// All is 0, so Only97110 is 1 and None is 2.
  /// </summary>
  public enum PaperLogOption
  {
    All = 0,
    Only97110,
    None,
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
  }

  public enum ProvType
  {
    None,
    Treating,
    Rendering,
    Referring,
    Sched
  }

  public enum RegionType { None,
    Modalities,
    Treatment_Plan,
    Exam_Palpations,
    Regular_Visit_Palpations,
    TTFs,
    Problems,
    Extremities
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
    Billing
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
    Plan
  }
}
