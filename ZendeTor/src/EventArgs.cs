/*
 * Defines the argument objects that forms and controls pass along when they raise events, each
 * carrying the records, ids, grid rows or reports a handler needs. A constructor fills part of
 * each object. Which overload was used decides which properties are filled, and the rest stay at
 * their defaults (null, 0, false) until someone assigns them. Several properties are set by no
 * constructor at all, such as Added, Success, Complete, Value, Result and DialogResult. They are
 * public read-write slots that a handler can fill for the raiser to read after the event returns.
 * Only ModEventArgs and SwipeEventArgs do more than store values: one packs non-empty modifiers
 * into the leading slots, the other reads ids through its visit object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraReports.UI;
using CydeVo;
using CydeVo.Model;

namespace ZendeTor
{
    #region ProblemEventArgs

    /// <summary>
    /// Carries an oat id, a ProblemOatQuestion and an integer score, all set by the one
    /// constructor. Every setter is public, so a handler can change any of them before the raiser
    /// reads them back.
    /// </summary>
    public class ProblemOatQuestionEventArgs : EventArgs
    {
        public ProblemOatQuestionEventArgs(int oatId, ProblemOatQuestion problem_oat_question, int score)
        {
            OatID = oatId;
            ProblemOatQuestion = problem_oat_question;
            Score = score;
        }
        public int OatID { get; set; }
        public ProblemOatQuestion ProblemOatQuestion { get; set; }
        public int Score { get; set; }
    }
    #endregion

    #region VisisOatEventArgs

    /// <summary>
    /// The full constructor sets all five values. The score-only constructor leaves ID, PortalID,
    /// ProblemID and OatID at 0, so a handler cannot tell those unset ids from a real id of 0.
    /// </summary>
    public class VisitOatEventArgs : EventArgs
    {
        public VisitOatEventArgs(int id, int portalId, int problemId, int oatId, OatScore score)
        {
            ID = id;
            PortalID = portalId;
            ProblemID = problemId;
            OatID = oatId;
            Score = score;
        }

        /// <summary>
        /// Sets only Score; the four id properties keep their default of 0.
        /// </summary>
        public VisitOatEventArgs(OatScore score)
        {
            Score = score;
        }

        public int ID { get; set; }
        public int PortalID { get; set; }
        public int ProblemID { get; set; }
        public int OatID { get; set; }
        public OatScore Score { get; set; }
    }

    #endregion

    #region VisitModalityEventArgs

    /// <summary>
    /// The two constructors fill separate sets of properties. The field-by-field overload leaves
    /// VisitModalityValue null. The VisitModality overload sets only ID and VisitModalityValue,
    /// leaving ModalityID and Units at 0, the strings null and DoNotBill false. Handlers must check
    /// which form they received.
    /// </summary>
    public class VisitModalityEventArgs : EventArgs
    {
        public VisitModalityEventArgs(int id, int modalityId, int units, string unitType, string value, string locations, 
            string cptCode, string goals, bool doNotBill)
        {
            ID = id;
            ModalityID = modalityId;
            Units = units;
            UnitType = unitType;
            Value = value;
            Locations = locations;
            CptCode = cptCode;
            Goals = goals;
            DoNotBill = doNotBill;
        }

        /// <summary>
        /// ID is copied once from value.ID, so later changes to value.ID are not reflected here. A
        /// null value throws NullReferenceException on that read.
        /// </summary>
        public VisitModalityEventArgs(VisitModality value)
        {
            ID = value.ID;
            VisitModalityValue = value;
        }

        public int ID { get; set; }
        public int ModalityID { get; set; }
        public int Units { get; set; }
        public string UnitType { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string CptCode { get; set; }
        public string Goals { get; set; }
        public bool DoNotBill { get; set; }

        /// <summary>
        /// Neither constructor sets this, so it starts false; whoever handles the event can set it
        /// for the raiser to read afterwards.
        /// </summary>
        public bool Added { get; set; }

        public VisitModality VisitModalityValue { get; set; }
    }
    #endregion

    #region Palp (Visit)EventArgs

    /// <summary>
    /// Unlike the other classes here, this one does not derive from EventArgs and declares no
    /// constructor, so PalpList stays null until a caller assigns it.
    /// </summary>
    public class PalpListEventArgs
    {
        public List<VisitPalp> PalpList { get; set; }
    }

    #endregion

    #region TpEventArgs

    /// <summary>
    /// Value is set by both constructors, but VisitCountdown only by the two-argument one.
    /// ModalityList, ExerciseList, ExTime, ExNotes and GroupEx are set by neither, so they start
    /// null, 0 or false until assigned.
    /// </summary>
    public class TpEventArgs : EventArgs
    {
        public TpEventArgs(Tp value)
        {
            Value = value;
        }

        public TpEventArgs(Tp value, VisitCountdown countdown)
        {
            Value = value;
            VisitCountdown = countdown;
        }

        public Tp Value { get; set; }
        public VisitCountdown VisitCountdown { get; set; }

        public List<VisitModality> ModalityList { get; set; }
        public List<VisitRx> ExerciseList { get; set; }
        public int ExTime { get; set; }
        public string ExNotes { get; set; }
        public bool GroupEx { get; set; }
    }

    #endregion

    #region VisitControlEventArgs

    /// <summary>
    /// Pairs a title with a ReturnTo string; both come straight from the constructor with no
    /// defaulting, so either may be null if the caller passes null.
    /// </summary>
    public class VisitControlEventArgs : EventArgs
    {
        public VisitControlEventArgs(string title, string return_to)
        {
            Title = title;
            ReturnTo = return_to;
        }

        public string Title { get; set; }
        public string ReturnTo { get; set; }
    }
    #endregion

    #region SurgeryEventArgs

    /// <summary>
    /// Pairs a PatientSurgery with the row index the raiser supplies. The index is stored as given,
    /// with no range check.
    /// </summary>
    public class SurgeryEventArgs : EventArgs
    {
        public SurgeryEventArgs(PatientSurgery value, int index)
        {
            Surgery = value;
            RowIndex = index;
        }

        public PatientSurgery Surgery { get; set; }
        public int RowIndex { get; set; }
    }
    #endregion

    #region CheckCreateEventArgs

    /// <summary>
    /// Bundles a list of CheckCreated values with a title and a group check id, all stored as
    /// passed.
    /// </summary>
    public class CheckCreateEventArgs : EventArgs
    {
        public CheckCreateEventArgs(List<CheckCreated> values, string title, int groupCheckId)
        {
            Values = values;
            Title = title;
            GroupCheckID = groupCheckId;
        }

        public List<CheckCreated> Values { get; set; }
        public string Title { get; set; }
        public int GroupCheckID { get; set; }
    }

    #endregion

    #region StatementBatchReportEventArgs

    /// <summary>
    /// Wraps a list of StatementBatchReport values; the list reference is stored, not copied.
    /// </summary>
    public class StatementBatchReportEventArgs : EventArgs
    {
        public StatementBatchReportEventArgs(List<StatementBatchReport> values)
        {
            Values = values;
        }

        public List<StatementBatchReport> Values { get; set; }
    }

    #endregion

    #region StatementChargeEventArgs

    /// <summary>
    /// The two constructors pick charges in different ways: one by a Fincats string, the other by
    /// an explicit ChargeIDs list. Whichever is not given stays null. Both dates are nullable and
    /// may arrive as null.
    /// </summary>
    public class StatementChargeEventArgs : EventArgs
    {
        public StatementChargeEventArgs(DateTime? dateTo, DateTime? lastStatementDate, string fincats)
        {
            DateTo = dateTo;
            LastStatementDate = lastStatementDate;
            Fincats = fincats;
        }

        /// <summary>
        /// This overload leaves Fincats null; handlers can test ChargeIDs for null to tell which
        /// selection mode was used.
        /// </summary>
        public StatementChargeEventArgs(DateTime? dateTo, DateTime? lastStatementDate, List<int> chargeIds)
        {
            DateTo = dateTo;
            LastStatementDate = lastStatementDate;
            ChargeIDs = chargeIds;
        }

        public DateTime? DateTo { get; set; }
        public DateTime? LastStatementDate { get; set; }
        public string Fincats { get; set; }
        public List<int> ChargeIDs { get; set; }
    }
    #endregion

    #region RunStatementsEventArgs

    /// <summary>
    /// The only constructor gives the collection and strings starting values. CaseTypes is an empty
    /// list, so handlers can Add to it without a null check. The three DateTime properties start at
    /// DateTime.MinValue and the four bool flags at false until the caller sets them.
    /// </summary>
    public class RunStatementsEventArgs : EventArgs
    {
        public RunStatementsEventArgs()
        {
            CaseTypes = new List<CaseTypeFinCat>();
            Collections = -1;
            NameFrom = "";
            NameTo = "";
        }

        public DateTime StatementDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public List<CaseTypeFinCat> CaseTypes { get; set; }
        public int Collections { get; set; }
        public string NameFrom { get; set; }
        public string NameTo { get; set; }
        public bool AllChg { get; set; }
        public bool NoChg { get; set; }
        public bool ZeroChg { get; set; }
        public bool PendIns { get; set; }
    }
    #endregion

    #region GridMenuEventArgs

    /// <summary>
    /// Of the four constructors, only the parameterless one sets FilePath to "", and it leaves
    /// Grid, Row and Menu null. The other three leave FilePath null. SourceKey is set only by the
    /// four-argument overload. Success is set by none, so it starts false for a handler to fill.
    /// </summary>
    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs()
        {
            FilePath = "";
        }

        public GridMenuEventArgs(UltraGrid grid, UltraGridRow row)
        {
            Grid = grid;
            Row = row;
        }

        public GridMenuEventArgs(UltraGrid grid, UltraGridRow row, IPopupMenu menu)
        {
            Grid = grid;
            Row = row;
            Menu = menu;
        }

        public GridMenuEventArgs(UltraGrid grid, UltraGridRow row, IPopupMenu menu, string source_key)
        {
            Grid = grid;
            Row = row;
            Menu = menu;
            SourceKey = source_key;
        }

        public UltraGrid Grid { get; set; }
        public UltraGridRow Row { get; set; }
        public IPopupMenu Menu { get; set; }
        public string SourceKey { get; set; }
        public string FilePath { get; set; }
        public bool Success { get; set; }
    }

    #endregion

    #region GridMenuToolClickEventArgs

    /// <summary>
    /// Carries the key of the clicked tool and the popup menu it came from, both stored as passed.
    /// </summary>
    public class GridMenuToolClickEventArgs : EventArgs
    {
        public GridMenuToolClickEventArgs(string key, IPopupMenu menu)
        {
            Key = key;
            Menu = menu;
        }

        public string Key { get; set; }
        public IPopupMenu Menu { get; set; }
    }
    #endregion

    #region UltraGridRowEventArgs

    /// <summary>
    /// The one-argument constructor sets Key to "" rather than leaving it null, so handlers can
    /// compare or test Key.Length without a null check in that case.
    /// </summary>
    public class UltraGridRowEventArgs : EventArgs
    {
        public UltraGridRowEventArgs(UltraGridRow value)
        {
            Value = value;
            Key = "";
        }

        public UltraGridRowEventArgs(UltraGridRow value, string key)
        {
            Value = value;
            Key = key;
        }

        public UltraGridRow Value { get; set; }
        public string Key { get; set; }
    }

    #endregion

    #region LoadStmtChargeEventArgs

    /// <summary>
    /// Carries a patient id, a name and a Prev flag, all set by the constructor.
    /// </summary>
    public class LoadStmtChargeEventArgs : EventArgs
    {
        public LoadStmtChargeEventArgs(int patientId, string name, bool prev)
        {
            PatientID = patientId;
            Name = name;
            Prev = prev;
        }

        public int PatientID { get; set; }
        public string Name { get; set; }
        public bool Prev { get; set; }
    }
    #endregion

    #region DisplayStmtEventArgs

    /// <summary>
    /// Identifies a statement by its batch id and patient id; both ints default to nothing, so the
    /// caller must supply them.
    /// </summary>
    public class DisplayStmtEventArgs : EventArgs
    {
        public DisplayStmtEventArgs(int stmtBatchId, int patientId)
        {
            StatementBatchID = stmtBatchId;
            PatientID = patientId;
        }

        public int StatementBatchID { get; set; }
        public int PatientID { get; set; }
    }
    #endregion

    #region ReportToolClickEventArgs

    /// <summary>
    /// Carries a report key, a tool key and a title, all stored as given.
    /// </summary>
    public class ReportToolClickEventArgs : EventArgs
    {
        public ReportToolClickEventArgs(string reportKey, string toolKey, string title)
        {
            ReportKey = reportKey;
            ToolKey = toolKey;
            Title = title;
        }

        public string ReportKey { get; set; }
        public string ToolKey { get; set; }
        public string Title { get; set; }
    }
    #endregion

    #region UserViewEventArgs

    /// <summary>
    /// Wraps one UserView as Value.
    /// </summary>
    public class UserViewEventArgs : EventArgs
    {
        public UserViewEventArgs(UserView value)
        {
            Value = value;
        }

        public UserView Value { get; set; }
    }
    #endregion

    #region AvailApptEventArgs

    /// <summary>
    /// The constructor parameters share their names with the properties, so the this. prefix is
    /// what makes each line set the property. Without it, the parameter would be assigned to itself
    /// and every flag would stay false.
    /// </summary>
    public class AvailApptEventArgs : EventArgs
    {
        public AvailApptEventArgs(bool ShowConflicts, bool FirstOfHour, bool TopOfHour, bool BottomOfHour)
        {
            this.ShowConflicts = ShowConflicts;
            this.FirstOfHour = FirstOfHour;
            this.TopOfHour = TopOfHour;
            this.BottomOfHour = BottomOfHour;
        }

        public bool ShowConflicts { get; set; }
        public bool FirstOfHour { get; set; }
        public bool TopOfHour { get; set; }
        public bool BottomOfHour { get; set; }


    }
    #endregion

    #region ChargeSelectedEventArgs

    /// <summary>
    /// The first constructor takes a CPT code and four modifiers and leaves UnitPrice at 0. The
    /// second takes a unit price and leaves CptCode and Mod1 through Mod4 null. Complete is set by
    /// neither and starts false for a handler to set.
    /// </summary>
    public class ChargeSelectedEventArgs : EventArgs
    {

        public ChargeSelectedEventArgs(string item, string cptCode, string description,
            string mod1, string mod2, string mod3, string mod4)
        {
            Item = item;
            CptCode = cptCode;
            Description = description;
            Mod1 = mod1;
            Mod2 = mod2;
            Mod3 = mod3;
            Mod4 = mod4;
        }

        public ChargeSelectedEventArgs(string item, string description, decimal unit_price) {
            Item = item;
            Description = description;
            UnitPrice = unit_price;
        }

        public string Item { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public decimal UnitPrice { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public bool Complete { get; set; }

    }
    #endregion

    #region ChargeSelected2EventArgs

    /// <summary>
    /// Stores an item id, item, description, units and unit price from its single constructor.
    /// Complete starts false and is left for a handler to set.
    /// </summary>
    public class ChargeSelected2EventArgs : EventArgs
    {
        public ChargeSelected2EventArgs(int itemId, string item, string description, int units, decimal unit_price) {
            ItemID = itemId;
            Item = item;
            Description = description;
            Units = units;
            UnitPrice = unit_price;
        }

        public int ItemID { get; set; }
        public string Item { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public bool Complete { get; set; }

    }
    #endregion

    #region ObvetroEventArgs

    /// <summary>
    /// Wraps one VisitObvetro as Value.
    /// </summary>
    public class ObvetroEventArgs : EventArgs {
        public ObvetroEventArgs(VisitObvetro value) {
            Value = value;
        }

        public VisitObvetro Value { get; set; }
    }
    #endregion

    #region ExamPostureMeasureEventArgs

    /// <summary>
    /// Holds either a single ExamPostureMeasure or a list of them, depending on the constructor.
    /// The property the chosen overload does not set stays null.
    /// </summary>
    public class ExamPostureMeasureEventArgs : EventArgs
    {
        public ExamPostureMeasureEventArgs(ExamPostureMeasure epm)
        {
            ExamPostureMeasure = epm;
        }

        public ExamPostureMeasureEventArgs(List<ExamPostureMeasure> list)
        {
            ExamPostureMeasureList = list;
        }

        public ExamPostureMeasure ExamPostureMeasure { get; set; }

        public List<ExamPostureMeasure> ExamPostureMeasureList { get; set; }
    }
    #endregion

    #region MyoDermoEventArgs

    /// <summary>
    /// Stores vertebrae, a MyoDermo value, an id and left, right and notes strings, all exactly as
    /// passed.
    /// </summary>
    public class MyoDermoEventArgs : EventArgs
    {
        public MyoDermoEventArgs(string vertebrae, MyoDermo neuro_type, int id, string left, string right, string notes)
        {
            Vertebrae = vertebrae;
            NeuroType = neuro_type;
            ID = id;
            Left = left;
            Right = right;
            Notes = notes;
        }

        public string Vertebrae { get; set; }
        public MyoDermo NeuroType { get; set; }
        public int ID { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
        public string Notes { get; set; }
    }
    #endregion

    #region ReflexEventArgs

    /// <summary>
    /// Wnl, Left and Right are ints stored as passed, with no range check; the string fields may be
    /// null if the caller passes null.
    /// </summary>
    public class ReflexEventArgs : EventArgs
    {
        public ReflexEventArgs(string vertebrae, string reflex_name, int wnl, int left, int right, string notes)
        {
            Vertebrae = vertebrae;
            ReflexName = reflex_name;
            Wnl = wnl;
            Left = left;
            Right = right;
            Notes = notes;
        }

        public string Vertebrae { get; set; }
        public string ReflexName { get; set; }
        public int Wnl { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public string Notes { get; set; }
    }
    #endregion

    #region RomEventArgs

    /// <summary>
    /// Like ExamPostureMeasureEventArgs, it holds either RomTest or RomList, and the one not set by
    /// the chosen constructor stays null.
    /// </summary>
    public class RomEventArgs : EventArgs
    {
        public RomEventArgs(ExamRom rom_test)
        {
            RomTest = rom_test;
        }
        public RomEventArgs(List<ExamRom> rom_test_list)
        {
            RomList = rom_test_list;
        }
        public ExamRom RomTest { get; set; }
        public List<ExamRom> RomList { get; set; }
    }
    #endregion

    #region OrthoEventArgs

    /// <summary>
    /// Wraps one ExamOrtho as Test.
    /// </summary>
    public class OrthoEventArgs : EventArgs
    {
        public OrthoEventArgs(ExamOrtho ortho_test)
        {
            Test = ortho_test;
        }

        public ExamOrtho Test { get; set; }
    }
    #endregion

    #region SpecialTractionEventArgs

    /// <summary>
    /// The settings-only constructor sets Name to "" so Name is non-null there; the named overload
    /// stores the name as passed.
    /// </summary>
    public class SpecialTractionEventArgs : EventArgs
    {
        public SpecialTractionEventArgs(List<CodeAndValue> settings)
        {
            Settings = settings;
            Name = "";
        }

        public SpecialTractionEventArgs(string name, List<CodeAndValue> settings)
        {
            Name = name;
            Settings = settings;
        }

        public List<CodeAndValue> Settings { get; set; }
        public string Name { get; set; }
    }
    #endregion

    #region ReportEventArgs

    /// <summary>
    /// The four constructors cover two cases: HTML content, or an XtraReport with an optional
    /// patient id. Only the HTML-only overload sets Signature to "". The XtraReport overloads leave
    /// Html and Signature null and Signed false. The HTML overloads leave Report null and PatientID
    /// 0. Title and Count are set by no constructor.
    /// </summary>
    public class ReportEventArgs : EventArgs
    {
        public ReportEventArgs(string html)
        {
            Html = html;
            Signature = "";
        }

        /// <summary>
        /// Stores signed and signature exactly as given; a false Signed with a non-empty signature
        /// is not rejected.
        /// </summary>
        public ReportEventArgs(string html, bool signed, string signature)
        {
            Html = html;
            Signed = signed;
            Signature = signature;
        }

        public ReportEventArgs(XtraReport report)
        {
            Report = report;
        }

        public ReportEventArgs(XtraReport report, int patientId)
        {
            Report = report;
            PatientID = patientId;
        }

        public XtraReport Report { get; set; }
        public int PatientID { get; set; }
        public string Title { get; set; }
        public string Html { get; set; }
        public bool Signed { get; set; }
        public string Signature { get; set; }
        public int Count { get; set; }
    }

    #endregion

    #region TpViewEventArgs

    /// <summary>
    /// Pairs a category string with a list of TpViewModel values.
    /// </summary>
    public class TpViewEventArgs : EventArgs
    {
        public TpViewEventArgs(string category, List<TpViewModel> value_list)
        {
            Category = category;
            ValueList = value_list;
        }
        public string Category { get; set; }
        public List<TpViewModel> ValueList { get; set; }
    }
    #endregion

    #region ObsEventArgs

    /// <summary>
    /// The parameterless constructor lets a caller create the object first and assign Value later
    /// through its setter.
    /// </summary>
    public class ObsEventArgs : EventArgs
    {
        public ObsEventArgs() {}
        public ObsEventArgs(Obs value)
        {
            Value = value;
        }
        public Obs Value { get; set; }

    }
    #endregion

    #region ExamObsEventArgs

    /// <summary>
    /// Same pattern as ObsEventArgs: Value is null unless the second constructor or a later
    /// assignment sets it.
    /// </summary>
    public class ExamObsEventArgs : EventArgs
    {
        public ExamObsEventArgs() {}

        public ExamObsEventArgs(ExamObs value)
        {
            Value = value;
        }
        public ExamObs Value { get; set; }

    }

    #endregion

    #region ExamPalpEventArgs

    /// <summary>
    /// The three-string overload leaves ID at 0; only the four-argument overload sets it. The
    /// parameterless overload leaves all three strings null.
    /// </summary>
    public class ExamPalpEventArgs : EventArgs
    {
        public ExamPalpEventArgs() { }
        public ExamPalpEventArgs(string name, string field, string value)
        {
            Name = name;
            Field = field;
            Value = value; 
        }

        public ExamPalpEventArgs(int id, string name, string field, string value)
        {
            ID = id;
            Name = name;
            Field = field;
            Value = value;
        }
        public int ID { get; set; }
        public string Name { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
    }
    #endregion

    #region ExPalpEventArgs

    /// <summary>
    /// The property initializers below run before any constructor body. A parameterless instance
    /// therefore has "" for Name, Field and Value, not null. The full constructor then overwrites
    /// them with whatever it is passed, null included.
    /// </summary>
    public class ExPalpEventArgs : EventArgs
    {
        public ExPalpEventArgs() {}

        public ExPalpEventArgs(bool isOther, int orthoRegionId, bool leftRight, string name, string field, string value)
        {
            IsOther = isOther;
            OrthoRegionID = orthoRegionId;
            LeftRight = leftRight;
            Name = name;
            Field = field;
            Value = value; 
        }

        public bool IsOther { get; set; }
        public int OrthoRegionID { get; set; }
        public bool LeftRight { get; set; }
        /// <summary>
        /// The initializer gives a non-null starting value; only an explicit assignment can make it
        /// null.
        /// </summary>
        public string Name { get; set; } = "";
        public string Field { get; set; } = "";
        public string Value { get; set; } = "";


 
    }

    #endregion

    #region ExamOrthoEventArgs

    /// <summary>
    /// Value stays null unless the one-argument constructor or a later assignment fills it.
    /// </summary>
    public class ExamOrthoEventArgs : EventArgs
    {
        public ExamOrthoEventArgs() { }

        public ExamOrthoEventArgs(ExamOrtho value)
        {
            Value = value;
        }
        public ExamOrtho Value { get; set; }

    }
    #endregion

    #region ExamMuscleTestEventArgs

    /// <summary>
    /// Same shape as ExamOrthoEventArgs, holding an ExamMuscleTest.
    /// </summary>
    public class ExamMuscleTestEventArgs : EventArgs
    {
        public ExamMuscleTestEventArgs() { }

        public ExamMuscleTestEventArgs(ExamMuscleTest value)
        {
            Value = value;
        }
        public ExamMuscleTest Value { get; set; }

    }
    #endregion

    #region XraySeriesSetupEventArgs

    /// <summary>
    /// This class and the three x-ray classes that follow share one shape: a parameterless
    /// constructor and one that sets Value, which otherwise stays null.
    /// </summary>
    public class XraySeriesSetupEventArgs : EventArgs
    {
        public XraySeriesSetupEventArgs() { }

        public XraySeriesSetupEventArgs(XraySeriesSetup value)
        {
            Value = value;
        }
        public XraySeriesSetup Value { get; set; }
    }
    #endregion

    #region XraySeriesEventArgs

    public class XraySeriesEventArgs : EventArgs
    {
        public XraySeriesEventArgs() { }

        public XraySeriesEventArgs(XraySeries value)
        {
            Value = value;
        }
        public XraySeries Value { get; set; }
    }
    #endregion

    #region XraySeriesFindingEventArgs

    public class XraySeriesFindingEventArgs : EventArgs
    {
        public XraySeriesFindingEventArgs() { }

        public XraySeriesFindingEventArgs(XraySeriesFinding value)
        {
            Value = value;
        }
        public XraySeriesFinding Value { get; set; }
    }
    #endregion

    #region XraySeriesViewEventArgs

    public class XraySeriesViewEventArgs : EventArgs
    {
        public XraySeriesViewEventArgs() { }

        public XraySeriesViewEventArgs(XraySeriesView value)
        {
            Value = value;
        }
        public XraySeriesView Value { get; set; }
    }
    #endregion

    #region NameAndLeftRightEventArgs

    /// <summary>
    /// Wraps a list of NameAndLeftRight values; the list reference is stored, not copied.
    /// </summary>
    public class NameAndLeftRightEventArgs : EventArgs
    {
        public NameAndLeftRightEventArgs(List<NameAndLeftRight> values)
        {
            Values = values;
        }

        public List<NameAndLeftRight> Values { get; set; }
    }
    #endregion

    #region DataRowEventArgs

    /// <summary>
    /// Wraps a System.Data DataRow, so handlers reach the row's table and columns through Row.
    /// </summary>
    public class DataRowEventArgs : EventArgs
    {
        public DataRowEventArgs(DataRow row)
        {
            Row = row;
        }

        public DataRow Row { get; set; }
    }

    #endregion

    #region GridRowEventArgs

    /// <summary>
    /// Each of the three constructors sets Row plus at most one extra property. Source is set only
    /// by the string overload, Element only by the UIElement overload, and the other stays null.
    /// </summary>
    public class GridRowEventArgs : EventArgs
    {
        public GridRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public GridRowEventArgs(UltraGridRow row, string source)
        {
            Row = row;
            Source = source;
        }

        public GridRowEventArgs(UltraGridRow row, UIElement element)
        {
            Row = row;
            Element = element;
        }

        public UltraGridRow Row { get; set; }
        public UIElement Element { get; set; }
        public string Source { get; set; }
    }
    #endregion

    #region GridCellEventArgs

    /// <summary>
    /// Carries a grid cell and, from the second constructor only, the UI element involved; Element
    /// is otherwise null.
    /// </summary>
    public class GridCellEventArgs : EventArgs
    {
        public GridCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public GridCellEventArgs(UltraGridCell cell, UIElement element)
        {
            Cell = cell;
            Element = element;
        }

        public UltraGridCell Cell { get; set; }
        public UIElement Element { get; set; }
    }
    #endregion

    #region PatientVisitEventArgs

    /// <summary>
    /// The first three constructors set Code to "". The view-model overload sets only Visit, so
    /// Code is null there and every id and balance is 0. LocationID, RendProvID and PmtIds are set
    /// by no constructor. Parameters share names with properties, hence the this. prefix.
    /// </summary>
    public class PatientVisitEventArgs : EventArgs
    {
        public PatientVisitEventArgs()
        {
            Code = "";
        }

        public PatientVisitEventArgs(int PatientID, int PatientCaseID, DateTime VisitDate)
        {
            this.PatientID = PatientID;
            this.PatientCaseID = PatientCaseID;
            this.VisitDate = VisitDate;
            Code = "";
        }

        public PatientVisitEventArgs(int PatientID, int PatientCaseID, DateTime VisitDate,
            decimal PatientBalance, decimal LastStmtBalance, int ChargeGroupID)
        {
            this.PatientID = PatientID;
            this.PatientCaseID = PatientCaseID;
            this.VisitDate = VisitDate;
            this.PatientBalance = PatientBalance;
            this.LastStmtBalance = LastStmtBalance;
            this.ChargeGroupID = ChargeGroupID;
            Code = "";
        }

        /// <summary>
        /// Leaves VisitDate at DateTime.MinValue and the flat id properties at 0; handlers taking
        /// this form must read the data from Visit.
        /// </summary>
        public PatientVisitEventArgs(PatientVisitViewModel visit)
        {
            Visit = visit;
        }

        public int LocationID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int ChargeGroupID { get; set; }
        public DateTime VisitDate { get; set; }
        public int RendProvID { get; set; }
        public List<int> PmtIds { get; set; }
        public decimal LastStmtBalance { get; set; }
        public decimal PatientBalance { get; set; }
        public string Code { get; set; }
        public PatientVisitViewModel Visit { get; set; }

    }
    #endregion

    #region SearchEventArgs

    /// <summary>
    /// Ordinal stays 0 unless the two-argument constructor is used; SearchText stays null with the
    /// parameterless one.
    /// </summary>
    public class SearchEventArgs : EventArgs
    {

        public SearchEventArgs() { }

        public SearchEventArgs(string search_text)
        {
            SearchText = search_text;
        }

        public SearchEventArgs(string search_text, int ordinal)
        {
            SearchText = search_text;
            Ordinal = ordinal;
        }

        public string SearchText { get; set; }
        public int Ordinal { get; set; }
    }
    #endregion

    #region ModEventArgs

    /// <summary>
    /// Both constructors pass the four modifiers through Initialize, which drops empty ones and
    /// shifts the rest into the leading slots.
    /// </summary>
    public class ModEventArgs : EventArgs
    {
        public ModEventArgs(string mod1, string mod2, string mod3, string mod4)
        {
            Initialize(mod1, mod2, mod3, mod4);
        }

        public ModEventArgs(int id, string mod1, string mod2, string mod3, string mod4)
        {
            ID = id;
            Initialize(mod1, mod2, mod3, mod4);
        }

        /// <summary>
        /// Collects the non-empty modifiers in order, then copies them into Mod1, Mod2 and so on,
        /// one value per slot. For example, with "", "AA", "", "BB", the list is ["AA", "BB"], Mod1
        /// becomes "AA" and Mod2 "BB", and Mod3 and Mod4 stay null rather than "". Any null
        /// argument throws NullReferenceException at its Length check.
        /// </summary>
        private void Initialize(string mod1, string mod2, string mod3, string mod4)
        {
            List<string> list = new List<string>();

            if (mod1.Length > 0)
            {
                list.Add(mod1);
            }

            if (mod2.Length > 0)
            {
                list.Add(mod2);
            }

            if (mod3.Length > 0)
            {
                list.Add(mod3);
            }

            if (mod4.Length > 0)
            {
                list.Add(mod4);
            }

            // Each slot check depends only on list.Count, which is at most 4, so the order of
            // these blocks does not change the result. A slot is filled only when enough non-empty
            // values exist.
            if (list.Count == 4)
            {
                Mod4 = list[3];
            }

            if (list.Count >= 3)
            {
                Mod3 = list[2];
            }

            if (list.Count >= 2)
            {
                Mod2 = list[1];
            }

            if (list.Count >= 1)
            {
                Mod1 = list[0];
            }
        }

        public int ID { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
    }
    #endregion

    #region YesNoEventArgs

    /// <summary>
    /// The labels start as "Yes" and "No" and can be replaced before the event is raised.
    /// CancelVisible, Value and Result are set by no constructor; they start false, false and 0 for
    /// the raiser or a handler to set.
    /// </summary>
    public class YesNoEventArgs : EventArgs
    {
        public YesNoEventArgs(string title, string question)
        {
            Title = title;
            Question = question;

            YesLabel = "Yes";
            NoLabel = "No";
        }

        public string Title { get; set; }
        public string Question { get; set; }

        public string YesLabel { get; set; }
        public string NoLabel { get; set; }
        public bool CancelVisible { get; set; }

        public bool Value { get; set; }

        public int Result { get; set; }

    }

    #endregion

    #region DialogResultEventArgs

    /// <summary>
    /// DialogResult starts as DialogResult.None, so a raiser reading it after the event sees None
    /// unless a handler assigned another value.
    /// </summary>
    public class DialogResultEventArgs : EventArgs
    {
        public DialogResultEventArgs(string title, string question)
        {
            Title = title;
            Question = question;
            DialogResult = DialogResult.None;
        }

        public string Title { get; set; }
        public string Question { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    #endregion

    #region OpenCreditEventArgs

    /// <summary>
    /// Bundles a patient id with a list of TranViewModel rows and a list of OcApplied entries, both
    /// stored by reference.
    /// </summary>
    public class OpenCreditEventArgs : EventArgs
    {
        public OpenCreditEventArgs(int patientID, List<TranViewModel> tran_list, List<OcApplied> oc_applied)
        {
            PatientID = patientID;
            TranList = tran_list;
            OcApplied = oc_applied;
        }

        public int PatientID { get; set; }
        public List<TranViewModel> TranList { get; set; }
        public List<OcApplied> OcApplied { get; set; }
    }

    #endregion

    #region TranEventArgs

    /// <summary>
    /// The parameterless overload leaves Tran null. The two FeeSchedID overloads build a fresh
    /// TranViewModel with Ordinal -1 and the given FeeSchedID instead of taking one from the
    /// caller. FeeSchedItemList is set only by the overloads that take a list.
    /// </summary>
    public class TranEventArgs : EventArgs
    {

        public TranEventArgs() { }

        public TranEventArgs(TranViewModel tran)
        {
            Tran = tran;
        }

        public TranEventArgs(TranViewModel tran, List<FeeSchedItem> fee_sched_item_list)
        {
            Tran = tran;
            FeeSchedItemList = fee_sched_item_list;
        }

        /// <summary>
        /// Creates a new TranViewModel here, so Tran is never null for this overload and carries
        /// only Ordinal and FeeSchedID.
        /// </summary>
        public TranEventArgs(int FeeSchedID)
        {
            Tran = new TranViewModel { Ordinal = -1, FeeSchedID = FeeSchedID };
        }

        public TranEventArgs(int FeeSchedID, List<FeeSchedItem> fee_sched_item_list)
        {
            Tran = new TranViewModel { Ordinal = -1, FeeSchedID = FeeSchedID };
            FeeSchedItemList = fee_sched_item_list;
        }

        public TranViewModel Tran { get; set; }
        public List<FeeSchedItem> FeeSchedItemList { get; set; }
    }

    #endregion

    #region PaymentEventArgs

    /// <summary>
    /// One constructor identifies a payment by location and payment id and leaves Pmt null. The
    /// other carries the Payment object and an AmountChanged flag and leaves both ids at 0.
    /// </summary>
    public class PaymentEventArgs : EventArgs
    {
        public PaymentEventArgs(int LocationID, int PaymentID)
        {
            this.LocationID = LocationID;
            this.PaymentID = PaymentID;
        }

        public PaymentEventArgs(Payment pmt, bool amountChanged)
        {
            Pmt = pmt;
            AmountChanged = amountChanged;
        }

        public int LocationID { get; set; }
        public int PaymentID { get; set; }
        public Payment Pmt { get; set; }
        public bool AmountChanged { get; set; }
    }
    #endregion

    #region SwipeEventArgs

    /// <summary>
    /// The two constructors take method and amount in opposite order, and only the first sets
    /// PaymentProfileID; the second leaves it at 0. ToCredit is set by neither. LocationID and
    /// PatientID are not stored but read through Visit.
    /// </summary>
    public class SwipeEventArgs : EventArgs
    {

        public SwipeEventArgs(PatientVisitViewModel visit, int paymentProfileID, decimal amount, PmtMethod method, DateTime paymentDate, string note, bool storeCard)
        {
            Visit = visit;
            PaymentProfileID = paymentProfileID;
            Amount = amount;
            PmtMethod = method;
            PaymentDate = paymentDate;
            Note = note;
            StoreCard = storeCard;
        }

        /// <summary>
        /// Leaves PaymentProfileID at 0; callers use this overload when no stored payment profile
        /// is involved.
        /// </summary>
        public SwipeEventArgs(PatientVisitViewModel visit, PmtMethod method, decimal amount, DateTime paymentDate, string note, bool storeCard)
        {
            Visit = visit;
            PmtMethod = method;
            Amount = amount;
            PaymentDate = paymentDate;
            Note = note;
            StoreCard = storeCard;
        }

        public PatientVisitViewModel Visit { get; set; }
        /// <summary>
        /// Read from Visit on every access, so it follows later changes to Visit and throws
        /// NullReferenceException if Visit is null.
        /// </summary>
        public int LocationID
        {
            get { return Visit.LocationID; }
        }
        /// <summary>
        /// Same as LocationID: it reads through Visit each time and needs Visit to be non-null.
        /// </summary>
        public int PatientID
        {
            get { return Visit.PatientID; }
        }

        public int PaymentProfileID { get; set; }
        public PmtMethod PmtMethod { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public string Note { get; set; }
        public bool ToCredit { get; set; }
        public bool StoreCard { get; set; }
    }


    #endregion

    #region LoadingEventArgs

    /// <summary>
    /// Carries one flag telling handlers whether loading is in progress, as set by the raiser.
    /// </summary>
    public class LoadingEventArgs : EventArgs
    {

        public LoadingEventArgs(bool is_loading)
        {
            IsLoading = is_loading;
        }


        public bool IsLoading { get; set; }
    }
    #endregion

    #region LoadPatientEventArgs

    /// <summary>
    /// The id-only constructor sets Screen to "" so Screen is never null from that overload. The
    /// three Show flags are set by no constructor and start false until the caller sets them.
    /// </summary>
    public class LoadPatientEventArgs : EventArgs
    {
        public LoadPatientEventArgs(int patientID)
        {
            PatientID = patientID;
            Screen = "";
        }
        public LoadPatientEventArgs(int patientID, string screen)
        {
            PatientID = patientID;
            Screen = screen;
        }

        public int PatientID { get; set; }
        public string Screen { get; set; }
        public bool ShowBalanceContract { get; set; }
        public bool ShowWellnessContract { get; set; }
        public bool ShowMembership { get; set; }
    }
    #endregion
}
