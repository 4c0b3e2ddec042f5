/*
 * Wraps one patient record and caches the data related to it: cases, financial categories,
 * insurance, contracts, payment profiles, groups, settings, stats and visits. Each cache is filled
 * on first request through a short-lived business object opened with the current user's connection
 * string. After that, the insert, update and delete methods edit the cached list in place. Most
 * properties read straight through to the wrapped Patient, while a few build display names,
 * pronouns and the city line. FormatText and FormatHtml fill note templates with these values,
 * with case problem and diagnosis data, and with answers typed into prompt dialogs. GetCases loads
 * financial categories before cases so that each case can be linked to its category.
 */
namespace CalroRio.Model
{
    using Exceptionless;
    using Infragistics.Win;
    using CydeVo;
    using CydeVo.Model;
    using ZendeTor;
    using NorroTra;
    using NorroTra.Model;
    using NorroTra.Modules.DoctorHome;
    using NorroTra.Modules.EhrVisit;
    using NorroTra.Modules.Html;
    using NorroTra.Modules.Search;
    using SoftCircuits.HtmlMonkey;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Most members dereference Patient without a null check, so they throw while Patient is null.
    /// That is the case after the ID constructor's fetch fails or returns nothing. ID is the
    /// exception and reads 0 in that state.
    /// </summary>
    public class PatientData : ZendeTor.IPatientData, IDisposable
    {
        #region Constructors 

        public PatientData()
        {
            // Uses reflection on an empty Patient so every string it holds, and so every string
            // property read through it, starts as an empty string rather than null. Only
            // settable properties whose type name is exactly "String" are touched.
            this.Patient = new Patient();
            PropertyInfo[] pInfo = this.Patient.GetType().GetProperties();
            foreach (PropertyInfo info in pInfo)
            {
                if (info.PropertyType.Name == "String" && info.CanWrite)
                {
                    info.SetValue(this.Patient, "");
                }
            }
        }

        /// <summary>
        /// Patient is still null here, so LoadPatient adopts the fetched object directly instead of
        /// reloading into an existing instance. If the fetch throws, the error is logged and
        /// Patient stays null.
        /// </summary>
        public PatientData(int ID)
        {
            this.LoadPatient(ID);
        }

        /// <summary>
        /// Takes the caller's instance itself as Patient, through the null branch of LoadPatient,
        /// so edits made through this wrapper change the caller's object too. A null argument
        /// leaves Patient null.
        /// </summary>
        public PatientData(Patient patient)
        {
            this.LoadPatient(patient);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised just before FormatHtml opens a prompt dialog for a placeholder, carrying the
        /// anchor's link id as its text. This lets a host view mark the placeholder being asked
        /// about. The matching OnUnhighlightElement carries the same link id.
        /// </summary>
        public event EventHandler<TextEventArgs> OnHighlightElement;
        public event EventHandler<TextEventArgs> OnUnhighlightElement;
        /// <summary>
        /// Read from the shared constant on every access, not captured. Every business object in
        /// this class is opened with this user's connection string, and MyLoc gives the location
        /// used for placeholder lookups, memberships and contract refreshes.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return NorroTra.Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return this.TheUser.Location; }
        }

        /// <summary>
        /// Each private cache below starts null, and null means not yet loaded; the matching Get
        /// method loads it on first use. The loaders for cases, categories, insurance, payment
        /// profiles, groups, case dates and settings clear and refill an existing list rather than
        /// replacing it. Lists handed out directly by those getters therefore see the new contents.
        /// </summary>
        private PatientStats Stats { get; set; }
        private List<PaymentProfile> PaymentProfiles { get; set; }
        private List<IPatientCaseViewModel> PatientCases { get; set; }
        private List<IPatientFinCatViewModel> PatientFinCats { get; set; }
        private List<IPatientInsViewModel> PatientInsList { get; set; }
        private List<WellnessContract> WellnessContractList { get; set; }
        private List<BalanceContract> BalanceContractList { get; set; }
        /// <summary>
        /// Set to the local time only after LoadPatient(int) returns without throwing, even if the
        /// fetch found no record. It stays null for instances built from a Patient object or by the
        /// default constructor.
        /// </summary>
        public DateTime? LastLoad { get; set; }
        private Membership Membership { get; set; }
        private List<IdAndDate> CaseLastDos { get; set; }
        private List<PmtBal> OpenCredits { get; set; }
        private List<PatientMarketingCat> MarketingCats { get; set; }
        private PatientCommsAuth Comms { get; set; }
        private Vital LastVital { get; set; }
        private List<VisitAll> Visits { get; set; }
        private List<CodeAndValue> Settings { get; set; }

        /// <summary>
        /// Assigning here swaps the instance outright, unlike the Reload path in LoadPatient. None
        /// of the cached lists are cleared, so they keep whatever was loaded for the earlier
        /// record.
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// The only identity member that tolerates a null Patient; it returns 0. PatientID, and
        /// every business-object call keyed on it, then uses 0.
        /// </summary>
        public int ID
        {
            get { return this.Patient == null ? 0 : this.Patient.ID; }
        }

        public int PatientID
        {
            get { return this.ID; }
        }

        /// <summary>
        /// The setter changes only the in-memory Patient. ChangeAcctNo is the member that sends a
        /// new number to the database.
        /// </summary>
        public string AcctNo
        {
            get { return this.Patient.AcctNo; }
            set { this.Patient.AcctNo = value; }
        }

        /// <summary>
        /// Builds "Last, First", adding the nickname in parentheses when there is one, with its
        /// double quotes removed. Inputs Smith, John and "Jack" give Smith, John (Jack), assuming
        /// TitleCase keeps already title-cased words. NickName.Length throws on a null nickname, so
        /// this depends on the empty-string defaults.
        /// </summary>
        public string Name
        {

            get { return string.Format("{0}, {1}{2}", this.LastName.TitleCase(), this.FirstName.TitleCase(), this.NickName.Length > 0 ? " (" + this.NickName.Replace("\"", "").TitleCase() + ")" : ""); }
        }

        /// <summary>
        /// Produces "First Last", where a non-empty nickname takes the place of the first name.
        /// Quotes are not stripped here. FormatHtml uses it for full-name placeholders.
        /// </summary>
        public string NiceName
        {
            get { return string.Format("{0} {1}", this.NickName.Length > 0 ? this.NickName.TitleCase() : this.FirstName.TitleCase(), this.LastName.TitleCase()); }
        }
        
        public string LastName
        {
            get { return this.Patient.LastName; }
        }

        public string FirstName
        {
            get { return this.Patient.FirstName; }
        }

        public string MiddleName
        {
            get { return this.Patient.MiddleName; }
        }

        public string MI
        {
            get { return this.Patient.MI; }
        }

        public string Suffix
        {
            get { return this.Patient.Suffix; }
        }

        public string NickName
        {
            get { return this.Patient.NickName; }
        }

        public string Address
        {
            get { return this.Patient.Address; }
        }

        public string Address2
        {
            get { return this.Patient.Address2; }
        }

        /// <summary>
        /// Joins City, State and the cleaned Zip as "City, ST 12345". Empty parts keep their
        /// separators, so an address with all three empty gives a comma followed by two spaces.
        /// </summary>
        public string Cityline
        {
            get { return string.Format("{0}, {1} {2}", this.City, this.State, this.Zip); }
        }

        public string City
        {
            get { return this.Patient.City; }
        }

        public string State
        {
            get { return this.Patient.State; }
        }

        /// <summary>
        /// A ZIP stored with an empty extension, such as "12345-", comes back as "12345". Replace
        /// removes every hyphen, but it only runs when the last character is a hyphen, so
        /// "12345-6789" is returned unchanged.
        /// </summary>
        public string Zip
        {
            get { return this.Patient.Zip.EndsWith("-") ? this.Patient.Zip.Replace("-", "") : this.Patient.Zip; }
        }

        public string HomePhone
        {
            get { return this.Patient.HomePhone; }
        }

        public string WorkPhone
        {
            get { return this.Patient.WorkPhone; }
        }

        public string CellPhone
        {
            get { return this.Patient.CellPhone; }
        }

        public string Email
        {
            get { return this.Patient.Email; }
        }

        public DateTime? DOB
        {
            get { return this.Patient.DOB; }
        }

        public string Sex
        {
            get { return this.Patient.Sex; }
        }

        /// <summary>
        /// An exact, case-sensitive match on "F". Any other value, including "f" or empty, counts
        /// as not female. The pronoun properties therefore fall back to the male forms unless Sex
        /// is "X".
        /// </summary>
        private bool IsFemale
        {
            get { return this.Sex != null && this.Sex == "F"; }
        }

        public string SSN
        {
            get { return this.Patient.SSN; }
        }

        public string MBI
        {
            get { return this.Patient.MBI; }
        }

        public bool Active
        {
            get { return this.Patient.Active; }
        }

        public int RefSourceID
        {
            get { return this.Patient.RefSourceID; }
        }

        public int ReferringPatID
        {
            get { return this.Patient.ReferringPatID; }
        }

        public int PatientStatusID
        {
            get { return this.Patient.PatientStatusID; }
        }

        public int EmployStatID
        {
            get { return this.Patient.EmployStatID; }
        }

        public int MaritalStatID
        {
            get { return this.Patient.MaritalStatID; }
        }

        public string EmerContact
        {
            get { return this.Patient.EmerContact; }
        }

        public string EmerRelation
        {
            get { return this.Patient.EmerRelation; }
        }

        public string EmerPhone
        {
            get { return this.Patient.EmerPhone; }
        }

        public int Height_inches
        {
            get { return this.Patient.Height_inches; }
        }

        public int Weight_lbs
        {
            get { return this.Patient.Weight_lbs; }
        }

        public int LanguageID
        {
            get { return this.Patient.LanguageID; }
        }

        public DateTime? FirstVisitDate
        {
            get { return this.Patient.FirstVisitDate; }
        }

        public DateTime? LastVisitDate
        {
            get { return this.Patient.LastVisitDate; }
        }

        public bool NPforced
        {
            get { return this.Patient.NPforced; }
        }

        public string WorkExt
        {
            get { return this.Patient.WorkExt; }
        }

        public bool Collections
        {
            get { return this.Patient.Collections; }
        }

        public DateTime? CollectionsDate
        {
            get { return this.Patient.CollectionsDate; }
        }

        public string PIN
        {
            get { return this.Patient.PIN; }
        }

        public bool SendStmt
        {
            get { return this.Patient.SendStmt; }
        }

        public bool AutoPay
        {
            get { return this.Patient.AutoPay; }
        }

        public bool PaperStmt
        {
            get { return this.Patient.PaperStmt; }
        }

        public bool EStmt
        {
            get { return this.Patient.EStmt; }
        }

