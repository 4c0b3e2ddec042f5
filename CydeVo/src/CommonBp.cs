/*
 * Provides a blocking front end over CommonService. The constructor builds a single service from
 * the caller's UserAuth, and the public methods pass their arguments to the service method of the
 * same name, run that call through Task.Run and wait on Result until it finishes. Every lookup,
 * insert or update therefore holds the calling thread for its whole duration. A failure inside the
 * service reaches the caller as an AggregateException from Result rather than as the original
 * exception type. A few methods do more after the call: several facility list methods keep only
 * entries whose IsDesktop is true, DiagSearch rebuilds its results as Diag objects, and the access
 * overloads fill in whichever facility identifier the caller left out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using CydeVo.Model;
using CydeVo.QueryObj;
using CydeVo.Service;

namespace CydeVo
{
	/// <summary>
	/// Common Business Processing Class
	/// </summary>
	public class CommonBp : IDisposable
	{
		#region Constructors

		/// <summary>
		/// This is the only CommonService that every method delegates to. It is created once per
		/// CommonBp and is readonly, so all calls through one instance share the same service
		/// object and the same UserAuth. It is also the only resource that Dispose releases.
		/// </summary>
		private readonly CommonService svc;

		/// <summary>
		/// The UserAuth goes straight into CommonService and is not kept here. Because svc cannot
		/// be replaced after construction, working under different credentials needs a new
		/// CommonBp.
		/// </summary>
		public CommonBp(UserAuth auth)
		{
			this.svc = new CommonService(auth);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Inserts the Error into the Error Log
		/// </summary>
		/// <param name="UserLogin">The User's Username</param>
		/// <param name="Version">Application Version Number</param>
		/// <param name="FacilityID">Facility that the User is logged on to</param>
		/// <param name="ErrWhere">Business Process that generated error</param>
		/// <param name="ErrMsg">Error Message that was generated</param>
		/// <param name="Displayed">Has this error been displayed to the User</param>
		public bool LogError(string UserLogin, string Version, int FacilityID, string ErrWhere, string ErrMsg, bool Displayed = false) {
			// Task.Run moves the service call onto a thread-pool thread, and Result blocks the
			// caller until it completes. If the service method returns a Task, the Task.Run
			// overload unwraps it, so Result yields the inner value and not a nested task. An
			// exception thrown by the service comes back wrapped in an AggregateException, so a
			// caller catching a specific type has to inspect InnerException. Displayed defaults to
			// false when omitted. Most methods below follow this same Task.Run-then-Result shape.
			return System.Threading.Tasks.Task.Run(() => this.svc.LogError(UserLogin, Version, FacilityID, ErrWhere, ErrMsg, Displayed)).Result;
		}

		public bool LogEmail(string Username, int FacilityID, string MailTo, string MailFrom, string Attachment, string Subject, string Body) {
			// All seven values are forwarded in the order received. The boolean result is the
			// service's answer unchanged, and this layer performs no check on MailTo, MailFrom or
			// Attachment before the call.
			return System.Threading.Tasks.Task.Run(() => this.svc.LogEmail(Username, FacilityID, MailTo, MailFrom, Attachment, Subject, Body)).Result;
		}

		public Success SendInstallationEmail(int UserID, int FacilityID) {
			// The Success object is returned exactly as the service produced it. Nothing here
			// inspects it or tests it for null, so the caller has to read the outcome itself.
			return System.Threading.Tasks.Task.Run(() => this.svc.SendInstallationEmail(UserID, FacilityID)).Result;
		}

		public bool InsertReportLog(string Host, string Username, int FacilityID, string ReportName, string DbObject, int Runtime, string Sql) {
			// The report name, database object, runtime and SQL text travel to the service
			// unchanged. Runtime is a plain int and Sql is forwarded verbatim, with no trimming or
			// length limit applied in this class.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertReportLog(Host, Username, FacilityID, ReportName, DbObject, Runtime, Sql)).Result;
		}

		public CodeAndDesc GetCityState(string zip) {
			// The zip value is forwarded as given, with no trimming or format check in this layer.
			// A malformed or empty value reaches the service untouched.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetCityState(zip)).Result;
		}

		public EmailParam GetEmailParams(int EmailAddressID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEmailParams(EmailAddressID)).Result;
		}

		public EmailBody GetEmailBody(string Name, string Report, bool PdfIncluded, bool ZipIncluded, bool Encrypted) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEmailBody(Name, Report, PdfIncluded, ZipIncluded, Encrypted)).Result;
		}

		public System.Collections.Generic.List<SupportUser> GetSupportUsers() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSupportUsers()).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetSupportTypes()
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSupportTypes()).Result;
		}

		public IdAndDesc InsertSupportTicket(InsertSupportTicketQueryObj t)
		{
			// The ticket query object is handed over whole. The IdAndDesc returned is whatever the
			// service produced for it.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertSupportTicket(t)).Result;
		}

		public EmailScript GetEmailScript(int ID, int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEmailScript(ID, FacilityID)).Result;
		}

		public string GetEmailScriptTemplate(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEmailScriptTemplate(FacilityID)).Result;
		}

		/// <summary>
		/// This mirrors GetEmailScriptTemplate above but calls the service's user-level variant.
		/// Both take only a facility ID and return the template as a string.
		/// </summary>
		public string GetUserEmailScriptTemplate(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserEmailScriptTemplate(FacilityID)).Result;
		}

		/// <summary>
		/// All settings for a facility come back as code/value pairs, whereas GetFacilitySetting
		/// below asks for a single Code. Both go to the service on every call, since this class
		/// caches nothing between calls.
		/// </summary>
		public System.Collections.Generic.List<CodeAndValue> GetFacilitySettings(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilitySettings(FacilityID)).Result;
		}

		public string GetFacilitySetting(int FacilityID, string Code) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilitySetting(FacilityID, Code)).Result;
		}

		/// <summary>
		/// Value is a string whatever the setting represents, so callers convert numbers or flags
		/// to text before calling. The boolean result is passed back from the service unchanged.
		/// </summary>
		public bool UpdateFacilitySetting(int FacilityID, string Code, string Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateFacilitySetting(FacilityID, Code, Value)).Result;
		}

		public System.Collections.Generic.List<CodeAndValue> GetUserFacilitySettings(int UserID, int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserFacilitySettings(UserID, FacilityID)).Result;
		}

		public string GetUserFacilitySetting(int UserID, int FacilityID, string Code) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserFacilitySetting(UserID, FacilityID, Code)).Result;
		}

		public bool UpdateUserFacilitySetting(int UserID, int FacilityID, string Code, string Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserFacilitySetting(UserID, FacilityID, Code, Value)).Result;
		}

		/// <summary>
		/// Universal settings are keyed by user alone, with no facility ID, unlike the per-facility
		/// user settings above. UpdateUniversalUserSetting below writes into the same user-only
		/// scope.
		/// </summary>
		public System.Collections.Generic.List<CodeAndValue> GetUniversalUserSettings(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUniversalUserSettings(UserID)).Result;
		}

		public bool UpdateUniversalUserSetting(int UserID, string Code, string Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUniversalUserSetting(UserID, Code, Value)).Result;
		}

		public string GetPubnubUserId(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetPubnubUserId(UserID)).Result;
		}

		public string GetChatUserId(int UserID)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetChatUserId(UserID)).Result;
		}

		public System.Collections.Generic.List<FeaturePermission> GetFacilityFeaturePermissionList(int FacilityID, int FeatureID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityFeaturePermissionList(FacilityID, FeatureID)).Result;
		}

		/// <summary>
		/// This takes the same FacilityID and FeatureID as the facility-level list above, plus a
		/// UserID. It calls a separate service method and does not filter the facility list here.
		/// </summary>
		public System.Collections.Generic.List<FeaturePermission> GetUserFacilityFeaturePermissionList(int UserID, int FacilityID, int FeatureID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserFacilityFeaturePermissionList(UserID, FacilityID, FeatureID)).Result;
		}

		/// <summary>
		/// Check if the User Has the Requested Permission for the Requested Feature and Facility
		/// </summary>
		/// <param name="UserID">The User ID</param>
		/// <param name="FacilityID">The Facility ID</param>
		/// <param name="FeatureID">The Feature ID</param>
		/// <param name="Permission">The Permission Name</param>
		public bool CheckUserFacilityFeaturePermission(int UserID, int FacilityID, int FeatureID, string Permission) {
			// The true/false answer comes entirely from the service. Each check blocks the calling
			// thread for a full round trip, so checking many permissions in a loop makes that many
			// separate blocking calls.
			return System.Threading.Tasks.Task.Run(() => this.svc.CheckUserFacilityFeaturePermission(UserID, FacilityID, FeatureID, Permission)).Result;
		}

		public bool InsertUserFacilityFeaturePermissionDenied(int ThisUserID, int UserID, int FacilityID, int FeaturePermissionID) {
			// ThisUserID and UserID are separate int parameters forwarded in that order, so
			// swapping them silently changes which user the service receives in each position. The
			// same ordering applies to the Delete method below and to the other ThisUserID
			// methods.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserFacilityFeaturePermissionDenied(ThisUserID, UserID, FacilityID, FeaturePermissionID)).Result;
		}

		public bool DeleteUserFacilityFeaturePermissionDenied(int ThisUserID, int UserID, int FacilityID, int FeaturePermissionID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteUserFacilityFeaturePermissionDenied(ThisUserID, UserID, FacilityID, FeaturePermissionID)).Result;
		}

		public System.Collections.Generic.List<Database> GetFacilityList() {
			// After the blocking call, LINQ keeps only entries whose IsDesktop is true and copies
			// them into a new list in their original order. For example, three facilities flagged
			// true, false, true give a two-item list. If the service returns null, Where throws
			// ArgumentNullException directly from this method, not wrapped in an
			// AggregateException, because the filter runs after Result.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityList()).Result.Where(x => x.IsDesktop).ToList();
		}

		public System.Collections.Generic.List<Database> GetTrainingFacilityList()
		{
			// This applies the same IsDesktop filter and the same null behaviour as
			// GetFacilityList, but to the training facility list.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetTrainingFacilityList()).Result.Where(x => x.IsDesktop).ToList();
		}

		public System.Collections.Generic.List<Database> GetUserAllianceFacilityList(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserAllianceFacilityList(UserID)).Result.Where(x => x.IsDesktop).ToList();
		}

		public System.Collections.Generic.List<Database> GetFacilityListByAlliance(int AllianceID) {
			// This filters the alliance's facilities to IsDesktop entries in the same way as the
			// lists above. An alliance whose facilities are all non-desktop yields an empty list,
			// not null.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityListByAlliance(AllianceID)).Result.Where(x => x.IsDesktop).ToList();
		}

		public System.Collections.Generic.List<Database> GetTrainingFacilityListByAlliance(int AllianceID)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetTrainingFacilityListByAlliance(AllianceID)).Result.Where(x => x.IsDesktop).ToList();
		}

		public Database GetFacility(int ID) {
			// A single facility is returned without the IsDesktop check that the list methods
			// apply. A caller can therefore receive a facility that those lists would have left
			// out.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacility(ID)).Result;
		}

		public string GetFacilityLicenseKey(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityLicenseKey(ID)).Result;
		}

		public string GetFacilityPhoneNumber(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityPhoneNumber(ID)).Result;
		}

		public System.Collections.Generic.List<Database> GetUserFacilityList(int UserID) {
			// The user's facilities pass through the same IsDesktop filter, so this list can be
			// shorter than what the service holds for that user.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserFacilityList(UserID)).Result.Where(x => x.IsDesktop).ToList();
		}

		public System.Collections.Generic.List<Database> GetUserTrainingFacilityList(int UserID)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserTrainingFacilityList(UserID)).Result.Where(x => x.IsDesktop).ToList();
		}

		public FacilityAccess GetTrainingAccess(int FacilityID, int UserID)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetTrainingAccess(FacilityID, UserID)).Result;
		}

		public bool InsertUserFacilityAccess(int ThisUserID, int UserID, int FacilityID)
		{
			// The service method takes both a facility ID and a facility code. This overload
			// supplies the ID with an empty code, and the overload below supplies the code with an
			// ID of 0, so both routes reach the same service call.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserFacilityAccess(ThisUserID, UserID, FacilityID, "")).Result;
		}

		public bool InsertUserFacilityAccess(int ThisUserID, int UserID, string FacilityCode)
		{
			// Here 0 fills the facility ID slot, so a caller using this overload cannot pass an ID
			// as well as the code.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserFacilityAccess(ThisUserID, UserID, 0, FacilityCode)).Result;
		}

		public bool DeleteUserFacilityAccess(int ThisUserID, int UserID, int FacilityID) {
			// This uses the same pairing as InsertUserFacilityAccess: the ID with an empty code
			// here, and the code with ID 0 in the next overload.
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteUserFacilityAccess(ThisUserID, UserID, FacilityID, "")).Result;
		}

		public bool DeleteUserFacilityAccess(int ThisUserID, int UserID, string FacilityCode) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteUserFacilityAccess(ThisUserID, UserID, 0, FacilityCode)).Result;
		}

		public System.Collections.Generic.List<User> GetFacilityUserList(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityUserList(FacilityID)).Result;
		}

		public System.Collections.Generic.List<User> GetFacilityUserListIncludeTemp(int FacilityID)
		{
			// This has the same signature and result type as GetFacilityUserList above but calls a
			// separate service method. Nothing in this wrapper adds to or removes from the
			// returned users.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityUserListIncludeTemp(FacilityID)).Result;
		}

		public System.Collections.Generic.List<User> GetConsultantUsersByFacility(int FacilityID)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetConsultantUsersByFacility(FacilityID)).Result;
		}

		public System.Collections.Generic.List<ConsultantUser> GetConsultantUsers(int ConsultantID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetConsultantUsers(ConsultantID)).Result;
		}

		public bool SysUserInsertToLast10(string UserLogin, int FacilityID) {
			// The login name and facility are forwarded as given. No trimming, de-duplication or
			// counting of stored entries happens in this class, and the result is the service's
			// boolean.
			return System.Threading.Tasks.Task.Run(() => this.svc.SysUserInsertToLast10(UserLogin, FacilityID)).Result;
		}

		public System.Collections.Generic.List<Database> GetSysUserLast10(string UserLogin) {
			// Unlike the facility list methods above, this List<Database> is returned as the
			// service gives it, without the IsDesktop filter. A null result also reaches the
			// caller as null.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSysUserLast10(UserLogin)).Result;
		}

		public AutoPaySystemSetup GetAutoPaySystemSetup(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetAutoPaySystemSetup(FacilityID)).Result;
		}

		public bool InsertAppStartupWithPatient(string Username, int FacilityID, string Emulate, int PatientID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertAppStartupWithPatient(Username, FacilityID, Emulate, PatientID)).Result;
		}

		public bool AppStartupHandled(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.AppStartupHandled(ID)).Result;
		}

		public System.Collections.Generic.List<User> UserSearch(string searchText) {
			// searchText goes through unchanged. An empty or null string is not screened here, so
			// what it matches depends only on the service.
			return System.Threading.Tasks.Task.Run(() => this.svc.UserSearch(searchText)).Result;
		}

		public System.Collections.Generic.List<UserLess> UserSearchByEmail(string email) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UserSearchByEmail(email)).Result;
		}

		public bool UsernameExists(string Username) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UsernameExists(Username)).Result;
		}

		public Success InsertUser(string Username, string FirstName, string LastName, string Email, string MobilePhone, int OwnerID, int FacilityID, int FeatureID, int UserRoleID, bool FileVaultPrimary) {
			// All ten values are forwarded in order, including OwnerID, FeatureID, UserRoleID and
			// the FileVaultPrimary flag. The Success result carries the outcome, and no field is
			// validated before the call.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUser(Username, FirstName, LastName, Email, MobilePhone, OwnerID, FacilityID, FeatureID, UserRoleID, FileVaultPrimary)).Result;
		}

		public Success UpdateUserEmail(int ThisUserID, int UserID, string Email) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserEmail(ThisUserID, UserID, Email)).Result;
		}

		public Success UpdateUserMobilePhone(int ThisUserID, int UserID, string MobilePhone) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserMobilePhone(ThisUserID, UserID, MobilePhone)).Result;
		}

		public bool UpdateUserPassword(int ThisUserID, int UserID, string Password) {
			// The password string is handed to the service exactly as received. This layer does no
			// hashing, length check or logging of it.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserPassword(ThisUserID, UserID, Password)).Result;
		}

		public bool UpdateUserFirstName(int UserID, string Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserFirstName(UserID, Value)).Result;
		}

		public bool UpdateUserLastName(int UserID, string Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserLastName(UserID, Value)).Result;
		}

		public bool UpdateUserOwnerID(int UserID, int OwnerID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserOwnerID(UserID, OwnerID)).Result;
		}

		public Success ActivateUser(int ThisUserID, int UserID, string FirstName, string LastName, string Email, string MobilePhone) {
			// Activation sends the names and contact details in one call and returns a Success
			// object. DeactivateUser below needs only the two user IDs and returns a plain
			// boolean.
			return System.Threading.Tasks.Task.Run(() => this.svc.ActivateUser(ThisUserID, UserID, FirstName, LastName, Email, MobilePhone)).Result;
		}

		public bool DeactivateUser(int ThisUserID, int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeactivateUser(ThisUserID, UserID)).Result;
		}

		public User GetUser(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUser(ID)).Result;
		}

		public System.Collections.Generic.List<UserFacilityAccess> GetUserFacilityAccess(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserFacilityAccess(FacilityID)).Result;
		}

		public CodeAndValue GetUserKey(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserKey(UserID)).Result;
		}

		public System.Collections.Generic.List<UserLog> GetUserLog(int UserID, int FacilityID, DateTime? DateFrom, DateTime? DateTo) {
			// DateFrom and DateTo are nullable and passed through as is, so a null bound reaches
			// the service. The same holds for GetConsultantUserLog below, which takes its
			// FacilityID first and ConsultantID second.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserLog(UserID, FacilityID, DateFrom, DateTo)).Result;
		}

		public System.Collections.Generic.List<ConsultantUserLog> GetConsultantUserLog(int FacilityID, int ConsultantID, DateTime? DateFrom, DateTime? DateTo) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetConsultantUserLog(FacilityID, ConsultantID, DateFrom, DateTo)).Result;
		}

		public bool InsertUserLogin(int UserID, int FacilityID, int FeatureID, int AppStartupID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserLogin(UserID, FacilityID, FeatureID, AppStartupID)).Result;
		}

		public bool InsertUserLogout(int UserID, int FacilityID, int FeatureID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserLogout(UserID, FacilityID, FeatureID)).Result;
		}

		public bool InsertUserLog(int UserID, int FacilityID, int FeatureID, string Description) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserLog(UserID, FacilityID, FeatureID, Description)).Result;
		}

		/// <summary>
		/// Get the List of Users
		/// </summary>
		/// <param name="FacilityID">The Logged On Facility</param>
		/// <param name="UserRoleID">The User Role ID</param>
		public System.Collections.Generic.List<User> GetUserList(int FacilityID, int UserRoleID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserList(FacilityID, UserRoleID)).Result;
		}

		public System.Collections.Generic.List<User> GetOwnerUserList(int OwnerID, int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetOwnerUserList(OwnerID, FacilityID)).Result;
		}

		public System.Collections.Generic.List<UserLess> GetUserUserList(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserUserList(UserID)).Result;
		}

		public bool UpdateUserFacilityAccess(int UserID, int FacilityID, int UserRoleID, bool FileVaultPrimary) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserFacilityAccess(UserID, FacilityID, UserRoleID, FileVaultPrimary)).Result;
		}

		public bool UpdateUserFacilityAccessDefault(int UserID, int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserFacilityAccessDefault(UserID, FacilityID)).Result;
		}

		public System.Collections.Generic.List<RdFbc> GetRdFbcList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetRdFbcList()).Result;
		}

		public System.Collections.Generic.List<RdFbcLocation> GetRdFbcLocationList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetRdFbcLocationList()).Result;
		}

		public System.Collections.Generic.List<UsState> GetUsStates() {
			// Reference lists such as states, provinces and the code lists around them are fetched
			// from the service on every call. This class keeps no copy, so repeated calls repeat
			// the round trip.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUsStates()).Result;
		}

		public System.Collections.Generic.List<CodeAndDescription> GetCaProvinces() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetCaProvinces()).Result;
		}

		public EdiHouse GetEdiHouse(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEdiHouse(ID)).Result;
		}

		public System.Collections.Generic.List<EdiHouse> GetEdiHouseList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEdiHouseList()).Result;
		}

		public IdAndDesc ValidateAddItem(string DbName, string User, string Code) {
			return System.Threading.Tasks.Task.Run(() => this.svc.ValidateAddItem(DbName, User, Code)).Result;
		}

		public System.Collections.Generic.List<CodeAndDescription> GetClaimFilingCodes() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetClaimFilingCodes()).Result;
		}

		public System.Collections.Generic.List<HealthHistoryType> GetHealthHistoryTypes() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetHealthHistoryTypes()).Result;
		}

		public System.Collections.Generic.List<CodeAndDescription> GetNegationIndReasons() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetNegationIndReasons()).Result;
		}

		public System.Collections.Generic.List<CodeAndDescription> GetObservationInterpretationList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetObservationInterpretationList()).Result;
		}

		public System.Collections.Generic.List<CDAtype> GetCDAtypes() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetCDAtypes()).Result;
		}

		public System.Collections.Generic.List<CodeAndDescription> GetClaimRemarkCodes() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetClaimRemarkCodes()).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetCptTypes()
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetCptTypes()).Result;
		}

		public System.Collections.Generic.List<UserHcfaSetting> GetUserHcfaSettingList(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserHcfaSettingList(UserID)).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetHcfaFieldList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetHcfaFieldList()).Result;
		}

		public bool UpdateUserHcfaSetting(int UserID, string Field, int x, int y) {
			// x and y are forwarded as the two integers for the named Field. No range check
			// happens here.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserHcfaSetting(UserID, Field, x, y)).Result;
		}

		public string GetHtmlTemplate(string Code) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetHtmlTemplate(Code)).Result;
		}

		public string PortalProblemName(string Region, string Name) {
			return System.Threading.Tasks.Task.Run(() => this.svc.PortalProblemName(Region, Name)).Result;
		}

		public System.Collections.Generic.List<OrthoTestDescribed> GetOrthoTestDescribedList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetOrthoTestDescribedList()).Result;
		}

		public OrthoTestDescribed GetOrthoTestDescribed(string Name) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetOrthoTestDescribed(Name)).Result;
		}

		public System.Collections.Generic.List<OrthoPicture> GetOrthoPictureList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetOrthoPictureList()).Result;
		}

		public System.Collections.Generic.List<OrthoPicture> GetOrthoPictureList(string Name) {
			// This overload narrows by Name, while the parameterless overload above returns the
			// whole list. Each forwards to the matching service overload.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetOrthoPictureList(Name)).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetEhrList(string code)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEhrList(code)).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetSystems()
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSystems()).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetPlanDefaultList()
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetPlanDefaultList()).Result;
		}

		public System.Collections.Generic.List<string> GetRandomText(string Code)
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetRandomText(Code)).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> SnomedSearch(string searchText) {
			return System.Threading.Tasks.Task.Run(() => this.svc.SnomedSearch(searchText)).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> LoincViewSearch(string SearchText) {
			// LoincViewSearch and LoincSearch take the same kind of search text and return the
			// same result type but call different service methods. Neither screens the text first.
			return System.Threading.Tasks.Task.Run(() => this.svc.LoincViewSearch(SearchText)).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> LoincSearch(string SearchText) {
			return System.Threading.Tasks.Task.Run(() => this.svc.LoincSearch(SearchText)).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> UniiSearch(string SearchText) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UniiSearch(SearchText)).Result;
		}

		public System.Collections.Generic.List<MedSearchResult> MedSearchWithRxNorm(string rxNorm) {
			return System.Threading.Tasks.Task.Run(() => this.svc.MedSearchWithRxNorm(rxNorm)).Result;
		}

		public System.Collections.Generic.List<MedSearchResult> MedSearch(string tty, string searchText) {
			// tty and searchText are forwarded in that order. Reversing them would still compile,
			// since both are strings, but would send the wrong value to each slot.
			return System.Threading.Tasks.Task.Run(() => this.svc.MedSearch(tty, searchText)).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> EncounterCptList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.EncounterCptList()).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> ProcedureCptList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.ProcedureCptList()).Result;
		}

		public System.Collections.Generic.List<CodeAndDesc> ProcedureCptListByCategory(string Category) {
			return System.Threading.Tasks.Task.Run(() => this.svc.ProcedureCptListByCategory(Category)).Result;
		}

		public System.Collections.Generic.List<CodeAndValue> GetAttachmentList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetAttachmentList()).Result;
		}

		public System.Collections.Generic.List<SmokingOption> GetSmokingOptionList(bool ActiveOnly) {
			// ActiveOnly is forwarded as given. This wrapper applies no filtering of its own to
			// the returned options.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSmokingOptionList(ActiveOnly)).Result;
		}

		public System.Collections.Generic.List<IdCodeDesc> GetSmokingCessationList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSmokingCessationList()).Result;
		}

		public System.Collections.Generic.List<Vaccine> GetVaccines()
		{
			return System.Threading.Tasks.Task.Run(() => this.svc.GetVaccines()).Result;
		}

		public string GetStatSetDescription(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatSetDescription(ID)).Result;
		}

		public System.Collections.Generic.List<StatSet> GetStatSetList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatSetList()).Result;
		}

		public System.Collections.Generic.List<StatSetCategory> GetStatSetCategoryList(int StatSetID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatSetCategoryList(StatSetID)).Result;
		}

		public System.Collections.Generic.List<StatCalc> GetStatCalcList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatCalcList()).Result;
		}

		public System.Collections.Generic.List<StatCalcListItem> GetStatCalcItemList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatCalcItemList()).Result;
		}

		public System.Collections.Generic.List<StatSetCalc> GetStatSetCalcList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatSetCalcList()).Result;
		}

		public System.Collections.Generic.List<StatSetCalcListItem> GetStatSetCalcItemList(int StatSetID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatSetCalcItemList(StatSetID)).Result;
		}

		public string GetStatCalcGroupSql(int ID) {
			// Each of these four getters returns SQL text as a string for the given ID. This class
			// only passes the text back and never executes it.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatCalcGroupSql(ID)).Result;
		}

		public string GetStatCalcStandAloneSql(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatCalcStandAloneSql(ID)).Result;
		}

		public string GetStatCalcSourceSql(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatCalcSourceSql(ID)).Result;
		}

		public string GetStatCalcMinedSql(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatCalcMinedSql(ID)).Result;
		}

		public System.Collections.Generic.List<StatSpan> GetStatSpanList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatSpanList()).Result;
		}

		public int InsertStatCalc(string Description, string StatType) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertStatCalc(Description, StatType)).Result;
		}

		public bool UpdateStatCalcField(int ID, string Field, object Value) {
			// Field and an untyped object Value travel together to the service, so the compiler
			// cannot check that Value's type suits Field. A mismatch only shows up when the
			// service runs, and surfaces as an AggregateException from Result if the service
			// throws.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatCalcField(ID, Field, Value)).Result;
		}

		public bool UpdateStatCalcCalcOrdinal(System.Collections.Generic.List<IdAndInt> list) {
			// The whole list of ID/value pairs goes to the service in one call. The single boolean
			// returned covers the entire batch.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatCalcCalcOrdinal(list)).Result;
		}

		public bool DeleteStatCalc(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteStatCalc(ID)).Result;
		}

		public int InsertStatSetCalc(int StatSetID, int StatCalcID, int StatSetCategoryID, int DisplayOrdinal, int CalcOrdinal, string Description) {
			// The six values are forwarded in order, and the int result is whatever the service
			// returns for the new row. DisplayOrdinal and CalcOrdinal are both ints, so passing
			// them swapped compiles without complaint.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertStatSetCalc(StatSetID, StatCalcID, StatSetCategoryID, DisplayOrdinal, CalcOrdinal, Description)).Result;
		}

		public bool UpdateStatSetCalcField(int ID, string Field, object Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatSetCalcField(ID, Field, Value)).Result;
		}

		public bool UpdateStatSetCalcSpan(int StatSetCalcID, int StatSpanID, bool Value) {
			// Value sets one flag for a single StatSetCalcID/StatSpanID pair per call. Changing
			// several spans takes several blocking calls.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatSetCalcSpan(StatSetCalcID, StatSpanID, Value)).Result;
		}

		public bool DeleteStatSetCalc(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteStatSetCalc(ID)).Result;
		}

		public bool UpdateStatSetCalcDisplayOrdinal(System.Collections.Generic.List<IdAndInt> list) {
			// This uses the same batch shape as UpdateStatCalcCalcOrdinal but for stat set calc
			// rows. The next method does the same for their calc ordinal.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatSetCalcDisplayOrdinal(list)).Result;
		}

		public bool UpdateStatSetCalcCalcOrdinal(System.Collections.Generic.List<IdAndInt> list) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatSetCalcCalcOrdinal(list)).Result;
		}

		public System.Collections.Generic.List<StatScript> GetStatScriptList() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatScriptList()).Result;
		}

		public StatScript GetStatScript(string Code) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatScript(Code)).Result;
		}

		public string GetStatScriptValue(string Code) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetStatScriptValue(Code)).Result;
		}

		public bool UpdateStatScript(string Code, string Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatScript(Code, Value)).Result;
		}

		public bool UpdateStatScriptLastRan(string Code) {
			// No time value is supplied by the caller here, while UpdateStatScriptNextRun below
			// takes an explicit DateTime.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatScriptLastRan(Code)).Result;
		}

		public bool UpdateStatScriptNextRun(string Code, DateTime NextRun) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateStatScriptNextRun(Code, NextRun)).Result;
		}

		public bool UpdateAutopaySystemSetupField(int FacilityID, string Field, object Value) {
			// This is the same Field/object Value pattern as the stat calc updates, keyed by
			// FacilityID instead of a row ID.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateAutopaySystemSetupField(FacilityID, Field, Value)).Result;
		}

		public System.Collections.Generic.List<string> GetEmailAlertList(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEmailAlertList(FacilityID)).Result;
		}

		public bool InsertEmailAlert(int FacilityID, string Email) {
			// Insert and DeleteEmailAlert below take the same FacilityID/Email pair. Email is not
			// trimmed or lower-cased in this class, so values that differ only in spacing or case
			// reach the service as different strings.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertEmailAlert(FacilityID, Email)).Result;
		}

		public bool DeleteEmailAlert(int FacilityID, string Email) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteEmailAlert(FacilityID, Email)).Result;
		}

		public PortalUserPatient PatientPortalLookup(int FacilityID, int PatientID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.PatientPortalLookup(FacilityID, PatientID)).Result;
		}

		public Success ResetPatientPortalPwd(int FacilityID, int PatientID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.ResetPatientPortalPwd(FacilityID, PatientID)).Result;
		}

		public Success ChangePatientPortalEmail(int FacilityID, int PatientID, string Email) {
			return System.Threading.Tasks.Task.Run(() => this.svc.ChangePatientPortalEmail(FacilityID, PatientID, Email)).Result;
		}

		public Success UpdatePatientPortalEmail(int FacilityID, int PatientID, string Email)
		{
			// This takes the same parameters as ChangePatientPortalEmail above but calls a
			// different service method. Each returns its own Success object.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdatePatientPortalEmail(FacilityID, PatientID, Email)).Result;
		}

		public Success DeletePatientPortalTask(int FacilityID, int PatientID, int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeletePatientPortalTask(FacilityID, PatientID, ID)).Result;
		}

		public IdAndDesc InsertNextEdiFile(int ProviderID, int EdiHouseID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertNextEdiFile(ProviderID, EdiHouseID)).Result;
		}

		public bool UpdateEdiFileTransferred(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateEdiFileTransferred(ID)).Result;
		}

		public bool UnprocessErnFile(int FacilityID, string FileName) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UnprocessErnFile(FacilityID, FileName)).Result;
		}

		public System.Collections.Generic.List<IdAndDesc> GetUserReportPermissionList(int UserID, int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserReportPermissionList(UserID, FacilityID)).Result;
		}

		public System.Collections.Generic.List<IdAndDescription> GetAllianceConsultants(int AllianceID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetAllianceConsultants(AllianceID)).Result;
		}

		public System.Collections.Generic.List<IdAndDescription> GetUserConsultants(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserConsultants(UserID)).Result;
		}

		public System.Collections.Generic.List<Database> GetConsultantFacilityList(int ConsultantID, int AllianceID) {
			// Consultant facilities go through the same IsDesktop filter as the other facility
			// lists, with the same ArgumentNullException if the service returns null.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetConsultantFacilityList(ConsultantID, AllianceID)).Result.Where(x => x.IsDesktop).ToList();
		}

		public System.Collections.Generic.List<Consultant> GetFacilityConsultants(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityConsultants(FacilityID)).Result;
		}

		public int InsertEmailExport(int FacilityID, string User, string Provider, string Tag, string Url) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertEmailExport(FacilityID, User, Provider, Tag, Url)).Result;
		}

		public FileVaultServer GetFileVaultServer(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFileVaultServer(ID)).Result;
		}

		public System.Collections.Generic.List<UserLess> GetFileVaultShareUserAccess(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFileVaultShareUserAccess(FacilityID)).Result;
		}

		public System.Collections.Generic.List<FileVaultShare> GetFileVaultShares(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFileVaultShares(FacilityID)).Result;
		}

		public string InsertFileVaultShare(int FacilityID, int SharedBy, int SharedTo, int FileVaultServerID, string StoredFileName, string OriginalFileName, string Description, DateTime Expires, string Folder) {
			// Nine values are forwarded in order. Expires is a non-nullable DateTime, so a caller
			// must always supply one, and the returned string is the service's value.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertFileVaultShare(FacilityID, SharedBy, SharedTo, FileVaultServerID, StoredFileName, OriginalFileName, Description, Expires, Folder)).Result;
		}

		public System.Collections.Generic.List<FileVaultShare> GetFileVaultShareSharedToList(int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFileVaultShareSharedToList(UserID)).Result;
		}

		public System.Collections.Generic.List<ReviewRequestUrl> GetReviewRequestUrls(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetReviewRequestUrls(FacilityID)).Result;
		}

		public int InsertReviewRequestUrl(int FacilityID, string Url) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertReviewRequestUrl(FacilityID, Url)).Result;
		}

		public bool UpdateReviewRequestUrlField(int ID, string Field, object Value) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateReviewRequestUrlField(ID, Field, Value)).Result;
		}

		public Success DeleteReviewRequestUrl(string FacilityCode, int ID) {
			// Unlike the other review request URL methods, this one identifies the facility by a
			// FacilityCode string rather than a FacilityID.
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteReviewRequestUrl(FacilityCode, ID)).Result;
		}

		public int InsertReviewRequest(InsertReviewRequestQueryObj req) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertReviewRequest(req)).Result;
		}

		public bool UpdateReviewRequestQueued(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateReviewRequestQueued(ID)).Result;
		}

		public bool UpdateReviewRequestSent(int ID, bool Sent, string FailedReason = "") {
			// FailedReason defaults to an empty string when omitted, and that default is what the
			// service receives.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateReviewRequestSent(ID, Sent, FailedReason)).Result;
		}

		public System.Collections.Generic.List<ReviewRequestSent> GetReviewRequestsSent(int FacilityID, int PatientID, DateTime? DateFrom = null, DateTime? DateTo = null) {
			// Both date bounds default to null, so a call with only FacilityID and PatientID sends
			// null for each bound.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetReviewRequestsSent(FacilityID, PatientID, DateFrom, DateTo)).Result;
		}

		public ReviewRequest GetReviewRequest(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetReviewRequest(ID)).Result;
		}

		public System.Collections.Generic.List<CodeAndValue> GetEndpoints() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEndpoints()).Result;
		}

		public System.Collections.Generic.List<SpeedTestData> GetSpeedTestData() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSpeedTestData()).Result;
		}

		public int InsertSpeedTestLog(string Username, int Version, string Data) {
			// Version is an int here, whereas LogError takes Version as a string. The int returned
			// is the service's value for the logged entry.
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertSpeedTestLog(Username, Version, Data)).Result;
		}

		public System.Collections.Generic.List<SpeedTestLog> GetSpeedTestLogs(string Username, DateTime DateFrom) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSpeedTestLogs(Username, DateFrom)).Result;
		}

		public System.Collections.Generic.List<CodeAndDescription> GetDiagDescriptions(System.Collections.Generic.List<string> codes) {
			// The code list is forwarded as is; a null or empty list is not screened here. The
			// descriptions come back as CodeAndDescription items from the service.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetDiagDescriptions(codes)).Result;
		}

		public System.Collections.Generic.List<Diag> DiagSearch(string searchText) {
			// The raw service result is held in x so that its null case can be handled before
			// anything is copied.
			var x = System.Threading.Tasks.Task.Run(() => this.svc.DiagSearch(searchText)).Result;
			// A null result becomes a new empty list, so this method never returns null. An
			// exception from the service still propagates through Result as an AggregateException.
			if (x == null) return new System.Collections.Generic.List<Diag>();
			// A fresh List<Diag> is built, so the caller receives Diag instances rather than the
			// service's element type.
			var y = new System.Collections.Generic.List<Diag>();
			// Each result's Code and Description feed the Diag constructor in that order,
			// following the enumeration order of x. For example, two results give a two-element
			// list in the same sequence, and an empty result gives an empty list.
			foreach(var r in x) {
				y.Add(new Diag(r.Code, r.Description));
			}
			return y;
		}

		public bool CheckExerciseProtocol(string FacilityKey, string Description) {
			return System.Threading.Tasks.Task.Run(() => this.svc.CheckExerciseProtocol(FacilityKey, Description)).Result;
		}

		public int CheckExercise(string FacilityKey, string Description) {
			// CheckExerciseProtocol above returns a bool while this returns an int, though both
			// take a facility key and description. Callers must read the two results differently.
			return System.Threading.Tasks.Task.Run(() => this.svc.CheckExercise(FacilityKey, Description)).Result;
		}

		public int InsertExerciseProtocol(string FacilityKey, int RegionID, string Description, string User) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertExerciseProtocol(FacilityKey, RegionID, Description, User)).Result;
		}

		public int InsertExercise(string FacilityKey, string Description) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertExercise(FacilityKey, Description)).Result;
		}

		public bool UpdateProtocolExercises(string FacilityKey, int ProtocolID, System.Collections.Generic.List<ProtocolExercise> ExerciseList) {
			// The whole exercise list for one ProtocolID goes to the service in a single call.
			// InsertExerciseImages below likewise sends its full image list at once.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateProtocolExercises(FacilityKey, ProtocolID, ExerciseList)).Result;
		}

		public bool InsertExerciseImages(string FacilityKey, System.Collections.Generic.List<ExerciseImage> ImageList) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertExerciseImages(FacilityKey, ImageList)).Result;
		}

		public IdAndValue GetTrainingLink(int UserID, int FacilityID) {
			// The link getters differ in how much context they send: this one only user and
			// facility, the next adds AppIdentity, and later ones add Data or patient and form
			// IDs. Each returns the service's IdAndValue.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetTrainingLink(UserID, FacilityID)).Result;
		}

		public IdAndValue GetTaskManagerLink(int UserID, int FacilityID, string AppIdentity) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetTaskManagerLink(UserID, FacilityID, AppIdentity)).Result;
		}

		public IdAndValue GetMessageCenterLink(int UserID, int FacilityID, string AppIdentity, string Data) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetMessageCenterLink(UserID, FacilityID, AppIdentity, Data)).Result;
		}

		public IdAndValue GetFormsLink(int UserID, int FacilityID, string AppIdentity, int PatientID, int FacilityFormID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFormsLink(UserID, FacilityID, AppIdentity, PatientID, FacilityFormID)).Result;
		}

		public IdAndValue GetRegenFormLink(int UserID, int FacilityID, string AppIdentity, int PatientFormID, int FileID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetRegenFormLink(UserID, FacilityID, AppIdentity, PatientFormID, FileID)).Result;
		}

		public bool DeleteErnDownload(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteErnDownload(FacilityID)).Result;
		}

		public System.Collections.Generic.List<UserFacilityReportViewDenied> GetUserFacilityReportViewDenied(int UserID, int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetUserFacilityReportViewDenied(UserID, FacilityID)).Result;
		}

		public int InsertUserFacilityReportViewDenied(UserFacilityReportViewDenied m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserFacilityReportViewDenied(m)).Result;
		}

		public bool DeleteUserFacilityReportViewDenied(int ID) {
			// There are two delete overloads: this one removes by row ID, and the one below by
			// FacilityID plus UserViewID.
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteUserFacilityReportViewDenied(ID)).Result;
		}

		public bool DeleteUserFacilityReportViewDenied(int FacilityID, int UserViewID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteUserFacilityReportViewDenied(FacilityID, UserViewID)).Result;
		}

		public ProductNewsletterQueryObj GetProductNewsletter(int ProductID, int UserID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetProductNewsletter(ProductID, UserID)).Result;
		}

		public SociHours GetSociHours(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetSociHours(FacilityID)).Result;
		}

		public Success UpdateSociHours(int FacilityID, SociHours Hours) {
			// The SociHours object is passed whole alongside the facility ID, and the Success
			// result is returned without inspection.
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateSociHours(FacilityID, Hours)).Result;
		}

		public bool UpdateProductNewsletter(int ProductID, int UserID, bool OptOut, string Email) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateProductNewsletter(ProductID, UserID, OptOut, Email)).Result;
		}

		public bool GetCommsActive(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetCommsActive(FacilityID)).Result;
		}

		public System.Collections.Generic.List<FacilityCallDay> GetFacilityCallDays(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityCallDays(FacilityID)).Result;
		}

		public System.Collections.Generic.List<FacilityCallDayEx> GetFacilityCallDayEx(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetFacilityCallDayEx(FacilityID)).Result;
		}

		public bool UpdateFacilityCallDay(FacilityCallDay m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateFacilityCallDay(m)).Result;
		}

		public System.Collections.Generic.List<JobSummaryEmail> GetJobSummaryEmails(int FacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetJobSummaryEmails(FacilityID)).Result;
		}

		public int InsertJobSummaryEmail(JobSummaryEmail m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertJobSummaryEmail(m)).Result;
		}

		public bool DeleteJobSummaryEmail(JobSummaryEmail m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.DeleteJobSummaryEmail(m)).Result;
		}

		public string InsertNoteModuleShare(NoteModuleShare m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertNoteModuleShare(m)).Result;
		}

		public Success ShareMicroNote(int FacilityID, MicroNoteAll m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.ShareMicroNote(FacilityID, m)).Result;
		}

		public NoteModuleShare GetNoteModuleShare(string key) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetNoteModuleShare(key)).Result;
		}

		public System.Collections.Generic.List<NoteModuleShare> GetNoteModuleShares() {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetNoteModuleShares()).Result;
		}

		public int InsertEdiTestLog(int FacilityID, int ClaimID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertEdiTestLog(FacilityID, ClaimID)).Result;
		}

		public EdiTestLog GetEdiTestLog(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEdiTestLog(ID)).Result;
		}

		public System.Collections.Generic.List<PatientTransferLog> GetPatientTransferLog(int SourceFacilityID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetPatientTransferLog(SourceFacilityID)).Result;
		}

		public System.Collections.Generic.List<PatientTransferLog> GetPatientTransferLog(int SourceFacilityID, int SourcePatientID) {
			// This overload narrows the transfer log by SourcePatientID in addition to the source
			// facility used by the overload above.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetPatientTransferLog(SourceFacilityID, SourcePatientID)).Result;
		}

		public int InsertPatientTransferLog(int SourceFacilityID, int SourcePatientID, int DestFacilityID, int DestPatientID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertPatientTransferLog(SourceFacilityID, SourcePatientID, DestFacilityID, DestPatientID)).Result;
		}

		public int GetEventAccountID(string facilityCode) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventAccountID(facilityCode)).Result;
		}

		public System.Collections.Generic.List<EventPaymentPlanActive> GetEventPaymentPlans(string facilityCode) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventPaymentPlans(facilityCode)).Result;
		}

		public EventPaymentPlanActive GetEventPaymentPlan(string facilityCode, int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventPaymentPlan(facilityCode, ID)).Result;
		}

		public System.Collections.Generic.List<EventAttendee> GetEventAttendees(string facilityCode, int accountId) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventAttendees(facilityCode, accountId)).Result;
		}

		public EventAttendeeLess GetEventAttendee(string facilityCode, int id) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventAttendee(facilityCode, id)).Result;
		}

		public EventAttendeeLess InsertEventAttendee(string facilityCode, EventAttendeeLess m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertEventAttendee(facilityCode, m)).Result;
		}

		public EventAttendeeLess UpdateEventAttendee(string facilityCode, EventAttendeeLess m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateEventAttendee(facilityCode, m)).Result;
		}

		public Success CancelEventAttendee(string facilityCode, int ID, string Reason, string User) {
			return System.Threading.Tasks.Task.Run(() => this.svc.CancelEventAttendee(facilityCode, ID, Reason, User)).Result;
		}

		public System.Collections.Generic.List<EventPaymentProfileLess> GetEventPaymentProfiles(string facilityCode, int accountId) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventPaymentProfiles(facilityCode, accountId)).Result;
		}

		public EventPaymentProfile GetEventPaymentProfile(string facilityCode, int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetEventPaymentProfile(facilityCode, ID)).Result;
		}

		public int InsertEventPaymentProfile(string facilityCode, EventPaymentProfile m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertEventPaymentProfile(facilityCode, m)).Result;
		}

		public bool UpdateEventPaymentProfile(string facilityCode, EventPaymentProfile m) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateEventPaymentProfile(facilityCode, m)).Result;
		}

		public Success InsertUserDataExport(string DataType, int SourceUserID, int DestUserID, string BlobName) {
			return System.Threading.Tasks.Task.Run(() => this.svc.InsertUserDataExport(DataType, SourceUserID, DestUserID, BlobName)).Result;
		}

		public System.Collections.Generic.List<UserDataExport> CheckUserDataExport(int UserID, string DataType) {
			return System.Threading.Tasks.Task.Run(() => this.svc.CheckUserDataExport(UserID, DataType)).Result;
		}

		public bool UpdateUserDataExportProcessed(int ID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateUserDataExportProcessed(ID)).Result;
		}

		public int GetProductRequestCount(int AllianceID) {
			return System.Threading.Tasks.Task.Run(() => this.svc.GetProductRequestCount(AllianceID)).Result;
		}

		public System.Collections.Generic.List<ProductRequest> GetProductRequests(int AllianceID, int Approved)
		{
			// Approved is an int here and forwarded unchanged, whereas UpdateProductRequest below
			// takes Approved as a bool.
			return System.Threading.Tasks.Task.Run(() => this.svc.GetProductRequests(AllianceID, Approved)).Result;
		}

		public Success UpdateProductRequest(int ID, bool Approved, string Username, string Comment) {
			return System.Threading.Tasks.Task.Run(() => this.svc.UpdateProductRequest(ID, Approved, Username, Comment)).Result;
		}

		#endregion

		#region IDisposable Support

		/// <summary>
		/// The public Dispose releases svc through Dispose(true) and then tells the garbage
		/// collector not to run a finalizer for this object.
		/// </summary>
		public void Dispose()
		{
			// disposing is passed as true, although Dispose(bool) below does not read it.
			Dispose(true);
			// CommonBp declares no finalizer, so this call only matters if a derived class adds
			// one.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This is virtual, so a derived class can release its own resources and then call this
		/// base version. The disposing flag is not read, so svc is disposed whether the argument is
		/// true or false.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The null-conditional call skips disposal when svc is null, though the constructor
			// always assigns it. No flag records that disposal happened, so a second Dispose calls
			// svc.Dispose again.
			svc?.Dispose();
		}

		#endregion 
	}
}
