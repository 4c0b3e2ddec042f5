/*
 * Declares the session-wide user context handed around the desktop application. Initialize takes
 * the API URL, login result and app identity and reports problems only through its ref
 * failureMessage, since it returns void. Properties then expose user identity, database and
 * location, credentials, feature flags and storage paths. Methods cover settings and permissions,
 * email sending, blob and file-vault transfers, queued server jobs, PDF conversion, UI feedback
 * such as cursors, alerts and forms, and factories that return view interfaces.
 */
using CydeVo;
using CydeVo.Model;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace ZendeTor
{
    public interface IUserInfo
    {
        /// <summary>
        /// Initialize returns void, so a caller learns of failure only by inspecting failureMessage
        /// afterward. It must pass an assigned string variable because the parameter is ref.
        /// </summary>
        void Initialize(string ApiUrl, LoginResult loginResult, Guid AppIdentity, ref string failureMessage);

        /// <summary>
        /// Subscribers attach with += and receive an IdAndDecimalEventArgs payload when an
        /// implementation raises the event.
        /// </summary>
        event EventHandler<IdAndDecimalEventArgs> OnFeeSchedItemUpdated;

        IHttpClient MyClient { get; }
        int FeatureID { get; }
        int AllianceID { get; }
        string AllianceName { get; }
        string ApiUrl { get; }
        Guid AppIdentity { get; }
        string ApplicationTitle { get; }
        /// <summary>
        /// Unlike most properties here, AppVersion, CommsUserID, DisplayName, Phone, PIN, Initials,
        /// Pwd, SpoolPath and UserDir have setters, so any holder of the interface can change them.
        /// </summary>
        string AppVersion { get; set; }
        int CommsFacilityID { get; }
        int CommsProductID { get; }
        int CommsUserID { get; set; }
        UserAuth ConnectionString { get; }
        string Consultant { get; }
        int DatabaseCount { get; }
        List<Database> Databases { get; }
        string DbName { get; }
        int DesktopUserID { get; }
        bool IsPrimary { get; }
        string DisplayName { get; set; }
        string DmpoLabel { get; }
        string EncounterView { get; }
        string Email { get; }
        string FirstName { get; }
        string Name { get; }
        /// <summary>
        /// InventoryData and Location return further data interfaces, so this object also serves as
        /// the entry point to those data layers.
        /// </summary>
        IInventoryData InventoryData { get; }
        bool IsConsultant { get; }
        bool IsCorporate { get; }
        bool IsHealthCore { get; }
        bool IsHsWorx { get; }
        bool IsZendaDex { get; }
        string LastName { get; }
        ILocationData Location { get; }
        int LocationID { get; }
        string LocationName { get; }
        string LocDbLabel { get; }
        string LocDocLabel { get; }
        /// <summary>
        /// MainPresenter and MessagingCenter are settable here, whereas IUserData exposes
        /// MessagingCenter as get-only.
        /// </summary>
        IMainPresenter MainPresenter { get; set; }
        MessagingCenter MessagingCenter { get; set; }
        string MobilePhone { get; }
        string Phone { get; set; }
        string PIN { get; set; }
        string Initials { get; set; }
        int ProductID { get; }
        string Pwd { get; set; }
        string FileVaultDownloadHandlerUrl { get; }
        bool ShowCheckinPopups { get; }
        bool PlayCheckinSound { get; }
        bool ShowCheckinDesktopAlert { get; }
        /// <summary>
        /// The three Fortis values are plain strings on the interface.
        /// </summary>
        string FortisUserId { get; }
        string FortisApiKey { get; }
        string FortisHashKey { get; }
        string SpoolPath { get; set; }
        string StyleSetName { get; }
        bool SysUser { get; }
        string Token { get; }
        DirectoryInfo UserDir { get; set; }
        string UserLogin { get; }
        string Password { get; }
        UserRole UserRole { get; }
        bool FileVaultPrimary { get; }
        DateTime CurrentTime { get; }

        /// <summary>
        /// Both builders return a RestSharp RestRequest for the given Method and endpoint, taking
        /// the developer ID, user API key and user ID as explicit arguments. Callers that omit
        /// is_json pass true. The second builder differs only by its name.
        /// </summary>
        RestRequest GetFortisRestRequest(Method method, string developer_id, string user_api_key, string user_id, string endpoint, bool is_json = true);
        RestRequest GetFortisAdminRestRequest(Method method, string developer_id, string user_api_key, string user_id, string endpoint, bool is_json = true);

        bool CheckDatabase(int ID);
        bool CheckPwdDate();
        bool CheckUniversalUserSetting(string Code);
        bool CheckUserFacilitySetting(string Name);
        /// <summary>
        /// Omitting DefaultValue passes false.
        /// </summary>
        bool CheckUserSetting(string Code, bool DefaultValue = false);
        void Dispose();
        List<CodeAndDesc> GetDiagDescriptions();
        void AddDiagDescription(string code, string description);
        CodeAndDesc GetCityState(string zip);
        int GetConsultantID(string description);
        List<IdAndDescription> GetConsultants();
        Database GetDatabase(int ID);
        string GetFacilityKey(int FacilityID);
        /// <summary>
        /// The description can be looked up either by numeric ID or by Code string.
        /// </summary>
        string GetDatabaseDescription(int ID);
        string GetDatabaseDescription(string Code);
        string GetDbName(int ID);
        ConsultantsAndLocations GetConsultantsAndLocations();
        EmailParam GetEmailParams();
        /// <summary>
        /// preHeader is optional, so callers may pass only the two flags.
        /// </summary>
        string GetEmailScriptTemplate(bool attachment, bool user, string preHeader = "");
        int GetFacilityIdFromDbKey(string DbKey);
        bool GetFeaturePermission(string Name);
        bool GetFeaturePermissionReadOnly(string Name);
        List<string> GetFeaturePermissions();
        /// <summary>
        /// A property sits among the methods here; it pairs with GetFileVaultServer, which takes an
        /// ID.
        /// </summary>
        int FileVaultServerID { get; }
        FileVaultServer GetFileVaultServer(int ID);
        int GetNumEmployee(int FacilityID);
        int GetOfficeSqFt(int FacilityID);
        IdAndInt GetTimeSlotSettings();
        string GetUniversalUserSetting(string Code);
        string GetPubnubUserId();
        string GetChatUserId();
        CodeAndValue GetUserKey();
        string GetLastStatSaveLocation();
        string GetUserFacilitySetting(string Name);
        string GetPrompt(string Code, string VisitType);
        /// <summary>
        /// DefaultValue is optional, so the single-argument call compiles.
        /// </summary>
        string GetUserSetting(string Code, string DefaultValue = "");
        /// <summary>
        /// Each get and update of ChargeReviewCriteria has a general form and a form keyed by
        /// patientId.
        /// </summary>
        ChargeReviewCriteria GetChargeReviewCriteria();
        ChargeReviewCriteria GetChargeReviewCriteria(int patientId);
        void UpdateChargeReviewCriteria(ChargeReviewCriteria value);
        void UpdateChargeReviewCriteria(int patientId, ChargeReviewCriteria value);
        List<VisitType> GetVisitTypes();
        /// <summary>
        /// These members give implementations UI hooks: notifications, status text, desktop alerts,
        /// cursor changes and form display.
        /// </summary>
        void PushNotification(MessageType messageType);
        void HasMessage(MessageType messageType);
        void DisplayStatus(string message);
        /// <summary>
        /// The HasMessage overloads add an ID. The patient and case variants default messageSource
        /// to MessageSource.Unknown when omitted.
        /// </summary>
        void HasMessage(MessageType messageType, int ID);
        void HasPatientMessage(MessageType messageType, int PatientID, MessageSource messageSource = MessageSource.Unknown);
        void HasPatientCaseMessage(MessageType messageType, int PatientCaseID, MessageSource messageSource = MessageSource.Unknown);
        void ShowDesktopAlert(string message, string img);
        void ShowWaitCursor(string status);
        void ShowDefaultCursor();
        void DisplayForm(Control ctrl, string title);
        void DisplayForm(ControlForm frm);
        void InsertUserPatientAccess(int PatientID);
        /// <summary>
        /// Omitting tab passes CarrierTab.General.
        /// </summary>
        void LoadCarrier(int ID, CarrierTab tab = CarrierTab.General);
        void ReloadFinCatIns(int PatientID, int PatientFinCatID, MessageSource MessageSource = MessageSource.Unknown);
        /// <summary>
        /// The two SendEmail overloads return Task&lt;Success&gt; and must be awaited or otherwise
        /// observed. All other send methods return Success synchronously.
        /// </summary>
        Task<Success> SendEmail(EmailParam ep, List<string> to, string subject, EmailBody body, string attach);
        Task<Success> SendEmail(List<EmailTo> eTo, string subject, EmailBody body, string attach);
        Success SendEmailToPatient(int patientId, string eTo, string subject, string body, string html, string attach, string preHeader = "");
        Success SendEmailToUser(string subject, EmailBody body, string attach);
        Success SendEmailToUser(string subject, string body, string attach);
        Success SendEmailToUser(string eTo, string subject, string body, string attach);
        Success SendEmailToUser(List<EmailTo> eTo, string subject, string body, string attach);
        /// <summary>
        /// InsertTask returns a Success like the email senders.
        /// </summary>
        Success InsertTask(int patientId, string taskType, string info, bool kioskOnly);
        /// <summary>
        /// apptDateTime is DateTime?, so null is an accepted argument.
        /// </summary>
        Success SendNewPatientEmail(int patientId, string email, string firstName, DateTime? apptDateTime, 
            string historyType, bool insInfo, List<FacilityForm> forms);
        Success SendIntakeForm(int patientId, string email, string firstName);
        Success SendStatementEmail(int patientId, string email, string firstName, string info);
        void UpdateUniversalUserSetting(string Code, string Value);
        void UpdateLastStatSaveLocation(string Value);
        void UpdateUserFacilitySetting(string Code, string Value);
        void UpdateUserSetting(string Code, string Value);
        void UpdateVisitTypes(List<VisitType> list);
        bool UserFacilitySettingExists(string Name);
        /// <summary>
        /// reload and filter both default to false.
        /// </summary>
        List<CydeVo.Model.ReportDetail> GetSysReports(bool reload = false, bool filter = false);
        CydeVo.Model.ReportDetail GetSysReport(int SysViewID);
        string GetSysReportDesc(int SysViewID);
        List<CydeVo.Model.ReportDetail> GetUserReports(bool reload = false);
        CydeVo.Model.ReportDetail GetUserReport(int UserViewID);
        string GetUserReportDesc(int UserViewID);
        void LoadLastUserReports();
        List<UserReportLast> GetLastUserReports();
        UserReportLast GetLastUserReport(int ViewID);
        Success UpdateUserEmail(string value);
        string VerifyUserEmail(string email = "");
        void UpdateUserFirstName(string value);
        void UpdateUserLastName(string value);
        Success UpdateUserMobilePhone(string value);
        void ResetDoctor();
        Doctor GetUserDoctor();
        /// <summary>
        /// These settable year, month and folder-description members let callers store and reuse
        /// the last file-vault search range on the session object.
        /// </summary>
        int LastFileVaultYearFrom { get; set; }
        int LastFileVaultYearTo { get; set; }
        int LastFileVaultMonthFrom { get; set; }
        int LastFileVaultMonthTo { get; set; }
        List<string> FileVaultFolderDescription { get; set; }
        void MessageRead(int ID, int PatientID, MsgType Type, bool Read);
        void UpdateAllSmsRead(int PatientID);
        void CheckStatProcessQ();
        string DictionaryPath { get; }
        string AppImageUrl { get; }
        string ExamImageUrl { get; }
        string BodyImageUrl { get; }
        Success UploadDictionary();
        Success GetDictionary();
        /// <summary>
        /// GetFileVaultImage returns a System.Drawing Image and GetExerciseImage a Bitmap. The
        /// transfer methods below take a Stream plus a blob file name and report through Success.
        /// </summary>
        Image GetFileVaultImage(string storedFileName);
        Bitmap GetExerciseImage(string documentContainer, string blobFileName);
        Success UploadFileToBlobStorage(string uri, Stream blob, string blobFileName);
        /// <summary>
        /// Omitting replaceIfExists passes false.
        /// </summary>
        Success UploadFileVaultFile(Stream blob, string blobFileName, bool replaceIfExists = false);
        Success DownloadFileVaultFile(string storedFileName, string filePath);
        Success UploadExerciseImage(string documentContainer, Stream blob, string blobFileName);
        Success UploadEmailExport(Stream blob, string blobFileName);
        Success UploadUserData(Stream blob, string blobFileName);
        string GetUserData(string blobFileName);
        /// <summary>
        /// Each Queue method returns a Success rather than the job's result.
        /// </summary>
        Success QueueReviewRequest(int ID);
        Success QueueRunStatSet(int FacilityID, int StatSetID, DateTime StatDate, string Username);
        Success QueueRunProvStatSet(int FacilityID, DateTime StatDate, string Username);
        Success QueuePatientStatsUpdate(int FacilityID, int PatientID);
        Success QueueEdiTest(int ID);
        List<SpeedTest> RunSpeedTests();
        /// <summary>
        /// The Get...View methods return interfaces only, so callers work against view contracts
        /// and never against concrete form types.
        /// </summary>
        IVisitData GetVisitData(int VisitID);
        /// <summary>
        /// warning is a ref parameter that the implementation can set alongside the returned HTML,
        /// while override_warning is passed in by value.
        /// </summary>
        string GetNoteHtml(IVisitData vd, bool override_warning, ref bool warning);
        string GetNoteTitle(IVisitData vd);
        IReportView GetReportView();
        IStatementReportView GetStatementReportView();
        IEbViewer GetEbView();
        IScanView GetScanView();
        IWebCamView GetWebCamView();
        IRepOptView GetRepOptView();
        IPatientNotesView GetPatientNotesView();
        IStackView GetStackView();
        IVisitView GetVisitView();
        INarrativeListView GetNarrativeListView();
        IExView GetExView();
        string RtfToHtml(string rtfString);
        /// <summary>
        /// Two overloads: one takes an HTML string with optional page-number and footer settings,
        /// the other a Document, with both writing to pdf_file.
        /// </summary>
        Success HtmlToPdf(string html, string pdf_file, bool include_page_numbers = true, string footer_left = "", string footer_center = "", int scale = -1);
        Success HtmlToPdf(Document html, string pdf_file);
        void AppendToPdf(string destFile, string sourceFile, string resultFile);
        /// <summary>
        /// A login token can be requested by facility key string or by numeric FacilityID.
        /// </summary>
        string GetLoginToken(string FacilityKey);
        string GetLoginToken(int FacilityID);
        /// <summary>
        /// LastVisitDate is DateTime?, so null is an accepted argument.
        /// </summary>
        List<IdAndDate> CheckPatientLinks(int PatientID, int PatientCaseID, DateTime? LastVisitDate);
        IRecordAudio GetRecordAudio();
        /// <summary>
        /// The result is an IDictionary&lt;string, string&gt;, so callers read it by key.
        /// </summary>
        IDictionary<string, string> GetAvailableAiModels();
    }
}
