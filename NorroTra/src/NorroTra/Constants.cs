/*
 * Collects the program's shared fixed values in one static class: setting-key names, markers and
 * tokens for generated documents, clinical and billing code lists, Excel number formats, and small
 * ID-to-description tables. It also holds session-wide state in static properties, above all
 * TheUser. Several members reach through TheUser.Location without a null check, so TheUser has to
 * be assigned before EncryptedPdfStmt, AppImageUrl, BillingTypeList or LoadModalityCodes is read.
 * A few members keep their first result for the rest of the process: the image URL and downloaded
 * images, the aggravators list, both vertebrae lists and the modality codes. Most other list
 * members build a new list on every read. The helper methods at the end convert between letters,
 * numbers, month names, vertebra names and symptom text, and most of them answer unrecognised
 * input with 0, -1 or an empty string rather than throwing.
 */
using ZendeTor;
using NorroTra.Model;
using NorroTra.Properties;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace NorroTra
{
    /// <summary>
    /// Every member is static, so values and cached lists are shared by the whole process. Static
    /// fields that have initialisers, including the resource-backed ones such as Titles, are set
    /// once when the class is first used. The const strings are compiled into every assembly that
    /// reads them, so changing a const value means rebuilding those assemblies as well.
    /// </summary>
    public static class Constants
    {
        #region PUBNUB
        /// <summary>
        /// Each value here is a key name spelled the same as its identifier, not the value it
        /// names. Renaming the identifier leaves the stored key alone, but editing the string
        /// changes the key for every caller.
        /// </summary>
        public const string PnPublishKey = "PnPublishKey";
        public const string PnSubscribeKey = "PnSubscribeKey";
        public const string PubnubApiUrl = "PubnubApiUrl";
        public const string PnChatSubscribeKey = "PnChatSubscribeKey";
        public const string ChatUserId = "ChatUserId";
        public const string PubnubUserId = "PubnubUserId";
        #endregion

        /// <summary>
        /// From here down, most constants whose string equals the identifier are key names in the
        /// same sense. The groups further on that hold spaced text, such as the treatment plan
        /// names, are display or category text instead.
        /// </summary>
        public const string MessageCenterTitle = "MessageCenterTitle";
        /// <summary>
        /// 235929600 = 225 × 1024 × 1024 bytes.
        /// </summary>
        public const long MaxFileSizeInBytes = 235929600; //225 MB file size limit for upload to Box as Attachment
        /// <summary>
        /// These three are key names for URLs, not URLs, so nothing in this class holds an address.
        /// </summary>
        public const string ApexUrl = "ApexUrl";
        public const string CorporateDashboardUrl = "CorporateDashboardUrl";
        public const string CortexUrl = "CortexUrl";
        public const string FortisShowCvv = "FortisShowCvv";
        public const string ApptRequestView = "ApptRequestView";
        public const string EncFormPatientInfo = "EncFormPatientInfo";
        public const string DocConfig = "DocConfig";
        public const string DocFooterConfig = "DocFooterConfig";
        public const string PatientForms = "PatientForms";
        public const string PcpCarePlan = "PcpCarePlan";
        public const string PcpCarePlanIns = "PcpCarePlanIns";
        public const string QuickNote = "QuickNote";
        public const string UseNDC = "UseNDC";
        /// <summary>
        /// Dmpo and the four keys after it share a prefix, and their values must stay spelled
        /// exactly like this.
        /// </summary>
        public const string Dmpo = "Dmpo";
        public const string DmpoList = "DmpoList";
        public const string DmpoLabel = "DmpoLabel";
        public const string DmpoDiscPerc = "DmpoDiscPerc";
        public const string DmpoCapRate = "DmpoCapRate";
        public const string ProductRequest = "ProductRequest";
        public const string ProductRequestAdmin = "ProductRequestAdmin";
        public const string ProductRequestPendingMessage = "ProductRequestPendingMessage";
        public const string NpPhoneRequired = "NpPhoneRequired";
        public const string UsePalpV2 = "UsePalpV2";
        public const string UseOrthoV2 = "UseOrthoV2";
        public const string StoryPrompt = "StoryPrompt";
        public const string PlanPrompt = "PlanPrompt";
        public const string ComplaintShowSubjective = "ComplaintShowSubjective";
        public const string LomLink = "LomLink";
        public const string HideThoracicRom = "HideThoracicRom";
        public const string HidePassiveRom = "HidePassiveRom";
        public const string HideResistedRom = "HideResistedRom";
        public const string EncAlpha = "EncAlpha";
        public const string OnePerAppt = "OnePerAppt";
        public const string ShowFin = "ShowFin";

        /// <summary>
        /// These pairs combine an on/off key with a count key. Stmt_ShowFutureAppts and
        /// Stmt_NumFutureAppts further down have the very same strings, so a lookup cannot tell the
        /// two groups apart by key.
        /// </summary>
        public const string ShowFutureAppts = "ShowFutureAppts";
        public const string NumFutureAppts = "NumFutureAppts";
        public const string ShowPastVisits = "ShowPastVisits";
        public const string NumPastVisits = "NumPastVisits";

        /// <summary>
        /// ShowDiag1 and ShowDiag2 are two separate keys and are not an index into one list.
        /// </summary>
        public const string ShowDiagPointers = "ShowDiagPointers";
        public const string ShowDiag1 = "ShowDiag1";
        public const string ShowDiag2 = "ShowDiag2";
        public const string ViewMemo = "ViewMemo";
        public const string NoteTypes = "NoteTypes";
        public const string ShowCPT = "ShowCPT";
        public const string ShowPrice = "ShowPrice";
        public const string ShowSig = "ShowSig";

        /// <summary>
        /// The remaining keys in this group use the same identifier-equals-value rule. The Online
        /// keys below form one related set, and their values must stay spelled exactly as shown.
        /// </summary>
        public const string CalcLastExam = "CalcLastExam";
        public const string PPM = "PPM";
        public const string Wellness = "Wellness";
        public const string PaymentPlan = "PaymentPlan";
        public const string ProductHistory = "ProductHistory";
        public const string TreatmentPlan = "TreatmentPlan";
        public const string TherapyDetail = "TherapyDetail";
        public const string ClinicalNotes = "ClinicalNotes";
        public const string UseEncFormV2 = "UseEncFormV2";
        public const string OnlineSchedulingSettings = "OnlineSchedulingSettings";
        public const string OnlineNpStaff = "OnlineNpStaff";
        public const string OnlineNpProviders = "OnlineNpProviders";
        public const string OnlineSameDaySched = "OnlineSameDaySched";
        public const string OnlineSameDaySchedHours = "OnlineSameDaySchedHours";
        public const string OnlineAddNpApptsToSched = "OnlineAddNpApptsToSched";
        public const string OnlineAddExistingApptsToSched = "OnlineAddExistingApptsToSched";
        public const string OnlineExistingOverProviders = "OnlineExistingOverProviders";
        public const string OnlineExistingUnderProviders = "OnlineExistingUnderProviders";
        /// <summary>
        /// The threshold keys come in Over and Under pairs, and OnlineVisitCodeNp is the single key
        /// without a pair.
        /// </summary>
        public const string OnlineLastVisitThreshold = "OnlineLastVisitThreshold";
        public const string OnlineVisitCodeThresholdOver = "OnlineVisitCodeThresholdOver";
        public const string OnlineVisitCodeThresholdUnder = "OnlineVisitCodeThresholdUnder";
        public const string OnlineVisitCodeNp = "OnlineVisitCodeNp";
        public const string PatientPortalApptBookingAvailable = "PatientPortalApptBookingAvailable";
        public const string AllowPatientPortalApptBooking = "AllowPatientPortalApptBooking";
        public const string GoogleApiUrl = "GoogleApiUrl";
        /// <summary>
        /// The value is the name of the key and not the key itself. No credential is stored in this
        /// class.
        /// </summary>
        public const string NpaqGoogleApiKey = "NpaqGoogleApiKey";
        public const string NpaqRefreshToken = "NpaqRefreshToken";
        // GHL
        public const string GhlApiUrl = "GhlApiUrl";
        // Referrals
        public const string PatientReferralGroup = "Referral - Patient";
        /// <summary>
        /// Unlike the group names on either side, this value has a space instead of the " - "
        /// separator, so the two spellings are different strings.
        /// </summary>
        public const string PatientReferral = "Patient Referral";
        /// <summary>
        /// PATREF and REFPAT are two distinct codes with the same letters in another order. They
        /// cannot be used in place of each other.
        /// </summary>
        public const string PATREF = "PATREF";
        public const string REFPAT = "REFPAT";
        public const string EmployeeReferralGroup = "Referral - Employee";
        // Modality outcome types
        public const string ExamInitialized = "ExamInitialized";
        /// <summary>
        /// These outcome-type names are compact key strings without spaces, unlike the
        /// treatment-plan text further down.
        /// </summary>
        public const string PercImproved = "PercImproved";
        public const string TreatmentResponse = "TreatmentResponse";
        public const string AfterTreatment = "AfterTreatment";
        public const string Degraded = "Degraded";
        public const string Resolved = "Resolved";
        // Complaint Types
        public const string Qualities = "Qualities";
        /// <summary>
        /// Frequency and the severity names are complaint-type keys. The PainFrequencyList entries
        /// below are display text for choosing a value and are not these keys.
        /// </summary>
        public const string Frequency = "Frequency";
        public const string CurrentSeverity = "CurrentSeverity";
        public const string WorstSeverity = "WorstSeverity";
        public const string AvgSeverity = "AvgSeverity";
        public const string BestSeverity = "BestSeverity";
        // Treatment Plan Categories
        public const string tpGoals = "Goals";
        /// <summary>
        /// The treatment plan category values are display text with spaces and capitals, so they
        /// differ from their identifiers, and any comparison against them depends on that exact
        /// spelling and case.
        /// </summary>
        public const string tpShortTerm = "Short Term Goals";
        public const string tpLongTerm = "Long Term Goals";
        public const string tpComplicating = "Complicating Factors";
        public const string tpMedical = "Medical Necessity";
        public const string tpRestrictions = "Restrictions";
        public const string tpReferrals = "Referrals";
        /// <summary>
        /// Holds the same text as ExerciseGoals further down, which is a mutable static string and
        /// not a const. If either one is changed, the two no longer agree.
        /// </summary>
        public const string tpCatExerciseGoals = "Exercise Goals";
        public const string tpCatNmr = "NMR";
        public const string tpCatNmrGoals = "NMR Goals";
        // Treatment Plan Lists
        public const string PeTiming = "PE Timing";
        /// <summary>
        /// The treatment plan list names below mix spaced text such as "PE Timing" with single
        /// words. The value is what matters, not the identifier.
        /// </summary>
        public const string TpExp = "TP Exp";
        public const string Prognosis = "Prognosis";
        public const string ReferralsExpected = "Referrals Expected";
        public const string ReferralsMade = "Referrals Made";
        public const string Exercises = "Exercises";
        public const string ChiropracticTechniques = "Chiropractic Techniques";
        public const string Modalities = "Modalities";
        public const string RecommendedProducts = "Recommended Products";
        public const string Products = "Products";
        // Treatment Plan Elements
        public const string StageofCare = "Stage of Care";
        /// <summary>
        /// Unlike its neighbours in this group, this value has no spaces and matches its
        /// identifier. It is also the text of the HideThoracicRom key without the prefix.
        /// </summary>
        public const string ThoracicRom = "ThoracicRom";
        public const string Chiropractic = "Chiropractic";
        public const string PhysicalTherapy = "Physical Therapy";
        public const string MedicalCare = "Medical Care";
        public const string HealthBenefitPlanCoverage = "Health Benefit Plan Coverage";
        public const string Medications = "Medications";
        /// <summary>
        /// The last group of elements goes back to compact identifier-style values, so a spaced
        /// form such as "Nutritional Supplements" would be a different string.
        /// </summary>
        public const string NutritionalSupplements = "NutritionalSupplements";
        public const string Surgeries = "Surgeries";
        public const string SignificantPastTrauma = "SignificantPastTrauma";
        public const string PtFelt = "PtFelt";
        public const string TRTwoIncident = "TRTwoIncident";
        public const string AftTreatIncident = "AftTreatIncident";
        // Document Generation
        public const string HtmlDegree = "&#176;"; // html code for degree symbol
        /// <summary>
        /// A numeric HTML character reference for a colon, the same kind of reference that
        /// HtmlDegree uses.
        /// </summary>
        public const string HtmlColon = "&#58;";
        /// <summary>
        /// CSS class names for generated document HTML. CSS class selectors are case-sensitive, so
        /// these values must match the stylesheet's spelling exactly.
        /// </summary>
        public const string css_text = "text";
        public const string css_bold = "bold";
        public const string css_bolder = "bolder";
        public const string css_header = "header";
        public const string css_report = "report";

        /// <summary>
        /// Start and end names come in pairs here and in the groups below. Keep each _Start and
        /// _End pair together when adding or renaming one, because each half alone marks only one
        /// edge.
        /// </summary>
        public const string Procedure_Start = "procedureStart";
        public const string Procedure_End = "procedureEnd";
        
        public const string TherapyLog_StampStart = "therapyStampStart";
        public const string TherapyLog_StampEnd = "therapyStampEnd";

        public const string Signature_Start = "signatureStart";
        public const string Signature_End = "signatureEnd";
        
        public const string Amend_Start = "amendStart";
        public const string Amend_End = "amendEnd";
        /// <summary>
        /// This is the only entry in the marker groups that is display text and not a marker name.
        /// </summary>
        public const string AmendHeader = "Amendments to this Document";

        public const string Goal_Start = "goalStart";
        public const string Goal_End = "goalEnd";
        /// <summary>
        /// Two goal-section names in camelCase, the same style as the marker names above them.
        /// </summary>
        public const string AssessObjGoals = "assessObjGoals";
        public const string AssessAdlGoals = "assessAdlGoals";

        /// <summary>
        /// Marker cell used to find where a note begins in generated HTML.
        /// </summary>
        public const string StartOfNote = "<td colspan=\"2\" padding-top=\"20px\">&nbsp;</td>";

        /// <summary>
        /// Key names for two therapy-log options. TherapyLog_Pending and TherapyLog_Paper below are
        /// sentences shown to the user.
        /// </summary>
        public const string TherapyLog_CollapseAll = "TherapyLog_CollapseAll";
        public const string TherapyLog_AutoLoad = "TherapyLog_AutoLoad";
        public const string TherapyLog_Pending = "This line pending completion of therapy";
        public const string TherapyLog_Paper = "Please see paper therapy log for further details";

        /// <summary>
        /// Font family names passed by name, so the spelling and spaces must match the installed
        /// family.
        /// </summary>
        public const string SigFont = "MV Boli";
        public const string DocFont = "Arial";
        public const string DocSignature = "signature";
        public const string DocTitle = "title";
        public const string DocHeader = "header";
        /// <summary>
        /// Document type names. DocReport carries a version suffix, and DocReportNoHeader is a
        /// separate string, not a flag on it.
        /// </summary>
        public const string DocReport = "Report v2";
        public const string DocReportNoHeader = "Report NoHeader";
        
        /// <summary>
        /// Template tokens wrapped in dollar signs. The token is the whole string including both $
        /// marks, so a template has to contain exactly this text for the token to be found.
        /// </summary>
        public const string Dph_Company = "$COMPANY$";
        public const string Dph_LogoPath = "$LOGOPATH$";
        public const string Dph_PatientName = "$PATIENTNAME$";
        public const string Dph_Title = "$TITLE$";
        public const string Dph_Date = "$DATE$";
        public const string Dph_Amendments = "$AMENDMENTS$";
        public const string Dph_Body = "$BODY$";
        public const string Dph_Signature = "$SIGNATURE$";
        //==============================
        public const string SingleSelect = "SingleSelect";
        /// <summary>
        /// Text forms of the two select kinds that GetPlaceholderTypes lists as IDs 1 and 2. There
        /// they are described with spaces, as "Single Select" and "Multi Select".
        /// </summary>
        public const string MultiSelect = "MultiSelect";
        /// <summary>
        /// Region labels that contain a slash. The whole string, slash included, is the value.
        /// </summary>
        public const string CervicalUpperThoracic = "Cervical/Upper Thoracic";
        public const string LumbarLowerThoracic = "Lumbar/Lower Thoracic";
        public const string Extremity = "Extremity";
        public const string ExtremityExam = "Extremity Exam";
        /// <summary>
        /// Holds the same text as the "Auto Accident" entry in ModeOfOnsetList.
        /// </summary>
        public const string AutoAccident = "Auto Accident";
        /// <summary>
        /// These three return to the key-name style used for settings.
        /// </summary>
        public const string CompareLastVisit = "CompareLastVisit";
        public const string InformedConsent = "InformedConsent";
        public const string AutoPointAllDiags = "AutoPointAllDiags";
        //==============================
        public const string AutoFilterFeeSched = "AutoFilterFeeSched";
        /// <summary>
        /// A fixed upper-case sentence used as literal text.
        /// </summary>
        public const string PayDenyText = "PAY OR DENY IN 30 DAYS";
        //==============================
        public const string Diversified = "Diversified";
        /// <summary>
        /// Technique names stored as plain words. Diversified and Gonstead are the only two defined
        /// here.
        /// </summary>
        public const string Gonstead = "Gonstead";
        //==============================
        public const string NoCurrentProblems_SNOMED = "160245001";
        /// <summary>
        /// SNOMED CT concept IDs are kept as strings because they are codes and not quantities.
        /// They must be copied exactly as written.
        /// </summary>
        public const string SNOMED_Referral = "3457005";
        public const string SNOMED_ClinicalSummary = "429111000124101";
        public const string SNOMED_TransitionOfCare = "1861000124105";
        public const string SNOMED_ReportReceived = "185004005";
        public const string SNOMED_ReportSent = "153223003";
        
        public const string SNOMED_BMI = "60621009";
        /// <summary>
        /// The same measure coded in two code systems. Each code is paired with the matching
        /// codeSystem_ constant below.
        /// </summary>
        public const string LOINC_BMI = "39156-5";
        //==============================
        public const string AllRdFbc = "All RD/FBC";
        /// <summary>
        /// These three are the members that ObveTroList returns, in this order.
        /// </summary>
        public const string ObveTroAdj = "ObveTroAdj";
        public const string ObveTroExtremity = "ObveTroExtremity";
        public const string ObveTroWellness = "ObveTroWellness";
        //==============================
        public const string SubluxationLinking = "SubluxationLinking";
        /// <summary>
        /// Key names for linking options, written in the same identifier-equals-value style.
        /// </summary>
        public const string SubluxationAdjLinking = "SubluxationAdjLinking";
        public const string SubluxShowLabels = "SubluxShowLabels";
        //==============================
        public const string OE = "OE";
        // Fortis Encrypted Payments
        public const string FORTIS = "FORTIS";
        /// <summary>
        /// Key names for payment settings. The Username, Password, ApiKey and HashKey entries only
        /// name settings and hold no credential.
        /// </summary>
        public const string FortisContactPostback = "FortisContactPostback";
        public const string FortisTransactionPostback = "FortisTransactionPostback";
        public const string FortisPostbackUsername = "FortisPostbackUsername";
        public const string FortisPostbackPassword = "FortisPostbackPassword";
        public const string FortisMode = "FortisMode";
        public const string FortisLocationId = "FortisLocationId";
        public const string FortisContactId = "FortisContactId";
        public const string FortisContactApiId = "FortisContactApiId";
        public const string FortisUserId = "FortisUserId";
        public const string FortisApiKey = "FortisApiKey";
        public const string FortisHashKey = "FortisHashKey";
        public const string FortisApiUrl = "FortisApiUrl";
        public const string FortisApiAdminUrl = "FortisApiAdminUrl";
        public const string FortisDeveloperId = "FortisDeveloperId";
        public const string FortisProductTransactionId = "FortisProductTransactionId";
        /// <summary>
        /// Like the rest of this group, this is only the name of the setting, not the adjustment
        /// itself.
        /// </summary>
        public const string FortisTimestampAdj = "FortisTimestampAdj";
        public const string FortisMultiAccount = "FortisMultiAccount";
        public const string FortisTransactionPostbackConfigId = "FortisTransactionPostbackConfigId";
        public const string FortisEntryMethod = "FortisEntryMethod";
        public const string UseFortisSale2 = "UseFortisSale2";
        // GHL General Parameters
        public const string GHLEventId = "GHLEventId";
        /// <summary>
        /// The parameter names use two casings, "GHL" and "Ghl", and these spell different strings,
        /// so the casing is part of each name.
        /// </summary>
        public const string GHLAppointmentId = "GHLAppointmentId";
        public const string GHLContactId = "GHLContactId";
        public const string GHLLocationId = "GHLLocationId";
        public const string GHLCalendarId = "GHLCalendarId";
        /// <summary>
        /// These three use the "Ghl" casing and must not be written "GHL".
        /// </summary>
        public const string GhlVersion = "GhlVersion";
        public const string GhlSource = "GhlSource";
        public const string GhlChannel = "GhlChannel";

        // CODE SYSTEMS
        public const string codeSystem_LOINC = "2.16.840.1.113883.6.1";
        /// <summary>
        /// HL7 object identifiers for code systems, held as dotted strings. GetCodeSystem maps six
        /// short names onto six of them: ICD-10, ICD-9, SNOMED, RxNorm, LOINC and CVX.
        /// </summary>
        public const string codeSystem_SNOMED = "2.16.840.1.113883.6.96";
        public const string codeSystem_ICD9 = "2.16.840.1.113883.6.103";
        public const string codeSystem_ICD10 = "2.16.840.1.113883.6.90";
        public const string codeSystem_CDC_RaceEth = "2.16.840.1.113883.6.238";
        public const string codeSystem_RxNorm = "2.16.840.1.113883.6.88";
        public const string codeSystem_CVX = "2.16.840.1.113883.12.292";
        public const string codeSystem_UNII = "2.16.840.1.113883.4.9";
        /// <summary>
        /// Each of the identifiers below is a separate constant, and its value must be copied
        /// exactly. They are not parsed or checked here.
        /// </summary>
        public const string codeSystem_providerRole = "2.16.840.1.113883.12.443";
        public const string codeSystem_NPI = "2.16.840.1.113883.4.6";
        public const string codeSystem_ProviderCodes = "2.16.840.1.113883.6.101";
        public const string codeSystem_CPT4 = "2.16.840.1.113883.6.12";
        public const string codeSystem_ActCode = "2.16.840.1.113883.5.4";
        public const string codeSystem_ObservationValue = "2.16.840.1.113883.5.1063";
        public const string codeSystem_ObservationMethod = "2.16.840.1.113883.5.84";
        public const string codeSystem_ObservationInterpretation = "2.16.840.1.113883.5.83";
        public const string codeSystem_Payer = "2.16.840.1.113883.3.221.5";
        public const string codeSystem_PmtTypology = "2.16.840.1.113883.3.221.5";
        public const string codeSystem_ActStatus = "2.16.840.1.113883.5.14";

        // Facility Settings
        public const string ExportPath = "ExportPath";
        /// <summary>
        /// Facility setting keys in the identifier-equals-value style.
        /// </summary>
        public const string FinancialFincats = "FinancialFincats";
        public const string FinancialIncludePI = "FinancialIncludePI";
        public const string HighlightNoFutureAppts = "HighlightNoFutureAppts";
        public const string MandatoryNPExam = "MandatoryNPExam";

        /// <summary>
        /// Scheduler settings share the Sched prefix, and so do their key strings.
        /// </summary>
        public const string SchedUseProviderCode = "SchedUseProviderCode";
        public const string SchedDoctorOrder = "SchedDoctorOrder";
        public const string SchedPopupPrintFutureAppts = "SchedPopupPrintFutureAppts";

        /// <summary>
        /// Another facility key written in the identifier-equals-value style.
        /// </summary>
        public const string NameWithNN = "NameWithNN";

        // Statement Settings
        public const string Stmt_AcctNoPrefix = "AcctNoPrefix";
        /// <summary>
        /// Statement keys leave out the Stmt_ prefix in their values. For example, Stmt_City is
        /// just "City". This is why two of them match the ShowFutureAppts and NumFutureAppts keys
        /// above.
        /// </summary>
        public const string Stmt_Address1 = "Address1";
        public const string Stmt_Address2 = "Address2";
        public const string Stmt_AddrSpace = "AddrSpace";
        public const string Stmt_AllChg = "AllChg";
        /// <summary>
        /// The keys ending in 1, here and below, are separate settings from the unnumbered keys
        /// next to them.
        /// </summary>
        public const string Stmt_AllChg1 = "AllChg1";
        public const string Stmt_Amex = "Amex";
        public const string Stmt_CC = "CC";
        public const string Stmt_ChgDetail = "ChgDetail";
        public const string Stmt_City = "City";
        public const string Stmt_Cityline = "Cityline";
        public const string Stmt_Company = "Company";
        public const string Stmt_Contact = "Contact";
        public const string Stmt_ContactEmail = "ContactEmail";
        public const string Stmt_CredBal = "CredBal";
        public const string Stmt_DateRangeDetail = "DateRangeDetail";
        public const string Stmt_Discover = "Discover";
        public const string Stmt_Email = "Email";
        public const string Stmt_ExPendIns = "ExPendIns";
        public const string Stmt_FacAddrX = "FacAddrX";
        public const string Stmt_Guar = "Guar";
        public const string Stmt_HideIDNumForMC = "HideIDNumForMC";
        public const string Stmt_HideSummDetails = "HideSummDetails";
        public const string Stmt_MC = "MC";
        /// <summary>
        /// Six settings describe one font for the statement message: its name, size, colour, and
        /// three style flags.
        /// </summary>
        public const string Stmt_MsgFontName = "MsgFontName";
        public const string Stmt_MsgFontSize = "MsgFontSize";
        public const string Stmt_MsgFontColor = "MsgFontColor";
        public const string Stmt_MsgFontBold = "MsgFontBold";
        public const string Stmt_MsgFontItalic = "MsgFontItalic";
        public const string Stmt_MsgFontUnderline = "MsgFontUnderline";
        public const string Stmt_NoChg = "NoChg";
        public const string Stmt_NoChg1 = "NoChg1";
        public const string Stmt_NumFutureAppts = "NumFutureAppts";
        public const string Stmt_PatMailToX = "PatMailToX";
        public const string Stmt_PayableTo = "PayableTo";
        public const string Stmt_PendIns = "PendIns";
        public const string Stmt_PendIns1 = "PendIns1";
        public const string Stmt_Phone = "Phone";
        public const string Stmt_PIWCDetail = "PIWCDetail";
        public const string Stmt_PmtDue = "PmtDue";
        public const string Stmt_PmtDueDate = "PmtDueDate";
        /// <summary>
        /// This is the one statement key whose value is shortened. The identifier says RemoveAging,
        /// but the string is "RemAging".
        /// </summary>
        public const string Stmt_RemoveAging = "RemAging";
        public const string Stmt_ShowChargeDetail = "ShowChargeDetail";
        public const string Stmt_ShowCred = "ShowCred";
        public const string Stmt_ShowFutureAppts = "ShowFutureAppts";
        public const string Stmt_ShowPatientPaymentDetail = "ShowPatientPaymentDetail";
        public const string Stmt_ShowPmtDue = "ShowPmtDue";
        public const string Stmt_State = "State";
        public const string Stmt_StmtDateFrom = "StmtDateFrom";
        public const string Stmt_StmtDateTo = "StmtDateTo";
        public const string Stmt_StmtMsg = "StmtMsg";
        public const string Stmt_Stub = "Stub";
        public const string Stmt_TotBal = "TotBal";
        public const string Stmt_ZeroChg = "ZeroChg";
        public const string Stmt_ZeroChg1 = "ZeroChg1";
        public const string Stmt_Zip = "Zip";

        // Scheduler modules checkbox
        public static string ch_new_checkin = "ch_new_checkin";
        /// <summary>
        /// These checkbox names are static fields, not const, so any code can reassign them at run
        /// time. A reassignment changes the name for every reader.
        /// </summary>
        public static string ch_appt_op = "ch_appt_op";
        public static string ch_therapy_op = "ch_therapy_op";
        public static string ch_notify_op = "ch_notify_op";
        public static string ch_charges_processed = "ch_charges_processed";
        public static string ch_task_op = "ch_task_op";
        public static string ch_team_chat = "ch_team_chat";

        /// <summary>
        /// A full sentence used as fixed text and not a key.
        /// </summary>
        public const string AutoForwardText = "This charge is set to Auto-Forward to Secondary Insurance and cannot be taken off hold";
        /// <summary>
        /// Split into a list by RemoveCommas from the Titles resource, in the same way that
        /// AllCapsList splits its literal. This happens once at type initialisation, so later
        /// changes to the resource are not seen.
        /// </summary>
        public static List<string> Titles = Resources.Titles.RemoveCommas(false);

        /// <summary>
        /// Field names for the NDC values. The list is a static field that can be changed, so an
        /// edit made by one caller is seen by all callers.
        /// </summary>
        public static List<string> NdcFields = new List<string>()
        {
            "NDC",
            "NDC_Unit",
            "NDC_Qty",
        };

        /// <summary>
        /// Excel custom number format: positives padded, negatives in parentheses, zero shown as a
        /// dash.
        /// </summary>
        public const string curFormat = @"_($* #,##0.00_);_($* (#,##0.00);_($* ""-""??_);_(@_)";
        /// <summary>
        /// Excel format codes. percFormat shows two decimals, while XlpercFormat further down shows
        /// one decimal. The other Xl formats repeat these values exactly.
        /// </summary>
        public const string percFormat = "0.00%";
        public const string decFormat = "0.00";
        /// <summary>
        /// A whole number. Positives are padded by the width of a closing parenthesis, so they line
        /// up with negatives, which are shown in parentheses.
        /// </summary>
        public const string intFormat = "0_);(0)";
        /// <summary>
        /// In an Excel format code, "m" next to d and yyyy means the month, not minutes.
        /// </summary>
        public const string datFormat = "m/d/yyyy";
        /// <summary>
        /// The Excel text format, which shows a cell's content exactly as entered.
        /// </summary>
        public const string textFormat = "@";

        /// <summary>
        /// These eight values become IDs 1 to 8 in IDposList, in this order. Changing their order
        /// here does not change those IDs, because IDposList writes the IDs out literally.
        /// </summary>
        public const string RefPRI = "refPRI";
        public const string RefSEC = "refSEC";
        public const string RendPRI = "rendPRI";
        public const string RendSEC = "rendSEC";
        public const string RendLEG = "rendLEG";
        public const string Ref17a = "ref17a";
        public const string Ent33a = "ent33a";
        public const string Ent33b = "ent33b";

        // Adjustment notes and reasons
        public const string PatientWriteOff = "Patient Write-Off";
        /// <summary>
        /// Labels for adjustment notes. The patient and insurance entries differ only in their
        /// prefix text.
        /// </summary>
        public const string InsWriteOff = "Ins. Write-Off";
        public const string PatientAdj = "Patient Adj.";
        public const string InsAdj = "Insurance Adj.";
        public const string PatientRefund = "Patient Refund";
        public const string InsRefund = "Insurance Refund";

        // Micronote Codes
        public static string MicroNote = "MicroNote";

        // Diagnostic Codes 
        public static List<string> Diagnostics = new List<string>()
        {
            "Diagnostic X-Ray",
            "MRI/Cat Scan",
            "Radiographs",
            "Diagnostic Imaging",
            "Screening X-ray"
        };

        // Posture Measurements
        public static List<string> PostureMeasureList = new List<string>()
        {
            "1/8\"",
            "1/4\"",
            "1/2\"",
            "3/4\"",
            "1\"",
            "1\"+"
        };

        /// <summary>
        /// A coarser scale than PostureMeasureList. Both lists have six steps and end with an
        /// open-ended "+" step.
        /// </summary>
        public static List<string> PostureMeasureList2 = new List<string>()
        {
            "1/2\"",
            "1\"",
            "1.5\"",
            "2\"",
            "3\"",
            "3\"+"
        };

        // Exam Handling
        public static List<string> Vertebrae = new List<string>()
        {
            "Occiput",
            "C1","C2","C3","C4","C5","C6","C7",
            "T1","T2","T3","T4","T5","T6","T7","T8","T9","T10","T11","T12",
            "L1","L2","L3","L4","L5",
            "Sacrum",
            "Sacroiliac",
            "Ilium",
            "Coccyx",
            "Pubis"
        };

        /// <summary>
        /// GetSubluxTest converts between these names and their zero-based positions. Inserting an
        /// entry shifts the index of every entry after it, and the hard-coded bound in
        /// GetSubluxTest would also need to change.
        /// </summary>
        public static List<string> SubluxTests = new List<string>()
        {
            "sfLeft",
            "sfRight",
            "ptLeft",
            "ptSpin",
            "ptRight",
            "msLeft",
            "msRight"
        };

        /// <summary>
        /// The last entry is a single space, not an empty string. It serves as the blank choice.
        /// </summary>
        public static List<string> AntalgicPosture = new List<string>()
        {
            "favored left",
            "leaned to left",
            "tilted head to left",
            "leaned backwards",
            "leaned forwards",
            "head tilted forward",
            "head tilted backwards",
            "favored right",
            "leaned to right",
            "tilted head to right",
            " "
        };

        // Complaint handling
        public static List<string> ModeOfOnsetList = new List<string>()
        {
            "Slip or Fall",
            "Sporting Activity",
            "Lifting/Bending/Twisting",
            "Coughing/Sneezing",
            "Normal Activities of Daily Living",
            "Auto Accident",
            "Work Injury",
            "Not Sure",
            "Other"
        };

        /// <summary>
        /// Index 0 is an empty entry, so a blank selection still has a position. The percentages in
        /// the labels are single values.
        /// </summary>
        public static List<string> PainFrequencyList = new List<string>()
        {
            "",
            "No Pain",
            "Occasional Pain (25% of the day)",
            "Intermittent Pain (50% of the day)",
            "Frequent Pain (75% of the day)",
            "Constant Pain (100% of the day)"
        };

        /// <summary>
        /// Same layout as PainFrequencyList, but the labels give ranges. The two lists have the
        /// same positions but different text.
        /// </summary>
        public static List<string> PainFrequencyList2 = new List<string>()
        {
            "",
            "No Pain",
            "Occasional Pain (0-25% of the day)",
            "Intermittent Pain (25-50% of the day)",
            "Frequent Pain (50-75% of the day)",
            "Constant Pain (75-100% of the day)"
        };

        /// <summary>
        /// Five steps ordered from least to most limited work. SleepSeverityList follows the same
        /// order.
        /// </summary>
        public static List<string> WorkSeverityList = new List<string>()
        {
            "Can Do Unlimited Work",
            "Can Do Usual Work But No Extra",
            "Can Do 50% of Usual Work",
            "Can Do 25% of Usual Work",
            "Cannot Work"
        };
        
        /// <summary>
        /// Five steps ordered from perfect to totally disturbed sleep.
        /// </summary>
        public static List<string> SleepSeverityList = new List<string>()
        {
            "Perfect Sleep",
            "Mildly Disturbed Sleep",
            "Moderately Disturbed Sleep",
            "Greatly Disturbed Sleep",
            "Totally Disturbed Sleep"
        };

        // Treatment Handling
        public static List<string> ExTimeValues = new List<string>()
        {
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55",
            "60",
            "Custom"
        };

        /// <summary>
        /// Static fields copied from resources once, at type initialisation. Unlike the button
        /// properties further down, which read the resource again on each access, these keep their
        /// first value for the rest of the session.
        /// </summary>
        public static string DefaultReasonForVisit = Resources.DefaultReasonForVisit;
        public static string NewComplaintReasonForVisit = Resources.NewComplaintReasonForVisit;
        public static string DefaultAssessment = Resources.DefaultAssessment;
        public static string CopyFromPreviousVisit = Resources.CopyFromPreviousVisit;
        public static string CopyVisitDataForExam = Resources.CopyVisitDataForExam;
        public static string CopyVisitDataForRA = Resources.CopyVisitDataForRA;
        public static string ComplaintDetails = Resources.ComplaintDetails;
        public static string ComplaintAddInfo = Resources.ComplaintAddInfo;

        /// <summary>
        /// CPT and HCPCS codes, kept as strings.
        /// </summary>
        public static List<string> TimedModalities = new List<string>()
        {
            "97110",
            "97140",
            "97124",
            "97112",
            "S8948"
        };

        /// <summary>
        /// LoadModalityCodes leaves these codes out of the modality list, so adding a code here
        /// removes it from that list as well.
        /// </summary>
        public static List<string> AdjCodes = new List<string>()
        {
            "98940",
            "98941",
            "98942",
            "98943",
            "S8990"
        };

        /// <summary>
        /// These are mutable static strings, unlike the const groups above.
        /// </summary>
        public static string GroupEx = "GroupEx";
        public static string ExerciseUnits = "Exercise Units";
        public static string ExerciseGoals = "Exercise Goals";
        public static string ExerciseProtocol = "Exercise Protocol";
        /// <summary>
        /// ExerciseCodes is built from these two fields at initialisation. Reassigning either field
        /// later does not change that list.
        /// </summary>
        public static string GroupExCptCode = "97150";
        public static string OneOnOneExCptCode = "97110";

        /// <summary>
        /// Static initialisers run in the order they appear in the source. The two code fields
        /// above must stay before this list, because if they were moved below it they would still
        /// be null when it is built.
        /// </summary>
        public static List<string> ExerciseCodes = new List<string>()
        {
            OneOnOneExCptCode,
            GroupExCptCode
        };
        /// <summary>
        /// G0283 also counts as a PT code in IsPtCptCode, along with every code beginning with
        /// "97".
        /// </summary>
        public static List<string> EstimCodes = new List<string>()
        {
            "97014",
            "G0283"
        };

        // Document Handling
        public static string FileVaultServerID = Resources.FileVaultServerID;
        /// <summary>
        /// Copied once from resources at type initialisation, like the fields above.
        /// </summary>
        public static string EligibilityBenefitInquiry = Resources.EligibilityBenefitInquiry;

        // Excel Codes
        public static string ExcelFileFilter = "Excel files (*.xlsx) | *.xlsx";
        /// <summary>
        /// Filters for open and save dialogs: the display text, then a bar, then the file pattern.
        /// </summary>
        public static string PdfFileFilter = "PDF files (*.pdf) | *.pdf";
        
        /// <summary>
        /// A mutable copy of curFormat. Because it is static and not const, it can be reassigned at
        /// run time without affecting curFormat.
        /// </summary>
        public static string XlcurFormat = @"_($* #,##0.00_);_($* (#,##0.00);_($* ""-""??_);_(@_)";
        public static string XlpercFormat = "0.0%";
        public static string XldecFormat = "0.00";
        public static string XlintFormat = "0_);(0)";
        public static string XldatFormat = "m/d/yyyy";
        public static string XltextFormat = "@";

        // Notes/Reason for Visit
        public static string QuestionOpenFile = Resources.QuestionOpenFile;
        
        /// <summary>
        /// Section names for notes. Several of them come in two forms, such as AdditionalFindings
        /// and Additional_Findings, which differ by a space.
        /// </summary>
        public static string Story = "Story";
        public static string AdditionalFindings = "AdditionalFindings";
        /// <summary>
        /// The spaced display form. AdditionalFindings, just above, is the compact form.
        /// </summary>
        public static string Additional_Findings = "Additional Findings";
        public static string Plan = "Plan";
        public static string Assessment = "Assessment";
        public static string AssessmentSummary = "AssessmentSummary";
        public static string AssessmentGoals = "AssessmentGoals";
        public static string ReasonForVisit = "ReasonForVisit";

        // PateintLink Record Types
        public static class PatientLinkRecordType
        {
            /// <summary>
            /// Record type names that match their identifiers. A new type is added as another const
            /// here.
            /// </summary>
            public const string PatientCase = "PatientCase";
            public const string PatientFinCat = "PatientFinCat";
            public const string PatientIns = "PatientIns";
            public const string Complaint = "Complaint";
            public const string Diagnosis = "Diagnosis";
            public const string FileVault = "FileVault";
        }

        /// <summary>
        /// Run-time session values. No value is assigned in this class, so InstallUrl and UpdateMsg
        /// start as null and IsZendadexApp starts as false.
        /// </summary>
        public static string InstallUrl { get; set; }
        public static bool IsZendadexApp { get; set; }

        public static string UpdateMsg { get; set; }

        /// <summary>
        /// The session user. DisplayName is the only member in this class that checks it for null.
        /// Every other member that uses TheUser or TheUser.Location throws until it is set.
        /// </summary>
        public static IUserInfo TheUser { get; set; }

        /// <summary>
        /// Can be read before TheUser is set, because it then falls back to the CydaTia resource
        /// string.
        /// </summary>
        public static string DisplayName
        {
            get
            {
                if (TheUser != null) return TheUser.DisplayName;
                else return Resources.CydaTia;
            }
        }

        /// <summary>
        /// An automatic property, false until something sets it.
        /// </summary>
        public static bool OverrideExitWin
        {
            get;
            set;
        }

        /// <summary>
        /// Reads the resource value again on each access. Nothing is cached here.
        /// </summary>
        public static string PersitsPdfLicenseKey
        {
            get
            {
                return Resources.PersitsPdfLicenseKey;
            }
        }

        public static string DynamsoftTwainLicenseKey
        {
            get
            {
                return Resources.DynamsoftTwainLicenseKey;
            }
        }

        /// <summary>
        /// Read from resources on every access, like the license keys above.
        /// </summary>
        public static string EhrSettingsPassword
        {
            get { return Resources.EhrSettingsPassword; }
        }

        /// <summary>
        /// Session memory of the last adjustment and write-off choices. They start as null and 0,
        /// and nothing in this class resets them.
        /// </summary>
        public static string LastAdjNote { get; set; }
        public static int LastAdjReasonID { get; set; }
        public static string LastWoNote { get; set; }
        public static int LastWoReasonID { get; set; }
        /// <summary>
        /// The last delete and void reasons for the session. Both start as null.
        /// </summary>
        public static string LastDeleteReason { get; set; }
        public static string LastVoidReason { get; set; }

        /// <summary>
        /// Null until assigned. Nothing in this class fills the list.
        /// </summary>
        public static List<Database> DatabaseList { get; set; }

        #region Button Constants
        /// <summary>
        /// Button labels. Each getter reads its resource again on every access instead of keeping a
        /// copy.
        /// </summary>
        public static string Analytics { get { return Resources.Analytics; } }
        public static string BalanceContracts { get { return Resources.BalanceContracts; } }
        public static string Billing { get { return Resources.Billing; } }
        public static string Calendar { get { return Resources.Calendar; } }
        public static string ChargeEntry { get { return Resources.ChargeEntry; } }
        public static string CPTAnalysis { get { return Resources.CPTAnalysis; } }
        public static string EDISetup { get { return Resources.EDISetup; } }
        public static string EHR { get { return Resources.EHR; } }
        public static string EnterWriteOffs { get { return Resources.EnterWriteOffs; } }
        public static string ERN { get { return Resources.ERN; } }
        public static string ExportPatients { get { return Resources.ExportPatients; } }
        public static string FileVault { get { return Resources.FileVault; } }
        public static string LiveChat { get { return Resources.LiveChat; } }
        public static string MarketingReferralAnalysis { get { return Resources.MarketingReferralAnalysis; } }
        public static string Messages { get { return Resources.Messages; } }
        public static string ModifyExerciseImages { get { return Resources.ModifyExerciseImages; } }
        public static string NewPatients { get { return Resources.NewPatients; } }
        public static string PatientInformation { get { return Resources.PatientInformation; } }
        public static string ProductsandServices { get { return Resources.ProductsandServices; } }
        public static string Reports { get { return Resources.Reports; } }
        public static string Scheduler { get { return Resources.Scheduler; } }
        public static string SchedulerSettings { get { return Resources.SchedulerSettings; } }
        public static string Scoreboard { get { return Resources.Scoreboard; } }
        public static string SystemSettings { get { return Resources.SystemSettings; } }
        public static string TherapyLog { get { return Resources.TherapyLog; } }
        public static string Training { get { return Resources.Training; } }
        public static string UserManager { get { return Resources.UserManager; } }
        public static string DoctorDocumentation { get { return Resources.DoctorDocumentation; } }
        public static string WorkersComp { get { return Resources.WorkersComp; } }
        public static string WeightLoss { get { return Resources.WeightLoss; } }
        #endregion

        #region Datime Bounds
        /// <summary>
        /// Returns a new DateTime on every read. It is the fixed lower bound that pairs with
        /// BoundDosTo.
        /// </summary>
        public static DateTime BoundDosFrom { get { return new DateTime(2000, 1, 1); } }
        /// <summary>
        /// Date only, evaluated at each read, so the upper bound moves past midnight.
        /// </summary>
        public static DateTime BoundDosTo { get { return DateTime.Now.Date; } }
        #endregion

        /// <summary>
        /// Label strings read from resources on each access.
        /// </summary>
        public static string MainButton { get { return Resources.MainButton; } }
        public static string Description { get { return Resources.Description; } }
        public static string Value { get { return Resources.Value; } }

        /// <summary>
        /// Recomputed on every read. If the enum had no values, Max would throw on the empty
        /// sequence.
        /// </summary>
        public static int MaxNoteModuleType
        {
            get
            {
                // The largest numeric value defined in NoteModuleType. This assumes the enum's
                // underlying type is int, or the Cast throws.
                return Enum.GetValues(typeof(NoteModuleType)).Cast<int>().Max();
            }
        }

        /// <summary>
        /// Built fresh on each call. The lookups below search it with First, so if two entries
        /// shared an ID or a description, the earlier entry would win.
        /// </summary>
        public static List<IdAndDescription> GetPlaceholderTypes()
        {
            return new List<IdAndDescription>()
            {
                new IdAndDescription(1, "Single Select"),
                new IdAndDescription(2, "Multi Select"),
                new IdAndDescription((int)PhType.PatientFullName, "Patient Full Name"),
                new IdAndDescription((int)PhType.PatientTitleLast, "Patient Title Last"),
                new IdAndDescription((int)PhType.PatientHeShe, "Patient He/She"),
                new IdAndDescription((int)PhType.PatientHisHer, "Patient His/Her"),
                new IdAndDescription((int)PhType.ProviderFullName, "Provider Full Name"),
                new IdAndDescription((int)PhType.ProviderTitleLast, "Provider Title Last"),
                new IdAndDescription((int)PhType.SpinalLevels, "Spinal Level(s)"),
                new IdAndDescription((int)PhType.VisitDate, "VisitDate"),
                new IdAndDescription((int)PhType.Date, "Date"),
                new IdAndDescription((int)PhType.Time, "Time"),
                new IdAndDescription((int)PhType.Days, "Days"),
                new IdAndDescription((int)PhType.Minutes, "Minutes"),
                new IdAndDescription((int)PhType.PrimaryComplaint, "Primary Complaint"),
                new IdAndDescription((int)PhType.PrimaryComplaintVas, "Primary Complaint VAS"),
                new IdAndDescription((int)PhType.PrimaryComplaintFreq, "Primary Complaint Freq"),
                new IdAndDescription((int)PhType.PrimaryComplaintAggs, "Primary Complaint Aggs"),
                new IdAndDescription((int)PhType.Improvement, "Improvement"),
                new IdAndDescription((int)PhType.Diagnosis, "Diagnosis"),
                new IdAndDescription((int)PhType.Text, "Text"),
                new IdAndDescription((int)PhType.BodyRegions, "Body Regions"),
            };
        }

        /// <summary>
        /// Searches the full list by ID. For example, 2 gives "Multi Select".
        /// </summary>
        public static string GetPlaceholderType(int id)
        {
            IEnumerable<IdAndDescription> filtered = GetPlaceholderTypes().Where(x => x.ID == id);

            // An unknown ID gives an empty string. Lookup by description in GetPlaceholderTypeID
            // gives 0 when there is no match.
            if (filtered.Any())
                return filtered.First().Description;
            else return "";
        }

        /// <summary>
        /// The same search as GetPlaceholderType, with the enum value cast to int. A PhType that is
        /// not in the list gives an empty string.
        /// </summary>
        public static string GetPhTypeDesc(PhType phType)
        {
            IEnumerable<IdAndDescription> filtered = GetPlaceholderTypes().Where(x => x.ID == (int)phType);

            if (filtered.Any())
                return filtered.First().Description;
            else return "";
        }

        /// <summary>
        /// An exact, case-sensitive match on the description, so "single select" gives 0 while
        /// "Single Select" gives 1.
        /// </summary>
        public static int GetPlaceholderTypeID(string description)
        {
            IEnumerable<IdAndDescription> filtered = GetPlaceholderTypes().Where(x => x.Description == description);

            if (filtered.Any())
                return filtered.First().ID;
            else return 0;
        }

        /// <summary>
        /// Builds a new list on each call from the three ObveTro constants.
        /// </summary>
        public static List<string> ObveTroList()
        {
            return new List<string>()
            {
                ObveTroAdj,
                ObveTroExtremity,
                ObveTroWellness
            };
        }

        /// <summary>
        /// For example, "ICD-10" and "icd-10" both give codeSystem_ICD10, but "ICD10" without the
        /// hyphen and "RxNorm" both give an empty string.
        /// </summary>
        public static string GetCodeSystem(string input)
        {
            // Matching ignores case. Unknown names give an empty string, and a null input throws.
            switch (input.ToLower())
            {
                case "icd-10": return codeSystem_ICD10;
                case "icd-9": return codeSystem_ICD9;
                case "snomed": return codeSystem_SNOMED;
                case "rxcui": return codeSystem_RxNorm;
                case "loinc": return codeSystem_LOINC;
                case "cvx": return codeSystem_CVX;
                default: return "";
            }
        }

        /// <summary>
        /// Evaluated on every read, so it follows the current user's location.
        /// </summary>
        public static string EncryptedPdfStmt
        {
            get
            {
                // CountryID 1 selects the HIPAA wording. Throws if TheUser or its Location is not
                // set.
                if (TheUser.Location.CountryID == 1) return Resources.EncryptedPdfStmtHipaa;
                else return Resources.EncryptedPdfStmt;
            }
        }

        /// <summary>
        /// Any enum value outside the three cases gives an empty string.
        /// </summary>
        public static string ProvTypeDescription(ProvType provType)
        {
            switch (provType)
            {
                case ProvType.Treating: return "Treating";
                case ProvType.Billing: return "Billing(Rendering)";
                case ProvType.Referring: return "Referring";
                default: return "";
            }
        }

        public static int GetVertebraeId(string name)
        {
            // Matches against the Vertebrae list, case-sensitive and one-based. For the 30 names
            // it gives the same IDs as GetVertebraeID, which ignores case. Example: "C1" gives 2.
            if (Vertebrae.Contains(name))
                return Vertebrae.IndexOf(name) + 1;
            else return 0;
        }

        public static string GetSubluxTest(int idx)
        {
            // The upper bound is hard-coded to the seven entries in SubluxTests, so it has to
            // change if that list grows.
            if (idx >= 0 && idx <= 6)
                return SubluxTests[idx];
            else return "";
        }

        public static int GetSubluxTest(string test)
        {
            // Returns -1 for an unknown test, unlike the other lookups here, which return 0 or an
            // empty string.
            return SubluxTests.IndexOf(test);
        }

        public static bool VertebraeExists(string value)
        {
            // The blank index-0 entry means an empty string counts as an existing vertebra. A null
            // value throws.
            foreach (IdAndDesc item in GetVertebraeList())
            {
                if (item.Description.ToLower() == value.ToLower())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Rebuilt from resources on every read. Each line, as given by RemovePipes, is split at
        /// '=' into a code and a value. For example, "A=B" gives code "A" and value "B".
        /// </summary>
        public static List<CodeAndValue> CopySettings
        {
            get
            {
                List<CodeAndValue> list = new List<CodeAndValue>();

                foreach (string line in Resources.CopySettings.RemovePipes())
                {
                    // Each line must contain '='. A line without one throws
                    // IndexOutOfRangeException, and text after a second '=' is dropped.
                    list.Add(new CodeAndValue(line.Split('=')[0], line.Split('=')[1]));
                }

                return list;
            }
        }

        /// <summary>
        /// The Description column is given no type, so it is a string column. ID is typed int so
        /// that -1, 0 and 1 compare as numbers.
        /// </summary>
        public static DataTable GetYesNoDt()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");

            // -1 is the Not Set value, kept distinct from 0 for No.
            dt.Rows.Add(-1, "Not Set");
            dt.Rows.Add(0, "No");
            dt.Rows.Add(1, "Yes");

            return dt;
        }

        #region Appimg
        private static string ImageUrl { get; set; }
        /// <summary>
        /// The session-wide image cache. It is created on first use and only grows, and no entry is
        /// ever removed.
        /// </summary>
        private static List<AppImage> AppImages { get; set; }

        public static string AppImageUrl
        {
            get
            {
                // The setting is read once per session and cached, and only a null forces a
                // reread. Throws if TheUser is not set the first time this is read.
                if (ImageUrl == null)
                {
                    ImageUrl = TheUser.Location.GetFacilitySetting("AppImageUrl");
                }

                return ImageUrl;
            }
        }

        /// <summary>
        /// For example, gender "Male" and side "Front" give AppImageUrl followed by
        /// "/body/Male/Front". The case is kept here, and only the file name is lowercased later by
        /// GetImage.
        /// </summary>
        public static string GetBodyImageUrl(string gender, string side)
        {
            return string.Format("{0}/body/{1}/{2}", AppImageUrl, gender, side);
        }

        /// <param name="gender">Male/Female</param>
        /// <param name="side">Front/Back</param>
        /// <param name="name">Ex. C5.png</param>
        public static Image GetBodyImage(string gender, string side, string name)
        {
            // The ".png" check is case-sensitive, so "C5.PNG" becomes "C5.PNG.png".
            if (!name.EndsWith(".png"))
            {
                // Adds the extension only when it is missing, so "C5" becomes "C5.png".
                name += ".png";
            }

            // Uses GetImage's default toLower, so the download requests the lower-case file name.
            return GetImage(GetBodyImageUrl(gender, side), name);
        }

        /// <summary>
        /// For example, with a url ending in "/body/Male/Front" and the name "C5.png", it downloads
        /// ".../Front/c5.png" and stores it under ".../Front/C5.png". A later request for "c5.png"
        /// finds that entry in the cache.
        /// </summary>
        public static Image GetImage(string url, string name, bool toLower = true)
        {
            // The cache list is created on first use, so GetImage works before anything else has
            // touched it.
            if (AppImages == null)
            {
                AppImages = new List<AppImage>();
            }

            // The cache key is compared without regard to case, but the downloaded URL lowercases
            // the name only when toLower is set. Two names that differ only by case share one
            // cached image.
            IEnumerable<AppImage> filtered = AppImages.Where(x => x.Url.ToLower() == string.Format("{0}/{1}", url, name).ToLower());

            // Check if the image is already in memory
            if (filtered.Any()) return filtered.First().Img;
            else // Doesn't exist in memory, so download from server and add to memory for future use
            {
                try
                {
                    // Blocking download on the calling thread. The WebClient and stream are not
                    // disposed, and the Bitmap keeps the stream for its lifetime.
                    Bitmap img = new Bitmap(new MemoryStream(new WebClient().DownloadData(string.Format("{0}/{1}", url, (toLower ? name.ToLower() : name)))));

                    // The original-case key is stored so that later lookups match through the
                    // case-insensitive compare above.
                    AppImages.Add(new AppImage(string.Format("{0}/{1}", url, name), img));

                    return img;
                }
                catch (Exception e)
                {
                    // On failure nothing is cached, so every later call retries the download and
                    // returns null until it succeeds.
                    Methods.LogError("GetImage", e);
                }
            }

            // Reached only after a failed download, because both successful paths return earlier.
            return null;
        }
        #endregion

        /// <summary>
        /// The resource is split again on every read, so each caller gets its own list.
        /// </summary>
        public static List<string> ComplaintRegions
        {
            get
            {
                return Resources.ComplaintRegions.RemoveCommas(false);
            }
        }

        /// <summary>
        /// Inclusive at both ends. For example, from 2020 to 2022 gives three entries, and a from
        /// greater than to gives an empty list.
        /// </summary>
        public static List<IdAndDesc> GetYearList(int from, int to)
        {
            List<IdAndDesc> list = new List<IdAndDesc>();

            for (int i = from; i <= to; i++)
            {
                list.Add(new IdAndDesc(i, i.ToString()));
            }

            return list;
        }

        /// <summary>
        /// IDs run from 1 to 12, in the same order as DateTime months.
        /// </summary>
        public static List<IdAndDescription> GetMonthList()
        {
            List<IdAndDescription> list = new List<IdAndDescription>();

            for (int i = 1; i <= 12; i++)
            {
                // Year 2000 is only a carrier date for getting the month name, which comes out in
                // the current culture.
                list.Add(new IdAndDescription(i, new DateTime(2000, i, 1).ToString("MMMM")));
            }

            return list;
        }

        /// <summary>
        /// A new list on every read, with IDs 1 and 2.
        /// </summary>
        public static List<IdAndDesc> EntityTypes
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "Person"),
                    new IdAndDesc(2, "Non-Person Entity")
                };
            }
        }

        /// <summary>
        /// IDs 1 to 8 are written out literally here, and the constant values they carry are
        /// defined further up.
        /// </summary>
        public static List<IdAndDesc> IDposList
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, RefPRI),
                    new IdAndDesc(2, RefSEC),
                    new IdAndDesc(3, RendPRI),
                    new IdAndDesc(4, RendSEC),
                    new IdAndDesc(5, RendLEG),
                    new IdAndDesc(6, Ref17a),
                    new IdAndDesc(7, Ent33a),
                    new IdAndDesc(8, Ent33b),
                };
            }
        }

        /// <summary>
        /// Each entry pairs an ID with a one-letter code and a description.
        /// </summary>
        public static List<IdAndDesc> AccidentTypes
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "A", "Auto accident"),
                    new IdAndDesc(2, "N", "No accident"),
                    new IdAndDesc(3, "O", "Other non-auto accident"),
                };
            }
        }

        /// <summary>
        /// Five entries, each with an ID, a one-letter code and a description. The codes C, S, M, B
        /// and P are all different.
        /// </summary>
        public static List<IdAndDesc> SignatureSources
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "C", "Signed 1500 claim form on file"),
                    new IdAndDesc(2, "S", "Signature authorization form for block 12"),
                    new IdAndDesc(3, "M", "Signature authorization form for block 13"),
                    new IdAndDesc(4, "B", "Both for block 12 and 13"),
                    new IdAndDesc(5, "P", "Provider generated signature")
                };
            }
        }

        /// <summary>
        /// The code and the description differ for two entries: "Highlight" is shown as "A/R Notes"
        /// and "SchedPopup" as "Scheduler Popup". The third argument is true only for Billing,
        /// Billing Popup, A/R Notes and Insurance.
        /// </summary>
        public static List<CodeAndDesc> NoteTypeList
        {
            get
            {
                return new List<CodeAndDesc>()
                { 
                    new CodeAndDesc("Memo", "Memo", false), 
                    new CodeAndDesc("Instructions", "Instructions", false), 
                    new CodeAndDesc("Billing", "Billing", true), 
                    new CodeAndDesc("BillingPopup", "Billing Popup", true), 
                    new CodeAndDesc("SchedPopup", "Scheduler Popup", false), 
                    new CodeAndDesc("Highlight", "A/R Notes", true), 
                    new CodeAndDesc("Insurance", "Insurance", true), 
                    new CodeAndDesc("Appt", "Appt", false), 
                    new CodeAndDesc("Stmt Msg", "Stmt Msg", false), 
                    new CodeAndDesc("Clinical", "Clinical", false) 
                };
            }
        }

        /// <summary>
        /// Builds the list again for each call. For example, "highlight" gives "A/R Notes", and an
        /// unknown code gives an empty string.
        /// </summary>
        public static string NoteTypeDescription(string code)
        {
            // Matching ignores case. A null code throws.
            IEnumerable<CodeAndDesc> filtered = NoteTypeList.Where(x => x.Code.ToLower() == code.ToLower());

            if (filtered.Any())
            {
                return filtered.First().Description;
            }
            return "";
        }

        /// <summary>
        /// IDs 1 to 7 start at Sunday. That is one more than the .NET DayOfWeek value, which
        /// numbers Sunday as 0.
        /// </summary>
        public static List<IdAndDescription> DaysOfWeek
        {
            get
            {
                return new List<IdAndDescription>()
                {
                    new IdAndDescription(1, "Sun"),
                    new IdAndDescription(2, "Mon"),
                    new IdAndDescription(3, "Tue"),
                    new IdAndDescription(4, "Wed"),
                    new IdAndDescription(5, "Thu"),
                    new IdAndDescription(6, "Fri"),
                    new IdAndDescription(7, "Sat")
                };
            }
        }

        /// <summary>
        /// For example, 1 gives "Sun", while 0 or 8 gives an empty string.
        /// </summary>
        public static string GetDow(int id)
        {
            IEnumerable<IdAndDescription> filtered = DaysOfWeek.Where(x => x.ID == id);

            if (filtered.Any())
            {
                return filtered.First().Description;
            }
            return "";
        }

        /// <summary>
        /// The entries marked deprecated are still returned, so their IDs still resolve to
        /// descriptions.
        /// </summary>
        public static List<IdAndDescription> MaritalStats
        {
            get
            {
                return new List<IdAndDescription>()
                {
                    new IdAndDescription(0, "NONE"), // have to include for HL7 export
                    new IdAndDescription(1, "Single"),
                    new IdAndDescription(2, "Married"),
                    new IdAndDescription(3, "Other"),
                    new IdAndDescription(4, "Divorced"),
                    new IdAndDescription(5, "Widowed"), // deprecated
                    new IdAndDescription(6, "Child") // deprecated
                };
            }
        }

        /// <summary>
        /// ID 0 is "NONE", as in MaritalStats, and the deprecated entry is still returned.
        /// </summary>
        public static List<IdAndDescription> EmployStats
        {
            get
            {
                return new List<IdAndDescription>()
                {
                    new IdAndDescription(0, "NONE"),
                    new IdAndDescription(1, "Employed"),
                    new IdAndDescription(2, "Full Time Student"),
                    new IdAndDescription(3, "Part Time Student"),
                    new IdAndDescription(4, "Retired"), // deprecated
                    new IdAndDescription(5, "Other")
                };
            }
        }

        /// <summary>
        /// A new list on every read, with IDs 1 to 4 and no code strings.
        /// </summary>
        public static List<IdAndDesc> PmtSourceList
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "Primary"),
                    new IdAndDesc(2, "Secondary"),
                    new IdAndDesc(3, "Patient"),
                    new IdAndDesc(4, "Other"),
                };
            }
        }

        /// <summary>
        /// Copies the params array into a new list in argument order. No arguments give an empty
        /// list, and a null array passed explicitly throws in the foreach.
        /// </summary>
        public static List<PmtSource> GetPmtSourceList(params PmtSource[] source)
        {
            List<PmtSource> list = new List<PmtSource>();

            foreach (PmtSource item in source)
            {
                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Each entry pairs an ID with a one-letter code and a description.
        /// </summary>
        public static List<IdAndDesc> PmtTypeList
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "P", "Payment"),
                    new IdAndDesc(2, "A", "Adjustment"),
                    new IdAndDesc(3, "R", "Refund"),
                    new IdAndDesc(4, "W", "Write-Off"),
                };
            }
        }

        /// <summary>
        /// Returns the Description of the entry with that ID, or an empty string when no entry
        /// matches.
        /// </summary>
        public static string GetPmtTypeDescription(int ID)
        {
            IEnumerable<IdAndDesc> filtered = PmtTypeList.Where(x => x.ID == ID);

            if (filtered.Any())
            {
                return filtered.First().Description;
            }

            return "";
        }

        /// <summary>
        /// The codes PRI, SEC and PAT appear in upper case here and in lower case in StatusList.
        /// </summary>
        public static List<IdAndDesc> BillToList
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "PRI", "Primary"),
                    new IdAndDesc(2, "SEC", "Secondary"),
                    new IdAndDesc(3, "PAT", "Patient"),
                };
            }
        }

        /// <summary>
        /// Returns the Description of the matching entry, or an empty string when none matches.
        /// </summary>
        public static string GetBillTo(int billToId)
        {
            IEnumerable<IdAndDesc> filtered = BillToList.Where(x => x.ID == billToId);

            if (filtered.Any())
            {
                return filtered.First().Description;
            }

            return "";
        }

        /// <summary>
        /// For example, the default arguments give the rows 1 Primary and 3 Patient. Setting hasSec
        /// adds 2 between them, and setting includeBlank puts 0 first.
        /// </summary>
        public static DataTable GetBillToDt(bool hasSec = false, bool includeBlank = false, bool includePatient = true)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("BillTo", typeof(int));
            dt.Columns.Add("Description");

            // Blank row with BillTo 0 for "none selected". The Primary row is always present.
            if (includeBlank) dt.Rows.Add(0, " ");
            
            dt.Rows.Add(1, "Primary");
            
            if (hasSec)
                dt.Rows.Add(2, "Secondary");

            if (includePatient)
                dt.Rows.Add(3, "Patient");

            return dt;
        }

        public static List<IdAndDesc> StatusList
        {
            get
            {
                // ID 4 is not used in this list, so GetStatus(4) gives an empty string.
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "pri", "Billed to Primary"),
                    new IdAndDesc(2, "sec", "Billed to Secondary"),
                    new IdAndDesc(3, "pat", "Billed to Patient"),
                    new IdAndDesc(5, "pre", "Pre-Bill"),
                };
            }
        }

        /// <summary>
        /// Returns the Description of the matching entry, or an empty string when none matches.
        /// </summary>
        public static string GetStatus(int statusId)
        {
            IEnumerable<IdAndDesc> filtered = StatusList.Where(x => x.ID == statusId);

            if (filtered.Any())
            {
                return filtered.First().Description;
            }

            return "";
        }

        /// <summary>
        /// Built on every read from the current location, so a location change changes the list.
        /// The first three IDs are fixed.
        /// </summary>
        public static List<IdAndDesc> BillingTypeList
        {
            get
            {
                List<IdAndDesc> list = new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "HCFA", "HCFA-1500 Form"),
                    new IdAndDesc(2, "EDI", "Electronic Claim"),
                    new IdAndDesc(3, "STMT", "Patient Statement"),
                };

                // The two New York form types, IDs 4 and 5, appear only when the user's location
                // state is exactly "NY".
                if (TheUser.Location.State == "NY")
                {
                    list.Add(new IdAndDesc(4, "NYWC", "New York Worker's Comp Form"));
                    list.Add(new IdAndDesc(5, "NYPI", "New York Personal Injury Form"));
                }

                return list;
            }
        }

        public static List<IdAndDesc> RelationList
        {
            get
            {
                return new List<IdAndDesc>()
                {
                    new IdAndDesc(1, "Self"), // 18
                    new IdAndDesc(2, "Spouse"), // 01
                    new IdAndDesc(3, "Child"), // 19
                    new IdAndDesc(4, "Other"), // 99 & G8
                };
            }
        }

        /// <summary>
        /// When asked for, Unknown comes first with ID 0, and the four standard relations follow
        /// with their usual IDs.
        /// </summary>
        public static List<IdAndDesc> GetRelationList(bool includeUnknown)
        {
            List<IdAndDesc> list = new List<IdAndDesc>();

            if (includeUnknown) list.Add(new IdAndDesc(0, "Unknown"));

            list.AddRange(RelationList);

            return list;
        }

        /// <summary>
        /// ID 0 has an empty code and the description "&lt;NONE&gt;", so a stored empty code
        /// matches that entry.
        /// </summary>
        public static List<IdAndDesc> PatientStatusList
        {
            get
            {
                return new List<IdAndDesc>()
                                       {
                                           new IdAndDesc(0, "", "<NONE>"),
                                           new IdAndDesc(1, "S", "Short Term"),
                                           new IdAndDesc(2, "L", "Long Term"),
                                           new IdAndDesc(3, "T", "Transient"),
                                           new IdAndDesc(4, "D", "Deceased"),
                                           new IdAndDesc(5, "O", "Other"),
                                           new IdAndDesc(6, "G", "Guest"),
                                           new IdAndDesc(7, "I", "Inactive"),
                                       };
            }
        }

        /// <summary>
        /// Pending has ID 5 and an empty code. The fourth argument is true only for Rescheduled,
        /// Cancelled and No Show.
        /// </summary>
        public static List<ApptStatus> GetApptStatusList()
        {
            return new List<ApptStatus>()
            {
                new ApptStatus(1, "SI", "Signed In", false),
                new ApptStatus(2, "RS", "Rescheduled", true),
                new ApptStatus(3, "CW", "Cancelled", true),
                new ApptStatus(4, "NS", "No Show", true),
                new ApptStatus(5, "", "Pending", false),
            };
        }

        /// <summary>
        /// A new list on every call, so callers may add their own choices.
        /// </summary>
        public static List<string> GetApptCancellationChoices()
        {
            return new List<string>()
            {
                "Out of town",
                "Sick",
                "Will call",
                "Too busy",
                "Work", 
                "School"
            };
        }

        /// <summary>
        /// When asked for, "&lt;ALL&gt;" with ID 0 comes first. The zones keep IDs 1 to 4 either
        /// way.
        /// </summary>
        public static List<IdAndDesc> TimeZoneList(bool includeAll = false)
        {
            List<IdAndDesc> list = new List<IdAndDesc>();

            if (includeAll)
            {
                list.Add(new IdAndDesc(0, "<ALL>"));
            }

            list.Add(new IdAndDesc(1, "Eastern"));
            list.Add(new IdAndDesc(2, "Central"));
            list.Add(new IdAndDesc(3, "Mountain"));
            list.Add(new IdAndDesc(4, "Pacific"));

            return list;
        }

        /// <summary>
        /// Split again from the resource on every read.
        /// </summary>
        public static List<string> ActStatusList
        {
            get
            {
                return Resources.ActStatus.RemoveCommas(false);
            }
        }

        /// <summary>
        /// Built on every read. The entries are stored in lower case.
        /// </summary>
        public static List<string> AllCapsList
        {
            get
            {
                // Words kept fully upper-case when text is cased.
                return "iii,ii,dc,md,pc,pi,np,rof,hipaa,adl,cmt,bcbs,llc,pllc,ne,nw,se,sw,hs".RemoveCommas(false);
            }
        }

        /// <summary>
        /// The third argument is the numeric grade, with -1 for not tested. The fourth is true only
        /// for grades 0 and 4.
        /// </summary>
        public static List<ReflexResult> ReflexResultList
        {
            get
            {
                return new List<ReflexResult>()
                {
                    new ReflexResult("", "Not tested", -1),
                    new ReflexResult("0", "absent", 0, true),
                    new ReflexResult("1", "hyporeflexia", 1, false),
                    new ReflexResult("2", "normal", 2, false),
                    new ReflexResult("3", "hyperreflexia", 3, false),
                    new ReflexResult("4", "nonsustained clonus", 4, true),
                };
            }
        }

        /// <summary>
        /// The same codes and text as GetMyotomeResultList, but typed CodeAndDescription instead of
        /// CodeAndDesc.
        /// </summary>
        public static List<CodeAndDescription> MyotomeResultList
        {
            get
            {
                return new List<CodeAndDescription>()
                {
                    new CodeAndDescription("", "not tested"),
                    new CodeAndDescription("0", "total paralysis"),
                    new CodeAndDescription("1", "palpable or visible contraction"),
                    new CodeAndDescription("2", "active movement, full range of motion (ROM) with gravity eliminated"),
                    new CodeAndDescription("3", "active movement, full ROM against gravity"),
                    new CodeAndDescription("4", "active movement, full ROM against gravity and moderate resistance in a muscle specific position"),
                    new CodeAndDescription("5", "(normal) active movement, full ROM against gravity and full resistance in a muscle specific position expected from an otherwise unimpaired peson"),
                    new CodeAndDescription("5*", "(normal) active movement, full ROM against gravity and sufficient resistance to be considered normal if identified inhibiting factors (i.e. pain, disuse) were not present"),
                    new CodeAndDescription("NT", "not testable (i.e. due to immobilization, severe pain such that the patient cannot be graded, amputation of limb, or contracture of >50% of the range of motion)"),
                };
            }
        }

        /// <summary>
        /// The same entries as GetDermatomeResultList, but typed CodeAndDescription.
        /// </summary>
        public static List<CodeAndDescription> DermatomeResultList
        {
            get
            {
                return new List<CodeAndDescription>()
                {
                    new CodeAndDescription("", "not tested"),
                    new CodeAndDescription("0", "no sensation noted"),
                    new CodeAndDescription("1", "altered/reduced sensation"),
                    new CodeAndDescription("2", "Normal"),
                };
            }
        }

        /// <summary>
        /// Each entry carries an ID, a second integer and a label. "Not Set" uses -1 for the second
        /// integer.
        /// </summary>
        public static List<IdAndInt> GetCommsOptList()
        {
            return new List<IdAndInt>()
            {
                new IdAndInt(0, -1, "Not Set"),
                new IdAndInt(1, 143, "Text Message"),
                new IdAndInt(2, 153, "Call Mobile"),
                new IdAndInt(3, 116, "Call Home"),
                new IdAndInt(4, 115, "Email"),
                new IdAndInt(5, 16, "Do Not Contact"),
            };
        }

        /// <summary>
        /// Returns a new list on every call, so callers can change it without affecting each other.
        /// </summary>
        public static List<string> HighlightViews()
        {
            return new List<string>()
            {
                "pv_AR_carr",
                "pv_AR_pat",
                "pv_AR_refsource",
                "pv_AR_refsource_group",
                "pv_AR_rend",
                "pv_AR_casetype",
                "pv_AR_fincat",
                "pv_Charge"
            };
        }

        // Loaded once per session to avoid slow down in the grid
        public static List<string> AggravatorsList
        {
            get
            {
                // Loaded once per session, so grid painting does not hit the database. Entries
                // added during the session are not seen until restart.
                if (_AggravatorsList == null)
                {
                    try
                    {
                        // The business object is disposed once the list has been read, even if
                        // reading throws.
                        using (EhrBp ehrBp = new EhrBp(TheUser.ConnectionString))
                        {
                            _AggravatorsList = ehrBp.AggravatorsList();
                        }
                    }
                    catch (Exception e)
                    {
                        Methods.LogError("", e);
                        // On a failed load an empty list is cached, so the load is not retried for
                        // the rest of the session.
                        if (_AggravatorsList == null)
                        {
                            _AggravatorsList = new List<string>();
                        }
                    }
                }

                return _AggravatorsList;
            }
        }
        /// <summary>
        /// The backing cache for AggravatorsList. Null means it has not been loaded yet.
        /// </summary>
        private static List<string> _AggravatorsList = null;

        /// <summary>
        /// Built from an array on every read, so each caller gets a separate list.
        /// </summary>
        public static List<string> OtherProvidersList
        {
            get
            {
                return new string[]
                {
                    "Chiropractor",
                    "ER Doctor",
                    "Massage Therapist",
                    "Neurologist",
                    "Orthopedist",
                    "Physical Therapist",
                    "Primary Care Doctor",
                    "No One",
                    "Other",
                }.ToList();
            }
        }

        /// <summary>
        /// Cache for GetVertebraeList. It is private, unlike VertebraeListWithRegion below.
        /// </summary>
        private static List<IdAndDesc> VertebraeList = null;
        /// <summary>
        /// This list is public and can be reassigned from outside. GetVertebraeListWithRegion only
        /// rebuilds it while it is null.
        /// </summary>
        public static List<IdAndDesc> VertebraeListWithRegion;

        public static List<IdAndDesc> GetVertebraeList()
        {
            // The list is built once and the same instance is returned on every call, so callers
            // that modify it change it for everyone.
            if (VertebraeList == null)
            {
                VertebraeList = new List<IdAndDesc>();

                // Index 0 gets an empty description, because GetVertebraeName has no name for 0.
                // This leaves a blank first entry, and IDs 1 to 30 match GetVertebraeName.
                for (int i = 0; i <= 30; i++)
                {
                    VertebraeList.Add(new IdAndDesc(i, GetVertebraeName(i)));
                }
            }

            return VertebraeList;
        }

        public static List<IdAndDesc> GetVertebraeListWithRegion()
        {
            if (VertebraeListWithRegion == null)
            {
                VertebraeListWithRegion = new List<IdAndDesc>();

                // Index 0 is blank here as well. IDs 1 to 35 interleave region headers (TMJ,
                // Cervical Spine, Thoracic Spine, Lumbar Spine, Pelvis), so these IDs differ from
                // GetVertebraeList. For example, C1 is 4 here but 2 in the plain list.
                for (int i = 0; i <= 35; i++)
                {
                    VertebraeListWithRegion.Add(new IdAndDesc(i, GetVertebraeWithRegionName(i)));
                }
            }

            return VertebraeListWithRegion;
        }

        /// <summary>
        /// For IDs 1 to 30 this is the inverse of GetVertebraeID. 0, negative values and anything
        /// above 30 give an empty string. For example, 26 gives "Sacrum".
        /// </summary>
        public static string GetVertebraeName(int i)
        {
            if (i == 1)
                return "Occiput";

            // 2 to 8 map to C1–C7, 9 to 20 map to T1–T12, and 21 to 25 map to L1–L5. Example: 9
            // gives "T1".
            if (i >= 2 && i <= 8)
                return "C" + (i - 1);

            if (i >= 9 && i <= 20)
                return "T" + (i - 8);

            if (i >= 21 && i <= 25)
                return "L" + (i - 20);

            if (i == 26)
                return "Sacrum";

            if (i == 27)
                return "Sacroiliac";

            if (i == 28)
                return "Ilium";

            if (i == 29)
                return "Coccyx";

            if (i == 30)
                return "Pubis";

            return "";
        }

        /// <summary>
        /// 1 to 35 are valid here, and anything else gives an empty string. For example, 30 gives
        /// "Pelvis", and 31 gives "Sacrum", which is 26 in the plain list.
        /// </summary>
        public static string GetVertebraeWithRegionName(int i)
        {
            if (i == 1)
                return "Occiput";

            if (i == 2)
                return "TMJ";

            if (i == 3)
                return "Cervical Spine";

            // 4 to 10 map to C1–C7, 12 to 23 map to T1–T12, and 25 to 29 map to L1–L5. Example: 12
            // gives "T1".
            if (i >= 4 && i <= 10)
                return "C" + (i - 3);

            if (i == 11)
                return "Thoracic Spine";

            if (i >= 12 && i <= 23)
                return "T" + (i - 11);

            if (i == 24)
                return "Lumbar Spine";

            if (i >= 25 && i <= 29)
                return "L" + (i - 24);

            if (i == 30)
                return "Pelvis";

            if (i == 31)
                return "Sacrum";

            if (i == 32)
                return "Sacroiliac";

            if (i == 33)
                return "Ilium";

            if (i == 34)
                return "Coccyx";

            if (i == 35)
                return "Pubis";

            return "";
        }

        public static int GetVertebraeID(string name)
        {
            // The match ignores case. An empty name matches the blank entry at index 0 and so
            // returns 0, the same as an unknown name.
            foreach (IdAndDesc idAndDesc in GetVertebraeList())
            {
                if (idAndDesc.Description.ToLower() == name.ToLower())
                    return idAndDesc.ID;
            }

            return 0;
        }

        /// <summary>
        /// Region headers match as well, so "Cervical Spine" gives 3 and "C1" gives 4. A null name
        /// throws, as in GetVertebraeID.
        /// </summary>
        public static int GetVertebraeWithRegionID(string name)
        {
            foreach (IdAndDesc idAndDesc in GetVertebraeListWithRegion())
            {
                if (idAndDesc.Description.ToLower() == name.ToLower())
                    return idAndDesc.ID;
            }

            return 0;
        }

        public static string GetVertebralSynonym(string vert)
        {
            // Only these exact, case-sensitive spellings are mapped. Anything else gives an empty
            // string, not the input.
            if (vert == "C0" || vert == "Occipital")
                return "Occiput";

            if (vert == "Sacral base")
                return "Sacrum";

            return "";
        }

        public static List<ReflexResult> GetReflexResultList()
        {
            // This duplicates ReflexResultList. Both must be kept in step, because GetReflexValue
            // reads only this one.
            return new List<ReflexResult>
            {
                new ReflexResult("", "Not tested", -1),
                new ReflexResult("0", "absent", 0, true),
                new ReflexResult("1", "hyporeflexia", 1, false),
                new ReflexResult("2", "normal", 2, false),
                new ReflexResult("3", "hyperreflexia", 3, false),
                new ReflexResult("4", "nonsustained clonus", 4, true),
            };
        }

        /// <summary>
        /// An exact match on the code. For example, "2" gives 2 and "4" gives 4.
        /// </summary>
        public static int GetReflexValue(string code)
        {
            IEnumerable<ReflexResult> filtered = GetReflexResultList().Where(x => x.Code == code);

            if (filtered.Any())
            {
                return filtered.First().Value;
            }

            // An unknown or untested code gives -1, the same value as "Not tested".
            return -1;
        }

        /// <summary>
        /// Built fresh on every call, with the same codes as MyotomeResultList.
        /// </summary>
        public static List<CodeAndDesc> GetMyotomeResultList()
        {
            return new List<CodeAndDesc>
            {
                new CodeAndDesc("", "not tested"),
                new CodeAndDesc("0", "total paralysis"),
                new CodeAndDesc("1", "palpable or visible contraction"),
                new CodeAndDesc("2", "active movement, full range of motion (ROM) with gravity eliminated"),
                new CodeAndDesc("3", "active movement, full ROM against gravity"),
                new CodeAndDesc("4", "active movement, full ROM against gravity and moderate resistance in a muscle specific position"),
                new CodeAndDesc("5", "(normal) active movement, full ROM against gravity and full resistance in a muscle specific position expected from an otherwise unimpaired peson"),
                new CodeAndDesc("5*", "(normal) active movement, full ROM against gravity and sufficient resistance to be considered normal if identified inhibiting factors (i.e. pain, disuse) were not present"),
                new CodeAndDesc("NT", "not testable (i.e. due to immobilization, severe pain such that the patient cannot be graded, amputation of limb, or contracture of >50% of the range of motion)"),
            };
        }

        /// <summary>
        /// Built fresh on every call, with the same codes as DermatomeResultList.
        /// </summary>
        public static List<CodeAndDesc> GetDermatomeResultList()
        {
            return new List<CodeAndDesc>
            {
                new CodeAndDesc("", "not tested"),
                new CodeAndDesc("0", "no sensation noted"),
                new CodeAndDesc("1", "altered/reduced sensation"),
                new CodeAndDesc("2", "Normal"),
            };
        }

        /// <summary>
        /// For example, "97110" and "20560" give true, while "98940" gives false.
        /// </summary>
        public static bool IsPtCptCode(string input)
        {
            // Any code starting with "97" counts, plus three listed exceptions. Throws on null.
            return input.StartsWith("97") || input == "G0283" || input == "20560" || input == "20561";
        }
       
        /// <summary>
        /// Null until the first load. After that the same list instance is kept and refilled.
        /// </summary>
        private static List<string> ModalityCodes = null;
        public static void LoadModalityCodes()
        {
            // The existing instance is cleared rather than replaced, so callers already holding
            // the list from GetModalityCodes see the reload.
            if (ModalityCodes == null)
            {
                ModalityCodes = new List<string>();
            }
            else
            {
                ModalityCodes.Clear();
            }

            // A modality whose CptCode is null throws at the Length check and stops the load
            // partway.
            foreach (Modality mod in TheUser.Location.GetModalityList(false, true))
            {
                // Modalities with no CPT code and chiropractic adjustment codes are excluded.
                if (mod.CptCode.Length > 0 && !AdjCodes.Contains(mod.CptCode))
                {
                    ModalityCodes.Add(mod.CptCode);
                }
            }
        }

        /// <summary>
        /// Loads only on first use. To pick up later changes, call LoadModalityCodes directly.
        /// </summary>
        public static List<string> GetModalityCodes()
        {
            if (ModalityCodes == null) LoadModalityCodes();

            return ModalityCodes;
        }
        
        /// <summary>
        /// Returns the zero-based alphabet position of a single letter, ignoring case.
        /// </summary>
        public static int GetIndexOfAlpha(string value)
        {
            // Convert.ToChar on a string throws unless the string is exactly one character long,
            // so null, empty or multi-letter input throws here rather than returning 0.
            char letter = Char.ToUpper(Convert.ToChar(value));

            if (letter < 'A' || letter > 'Z')
            {
                return 0;
            }
            else
            {
                // Zero-based: "A" gives 0 and "C" gives 2. This differs from AlphaToNum, which is
                // one-based, and a non-letter also gives 0, the same as "A".
                return letter - 'A';
            }
        }

        public static string GetAlphaFromIndex(int index)
        {
            // One-based: 1 gives "A" and 3 gives "C". There is no range check, so 0 gives '@' and
            // values past 26 give characters beyond 'Z'.
            char ch = Convert.ToChar('A' + (index - 1));
            // Returns a string of one character.
            return ch.ToString();
        }

        /// <summary>
        /// One-based and case-sensitive: "C" gives 3, while "c", "AB" or anything not a single
        /// capital letter gives 0.
        /// </summary>
        public static int AlphaToNum(string alpha)
        {
            // A linear scan that compares each letter, as a one-character string, with the input.
            char[] alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

            for (int i = 0; i <= alphabet.Length - 1; i++)
            {
                if (alphabet[i].ToString() == alpha)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// One-based: 3 gives "C". Anything outside 1 to 26 gives an empty string rather than
        /// throwing.
        /// </summary>
        public static string NumToAlpha(int num)
        {
            // A linear scan for the position num - 1. A match can exist only for num from 1 to 26.
            char[] alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();

            for (int i = 0; i <= alphabet.Length - 1; i++)
            {
                if (i == num - 1)
                {
                    return alphabet[i].ToString();
                }
            }
            return "";
        }

        /// <param name="month">The numerical value of the month to retrieve the name for &#10;(January = 1 -> December = 12)</param>
        /// <returns>The name of the month passed in through the month parameter</returns>
        public static string GetMonthName(int month, bool abbreviated = false)
        {
            // 0 means no month. Values outside 1 to 13 throw from the culture's month-name lookup,
            // and 13 gives an empty name in Gregorian cultures.
            if (month == 0) return "";

            // Month names come from the current culture, so the text depends on the user's
            // language settings.
            if (abbreviated)
            {
                return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(month);
            }
            else
            {
                return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
            }
        }

        /// <summary>
        /// Returns whole years from aDate to refDate; the result is negative when aDate is later
        /// than refDate.
        /// </summary>
        public static int GetAgeInYears(DateTime aDate, DateTime refDate)
        {
            // The first step is the plain difference in calendar years, which is adjusted below.
            int age = refDate.Year - aDate.Year;
            
            // Step back one year when the birthday has not yet come in refDate's year. Example:
            // aDate 2000-06-15, refDate 2024-03-01 gives 24, then 2000-06-15 is after 2000-03-01,
            // so the result is 23.
            if (aDate > refDate.AddYears(-age)) age--;

            return age;
        }

        public static int GetMonthID(string Month)
        {
            // The match is exact and case-sensitive against English names, so "jan" or "Sept"
            // gives 0.
            switch (Month)
            {
                case "January":
                case "Jan":
                    return 1;
                case "Feb":
                case "February":
                    return 2;
                case "Mar":
                case "March":
                    return 3;
                case "Apr":
                case "April":
                    return 4;
                case "May":
                    return 5;
                case "Jun":
                case "June":
                    return 6;
                case "Jul":
                case "July":
                    return 7;
                case "Aug":
                case "August":
                    return 8;
                case "Sep":
                case "September":
                    return 9;
                case "October":
                case "Oct":
                    return 10;
                case "Nov":
                case "November":
                    return 11;
                case "Dec":
                case "December":
                    return 12;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// For example, "Neck-Left,Hand-Both,none,Dizzy" gives "left side of neck", "both hands"
        /// and "Dizzy", which are then joined by AddCommas.
        /// </summary>
        public static string SymptomConversion(string input)
        {
            // Each comma-separated entry is either "area-side" or a free-text symptom.
            List<string> symptoms = Formatting.RemoveCommas(input, false);
            List<string> symptom = new List<string>();

            foreach (string s in symptoms)
            {
                if (s.Contains("-"))
                {
                    // Only the first two dash-separated pieces are used. An entry like
                    // "upper-arm-left" treats "arm" as the side and drops the rest.
                    string area = s.Split('-')[0].ToLower();
                    // "Neck-" gives an empty side and so produces " side of neck". An entry with
                    // no dash at all takes the plain-text branch below.
                    string side = s.Split('-')[1].ToLower();

                    switch (area)
                    {
                        case "none":
                            // "none-…" adds an empty entry instead of being skipped, so it still
                            // takes a slot in the joined output.
                            symptom.Add("");
                            break;
                        case "head":
                        case "neck":
                        case "spine":
                        case "chest":
                        case "mid back":
                        case "lower back":
                        case "upper back":

                            // Example: "Neck-Left" gives "left side of neck" and "Neck-Both" gives
                            // "both sides of neck".
                            if (side == "both")
                                symptom.Add("both sides of " + area);
                            else
                                symptom.Add(side + " side of " + area);

                            break;

                        case "foot":

                            // "foot" needs its own case because the default plural would give
                            // "both foots".
                            if (side == "both")
                                symptom.Add("both feet");
                            else
                                symptom.Add(side + " foot");

                            break;

                        default:

                            // Example: "Hand-Both" gives "both hands" and "Arm-Right" gives "right
                            // arm". The plural is formed simply by appending "s".
                            if (side == "both")
                                symptom.Add(side + " " + area + "s");
                            else
                                symptom.Add(side + " " + area);
                            break;
                    }
                }
                else
                {
                    // Plain entries meaning no symptom are dropped, compared without regard to
                    // case. Other text is kept exactly as entered.
                    if (s.ToLower() != "none" &&
                        s.ToLower() != "no" &&
                        s.ToLower() != "n/a")
                    {
                        symptom.Add(s);
                    }
                }
            }

            // The list is joined back into one string by AddCommas, including any empty entry
            // added for "none-".
            return Formatting.AddCommas(symptom);
        }

        /// <summary>
        /// The whole value must match. For example, "WNL" and "Essentially Normal" give true, but
        /// "normal findings" gives false.
        /// </summary>
        public static bool Normal(string value)
        {
            // An empty value is never normal. A null value throws on the Length check.
            if (value.Length > 0)
            {
                switch (value.ToLower())
                {
                    case "none":
                    case "normal":
                    case "wnl":
                    case "alert":
                    case "essentially normal":
                        return true;
                }
            }

            return false;
        }

        public static string GetPercImprovedDesc(int input)
        {
            // The bands are 0–25, 26–50, 51–75 and 76–100, and each boundary value belongs to the
            // lower band. Example: 50 gives "moderate improvement". Negative values or values over
            // 100 give an empty string.
            if (input >= 0 && input <= 25)
            {
                return "slight improvement";
            }
            else if (input > 25 && input <= 50)
            {
                return "moderate improvement";
            }
            else if (input > 50 && input <= 75)
            {
                return "good improvement";
            }
            else if (input > 75 && input <= 100)
            {
                return "excellent improvement";
            }
            else return "";
        }

        /// <summary>
        /// The match is exact and case-sensitive, and any other code gives an empty string.
        /// </summary>
        public static string GetCaseHistoryType(string code)
        {
            switch (code)
            {
                case "AANPH": return "Past, Family, Social History w/ Auto Accident Info";
                case "AACH": return "Auto Accident Info w/ Complaint History";
                case "CH": return "Complaint History Only";
                case "NPH": return "Past, Family, Social History";
                default: return "";
            }
        }
    }
}
