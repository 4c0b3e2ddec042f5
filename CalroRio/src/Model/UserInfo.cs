/*
 * Holds the signed-in user's session state and is the hub most screens call for user, facility,
 * settings, messaging, email, storage and PDF work. Initialize must run first, because nearly
 * every member reads the LoginResult, the UserAuth connection, the LocationData or the facility
 * list that it sets. Settings, permissions, reports, consultants, visit types and storage tokens
 * are loaded on first use through business-object classes. Each of those objects is created per
 * call over ConnectionString, and the results are cached in private fields where null means not
 * loaded yet. Update methods write to the server first and then patch the cache only if it is
 * already loaded. Notifications go through MessagingCenter, each tagged with AppIdentity and the
 * current LocationID.
 */
#pragma warning disable 0618

using Exceptionless;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using CydeVo.Service;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.DoctorHome;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Login;
using NorroTra.Modules.Reports;
using RestSharp;
using RtfPipe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using Persits.PDF;

namespace CalroRio.Model;

/// <summary>
/// MessagingCenter and MainPresenter are assigned by callers through their setters; the messaging
/// methods and GetVisitData dereference them without a null check, so they must be set before those
/// members run.
/// </summary>
public class UserInfo : IDisposable, IUserInfo
{
    /// <summary>
    /// One HTTP client is shared across the session. Initialize sets its Token, UserAuth is built
    /// over it, and CheckPatientLinks reuses it through MyClient with a different token per
    /// facility.
    /// </summary>
    private readonly IHttpClient _client;

    public UserInfo(IHttpClient client)
    {
        _client = client;
    }

    /// <summary>
    /// Builds the session in a fixed order: the login result, then the connection, then the
    /// location (which is given this instance), then the facility list. Errors are not thrown; the
    /// message is returned through failureMessage and whatever was assigned before the failure
    /// stays in place.
    /// </summary>
    public void Initialize(string ApiUrl, LoginResult loginResult, Guid AppIdentity, ref string failureMessage)
    {
        // FeatureID is fixed at 1 here and is later passed to the feature-permission lookup.
        FeatureID = 1;
        Initials = "";
        this.AppIdentity = AppIdentity;
        // The token is set on the shared client before the try block, so it stays set even when a
        // later step fails.
        _client.Token = loginResult.Token;
        try
        {
            Info = loginResult;
            // ConnectionString must exist before LocationData is constructed, since LocationData
            // receives this instance and can reach the connection through it.
            ConnectionString = new UserAuth(ApiUrl, loginResult.DbName, _client, loginResult.Token);
            Location = new LocationData(AppIdentity, loginResult.FacilityID, this);
            // Fee-schedule updates raised by the location are re-raised through this object's own
            // OnFeeSchedItemUpdated event.
            Location.OnFeeSchedItemUpdated += Location_OnFeeSchedItemUpdated;
            // From here on, every business object built over ConnectionString targets the
            // location's endpoint URL instead of the ApiUrl argument.
            ConnectionString.ApiUrl = Location.Info.EndpointUrl;
            // Comms state is loaded only after the endpoint URL is switched, so the load goes
            // through the location's endpoint.
            Location.LoadCommsActive();
            using (var bp = new CommonBp(ConnectionString))
            {
                // A system user sees every facility in the alliance, while other users see only
                // the facilities assigned to them.
                if (SysUser)
                {
                    Databases = bp.GetFacilityListByAlliance(Location.AllianceID);
                    // Overlays the user's own role and file-vault flag onto the matching alliance
                    // entries; alliance facilities the user has no assignment for keep whatever
                    // role values the alliance list returned.
                    foreach (var db in bp.GetUserFacilityList(ID))
                    {
                        var res = Databases.Where(x => x.ID == db.ID);
                        if (res.Any())
                        {
                            res.First().UserRoleID = db.UserRoleID;
                            res.First().FileVaultPrimary = db.FileVaultPrimary;
                        }
                    }
                }
                else
                {
                    Databases = bp.GetUserFacilityList(ID);
                }
            }
        }
        catch (Exception ex)
        {
            // Only the exception message is kept. Databases may still be null at this point, and
            // members such as UserRole, DatabaseCount and GetDatabase would then throw.
            failureMessage = ex.Message;
        }
    }

    /// <summary>
    /// Subscribers receive the sender and arguments from the location unchanged; see
    /// Location_OnFeeSchedItemUpdated.
    /// </summary>
    public event EventHandler<IdAndDecimalEventArgs> OnFeeSchedItemUpdated;

    public IHttpClient MyClient
    {
        get { return _client; }
    }

    public int FeatureID { get; private set; }
    public Guid AppIdentity { get; private set; }
    public string AppVersion { get; set; }
    public UserAuth ConnectionString { get; private set; }
    public string ApiUrl
    {
        get { return ConnectionString.ApiUrl; }
    }

    public string Token
    {
        get { return ConnectionString.Token; }
    }

    /// <summary>
    /// Cache for the download-handler URL. Null means it has not been resolved yet.
    /// </summary>
    private string DownloadHandlerUrl { get; set; }

    public string FileVaultDownloadHandlerUrl
    {
        get
        {
            // Once a URL has been found it is returned without a server call. A lookup that finds
            // no server leaves the cache null, so the next read asks again.
            if (DownloadHandlerUrl != null)
            {
                return DownloadHandlerUrl;
            }
            using (var bp = new CommonBp(ConnectionString))
            {
                // The server ID comes from the facility setting behind FileVaultServerID, which
                // resolves to 0 when that setting is not numeric.
                var fileVaultServer = bp.GetFileVaultServer(FileVaultServerID);
                if (fileVaultServer != null)
                {
                    DownloadHandlerUrl = fileVaultServer.DownloadHandlerUrl;
                }
            }
            return DownloadHandlerUrl;
        }
    }

    public IMainPresenter MainPresenter { get; set; }
    public string DisplayName { get; set; }
    /// <summary>
    /// SysUser, ID, UserLogin, Password, the name fields and Email all read the LoginResult stored
    /// by Initialize, so they throw if read before it.
    /// </summary>
    public bool SysUser
    {
        get
        {
            return Info.SysUser;
        }
    }

    /// <summary>
    /// Same value as DesktopUserID; it is used for the calls that update or read the user's own
    /// records.
    /// </summary>
    private int ID
    {
        get { return Info.UserId; }
    }

    public int DesktopUserID
    {
        get { return Info.UserId; }
    }

    public bool IsPrimary
    {
        // A system user counts as primary whatever their role; otherwise the role must be Owner at
        // the current facility, as resolved by UserRole.
        get { return (SysUser || UserRole == UserRole.Owner); }
    }

    public int VersionID { get; set; }
    public MessagingCenter MessagingCenter { get; set; }

    public string UserLogin
    {
        get { return Info.Username; }
    }

    public string Password
    {
        get { return Info.Pwd; }
    }

    public System.IO.DirectoryInfo UserDir { get; set; }
    public string SpoolPath { get; set; }
    public List<Database> Databases { get; private set; }

    public string FirstName
    {
        get { return Info.FirstName; }
    }

    public string LastName
    {
        get { return Info.LastName; }
    }

    public string Name
    {
        get { return FirstName + " " + LastName; }
    }

    public string Email
    {
        get { return Info.Email; }
    }

    private string GetFortisUrl()
    {
        return Location.FortisApiUrl;
    }

    private string GetFortisAdminUrl()
    {
        return Location.FortisApiAdminUrl;
    }

    /// <summary>
    /// Builds a RestSharp request on the base URL from the private helper above, with the endpoint
    /// appended after a slash. The caller's developer ID, API key and user ID are sent as headers,
    /// and caching is disabled.
    /// </summary>
    public RestRequest GetFortisRestRequest(Method method, string developer_id, string user_api_key, string user_id,
        string endpoint, bool is_json = true)
    {
        var request = new RestRequest(GetFortisUrl() + "/" + endpoint, method);
        request.AddHeader("Cache-Control", "no-cache");
        request.AddHeader("developer-id", developer_id);
        // Callers pass is_json false when the body is not JSON, for example form or file content,
        // so that RestSharp can set its own content type.
        if (is_json)
        {
            request.AddHeader("Content-Type", "application/json");
        }

        request.AddHeader("user-api-key", user_api_key);
        request.AddHeader("user-id", user_id);
        return request;
    }

    /// <summary>
    /// Same as the request builder above but against the admin base URL; it also asks for a JSON
    /// response through the Accept header and does not send Cache-Control.
    /// </summary>
    public RestRequest GetFortisAdminRestRequest(Method method, string developer_id, string user_api_key, string user_id,
        string endpoint, bool is_json = true)
    {
        var request = new RestRequest(GetFortisAdminUrl() + "/" + endpoint, method);
        request.AddHeader("user-id", user_id);
        request.AddHeader("user-api-key", user_api_key);
        request.AddHeader("developer-id", developer_id);
        request.AddHeader("Accept", "application/json");
        if (is_json)
        {
            request.AddHeader("Content-Type", "application/json");
        }

        return request;
    }

    /// <summary>
    /// Returns success without a server call when the address is unchanged. Otherwise the new
    /// address is validated, then updated on the server for the user's own record.
    /// </summary>
    public Success UpdateUserEmail(string value)
    {
        if (Info.Email == value)
        {
            return new Success();
        }
        try
        {
            if (!value.EmailIsValid())
            {
                return new Success(false, "The email address appears to be invalid.");
            }
            Success res;
            using (var bp = new CommonBp(ConnectionString))
            {
                res = bp.UpdateUserEmail(ThisUserID: ID, UserID: ID, Email: value);
            }
            // The cached login info is changed only when the server reports success, so Email
            // keeps showing the stored value after a failed update.
            if (res.Value)
            {
                Info.Email = value;
            }
            return res;
        }
        catch (Exception ex)
        {
            return new Success(false, ex.Message);
        }
    }

    /// <summary>
    /// Follows the same steps as UpdateUserEmail: no call when unchanged, validation first, a
    /// server update of the user's own record, and a local update only on success.
    /// </summary>
    public Success UpdateUserMobilePhone(string value)
    {
        if (Info.MobilePhone == value)
        {
            return new Success();
        }
        try
        {
            if (!value.PhoneIsValid())
            {
                return new Success(false, "The phone number appears to be invalid.");
            }
            Success res;
            using (var bp = new CommonBp(ConnectionString))
            {
                res = bp.UpdateUserMobilePhone(ThisUserID: ID, UserID: ID, MobilePhone: value);
            }
            if (res.Value)
            {
                Info.MobilePhone = value;
            }
            return res;
        }
        catch (Exception ex)
        {
            return new Success(false, ex.Message);
        }
    }

    /// <summary>
    /// Stored as a text user setting. A missing or non-numeric value reads as 0, and the setter
    /// stores the number's string form.
    /// </summary>
    public int CommsUserID
    {
        get
        {
            string value = GetUserSetting("CommsUserID", "");
            if (value.IsNumeric())
            {
                return Convert.ToInt32(value);
            }
            return 0;
        }
        set
        {
            UpdateUserSetting("CommsUserID", value.ToString());
        }
    }

    /// <summary>
    /// Phone is a plain user setting, while MobilePhone comes from the login info and is changed
    /// only through UpdateUserMobilePhone.
    /// </summary>
    public String Phone
    {
        get { return GetUserSetting("Phone", ""); }
        set { UpdateUserSetting("Phone", value); }
    }

    public String MobilePhone
    {
        get { return Info.MobilePhone; }
    }

