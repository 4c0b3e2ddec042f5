/*
 * Wraps one facility's data for the desktop client: a facility record (Info), lazily cached
 * settings lists and per-facility flags and credentials. Most property getters call
 * GetFacilitySetting, CheckFacilitySetting or GetSysParm, so each read goes through a cache or a
 * settings-layer call. Several values (POS station count, OpenEdge credentials, system start date,
 * user access, system parameters) are loaded on first use and then kept for the object's lifetime.
 * The constructor must run GetInfo before anything else reads Info. It also builds the scheduler
 * and inventory helpers and re-raises the inventory fee-schedule event through its own
 * OnFeeSchedItemUpdated.
 */
using Exceptionless;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CalroRio.Model
{
    public partial class LocationData : IDisposable, ILocationData
    {
        #region Variables
        /// <summary>
        /// Facility-setting key shared by FortisOn, FortisModeValue, FortisLive and FortisTest.
        /// </summary>
        const string FortisMode = "FortisMode";
        private int posStationCount = -1; // holds the setting so call doesn't have to be made each time it is needed

        #endregion

        #region Properties - Private
        private List<UsState> UsStates { get; set; }
        private List<CodeAndDescription> CaProvinces { get; set; }
        private AutoPaySystemSetup AutoPaySetup { get; set; }
        private List<string> AutoPayEmailAlerts { get; set; }
        private List<string> WebSchedEmailAlerts { get; set; }
        private List<BalanceContract> BalanceContractList { get; set; }
        private List<WellnessContract> WellnessContractList { get; set; }
        private List<WellnessContractAddOn> WellnessContractAddOnList { get; set; }
        private List<Membership> MembershipList { get; set; }
        private List<Doctor> DoctorList { get; set; }
        private List<DocumentType> DocumentTypes { get; set; }
        private List<CarrierGroup> CarrierGroups { get; set; }
        private List<Carrier> Carriers { get; set; }
        private CarrierViewModel MyCarrier { get; set; }
        private List<CarrierType> CarrierTypes { get; set; }
        private List<EdiSetup> EdiSetups { get; set; }
        private List<EdiHouse> EdiHouseList { get; set; }
        private List<IdAndDesc> InsuranceTypes { get; set; }
        private List<CodeAndDescription> ClaimFilingCodes { get; set; }
        private List<VisitCode> VisitCodeList { get; set; }
        private List<CaseGroup> CaseGroups { get; set; }
        private List<CaseType> CaseTypeList { get; set; }
        private List<FinCat> FinCatList { get; set; }
        private List<PmtMethod> PmtMethodList { get; set; }
        private List<IdAndDescription> PmtReasonTypes { get; set; }
        private List<PmtReason> PmtReasons { get; set; }
        private List<RefSourceGroup> ReferralSourceGroups { get; set; }
        private List<RefSource> ReferralSources { get; set; }
        private List<VisitType> VisitTypes { get; set; }
        private List<ApptStatus> ApptStatusList { get; set; }
        private List<Room> Rooms { get; set; }
        private List<NoteType> NoteTypes { get; set; }
        private ClinicData ClinicData { get; set; }
        private List<CodeAndDesc> Languages { get; set; }
        private List<Entity> Entities { get; set; }
        private List<Facility> Facilities { get; set; }
        private List<IdAndDesc> PosList { get; set; }
        private List<IdAndDesc> NocList { get; set; }
        private List<IdAndDesc> MarketingCatList { get; set; } // this id is campaign type from HQ
        private List<BillType> BillTypes { get; set; }
        private List<IdAndDesc> ContactTypes { get; set; }
        private List<Contact> Contacts { get; set; }
        private List<IdAndDesc> ClaimAdjGroupCodes { get; set; }
        private List<ClaimAdjReasonCode> ClaimAdjReasonCodes { get; set; }
        private List<IdAndDesc> PlbAdjReasons { get; set; }
        private List<IdAndDesc> SignatureSources { get; set; }
        private List<IdAndDesc> IdTypes { get; set; }
        private List<IdAndDesc> MedicareInsTypes { get; set; }
        private List<RomJoint> RomJointList { get; set; }
        private List<Obvetro> ObvetroList { get; set; }
        private List<Modality> ModalityList { get; set; }
        private List<Region> RegionList { get; set; }
        public List<Region> RegionListForExercises { get; private set; }
        private List<Protocol> ProtocolList { get; set; }
        public List<Exercise> ExerciseList { get; private set; }
        public List<ExerciseRegion> ExerciseRegionList { get; private set; }
        public List<ProtocolExercise> ProtocolExerciseList { get; private set; }
        public List<ExerciseImage> ExerciseImageList { get; private set; }
        private List<DoctorSetting> DoctorSettings { get; set; }
        private List<BodyRegionArea> RegionAreaList { get; set; }
        private List<CalendarEvent> CalendarList { get; set; }
        private List<SfParentCategory> SfParentCategories { get; set; }
        private List<SfUserCategory> SfUserCategories { get; set; }
        private List<Oat> OatList { get; set; }
        private List<IdAndValue> ExerciseWeights { get; set; }
        private List<FileVaultShare> FileVaultShares { get; set; }
        private List<Placeholder> PlaceholderList { get; set; }
        private List<MicroNote> MicroNotes { get; set; }
        private List<MicroNotePlaceholder> MicroNotePlaceholders { get; set; }
        private List<NoteModule> NoteModules { get; set; }
        private List<NoteModuleRef> NoteModuleRefs { get; set; }
        private List<IdAndValue> NoteModuleHtmls { get; set; }
        private List<NoteModulePlaceholder> NoteModulePlaceholders { get; set; }
        private List<UserFacilityAccess> UserFacilityAccess { get; set; }
        private List<PatientGroupType> PatientGroupTypes { get; set; }
        #endregion

        #region Properties - Public

        #region Setter Properties
        public int ID { get { return this.FacilityID; } }
        public int FacilityID { get; set; }
        public string DbName { get { return Info.DbName; } }
        public int UtcOffset { get; private set; }
        public string ContainerName { get; private set; }
        #endregion

        #region Getter Properties
        public Guid AppIdentity { get; }
        public UserAuth ConnectionString { get { return this.UserInfo.ConnectionString; } }
        public int TZ { get { return Info.TimeZone; } }
        /// <summary>
        /// Not cached: each read opens an ApptBp and asks the data layer for the time, so reading
        /// it in a loop makes one call per access.
        /// </summary>
        public DateTime CurrentTime { get { using (ApptBp bp = new ApptBp(ConnectionString)) { return bp.GetCurrentTime(); } } }
        public IUserInfo UserInfo { get; }
        public MessagingCenter MessagingCenter { get { return this.UserInfo.MessagingCenter; } }

        public Database Info { get; set; }
        public string Name { get { return Info.Location; } }
        public string Key { get { return Info.Key; } }
        public int ProductID { get { return Info.ProductID; } }
        public int ConsultantID { get { return Info.ConsultantID; } }
        public string Consultant { get { return Info.Consultant; } }
        public int Consultants { get { return Info.Consultants; } }
        /// <summary>
        /// Derived from DmpoLabel, so an empty label turns the feature off.
        /// </summary>
        public bool HasDmpo { get { return this.DmpoLabel.Length > 0; } }
        public string DmpoLabel { get { return GetFacilitySetting("DmpoLabel"); } }
        public bool Demo { get { return Info.Demo; } }
        public bool Training { get { return Info.Training; } }
        public bool Test { get { return Info.Test; } }
        public bool TwoWaySms
        {
            get
            {
                // The TwoWaySms setting is the master switch; when it is off, the expiry date and
                // SMS number are never checked.
                if (!CheckFacilitySetting("TwoWaySms"))
                    return false;

                // Expiry date is optional, if set and exceeded disable sms text messaging
                string ExpiryDate = GetFacilitySetting("TwoWaySmsExpires");
                if (ExpiryDate.Length > 0)
                {
                    // Compares with today's date using a strict less-than, so an expiry equal to
                    // today still allows SMS and one dated yesterday blocks it. A value that
                    // Convert.ToDateTime cannot parse raises a FormatException here.
                    if (Convert.ToDateTime(ExpiryDate) < DateTime.Now.Date)
                        return false;
                }

                // Even with the setting on and not expired, SMS also needs the facility to have an
                // SMS number.
                return this.Info.HasSmsNumber;
            }
        }
        public bool ReviewRequest { get { return CheckFacilitySetting("ReviewRequest"); } }
        public bool HasReviewUrl { get { return this.Info.HasReviewUrl; } }
        public string Company()
        {
            // The statement setting "Company" wins; the entity-based name from Company(0) is only
            // the fallback value passed in.
            return GetStatementSetting("Company", Company(0));
        }
        public string Company(int EntityID)
        {
            // Get latest Entity or the given entity
            var Item = this.GetEntities().Where(x => x.Active && (EntityID == 0 || x.ID == EntityID)).OrderBy(x => x.ID);
            if (Item.Any())
                return Item.First().Company;
            // When no active entity matches, falls back to the lowest-ID entity whether active or
            // not, and returns an empty string only if there are no entities.
            if (Entities.Count > 0)
                return Entities.OrderBy(o => o.ID).First().Company;
            return "";
        }
        public int GetEntityID(int FacilityID)
        {
            IEnumerable<Facility> Items = this.GetFacilities().Where(x => x.ID == FacilityID);
            if (Items.Any())
                return Items.First().EntityID;

            // 0 means no facility with that ID was found.
            return 0;
        }
        #endregion
        public int AllianceID { get { return Info.AllianceID; } }
        public string AllianceName { get { return Info.Alliance; } }
        /// <summary>
        /// Defaults to 1 when the CountryID setting is empty or non-numeric; for example a setting
        /// of "2" gives 2 and "abc" gives 1.
        /// </summary>
        public int CountryID { get { return GetFacilitySetting("CountryID").IsNumeric() ? Convert.ToInt32(GetFacilitySetting("CountryID")) : 1; } }
        public string State { get { return Info.State; } }
        public string LocDbLabel { get { return Info.LocDbLabel(); } }
        public string LocDocLabel { get { return Info.LocDocLabel(); } }
        public bool IsRef { get { return Info.Ref; } }
        public int CommsFacilityID { get { return Info.CommsFacilityID; } }
        public bool CommsActive { get; private set; }
        public int StatSetID { get { return Info.StatSetID; } }

        /// <summary>
        /// True when either balance contracts or wellness contracts are switched on in the auto-pay
        /// setup.
        /// </summary>
        public bool PPM { get { return GetAutoPaySystemSetup().BalanceContractOn || GetAutoPaySystemSetup().WellnessContractOn; } }
        public bool ReferralSourceRequired { get { return this.UserInfo.IsZendaDex; } }
        public string EmailProvider { get { return GetFacilitySetting("EmailProvider"); } }

        public int ERNChecks { get; set; }
        public List<PatientRaw> PatientList { get; set; }
        public bool HasSoci { get { return CheckFacilitySetting("HasSoci"); } }
        /// <summary>
        /// Merchant processing counts as on when either payment integration, OpenEdge or Fortis, is
        /// enabled.
        /// </summary>
        public bool MerchProcOn { get { return this.OpenEdgeOn || this.FortisOn; } }
        public string Veruca { get { return GetFacilitySetting("Veruca"); } }
        public bool PatientForms { get { return this.CheckFacilitySetting("PatientForms"); } }
        #endregion

        #region Public helper functions - to expose api method for use when only location object is available
        public bool IsGhl()
        {
            // Any non-empty GHLLocationId setting counts as enabled.
            return GetFacilitySetting("GHLLocationId").Length > 0;
        }
        #endregion

        #region OpenEdge
        public bool OpenEdgeOn { get { return CheckSysParm("OpenEdgeOn"); } }
        public bool OpenEdgeTestMode { get { return CheckSysParm("OpenEdgeTestMode"); } }
        /// <summary>
        /// Uses -1 as a "not yet loaded" marker on posStationCount, so the settings call is made
        /// only on first access and the result is reused afterwards.
        /// </summary>
        public int PosStationCount // When this is greater than 1 (and OpenEdgeOn) then we need to show the POS forms
        {
            get
            {
                if (this.posStationCount == -1)
                {
                    using (SettingsBp bp = new SettingsBp(ConnectionString))
                    {
                        this.posStationCount = bp.PosStationCount();
                    }
                }

                return this.posStationCount;
            }
        }
        public bool IsPosStation()
        {
            // Resolving the credentials first also fills the cached OpenEdgeCredentials property
            // read on the next line.
            OpenEdgeCredentials crd = this.GetOpenEdgeCredentials();
            if (crd == null)
                return false;
            // Upper-casing both sides makes the machine-name match case-insensitive. The result is
            // false when the chosen credentials were the lowest-StationID fallback for another
            // machine.
            return OpenEdgeCredentials.MachineName.ToUpper() == Environment.MachineName.ToUpper();
        }
        private List<OpenEdgeCredentials> GetOpenEdgeCredentialsList()
        {
            // On a failed load the error is logged and an empty list is returned, so callers get
            // no credentials rather than an exception.
            try
            {
                using (SettingsBp bp = new SettingsBp(ConnectionString))
                {
                    return bp.GetOpenEdgeCredentialsList();
                }
            }
            catch (Exception ex) { Methods.LogError("LocationData.GetOpenEdgeCredentialsList", ex); }
            return new List<OpenEdgeCredentials>();
        }

        private OpenEdgeCredentials OpenEdgeCredentials { get; set; } // Set in GetOpenEdgeCredentials
        public OpenEdgeCredentials GetOpenEdgeCredentials()
        {
            // The result is cached once found. If the list is empty the property stays null, so
            // the next call queries the settings again.
            if (this.OpenEdgeCredentials == null)
            {
                List<OpenEdgeCredentials> Items = this.GetOpenEdgeCredentialsList();

                // First choice is the entry whose machine name matches this computer, compared
                // case-insensitively.
                foreach (OpenEdgeCredentials item in Items) // grab this machines settings
                {
                    if (item.MachineName.ToUpper() == Environment.MachineName.ToUpper())
                    {
                        this.OpenEdgeCredentials = item;
                        break;
                    }
                }
                if (this.OpenEdgeCredentials == null)
                {
                    // With no match for this machine, the entry with the lowest StationID is used;
                    // the loop breaks on its first item, so it only takes the first element of the
                    // ordered list.
                    foreach (OpenEdgeCredentials item in Items.OrderBy(x => x.StationID))
                    {
                        this.OpenEdgeCredentials = item;
                        break;
                    }
                }
            }
            return this.OpenEdgeCredentials;
        }

        /// <summary>
        /// Unlike GetOpenEdgeCredentials, this does not match on machine name and does not cache.
        /// When nothing is cached it returns the first list entry, or null for an empty list.
        /// </summary>
        public OpenEdgeCredentials GetOpenEdgeCredential() // Used by views WithPayments()
        {
            if (this.OpenEdgeCredentials != null)
                return this.OpenEdgeCredentials;
            var Items = this.GetOpenEdgeCredentialsList();
            if (Items.Count > 0)
            {
                return Items[0];
            }
            return null;
        }
        #endregion

        #region Fortis
        /// <summary>
        /// Any non-empty FortisMode value turns Fortis on, even a value other than LIVE or TEST.
        /// </summary>
        public bool FortisOn { get { return FortisModeValue.Length > 0; } }
        private string FortisModeValue { get { return GetFacilitySetting(FortisMode); } }
        /// <summary>
        /// Case-insensitive comparison, so "live" or "Live" also count as LIVE.
        /// </summary>
        public bool FortisLive { get { return GetFacilitySetting(FortisMode).ToUpper() == "LIVE"; } }
        public bool FortisTest { get { return GetFacilitySetting(FortisMode).ToUpper() == "TEST"; } }
        public string FortisDeveloperId { get { return GetFacilitySetting("FortisDeveloperId"); } }
        public string FortisUserId { get { return GetFacilitySetting("FortisUserId"); } }
        public string FortisApiKey { get { return GetFacilitySetting("FortisApiKey"); } }
        public string FortisHashKey { get { return GetFacilitySetting("FortisHashKey"); } }
        public string FortisApiUrl { get { return GetFacilitySetting("FortisApiUrl"); } }
        public string FortisApiAdminUrl { get { return GetFacilitySetting("FortisApiAdminUrl"); } }
        public string FortisProductTransactionId { get { return GetFacilitySetting("FortisProductTransactionId"); } }
        public bool HasFortisProductTransactionId
        {
            get
            {
                // A facility-level transaction ID is enough; otherwise any active entity with its
                // own non-empty ID counts.
                if (GetFacilitySetting("FortisProductTransactionId").Length > 0) return true;
                return this.GetEntities().Where(x => x.Active && x.FortisProductTransactionID.Length > 0).Any();
            }
        }

        public string GetFortisProductTransactionId(int PatientID)
        {
            // Without multi-account mode every payment uses the single facility-level transaction
            // ID, and the patient is ignored.
            if (!this.CheckFacilitySetting("FortisMultiAccount"))
                return this.FortisProductTransactionId;

            int EntityID = 0;
            int RendProvID = 0;

            // With no patient, the user picks an entity from those that are active and have a
            // transaction ID. Only the ID column is passed as a key column, and SelectedID
            // supplies the chosen entity.
            if (PatientID == 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Description");
                List<Entity> Items = this.GetEntities().Where(x => x.Active && x.FortisProductTransactionID.Length > 0).ToList();
                foreach (Entity item in Items)
                {
                    dt.Rows.Add(new object[] { item.ID, item.Display });
                }

                using (SearchPresenter sp = new SearchPresenter("Select Transaction Entity", dt
                    , "Select the appropriate entity for this transaction", new List<string>() { "ID" }
                    , null, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0))
                {
                    sp.Start();
                    EntityID = sp.SelectedID;
                }
            }
            else
            {
                // For a known patient the entity comes from the rendering provider, through the
                // doctor's EntityID below.
                RendProvID = this.GetMyPatient(PatientID).GetRendProvID();
            }

            if (RendProvID > 0)
            {
                // A rendering provider overrides any entity choice, and the entity is taken from
                // that doctor's record.
                EntityID = this.GetDoctor(RendProvID).EntityID;
            }
            else if (EntityID == 0)
            {
                // When no provider or entity was found (for example the search was closed with
                // SelectedID 0), the lowest-ID active entity is used. This assumes at least one
                // active entity exists, since First() throws on an empty sequence.
                EntityID = this.GetEntities().Where(x => x.Active).OrderBy(x => x.ID).First().ID;
            }

            // The chosen entity ID must exist in GetEntities(), or First() throws.
            return this.GetEntities().Where(x => x.ID == EntityID).First().FortisProductTransactionID;
        }

        public string FortisLocationId { get { return GetFacilitySetting("FortisLocationId"); } }
        #endregion

        #region Properties - Calendar
        private DateTime? System_start_date { get; set; }
        public DateTime SystemStartDate
        {
            get
            {
                // Loaded once from the settings layer and then reused for the life of this object.
                if (System_start_date == null)
                {
                    using (SettingsBp bp = new SettingsBp(this.ConnectionString))
                    {
                        this.System_start_date = bp.GetSystemStartDate();
                    }
                }
                // Reads .Value, so the settings layer is expected to return a date and not null.
                return System_start_date.Value;
            }
        }

        public DateTime? CalendarDateFrom { get; set; }

        #endregion

        #region Lists
        private List<CodeAndValue> SysParms { get; set; }
        private List<CodeAndValue> FacilitySettings { get; set; }
        private List<Data> StatementSettings { get; set; }
        public List<IPatientData> Patients { get; }
        #endregion

        #region Objects
        public ISchedulerData SchedulerData { get; private set; }
        public IInventoryData InventoryData { get; private set; }
        #endregion

        public List<UnappliedCheckViewModel> UnappliedChecks { get; private set; }
        public event EventHandler<IdAndDecimalEventArgs> OnFeeSchedItemUpdated;
        public int ApptRequests { get; set; }
        public List<Highlight> Highlights { get; set; }
        public bool Shiitake { get { return CheckFacilitySetting("Shiitake"); } }
        public string ProviderDesc { get { return GetFacilitySetting("ProviderDesc"); } }
        public string PatientDesc { get { return GetFacilitySetting("PatientDesc"); } }

        #region Constructor
        /// <summary>
        /// Order matters: GetInfo fills Info before InventoryData reads the UseNDC setting. The
        /// inventory event is hooked last so that fee-schedule updates are forwarded to subscribers
        /// of this object.
        /// </summary>
        public LocationData(Guid AppIdentity, int FacilityID, UserInfo UserInfo)
        {
            this.AppIdentity = AppIdentity;
            this.FacilityID = FacilityID;
            this.UserInfo = UserInfo;

            // Set to -1 before any other work; nothing else in the constructor changes it.
            ERNChecks = -1;
            GetInfo();

            Patients = new List<IPatientData>();
            SchedulerData = new SchedulerData(this);
            InventoryData = new InventoryData(this.ConnectionString, ID, this.CheckFacilitySetting("UseNDC"));
            InventoryData.OnFeeSchedItemUpdated += InventoryData_OnFeeSchedItemUpdated;
        }
        #endregion
        #region LocInitialisation
        public void GetInfo()
        {
            // A FacilityID of 0 means no facility, so Info, UtcOffset and ContainerName keep their
            // defaults.
            if (this.FacilityID == 0) return;

            try
            {
                using (CommonBp bp = new CommonBp(this.ConnectionString))
                {
                    Info = bp.GetFacility(this.FacilityID);
                }
            }
            catch (Exception ex) { Methods.LogError("LocationData.GetFacility", ex); }
            // If the facility load failed (logged above), the later steps are skipped because they
            // depend on Info.
            if (Info == null) return;

            try
            {
                using (SettingsBp bp = new SettingsBp(this.ConnectionString))
                {
                    UtcOffset = bp.GetUtcOffset();
                }
            }
            catch (Exception ex) { Methods.LogError("LocationData.GetUtcOffset", ex); }

            // An explicit FileVaultContainerName setting wins; otherwise the container name is the
            // lower-cased DbName, for example DbName "ClinicA" gives "clinica".
            string FileVaultContainerName = GetFacilitySetting("FileVaultContainerName");
            if (FileVaultContainerName.Length > 0)
                this.ContainerName = FileVaultContainerName;
            else
                this.ContainerName = Info.DbName.ToLower();
        }
        public void LoadCommsActive()
        {
            try
            {
                using (CommonBp bp = new CommonBp(this.ConnectionString))
                {
                    CommsActive = bp.GetCommsActive(ID);
                }
            }
            catch (Exception ex) { ex.ToExceptionless().Submit(); }
        }

        /// <summary>
        /// Counts requests through ApptBp.GetApptRequestCount instead of that stored procedure, so
        /// permanently deleted requests are left out of ApptRequests.
        /// </summary>
        public void CheckApptRequests()
        {
            // Don't use store procedure CF_GetApptReqCount as this will count permanent deleted records
            try
            {
                using (ApptBp bp = new ApptBp(this.ConnectionString))
                {
                    ApptRequests = bp.GetApptRequestCount();
                }
            }
            catch (Exception ex) { Methods.LogError("LocationData.CheckApptRequests", ex); }
        }
        #endregion
        #region AutoPaySystem
        public Location GetLocationInfoFromStatementSettings()
        {
            using (SettingsBp bp = new SettingsBp(ConnectionString))
            {
                Location LocInfo = bp.GetLocationInfoFromStatementSettings();
                // Only values that are entirely upper case are title-cased, so mixed-case entries
                // typed by users stay as they are. Cityline is rebuilt only when the city was
                // changed, using the state and zip unchanged.
                if (LocInfo.City == LocInfo.City.ToUpper())
                {
                    LocInfo.City = LocInfo.City.TitleCase();
                    LocInfo.Cityline = LocInfo.City + ", " + LocInfo.State + " " + LocInfo.Zip;
                }
                if (LocInfo.CompanyName == LocInfo.CompanyName.ToUpper()) LocInfo.CompanyName = LocInfo.CompanyName.TitleCase();
                if (LocInfo.Address == LocInfo.Address.ToUpper()) LocInfo.Address = LocInfo.Address.TitleCase();
                return LocInfo;
            }
        }
        #endregion

        public string GetStatSetDescription()
        {
            try
            {
                using (CommonBp bp = new CommonBp(this.ConnectionString))
                {
                    // Looks up the description of this facility's StatSetID from Info; returns an
                    // empty string if the lookup throws.
                    return bp.GetStatSetDescription(StatSetID);
                }
            }
            catch (Exception ex) { Methods.LogError("GetStatSetDescription", ex); }
            return "";
        }
        #region User Facility Access
        public int GetUserRoleID(string Username)
        {
            // The access list is loaded once per object. After a failed load it stays null, so the
            // next call tries again.
            if (this.UserFacilityAccess == null)
            {
                try
                {
                    using (CommonBp bp = new CommonBp(this.ConnectionString))
                    {
                        this.UserFacilityAccess = bp.GetUserFacilityAccess(this.ID);
                    }
                }
                catch (Exception ex) { Methods.LogError("GetUserRoleID", ex); return 3; }
            }

            // Usernames are compared case-insensitively, and the first matching row decides the
            // role.
            var Users = this.UserFacilityAccess.Where(x => x.Username.ToLower() == Username.ToLower());
            if (Users.Any())
                return Users.First().UserRoleID;
            return 0;
        }
        #endregion

        public string GetSysParm(string Code)
        {
            try
            {
                // The full parameter list is fetched once and kept in SysParms; codes are matched
                // case-insensitively.
                if (this.SysParms == null)
                {
                    using (SettingsBp bp = new SettingsBp(this.ConnectionString))
                    {
                        this.SysParms = bp.GetSysParms();
                    }
                }
                var Items = this.SysParms.Where(x => x.Code.ToLower() == Code.ToLower());

                if (Items.Any())
                {
                    return Items.First().Value;
                }
                // A code missing from the cached list is fetched on its own and appended to the
                // cache, so later lookups of the same code skip the database.
                using (SettingsBp bp = new SettingsBp(this.ConnectionString))
                {
                    string Value = bp.GetSysParm(Code);
                    this.SysParms.Add(new CodeAndValue(Code, Value));
                    return Value;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetSysParm", ex);
                // Any failure while reading parameters is logged and then sent to the messaging
                // center as a Shutdown message for this application and facility; the caller then
                // gets an empty string.
                this.MessagingCenter.HasMessage(new MessageEventArgs(this.AppIdentity, ID, MessageType.Shutdown), true);
            }
            return "";
        }
        /// <summary>
        /// Only the text "true" in any letter case counts as on, so an empty or missing parameter
        /// reads as false.
        /// </summary>
        public bool CheckSysParm(string Code) { return this.GetSysParm(Code).ToLower() == "true"; }

        private void InventoryData_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            // Copying the event to a local before the null check keeps the invoke from racing with
            // an unsubscribe. The original sender is passed on unchanged.
            EventHandler<IdAndDecimalEventArgs> handler = OnFeeSchedItemUpdated;
            handler?.Invoke(sender, e);
        }
        #region IDisposable Support
        private bool disposedValue = false;
        #endregion
    }
}
