/*
 * Lazily loads and caches per-location lookup data in fields of this partial class:
 * cluster-booking slot settings, web-scheduling email alert addresses, statement settings, US
 * states and Canadian provinces, bill types and the provider list. Most getters check their field
 * for null and call the matching Load method, which reads facility settings or a
 * SettingsBp/CommonBp store. Later calls then return the same list instance, and the update
 * methods both persist a change and patch that cached list in place. Every provider query starts
 * from GetDoctorList and filters by role flags. The scheduling lists also ask SchedulerData
 * whether each provider is schedulable and offers a given visit code.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using Methods = NorroTra.Methods;

#endregion

namespace CalroRio.Model {
    public partial class LocationData : IDisposable, ILocationData {
        /// <summary>
        /// Returns the cached list when it is present. Otherwise it parses the JSON stored under
        /// the facility setting, and with no stored JSON it builds a default grid. The default grid
        /// covers each scheduling provider with a positive ID, DOW values 2 through 6, and
        /// half-hour slots from 8:00 AM to 6:00 PM inclusive. That is 21 slots per day, so 5 × 21 =
        /// 105 entries per provider.
        /// </summary>
        public List<ClusterBookSetting> GetClusterBookSettings() {
            if (ClusterBookSettings != null) {
                return ClusterBookSettings;
            }

            var json = GetFacilitySetting("ClusterBookSettings");

            if (json.Length == 0) {
                var result = new List<ClusterBookSetting>();

                foreach (var doc in GetDoctorsForSched(false).Where(x => x.ID > 0)) {
                    for (var i = 2; i <= 6; i++) {
                        // Both bounds are parsed the same way on each pass, so the loop runs 8:00,
                        // 8:30 … 18:00 and stops once AddMinutes passes 18:00.
                        for (var time = Convert.ToDateTime("8:00 AM"); time <= Convert.ToDateTime("6:00 PM"); time = time.AddMinutes(30)) {
                            result.Add(new ClusterBookSetting {
                                Time = time.NiceTime(),
                                DOW = i,
                                DoctorID = doc.ID,
                                MaxBook = time.Hour == 12 ? 0 : 10
                            });
                        }
                    }
                }

                // The generated default is only cached, not written back; it reaches the facility
                // setting only through UpdateClusterBookSettings.
                ClusterBookSettings = result;
                return ClusterBookSettings;
            }

            ClusterBookSettings = JsonHelpers.CreateFromJsonString<List<ClusterBookSetting>>(json);

            return ClusterBookSettings;
        }

        /// <summary>
        /// Only a positive ID is cached. When the setting is not numeric, the ID looked up for the
        /// "OV" code is returned without caching, so that lookup repeats on every call.
        /// </summary>
        public int GetClusterBookDefaultVisitCodeId() {
            if (ClusterBookDefaultVisitCodeID > 0) {
                return ClusterBookDefaultVisitCodeID;
            }

            var vcidstr = GetFacilitySetting("ClusterBookDefaultVisitCodeID");

            if (vcidstr.IsNumeric()) {
                ClusterBookDefaultVisitCodeID = Convert.ToInt32(vcidstr);
                return ClusterBookDefaultVisitCodeID;
            }

            return GetVisitCodeID("OV");
        }

        /// <summary>
        /// Requires the cache to be loaded first, because Clear on a null field throws. Refilling
        /// the existing list in place lets references already handed out by GetClusterBookSettings
        /// see the new entries.
        /// </summary>
        public void UpdateClusterBookSettings(List<ClusterBookSetting> list) {
            ClusterBookSettings.Clear();
            ClusterBookSettings.AddRange(list);
            UpdateFacilitySetting("ClusterBookSettings", JsonHelpers.ToJson(list), true);
        }

        /// <summary>
        /// The null/clear branch is overwritten by the final assignment, so the field ends up as
        /// the list that RemoveCommas produces from the stored string.
        /// </summary>
        private void LoadWebSchedEmailAlerts() {
            if (WebSchedEmailAlerts == null) {
                WebSchedEmailAlerts = new List<string>();
            }
            else {
                WebSchedEmailAlerts.Clear();
            }

            WebSchedEmailAlerts = GetFacilitySetting("WebSchedEmailAlert").RemoveCommas();
        }

        public List<string> GetWebSchedEmailAlerts() {
            if (WebSchedEmailAlerts == null) {
                LoadWebSchedEmailAlerts();
            }

            return WebSchedEmailAlerts;
        }

        /// <summary>
        /// Appends without checking for duplicates, then rewrites the whole setting from the list
        /// joined with AddCommas.
        /// </summary>
        public void InsertWebSchedEmailAlert(string value) {
            if (WebSchedEmailAlerts == null) {
                LoadWebSchedEmailAlerts();
            }

            WebSchedEmailAlerts.Add(value);
            UpdateFacilitySetting("WebSchedEmailAlert", WebSchedEmailAlerts.AddCommas(), false);
        }

        /// <summary>
        /// Removes only the first entry matching case-insensitively. The break is required because
        /// enumerating a List after removing from it throws on the next step. When nothing matches,
        /// the setting is still rewritten with the unchanged list.
        /// </summary>
        public void DeleteWebSchedEmailAlert(string value) {
            if (WebSchedEmailAlerts == null) {
                LoadWebSchedEmailAlerts();
            }

            foreach (var s in WebSchedEmailAlerts) {
                if (s.ToLower() == value.ToLower()) {
                    WebSchedEmailAlerts.Remove(s);
                    break;
                }
            }

            UpdateFacilitySetting("WebSchedEmailAlert", WebSchedEmailAlerts.AddCommas(), false);
        }

        private void LoadStatementSettings() {
            using (var bp = new SettingsBp(ConnectionString)) {
                StatementSettings = bp.GetStatementSettings();
            }
        }

        /// <summary>
        /// The first call loads from SettingsBp; the returned list is the cache that
        /// UpdateStatementSetting edits.
        /// </summary>
        public List<Data> GetStatementSettings() {
            if (StatementSettings == null) {
                LoadStatementSettings();
            }

            return StatementSettings;
        }

        /// <summary>
        /// Matches the code case-insensitively and takes the first match. For example, "city" finds
        /// a setting stored as "City", and a code that is absent yields DefaultValue.
        /// </summary>
        public string GetStatementSetting(string Code, string DefaultValue = "") {
            var query = GetStatementSettings().Where(x => x.Code.ToLower() == Code.ToLower());

            return query.Any() ? query.First().Value : DefaultValue;
        }

        /// <summary>
        /// Each style flag is true only when its stored value is exactly "1". Name, Size and Color
        /// are passed through as raw strings, empty when missing.
        /// </summary>
        public FontResult GetStatementSettingMsgFont() {
            return new FontResult {
                Name = GetStatementSetting("MsgFontName"),
                Size = GetStatementSetting("MsgFontSize"),
                Color = GetStatementSetting("MsgFontColor"),
                Bold = GetStatementSetting("MsgFontBold") == "1",
                Italic = GetStatementSetting("MsgFontItalic") == "1",
                Underline = GetStatementSetting("MsgFontUnderline") == "1"
            };
        }

        public string GetStatementSettingCityline() {
            // The zip is separated from the state by two spaces, e.g. "Town, ST  12345".
            return $"{GetStatementSetting("City")}, {GetStatementSetting("State")}  {GetStatementSetting("Zip")}";
        }

        /// <summary>
        /// Returns false both for a missing code and for any value other than exactly "1".
        /// </summary>
        public bool CheckStatementSetting(string Code) {
            var query = GetStatementSettings().Where(x => x.Code.ToLower() == Code.ToLower());

            return query.Any() && query.First().Value == "1";
        }

        /// <summary>
        /// The lookup loads the cache, so StatementSettings is non-null below. Writing an unchanged
        /// value returns early, with no store write and no GetClinicData call.
        /// </summary>
        public void UpdateStatementSetting(string Code, string Value) {
            var query = GetStatementSettings().Where(x => x.Code.ToLower() == Code.ToLower());

            if (!query.Any()) {
                // A code not yet cached is added with ID 0 before the store write.
                StatementSettings.Add(new Data(0, Code, Value));
            }
            else {
                if (query.First().Value == Value) {
                    return;
                }

                query.First().Value = Value;
            }

            using (var bp = new SettingsBp(ConnectionString)) {
                bp.UpdateStatementSetting(Code, Value);
            }

            // Runs after each persisted change.
            GetClinicData(true);
        }

        /// <summary>
        /// Builds an HTML fragment with &lt;br&gt; between lines. The Address2 line is dropped when
        /// empty, giving e.g. "12 Main St&lt;br&gt;Town, ST 12345", with one space before the zip
        /// here.
        /// </summary>
        public string GetAddressFromStatementSettings() {
            var Address = GetStatementSetting("Address").TitleCase();
            var Address2 = GetStatementSetting("Address2").TitleCase();
            var City = GetStatementSetting("City").TitleCase();
            var State = GetStatementSetting("State");
            var Zip = GetStatementSetting("Zip");

            return $"{Address}<br>{(Address2.Length > 0 ? Address2 + "<br>" : "")}{City}, {State} {Zip}";
        }

        private void LoadUsStates() {
            using (var bp = new CommonBp(ConnectionString)) {
                UsStates = bp.GetUsStates();
            }
        }

        public List<UsState> GetUsStates() {
            if (UsStates == null) {
                LoadUsStates();
            }

            return UsStates;
        }

        /// <summary>
        /// Checks US state codes case-insensitively and returns the state Name. It then tries
        /// Canadian province codes and returns their Description, or an empty string when neither
        /// list matches.
        /// </summary>
        public string GetStateName(string code) {
            var query = GetUsStates().Where(x => x.Code.ToUpper() == code.ToUpper());

            if (query.Any()) {
                return query.First().Name;
            }

            var query2 = GetCaProvinces().Where(x => x.Code.ToUpper() == code.ToUpper());

            return query2.Any() ? query2.First().Description : "";
        }

        /// <summary>
        /// Codes come out in the order the store returned the states.
        /// </summary>
        public List<string> GetUsStateList() {
            var result = new List<string>();

            foreach (var state in GetUsStates()) {
                result.Add(state.Code);
            }

            return result;
        }

        private void LoadCaProvinces() {
            using (var bp = new CommonBp(ConnectionString)) {
                CaProvinces = bp.GetCaProvinces();
            }
        }

        public List<CodeAndDescription> GetCaProvinces() {
            if (CaProvinces == null) {
                LoadCaProvinces();
            }

            return CaProvinces;
        }

        public List<string> GetCaProvinceList() {
            var result = new List<string>();

            foreach (var province in GetCaProvinces()) {
                result.Add(province.Code);
            }

            return result;
        }

        /// <summary>
        /// On failure the error is logged and the field is left non-null. A list loaded earlier is
        /// kept; otherwise an empty list stops GetBillTypes from calling this again.
        /// </summary>
        public void LoadBillTypes() {
            try {
                using (var bp = new SettingsBp(ConnectionString)) {
                    BillTypes = bp.GetBillTypes();
                }
            }
            catch (Exception e) {
                Methods.LogError("LocationData.LoadBillTypes", e);
                if (BillTypes == null) {
                    BillTypes = new List<BillType>();
                }
            }
        }

        public List<BillType> GetBillTypes() {
            if (BillTypes == null) {
                LoadBillTypes();
            }

            return BillTypes;
        }

        private List<IdAndDesc> GetBillTypesForReport() {
            var result = new List<IdAndDesc>();

            foreach (var x in GetBillTypes()) {
                result.Add(new IdAndDesc(x.ID, x.Code, x.Description));
            }

            return result;
        }

        /// <summary>
        /// For an enum, GetHashCode returns its underlying integer value, which is compared with
        /// BillingTypeID. The first matching bill type's ID is returned, and 1 is returned when
        /// none match.
        /// </summary>
        public int GetBillTypeID(BillingType billingType) {
            foreach (var x in GetBillTypes()) {
                if (x.BillingTypeID == billingType.GetHashCode()) {
                    return x.ID;
                }
            }

            return 1;
        }

        /// <summary>
        /// True only when a bill type with this ID exists and maps to the given billing type.
        /// </summary>
        public bool IsBillingType(int billTypeId, BillingType billingType) {
            foreach (var x in GetBillTypes().Where(x => x.BillingTypeID == billingType.GetHashCode())) {
                if (x.ID == billTypeId) {
                    return true;
                }
            }

            return false;
        }

        public BillingType GetBillingType(int BillTypeID) {
            var query = GetBillTypes().Where(x => x.ID == BillTypeID);

            // An unknown ID yields BillingType.None; otherwise the stored integer is cast back to
            // the enum.
            return query.Any() ? (BillingType) query.First().BillingTypeID : BillingType.None;
        }

        public string GetBillTypeDescription(int ID) {
            var query = GetBillTypes().Where(x => x.ID == ID);

            return query.Any() ? query.First().Description : "";
        }

        /// <summary>
        /// Name and NiceName are computed here, after loading, for each provider in the list.
        /// </summary>
        private void LoadDoctorList() {
            using (var bp = new SettingsBp(ConnectionString)) {
                DoctorList = bp.GetDoctors();
            }

            foreach (var r in DoctorList) {
                SetDoctorName(r);
            }
        }

        /// <summary>
        /// Name joins the non-empty first name, MI and last name with single spaces, then the
        /// suffix, and trims the result. NiceName title-cases the first and last names and
        /// upper-cases MI, so first "a", MI "b", last "c" gives "A B C".
        /// </summary>
        private void SetDoctorName(Doctor r) {
            r.Name =
                $"{(r.FirstName.Length > 0 ? r.FirstName + " " : "")}{(r.MI.Length > 0 ? r.MI + " " : "")}{(r.LastName.Length > 0 ? r.LastName + " " : "")}{r.Suffix}".Trim();

            r.NiceName =
                $"{(r.FirstName.Length > 0 ? r.FirstName.TitleCase() + " " : "")}{(r.MI.Length > 0 ? r.MI.ToUpper() + " " : "")}{(r.LastName.Length > 0 ? r.LastName.TitleCase() + " " : "")}{r.Suffix}"
                    .Trim();
        }

        /// <summary>
        /// The provider is cached only when the store returns a positive ID. DoctorList must
        /// already be loaded, or Add throws.
        /// </summary>
        public int InsertDoctor(Doctor r) {
            using (var bp = new SettingsBp(ConnectionString)) {
                r.ID = bp.InsertDoctor(r);
            }

            if (r.ID > 0) {
                DoctorList.Add(r);
            }

            return r.ID;
        }

        /// <summary>
        /// Persists first. Then, if the cache is loaded, it finds the provider and sets the
        /// property whose name equals Field case-insensitively through reflection. Name and
        /// NiceName are recomputed afterward, so edits to name fields show up in them.
        /// </summary>
        public void UpdateDoctorField(int ID, string Field, object Value) {
            using (var bp = new SettingsBp(ConnectionString)) {
                bp.UpdateDoctorField(ID, Field, Value);
            }

            if (DoctorList == null) {
                return;
            }

            foreach (var r in DoctorList) {
                if (r.ID == ID) {
                    foreach (var prop in r.GetType().GetProperties()) {
                        if (prop.Name.ToLower() == Field.ToLower()) {
                            Methods.SetPropertyValue(r, prop, Value);
                            break;
                        }
                    }

                    SetDoctorName(r);
                    return;
                }
            }
        }

        /// <summary>
        /// Setting the flag here is repeated by UpdateDoctorField's reflection update, which also
        /// persists the value.
        /// </summary>
        public void UpdateDoctorIsSched(int ID, bool Value) {
            foreach (var r in GetDoctorList()) {
                if (r.ID == ID) {
                    r.IsSched = Value;
                }
            }

            UpdateDoctorField(ID, "IsSched", Value);
        }

        public bool IsSchedulableDoctor(int ID) {
            var r = GetDoctor(ID);

            // An unknown ID gives a null provider and therefore false.
            return r?.IsSched ?? false;
        }

        /// <summary>
        /// Only positive IDs are deleted from the store, but the cache entry is removed for any ID.
        /// Returning right after Remove avoids enumerating the list after changing it.
        /// </summary>
        public void DeleteDoctor(int ID) {
            if (ID > 0) {
                using (var bp = new SettingsBp(ConnectionString)) {
                    bp.DeleteDoctor(ID);
                }
            }

            foreach (var r in DoctorList) {
                if (r.ID == ID) {
                    DoctorList.Remove(r);
                    return;
                }
            }
        }

        public List<Doctor> GetDoctorList() {
            if (DoctorList == null) {
                LoadDoctorList();
            }

            return DoctorList;
        }

        public List<Doctor> GetDoctorRendering() {
            return GetDoctorList(ProvType.Rendering);
        }

        /// <summary>
        /// None means active providers only. An enum value not listed here yields an empty list.
        /// </summary>
        public List<Doctor> GetDoctorList(ProvType provType) {
            switch (provType) {
                case ProvType.None:
                    return GetDoctorList().Where(x => x.Active).ToList();
                case ProvType.Treating:
                    return GetDoctorList().Where(x => x.IsTreating).ToList();
                case ProvType.Rendering:
                    return GetDoctorList().Where(x => x.IsRendering).ToList();
                case ProvType.Referring:
                    return GetDoctorList().Where(x => x.IsReferring).ToList();
                case ProvType.Sched:
                    return GetDoctorList().Where(x => x.IsSched).ToList();
                default:
                    return new List<Doctor>();
            }
        }

        public Doctor GetDoctor(int ID) {
            var query = GetDoctorList().Where(x => x.ID == ID);

            return query.Any() ? query.First() : null;
        }

        public Doctor GetDoctor(string Code) {
            var query = GetDoctorList().Where(x => x.Code.ToLower() == Code.ToLower());

            return query.Any() ? query.First() : null;
        }

        /// <summary>
        /// Returns -2 when no provider is found. DoctorID is not passed, so GetDoc keeps its -2
        /// default, which means "no ID filter".
        /// </summary>
        public int GetDoctorID(ProvType type, string Code = "", bool IncludeStaff = false, bool IncludeAny = false, int FilterVcID = 0) {
            var doc = GetDoc(type, Code: Code, IncludeStaff: IncludeStaff, IncludeAny: IncludeAny, FilterVcID: FilterVcID);

            return doc != null ? doc.ID : -2;
        }

        /// <summary>
        /// For the chosen role it walks that role's list. A DoctorID above -2 selects by ID, so 0
        /// and -1 match the ANY and STAFF placeholders. Otherwise a non-empty Code selects
        /// case-insensitively, and otherwise FirstAvailable returns the first entry. With none of
        /// these the first pass returns null. With IncludeAny the first entry is the ID 0
        /// placeholder, so FirstAvailable returns it.
        /// </summary>
        public Doctor GetDoc(ProvType type, int DoctorID = -2, string Code = "", bool IncludeStaff = false, bool IncludeAny = false, int FilterVcID = 0, bool FirstAvailable = false) {
            switch (type) {
                case ProvType.Rendering:
                    foreach (var doc in GetRenderingDoctors(IncludeAny)) {
                        if (DoctorID > -2) {
                            if (doc.ID != DoctorID) {
                                continue;
                            }

                            return doc;
                        }

                        if (Code.Length > 0) {
                            if (doc.Code.ToLower() != Code.ToLower()) {
                                continue;
                            }

                            return doc;
                        }

                        if (FirstAvailable) {
                            return doc;
                        }

                        return null;
                    }

                    break;
                case ProvType.Referring:
                    foreach (var doc in GetReferringDoctors(IncludeAny)) {
                        if (DoctorID > -2) {
                            if (doc.ID != DoctorID) {
                                continue;
                            }

                            return doc;
                        }

                        if (Code.Length > 0) {
                            if (doc.Code.ToLower() != Code.ToLower()) {
                                continue;
                            }

                            return doc;
                        }

                        if (FirstAvailable) {
                            return doc;
                        }

                        return null;
                    }

                    break;
                case ProvType.Treating:
                    foreach (var doc in GetTreatingDoctors(IncludeAny)) {
                        if (DoctorID > -2) {
                            if (doc.ID != DoctorID) {
                                continue;
                            }

                            return doc;
                        }

                        if (Code.Length > 0) {
                            if (doc.Code.ToLower() != Code.ToLower()) {
                                continue;
                            }

                            return doc;
                        }

                        if (FirstAvailable) {
                            return doc;
                        }

                        return null;
                    }

                    break;
                case ProvType.Sched:
                    // Here the list also depends on IncludeStaff and FilterVcID, so whether a
                    // provider is found follows SchedulerData's checks.
                    foreach (var doc in GetSchedDoctors(IncludeStaff, IncludeAny, FilterVcID)) {
                        if (DoctorID > -2) {
                            if (doc.ID != DoctorID) {
                                continue;
                            }

                            return doc;
                        }

                        if (Code.Length > 0) {
                            if (doc.Code.ToLower() != Code.ToLower()) {
                                continue;
                            }

                            return doc;
                        }

                        if (FirstAvailable) {
                            return doc;
                        }

                        return null;
                    }

                    break;
            }

            return null;
        }

        /// <summary>
        /// Without NP this returns every provider flagged IsSched. With NP it takes the list from
        /// GetSchedDoctors(false, false, "NP"), then scheduling treating providers, then scheduling
        /// non-treating providers, each group ordered by code and skipping IDs already added.
        /// </summary>
        public List<Doctor> GetDoctorsForSched(bool NP) {
            if (!NP) {
                return GetDoctorList().Where(x => x.IsSched).ToList();
            }

            var result = new List<Doctor>();

            result.AddRange(GetSchedDoctors(false, false, "NP").OrderBy(x => x.Code));

            foreach (var r in GetDoctorList().Where(x => x.IsSched && x.IsTreating).OrderBy(x => x.Code)) {
                if (!result.Where(x => x.ID == r.ID).Any()) {
                    result.Add(r);
                }
            }

            foreach (var r in GetDoctorList().Where(x => x.IsSched && !x.IsTreating).OrderBy(x => x.Code)) {
                if (!result.Where(x => x.ID == r.ID).Any()) {
                    result.Add(r);
                }
            }

            return result;
        }

        /// <summary>
        /// IncludeAny takes precedence over IncludeBlank; either placeholder has ID 0.
        /// </summary>
        public List<Doctor> GetReferringDoctors(bool IncludeAny = false, bool IncludeBlank = false) {
            var result = new List<Doctor>();

            if (IncludeAny) {
                result.Add(new Doctor(0, "<ANY>", "ANY PROVIDER", ""));
            }
            else if (IncludeBlank) {
                result.Add(new Doctor(0, "", "", ""));
            }

            foreach (var doc in GetDoctorList()) {
                if (doc.IsReferring) {
                    result.Add(doc);
                }
            }

            return result;
        }

        /// <summary>
        /// The opposite precedence applies here: IncludeBlank wins over IncludeAny. Cached
        /// providers with non-positive IDs are skipped.
        /// </summary>
        public List<Doctor> GetTreatingDoctors(bool IncludeAny = false, bool IncludeBlank = false) {
            var result = new List<Doctor>();

            if (IncludeBlank) {
                result.Add(new Doctor(0, "", "", ""));
            }
            else if (IncludeAny) {
                result.Add(new Doctor(0, "<ANY>", "ANY PROVIDER", ""));
            }

            foreach (var doc in GetDoctorList()) {
                if (doc.ID <= 0) {
                    continue;
                }

                if (!doc.IsTreating) {
                    continue;
                }

                result.Add(doc);
            }

            return result;
        }

        /// <summary>
        /// IDs are ordered by provider code, unlike GetTreatingDoctors, and non-positive IDs are
        /// not filtered out here.
        /// </summary>
        public List<int> GetTreatingDoctorIDs() {
            var result = new List<int>();

            foreach (var doc in (from x in GetDoctorList() where x.IsTreating orderby x.Code select x)) {
                result.Add(doc.ID);
            }

            return result;
        }

        public List<Doctor> GetRenderingDoctors(bool IncludeAny = false) {
            var result = new List<Doctor>();

            if (IncludeAny) {
                result.Add(new Doctor(0, "<ANY>", "ANY PROVIDER", ""));
            }

            foreach (var doc in GetDoctorList()) {
                if (doc.IsRendering) {
                    result.Add(doc);
                }
            }

            return result;
        }

        /// <summary>
        /// The order is the ANY placeholder (ID 0), then STAFF (ID -1), then each provider passing
        /// CheckDocSched. Each provider appears as a new Doctor built from its ID, code and
        /// looked-up names rather than the cached instance.
        /// </summary>
        public List<Doctor> GetSchedDoctors(bool IncludeStaff = true, bool IncludeAny = false, int FilterVcID = 0) {
            var result = new List<Doctor>();

            try {
                if (IncludeAny) {
                    result.Add(new Doctor(0, "<ANY>", "ANY TREATING PROVIDER", ""));
                }

                if (IncludeStaff) {
                    // A FilterVcID of 0 always adds STAFF. A positive filter adds it only when ID
                    // -1 offers that visit code, and a negative filter never adds it.
                    if (FilterVcID == 0 || FilterVcID > 0 && this.SchedulerData.CheckDoctorVisitCode(-1, FilterVcID)) {
                        result.Add(new Doctor(-1, "STAFF", "AVAILABLE STAFF", ""));
                    }
                }

                var HasAppts = false;

                foreach (var doc in GetDoctorList()) {
                    if (!this.SchedulerData.CheckDocSched(doc, FilterVcID)) {
                        continue;
                    }

                    // A negative FilterVcID takes the else branch, so only CheckDocSched applies.
                    if (FilterVcID > 0) {
                        if (!this.SchedulerData.CheckDoctorVisitCode(doc.ID, FilterVcID)) {
                            continue;
                        }

                        result.Add(new Doctor(doc.ID, doc.Code, GetDoctorName(doc.ID), GetDoctorNiceName(doc.ID)));
                        HasAppts = true;
                    }
                    else {
                        result.Add(new Doctor(doc.ID, doc.Code, GetDoctorName(doc.ID), GetDoctorNiceName(doc.ID)));
                        HasAppts = true;
                    }
                }

                // When no provider qualified, the ID 0 placeholder is removed, leaving just STAFF
                // or nothing. Iterating backward keeps RemoveAt from shifting entries not yet
                // visited.
                if (IncludeAny && !HasAppts) {
                    for (var i = result.Count - 1; i >= 0; i--) {
                        if (result[i].ID == 0) {
                            result.RemoveAt(i);
                        }
                    }
                }
            }
            catch (Exception e) {
                // After an exception the entries collected so far are still returned.
                Methods.LogError("LocationData.GetSchedDoctors", e);
            }

            return result;
        }
    } //class
} //namespace