    /// <summary>
    /// The role comes from the facility-list entry whose ID matches the current location's
    /// FacilityID; when the current facility is not in the list, the role is None.
    /// </summary>
    public UserRole UserRole
    {
        get
        {
            var res = Databases.Where(x => x.ID == Location.FacilityID);
            if (res.Any())
            {
                return (UserRole)res.First().UserRoleID;
            }
            return UserRole.None;
        }
    }

    /// <summary>
    /// FileVaultPrimary, IsCorporate and IsConsultant all read flags on the facility-list entry for
    /// the current facility and are false when that facility is not in the list.
    /// </summary>
    public bool FileVaultPrimary
    {
        get
        {
            var res = Databases.Where(x => x.ID == Location.FacilityID);
            return res.Any() && res.First().FileVaultPrimary;
        }
    }

    public bool IsCorporate
    {
        get
        {
            var res = Databases.Where(x => x.ID == Location.FacilityID);
            return res.Any() && res.First().Corporate;
        }
    }

    public bool IsConsultant
    {
        get
        {
            var res = Databases.Where(x => x.ID == Location.FacilityID);
            return res.Any() && res.First().IsConsultant;
        }
    }

    /// <summary>
    /// Compares the upper-cased alliance name with a fixed prefix. Without a location the alliance
    /// name is empty, so this is false and IsHealthCore is true.
    /// </summary>
    public bool IsZendaDex
    {
        get { return AllianceName.ToUpper().StartsWith("HEALTHSOURCE"); }
    }

    public bool IsHealthCore
    {
        get { return AllianceName.ToUpper().StartsWith("HEALTHSOURCE") == false; }
    }

    // The same alliance test as IsZendaDex, under the name the interface gives it.
    public bool IsHsWorx => IsZendaDex;

    /// <summary>
    /// Falls back to 0 and to an empty name when Location has not been created, so the alliance
    /// checks can run before Initialize completes.
    /// </summary>
    public int AllianceID
    {
        get
        {
            if (Location != null)
            {
                return Location.AllianceID;
            }
            return 0;
        }
    }

    public string AllianceName
    {
        get
        {
            if (Location != null)
            {
                return Location.AllianceName;
            }
            return "";
        }
    }

    /// <summary>
    /// Counts the facilities in the list built by Initialize. CheckPatientLinks uses this count to
    /// skip its lookups for single-facility users.
    /// </summary>
    public int DatabaseCount
    {
        get { return Databases.Count; }
    }

    public ILocationData Location { get; private set; }

    public int LocationID
    {
        get { return Location.ID; }
    }

    public string DbName
    {
        get { return Location.DbName; }
    }

    public int CommsFacilityID
    {
        get { return Location.CommsFacilityID; }
    }

    /// <summary>
    /// IsZendaDex and IsHealthCore are complements, so only 10 or 28 can come out. The 13 branch is
    /// never reached.
    /// </summary>
    public int CommsProductID
    {
        get
        {
            return (IsZendaDex) ? 10 : (IsHealthCore) ? 28 : 13;
        }
    }

    public int ProductID
    {
        get { return Location.ProductID; }
    }

    public string DmpoLabel
    {
        get { return Location.DmpoLabel; }
    }

    public string EncounterView
    {
        get
        {
            // The view name follows the same alliance test as IsZendaDex.
            return (IsZendaDex == false) ? "pv_Patient_LastExam" : "pv_Patient_LastExamHS";
        }
    }

    public string ApplicationTitle
    {
        get { return Location.Info.ApplicationTitle; }
    }

    public string StyleSetName
    {
        get { return Location.Info.StyleSetName; }
    }

    /// <summary>
    /// Shifts UTC by the location's offset in hours; with an offset of -5, a UTC time of 15:00
    /// gives 10:00.
    /// </summary>
    public DateTime CurrentTime
    {
        get { return DateTime.UtcNow.AddHours(Location.UtcOffset); }
    }

    public string LocationName
    {
        get { return Location.Name; }
    }

    /// <summary>
    /// Produces "LocationName: DbName"; LocDocLabel below uses the location owner in place of the
    /// database name.
    /// </summary>
    public string LocDbLabel
    {
        get { return "" + LocationName + ": " + DbName; }
    }

    public string LocDocLabel
    {
        get { return "" + LocationName + ": " + Location.Info.Owner; }
    }

    public string Consultant
    {
        get { return Location.Info.Consultant; }
    }

    /// <summary>
    /// Matches the key against database names case-insensitively. It returns 0 for an empty key,
    /// for a missing facility list, and when nothing matches.
    /// </summary>
    public int GetFacilityIdFromDbKey(string DbKey)
    {
        if (DbKey.IsNullOrEmpty())
        {
            return 0;
        }
        if (Databases == null)
        {
            return 0;
        }
        var res = Databases.Where(x => x.DbName.ToLower() == DbKey.ToLower());
        if (res.Any())
        {
            return res.First().ID;
        }
        return 0;
    }

    /// <summary>
    /// Looks in the user's facility list first, then falls back to GetDatabase, which can fetch the
    /// facility from the server. It returns an empty string if both find nothing.
    /// </summary>
    public string GetDatabaseDescription(int ID)
    {
        var res = Databases.Where(x => x.ID == ID);
        if (res.Any())
        {
            return res.First().Location;
        }
        var db = GetDatabase(ID);
        if (db != null)
        {
            return db.Location;
        }
        return "";
    }

    /// <summary>
    /// Unlike the ID overload, this overload searches only the local list and compares the code
    /// case-sensitively.
    /// </summary>
    public string GetDatabaseDescription(string Code)
    {
        var res = Databases.Where(x => x.DbName == Code);
        if (res.Any())
        {
            return res.First().Location;
        }
        return "";
    }

    /// <summary>
    /// Returns a new container filled either with alliance-wide consultants and facilities or with
    /// the user's own consultants and facilities. Errors are logged, and whatever was collected
    /// before the error is returned.
    /// </summary>
    public ConsultantsAndLocations GetConsultantsAndLocations()
    {
        var col = new ConsultantsAndLocations();
        try
        {
            using (var bp = new CommonBp(ConnectionString))
            {
                // Corporate users and system users get every consultant and facility in the
                // alliance.
                if (IsCorporate || SysUser)
                {
                    col.Consultants.AddRange(bp.GetAllianceConsultants(AllianceID));
                    col.Locations.AddRange(bp.GetFacilityListByAlliance(AllianceID));
                }
                else
                {
                    col.Consultants.AddRange(GetConsultants());
                    // Training facilities are excluded from the non-corporate facility list.
                    col.Locations.AddRange(bp.GetUserFacilityList(DesktopUserID).Where(x => x.Training == false));
                    // Adds any consultant referenced by a listed facility but missing from the
                    // user's consultant list. For example, a facility with ConsultantID 7 and no
                    // consultant 7 in the list adds the entry (7, that facility's Consultant
                    // text).
                    foreach (var location in col.Locations.Where(x => x.ConsultantID > 0))
                    {
                        var res = col.Consultants.Where(x => x.ID == location.ConsultantID);
                        if (res.Any() == false)
                        {
                            col.Consultants.Add(new IdAndDescription(location.ConsultantID, location.Consultant));
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.GetConsultantList", ex);
        }
        return col;
    }

    #region "PIN & Initials"

    /// <summary>
    /// The PIN is kept in the universal user settings, which are keyed only by the user ID and not
    /// by facility.
    /// </summary>
    public string PIN
    {
        get { return GetUniversalUserSetting("PIN"); }
        set { UpdateUniversalUserSetting("PIN", value); }
    }

    public string Initials { get; set; }

    #endregion "PIN & Initials"

    #region "Inventory"

    public IInventoryData InventoryData
    {
        get { return Location.InventoryData; }
    }

    #endregion "Inventory"

    /// <summary>
    /// The check-in flags are user-facility settings and read true only when the stored text is
    /// "true" in any letter case.
    /// </summary>
    public bool ShowCheckinPopups
    {
        get { return CheckUserFacilitySetting("ShowCheckinPopups"); }
    }

    public bool PlayCheckinSound
    {
        get { return CheckUserFacilitySetting("PlayCheckinSound"); }
    }

    public bool ShowCheckinDesktopAlert
    {
        get { return CheckUserFacilitySetting("ShowCheckinDesktopAlert"); }
    }

    /// <summary>
    /// These credential values are user-facility settings and read as an empty string when they are
    /// not set.
    /// </summary>
    public string FortisUserId
    {
        get { return GetUserFacilitySetting("FortisUserId"); }
    }

    public string FortisApiKey
    {
        get { return GetUserFacilitySetting("FortisApiKey"); }
    }

    public string FortisHashKey
    {
        get { return GetUserFacilitySetting("FortisHashKey"); }
    }

    #region "Misc Stuff"

    /// <summary>
    /// The login result that Initialize stores. The profile update methods also change its fields
    /// so that the reads match the server.
    /// </summary>
    private LoginResult Info { get; set; }
    /// <summary>
    /// Lazily loaded caches. Null means not loaded yet, and the matching Get or Load method fills
    /// each one on first use.
    /// </summary>
    private List<FeaturePermission> FeaturePermissions { get; set; }
    private List<CodeAndValue> UserFacilitySettings { get; set; }
    private List<CodeAndValue> UserSettings { get; set; }
    private List<CodeAndValue> UniversalUserSettings { get; set; }
    private List<FileVaultServer> FileVaultServers { get; set; }
    private List<CodeAndDesc> DiagDescriptions { get; set; }
    private List<IdAndDescription> Consultants { get; set; }
    private List<ReportDetail> UserReports { get; set; }
    private List<ReportDetail> SysReports { get; set; }
    private List<UserReportLast> LastUserReports { get; set; }
    private Doctor MyDoctor { get; set; }
    /// <summary>
    /// Cached storage access tokens. Each one is replaced when it is missing or when it expires
    /// within five minutes.
    /// </summary>
    private SasTokenResult DictionarySasToken { get; set; }
    private SasTokenResult EmailExportSasToken { get; set; }
    private SasTokenResults ExerciseImageSasTokens { get; set; }
    private SasTokenResult FileVaultSasToken { get; set; }
    private SasTokenResult UserDataSasToken { get; set; }

    private void Location_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
    {
        OnFeeSchedItemUpdated?.Invoke(sender, e);
    }

    /// <summary>
    /// PushNotification passes true and HasMessage passes false for the last argument; both tag the
    /// message with AppIdentity and the current LocationID.
    /// </summary>
    public void PushNotification(MessageType messageType)
    {
        MessagingCenter.HasMessage(AppIdentity, LocationID, messageType, true);
    }

    public void HasMessage(MessageType messageType)
    {
        MessagingCenter.HasMessage(AppIdentity, LocationID, messageType, false);
    }

    /// <summary>
    /// The message helpers below wrap their data in MessageEventArgs with AppIdentity, LocationID
    /// and a message type, then hand it to MessagingCenter.
    /// </summary>
    public void DisplayStatus(string message)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.DisplayStatus)
        {
            Message = message
        };
        MessagingCenter.HasMessage(mea, false);
    }

    public void HasMessage(MessageType messageType, int ID)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, messageType)
        {
            ID = ID
        };
        MessagingCenter.HasMessage(mea, false);
    }

