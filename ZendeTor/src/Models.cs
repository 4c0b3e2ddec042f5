/*
 * Holds the plain data and view-model types the WinForms screens pass around: charges and
 * diagnoses, toolbar and popup-menu settings, fonts, date alerts, doctors, ledger filters, visits,
 * saved views, mailing addresses, visit codes, contract images and email recipients. ChgViewModel,
 * TranViewModel and VisitCodeViewModel fill themselves by reflection, copying each public property
 * whose name matches one of their own. TranViewModel.ConvertTran runs the same name matching in
 * reverse to build a Tran. Charge data can therefore flow from a source object into a
 * TranViewModel, and then on into either a ChgViewModel or a Tran. TranViewModel.Mods is derived
 * from Mod1–Mod4, and only UpdateMods refreshes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;

namespace ZendeTor {
    /// <summary>
    /// A diagnosis code with its ordinal position and two flags, settable through the constructor
    /// or the properties.
    /// </summary>
    public class ChgDiag {
        public ChgDiag() { }

        public ChgDiag(int ordinal, string code, bool point, bool show){
            this.Ordinal = ordinal;
            this.Code = code;
            this.Point = point;
            this.Show = show;
        }

        public int Ordinal { get; set; }
        public string Code { get; set; }
        public bool Point { get; set; }
        public bool Show { get; set; }
    }

    /// <summary>
    /// Charge-level subset of a TranViewModel, plus twelve diagnosis slots that the copying
    /// constructor leaves for callers to fill.
    /// </summary>
    public class ChgViewModel {
        public ChgViewModel() { }

        /// <summary>
        /// Copies every TranViewModel property whose name also exists here. Those are ChgID, ClmID,
        /// PatientCaseID, PatientFinCatID, FacilityID, CptCode, ReferProvID, RendProvID, LocalUse,
        /// EmployRelated, DiagPointer and InvoiceID. The values are copied as-is, so null strings
        /// stay null. A null t throws a NullReferenceException.
        /// </summary>
        public ChgViewModel(TranViewModel t) {
            PropertyInfo[] propInfo = t.GetType().GetProperties();
            foreach (var prop in propInfo) {
                // The name match uses this object's runtime type. SetValue throws an
                // ArgumentException if a same-named property has an incompatible type.
                if (GetType().GetProperties().Where((a) => a.Name == prop.Name).Any()) {
                    this.GetType().GetProperty(prop.Name).SetValue(this, prop.GetValue(t));
                }
            }
        }

        public int ChgID { get; set; }
        public int ClmID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int FacilityID { get; set; }
        public string CptCode { get; set; }
        /// <summary>
        /// TranViewModel has no Diag properties, so Diag1–Diag12 stay null after the copying
        /// constructor.
        /// </summary>
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public string LocalUse { get; set; }
        public bool EmployRelated { get; set; }
        public string DiagPointer { get; set; }
        public int InvoiceID { get; set; }
    }

    /// <summary>
    /// Key, caption and image for one toolbar tool, all fixed at construction but settable
    /// afterward.
    /// </summary>
    public class ToolParms {
        public ToolParms(string key, string caption, Image img) {
            Key = key;
            Caption = caption;
            Img = img;
        }
        public string Key { get; set; }
        public string Caption { get; set; }
        public Image Img { get; set; }
    }

    /// <summary>
    /// Display settings for one menu or toolbar entry.
    /// </summary>
    public class ToolConfig {
        /// <summary>
        /// Hides or shows an entry without content: Caption becomes "" while Image and Action stay
        /// null.
        /// </summary>
        public ToolConfig(bool visible) {
            Visible = visible;
            Caption = "";
        }

        /// <summary>
        /// Builds an entry that is always visible, with its caption, image and action string.
        /// </summary>
        public ToolConfig(string caption, Image image, string action) {
            Visible = true;
            Caption = caption;
            Image = image;
            Action = action;
        }
        public bool Visible { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public string Action { get; set; }

    }

    /// <summary>
    /// Bundles the permission flags and patient context used to configure a patient popup menu.
    /// </summary>
    public class PatientPopupMenuConfig {
        /// <summary>
        /// Sets only the eight flags. Patient details, SearchForm, Appt, Element and the three
        /// ToolConfig entries stay at their defaults until assigned.
        /// </summary>
        public PatientPopupMenuConfig(bool showSched, bool canSms, bool canReview, bool canInfo, bool canEhr, bool canBc, bool fortis, bool canChecklist) {
            this.ShowSched = showSched;
            this.CanSms = canSms;
            this.CanReview = canReview;
            this.CanInfo = canInfo;
            this.CanEhr = canEhr;
            this.CanBc = canBc;
            this.Fortis = fortis;
            this.CanChecklist = canChecklist;
        }

        public bool ShowSched { get; set; }
        public bool CanSms { get; set; }
        public bool CanReview { get; set; }
        public bool CanInfo { get; set; }
        public bool CanEhr { get; set; }
        public bool CanBc { get; set; }
        public bool Fortis { get; set; }
        public Form SearchForm { get; set; }

        public int PatientID { get; set; }
        public string PatientName { get; set; }
        public bool HasCoverage { get; set; }
        public bool OnSchedule { get; set; }

        /// <summary>
        /// Null until set; a consumer must assign these or check for null before reading Visible or
        /// Caption.
        /// </summary>
        public ToolConfig Wellness { get; set; }
        public ToolConfig Balance { get; set; }
        public ToolConfig Membership { get; set; }

        public Appointment Appt { get; set; }
        public bool HasCardOnFile { get; set; }
        public Infragistics.Win.UIElement Element { get; set; }
        public bool CanChecklist { get; set; }
        public bool HasChecklist { get; set; }
    }

    /// <summary>
    /// A font choice held as strings and style flags. Name, Size and Color start as "" rather than
    /// null, and Changed starts false.
    /// </summary>
    public class FontResult {
        public FontResult() {
            Name = "";
            Size = "";
            Color = "";
        }

        public string Name { get; set; }
        public string Size { get; set; }
        public string Color { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }

        public bool Changed { get; set; }
    }

    /// <summary>
    /// A value shown against a date. Color defaults to black unless the three-argument constructor
    /// supplies one.
    /// </summary>
    public class DateAlert {
        public DateAlert() {
            Value = "";
            Color = Color.Black;
        }

        public DateAlert(DateTime date, string value) {
            Date = date;
            Value = value;
            Color = Color.Black;
        }

        public DateAlert(DateTime date, string value, Color color) {
            Date = date;
            Value = value;
            Color = color;
        }

        public DateTime Date { get; set; }
        public string Value { get; set; }
        public Color Color { get; set; }
    }
    /// <summary>
    /// Read-only view of a Doctor for lists. It adds Selected, Count and a computed Display
    /// caption, and every other property reads straight through to the wrapped Doctor.
    /// </summary>
    public class DoctorViewModel {
        /// <summary>
        /// Leaves Doc null, so reading ID, Name, Code or any other pass-through property then
        /// throws a NullReferenceException. Only Selected, Display and Count are usable.
        /// </summary>
        public DoctorViewModel() { }

        public DoctorViewModel(Doctor doc) {
            this.Doc = doc;
            // Appends " - LastName" unless Code equals LastName ignoring case. Code "ABC" with
            // LastName "Abc" gives "ABC", while Code "AB" with LastName "Abc" gives "AB - Abc".
            // doc, its Code and its LastName must be non-null or ToUpper throws.
            this.Display = Code + (Code.ToUpper() == LastName.ToUpper() ? "" : " - " + LastName);
        }

        /// <summary>
        /// Private, so only the constructor sets it. Display is computed once there and does not
        /// track later changes to the Doctor.
        /// </summary>
        private Doctor Doc { get; set; }
        public bool Selected { get; set; }
        public string Display { get; set; }
        public int Count { get; set; }
        public int ID { get { return Doc.ID; } }
        public string Name { get { return Doc.Name; } }

        public string Code { get { return Doc.Code; } }

        public bool HtWt_SOP { get { return Doc.HtWt_SOP; } }

        public bool BP_SOP { get { return Doc.BP_SOP; } }

        public bool CPOE_Meds { get { return Doc.CPOE_Meds; } }

        public bool CPOE_Labs { get { return Doc.CPOE_Labs; } }

        public bool CPOE_Imaging { get { return Doc.CPOE_Imaging; } }

        public string LastName { get { return Doc.LastName; } }

        public string FirstName { get { return Doc.FirstName; } }

        public string MI { get { return Doc.MI; } }

        public string Suffix { get { return Doc.Suffix; } }

        public string NickName { get { return Doc.NickName; } }

        public string Email { get { return Doc.Email; } }

        public string Phone { get { return Doc.Phone; } }

        public string Fax { get { return Doc.Fax; } }

        public string TaxID { get { return Doc.TaxID; } }

        public string NPI { get { return Doc.NPI; } }

        public string UPIN { get { return Doc.UPIN; } }

        public string TaxonomyCode { get { return Doc.TaxonomyCode; } }

        public int TaxIDSSNorEIN { get { return Doc.TaxIDSSNorEIN; } }

        public string Address { get { return Doc.Address; } }

        public string Address2 { get { return Doc.Address2; } }

        public string City { get { return Doc.City; } }

        public string State { get { return Doc.State; } }

        public string Zip { get { return Doc.Zip; } }

        public int EntityID { get { return Doc.EntityID; } }

        public string Company { get { return Doc.Company; } }

        public string EntAddress { get { return Doc.EntAddress; } }

        public string EntAddress2 { get { return Doc.EntAddress2; } }

        public string EntCity { get { return Doc.EntCity; } }

        public string EntState { get { return Doc.EntState; } }

        public string EntZip { get { return Doc.EntZip; } }

        public string EntPhone { get { return Doc.EntPhone; } }

        public string EntTaxID { get { return Doc.EntTaxID; } }

        public string EntTaxonomyCode { get { return Doc.EntTaxonomyCode; } }

        public string EntNPI { get { return Doc.EntNPI; } }

        public bool EHRactive { get { return Doc.EHRactive; } }

        public bool IsReferring { get { return Doc.IsReferring; } }

        public bool IsRendering { get { return Doc.IsRendering; } }

        public bool IsTreating { get { return Doc.IsTreating; } }

        public bool IsSched { get { return Doc.IsSched; } }

        public bool PT { get { return Doc.PT; } }

        /// <summary>
        /// Exposes the doctor's IColor value as an int.
        /// </summary>
        public int Color { get { return Doc.IColor; } }

        public int EntityTypeID { get { return Doc.EntityTypeID; } }
    }
    /// <summary>
    /// Filter settings for a patient ledger: patient, carrier, date ranges, ids of charges, checks,
    /// payments, refunds and claims, and a void flag.
    /// </summary>
    public class LedgerOptions {
        public LedgerOptions() { }

        public LedgerOptions(int patientId) {
            this.PatientID = patientId;
        }

        public LedgerOptions(int patientId, int carrierId, DateRange chargeDate, int chargeId, DateRange checkDate, int checkId, DateRange paymentDate, int pmtId, DateRange refundDate, int refundId, int claimId, bool isVoid) {
            this.PatientID = patientId;
            this.CarrierID = carrierId;
            this.ChargeDate = chargeDate;
            this.ChargeID = chargeId;
            this.CheckDate = checkDate;
            this.CheckID = checkId;
            this.PaymentDate = paymentDate;
            this.PmtID = pmtId;
            this.RefundDate = refundDate;
            this.RefundID = refundId;
            this.ClaimID = claimId;
            this.IsVoid = isVoid;
        }

        /// <summary>
        /// Sets only the two date ranges, leaving PatientID, CarrierID and every id at 0 and the
        /// other ranges null.
        /// </summary>
        public LedgerOptions(DateRange chargeDate, DateRange paymentDate) {
            this.ChargeDate = chargeDate;
            this.PaymentDate = paymentDate;
        }

        public bool Initialized { get; set; }
        public int PatientID { get; set; }
        public int CarrierID { get; set; }
        public DateRange ChargeDate { get; set; }
        public int ChargeID { get; set; }
        public DateRange CheckDate { get; set; }
        public int CheckID { get; set; }
        public DateRange PaymentDate { get; set; }
        public int PmtID { get; set; }
        public DateRange RefundDate { get; set; }
        public int RefundID { get; set; }
        public int ClaimID { get; set; }
        public bool IsVoid { get; set; }

        /// <summary>
        /// Resets Initialized, the four date ranges and the five ids. It keeps PatientID, CarrierID
        /// and IsVoid, so the ledger stays on the same patient and carrier with the narrower
        /// filters removed.
        /// </summary>
        public void Clear() {
            this.Initialized = false;
            this.ChargeDate = null;
            this.ChargeID = 0;
            this.CheckDate = null;
            this.CheckID = 0;
            this.PaymentDate = null;
            this.PmtID = 0;
            this.RefundDate = null;
            this.RefundID = 0;
            this.ClaimID = 0;
        }
    }
    /// <summary>
    /// An amount tied to a payment id and an ordinal, with a contract-lock flag.
    /// </summary>
    public class OcApplied {
        public OcApplied() { }

        public OcApplied(int Ordinal, int PmtID, decimal Amount, bool ContractLock) {
            this.Ordinal = Ordinal;
            this.PmtID = PmtID;
            this.Amount = Amount;
            this.ContractLock = ContractLock;
        }

        public int Ordinal { get; set; }
        public int PmtID { get; set; }
        public decimal Amount { get; set; }
        public bool ContractLock { get; set; }
    }
    /// <summary>
    /// Per-visit totals for a patient case on a date. PmtsApplied and CreditsApplied start at 0
    /// until set.
    /// </summary>
    public class PatientVisitViewModel {
        public PatientVisitViewModel(int LocationID, int PatientID, int PatientCaseID, DateTime VisitDate) {
            this.LocationID = LocationID;
            this.PatientID = PatientID;
            this.PatientCaseID = PatientCaseID;
            this.VisitDate = VisitDate;
        }

        /// <summary>
        /// Leaves LocationID and PatientID at 0.
        /// </summary>
        public PatientVisitViewModel(int PatientCaseID, DateTime VisitDate) {
            this.PatientCaseID = PatientCaseID;
            this.VisitDate = VisitDate;
        }

        public int LocationID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public decimal PmtsApplied { get; set; }
        public decimal CreditsApplied { get; set; }
    }

    /// <summary>
    /// A saved view definition identified by ViewID. The shorter constructors fill Description,
    /// OrderBy, Criteria and Note with "" so they are not null, and leave IsJson false unless it is
    /// passed.
    /// </summary>
    public class UserView {
        public UserView(int ViewID) {
            this.ViewID = ViewID;
            this.Description = "";
            this.OrderBy = "";
            this.Criteria = "";
            this.Note = "";
        }

        public UserView(int ViewID, string Criteria, bool IsJson) {
            this.ViewID = ViewID;
            this.Description = "";
            this.OrderBy = "";
            this.Criteria = Criteria;
            this.Note = "";
            this.IsJson = IsJson;
        }

        public UserView(int ViewID, string Description, string Criteria, bool IsJson) {
            this.ViewID = ViewID;
            this.Description = Description;
            this.OrderBy = "";
            this.Criteria = Criteria;
            this.Note = "";
            this.IsJson = IsJson;
        }

        /// <summary>
        /// Ties a view to user and system view ids. ReportCategoryID stays 0 and IsJson stays
        /// false.
        /// </summary>
        public UserView(int ViewID, int UserViewID, int SysViewID) {
            this.ViewID = ViewID;
            this.UserViewID = UserViewID;
            this.SysViewID = SysViewID;
            this.Description = "";
            this.OrderBy = "";
            this.Criteria = "";
            this.Note = "";
        }

        /// <summary>
        /// The only constructor that sets every field, including ReportCategoryID. Strings are
        /// stored as given, so nulls passed in stay null.
        /// </summary>
        public UserView(int ViewID, int UserViewID, int SysViewID, int ReportCategoryID, string Description, string OrderBy, string Criteria, string Note, bool IsJson) {
            this.ViewID = ViewID;
            this.UserViewID = UserViewID;
            this.SysViewID = SysViewID;
            this.ReportCategoryID = ReportCategoryID;
            this.Description = Description;
            this.OrderBy = OrderBy;
            this.Criteria = Criteria;
            this.Note = Note;
            this.IsJson = IsJson;
        }

        public int ViewID { get; set; }
        public int UserViewID { get; set; }
        public int SysViewID { get; set; }
        public int ReportCategoryID { get; set; }
        public string Description { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }
        public string Note { get; set; }
        public bool IsJson { get; set; }
    }

    /// <summary>
    /// A person's mailing details plus three contact-permission flags and an age.
    /// </summary>
    public class MailingAddress {
        public MailingAddress() { }

        /// <summary>
        /// Reads the seven name and address columns from r unconditionally, so the row must carry
        /// those columns.
        /// </summary>
        public MailingAddress(DataRow r) {
            FirstName = r.RString("FirstName");
            LastName = r.RString("LastName");
            Address = r.RString("Address");
            Address2 = r.RString("Address2");
            City = r.RString("City");
            State = r.RString("State");
            Zip = r.RString("Zip");
            // Age, Mailer, EmailBlast and PhoneBlast are read only when r.CheckCol returns true
            // for that column name. Otherwise they keep 0 or false.
            if (r.CheckCol("Age")) {
                Age = r.RInt("Age");
            }
            if (r.CheckCol("Mailer")) {
                Mailer = r.RBool("Mailer");
            }
            if (r.CheckCol("EmailBlast")) {
                EmailBlast = r.RBool("EmailBlast");
            }
            if (r.CheckCol("PhoneBlast")) {
                PhoneBlast = r.RBool("PhoneBlast");
            }
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public int Age { get; set; }
        public bool Mailer { get; set; }
        public bool EmailBlast { get; set; }
        public bool PhoneBlast { get; set; }
    }
    /// <summary>
    /// Editable row model for one charge or transaction line. It is built empty, from a
    /// PendingCharge, or from any object by property-name matching, and it converts back to a Tran
    /// with ConvertTran.
    /// </summary>
    public class TranViewModel {
        /// <summary>
        /// Every string property that takes a default, including Mods, starts as "" so grid cells
        /// and concatenations see empty text rather than null.
        /// </summary>
        public TranViewModel() {
            Item = "";
            CptCode = "";
            Description = "";
            LocalUse = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            Mods = "";
            DiagPointer = "";
            POS = "";
            Carrier = "";
        }

        /// <summary>
        /// Sets the string defaults first, then overwrites them with any same-named PendingCharge
        /// properties. A null copied from the source therefore still replaces "". Mods is not
        /// copied here; the UpdateMods call after the loop rebuilds it.
        /// </summary>
        public TranViewModel(PendingCharge r) {
            Item = "";
            CptCode = "";
            Description = "";
            LocalUse = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            DiagPointer = "";
            POS = "";
            Carrier = "";

            PropertyInfo[] p = r.GetType().GetProperties();
            foreach (var prop in p) {
                if (GetType().GetProperties().Where((a) => a.Name == prop.Name).Any()) {
                    this.GetType().GetProperty(prop.Name).SetValue(this, prop.GetValue(r));
                }
            }
            // Recomputes Mods from the copied Mod1–Mod4. Without this call Mods would keep
            // whatever was copied, or stay null in this constructor.
            UpdateMods();
        }

        /// <summary>
        /// Unlike the other constructors, this one sets no string defaults, so any string property
        /// the source lacks stays null. obj must be non-null or GetType throws.
        /// </summary>
        public TranViewModel(object obj) {
            PropertyInfo[] p = obj.GetType().GetProperties();
            foreach (var prop in p) {
                if (GetType().GetProperties().Where((a) => a.Name == prop.Name).Any()) {
                    this.GetType().GetProperty(prop.Name).SetValue(this, prop.GetValue(obj));
                }
                else if (prop.Name == "ChargeDesc") {
                    this.Description = Convert.ToString(prop.GetValue(obj));
                }
            }
            UpdateMods();
        }

        /// <summary>
        /// Builds a new Tran and fills each of its properties from the same-named property here, if
        /// one exists. Tran properties with no match keep their defaults.
        /// </summary>
        public Tran ConvertTran() {
            Tran t = new Tran();
            PropertyInfo[] p = t.GetType().GetProperties();
            foreach (var prop in p) {
                var result = this.GetType().GetProperties().Where((a) => a.Name == prop.Name);
                if (result.Any()) {
                    prop.SetValue(t, result.First().GetValue(this));
                }
            }
            // Tran carries the description as ChargeDesc, so Description is written last and wins
            // over anything the name matching copied into that property.
            t.ChargeDesc = Description;
            return t;
        }

        public bool Ins { get; set; }
        public int? Units { get; set; }
        public int ItemID { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int ChargeGroupID { get; set; }
        public string CaseDesc { get; set; }
        public string CaseType { get; set; }
        public int PatientFinCatID { get; set; }
        public int PatientInsID { get; set; }
        public int FeeSchedID { get; set; }
        public string FinCat { get; set; }
        public DateTime ChargeDate { get; set; }
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public int TreatProvID { get; set; }
        public string LocalUse { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string Mods { get; set; }
        public bool EmployRelated { get; set; }
        public bool Hold { get; set; }
        public decimal Payment { get; set; }
        public decimal Adj { get; set; }
        public decimal OpenCredit { get; set; }
        public decimal Balance { get; set; }
        public string DiagPointer { get; set; }
        public int Ordinal { get; set; }
        public string POS { get; set; }
        public DateTime? Onset { get; set; }
        public int FacilityID { get; set; }
        public int CarrierID { get; set; }
        public string Carrier { get; set; }
        public bool Copied { get; set; }
        public decimal CopayToApply { get; set; }
        public int ChgID { get; set; }
        public int ClmID { get; set; }
        public int InvoiceID { get; set; }
        public int ChargeID { get; set; }
        public bool CanEditDesc { get; set; }
        public bool CanEditPrice { get; set; }
        /// <summary>
        /// Joins Mod1–Mod4 and places a single space between each adjacent pair when either member
        /// of the pair is non-empty. "A", "B", "C", "D" gives "A B C D", and all four empty gives
        /// "". Null modifiers act as "" because string concatenation treats null as empty.
        /// </summary>
        public void UpdateMods() {
            Mods = Mod1 + ((Mod1 + Mod2).Length > 0 ? " " : "") + Mod2
                + ((Mod2 + Mod3).Length > 0 ? " " : "") + Mod3
                + ((Mod3 + Mod4).Length > 0 ? " " : "") + Mod4;
        }
    }

    /// <summary>
    /// Copies same-named properties from obj, then builds Display from the copied Code and
    /// Description. Selected and Count are copied too if the source has them, otherwise false and
    /// 0.
    /// </summary>
    public class VisitCodeViewModel {
        public VisitCodeViewModel(object obj) { 
            PropertyInfo[] p = obj.GetType().GetProperties();
            foreach (var prop in p) {
                if (GetType().GetProperties().Where((a) => a.Name == prop.Name).Any()) {
                    this.GetType().GetProperty(prop.Name).SetValue(this, prop.GetValue(obj));
                }
            }
            // Code "OV" and Description "Office" give "OV - Office". A null part formats as empty
            // text, so a null Code gives " - Office".
            this.Display = string.Format("{0} - {1}", this.Code, this.Description);
        }
        public bool Selected { get; set; }
        public int ID { get; set; }
        public bool Active { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string VisitType { get; set; }
        public string Display { get; set; }
        public int Minutes { get; set; }
        public int MinTime { get; set; }
        public int MaxTime { get; set; }
        public int Color { get; set; }
        public int Rank { get; set; }
        public bool DNC { get; set; }
        public bool Hidden { get; set; }
        public int Count { get; set; }
    }
    /// <summary>
    /// Image plus tooltip and title texts for a contract indicator. The texts start as "", Image
    /// starts null and Display starts false.
    /// </summary>
    public class ContractImage {
        public ContractImage() {
            ToolTipText = "";
            ToolTipTextPlain = "";
            Title = "";
        }
        public bool Display { get; set; }
        public System.Drawing.Image Image { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTextPlain { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// One email recipient and which of the To, Cc and Bcc lines it goes on.
    /// </summary>
    public class EmailTo {
        public EmailTo() { }

        /// <summary>
        /// Puts the address on the To line; Cc and Bcc stay false.
        /// </summary>
        public EmailTo(string email) {
            Email = email;
            To = true;
        }

        public string Email { get; set; }
        public bool To { get; set; }
        public bool Cc { get; set; }
        public bool Bcc { get; set; }
    }
}