        /// <summary>
        /// The setter updates the in-memory Patient first and then writes the message to the
        /// database straight away. A failed write is logged and not rethrown, and the in-memory
        /// value keeps the new text.
        /// </summary>
        public string StmtMsg
        {
            get { return this.Patient.StmtMsg;} 
            set
            {
                this.Patient.StmtMsg = value;
                try
                {
                    using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                    {
                        p.UpdateStmtMsg(this.ID, value);
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("PatientData.UpdateStmtMsg", ex);
                }
            }
        }

        public bool EmailRefused
        {
            get { return this.Patient.EmailRefused; }
        }

        public DateTime? EmailRefusedDate
        {
            get { return this.Patient.EmailRefusedDate; }
        }

        public string EmailRefusedUser
        {
            get { return this.Patient.EmailRefusedUser; }
        }

        public DateTime? InactiveDate
        {
            get { return this.Patient.InactiveDate; }
        }

        public string Memo
        {
            get { return this.Patient.Memo; }
        }

        public string Attorney
        {
            get { return this.Patient.Attorney; }
        }

        public string FamilyDr
        {
            get { return this.Patient.FamilyDr; }
        }

        public bool Medicare
        {
            get { return this.Patient.Medicare; }
        }

        public bool Medicaid
        {
            get { return this.Patient.Medicaid; }
        }

        public DateTime EntryDate
        {
            get { return this.Patient.EntryDate; }
        }

        public string Title
        {
            get { return this.Patient.Title; }  
        }

        /// <summary>
        /// Three cases. With no title, the result is "First Last". "Miss" is used as written,
        /// giving "Miss Smith". Any other title gets a period appended unless it already ends with
        /// one, so "Mr" and "Mr." both give "Mr. Smith". Title.Length throws if Title is null.
        /// </summary>
        public string TitleLast
        {
            get { return this.Title.Length == 0 ? this.FirstName.TitleCase() + " " + this.LastName.TitleCase() :
                this.Title == "Miss" ? this.Title + " " + this.LastName.TitleCase() : 
                $"{this.Title}{((this.Title.EndsWith(".")) ? "" : ".")} {this.LastName.TitleCase()}"; }
        }

        /// <summary>
        /// "X" selects the plural forms; otherwise IsFemale decides. Any value other than "F" or
        /// "X", including an empty one, yields the male forms, and the same rule applies to hisher,
        /// heshe and HeShe.
        /// </summary>
        public string himher
        {
            get { 
                return this.Sex == "X" ? "them" :
                    this.IsFemale ? "her" : "him";   
            }
        }

        public string hisher
        {
            get
            {
                return this.Sex == "X" ? "their" :
                    this.IsFemale ? "her" : "his";
            }
        }

        public string heshe
        {
            get
            {
                return this.Sex == "X" ? "they" :
                    this.IsFemale ? "she" : "he";
            }
        }

        /// <summary>
        /// The capitalized form, for a pronoun that opens a sentence. FormatText puts a period and
        /// two spaces in front of it. FormatHtml uses it through CapHeShe when a placeholder
        /// follows a sentence end.
        /// </summary>
        private string HeShe
        {
            get
            {
                return this.Sex == "X" ? "They" :
                    this.IsFemale ? "She" : "He";
            }
        }

        public string CapHeShe
        {
            get { return this.HeShe; }
        }

        /// <summary>
        /// Performs plain string substitution over two token styles, XXXnameXXX and [name], and
        /// also replaces the literal, case-sensitive phrase "The patient" with TitleLast. Both
        /// PatientFirstName tokens map to TitleLast, not to FirstName. The HeShe tokens insert ".
        /// " before the capitalized pronoun. For a female patient, "Pain noted XXXHeSheXXX reports
        /// relief" becomes "Pain noted.  She reports relief". Each Replace scans the whole string,
        /// so a token appearing several times is replaced everywhere.
        /// </summary>
        public string FormatText(string input)
        {
            input = input.Replace("The patient", this.TitleLast);
            input = input.Replace("XXXTitleLastXXX", this.TitleLast);

            input = input.Replace("XXXhimherXXX", this.himher).Replace("XXXPatientFirstNameXXX", this.TitleLast).Replace("XXXhisherXXX", this.hisher).Replace("XXXhesheXXX", this.heshe);
            input = input.Replace("XXXHeSheXXX", ".  " + this.HeShe);

            input = input.Replace("[TitleLast]", this.TitleLast);

            input = input.Replace("[himher]", this.himher).Replace("[PatientFirstName]", this.TitleLast).Replace("[hisher]", this.hisher).Replace("[heshe]", this.heshe);
            input = input.Replace("[HeShe]", ".  " + this.HeShe);

            return input;
        }

        /// <summary>
        /// Fills placeholder anchors in an HTML note. The text first passes through FormatText.
        /// Each &lt;a&gt; element is then resolved to a placeholder type and filled either from
        /// patient and case data or, when showPrompts is true, from a dialog. result.Value is set
        /// true up front when prompts are off or HasPrompts finds none from position start.
        /// Otherwise it becomes true once any dialog supplies a value. result.Data receives the
        /// rebuilt HTML.
        /// </summary>
        public Saved FormatHtml(string input, bool showPrompts, int patientCaseId, int start = 0)
        {
            var result = new Saved();
            if (!showPrompts)
            {
                result.Value = true;
            }
            else if (!input.HasPrompts(start))
            {
                result.Value = true;
            }
    
            // FormatText runs on the raw markup before parsing, so tokens inside tag attributes
            // are replaced as well as those in visible text.
            input = this.FormatText(input);
            SoftCircuits.HtmlMonkey.HtmlDocument doc = SoftCircuits.HtmlMonkey.HtmlDocument.FromHtml(input);
            List<CustomTextPlaceholderValue> ph_values = new List<CustomTextPlaceholderValue>();
            Complaint comp = null;
            List<PatientCaseDiag> diagList = new List<PatientCaseDiag>();
            List<CodeAndValue> replacements = new List<CodeAndValue>();
            // Case data is fetched only for a positive case id. comp becomes the first entry of
            // GetProblemList(patientCaseId, false), and diagList gets the list returned with its
            // second argument true. With no case, the complaint, severity, frequency, Aggs,
            // improvement and diagnosis placeholders keep their current text.
            if (patientCaseId > 0)
            {
                using (ProblemBp pb = new ProblemBp(this.TheUser.ConnectionString))
                {
                    var problems = pb.GetProblemList(patientCaseId, false);
                    if (problems.Count > 0) { comp = problems[0]; }
                }
                using (DiagBp d = new DiagBp(this.TheUser.ConnectionString))
                {
                    diagList.AddRange(d.GetPatientCaseDiagList(patientCaseId, true));
                }
            }
            // Anchors are visited in document order. continue moves on to the next anchor, while
            // break ends the whole pass, so a cancelled prompt leaves every later placeholder
            // untouched.
            foreach (HtmlElementNode elm in doc.Find("a"))
            {
                if (elm.InnerHtml.Length == 0)
                {
                    continue;
                }

                // When start is positive, only anchors that CheckNodePosition accepts for that
                // offset are processed. The offset is checked against input after FormatText has
                // rewritten it, whereas HasPrompts at the top looked at the text as passed in.
                if (start > 0 && !NorroTra.Extensions.CheckNodePosition(input, start, elm))
                {
                    continue;
                }

                // The link id comes in three forms. A negative number names a built-in placeholder
                // type directly, so "-3" means PhType 3, described by GetPlaceholderType(3). A
                // non-negative number names one of the location's note-module placeholders. Text
                // beginning with "m" names a micro-note placeholder. Any other non-numeric link is
                // skipped.
                string link = elm.GetIdFromLink();
                int id = 0;
                if (link.IsNumeric()) { id = Convert.ToInt32(link); }
                PhType pType;
                MergeField mf;
                if (id < 0)
                {
                    pType = (PhType)(-id);
                    mf = new MergeField { PlaceholderTypeID = -id, Description = NorroTra.Constants.GetPlaceholderType(-id) };
                }
                else
                {
                    if (link.IsNumeric())
                    {
                        id = Convert.ToInt32(link);
                        mf = new MergeField(this.MyLoc.GetNoteModulePlaceholder(id));
                    }
                    else
                    {
                        if (!link.StartsWith("m")) { continue; }
                        // Replace strips every "m", so "m12" gives 12. A link such as "m1x" makes
                        // Convert.ToInt32 throw, and nothing in this method catches it.
                        id = Convert.ToInt32(link.Replace("m", ""));
                        mf = new MergeField(this.MyLoc.GetMicroNotePlaceholder(id));
                    }
                    // When the lookup returns an ID of 0, the anchor is skipped without change.
                    if (mf.ID == 0) { continue; }
                    pType = (PhType)mf.PlaceholderTypeID;
                    // For looked-up placeholders, the option list is emptied and then refilled
                    // from the JSON in mf.Values when that is present, so a select prompt offers
                    // only that placeholder's own options. Built-in placeholders with a negative
                    // id skip this block and keep the list left by the anchor before them.
                    if (ph_values == null) { ph_values = new List<CustomTextPlaceholderValue>(); }
                    else
                    {
                        ph_values.Clear();
                    }
                    if (mf.Values.Length > 0)
                    {
                        ph_values = mf.Values.CreateFromJsonString<List<CustomTextPlaceholderValue>>();
                    }
                }
                // Decides whether a he/she placeholder starts a sentence. That is true when the
                // anchor has no previous node, when the previous node is exactly one tab, or when
                // its trimmed text ends with a period. "Exam done. " before the anchor therefore
                // yields She, and "noted that " yields she.
                var end_sentence = false;
                if (elm.PrevNode == null)
                {
                    end_sentence = true;
                }
                else
                {
                    if (elm.PrevNode.InnerHtml == "\t")
                    {
                        end_sentence = true;
                    }
                    else
                    {
                        if (elm.PrevNode.InnerHtml.Trim().EndsWith("."))
                        {
                            end_sentence = true;
                        }
                    }
                }
                // These types need no input and are filled silently. Each filled anchor records
                // its outer HTML, already holding the new text, together with that plain text in
                // replacements. At the end this strips the anchor tag and leaves only the text.
                // Prompted values further down are not recorded, so those anchors stay links with
                // new text.
                if (pType == PhType.PatientFullName)
                {
                    // The full-name placeholder is filled only while its text still equals the
                    // placeholder description. An anchor that was filled earlier or edited by hand
                    // keeps its text.
                    if (elm.InnerHtml == mf.Description)
                    {
                        elm.InnerHtml = this.NiceName;
                        replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                    }
                }
                else
                {
                    if (pType == PhType.PatientTitleLast)
                    {
                        elm.InnerHtml = this.TitleLast;
                        replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                    }
                    else
                    {
                        if (pType == PhType.PatientHeShe)
                        {
                            if (end_sentence)
                            {
                                elm.InnerHtml = this.CapHeShe;
                            }
                            else
                            {
                                elm.InnerHtml = heshe;
                            }
                            replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                        }
                        else
                        {
                            if (pType == PhType.PatientHisHer)
                            {
                                elm.InnerHtml = this.hisher;
                                replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                            }
                            else
                            {
                                if (pType == PhType.PrimaryComplaint)
                                {
                                    if (comp != null)
                                    {
                                        elm.InnerHtml = comp.Location;
                                        replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                                    }
                                }
                                else
                                {
                                    // Severity and PercImproved are filled only when above -1. A
                                    // severity of 7 renders as "7/10 (10/10 being the most
                                    // severe)".
                                    if (pType == PhType.PrimaryComplaintVAS)
                                    {
                                        if (comp != null && comp.CurrentSeverity > -1)
                                        {
                                            elm.InnerHtml = $"{comp.CurrentSeverity}/10 (10/10 being the most severe)";
                                            replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                                        }
                                    }
                                    else
                                    {
                                        if (pType == PhType.PrimaryComplaintFreq)
                                        {
                                            if (comp != null && comp.Frequency.Length > 0)
                                            {
                                                elm.InnerHtml = comp.Frequency;
                                                replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                                            }
                                        }
                                        else
                                        {
                                            if (pType == PhType.PrimaryComplaintAggs)
                                            {
                                                if (comp != null && comp.Aggs.Length > 0)
                                                {
                                                    elm.InnerHtml = comp.Aggs;
                                                    replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                                                }
                                            }
                                            else
                                            {
                                                if (pType == PhType.Improvement)
                                                {
                                                    // A PercImproved of 50 renders as "50% (", followed
                                                    // by whatever GetPercImprovedDesc returns for 50,
                                                    // followed by ")".
                                                    if (comp != null && comp.PercImproved > -1)
                                                    {
                                                        elm.InnerHtml = $"{comp.PercImproved}% ({NorroTra.Constants.GetPercImprovedDesc(comp.PercImproved)})";
                                                        replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                                                    }
                                                }
                                                else
                                                {
                                                    if (pType == PhType.Diagnosis)
                                                    {
                                                        // Diagnoses are joined in list order as "(code)
                                                        // description", separated by ", ". Two entries give
                                                        // "(C1) First, (C2) Second".
                                                        if (diagList.Count > 0)
                                                        {
                                                            var diagnosis = "";
                                                            foreach (PatientCaseDiag pcd in diagList)
                                                            {
                                                                diagnosis += (diagnosis.Length > 0 ? ", " : "") + "(" + pcd.Code + ") " + pcd.Description;
                                                            }
                                                            elm.InnerHtml = diagnosis;
                                                            replacements.AddValue(elm.OuterHtml, elm.InnerHtml);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Date, Minutes and Days are plain ifs rather than
                                                        // else branches. Each of their blocks ends the
                                                        // iteration with continue or break on every path, so
                                                        // at most one of them runs. With prompts off, each
                                                        // simply moves on. A failed or cancelled prompt ends
                                                        // the whole pass, while an accepted one sets
                                                        // result.Value and continues.
                                                        if (pType == PhType.Date)
                                                        {
                                                            if (!showPrompts) { continue; }
                                                            this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                            // GetDate receives the description and the prompt
                                                            // text. A successful result that carries no date is
                                                            // handled like a cancel, so the pass ends.
                                                            var result_date = mf.Description.GetDate(mf.Prompt);
                                                            if (result_date.Success)
                                                            {
                                                                if (result_date.Date != null)
                                                                {
                                                                    elm.InnerHtml = result_date.Date.Value.NiceDate();
                                                                    result.Value = true;
                                                                    this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                    continue;
                                                                }
                                                            }
                                                            this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                            break;
                                                        }
                                                        if (pType == PhType.Minutes)
                                                        {
                                                            if (!showPrompts) { continue; }
                                                            this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                            // GetNumeric's value is cast to int, so any fraction
                                                            // is truncated toward zero (2.7 becomes 2), and the
                                                            // number is then passed to Pluralize with the unit
                                                            // word.
                                                            var result_num = mf.Description.GetNumeric(mf.Prompt, "", false, true);
                                                            if (result_num.Success)
                                                            {
                                                                int value = (int)result_num.Value;
                                                                elm.InnerHtml = value.Pluralize("minute");
                                                                result.Value = true;
                                                                this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                continue;
                                                            }
                                                            this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                            break;
                                                        }
                                                        if (pType == PhType.Days)
                                                        {
                                                            if (!showPrompts) { continue; }
                                                            this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                            var result_num = mf.Description.GetNumeric(mf.Prompt, "", false, true);
                                                            if (result_num.Success)
                                                            {
                                                                int value = (int)result_num.Value;
                                                                elm.InnerHtml = value.Pluralize("day");
                                                                result.Value = true;
                                                                this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                continue;
                                                            }
                                                            this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                            break;
                                                        }

                                                        // Vertebrae heads the remaining else-if chain. The
                                                        // segment picker is hosted in a ControlForm with its
                                                        // top panel hidden, and LoadValues receives the
                                                        // placeholder prompt. The picker's Values string
                                                        // replaces the anchor text only if Saved is set once
                                                        // the modal dialog closes.
                                                        if (pType == PhType.Vertebrae)
                                                        {
                                                            if (showPrompts)
                                                            {
                                                                this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                using (var cf = new ControlForm())
                                                                {
                                                                    cf.TopPanelVisible = false;

                                                                    using (SpinalSegments ss = new SpinalSegments())
                                                                    {
                                                                        cf.InitializeForm(ss, mf.Description);
                                                                        ss.LoadValues(mf.Prompt, "");
                                                                        cf.ShowDialog();
                                                                        if (ss.Saved)
                                                                        {
                                                                            elm.InnerHtml = ss.Values;
                                                                            result.Value = true;
                                                                            this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                            continue;
                                                                        }
                                                                        this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The region picker is initialised with the literal
                                                            // "Modalities", the patient's Sex and the anchor's
                                                            // current text. Its Value replaces the anchor text
                                                            // only when Saved is set after the dialog.
                                                            if (pType == PhType.BodyRegions)
                                                            {
                                                                if (showPrompts)
                                                                {
                                                                    this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                    using (var cf = new ControlForm())
                                                                    {
                                                                        cf.TopPanelVisible = false;
                                                                        using (BodyRegionSelectView brsv = new BodyRegionSelectView())
                                                                        {
                                                                            cf.InitializeForm(brsv, mf.Description);
                                                                            brsv.Initialize("Modalities", this.Sex, elm.InnerHtml);
                                                                            cf.ShowDialog();
                                                                            if (brsv.Saved)
                                                                            {
                                                                                elm.InnerHtml = brsv.Value;
                                                                                result.Value = true;
                                                                                this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                                continue;
                                                                            }
                                                                            this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                            break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // This one-item list check behaves like pType ==
                                                                // PhType.Text. GetPhValue receives the anchor's
                                                                // plain text; its Value flag decides whether the
                                                                // answer is accepted, and its Data becomes the new
                                                                // inner HTML.
                                                                if (new List<PhType>() { ZendeTor.PhType.Text }.Contains(pType))
                                                                {
                                                                    if (!showPrompts) { continue; }
                                                                    this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                    var result_text = VisitHelpers.GetPhValue(pType, mf, elm.Text);
                                                                    if (result_text.Value)
                                                                    {
                                                                        elm.InnerHtml = result_text.Data;
                                                                        result.Value = true;
                                                                        this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                        continue;
                                                                    }
                                                                    this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    if (pType.IsSelect())
                                                                    {
                                                                        if (showPrompts)
                                                                        {
                                                                            this.OnHighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                            // ph_values is ordered by Ordinal and shown in a
                                                                            // search dialog; multi-select is enabled only for
                                                                            // MultiSelect. ph_values is empty if no prior
                                                                            // placeholder set it.
                                                                            using (var search = new SearchPresenter(mf.Description, ph_values.OrderBy(x => x.Ordinal).ToList().ObjListToDt<CustomTextPlaceholderValue>(), mf.Prompt, new List<string>() { "Ordinal" },
                                                                                null, false, false, false, pType == PhType.MultiSelect, false, false, 0, elm.InnerHtml, null, true))
                                                                            {
                                                                                search.Start();
                                                                                // For MultiSelect, the RValue of each selected row
                                                                                // is collected and joined by AddCommasWithAnd. A
                                                                                // null SelectedRows moves on to the next anchor,
                                                                                // while a selection with no rows ends the pass.
                                                                                if (pType == PhType.MultiSelect)
                                                                                {
                                                                                    if (search.SelectedRows == null)
                                                                                    {
                                                                                        continue;
                                                                                    }
                                                                                    List<string> rows = new List<string>();
                                                                                    foreach (DataRow row in search.SelectedRows.Rows)
                                                                                    {
                                                                                        rows.Add(row.RValue());
                                                                                    }
                                                                                    if (rows.Count > 0)
                                                                                    {
                                                                                        elm.InnerHtml = rows.AddCommasWithAnd();
                                                                                        result.Value = true;
                                                                                        this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                                        continue;
                                                                                    }
                                                                                    this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                                    break;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // For single selection, having no selected row ends
                                                                                    // the pass; otherwise the row's RValue becomes the
                                                                                    // anchor text.
                                                                                    if (search.SelectedRow == null)
                                                                                    {
                                                                                        this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                                        break;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        elm.InnerHtml = search.SelectedRow.RValue();
                                                                                        result.Value = true;
                                                                                        this.OnUnhighlightElement?.Invoke(this, new TextEventArgs(link));
                                                                                        continue;
                                                                                    }
                                                                                }
                                                                            }
                                                                        }

                                                                        // Reached only when prompts are off, since every
                                                                        // path inside the dialog block continues or breaks.
                                                                        // If the anchor still shows its description and
                                                                        // options exist, the first option in stored order,
                                                                        // not sorted by Ordinal, replaces it. That value
                                                                        // goes through CheckBlank with the current text's
                                                                        // length.
                                                                        if (ph_values.Count > 0 && elm.InnerHtml == mf.Description)
                                                                        {
                                                                            elm.InnerHtml = ph_values[0].Value.CheckBlank(elm.InnerHtml.Length);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The document is serialised before the recorded replacements run. Each replacement is
            // a plain Replace over the whole output, so identical anchor markup elsewhere in the
            // note is unwrapped too.
            var outp = doc.ToHtml();
            foreach (CodeAndValue replacement in replacements)
            {
                outp = outp.Replace(replacement.Code, replacement.Value);
            }

            result.Data = outp;

            return result;
        }

        /// <summary>
        /// Kept in step with the cached cases by LoadCases and SetDefaultCase. GetVisits uses it to
        /// choose which case's visits to load.
        /// </summary>
        public int DefCaseID
        {
            get { return this.Patient.DefCaseID; }
        }

        public int InsCount
        {
            get { return this.Patient.InsCount; }
        }

        /// <summary>
        /// These balance setters touch only the in-memory Patient. LoadPatientStats uses them to
        /// copy fresh totals from PatientStats.
        /// </summary>
        public decimal Credit
        {
            get { return this.Patient.Credit; }
            set { this.Patient.Credit = value; }
        }

        public decimal CurrentBal
        {
            get { return this.Patient.CurrentBal; }
            set { this.Patient.CurrentBal = value; }
        }

        public decimal CurrentPatBal
        {
            get { return this.Patient.CurrentPatBal; }
            set { this.Patient.CurrentPatBal = value; }
        }

        /// <summary>
        /// Goes through GetCases, so the first read can load categories and cases from the
        /// database. Returns 0 when no case is marked default.
        /// </summary>
        public int TreatingProvID
        {
            get
            {
                var pcs = this.GetCases().Where(x => x.IsDefault);
                return pcs.Any() ? pcs.First().TreatProvID : 0;
            }
        }

        /// <summary>
        /// The first read loads the communication authorisation. The result is true only when the
        /// loaded TwoWaySms value is exactly 1.
        /// </summary>
        public bool TwoWaySms
        {
            get { return this.GetCommsAuth().TwoWaySms == 1; }
        }

        /// <summary>
        /// Copies, by reflection, each property of pt whose name matches a settable property of the
        /// current Patient; names are compared and types are not. If SetValue throws on a
        /// mismatched type, the empty catch ends the copy, leaving the properties already copied in
        /// place. A null pt throws at GetType and nothing is copied. With a null Patient the method
        /// returns without doing anything.
        /// </summary>
        public void UpdatePatient(Patient pt)
        {
            if (this.Patient == null)
            {
                return;
            }
            try
            {
                foreach (PropertyInfo propInfo in this.Patient.GetType().GetProperties().Where(x => x.SetMethod != null))
                {
                    foreach (PropertyInfo propInfo2 in pt.GetType().GetProperties())
                    {
                        if (propInfo2.Name == propInfo.Name)
                        {
                            propInfo.SetValue(this.Patient, propInfo2.GetValue(pt));
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Refetches by the current ID and merges the result into the existing Patient, so the
        /// Patient reference is unchanged. While Patient is null, ID reads 0 and the fetch is made
        /// for 0.
        /// </summary>
        public void LoadPatient()
        {
            this.LoadPatient(this.ID);
        }

        /// <summary>
        /// Errors are logged and not rethrown. In that case LastLoad keeps its previous value,
        /// because it is set only after the fetch succeeds.
        /// </summary>
        public void LoadPatient(int ID)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    this.LoadPatient(p.GetPatient(ID));
                }
                this.LastLoad = DateTime.Now;
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.LoadPatient", ex);
            }
        }

        /// <summary>
        /// There are three outcomes. A null fetch leaves everything as it was. The first load
        /// adopts the fetched object. Later loads call Reload on the existing instance instead of
        /// swapping it, so the Patient reference stays the same.
        /// </summary>
        private void LoadPatient(Patient patient)
        {
            if (patient == null)
            {
                return;
            }
            if (this.Patient == null)
            {
                this.Patient = patient;
                return;
            }
            this.Patient.Reload(patient);
        }

        /// <summary>
        /// A missing record is replaced by an empty PatientCommsAuth, so Comms is non-null after a
        /// load that does not throw. GetCommsAuth therefore queries at most once per instance, even
        /// when no record exists.
        /// </summary>
        private void LoadCommsAuth()
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                this.Comms = p.GetCommsAuth(this.PatientID);
            }
            if (this.Comms == null)
            {
                this.Comms = new PatientCommsAuth();
            }
        }

        private PatientCommsAuth GetCommsAuth()
        {
            if (this.Comms == null)
            {
                this.LoadCommsAuth();
            }
            return this.Comms;
        }

        /// <summary>
        /// The cache counts as empty while it is null or its ID is 0. A patient with no vitals gets
        /// an empty Vital here. If that Vital's ID is 0, later calls query the database again.
        /// </summary>
        public Vital GetLastVital()
        {
            if (this.LastVital == null || this.LastVital.ID == 0)
            {
                using (EhrBp e = new EhrBp(this.TheUser.ConnectionString))
                {
                    this.LastVital = e.GetLastVital(this.PatientID);
                }
            }

            if (this.LastVital == null)
            {
                this.LastVital = new Vital();
            }

            return this.LastVital;
        }

        /// <summary>
        /// Loaded once, for the default case only (DefCaseID), with -1 as the second argument.
        /// Changing the default case later does not refresh this list.
        /// </summary>
        public List<VisitAll> GetVisits()
        {
            if (this.Visits == null)
            {
                using(VisitBp v = new VisitBp(this.TheUser.ConnectionString))
                {
                    this.Visits = v.GetVisitList(this.DefCaseID, -1);
                }
            }
            return this.Visits;
        }

        /// <summary>
        /// Fetches only while Patient is null, and the fetch uses PatientID, which reads 0 in that
        /// state.
        /// </summary>
        public Patient GetPatient()
        {
            if (this.Patient == null)
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    this.Patient = p.GetPatient(this.PatientID);
                }
            }

            return this.Patient;
        }

        /// <summary>
        /// Finds a Patient property by case-insensitive name, so "lastname" matches LastName, and
        /// returns its boxed value. It returns null when no property matches.
        /// </summary>
        private object GetFieldValue(string code)
        {
            var info = this.Patient.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
            if (info.Any()) { return info.First().GetValue(this.Patient); }
            return null;
        }

        /// <summary>
        /// The same lookup, with the result cast to DateTime?. A matching property of any other
        /// non-null type throws InvalidCastException. UpdateDateField catches that, shows the
        /// message and rethrows it.
        /// </summary>
        private DateTime? GetDateFieldValue(string code)
        {
            var info = this.Patient.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
            if (info.Any()) { return (DateTime?)info.First().GetValue(this.Patient); }
            return null;
        }

        /// <summary>
        /// Writes one column through UpdatePatientField, keyed by location id and patient id, and
        /// then sets the in-memory property of the same case-insensitive name. Returns true only
        /// when the write happened. Errors are shown in a message box and the method returns false.
        /// A null value throws at the comparison. Passing the string "5" for an int property stores
        /// it in the database, but the later local SetValue then throws and ends up in the catch.
        /// </summary>
        public bool UpdateField(string code, object value)
        {
            try
            {
                // Returns false without writing when the value's text is unchanged. An unknown
                // code or a null stored value makes GetFieldValue return null, which never matches
                // the new text, so the write goes ahead.
                if (this.GetFieldValue(code)?.ToString() == value.ToString()) { return false; }

                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientField(MyLoc.ID, this.PatientID, code, value);
                }

                if (this.Patient == null) { this.GetPatient(); }

                var info = this.Patient.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (info.Any()) { info.First().SetValue(this.Patient, value); }
                return true;
            }
            catch (Exception ex)
            {
                NorroTra.Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientData.UpdateField: " + code, ex.Message), "Error Updating Data", true);
            }
            return false;
        }

        /// <summary>
        /// Returns false without a database call when the flag already has the requested value.
        /// Otherwise it records the change with the user's login and sets the local flag only after
        /// that call returns.
        /// </summary>
        public bool UpdateAutoPay(bool value)
        {
            try
            {
                if (this.Patient.AutoPay == value) { return false; }

                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientAutoPay(this.PatientID, value, TheUser.UserLogin);
                }

                this.Patient.AutoPay = value;

                return true;

            }
            catch (Exception ex)
            {
                NorroTra.Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientData.UpdateAutoPay", ex.Message), "Error Updating Data", true);
            }
            return false;
        }

        /// <summary>
        /// A null value is sent as the text "NULL", and a date as its current-culture short date
        /// string, so no time part is stored. The local property still receives the full DateTime.
        /// Unlike UpdateField, failures are shown and then rethrown to the caller.
        /// </summary>
        public void UpdateDateField(string code, DateTime? value)
        {
            try
            {
                if (this.GetDateFieldValue(code) == value) { return; }

                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientField(MyLoc.ID, this.PatientID, code, (value == null ? "NULL" : value.Value.ToShortDateString()));
                }

                if (this.Patient == null) { this.GetPatient(); }

                var info = this.Patient.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (info.Any()) { info.First().SetValue(this.Patient, value); }
            }
            catch (Exception ex)
            {
                NorroTra.Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientData.UpdateDateField: " + code, ex.Message), "Error Updating Data", true);
                throw;
            }
        }

        /// <summary>
        /// Writes with no unchanged check. Any error is shown and rethrown, and the local DOB is
        /// set only after the database call succeeds.
        /// </summary>
        public void UpdateDob(DateTime value)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientDOB(this.PatientID, value);
                }

                if (this.Patient == null) { this.GetPatient(); }

                this.Patient.DOB = value;
            }
            catch (Exception ex)
            {
                NorroTra.Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientData.UpdateDob", ex.Message), "Error Updating Data", true);
                throw;
            }
        }

        /// <summary>
        /// Marks the patient active while passing the current status id unchanged. There is no try
        /// block, so a database error reaches the caller and the local flag is not set.
        /// </summary>
        public void Activate()
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                p.UpdatePatientActive(this.PatientID, true, this.PatientStatusID);
            }
            this.Patient.Active = true;
        }

        /// <summary>
        /// Returns the business object's result as it is and does not change the cached AcctNo. An
        /// exception becomes a Success built from its message.
        /// </summary>
        public Success ChangeAcctNo(string NewAcctNo)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    return p.ChangeAcctNo(this.PatientID, NewAcctNo);
                }
            }
            catch (Exception ex)
            {
                return new Success(ex.Message);
            }
        }

        /// <summary>
        /// Updates every cached case with that id first, then the database, then writes an audit
        /// row with Description against the case id. If the database update throws, the cached
        /// onset has already changed and no audit row is written.
        /// </summary>
        public void ChangeOnsetDate(int PatientCaseID, DateTime? Onset, DateTime? Prev, string Description)
        {
            try
            {
                if (this.PatientCases != null)
                {
                    foreach (IPatientCaseViewModel pc in this.PatientCases)
                    {
                        if (pc.ID == PatientCaseID)
                        {
                            pc.Onset = Onset;
                            pc.PrevOnset = Prev;
                        }
                    }
                }
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientCaseOnset(PatientCaseID, Onset, Prev);
                }
                using (LogBp l = new LogBp(this.TheUser.ConnectionString))
                {
                    l.InsertAuditLog(TheUser.UserLogin, this.PatientID, PatientCaseID, "Update", Description, "paaPatientCase", PatientCaseID.ToString());
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.ChangeOnsetDate");
            }
        }

        /// <summary>
        /// True when the lookup returns any appointment for that date. Errors are logged and the
        /// method returns false.
        /// </summary>
        public bool HasAppt(DateTime date)
        {
            try
            {
                using (ApptBp a = new ApptBp(this.TheUser.ConnectionString))
                {
                    return a.GetPatientAppointment(this.PatientID, date) != null;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.HasAppt", ex);
            }
            return false;
        }

        /// <summary>
        /// The in-memory height and weight change before the write. A failed write is only logged,
        /// so the cached values stay changed either way.
        /// </summary>
        public void UpdateHeightWeight(int Height, int Weight)
        {
            this.Patient.Height_inches = Height;
            this.Patient.Weight_lbs = Weight;

            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientHeightWeight(this.PatientID, Height, Weight);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.UpdateHeightWeight", ex);
            }
        }

        private List<PatientGroup> PatientGroups { get; set; }
        
        /// <summary>
        /// A reload clears the existing list before fetching. If the fetch then fails, the error is
        /// logged and an empty list is returned. Later calls do not retry, because the list is no
        /// longer null.
        /// </summary>
        public List<PatientGroup> GetPatientGroups(bool reload = false)
        {
            if (this.PatientGroups == null || reload)
            {
                if (this.PatientGroups == null) { this.PatientGroups = new List<PatientGroup>(); }
                else
                {
                    this.PatientGroups.Clear(); 
                }
                try
                {
                    using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                    {
                        this.PatientGroups.AddRange(p.GetPatientGroups(this.PatientID));
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("PatientData.GetPatientGroups", ex);
                }
            }
            return this.PatientGroups;
        }

        /// <summary>
        /// Filters the cached groups by type. It loads them on first use but never forces a reload.
        /// </summary>
        public List<PatientGroup> GetPatientGroups(int patientGroupTypeId)
        {
            return this.GetPatientGroups().Where(x => x.PatientGroupTypeID == patientGroupTypeId).ToList();
        }

        /// <summary>
        /// The cache is reloaded only when the insert reports success. An unsuccessful insert
        /// leaves it as it was.
        /// </summary>
        public void InsertPatientGroupPatient(int PatientGroupID, string Description)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (p.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = PatientGroupID, PatientID = this.PatientID, Description = Description }))
                    {
                        this.GetPatientGroups(true);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.InsertPatientGroupPatient", ex);
            }
        }

        /// <summary>
        /// Inserts each id with an empty description and ignores each call's result. The cache is
        /// reloaded once, after all inserts. If one insert throws, the remaining ids are not
        /// inserted and the reload is skipped.
        /// </summary>
        public void InsertPatientGroupPatient(List<int> PatientGroupIDs)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    foreach (int PatientGroupID in PatientGroupIDs)
                    {
                        p.InsertPatientGroupPatient(new PatientGroupPatient { PatientGroupID = PatientGroupID, PatientID = this.PatientID, Description = "" });
                    }
                }
                this.GetPatientGroups(true);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.InsertPatientGroupPatient", ex);
            }
        }

        public void UpdatePatientGroupPatient(int PatientGroupID, string Description)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (p.UpdatePatientGroupPatient(new PatientGroupPatient { PatientGroupID = PatientGroupID, PatientID = this.PatientID, Description = Description }))
                    {
                        this.GetPatientGroups(true);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.UpdatePatientGroupPatient", ex);
            }
        }

        /// <summary>
        /// The membership is identified only by group id and patient id, and the cache reloads only
        /// when the delete reports success.
        /// </summary>
        public void DeletePatientGroupPatient(int PatientGroupID)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (p.DeletePatientGroupPatient(new PatientGroupPatient { PatientGroupID = PatientGroupID, PatientID = this.PatientID }))
                    {
                        this.GetPatientGroups(true);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.DeletePatientGroupPatient", ex);
            }
        }

        /// <summary>
        /// Passes recompile through to the business object, then copies Credit, CurrentBal and
        /// CurrentPatBal onto Patient through the property setters. The balance properties then
        /// match the new stats. A null stats result throws at the first copy.
        /// </summary>
        public void LoadPatientStats(bool recompile = false)
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                this.Stats = p.GetPatientStats(this.PatientID, recompile);
            }
            this.Credit = this.Stats.Credit;
            this.CurrentBal = this.Stats.CurrentBal;
            this.CurrentPatBal = this.Stats.CurrentPatBal;
        }

        /// <summary>
        /// recompile set to true always refetches; otherwise cached stats are reused once loaded.
        /// </summary>
        public PatientStats GetPatientStats(bool recompile = false)
        {
            if (this.Stats == null || recompile) { this.LoadPatientStats(recompile); }
            return this.Stats;
        }


        /// <summary>
        /// Deleted profiles are loaded too, then filtered by processor against the location's
        /// switches. An "OE" profile is kept only when OpenEdgeOn is set, and a "FORTIS" profile
        /// only when FortisOn is set. Profiles with any other processor are dropped. The
        /// comparisons are exact and case-sensitive.
        /// </summary>
        public void LoadPaymentProfiles()
        {
            if (this.PaymentProfiles == null) { this.PaymentProfiles = new List<PaymentProfile>(); }
            else
            {
                this.PaymentProfiles.Clear();
            }
            using (PaymentProfileBp p = new PaymentProfileBp(this.TheUser.ConnectionString))
            {
                foreach(var pp in p.GetPaymentProfileListIncludeDeleted(this.PatientID))
                {
                    if (pp.Processor == "OE" && this.MyLoc.OpenEdgeOn) { PaymentProfiles.Add(pp); }
                    if (pp.Processor == "FORTIS" && this.MyLoc.FortisOn) { PaymentProfiles.Add(pp); }
                }
            }
        }

        /// <summary>
        /// The cache holds deleted profiles as well. Passing false returns a new filtered list.
        /// Passing true returns the cached list itself, so changes made to it affect the cache.
        /// </summary>
        public List<PaymentProfile> GetPaymentProfiles(bool IncludeDeleted)
        {
            if (this.PaymentProfiles == null) { this.LoadPaymentProfiles(); }
            return IncludeDeleted ? this.PaymentProfiles : this.PaymentProfiles.Where(x => x.Deleted == false).ToList();
        }

        public int PaymentProfileCount
        {
            get { return this.GetPaymentProfiles(false).Count; }
        }

        /// <summary>
        /// A returned id of 0 means nothing was inserted, and the cache is left alone. Otherwise
        /// the whole list is reloaded, so the new profile passes through the same processor filter.
        /// </summary>
        public int InsertPaymentProfile(PosTransaction t)
        {
            int pmtProfID;
            using (PaymentProfileBp b = new PaymentProfileBp(this.TheUser.ConnectionString))
            {
                pmtProfID = b.InsertPaymentProfile(this.PatientID, t);
            }
            if (pmtProfID == 0) { return 0; }
            this.LoadPaymentProfiles();
            return pmtProfID;
        }

        /// <summary>
        /// Orders contracts by NextDraftDate, latest first. It keeps every contract that is not
        /// void, plus void ones voided less than 30 days ago by the local clock, so a contract
        /// voided 10 days ago stays and one voided 45 days ago is dropped. A void contract without
        /// a VoidDate throws at .Value. After each rebuild the location receives the new list for
        /// this patient.
        /// </summary>
        public List<WellnessContract> GetWellnessContractList(bool reload = false)
        {
            if (this.WellnessContractList == null || reload)
            {
                using (ContractBp c = new ContractBp(this.TheUser.ConnectionString))
                {
                    var contracts = c.GetWellnessContractsForPatient(this.PatientID).OrderByDescending(x => x.NextDraftDate);
                    if (this.WellnessContractList == null) { this.WellnessContractList = new List<WellnessContract>(); }
                    else { this.WellnessContractList.Clear(); }
                    foreach (WellnessContract c2 in contracts)
                    {
                        if (c2.Void)
                        {
                            if (DateTime.Now.Subtract(c2.VoidDate.Value).TotalDays < 30)
                            {
                                this.WellnessContractList.Add(c2);
                            }
                        }
                        else
                        {
                            this.WellnessContractList.Add(c2);
                        }
                    }
                }
                this.TheUser.Location.RefreshWellnessContracts(this.PatientID, this.WellnessContractList);
            }
            return this.WellnessContractList;
        }

        /// <summary>
        /// Searches the cached list, which already leaves out contracts voided 30 or more days ago,
        /// so their ids return null.
        /// </summary>
        public WellnessContract GetWellnessContract(int ID)
        {
            var run = this.GetWellnessContractList().Where(x => x.ID == ID);
            if (run.Any()) { return run.First(); }
            return null;
        }

        /// <summary>
        /// Returns the first active contract in list order, which is the latest NextDraftDate
        /// first.
        /// </summary>
        public WellnessContract GetActiveWellnessContract()
        {
            var run = this.GetWellnessContractList().Where(x => x.Active);
            if (run.Any()) { return run.First(); }
            return null;
        }

        public bool ActiveWellness()
        {
            return this.GetActiveWellnessContract() != null;
        }

        public bool HasWellnessContract()
        {
            return this.GetWellnessContractList().Count > 0;
        }

        /// <summary>
        /// Also true when the patient has no contracts at all, so it is not simply the opposite of
        /// HasWellnessContract.
        /// </summary>
        public bool AllWellnessExpired()
        {
            return !this.GetWellnessContractList().Where(x => x.Active).Any();
        }

        /// <summary>
        /// Applies the same rules as the wellness list, except that contracts flagged Deleted are
        /// dropped before the void check.
        /// </summary>
        public List<BalanceContract> GetBalanceContractList(bool reload = false)
        {
            if (this.BalanceContractList == null || reload)
            {
                using (ContractBp c = new ContractBp(this.TheUser.ConnectionString))
                {
                    var contracts = c.GetBalanceContractsForPatient(this.PatientID).OrderByDescending(x => x.NextDraftDate);
                    if (this.BalanceContractList == null) { this.BalanceContractList = new List<BalanceContract>(); }
                    else { this.BalanceContractList.Clear(); }
                    foreach (BalanceContract c2 in contracts.Where(x => x.Deleted == false))
                    {
                        if (c2.Void)
                        {
                            if (DateTime.Now.Subtract(c2.VoidDate.Value).TotalDays < 30)
                            {
                                this.BalanceContractList.Add(c2);
                            }
                        }
                        else
                        {
                            this.BalanceContractList.Add(c2);
                        }
                    }
                }
                this.TheUser.Location.RefreshBalanceContracts(this.PatientID, this.BalanceContractList);
            }
            return this.BalanceContractList;
        }

        public BalanceContract GetBalanceContract(int ID)
        {
            var run = this.GetBalanceContractList().Where(x => x.ID == ID);
            if (run.Any()) { return run.First(); }
            return null;
        }

        public bool HasBalanceContract()
        {
            return this.GetBalanceContractList().Count > 0;
        }

        /// <summary>
        /// Takes the first membership the location returns for the patient, passing true as the
        /// second argument. When there is none, an empty Membership is cached, and HasMembership
        /// then depends on its ID being above 0.
        /// </summary>
        public Membership GetMembership(bool reload = false)
        {
            if (reload || this.Membership == null)
            {
                var memberships = this.MyLoc.GetMembership(this.PatientID, true);
                if (memberships.Count > 0)
                {
                    this.Membership = memberships[0];
                }
                else
                {
                    this.Membership = new Membership();
                }
            }
            return this.Membership;
        }

        /// <summary>
        /// Checks the location's Memberships switch first. When it is off, &amp;&amp;
        /// short-circuits and no membership lookup happens.
        /// </summary>
        public bool HasMembership()
        {
            return this.MyLoc.Memberships && this.GetMembership().ID > 0;
        }

        /// <summary>
        /// Lists each non-deleted saved profile first, paired with PatCcMethodID and labelled
        /// "&lt;method&gt; ***1234" from the last four characters of the account number. One entry
        /// per POS method follows, with profile id 0 and the method's code.
        /// </summary>
        public List<PaymentMethod> GetContractPaymentMethodListActive(int PatCcMethodID, List<PmtMethod> PmtMethodListForPos)
        {
            var pms = new List<PaymentMethod>();
            foreach (PaymentProfile pp in this.GetPaymentProfiles(false))
            {
                pms.Add(new PaymentMethod(pp.ID, PatCcMethodID, $"{pp.PaymentMethod} ***{pp.AccountNo.Right(4)}"));
            }
            foreach (PmtMethod pm in PmtMethodListForPos)
            {
                pms.Add(new PaymentMethod(0, pm.ID, pm.Code));
            }
            return pms;
        }

        /// <summary>
        /// Includes deleted profiles. It also adds the profiles, deleted ones included, of other
        /// patients whose wellness contracts appear in this patient's list, fetched once per such
        /// contract. A holder of two of those contracts contributes their profiles twice.
        /// </summary>
        public List<PaymentMethod> GetContractPaymentMethodListAll(int PatCcMethodID, List<PmtMethod> PmtMethodListForPos)
        {
            var pms = new List<PaymentMethod>();
            foreach (PaymentProfile pp in this.GetPaymentProfiles(true))
            {
                pms.Add(new PaymentMethod(pp.ID, PatCcMethodID, string.Format("{0} ***{1}", pp.PaymentMethod, pp.AccountNo.Right(4))));
            }
            foreach (var c in this.GetWellnessContractList().Where(x => x.PatientID != this.PatientID))    // Other contracts with another patientID
            {
                using (PaymentProfileBp p = new PaymentProfileBp(this.TheUser.ConnectionString))
                {
                    foreach (PaymentProfile p2 in p.GetPaymentProfileListIncludeDeleted(c.PatientID))
                    {
                        pms.Add(new PaymentMethod(p2.ID, PatCcMethodID, $"{p2.PaymentMethod} ***{p2.AccountNo.Right(4)}"));
                    }
                }
            }
            foreach (PmtMethod pm in PmtMethodListForPos)
            {
                pms.Add(new PaymentMethod(0, pm.ID, pm.Code));
            }
            return pms;
        }

        /// <summary>
        /// Rebuilds the case list in place. It then copies the id of the first default case onto
        /// Patient.DefCaseID and attaches each case's category through GetFinCat, which may itself
        /// load or reload categories. With no default case, DefCaseID keeps its previous value.
        /// </summary>
        public void LoadCases()
        {
            if (this.PatientCases == null) { this.PatientCases = new List<IPatientCaseViewModel>(); }
            else
            {
                this.PatientCases.Clear();
            }
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                foreach (PatientCase pc in p.GetPatientCaseList(this.PatientID))
                {
                    this.PatientCases.Add(new PatientCaseViewModel(pc));
                }
            }

            var pcs = this.PatientCases.Where(x => x.IsDefault);
            if (pcs.Any())
            {
                this.Patient.DefCaseID = pcs.First().ID;
            }

            foreach (IPatientCaseViewModel pCase in this.PatientCases)
            {
                pCase.PatientFinCat = this.GetFinCat(pCase.PatientFinCatID);
            }
        }

        public bool CasesLoaded
        {
            get { return this.PatientCases != null; }
        }

        /// <summary>
        /// Categories are loaded before cases so that LoadCases can attach them. The method returns
        /// a new list, ordered default first, then active before inactive, then newest EntryDate
        /// first. Adding to or removing from the returned list leaves the cache unchanged.
        /// </summary>
        public List<IPatientCaseViewModel> GetCases()
        {
            if (this.PatientFinCats == null) { this.LoadFinCats(); }

            if (this.PatientCases == null) { 
                LoadCases(); 
            }

            return this.PatientCases.OrderByDescending(x => x.IsDefault).ThenByDescending(x => x.Active).ThenByDescending(x => x.EntryDate).ToList();
        }

        public IPatientCaseViewModel GetDefaultCase()
        {
            var pcs = this.GetCases().Where(x => x.IsDefault);
            if (pcs.Any()) { return pcs.First(); }
            return null;
        }

        /// <summary>
        /// Changes memory only: it sets DefCaseID, and IsDefault on each cached case becomes true
        /// exactly when its ID equals id. UpdateDefaultCase is the member that writes the default
        /// to the database.
        /// </summary>
        public void SetDefaultCase(int id)
        {
            this.Patient.DefCaseID = id;
            if (this.PatientCases != null)
            {
                foreach (var c in this.PatientCases)
                {
                    c.IsDefault = c.ID == id;
                }
            }
        }

        /// <summary>
        /// Joins the descriptions of the cases that are found with " / ", following the order of
        /// ids, and skips unknown ids. With 99 not a case, [3, 99, 5] gives "desc3 / desc5".
        /// </summary>
        public string GetCaseDescriptions(List<int> ids)
        {
            if (ids.Count == 0) { return ""; }
            var result = "";
            foreach (var id in ids)
            {
                var pc = this.GetCase(id);
                if (pc != null)
                {
                    result += (result.Length > 0 ? " / " : "") + pc.CaseDesc;
                }
            }
            return result;
        }

        /// <summary>
        /// Attaches the financial category on demand if the case lacks one. GetFinCat may reload
        /// all categories to find it.
        /// </summary>
        public IPatientCaseViewModel GetCase(int ID)
        {
            var pcs = this.GetCases().Where(x => x.ID == ID);
            if (pcs.Any()) 
            {
                if (pcs.First().PatientFinCat == null)
                {
                    pcs.First().PatientFinCat = this.GetFinCat(pcs.First().PatientFinCatID);
                }
                return pcs.First(); 
            }
            return null;
        }

        /// <summary>
        /// Returns the rendering provider of the first default case, or 0 when no case is marked
        /// default.
        /// </summary>
        public int GetRendProvID()
        {
            return this.GetCases().FirstOrDefault(x => x.IsDefault)?.RendProvID ?? 0;
        }

        public bool HasCase()
        {
            return this.GetCases().Count > 0;
        }

        /// <summary>
        /// Returns null when the case type is unknown or the insert returns id 0. The new case is
        /// read back from the database and appended to the cached list. If it is the default, the
        /// other cached cases lose their flag. Add is called on the cache directly, so cases must
        /// be loaded first, through GetCases or LoadCases.
        /// </summary>
        public IPatientCaseViewModel CreatePatientCase(int CaseTypeID, string Description, bool IsDefault, int PatientFinCatID, int RefSourceID, int ReferringPatID)
        {
            try
            {
                using (SettingsBp s = new SettingsBp(this.TheUser.ConnectionString))
                {
                    CaseType ct = s.GetCaseType(CaseTypeID);
                    if (ct == null)
                    {
                        return null;
                    }
                    using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                    {
                        int newCaseId = p.InsertPatientCase(this.PatientID, ct, Description, PatientFinCatID, RefSourceID, ReferringPatID, IsDefault);
                        if (newCaseId == 0)
                        {
                            return null;
                        }
                        PatientCaseViewModel pCase = new PatientCaseViewModel(p.GetPatientCase(newCaseId));
                        this.PatientCases.Add(pCase);
                        if (IsDefault)
                        {
                            foreach(var c in this.PatientCases.Where(x => x.ID != newCaseId))
                            {
                                c.IsDefault = false;
                            }
                        }
                        // GetCase returns the cached instance just added, with its financial
                        // category attached.
                        return this.GetCase(newCaseId);
                    }
                }
            }
            catch (Exception e)
            {
                e.DisplayEx("PatientData.CreatePatientCase");
            }
            return null;
        }

        /// <summary>
        /// Stores the id returned by the insert back on c and attaches c's category. c is appended
        /// to the cache only if cases are already loaded; otherwise a later load picks the case up
        /// from the database.
        /// </summary>
        public int InsertPatientCase(IPatientCaseViewModel c)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    c.ID = p.InsertPatientCase(this.PatientID, c.CaseTypeID, c.RendProvID, c.ReferProvID, c.TreatProvID, c.NOCID, c.PatientFinCatID, c.RefSourceID, c.ReferringPatID,
                        c.Onset, c.Initial, c.ManifestDate, c.LastXrayDate, c.LastExamDate, c.PrevOnset, c.Active, c.IsDefault, c.NoReExamRequired, c.IsPregnant, c.Description);
                }
                c.PatientFinCat = this.GetFinCat(c.PatientFinCatID);
                if (this.PatientCases != null) { this.PatientCases.Add(c); }
                return c.ID;
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.InsertPatientCase");
            }
            return 0;
        }

        /// <summary>
        /// Writes the case, then replaces the cached entry: the first case with the same id is
        /// removed and c is appended. Cache order changes, but GetCases sorts anyway. Expects
        /// PatientCases to be loaded.
        /// </summary>
        public void UpdatePatientCase(IPatientCaseViewModel c)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientCase(c.ID, c.Description, c.CaseTypeID, c.Active, c.IsDefault, c.RendProvID, c.ReferProvID, c.TreatProvID, c.Onset, c.Initial, c.ManifestDate, c.LastXrayDate, 
                        c.LastExamDate, c.NOCID, c.PatientFinCatID, c.PrevOnset, c.NoReExamRequired, c.IsPregnant, c.RefSourceID, c.ReferringPatID);
                }
                foreach (var c2 in this.PatientCases)
                {
                    if (c2.ID == c.ID)
                    {
                        // The break right after Remove is required, because continuing to
                        // enumerate a List<T> after changing it throws InvalidOperationException.
                        this.PatientCases.Remove(c2);
                        break;
                    }
                }
                this.PatientCases.Add(c);
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdatePatientCase");
            }
        }


        /// <summary>
        /// Writes first and updates the cached flags only when the database reports success. Unlike
        /// SetDefaultCase, this method does not touch Patient.DefCaseID.
        /// </summary>
        public void UpdateDefaultCase(int ID)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (p.UpdatePatientCaseDefault(ID, this.TheUser.UserLogin))
                    {
                        if (this.PatientCases == null) { return; }
                        foreach (var c in this.PatientCases)
                        {
                            c.IsDefault = c.ID == ID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdateDefaultCase");
            }
        }

        /// <summary>
        /// Does the same work as UpdatePatientCase, except that the cache is updated even after the
        /// database write throws (the error is shown first), and a null cache is tolerated.
        /// </summary>
        public void UpdateCase(IPatientCaseViewModel pcase)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientCase(pcase.ID, pcase.Description, pcase.CaseTypeID, pcase.Active, pcase.IsDefault, pcase.RendProvID, pcase.ReferProvID, pcase.TreatProvID, pcase.Onset, pcase.Initial
                        , pcase.ManifestDate, pcase.LastXrayDate, pcase.LastExamDate, pcase.NOCID, pcase.PatientFinCatID, pcase.PrevOnset, pcase.NoReExamRequired, pcase.IsPregnant, pcase.RefSourceID, pcase.ReferringPatID);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdateCase");
            }
            if (this.PatientCases == null) { return; }
            foreach(var c in PatientCases)
            {
                if (c.ID == pcase.ID)
                {
                    this.PatientCases.Remove(c);
                    break;
                }
            }
            this.PatientCases.Add(pcase);
        }

        /// <summary>
        /// Returns true only when the write succeeds and cases are loaded. In that case every
        /// cached case with that id gets the new category id and its category object.
        /// </summary>
        public bool UpdateCasePatientFinCatID(int PatientCaseID, int PatientFinCatID)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (!p.UpdatePatientCasePatientFinCatID(PatientCaseID, PatientFinCatID))
                    {
                        return false;
                    }
                }
                if (this.PatientCases == null) { return false; }
                foreach(var c in this.PatientCases)
                {
                    if (c.ID == PatientCaseID)
                    {
                        c.PatientFinCatID = PatientFinCatID;
                        c.PatientFinCat = this.GetFinCat(PatientFinCatID);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdateCasePatientFinCatID");
            }
            return false;
        }

        /// <summary>
        /// Caches the id/date pairs returned by GetCaseLastDOS for this patient. A reload clears
        /// and refills the list in place.
        /// </summary>
        public List<IdAndDate> GetCaseLastDos(bool reload = false)
        {
            if (this.CaseLastDos == null || reload)
            {
                if (this.CaseLastDos == null) { this.CaseLastDos = new List<IdAndDate>(); }
                else { this.CaseLastDos.Clear(); }
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    this.CaseLastDos.AddRange(p.GetCaseLastDOS(this.PatientID));
                }
            }
            return this.CaseLastDos;
        }

        /// <summary>
        /// A positive case id returns that case's date, or null if the id is not listed. An id of
        /// zero or below returns the latest date across all entries. A leading null date is
        /// replaced by the next entry's date. So (null, day 5, day 9) gives day 9, and (day 3,
        /// null, day 1) gives day 3.
        /// </summary>
        public DateTime? GetCaseLastDos(int PatientCaseID)
        {
            if (PatientCaseID > 0)
            {
                var run = this.GetCaseLastDos().Where(x => x.ID == PatientCaseID);
                if (run.Any())
                {
                    return run.First().Date;
                }
                return null;
            }

            DateTime? result = null;
            foreach (var c in this.GetCaseLastDos())
            {
                if (result == null) { result = c.Date; }
                else
                {
                    if (c.Date != null)
                    {
                        if (c.Date.Value > result)
                        {
                            result = c.Date;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// On success the whole case list is reloaded from the database rather than edited locally.
        /// An exception becomes a failed Success carrying its message.
        /// </summary>
        public Success MovePatientCase(string UserLogin, int OldId, int NewId)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (!p.MovePatientCase(UserLogin, OldId, NewId))
                    {
                        return new Success(false);
                    }
                }
                this.LoadCases();
                return new Success(true);
            }
            catch (Exception ex)
            {
                return new Success(false, ex.Message);
            }
        }

        /// <summary>
        /// Removes the case from the cache only when the business object reports success. An
        /// exception becomes a failed Success and leaves the cache as it was.
        /// </summary>
        public Success DeletePatientCase(string UserLogin, int ID)
        {
            Success result;
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    result = p.DeletePatientCase(UserLogin, ID);
                }
                if (result.Value && this.PatientCases != null)
                {
                    foreach (var c in this.PatientCases)     
                    {
                        if (c.ID == ID)
                        {
                            this.PatientCases.Remove(c);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result = new Success(false, ex.Message);
            }
            return result;
        }

        public void LoadFinCats()
        {
            if (this.PatientFinCats == null) { this.PatientFinCats = new List<IPatientFinCatViewModel>(); }
            else
            {
                this.PatientFinCats.Clear();
            }
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                foreach (PatientFinCat pfc in p.GetPatientFinCatList(this.PatientID))
                {
                    this.PatientFinCats.Add(new PatientFinCatViewModel(pfc));
                }
            }
        }

        /// <summary>
        /// When ActiveOnly is true, the default, a new filtered list is returned. When it is false,
        /// the cached list itself is returned.
        /// </summary>
        public List<IPatientFinCatViewModel> GetFinCats(bool ActiveOnly = true)
        {
            if (this.PatientFinCats == null)
            {
                this.LoadFinCats();
            }
            if (ActiveOnly)
            {
                return this.PatientFinCats.Where(x => x.Active).ToList();
            }
            return this.PatientFinCats;
        }

        /// <summary>
        /// Puts the category with IncludedID first, even if it is inactive, followed by the other
        /// active categories. With 1 active, 2 inactive and 3 active, IncludedID 2 gives [2, 1, 3],
        /// and IncludedID 9 gives [1, 3].
        /// </summary>
        public List<IPatientFinCatViewModel> GetFinCats(int IncludedID)
        {
            var result = new List<IPatientFinCatViewModel>();
            var inc = this.GetFinCats(false).Where(x => x.ID == IncludedID);
            if (inc.Any()) { result.Add(inc.First()); }
            result.AddRange(this.GetFinCats(true).Where(x => x.ID != IncludedID));
            return result;
        }

        public List<IPatientFinCatViewModel> GetFinCatsByFinCatID(int FinCatID)
        {
            return this.GetFinCats().Where(x => x.FinCatID == FinCatID).ToList();
        }

        /// <summary>
        /// On a miss it reloads all categories from the database and searches once more. An id that
        /// does not exist causes a full reload on every call.
        /// </summary>
        public IPatientFinCatViewModel GetFinCat(int ID)
        {
            var run = this.GetFinCats(false).Where(x => x.ID == ID);
            if (run.Any()) { return run.First(); }
            this.LoadFinCats();
            run = this.GetFinCats(false).Where(x => x.ID == ID);
            if (run.Any()) { return run.First(); }
            return null;
        }

        /// <summary>
        /// An id of 0 returns true with no database call. After a successful delete, the category
        /// leaves the cache and every cached case that used it is pointed at NewID, with its
        /// category looked up through GetFinCat. Returns true once the database delete succeeds,
        /// whether or not the caches were loaded.
        /// </summary>
        public bool DeletePatientFinCat(int ID, int NewID)
        {
            if (ID == 0) { return true; }
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    if (!p.DeletePatientFinCat(ID, NewID))
                    {
                        return false;
                    }
                }

                if (this.PatientFinCats == null) { return true; }

                foreach (var pfc in this.PatientFinCats)
                {
                    if (pfc.ID == ID)
                    {
                        this.PatientFinCats.Remove(pfc);
                        break;
                    }
                }

                if (this.PatientCases == null) { return true; }
                foreach (var c in this.PatientCases)
                {
                    if (c.PatientFinCatID == ID)
                    {
                        c.PatientFinCatID = NewID;
                        c.PatientFinCat = this.GetFinCat(NewID);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ex.DisplayEx("DeletePatientFinCat");
            }

            return false;
        }

        /// <summary>
        /// Returns 0 when the FinCat setting is not found. The category cache is reloaded only when
        /// the new id is positive.
        /// </summary>
        public int CreatePatientFinCat(int FinCatID)
        {
            try
            {
                using (SettingsBp s = new SettingsBp(this.TheUser.ConnectionString))
                {
                    FinCat fc = s.GetFinCat(FinCatID);
                    if (fc == null)
                    {
                        return 0;
                    }
                    using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                    {
                        int newFinCatId = p.InsertPatientFinCat(this.PatientID, fc);
                        if (newFinCatId > 0)
                        {
                            this.LoadFinCats();
                        }
                        return newFinCatId;
                    }
                }
            }
            catch (Exception e)
            {
                e.DisplayEx("PatientData.CreatePatientFinCat");
            }
            return 0;
        }

        /// <summary>
        /// Stores the returned id on pfc. On success the cache is reloaded from the database, so
        /// the cached entry afterwards is a new object rather than pfc.
        /// </summary>
        public int InsertPatientFinCat(IPatientFinCatViewModel pfc)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    pfc.ID = p.InsertPatientFinCat(this.PatientID, pfc.FeeSchedID, pfc.FinCatID, pfc.BillTypeID, pfc.FacilityID, pfc.GuarantorID, pfc.SigSourceID, pfc.AccTypeID, pfc.SOFDate,
                        pfc.EmployRelated, pfc.LegalRep, pfc.AutoForward, pfc.OverrideCarrierBillType, pfc.Description, pfc.AutoAccState, pfc.Dmpo, pfc.DmpoStartDate, pfc.DmpoAutoRenew);
                    if (pfc.ID > 0)
                    {
                        this.LoadFinCats();
                    }
                    return pfc.ID;
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.InsertPatientFinCat");
            }
            return 0;
        }

        /// <summary>
        /// Unlike InsertPatientFinCat, the passed object replaces the cached entry directly, and
        /// break follows Remove for the same enumeration reason. Expects PatientFinCats to be
        /// loaded.
        /// </summary>
        public void UpdatePatientFinCat(IPatientFinCatViewModel pfc)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientFinCat(pfc.ID, pfc.Description, pfc.FeeSchedID, pfc.FinCatID, pfc.BillTypeID, pfc.FacilityID, pfc.GuarantorID, pfc.EmployRelated, pfc.SigSourceID, pfc.SOFDate, pfc.AccTypeID, pfc.AutoAccState,
                        pfc.LegalRep, pfc.AutoForward, pfc.OverrideCarrierBillType);
                    foreach (var pfc2 in this.PatientFinCats)     
                    {
                        if (pfc2.ID == pfc.ID)
                        {
                            this.PatientFinCats.Remove(pfc2);
                            break;
                        }
                    }
                    this.PatientFinCats.Add(pfc);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdatePatientFinCat");
            }
        }

        /// <summary>
        /// Refreshes the insurance list on the category attached to each matching cached case, and
        /// then on the cached category with that id. When those are the same object, it is cleared
        /// and loaded twice with the same list. If cases are not loaded, the method returns before
        /// the category cache is touched.
        /// </summary>
        public void UpdatePatientFinCatIns(int PatientFinCatID, List<PatientFinCatIns> list)
        {
            try
            {
                using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
                {
                    i.UpdatePatientFinCatIns(PatientFinCatID, list);
                }
                if (this.PatientCases == null) { return; }
                foreach (var c in this.PatientCases)     
                {
                    if (c.PatientFinCatID == PatientFinCatID)
                    {
                        c.PatientFinCat.ClearPatientFinCatInsList();
                        c.PatientFinCat.LoadPatientFinCatInsList(list);
                    }
                }
                foreach (var pfc in this.PatientFinCats)     
                {
                    if (pfc.ID == PatientFinCatID)
                    {
                        pfc.ClearPatientFinCatInsList();
                        pfc.LoadPatientFinCatInsList(list);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdatePatientFinCatIns");
            }
        }

        public bool CheckPatientFinCat(int ID)
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    return p.CheckPatientFinCat(ID) > 0;
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.CheckPatientFinCat");
            }
            return false;
        }

        /// <summary>
        /// Uses the Patient's InsCount field, not the insurance list cache.
        /// </summary>
        public bool HasIns
        {
            get { return this.InsCount > 0; }
        }

        /// <summary>
        /// True when any active case has a primary insurance id above 0. The first use can load
        /// categories and cases.
        /// </summary>
        public bool HasCaseIns
        {
            get { return this.GetCases().Any(x => x.Active && x.PriPatientInsID > 0); }
        }

        public void LoadIns()
        {
            if (this.PatientInsList == null) { this.PatientInsList = new List<IPatientInsViewModel>(); }
            else
            {
                this.PatientInsList.Clear();
            }
            using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
            {
                foreach (PatientIns pi in i.GetPatientInsList(this.PatientID))
                {
                    this.PatientInsList.Add(new PatientInsViewModel(pi));
                }
            }
        }

        public List<IPatientInsViewModel> GetInsAll()
        {
            if (this.PatientInsList == null)
            {
                this.LoadIns();
            }
            return this.PatientInsList;
        }

        /// <summary>
        /// Not cached, so every call queries the database. Errors are submitted to Exceptionless
        /// and an empty list is returned.
        /// </summary>
        public List<PatientInsTemp> GetInsTemps()
        {
            try
            {
                using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
                {
                    return i.GetPatientInsTempForPatient(this.PatientID);
                }
            }
            catch (Exception ex)
            {
                ex.ToExceptionless().Submit();
            }
            return new List<PatientInsTemp>();
        }

        public IPatientInsViewModel GetIns(int ID)
        {
            var run = this.GetInsAll().Where(x => x.ID == ID);
            if (run.Any()) { return run.First(); }
            return null;
        }

        /// <summary>
        /// After the carrier changes, the whole insurance list is reloaded, which replaces the
        /// cached view models.
        /// </summary>
        public void UpdatePatientInsCarrierID(int PatientInsID, int CarrierID)
        {
            try
            {
                using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
                {
                    i.UpdatePatientInsCarrierID(PatientInsID, CarrierID);
                }
                this.LoadIns();
            }
            catch (Exception ex)
            {
                ex.DisplayEx("PatientData.UpdatePatientInsCarrierID");
            }
        }

        /// <summary>
        /// If the list was never loaded, it is loaded now from the database, which already includes
        /// the new record. Otherwise a view model for it is appended. Exceptions from the business
        /// object reach the caller.
        /// </summary>
        public PatientIns CreatePatientIns(int CarrierID, string UserLogin)
        {
            PatientIns pi;
            using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
            {
                pi = i.CreatePatientIns(this.PatientID, CarrierID, true, UserLogin);
            }
            if (this.PatientInsList == null) { this.LoadIns(); }
            else
            {
                this.PatientInsList.Add(new PatientInsViewModel(pi));
            }
            return pi;
        }

        /// <summary>
        /// Follows the same cache rule as CreatePatientIns. The new record returned by the business
        /// object is appended, or arrives with a first load.
        /// </summary>
        public PatientIns CopyPatientIns(int ID, DateTime EffDate, string UserLogin)
        {
            PatientIns pi;
            using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
            {
                pi = i.CopyPatientIns(ID, EffDate, UserLogin);
            }
            if (this.PatientInsList == null) { this.LoadIns(); }
            else
            {
                this.PatientInsList.Add(new PatientInsViewModel(pi));
            }
            return pi;
        }

        /// <summary>
        /// Deletes in the database, then calls PatientInsDeleted on each cached category before
        /// removing the record from the insurance list. The break after Remove ends enumeration of
        /// the changed list.
        /// </summary>
        public void DeleteIns(int ID)
        {
            using (InsuranceBp i = new InsuranceBp(this.TheUser.ConnectionString))
            {
                i.DeletePatientIns(ID);
            }

            if (this.PatientFinCats != null)
            {
                foreach (var fc in this.PatientFinCats)
                {
                    fc.PatientInsDeleted(ID);
                }
            }

            if (this.PatientInsList == null) { return; }
            foreach (var ins in this.PatientInsList)
            {
                if (ins.ID == ID)
                {
                    this.PatientInsList.Remove(ins);
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces OpenCredits with the fetched list. On error, the message is logged and the
        /// previous value stays, which is null on first use.
        /// </summary>
        public void LoadOC()
        {
            try
            {
                using (PaymentBp p = new PaymentBp(this.TheUser.ConnectionString))
                {
                    this.OpenCredits = p.GetOpenCredits(this.PatientID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientData.LoadOC", ex);
            }
        }

        public List<PmtBal> GetOpenCredits()
        {
            if (this.OpenCredits == null)
            {
                this.LoadOC();
            }
            return this.OpenCredits;
        }

        /// <summary>
        /// Builds a new DataTable on every call. The values passed to Rows.Add follow the column
        /// order declared above, and PmtCode fills the Code column. Credits are loaded only if no
        /// list is cached yet.
        /// </summary>
        public DataTable GetOC()
        {
            DataTable result = new DataTable();
            result.Columns.Add("PmtID", typeof(int));
            result.Columns.Add("Amount", typeof(decimal));
            result.Columns.Add("Applied", typeof(decimal));
            result.Columns.Add("Credit", typeof(decimal));
            result.Columns.Add("PaymentDate", typeof(DateTime));
            result.Columns.Add("PmtMethodID", typeof(int));
            result.Columns.Add("Code", typeof(string));
            result.Columns.Add("Notes", typeof(string));
            result.Columns.Add("RefNo", typeof(string));
            result.Columns.Add("ContractLock", typeof(bool));
            if (this.OpenCredits == null) { this.LoadOC(); }
            foreach (PmtBal pb in this.OpenCredits)
            {
                result.Rows.Add(pb.PmtID, pb.Amount, pb.Applied, pb.Credit, pb.PaymentDate, pb.PmtMethodID, pb.PmtCode, pb.Notes, pb.RefNo, pb.ContractLock);
            }
            return result;
        }

        public void LoadMarketingCats()
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                this.MarketingCats = p.GetPatientMarketingCat(this.PatientID);
            }
        }

        public List<PatientMarketingCat> GetMarketingCats()
        {
            if (this.MarketingCats == null)
            { 
                this.LoadMarketingCats(); 
            }
            return this.MarketingCats;
        }

        /// <summary>
        /// Writes to the database, then adds to the cache only when that category is not already
        /// there, so repeated inserts do not create local duplicates. Expects MarketingCats to be
        /// loaded through GetMarketingCats.
        /// </summary>
        public void InsertMarketingCat(int ID)
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                p.InsertPatientMarketingCat(this.PatientID, ID);
            }

            if (!this.MarketingCats.Where(x => x.MarketingCatID == ID).Any()) { this.MarketingCats.Add(new PatientMarketingCat(this.PatientID, ID)); }
        }

        /// <summary>
        /// Removes the first cached entry with that category id; break ends enumeration right after
        /// Remove.
        /// </summary>
        public void DeleteMarketingCat(int ID)
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                p.DeletePatientMarketingCat(this.PatientID, ID);
            }
            foreach (var pmc in this.MarketingCats)
            {
                if (pmc.MarketingCatID == ID)
                {
                    this.MarketingCats.Remove(pmc);
                    break;
                }
            }
        }

        /// <summary>
        /// Runs UpdatePatientNEtoFA and then UpdatePatientStats before reloading stats without
        /// recompile. Errors anywhere in that sequence are logged and not rethrown.
        /// </summary>
        public void UpdateStats()
        {
            try
            {
                using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
                {
                    p.UpdatePatientNEtoFA(this.PatientID);
                    p.UpdatePatientStats(this.PatientID);
                }
                this.LoadPatientStats();
            }
            catch (Exception exc)
            {
                Methods.LogError("PatientData.UpdateStats", exc);
            }
        }

        private void LoadSettings()
        {
            if (this.Settings == null) { this.Settings = new List<CodeAndValue>(); }
            else
            {
                this.Settings.Clear();
            }
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                this.Settings.AddRange(p.GetPatientSettings(this.ID));
            }
        }

        /// <summary>
        /// Matches the code exactly and case-sensitively. A missing code returns an empty string,
        /// the same as a stored empty value.
        /// </summary>
        public string GetSetting(string code)
        {
            if (this.Settings == null) { this.LoadSettings(); }

            var run = this.Settings.Where(x => x.Code == code);
            if (run.Any())
            {
                return run.First().Value;
            }

            return "";
        }

        /// <summary>
        /// Writes first, then updates the matching cached entry or appends a new CodeAndValue. If
        /// settings were not loaded yet, they are loaded after the write and already hold the new
        /// value, which the next step sets again.
        /// </summary>
        public void UpdateSetting(string code, string value)
        {
            using (PatientBp p = new PatientBp(this.TheUser.ConnectionString))
            {
                p.UpdatePatientSetting(this.ID, code, value);
            }

            if (this.Settings == null) { this.LoadSettings(); }

            var run = this.Settings.Where(x => x.Code == code);

            if (run.Any())
            {
                run.First().Value = value;return  ;
            }

            this.Settings.Add(new CodeAndValue(code, value));
        }

        public bool HasChecklist
        {
            get { return Patient.HasChecklist; }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Dispose here only sets this flag; no caches or business objects are released. IsDisposed
        /// exposes the flag, and a second Dispose call leaves it set.
        /// </summary>
        private bool disposedValue;
        public bool IsDisposed
        {
            get { return disposedValue; }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