    /// <summary>
    /// Patient and patient-case messages also carry the source and the user's login, and are sent
    /// with true as the last argument, as PushNotification is.
    /// </summary>
    public void HasPatientMessage(MessageType messageType, int PatientID, MessageSource messageSource)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, messageType)
        {
            PatientID = PatientID,
            MessageSource = messageSource,
            Username = UserLogin
        };
        MessagingCenter.HasMessage(mea, true);
    }

    public void HasPatientCaseMessage(MessageType messageType, int PatientCaseID, MessageSource messageSource)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, messageType)
        {
            PatientCaseID = PatientCaseID,
            MessageSource = messageSource,
            Username = UserLogin
        };
        MessagingCenter.HasMessage(mea, true);
    }

    /// <summary>
    /// The image name is turned into an image through GetAppImage and sent as the payload of a
    /// message whose type is None.
    /// </summary>
    public void ShowDesktopAlert(string message, string img)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.None)
        {
            Message = message,
            Payload = img.GetAppImage()
        };
        MessagingCenter.HasMessage(mea, false);
    }

    public void ShowWaitCursor(string status)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.ShowWaitCursor)
        {
            Message = status
        };
        MessagingCenter.HasMessage(mea, false);
    }

    public void ShowDefaultCursor()
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.ShowDefaultCursor);
        MessagingCenter.HasMessage(mea, false);
    }

    /// <summary>
    /// The control is sent as the payload and the title as the message text; the ControlForm
    /// overload sends only the form.
    /// </summary>
    public void DisplayForm(System.Windows.Forms.Control ctrl, string title)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.DisplayForm)
        {
            Payload = ctrl,
            Message = title
        };

        MessagingCenter.HasMessage(mea, false);
    }

    public void DisplayForm(ControlForm frm)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.DisplayForm)
        {
            Payload = frm
        };
        MessagingCenter.HasMessage(mea, false);
    }

    /// <summary>
    /// The diagnosis list is fetched once and then served from the cache; AddDiagDescription
    /// appends to that same cache.
    /// </summary>
    public List<CodeAndDesc> GetDiagDescriptions()
    {
        if (DiagDescriptions == null)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                DiagDescriptions = bp.GetDiagList();
            }
        }
        return DiagDescriptions;
    }

    /// <summary>
    /// Adds only to the local cache and makes no server call. If the cache was empty, a new list is
    /// started, so a later GetDiagDescriptions returns only the added items and does not fetch.
    /// </summary>
    public void AddDiagDescription(string code, string description)
    {
        if (DiagDescriptions == null)
        {
            DiagDescriptions = new List<CodeAndDesc>();
        }
        DiagDescriptions.Add(new CodeAndDesc(code, description));
    }

    /// <summary>
    /// The carrier ID goes in ID and the tab in Payload; the default tab is info.
    /// </summary>
    public void LoadCarrier(int ID, CarrierTab tab = CarrierTab.info)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.LoadCarrier)
        {
            ID = ID,
            Payload = tab
        };
        MessagingCenter.HasMessage(mea, false);
    }

    /// <summary>
    /// The financial-category ID travels in Payload, and the patient ID in its own field.
    /// </summary>
    public void ReloadFinCatIns(int PatientID, int PatientFinCatID, MessageSource MessageSource)
    {
        var mea = new MessageEventArgs(AppIdentity, LocationID, MessageType.ReloadFinCatIns)
        {
            MessageSource = MessageSource,
            PatientID = PatientID,
            Payload = PatientFinCatID
        };
        MessagingCenter.HasMessage(mea, false);
    }

    /// <summary>
    /// Errors are shown to the user and null is returned. The lookup goes through the connection of
    /// Constants.TheUser rather than this instance's ConnectionString.
    /// </summary>
    public CodeAndDesc GetCityState(string zip)
    {
        try
        {
            using (var bp = new CommonBp(Constants.TheUser.ConnectionString))
            {
                return bp.GetCityState(zip);
            }
        }
        catch (Exception ex)
        {
            Methods.DisplayEx(ex, "TheUser.GetCityState");
        }
        return null;
    }

    /// <summary>
    /// Returns the entry from the user's facility list when present; otherwise it fetches the
    /// facility from the server. On an error it shows the exception and returns null.
    /// </summary>
    public Database GetDatabase(int ID)
    {
        var res = Databases.Where(x => x.ID == ID);
        if (res.Any() == false)
        {
            try
            {
                using (var bp = new CommonBp(Constants.TheUser.ConnectionString))
                {
                    return bp.GetFacility(ID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "TheUser.GetDatabase");
            }
        }
        else
        {
            return res.First();
        }
        return null;
    }

    /// <summary>
    /// Resolves the facility through GetDatabase, so facilities outside the user's list are fetched
    /// from the server; it returns an empty string when none is found.
    /// </summary>
    public string GetFacilityKey(int FacilityID)
    {
        var db = GetDatabase(FacilityID);
        if (db != null)
        {
            return db.Key;
        }
        return "";
    }

    /// <summary>
    /// Checks only the local facility list and makes no server call.
    /// </summary>
    public bool CheckDatabase(int ID)
    {
        var res = Databases.Where(x => x.ID == ID);
        return res.Any();
    }

    /// <summary>
    /// Uses the local entry when the user has the facility; otherwise it queries the server
    /// directly and returns an empty string when no facility comes back.
    /// </summary>
    public string GetDbName(int ID)
    {
        if (CheckDatabase(ID))
        {
            return GetDatabase(ID).DbName;
        }
        using (var bp = new CommonBp(ConnectionString))
        {
            var db = bp.GetFacility(ID);
            if (db != null)
            {
                return db.DbName;
            }
        }
        return "";
    }

    /// <summary>
    /// Permissions are loaded once for the user, the current facility and FeatureID. The method
    /// returns only their descriptions as a new list.
    /// </summary>
    public List<string> GetFeaturePermissions()
    {
        if (FeaturePermissions == null)
        {
            LoadFeaturePermissions();
        }
        return (from r in FeaturePermissions
                select r.Description).ToList();
    }

    /// <summary>
    /// Matches the feature name case-insensitively; any matching description grants the permission.
    /// </summary>
    public bool GetFeaturePermission(string Name)
    {
        var res = GetFeaturePermissions().Where(x => x.ToLower() == Name.ToLower());
        return res.Any();
    }

    /// <summary>
    /// True only when a matching permission exists and is flagged read-only, so an unknown feature
    /// reads as false.
    /// </summary>
    public bool GetFeaturePermissionReadOnly(string Name)
    {
        if (FeaturePermissions == null)
        {
            LoadFeaturePermissions();
        }
        var res = FeaturePermissions.Where(x => x.Description.ToLower() == Name.ToLower());
        return res.Any() && res.First().IsReadOnly;
    }

    /// <summary>
    /// User-facility settings are matched by code case-insensitively. The first match wins, and a
    /// missing code reads as an empty string.
    /// </summary>
    public bool UserFacilitySettingExists(string Name)
    {
        var res = GetUserFacilitySettings().Where(x => x.Code.ToLower() == Name.ToLower());
        return res.Any();
    }

    public string GetUserFacilitySetting(string Name)
    {
        var res = GetUserFacilitySettings().Where(x => x.Code.ToLower() == Name.ToLower());
        if (res.Any())
        {
            return res.First().Value;
        }
        return "";
    }

    /// <summary>
    /// True only for the text "true" in any letter case; an unset setting reads as false.
    /// </summary>
    public bool CheckUserFacilitySetting(string Name)
    {
        return (GetUserFacilitySetting(Name).ToLower() == "true");
    }

    /// <summary>
    /// Writes to the server and then updates the cached entry, or adds one. No call is made when
    /// the value already matches.
    /// </summary>
    public void UpdateUserFacilitySetting(string Code, string Value)
    {
        // This comparison loads the user-facility cache if needed, so by the time the null check
        // below runs the cache has normally been filled.
        if (GetUserFacilitySetting(Code) == Value)
        {
            return;
        }
        using (var bp = new CommonBp(ConnectionString))
        {
            bp.UpdateUserFacilitySetting(DesktopUserID, Location.FacilityID, Code, Value);
        }
        if (UserFacilitySettings == null)
        {
            return;
        }
        var res = UserFacilitySettings.Where(x => x.Code.ToLower() == Code.ToLower());
        if (res.Any())
        {
            res.First().Value = Value;
        }
        else
        {
            UserFacilitySettings.Add(new CodeAndValue(Code, Value));
        }
    }

    /// <summary>
    /// Looks up a user-facility setting keyed "Code_VisitType" and falls back to the facility
    /// setting named by Code. For example, Code "Intro" with VisitType "NEW" reads "Intro_NEW"
    /// first.
    /// </summary>
    public string GetPrompt(string Code, string VisitType)
    {
        string value = GetUserFacilitySetting(Code + "_" + VisitType);
        if (value.Length == 0)
        {
            value = Location.GetFacilitySetting(Code);
        }

        return value;
    }

    /// <summary>
    /// User settings are keyed by login. DefaultValue is returned only when no code matches
    /// case-insensitively; a stored empty value is returned as is.
    /// </summary>
    public string GetUserSetting(string Code, string DefaultValue = "")
    {
        var res = GetUserSettings().Where(x => x.Code.ToLower() == Code.ToLower());
        if (res.Any())
        {
            return res.First().Value;
        }
        return DefaultValue;
    }

    /// <summary>
    /// DefaultValue applies when the setting is missing or empty; otherwise only "true" in any
    /// letter case reads as true.
    /// </summary>
    public bool CheckUserSetting(string Code, bool DefaultValue = false)
    {
        string value = GetUserSetting(Code);
        if (value.Length == 0)
        {
            return DefaultValue;
        }
        return (value.ToLower() == "true");
    }

    /// <summary>
    /// Saves the setting on the server by login. Errors are logged and not thrown, so callers get
    /// no sign of failure.
    /// </summary>
    public void UpdateUserSetting(string Code, string Value)
    {
        try
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdateUserSetting(UserLogin, Code, Value);
            }

            // The cache is patched only after the server call returns, and only if the cache is
            // already loaded; an unloaded cache is fetched fresh on the next read.
            if (UserSettings != null)
            {
                foreach (var cv in UserSettings)
                {
                    if (cv.Code.ToLower() == Code.ToLower())
                    {
                        cv.Value = Value;
                        return;
                    }
                }
                UserSettings.Add(new CodeAndValue(Code, Value));
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.UpdateUserSetting", ex);
        }
    }

    /// <summary>
    /// The criteria are stored as JSON in a user setting. Both an empty value and JSON that cannot
    /// be parsed give null.
    /// </summary>
    public ChargeReviewCriteria GetChargeReviewCriteria()
    {
        string value = GetUserSetting("ChargeReviewCriteria");
        if (value.Length > 0)
        {
            try
            {
                return value.CreateFromJsonString<ChargeReviewCriteria>();
            }
            catch
            { }
            return null;
        }
        return null;
    }

    /// <summary>
    /// Same as the overload above, but read from the location's patient setting for the given
    /// patient.
    /// </summary>
    public ChargeReviewCriteria GetChargeReviewCriteria(int patientId)
    {
        string value = Location.GetPatientSetting(patientId, "ChargeReviewCriteria");
        if (value.Length > 0)
        {
            try
            {
                return value.CreateFromJsonString<ChargeReviewCriteria>();
            }
            catch
            { }
            return null;
        }
        return null;
    }

    /// <summary>
    /// A null value is stored as an empty string, which GetChargeReviewCriteria reads back as null.
    /// </summary>
    public void UpdateChargeReviewCriteria(ChargeReviewCriteria value)
    {
        if (value == null)
        {
            UpdateUserSetting("ChargeReviewCriteria", "");
        }
        else
        {
            UpdateUserSetting("ChargeReviewCriteria", JsonHelpers.ToJson(value));
        }
    }

    public void UpdateChargeReviewCriteria(int patientId, ChargeReviewCriteria value)
    {
        if (value == null)
        {
            Location.UpdatePatientSetting(patientId, "ChargeReviewCriteria", "");
        }
        else
        {
            Location.UpdatePatientSetting(patientId, "ChargeReviewCriteria", JsonHelpers.ToJson(value));
        }
    }

    /// <summary>
    /// A PatientID of 0 is ignored. Server errors are logged and not thrown.
    /// </summary>
    public void InsertUserPatientAccess(int PatientID)
    {
        if (PatientID == 0)
        {
            return;
        }
        try
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                bp.InsertUserPatientAccess(UserLogin, PatientID);
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.InsertUserPatientAccess", ex);
        }
    }

    /// <summary>
    /// Clears the cached doctor so that the next GetUserDoctor reads the SelectedDoctor setting
    /// again.
    /// </summary>
    public void ResetDoctor()
    {
        MyDoctor = null;
    }

    /// <summary>
    /// The first call resolves the doctor from the numeric SelectedDoctor user setting through the
    /// location. Without that setting, an empty Doctor is cached instead.
    /// </summary>
    public Doctor GetUserDoctor()
    {
        if (MyDoctor == null)
        {
            string strNum = GetUserSetting("SelectedDoctor", "");
            if (strNum.Length > 0 && strNum.IsNumeric())
            {
                MyDoctor = Location.GetDoctor(Convert.ToInt32(strNum));
            }
            else
            {
                MyDoctor = new Doctor();
            }
        }
        return MyDoctor;
    }

    private void LoadUniversalUserSettings()
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            UniversalUserSettings = bp.GetUniversalUserSettings(ID);
        }
    }

    /// <summary>
    /// Universal settings are loaded on first use. They are matched case-insensitively, and a
    /// missing code reads as an empty string.
    /// </summary>
    private List<CodeAndValue> GetUniversalUserSettings()
    {
        if (UniversalUserSettings == null)
        {
            LoadUniversalUserSettings();
        }
        return UniversalUserSettings;
    }

    public string GetUniversalUserSetting(string Code)
    {
        var res = GetUniversalUserSettings().Where(x => x.Code.ToLower() == Code.ToLower());
        if (res.Any())
        {
            return res.First().Value;
        }
        return "";
    }

    private string PubnubUserId { get; set; }
    private string ChatUserId { get; set; }

    /// <summary>
    /// The ID is cached once it is non-empty; an empty result is requested again on the next call.
    /// GetChatUserId works the same way.
    /// </summary>
    public string GetPubnubUserId()
    {
        if (PubnubUserId.IsNullOrEmpty())
        {
            using (var bp = new CommonBp(ConnectionString))
            {
                PubnubUserId = bp.GetPubnubUserId(ID);
            }
        }
        return PubnubUserId;
    }

    public string GetChatUserId()
    {
        if (ChatUserId.IsNullOrEmpty())
        {
            using (var bp = new CommonBp(ConnectionString))
            {
                ChatUserId = bp.GetChatUserId(ID);
            }
        }
        return ChatUserId;
    }

    private CodeAndValue UserKey { get; set; }

    /// <summary>
    /// A failed lookup is logged and returns null, and because the cache stays null the next call
    /// tries again.
    /// </summary>
    public CodeAndValue GetUserKey()
    {
        if (UserKey == null)
        {
            try
            {
                using (var bp = new CommonBp(ConnectionString))
                {
                    UserKey = bp.GetUserKey(ID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UserInfo.GetUserKey", ex);
            }
        }
        return UserKey;
    }

    public string GetLastStatSaveLocation()
    {
        return GetUniversalUserSetting("LastStatSaveLocation");
    }

    public bool CheckUniversalUserSetting(string Code)
    {
        return (GetUniversalUserSetting(Code).ToLower() == "true");
    }

    /// <summary>
    /// This method has no try block, so a server error reaches the caller and the cache is left
    /// unchanged.
    /// </summary>
    public void UpdateUniversalUserSetting(string Code, string Value)
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            bp.UpdateUniversalUserSetting(ID, Code, Value);
        }
        if (UniversalUserSettings == null)
        {
            return;
        }
        foreach (var cv in UniversalUserSettings)
        {
            if (cv.Code.ToLower() == Code.ToLower())
            {
                cv.Value = Value;
                return;
            }
        }
        UniversalUserSettings.Add(new CodeAndValue(Code, Value));
    }

    public void UpdateLastStatSaveLocation(string Value)
    {
        UpdateUniversalUserSetting("LastStatSaveLocation", Value);
    }

    /// <summary>
    /// The defaults are an interval of 5 and a description value of 2. A stored value that is not
    /// numeric makes Convert.ToInt32 throw to the caller.
    /// </summary>
    public IdAndInt GetTimeSlotSettings()
    {
        int TimeSlotInterval = 5;
        int TimeSlotDescription = 2;
        string x = GetUniversalUserSetting("TimeSlotInterval");
        if (x.Length > 0)
        {
            TimeSlotInterval = Convert.ToInt32(x);
        }
        x = GetUniversalUserSetting("TimeSlotDescription");
        if (x.Length > 0)
        {
            TimeSlotDescription = Convert.ToInt32(x);
        }
        return new IdAndInt(TimeSlotInterval, TimeSlotDescription);
    }

    #region "Password"

    /// <summary>
    /// Setting the value also stamps PwdLastSet with the current local time, which CheckPwdDate
    /// then measures against.
    /// </summary>
    public string Pwd
    {
        get { return GetUserSetting("Pwd", ""); }
        set
        {
            UpdateUserSetting("Pwd", value);
            PwdLastSet = DateTime.Now;
        }
    }

    private DateTime? PwdLastSet
    {
        get
        {
            string x = GetUserSetting("PwdLastSet");
            if (x.Length > 0)
            {
                return Convert.ToDateTime(x);
            }
            return null;
        }
        set
        {
            UpdateUserSetting("PwdLastSet", value.Value.NiceDateTime());
        }
    }

    /// <summary>
    /// Returns false when no date was ever stored or when more than 30 days have passed. For
    /// example, a date set 31 days ago gives TotalDays of about 31, which is over 30, so the result
    /// is false.
    /// </summary>
    public bool CheckPwdDate()
    {
        if (PwdLastSet == null)
        {
            return false;
        }
        DateTime End = DateTime.Now;
        TimeSpan span = End.Subtract(PwdLastSet.Value);
        if (span.TotalDays > 30)
        {
            return false;
        }
        return true;
    }

    #endregion "Password"

    /// <summary>
    /// GetNumEmployee and GetOfficeSqFt read a facility setting for the given facility and return 0
    /// when it is not numeric.
    /// </summary>
    public int GetNumEmployee(int FacilityID)
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            string x = bp.GetFacilitySetting(FacilityID, "NumEmployee");
            if (x.IsNumeric())
            {
                return Convert.ToInt32(x);
            }
        }
        return 0;
    }

    public int GetOfficeSqFt(int FacilityID)
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            string x = bp.GetFacilitySetting(FacilityID, "OfficeSqFt");
            if (x.IsNumeric())
            {
                return Convert.ToInt32(x);
            }
        }
        return 0;
    }

    /// <summary>
    /// With filter set, a list narrowed by the user's report permissions at the current location is
    /// returned directly and never cached. Otherwise the unfiltered list is cached and reloaded on
    /// request.
    /// </summary>
    public List<ReportDetail> GetSysReports(bool reload = false, bool filter = false)
    {
        try
        {
            if (filter)
            {
                using (var bp = new ReportEngineBp(ConnectionString))
                {
                    using (var bp2 = new CommonBp(ConnectionString))
                    {
                        return bp.GetSysReportViewList(bp2.GetUserReportPermissionList(DesktopUserID, LocationID));
                    }
                }
            }
            else if (reload || SysReports == null)
            {
                // An empty permission list is passed here, giving the unfiltered system report
                // list.
                using (var bp = new ReportEngineBp(ConnectionString))
                {
                    SysReports = bp.GetSysReportViewList(new List<IdAndDesc>());
                }
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.GetSysViews", ex);
        }
        // After a failed load the cache becomes an empty list, so callers get an empty list
        // instead of null and later calls do not retry unless reload is passed.
        if (SysReports == null)
        {
            SysReports = new List<ReportDetail>();
        }
        return SysReports;
    }

    public ReportDetail GetSysReport(int SysViewID)
    {
        var res = GetSysReports().Where(x => x.ID == SysViewID);
        if (res.Any())
        {
            return res.First();
        }
        return null;
    }

    public string GetSysReportDesc(int SysViewID)
    {
        var viewInfo = GetSysReport(SysViewID);
        if (viewInfo != null)
        {
            return viewInfo.Description;
        }
        return "";
    }

    /// <summary>
    /// Cached like the unfiltered system reports: loaded on first use or when reload is set, and an
    /// empty list after a failure.
    /// </summary>
    public List<ReportDetail> GetUserReports(bool reload = false)
    {
        try
        {
            if (reload || UserReports == null)
            {
                using (var bp = new ReportEngineBp(ConnectionString))
                {
                    UserReports = bp.GetUserViews();
                }
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.GetUserViews", ex);
        }
        if (UserReports == null)
        {
            UserReports = new List<ReportDetail>();
        }
        return UserReports;
    }

    public ReportDetail GetUserReport(int UserViewID)
    {
        var res = GetUserReports().Where(x => x.ID == UserViewID);
        if (res.Any())
        {
            return res.First();
        }
        return null;
    }

    public string GetUserReportDesc(int UserViewID)
    {
        var viewInfo = GetUserReport(UserViewID);
        if (viewInfo != null)
        {
            return viewInfo.Description;
        }
        return "";
    }

    /// <summary>
    /// Always replaces the cache on success. On failure an existing list is kept, and an empty one
    /// is created only if none existed.
    /// </summary>
    public void LoadLastUserReports()
    {
        try
        {
            using (var bp = new ReportEngineBp(ConnectionString))
            {
                LastUserReports = bp.GetUserViewLast(UserLogin);
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.LoadUserReportLast", ex);
            if (LastUserReports == null)
                LastUserReports = new List<UserReportLast>();
        }
    }

    public List<UserReportLast> GetLastUserReports()
    {
        if (LastUserReports == null)
        {
            LoadLastUserReports();
        }
        return LastUserReports;
    }

    public UserReportLast GetLastUserReport(int ViewID)
    {
        var res = GetLastUserReports().Where(x => x.ViewID == ViewID);
        if (res.Any())
        {
            return res.First();
        }
        return null;
    }

    private List<VisitType> VisitTypes { get; set; }

    private void LoadVisitTypes()
    {
        using (var bp = new VisitBp(ConnectionString))
        {
            VisitTypes = bp.GetVisitTypes();
        }
    }

    public List<VisitType> GetVisitTypes()
    {
        if (VisitTypes == null)
        {
            LoadVisitTypes();
        }
        return VisitTypes;
    }

    /// <summary>
    /// Writes each visit type to the server, then replaces the cached list with the caller's items.
    /// </summary>
    public void UpdateVisitTypes(List<VisitType> list)
    {
        // The list is copied first so that, when the caller passes the cached list itself, the
        // Clear below does not empty the items about to be re-added.
        var items = list.ToList();
        using (var bp = new VisitBp(ConnectionString))
        {
            foreach (var v in list)
            {
                bp.UpdateVisitType(v.Code, v.Exam, v.Treating);
            }
        }
        if (VisitTypes == null)
        {
            VisitTypes = new List<VisitType>();
        }
        else
        {
            VisitTypes.Clear();
        }
        VisitTypes.AddRange(items);
    }

    private void LoadConsultants()
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            Consultants = bp.GetUserConsultants(DesktopUserID);
        }
    }

    /// <summary>
    /// The consultant list is fetched once per session; GetConsultantID matches descriptions
    /// case-insensitively and returns 0 when none match.
    /// </summary>
    public List<IdAndDescription> GetConsultants()
    {
        if (Consultants == null)
        {
            LoadConsultants();
        }
        return Consultants;
    }

    public int GetConsultantID(string description)
    {
        var res = GetConsultants().Where(x => x.Description.ToLower() == description.ToLower());
        if (res.Any())
        {
            return res.First().ID;
        }
        return 0;
    }

    /// <summary>
    /// Read from the facility setting each time and not cached; a value that is not numeric gives
    /// 0.
    /// </summary>
    public int FileVaultServerID
    {
        get
        {
            string value = Location.GetFacilitySetting(Constants.FileVaultServerID);
            if (value.IsNumeric())
            {
                return Convert.ToInt32(value);
            }
            else
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Servers are cached by ID. A miss triggers a fetch, and only a non-null result is cached, so
    /// an unknown ID is fetched again on every call.
    /// </summary>
    public FileVaultServer GetFileVaultServer(int ID)
    {
        if (FileVaultServers == null)
        {
            FileVaultServers = new List<FileVaultServer>();
        }
        var res = FileVaultServers.Where(x => x.ID == ID);
        if (res.Any() == false)
        {
            try
            {
                using (var bp = new CommonBp(ConnectionString))
                {
                    var server = bp.GetFileVaultServer(ID);
                    if (server != null)
                    {
                        FileVaultServers.Add(server);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GetFileVaultServer");
            }
            // The cache is searched again so that a server just fetched is returned through the
            // same path as one that was already cached.
            res = FileVaultServers.Where(x => x.ID == ID);
        }
        if (res.Any())
        {
            return res.First();
        }
        return null;
    }

    private void LoadFeaturePermissions()
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            FeaturePermissions = bp.GetUserFacilityFeaturePermissionList(DesktopUserID, Location.FacilityID, FeatureID);
        }
    }

    private void LoadUserFacilitySettings()
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            UserFacilitySettings = bp.GetUserFacilitySettings(DesktopUserID, Location.FacilityID);
        }
    }

    private List<CodeAndValue> GetUserFacilitySettings()
    {
        if (UserFacilitySettings == null)
        {
            LoadUserFacilitySettings();
        }
        return UserFacilitySettings;
    }

    private void LoadUserSettings()
    {
        using (var bp = new SettingsBp(ConnectionString))
        {
            UserSettings = bp.GetUserSettingList(UserLogin);
        }
    }

    private List<CodeAndValue> GetUserSettings()
    {
        if (UserSettings == null)
        {
            LoadUserSettings();
        }
        return UserSettings;
    }

    public EmailParam GetEmailParams()
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            return bp.GetEmailParams(AllianceID);
        }
    }

    /// <summary>
    /// The user flag chooses the user template over the facility template. Either one is passed
    /// through MergeEmailScript, which returns null when no template exists.
    /// </summary>
    public string GetEmailScriptTemplate(bool attachment, bool user, string preHeader = "")
    {
        using (var bp = new CommonBp(ConnectionString))
        {
            return MergeEmailScript((user) ? bp.GetUserEmailScriptTemplate(Location.FacilityID) : bp.GetEmailScriptTemplate(Location.FacilityID), attachment, preHeader);
        }
    }

    /// <summary>
    /// Fills the template's bracketed placeholders with the company details from the location's
    /// statement settings. [Message] and [Email] are left for the callers to replace.
    /// </summary>
    private string MergeEmailScript(string html, bool attachment, string preHeader)
    {
        if (html == null)
        {
            return null;
        }
        var loc = Location.GetLocationInfoFromStatementSettings();
        // When Address2 is empty it is left out together with its comma, giving "Company, Address,
        // Cityline, Phone".
        var fixedFooter = $"{loc.CompanyName}, {loc.Address}{((loc.Address2.Length > 0) ? ", " + loc.Address2 : "")}, {loc.Cityline}, {loc.Phone}";
        // Uses the caller's preheader when one is given. Otherwise it is "Your file is attached"
        // for messages with an attachment and empty text for the rest.
        html = html.Replace("[Preheader]", (preHeader.Length > 0) ? preHeader : ((attachment) ? "Your file is attached" : ""));
        html = html.Replace("[FixedFooter]", fixedFooter);
        html = html.Replace("[OfficeName]", loc.CompanyName);
        html = html.Replace("[FacilityAddress]", $"{loc.Address}<br>{((loc.Address2.Length > 0) ? (loc.Address2 + "<br>") : "")}{loc.Cityline}");
        html = html.Replace("[CallbackPhone]", loc.Phone.FormatPhone(true));
        return html;
    }

    /// <summary>
    /// Asks the user to confirm the address, starting from the one on file when none is passed. An
    /// empty answer cancels and returns an empty string.
    /// </summary>
    public string VerifyUserEmail(string email = "")
    {
        if (email.Length == 0)
        {
            email = Info.Email;
        }
        email = Methods.GetValue("Confirm Email Address", "Please confirm the email address you are sending to", null, null, 50, false, email);
        if (email.Length == 0)
        {
            return "";
        }
        if (email.EmailIsValid() == false)
        {
            var res = Methods.GetYesNo("Your email address does not appear to be a valid email address." + Environment.NewLine +
                                       "Click OK to reset your email address, Cancel to abort.", "Email Address", "OK", "Cancel");
            // A result of 0 from the yes/no prompt aborts; any other answer prompts again,
            // starting from the address just entered.
            if (res == 0)
            {
                return "";
            }
            return VerifyUserEmail(email);
        }
        return email;
    }

    /// <summary>
    /// No server call is made when the name is unchanged; the cached login info is updated after
    /// the server call returns. UpdateUserLastName does the same for the last name.
    /// </summary>
    public void UpdateUserFirstName(string value)
    {
        if (FirstName == value)
        {
            return;
        }
        using (var bp = new CommonBp(ConnectionString))
        {
            bp.UpdateUserFirstName(DesktopUserID, value);
        }
        Info.FirstName = value;
    }

    public void UpdateUserLastName(string value)
    {
        if (LastName == value)
        {
            return;
        }
        using (var bp = new CommonBp(ConnectionString))
        {
            bp.UpdateUserLastName(DesktopUserID, value);
        }
        Info.LastName = value;
    }

    /// <summary>
    /// Sends to the confirmed user address after wrapping the body in the user template. It blocks
    /// on the asynchronous send by running it on the thread pool and reading Result.
    /// </summary>
    public Success SendEmailToUser(string subject, string body, string attach)
    {
        string eTo = VerifyUserEmail();
        if (eTo.Length == 0)
        {
            return new Success("Invalid email address");
        }
        string html = GetEmailScriptTemplate(attach.Length > 0, true);
        if (html != null)
        {
            body = html.Replace("[Message]", body);
        }
        // Running the send on a thread-pool task before reading Result avoids waiting on the
        // calling thread's synchronization context.
        return Task.Run(() =>
        {
            return SendEmail([new EmailTo(eTo)], subject, new EmailBody(body), attach);
        }).Result;
    }

    /// <summary>
    /// Like the overload above but without the confirmation prompt; if no user template exists, the
    /// body is sent unwrapped.
    /// </summary>
    public Success SendEmailToUser(string eTo, string subject, string body, string attach)
    {
        string html = GetEmailScriptTemplate(attach.Length > 0, true);
        if (html != null)
        {
            body = html.Replace("[Message]", body);
        }
        return Task.Run(() =>
        {
            return SendEmail([new EmailTo(eTo)], subject, new EmailBody(body), attach);
        }).Result;
    }

    public Success SendEmailToUser(List<EmailTo> eTo, string subject, string body, string attach)
    {
        string html = GetEmailScriptTemplate(attach.Length > 0, true);
        if (html != null)
        {
            body = html.Replace("[Message]", body);
        }
        return Task.Run(() =>
        {
            return SendEmail(eTo, subject, new EmailBody(body), attach);
        }).Result;
    }

    /// <summary>
    /// Only HTMLBody is wrapped in the template, and the caller's EmailBody object is changed in
    /// place.
    /// </summary>
    public Success SendEmailToUser(string subject, EmailBody body, string attach)
    {
        string eTo = VerifyUserEmail();
        if (eTo.Length == 0)
        {
            return new Success("Invalid email address");
        }
        string html = GetEmailScriptTemplate(attach.Length > 0, true);
        if (html != null)
        {
            body.HTMLBody = html.Replace("[Message]", body.HTMLBody);
        }
        return Task.Run(() =>
        {
            return SendEmail([new EmailTo(eTo)], subject, body, attach);
        }).Result;
    }

    /// <summary>
    /// When no HTML is supplied, the body is wrapped in the facility (non-user) template. Each
    /// [Email] placeholder then becomes the recipient address.
    /// </summary>
    public Success SendEmailToPatient(int patientId, string eTo, string subject, string body, string html, string attach, string preHeader = "")
    {
        if (html.Length == 0)
        {
            string template = GetEmailScriptTemplate(attach.Length > 0, false, preHeader);
            if (template != null)
            {
                html = template.Replace("[Message]", body);
            }
        }
        // If no HTML was passed and no template exists, html stays empty and an empty HTML body is
        // sent.
        html = html.Replace("[Email]", eTo);
        var res = Task.Run(() =>
        {
            return SendEmail([new EmailTo(eTo)], subject, new EmailBody(html), attach);
        }).Result;
        // An audit entry with the subject, and the attachment's file name if any, is written only
        // when the send reports success.
        if (res.Value)
        {
            FileInfo FI = null;
            if (attach.Length > 0)
            {
                FI = new FileInfo(attach);
            }
            using (var bp = new LogBp(ConnectionString))
            {
                bp.InsertAuditLog(UserLogin, patientId, 0, "Email sent: " + subject, (attach.Length > 0) ? FI.Name : "", "", "");
            }
        }
        return res;
    }

    /// <summary>
    /// Builds the message from the recipient list and the sender identity, then hands it to the
    /// private SendEmail that posts it. Errors are logged and returned as a Success built from the
    /// message text.
    /// </summary>
    public async Task<Success> SendEmail(List<EmailTo> eTo, string subject, EmailBody body, string attach)
    {
        try
        {
            var em = new EmailMessage(UserLogin, DesktopUserID)
            {
                MessageId = KeyGenerator.GetUniqueKey(30),
                Subject = subject,
                HtmlBody = body.HTMLBody,
                TextBody = body.TextBody
            };
            // Each recipient's To, Cc and Bcc flags are checked independently, so one address can
            // appear in more than one list.
            foreach (var x in eTo)
            {
                if (x.To)
                {
                    em.ToEmail.Add(new EmailMessage.EmailAddress(x.Email));
                }
                if (x.Cc)
                {
                    em.CcEmail.Add(new EmailMessage.EmailAddress(x.Email));
                }
                if (x.Bcc)
                {
                    em.BccEmail.Add(new EmailMessage.EmailAddress(x.Email));
                }
            }
            // Corporate users send as the alliance name with their own address; everyone else
            // sends with the company and email from the location's statement settings.
            if (IsCorporate)
            {
                em.FromEmail.Name = AllianceName;
                em.FromEmail.Address = Email;
            }
            else
            {
                em.FromEmail.Name = Location.GetStatementSetting("Company", "");
                em.FromEmail.Address = Location.GetStatementSetting("Email", "");
            }
            // The sending address ID is set only when the facility setting is numeric.
            string emailAddressID = Location.GetFacilitySetting("EmailAddressID");
            if (emailAddressID.IsNumeric())
            {
                em.EmailAddressID = Convert.ToInt32(emailAddressID);
            }
            return await SendEmail(em, attach);
        }
        catch (Exception ex)
        {
            Methods.LogError("SendEmail", ex);
            return new Success(ex.Message);
        }
    }

    /// <summary>
    /// Uses the sender from the given email parameters and sends to every address in the list.
    /// </summary>
    public async Task<Success> SendEmail(EmailParam ep, List<string> to, string subject, EmailBody body, string attach)
    {
        try
        {
            var em = new EmailMessage(UserLogin, DesktopUserID)
            {
                Subject = subject,
                HtmlBody = body.HTMLBody,
                TextBody = body.TextBody,
                FromEmail = new EmailMessage.EmailAddress(ep.FromAddress, ep.FromName)
            };
            foreach (string x in to)
            {
                em.ToEmail.Add(new EmailMessage.EmailAddress(x));
            }
            if (attach.Length > 0)
            {
                em.EmailAttachments.Add(new EmailMessage.EmailAttachment(attach));
            }
            return await SendEmail(em, attach);
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    /// <summary>
    /// Checks the To addresses, then posts the message as JSON to the email endpoint for the
    /// current database. The result has Value true only for an OK response whose body reports
    /// success.
    /// </summary>
    private async Task<Success> SendEmail(EmailMessage em, string attach)
    {
        var res = new Success();
        try
        {
            // Only To addresses are checked; one invalid address stops the send before any request
            // is made.
            foreach (var x in em.ToEmail)
            {
                if (x.Address.EmailIsValid() == false)
                {
                    res.Reason = "Invalid email address";
                    return res;
                }
            }
            // A new 30-character message ID is assigned here, replacing any ID set by the caller.
            em.MessageId = KeyGenerator.GetUniqueKey(30);
            var restRequest = new RestRequest($"{ConnectionString.ApiUrl}/email/{Location.DbName}/send", Method.Post);
            restRequest.AddHeader("Accept", "application/json");
            restRequest.AddParameter("message", em.ToJson());
            // An attachment switches the request to multipart form data, with the file under the
            // "file" field.
            if (attach != null && attach.Length > 0)
            {
                restRequest.AddHeader("Content-Type", "multipart/form-data");
                restRequest.AddFile("file", attach);
            }
            var c = new RestClient();
            // A fresh RestClient is used with the session token as a bearer header; the shared
            // HTTP client is not involved.
            c.AddDefaultHeader("Authorization", $"Bearer {ConnectionString.Token}");
            var restResponse = await c.ExecuteAsync(restRequest);
            // A status other than OK leaves the result as it was constructed, with no reason set.
            if (restResponse.StatusCode == HttpStatusCode.OK)
            {
                var apiRes = JsonHelpers.CreateFromJsonString<EmailStatus>(restResponse.Content);
                if (apiRes.Success == false)
                {
                    res.Reason = apiRes.Message;
                    return res;
                }
                res.Value = true;
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.SendEmail", ex);
            res.Reason = "SendEmail: " + ex.Message;
        }

        return res;
    }

    /// <summary>
    /// The returned Success is constructed with true and carries the new task's ID from the portal
    /// service; any error becomes a failure holding the message.
    /// </summary>
    public Success InsertTask(int patientId, string taskType, string info, bool kioskOnly)
    {
        try
        {
            var res = new Success(true);

            using (var svc = new PatientPortalService(ConnectionString))
            {
                res.ID = Task.Run(() =>
                {
                    return svc.InsertTask(DesktopUserID, Location.ID, patientId, taskType, info, kioskOnly);
                }).Result;
            }

            return res;
        }
        catch (Exception ex)
        {
            return new Success(false, ex.Message);
        }
    }

    /// <summary>
    /// Packs the request into a query object, formatting the appointment time only when one is
    /// given, and lets the patient business object send it.
    /// </summary>
    public Success SendNewPatientEmail(int patientId, string email, string firstName, DateTime? apptDateTime, string historyType, bool insInfo, List<FacilityForm> forms)
    {
        try
        {
            var qo = new SendNewPatientEmailQueryObj
            {
                UserID = DesktopUserID,
                FacilityID = LocationID,
                PatientID = patientId,
                Email = email,
                ApptDateTime = (apptDateTime != null) ? apptDateTime.Value.NiceApptDateTime() : "",
                HistoryType = historyType,
                InsInfo = insInfo,
                Forms = forms
            };
            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.SendNewPatientEmail(qo);
            }
        }
        catch (Exception ex)
        {
            return new Success(false, ex.Message);
        }
    }

    /// <summary>
    /// Serialized to JSON and URL-encoded into the intake link's entry parameter.
    /// </summary>
    private class IntakeFormParm
    {
        public string UID { get; set; }
        public string FID { get; set; }
    }

    /// <summary>
    /// body holds the error text. It stays empty only when a request ID and an intake URL were both
    /// obtained, and only then is the email sent.
    /// </summary>
    public Success SendIntakeForm(int patientId, string email, string firstName)
    {
        string body = "";
        string html = "";
        string subj = "";
        try
        {
            using (var svc = new CommonService(ConnectionString))
            {
                string uid = Task.Run(() =>
                {
                    return svc.InsertIntakeFormRequest(Location.FacilityID, patientId);
                }).Result;
                string initUrl = Location.GetFacilitySetting("IntakeFormUrl");
                if (uid.Length > 0 && initUrl.Length > 0)
                {
                    var parm = new IntakeFormParm
                    {
                        UID = uid,
                        FID = Location.FacilityID.ToString()
                    };
                    // For example, request ID "abc" at facility 12 gives ?entry= followed by the
                    // URL-encoded form of {"UID":"abc","FID":"12"}.
                    initUrl = initUrl + "?entry=" + HttpUtility.UrlEncode(JsonHelpers.ToJson(parm));
                    subj = "Intake Form";
                    html = $"{firstName.TitleCase()},<br><br>Please click <a href=\"{initUrl}\">here</a> to access the intake form.<br><br>";
                    html += "Thank you,<br>";
                    html += Location.Company();
                }
                else
                {
                    body = "A link failed to be generated";
                }
            }
        }
        catch (Exception ex)
        {
            body = ("CreateTask: " + ex.Message);
        }
        try
        {
            if (body.Length == 0)
            {
                return SendEmailToPatient(patientId, email, subj, html, "", "", "Here is the linke to your Intake Form");
            }
        }
        catch (Exception ex)
        {
            body = ("SendEmailToPatient: " + ex.Message);
        }
        // Reached on every failure path, with body naming the step that failed.
        return new Success(false, body);
    }

    /// <summary>
    /// Creates a statement task first, then a portal link for that task, then emails the link. The
    /// task ID is returned in the result whether or not the email is sent.
    /// </summary>
    public Success SendStatementEmail(int patientId, string email, string firstName, string info)
    {
        string body = "";
        string html = "";
        string subj = "";
        int taskId = 0;
        try
        {
            using (var svc = new PatientPortalService(ConnectionString))
            {
                const string taskType = "STMT";
                // If the task cannot be created, its Success is returned as is and no link or
                // email is attempted.
                var x = InsertTask(patientId, taskType, info, false);
                if (x.Value == false)
                {
                    return x;
                }
                taskId = x.ID;

                string uid = Task.Run(() =>
                {
                    return svc.CreateLink(DesktopUserID, Location.FacilityID, patientId, taskId);
                }).Result;
                var teePlus = Task.Run(() =>
                {
                    return svc.PatientLookup(Location.FacilityID, patientId);
                }).Result;
                string initUrl = Location.GetFacilitySetting("PatientPortalUrl");
                if (uid.Length > 0 && initUrl.Length > 0)
                {
                    initUrl = $"{initUrl}/task?key={uid}";
                    subj = "Statement is Ready";
                    html += $"Hi {firstName},<br><br>Your patient statement is ready for viewing and payment.  ";
                    // The patient lookup result decides the wording: with no portal account found,
                    // the email asks the patient to set one up; otherwise it shows a direct view
                    // link.
                    if (teePlus == null)
                    {
                        html += $"Please click <a href=\"{initUrl}\">here</a> to establish your patient portal user account and view your statement.";
                    }
                    else
                    {
                        html += $"<br><br><a href=\"{initUrl}\">VIEW STATEMENT</a>";
                    }
                    html += "<br><br>";
                    html += "Thank you,<br>";
                    html += Location.Company();
                }
                else
                {
                    body = "A link failed to be generated";
                }
            }
        }
        catch (Exception ex)
        {
            body = ("CreateTask: " + ex.Message);
        }
        try
        {
            if (body.Length == 0)
            {
                var sent = SendEmailToPatient(patientId, email, subj, html, "", "", "View your statement in the Patient Portal");
                sent.ID = taskId;
                return sent;
            }
        }
        catch (Exception ex)
        {
            body = ("SendEmailToPatient: " + ex.Message);
        }

        return new Success(false, body) { ID = taskId };
    }

    public int LastFileVaultYearFrom { get; set; }
    public int LastFileVaultYearTo { get; set; }
    public int LastFileVaultMonthFrom { get; set; }
    public int LastFileVaultMonthTo { get; set; }
    public List<string> FileVaultFolderDescription { get; set; }

    /// <summary>
    /// Marks a portal or SMS message as read or unread; any type other than Portal is sent as
    /// "sms". Afterwards a MessageRead notification for the patient is raised.
    /// </summary>
    public void MessageRead(int ID, int PatientID, MsgType Type, bool Read)
    {
        try
        {
            using (var bp = new MessageBp(ConnectionString))
            {
                bp.MessageRead(ID, Type == MsgType.Portal ? "portal" : "sms", Read);
            }

            MessagingCenter.HasMessage(AppIdentity, LocationID, MessageType.MessageRead, PatientID, true);
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.MessageRead", ex);
        }
    }

    public void UpdateAllSmsRead(int PatientID)
    {
        try
        {
            using (var bp = new MessageBp(ConnectionString))
            {
                bp.UpdateAllSmsRead(PatientID);
            }

            MessagingCenter.HasMessage(AppIdentity, LocationID, MessageType.MessageRead, PatientID, true);
        }
        catch (Exception ex)
        {
            Methods.LogError("UserInfo.UpdateAllSmsRead", ex);
        }
    }

    /// <summary>
    /// When the stats queue has work for this location, a stats update is queued for the whole
    /// location, with patient ID 0.
    /// </summary>
    public void CheckStatProcessQ()
    {
        try
        {
            using (var bp = new StatBp(ConnectionString))
            {
                if (bp.CheckStatProcessQ(LocationID))
                {
                    // There's something queued
                    QueuePatientStatsUpdate(LocationID, 0);
                }
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("CheckStatProcessQ", ex);
        }
    }

    private string TheAppImageUrl { get; set; }

    /// <summary>
    /// Read from the facility setting once and then cached; ExamImageUrl and BodyImageUrl append
    /// fixed sub-paths to it.
    /// </summary>
    public string AppImageUrl
    {
        get
        {
            if (TheAppImageUrl == null)
            {
                TheAppImageUrl = Location.GetFacilitySetting("AppImageUrl");
            }
            return TheAppImageUrl;
        }
    }

    public string ExamImageUrl
    {
        get { return AppImageUrl + "/exam"; }
    }

    public string BodyImageUrl
    {
        get { return AppImageUrl + "/body"; }
    }

    #region "Utilities"

    /// <summary>
    /// The SAS token helpers all cache their token and fetch a new one when it is missing or
    /// expires within five minutes. On error they log it and return an empty string, which callers
    /// treat as "not available".
    /// </summary>
    private string GetDictionarySasTokenUri()
    {
        // For example, a token expiring at 10:03 checked at 10:00 is renewed, because 10:03 is
        // earlier than 10:05.
        if (DictionarySasToken == null || DictionarySasToken.ExpiresUtc < DateTime.UtcNow.AddMinutes(5))
        {
            try
            {
                using (var bp = new StorageBp(ConnectionString))
                {
                    DictionarySasToken = bp.GetDictionarySasToken(Location.Key);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetDictionarySasToken", ex);
                return "";
            }
        }
        return DictionarySasToken.Uri;
    }

    private string GetEmailExportSasTokenUri()
    {
        if (EmailExportSasToken == null || EmailExportSasToken.ExpiresUtc < DateTime.UtcNow.AddMinutes(5))
        {
            try
            {
                using (var bp = new StorageBp(ConnectionString))
                {
                    EmailExportSasToken = bp.GetEmailExportSasToken(Location.Key);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetEmailExportSasToken", ex);
                return "";
            }
        }
        return EmailExportSasToken.Uri;
    }

    /// <summary>
    /// Exercise-image tokens are cached per container name, so each container has its own token and
    /// expiry.
    /// </summary>
    private string GetExerciseImageSasTokenUri(string documentContainer)
    {
        if (ExerciseImageSasTokens == null)
        {
            ExerciseImageSasTokens = new SasTokenResults();
        }
        var res = ExerciseImageSasTokens.SasTokens.Where(x => x.ContainerName == documentContainer);
        if (res.Any())
        {
            // An expiring token is refreshed in place, updating the URI and expiry on the cached
            // entry rather than adding a second one.
            if (res.First().ExpiresUtc < DateTime.UtcNow.AddMinutes(5))
            {
                // Refresh it
                try
                {
                    using (var bp = new StorageBp(ConnectionString))
                    {
                        var sas = bp.GetExerciseImageSasToken(Location.Key, documentContainer);
                        res.First().Uri = sas.Uri;
                        res.First().ExpiresUtc = sas.ExpiresUtc;
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("GetExerciseImageSasTokenUri", ex);
                    return "";
                }
            }
            return res.First().Uri;
        }
        // The first request for a container fetches its token and adds it to the cache.
        try
        {
            using (var bp = new StorageBp(ConnectionString))
            {
                var sas = bp.GetExerciseImageSasToken(Location.Key, documentContainer);
                ExerciseImageSasTokens.SasTokens.Add(sas);
                return sas.Uri;
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("GetExerciseImageSasTokenUri", ex);
            return "";
        }
    }

    private string GetFileVaultSasTokenUri()
    {
        if (FileVaultSasToken == null || FileVaultSasToken.ExpiresUtc < DateTime.UtcNow.AddMinutes(5))
        {
            try
            {
                using (var bp = new StorageBp(ConnectionString))
                {
                    FileVaultSasToken = bp.GetFileVaultSasToken(Location.Key);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetSasTokenUri", ex);
                return "";
            }
        }
        return FileVaultSasToken.Uri;
    }

    private string GetUserDataSasTokenUri()
    {
        if (UserDataSasToken == null || UserDataSasToken.ExpiresUtc < DateTime.UtcNow.AddMinutes(5))
        {
            try
            {
                using (var bp = new StorageBp(ConnectionString))
                {
                    UserDataSasToken = bp.GetUserDataSasToken(Location.Key);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetUserDataSasToken", ex);
                return "";
            }
        }
        return UserDataSasToken.Uri;
    }

    /// <summary>
    /// The local dictionary file is the lower-cased login plus ".dic" in the spool folder; uploads
    /// and downloads use the same name.
    /// </summary>
    public string DictionaryPath => System.IO.Path.Combine(SpoolPath, UserLogin.ToLower() + ".dic");

    /// <summary>
    /// Returns a failure without a reason when there is no local file. Otherwise it uploads with
    /// overwrite enabled, and an empty URI from the upload counts as failure.
    /// </summary>
    public Success UploadDictionary()
    {
        try
        {
            FileInfo fileInfo = new FileInfo(DictionaryPath);
            if (fileInfo.Exists == false)
            {
                return new Success(false);
            }

            string uri = GetDictionarySasTokenUri();
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }

            using (var fs = new System.IO.FileStream(fileInfo.FullName, System.IO.FileMode.Open))
            {
                string res = Task.Run(() =>
                {
                    return Storage.UploadBlob(uri, fs, fileInfo.Name, true);
                }).Result;
                if (res.Length == 0)
                {
                    return new Success("File not uploaded");
                }
                return new Success(true);
            }
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    /// <summary>
    /// Downloads the dictionary to the spool folder, then rewrites the file without blank lines or
    /// repeated lines.
    /// </summary>
    public Success GetDictionary()
    {
        try
        {
            string uri = GetDictionarySasTokenUri();
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }
            var res = Task.Run(() =>
            {
                return Storage.DownloadBlob(uri, UserLogin.ToLower() + ".dic", SpoolPath);
            }).Result;
            if (res.Value == false)
            {
                return res;
            }

            var dicList = new List<string>();
            bool needsRewrite = false;
            using (var sr = new System.IO.StreamReader(DictionaryPath))
            {
                while (true)
                {
                    string value = sr.ReadLine();
                    if (value == null)
                    {
                        break;
                    }
                    // Lines that are blank after trimming are dropped, and repeats are matched
                    // exactly and case-sensitively. For example, the lines "a", "", "a", "b"
                    // become "a", "b".
                    if (value.Trim().Length == 0 || dicList.Contains(value))
                    {
                        needsRewrite = true;
                        continue;
                    }
                    dicList.Add(value);
                }
            }
            // The file is rewritten only when something was dropped; otherwise it is left as
            // downloaded.
            if (needsRewrite)
            {
                // Write new file without empty lines or duplicates
                using (var sw = new System.IO.StreamWriter(DictionaryPath))
                {
                    foreach (var s in dicList)
                    {
                        sw.WriteLine(s);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Methods.WriteEx(ex, "GetDictionary.FormatFile");
        }
        return new Success(true);
    }

    /// <summary>
    /// Errors are reported to Exceptionless and give null; a missing token also gives null.
    /// GetExerciseImage follows the same pattern.
    /// </summary>
    public Image GetFileVaultImage(string storedFileName)
    {
        try
        {
            string uri = GetFileVaultSasTokenUri();
            if (uri.Length == 0)
            {
                return null;
            }

            return Task.Run(() =>
            {
                return Storage.GetBlobAsImage(uri, storedFileName);
            }).Result;
        }
        catch (Exception ex)
        {
            ex.ToExceptionless().Submit();
        }
        return null;
    }

    public Bitmap GetExerciseImage(string documentContainer, string blobFileName)
    {
        try
        {
            string uri = GetExerciseImageSasTokenUri(documentContainer);
            if (uri.Length == 0)
            {
                return null;
            }

            return Task.Run(() =>
            {
                return Storage.GetBlobAsImage(uri, blobFileName);
            }).Result;
        }
        catch (Exception ex)
        {
            ex.ToExceptionless().Submit();
        }
        return null;
    }

    /// <summary>
    /// Uploads to a URI the caller supplies, with no token lookup. An empty result from the upload
    /// is reported as "File not uploaded".
    /// </summary>
    public Success UploadFileToBlobStorage(string uri, System.IO.Stream blob, string blobFileName)
    {
        try
        {
            string res = Task.Run(() =>
            {
                return Storage.UploadBlob(uri, blob, blobFileName);
            }).Result;
            if (res.Length == 0)
            {
                return new Success("File not uploaded");
            }
            return new Success(true);
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    /// <summary>
    /// The file-vault upload lets the caller choose overwrite; the exercise-image, email-export and
    /// user-data uploads always overwrite.
    /// </summary>
    public Success UploadFileVaultFile(System.IO.Stream blob, string blobFileName, bool replaceIfExists)
    {
        try
        {
            string uri = GetFileVaultSasTokenUri();
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }

            string res = Task.Run(() =>
            {
                return Storage.UploadBlob(uri, blob, blobFileName, replaceIfExists);
            }).Result;
            if (res.Length == 0)
            {
                return new Success("File not uploaded");
            }
            return new Success(true);
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success DownloadFileVaultFile(string storedFileName, string filePath)
    {
        try
        {
            string uri = GetFileVaultSasTokenUri();
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }

            return Task.Run(() =>
            {
                return Storage.DownloadBlob(uri, storedFileName, filePath);
            }).Result;
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success UploadExerciseImage(string documentContainer, System.IO.Stream blob, string blobFileName)
    {
        try
        {
            string uri = GetExerciseImageSasTokenUri(documentContainer);
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }

            string res = Task.Run(() =>
            {
                return Storage.UploadBlob(uri, blob, blobFileName, true);
            }).Result;
            if (res.Length == 0)
            {
                return new Success("File not uploaded");
            }
            // Only the exercise-image upload returns the stored blob's URL in the result.
            return new Success(true)
            {
                Url = res
            };
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success UploadEmailExport(System.IO.Stream blob, string blobFileName)
    {
        try
        {
            string uri = GetEmailExportSasTokenUri();
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }

            string res = Task.Run(() =>
            {
                return Storage.UploadBlob(uri, blob, blobFileName, true);
            }).Result;
            if (res.Length == 0)
            {
                return new Success("File not uploaded");
            }
            return new Success(true);
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success UploadUserData(System.IO.Stream blob, string blobFileName)
    {
        try
        {
            string uri = GetUserDataSasTokenUri();
            if (uri.Length == 0)
            {
                return new Success("SasToken not available");
            }

            string res = Task.Run(() =>
            {
                return Storage.UploadBlob(uri, blob, blobFileName, true);
            }).Result;
            if (res.Length == 0)
            {
                return new Success("File not uploaded");
            }
            return new Success(true);
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    /// <summary>
    /// Returns the blob's content as a string; a missing token or an error gives an empty string,
    /// and errors are reported to Exceptionless.
    /// </summary>
    public string GetUserData(string blobFileName)
    {
        try
        {
            string uri = GetUserDataSasTokenUri();
            if (uri.Length == 0)
            {
                return "";
            }

            return Task.Run(() =>
            {
                return Storage.DownloadBlobToString(uri, blobFileName);
            }).Result;
        }
        catch (Exception ex)
        {
            ex.ToExceptionless().Submit();
        }
        return "";
    }

    /// <summary>
    /// The queue methods pass their arguments to the storage business object and turn any exception
    /// into a failure holding the message; the review and EDI requests use the current LocationID.
    /// </summary>
    public Success QueueReviewRequest(int ID)
    {
        try
        {
            using (var bp = new StorageBp(ConnectionString))
            {
                return bp.QueueReviewRequest(LocationID, ID);
            }
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success QueueRunStatSet(int FacilityID, int StatSetID, DateTime StatDate, string Username)
    {
        try
        {
            using (var bp = new StorageBp(ConnectionString))
            {
                return bp.QueueRunStatSet(FacilityID, StatSetID, StatDate, Username);
            }
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success QueueRunProvStatSet(int FacilityID, DateTime StatDate, string Username)
    {
        try
        {
            using (var bp = new StorageBp(ConnectionString))
            {
                return bp.QueueRunProvStatSet(FacilityID, StatDate, Username);
            }
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success QueuePatientStatsUpdate(int FacilityID, int PatientID)
    {
        try
        {
            using (var bp = new StorageBp(ConnectionString))
            {
                return bp.QueuePatientStatsUpdate(FacilityID, PatientID);
            }
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public Success QueueEdiTest(int ID)
    {
        try
        {
            using (var bp = new StorageBp(ConnectionString))
            {
                return bp.QueueEdiTest(LocationID, ID);
            }
        }
        catch (Exception ex)
        {
            return new Success(ex.Message);
        }
    }

    public List<SpeedTest> RunSpeedTests()
    {
        return Storage.RunSpeedTests();
    }

    #endregion "Utilities"

    /// <summary>
    /// Builds visit data over the main presenter's EHR data access, so MainPresenter must be set
    /// first.
    /// </summary>
    public IVisitData GetVisitData(int VisitID)
    {
        return new VisitData(MainPresenter.GetEhrDataAccess(), VisitID);
    }

    public string GetNoteHtml(IVisitData vd, bool override_warning, ref bool warning)
    {
        return SoapHelpers.GetNoteHtml(vd, ref warning, override_warning);
    }

    public string GetNoteTitle(IVisitData vd)
    {
        return SoapHelpers.GetNoteTitle(vd);
    }

    public IReportView GetReportView()
    {
        return new CalroRio.Modules.Report.ReportView();
    }

    public IStatementReportView GetStatementReportView()
    {
        return new CalroRio.Modules.Report.StatementReportView();
    }

    public IEbViewer GetEbView()
    {
        return new CalroRio.Modules.Edi.EbViewer();
    }

    public IScanView GetScanView()
    {
        return new CalroRio.Modules.FileVault.ScanView();
    }

    public IWebCamView GetWebCamView()
    {
        return new CalroRio.Modules.FileVault.WebCamView();
    }

    public IRepOptView GetRepOptView()
    {
        return new RepOptView();
    }

    public IPatientNotesView GetPatientNotesView()
    {
        return new NorroTra.Modules.Notes.PatientNotesView();
    }

    public IStackView GetStackView()
    {
        return new StackView();
    }

    /// <summary>
    /// The location's Shiitake flag selects VisitView3 over the default visit view.
    /// </summary>
    public IVisitView GetVisitView()
    {
        if (Location.Shiitake)
        {
            return new NorroTra.Modules.EhrVisit.VisitView3();
        }
        return new NorroTra.Modules.EhrVisit.VisitView();
    }

    public INarrativeListView GetNarrativeListView()
    {
        return new CalroRio.Modules.PINarrative.NarrativeListView();
    }

    public IExView GetExView()
    {
        return new NorroTra.Modules.EhrExam.ExamView();
    }

    /// <summary>
    /// Removes &amp;quot; entities entirely instead of turning them into quote marks; for example
    /// &amp;quot;x&amp;quot; becomes x.
    /// </summary>
    public string RtfToHtml(string rtfString)
    {
        return Rtf.ToHtml(rtfString).Replace("&quot;", "");
    }

    /// <summary>
    /// Each PDF manager gets its license key from the facility setting named by
    /// Constants.PersitsPdfLicenseKey.
    /// </summary>
    private PdfManager GetPdfManager()
    {
        var x = new PdfManager();
        x.RegKey = Location.GetFacilitySetting(Constants.PersitsPdfLicenseKey);
        return x;
    }

    /// <summary>
    /// -1 means the scale has not been resolved yet.
    /// </summary>
    private int HtmlToPdfScale = -1;

    /// <summary>
    /// Reads the HtmlToPdfScale system parameter once. If it is not numeric the scale becomes 100,
    /// and that value is cached so the parameter is not read again.
    /// </summary>
    private int GetHtmlToPdfScale()
    {
        if (HtmlToPdfScale == -1)
        {
            string x = Location.GetSysParm("HtmlToPdfScale");
            if (x.IsNumeric())
            {
                HtmlToPdfScale = Convert.ToInt32(x);
            }
        }

        if (HtmlToPdfScale == -1)
        {
            HtmlToPdfScale = 100;
        }
        return HtmlToPdfScale;
    }

    /// <summary>
    /// Renders HTML to a PDF file, adding optional footers and page numbers. A scale of -1 uses the
    /// configured scale, and errors, including the inner exception's message, are returned as the
    /// reason.
    /// </summary>
    public Success HtmlToPdf(string html, string pdf_file, bool include_page_numbers = true, string footer_left = "", string footer_center = "", int scale = -1)
    {
        var res = new Success();

        try
        {
            var pm = GetPdfManager();
            if (scale == -1)
            {
                scale = GetHtmlToPdfScale();
            }
            // The scale option is added only below 100; for example, 85 adds "scale=0.85; " ahead
            // of the fixed margins, and 100 or more adds nothing.
            string options = ((scale < 100) ? "scale=" + (scale / 100d) + "; " : "") + "hyperlinks=true; drawbackground=true; leftmargin=30; rightmargin=30; topmargin=30; bottommargin=30;";

            var doc = pm.CreateDocument();
            doc.ImportFromUrl(html, options);

            // Footers are drawn at fixed positions on each page: the left text at x 10, the
            // centered text at x 250 and the page number at x 500, all at y 20.
            foreach (PdfPage p in doc.Pages)
            {
                if (footer_left.Length > 0)
                {
                    p.Canvas.DrawText(footer_left, "x=10, y=20", doc.Fonts["Arial"]);
                }

                if (footer_center.Length > 0)
                {
                    p.Canvas.DrawText(footer_center, "x=250, y=20", doc.Fonts["Arial"]);
                }

                if (include_page_numbers)
                {
                    var footer = $"Page {p.Index} of {doc.Pages.Count}";
                    p.Canvas.DrawText(footer, "x=500, y=20", doc.Fonts["Arial"]);
                }
            }

            doc.Save(pdf_file);
            doc.Close();
            doc = null;
            res.Value = true;
        }
        catch (Exception ex)
        {
            res.Reason = ex.Message;
            if (ex.InnerException != null)
            {
                res.Reason += Environment.NewLine + ex.InnerException.Message;
            }
        }
        return res;
    }

    /// <summary>
    /// Returns the PDF as a memory stream rewound to the start, or null on any error.
    /// </summary>
    public System.IO.MemoryStream HtmlToPdf(string html)
    {
        var res = new Success();

        try
        {
            var pm = GetPdfManager();
            string options = "hyperlinks=true; drawbackground=true; leftmargin=30; rightmargin=30; topmargin=30; bottommargin=30;";

            var doc = pm.CreateDocument();
            doc.ImportFromUrl(html, options);

            var ms = new System.IO.MemoryStream(doc.SaveToMemory());
            doc.Close();
            doc.Dispose();
            ms.Position = 0;
            return ms;
        }
        catch (Exception ex)
        {
            res.Reason = ex.Message;
            if (ex.InnerException != null)
            {
                res.Reason += Environment.NewLine + ex.InnerException.Message;
            }
        }
        return null;
    }

    /// <summary>
    /// Fills the report's Body and Date from the document. The footer shows the patient's name and
    /// birth date when the location finds the patient; otherwise it is left unset.
    /// </summary>
    public Success HtmlToPdf(CydeVo.Model.Document doc, string pdf_file)
    {
        var res = new Success();

        try
        {
            var rpt = new ZalmeTec.HtmlReport();
            rpt.Parameters["Body"].Value = doc.Value;
            rpt.Parameters["Date"].Value = doc.FileDate.NiceDate();
            var pd = Location.GetMyPatient(doc.PatientID);
            if (pd != null)
            {
                rpt.Parameters["FooterInfo"].Value = $"{pd.Name} {((pd.DOB != null) ? pd.DOB.Value.NiceDate() : "")}";
            }
            rpt.CreateDocument();
            rpt.ExportToPdf(pdf_file);
            res.Value = true;
        }
        catch (Exception ex)
        {
            res.Reason = ex.Message;
            if (ex.InnerException != null)
            {
                res.Reason += Environment.NewLine + ex.InnerException.Message;
            }
        }
        return res;
    }

    /// <summary>
    /// Writes the destination document followed by the source document to resultFile. Both inputs
    /// are opened with the same licensed manager.
    /// </summary>
    public void AppendToPdf(string destFile, string sourceFile, string resultFile)
    {
        PdfManager pm = GetPdfManager();
        var dest = pm.OpenDocument(destFile);
        var src = pm.OpenDocument(sourceFile);
        dest.AppendDocument(src);
        dest.Save(resultFile);
        src.Close();
        dest.Close();
    }

    /// <summary>
    /// Logs in again to another facility with the stored username and password and returns that
    /// facility's token. A failed login or an error gives an empty string.
    /// </summary>
    public string GetLoginToken(string FacilityKey)
    {
        try
        {
            using (var lh = new LoginHandler(ConnectionString.Client))
            {
                if (lh.ValidateLogin(ApiUrl, UserLogin, Password, FacilityKey) == false)
                {
                    return "";
                }

                return lh.LoginResult.Token;
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("GetLoginToken", ex);
        }
        return "";
    }

    /// <summary>
    /// Only facilities in the user's list can be resolved to a key; others give an empty token.
    /// </summary>
    public string GetLoginToken(int FacilityID)
    {
        var res = Databases.Where(x => x.ID == FacilityID);
        if (res.Any())
        {
            return GetLoginToken(res.First().Key);
        }
        return "";
    }

    /// <summary>
    /// Collects the linked patient's visits at other facilities the user can access, newest first,
    /// each tagged with its facility ID and location name. Users with one facility or none get an
    /// empty list.
    /// </summary>
    public List<IdAndDate> CheckPatientLinks(int PatientID, int PatientCaseID, DateTime? LastVisitDate)
    {
        var res = new List<IdAndDate>();

        if (DatabaseCount <= 1)
        {
            return res;
        }

        try
        {
            using (var bp = new PatientLinkBp(ConnectionString))
            {
                // Links to facilities not in the user's list are skipped.
                foreach (var plat in bp.GetPatientLinks(Location.Key, PatientID))
                {
                    var db = Databases.Where(x => x.ID == plat.FacilityID);
                    if (db.Any())
                    {
                        int destPatientCaseId = 0;
                        // When the link includes case records, a case linked to PatientCaseID is
                        // required; without one the facility is skipped, and with one only the
                        // visits of the linked case are listed.
                        var cases = plat.Records.Where(x => x.RecordType == "PatientCase");
                        if (cases.Any())
                        {
                            var thesecases = cases.Where(x => x.ThisID == PatientCaseID);
                            if (thesecases.Any() == false)
                            {
                                continue;
                            }
                            destPatientCaseId = thesecases.First().OtherID;
                        }
                        // Each facility is queried with its own login token; a facility whose
                        // login fails is skipped.
                        var token = GetLoginToken(db.First().Key);
                        if (token.Length == 0)
                        {
                            continue;
                        }
                        using (var bp2 = new VisitBp(new UserAuth(ApiUrl, MyClient, token)))
                        {
                            // With a linked case, a visit is kept only if it belongs to that case,
                            // is not marked NoVisit, and falls after LastVisitDate when one is
                            // given. Without a linked case, every visit is kept.
                            foreach (var v in bp2.GetVisitsForPatient(plat.OtherPatientID).Where(x =>
                            {
                                if (destPatientCaseId != 0)
                                {
                                    // If a patientcase link exists, make sure we only show this case
                                    if (x.PatientCaseID == destPatientCaseId)
                                    {
                                        if (LastVisitDate.HasValue == false || (x.VisitDate > LastVisitDate.Value))
                                        {
                                            return !x.NoVisit;
                                        }
                                    }
                                    return false;
                                }
                                return true;
                            }).OrderByDescending(x => x.VisitDate))
                            {
                                res.Add(new IdAndDate(v.ID, v.VisitDate) { FacilityID = db.First().ID, Description = db.First().Location });
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("NewVisit.CheckPatientLink", ex);
        }
        return res;
    }

    public IRecordAudio GetRecordAudio()
    {
        return new CalroRio.Modules.Recording.RecordAudio();
    }

    /// <summary>
    /// Any error is logged and gives an empty dictionary, so callers never receive null.
    /// </summary>
    public IDictionary<string, string> GetAvailableAiModels()
    {
        try
        {
            using (var bp = new AiBp(ConnectionString))
            {
                return bp.GetAvailableModels();
            }
        }
        catch (Exception ex)
        {
            Methods.LogError("GetAvailableAiModels", ex);
        }
        return new Dictionary<string, string>();
    }

    #region "Dispose"

    private bool disposedValue;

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
    }

    #endregion "Dispose"

    #endregion "Misc Stuff"
}
