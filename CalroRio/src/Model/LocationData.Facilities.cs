/*
 * Keeps per-instance, lazily loaded caches of settings and lookup data: clinic details, languages,
 * categories, entities, facilities, marketing categories, claim adjustment codes, note types,
 * unapplied checks and facility settings. Each cache starts null, and a Get method fills it on
 * first use by opening a short-lived business object on ConnectionString. Insert, update and
 * delete methods first write through that business object and then patch the matching cached list,
 * so later reads see the change without reloading. A null cache is left alone or reloaded,
 * depending on the method. Facility settings also have a "hot" path that reads the database on
 * each call.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Microsoft.Web.WebView2.WinForms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using DDText = System.Tuple<string, string>;

namespace CalroRio.Model
{
    public partial class LocationData : IDisposable, ILocationData
    {
        /// <summary>
        /// Writes the parameter to the database, then mirrors it into SysParms. Codes match
        /// case-insensitively, so "Theme" updates a cached "THEME" entry rather than adding a
        /// second one. SysParms must already be non-null here.
        /// </summary>
        public void UpdateSysParm(string Code, string Value)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                settingsBp.UpdateSysParm(Code, Value);
            }
            // The first match gets the new value; with no match a new CodeAndValue is appended so
            // the cache stays in step with the stored row.
            var l = SysParms.Where(x => x.Code.ToLower() == Code.ToLower());
            if (l.Any())
            {
                l.First().Value = Value;
            }
            else
            {
                SysParms.Add(new CodeAndValue(Code, Value));
            }
        }

        /// <summary>
        /// Loads clinic details once and returns the cached object after that; passing reload as
        /// true forces a fresh read and replaces the cached instance.
        /// </summary>
        public ClinicData GetClinicData(bool reload = false)
        {
            if (ClinicData == null || reload)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    ClinicData = settingsBp.GetClinicData();
                }
                // Name, address lines and city are title-cased and the phone reformatted after
                // each load, so callers always get display-ready text rather than raw stored
                // values.
                ClinicData.Name = Formatting.TitleCase(ClinicData.Name);
                ClinicData.Address = Formatting.TitleCase(ClinicData.Address);
                ClinicData.Address2 = Formatting.TitleCase(ClinicData.Address2);
                ClinicData.City = Formatting.TitleCase(ClinicData.City);
                ClinicData.Phone = ClinicData.Phone.FormatPhone(true);
            }
            return ClinicData;
        }

        /// <summary>
        /// Loaded on first call and then shared; later changes in the database are not seen until
        /// the instance is rebuilt.
        /// </summary>
        public List<CodeAndDesc> GetLanguages()
        {
            if (Languages == null)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    Languages = settingsBp.GetLanguages();
                }
            }
            return Languages;
        }

        /// <summary>
        /// Same load-once pattern; GetSfCategoryID depends on this list for its lookups.
        /// </summary>
        public List<SfParentCategory> GetSfParentCategories()
        {
            if (SfParentCategories == null)
            {
                using (SfBp sfBp = new SfBp(ConnectionString))
                {
                    SfParentCategories = sfBp.GetParentCategories();
                }
            }
            return SfParentCategories;
        }

        public List<SfUserCategory> GetSfUserCategories()
        {
            if (SfUserCategories == null)
            {
                using (SfBp sfBp = new SfBp(ConnectionString))
                {
                    SfUserCategories = sfBp.GetUserCategories();
                }
            }
            return SfUserCategories;
        }

        /// <summary>
        /// Database insert first; the new pairing is appended to the cache only if the cache has
        /// been loaded, otherwise the next GetSfUserCategories call picks it up from the database.
        /// </summary>
        public void InsertSfUserCategory(int UserID, int CategoryID)
        {
            try
            {
                using (SfBp sfBp = new SfBp(ConnectionString))
                {
                    sfBp.InsertUserCategory(UserID, CategoryID);
                }

                SfUserCategory sfUserCategory = new SfUserCategory
                {
                    UserID = UserID,
                    CategoryID = CategoryID
                };

                // With SfUserCategories still null, the null-conditional add is skipped rather
                // than creating a partial cache.
                SfUserCategories?.Add(sfUserCategory);
            }
            catch (Exception e)
            {
                // Any failure, in the database call or the cache update, is shown through
                // Methods.DisplayEx and not rethrown, so callers cannot tell from this method
                // whether the insert succeeded.
                Methods.DisplayEx(e, "LocationData.InsertSfUserCategory");
            }
        }

        /// <summary>
        /// Removes the pairing from the database and then drops the first cached entry with the
        /// same UserID and CategoryID; errors are shown, not thrown.
        /// </summary>
        public void DeleteSfUserCategory(int UserID, int CategoryID)
        {
            try
            {
                using (SfBp sfBp = new SfBp(ConnectionString))
                {
                    sfBp.DeleteUserCategory(UserID, CategoryID);
                }
                if (SfUserCategories != null)
                {
                    foreach (var sfUserCategory in SfUserCategories)
                    {
                        if (sfUserCategory.UserID == UserID && sfUserCategory.CategoryID == CategoryID)
                        {
                            SfUserCategories.Remove(sfUserCategory);
                            // Returning straight after Remove ends the foreach before its
                            // enumerator runs again on the changed list.
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "LocationData.DeleteSfUserCategory");
            }
        }

        /// <summary>
        /// Case-insensitive match on description; 0 stands for "no such category", e.g. "billing"
        /// finds an entry described as "Billing".
        /// </summary>
        public int GetSfCategoryID(string description)
        {
            var l = GetSfParentCategories().Where(x => x.Description.ToLower() == description.ToLower());
            return l.Any() ? l.First().ID : 0;
        }
        
        public List<Entity> GetEntities()
        {

            if (Entities == null)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    Entities = settingsBp.GetEntityList();
                }
            }
            return Entities;
        }

        /// <summary>
        /// Looks the entity up by exact transaction ID and returns its Display text, or an empty
        /// string when none matches.
        /// </summary>
        public string GetEntityDisplay(string FortisProductTransactionID)
        {
            var l = GetEntities().Where(x => x.FortisProductTransactionID == FortisProductTransactionID);
            return l.Any() ? l.First().Display : "";
        }

        /// <summary>
        /// The entity with the lowest ID counts as the default; with no entities a blank new Entity
        /// is returned instead of null.
        /// </summary>
        public Entity GetDefaultEntity()
        {
            var l = GetEntities().OrderBy(x => x.ID);
            return l.Any() ? l.First() : new Entity();
        }

        /// <summary>
        /// The database assigns the ID, which is written back onto r before r is cached, so the
        /// cached object and the return value carry the new key.
        /// </summary>
        public int InsertEntity(Entity r)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                r.ID = settingsBp.InsertEntity(r);
                Entities?.Add(r);
                return r.ID;
            }
        }

        /// <summary>
        /// Replaces the cached entity that has r's ID with r itself, so the cache holds the
        /// caller's object afterwards; a null cache is left unloaded.
        /// </summary>
        public void UpdateEntity(Entity r)
        {
            using (SettingsBp SqlPrac = new SettingsBp(ConnectionString))
            {
                SqlPrac.UpdateEntity(r);
            }
            if (Entities == null)
            {
                return;
            }
            foreach (var e in Entities)
            {
                if (e.ID == r.ID)
                {
                    Entities.Remove(e);
                    // Break right after Remove keeps the loop from touching the changed list; the
                    // replacement is appended, so list order can shift.
                    break;
                }
            }
            Entities.Add(r);
        }

        /// <summary>
        /// Field names are matched to Entity properties case-insensitively, and the value is set
        /// through Methods.SetPropertyValue.
        /// </summary>
        public void UpdateEntityField(int ID, string Field, object Value)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                settingsBp.UpdateEntityField(ID, Field, Value);
            }
            if (Entities == null)
            {
                return;
            }
            foreach (Entity r in Entities)
            {
                if (r.ID == ID)
                {
                    PropertyInfo[] infos = r.GetType().GetProperties();
                    foreach (var item in infos)
                    {
                        if (item.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(r, item, Value);
                            break;
                        }
                    }
                    // This check is case-sensitive, unlike the property match above, so the
                    // Display rebuild runs only for these exact names. Example: Code "AB", Company
                    // "", FirstName "Jo", LastName "Li" gives "AB - Jo Li"; with Company "Acme" it
                    // gives "AB - Acme".
                    if (Field == "Code" || Field == "Company" || Field == "FirstName" || Field == "LastName")
                    {
                        r.Display = string.Format("{0} - {1}", r.Code, r.Company.Length > 0 ? r.Company : r.FirstName + " " + r.LastName);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Only positive IDs are deleted in the database; zero or negative IDs are removed from the
        /// cache alone.
        /// </summary>
        public void DeleteEntity(int ID)
        {
            if (ID > 0)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    settingsBp.DeleteEntity(ID);
                }
            }
            foreach (Entity r in Entities ?? new List<Entity>())
            {
                if (r.ID == ID)
                {
                    Entities.Remove(r);
                    return;
                }
            }
        }

        /// <summary>
        /// Reuses the existing list object when there is one, so references callers already hold
        /// see the reload; entries are kept in ID order.
        /// </summary>
        private void LoadFacilities()
        {
            if (Facilities == null)
            {
                Facilities = new List<Facility>();
            }
            else
            {
                Facilities.Clear();
            }
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                Facilities.AddRange(settingsBp.GetFacilityList().OrderBy(x => x.ID).ToList());
            }
        }

        public List<Facility> GetFacilities()
        {
            if (Facilities == null)
            {
                LoadFacilities();
            }
            return Facilities;
        }

        /// <summary>
        /// Returns the cached facility with this ID, or null when none matches.
        /// </summary>
        public Facility GetFacility(int ID)
        {
            var l = GetFacilities().Where(x => x.ID == ID);
            if (l.Any())
            {
                return l.First();
            }
            return null;
        }

        /// <summary>
        /// Returns the first facility in the cached list, which LoadFacilities orders by ID, or 0
        /// when there are none.
        /// </summary>
        public int GetDefaultFacilityID()
        {
            foreach (var f in GetFacilities())
            {
                return f.ID;
            }
            return 0;
        }

        /// <summary>
        /// After the database insert, a missing cache is loaded in full (which already includes the
        /// new row), while an existing cache just gets r appended.
        /// </summary>
        public int InsertFacility(Facility r)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                r.ID = settingsBp.InsertFacility(r.EntityID, r.Code, r.Name);
            }
            if (Facilities == null)
            {
                LoadFacilities();
            }
            else
            {
                Facilities.Add(r);
            }
            return r.ID;
        }

        /// <summary>
        /// Writes one column through the database layer, then sets the matching property on the
        /// cached facility. The name is matched case-insensitively and the loop stops at the first
        /// facility with this ID.
        /// </summary>
        public void UpdateFacilityField(int ID, string Field, object Value)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                settingsBp.UpdateFacilityField(ID, Field, Value);
            }
            if (Facilities == null)
            {
                return;
            }
            foreach (Facility r in Facilities)
            {
                if (r.ID == ID)
                {
                    PropertyInfo[] infos = r.GetType().GetProperties();
                    foreach (var item in infos)
                    {
                        if (item.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(r, item, Value);
                            return;
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Deletes in the database for any ID, then removes the first cached facility with that ID
        /// if the cache exists.
        /// </summary>
        public void DeleteFacility(int ID)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                settingsBp.DeleteFacility(ID);
            }
            if (Facilities == null)
            {
                return;
            }
            foreach (Facility r in Facilities)
            {
                if (r.ID == ID)
                {
                    Facilities.Remove(r);
                    return;
                }
            }
        }

        public List<IdAndDesc> GetPosList()
        {
            if (PosList == null)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    PosList = settingsBp.GetPosList();
                }
            }
            return PosList;
        }

        /// <summary>
        /// Public so callers can force a reload; the list object is cleared and refilled in place
        /// rather than replaced.
        /// </summary>
        public void LoadMarketingCats()
        {
            if (MarketingCatList == null)
            {
                MarketingCatList = new List<IdAndDesc>();
            }
            else
            {
                MarketingCatList.Clear();
            }
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                MarketingCatList.AddRange(settingsBp.GetMarketingCatList());
            }
        }

        public List<IdAndDesc> GetMarketingCats()
        {
            if (MarketingCatList == null)
            {
                LoadMarketingCats();
            }
            return MarketingCatList;
        }

        /// <summary>
        /// The ID returned by the database becomes the cached entry's ID; when the cache is null, a
        /// full load brings the row in instead.
        /// </summary>
        public int InsertMarketingCat(string Code, string Description)
        {
            int r = 0;
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                r = settingsBp.InsertMarketingCat(Code, Description);
            }
            if (MarketingCatList == null)
            {
                LoadMarketingCats();
            }
            else
            {
                MarketingCatList.Add(new IdAndDesc(r, Code, Description));
            }
            return r;
        }

        /// <summary>
        /// Every cached entry with this ID gets the new code and description; a null cache triggers
        /// a full load, which reads the already updated row.
        /// </summary>
        public void UpdateMarketingCat(int ID, string Code, string Description)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                settingsBp.UpdateMarketingCat(ID, Code, Description);
            }
            if (MarketingCatList == null)
            {
                LoadMarketingCats();
                return;
            }
            foreach (IdAndDesc r in MarketingCatList)
            {
                if (r.ID == ID)
                {
                    r.Code = Code;
                    r.Description = Description;
                }
            }
        }

        /// <summary>
        /// After the database delete, a null cache is loaded fresh; otherwise the first matching
        /// entry is removed.
        /// </summary>
        public void DeleteMarketingCat(int ID)
        {
            using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
            {
                settingsBp.DeleteMarketingCat(ID);
            }
            if (MarketingCatList == null)
            {
                LoadMarketingCats();
                return;
            }
            foreach (IdAndDesc r in MarketingCatList)
            {
                if (r.ID == ID)
                {
                    MarketingCatList.Remove(r);
                    return;
                }
            }
        }

        public List<IdAndDesc> GetClaimAdjGroupCodes()
        {
            if (ClaimAdjGroupCodes == null)
            {
                using (ClaimBp claimBp = new ClaimBp(ConnectionString))
                {
                    ClaimAdjGroupCodes = claimBp.GetClaimAdjGroupCodes();
                }
            }
            return ClaimAdjGroupCodes;
        }

        /// <summary>
        /// Case-insensitive code match; returns a new CodeAndDescription built from the cached
        /// entry, or null when the code is unknown.
        /// </summary>
        public CodeAndDescription CheckClaimAdjGroupCode(string input)
        {
            var l = GetClaimAdjGroupCodes().Where(x => x.Code.ToLower() == input.ToLower());
            return l.Any() ? new CodeAndDescription(l.First().Code, l.First().Description) : null;
        }

        /// <summary>
        /// Clears any existing list and then assigns the list returned by ClaimBp, so the cache
        /// ends up as a new object rather than the cleared one.
        /// </summary>
        private void LoadClaimAdjReasonCodes()
        {
            if (ClaimAdjReasonCodes == null)
            {
                ClaimAdjReasonCodes = new List<ClaimAdjReasonCode>();
            }
            else
            {
                ClaimAdjReasonCodes.Clear();
            }
            using (ClaimBp claimBp = new ClaimBp(ConnectionString))
            {
                ClaimAdjReasonCodes = claimBp.GetClaimAdjReasonCodes();
            }
        }

        public List<ClaimAdjReasonCode> GetClaimAdjReasonCodes()
        {
            if (ClaimAdjReasonCodes == null)
            {
                LoadClaimAdjReasonCodes();
            }
            return ClaimAdjReasonCodes;
        }

        /// <summary>
        /// Same lookup rule as CheckClaimAdjGroupCode, against the reason-code list; null when
        /// nothing matches.
        /// </summary>
        public CodeAndDescription CheckClaimAdjReasonCode(string input)
        {
            var l = GetClaimAdjReasonCodes().Where(x => x.Code.ToLower() == input.ToLower());
            return l.Any() ? new CodeAndDescription(l.First().Code, l.First().Description) : null;
        }

        /// <summary>
        /// Returns the description for a code, compared case-insensitively, or an empty string when
        /// the code is not found.
        /// </summary>
        public string GetReasonCodeDescription(string code)
        {
            var l = GetClaimAdjReasonCodes().Where(x => x.Code.ToLower() == code.ToLower());
            return l.Any() ? l.First().Description : "";
        }

        /// <summary>
        /// The database assigns the ID, which is stored on r and returned; r is cached only if the
        /// list is already loaded.
        /// </summary>
        public int InsertClaimAdjReasonCode(ClaimAdjReasonCode r)
        {
            using (ClaimBp claimBp = new ClaimBp(ConnectionString))
            {
                r.ID = claimBp.InsertClaimAdjReasonCode(r.Code, r.Description, r.ToAdj, r.ToDeductible, r.DeductFromPaid, r.DeductForAllowed);
            }
            if (ClaimAdjReasonCodes != null)
            {
                ClaimAdjReasonCodes.Add(r);
            }
            return r.ID;
        }

        /// <summary>
        /// Updates one column and then every property of the cached row whose name matches Field
        /// case-insensitively; the method returns after the first row with this ID.
        /// </summary>
        public void UpdateClaimAdjReasonCodeField(int ID, string Field, object Value)
        {
            using (ClaimBp claimBp = new ClaimBp(ConnectionString))
            {
                claimBp.UpdateClaimAdjReasonCodeField(ID, Field, Value);
            }
            if (ClaimAdjReasonCodes == null)
            {
                return;
            }
            foreach (ClaimAdjReasonCode r in ClaimAdjReasonCodes)
            {
                if (r.ID == ID)
                {
                    PropertyInfo[] infos = r.GetType().GetProperties();
                    foreach (var item in infos)
                    {
                        if (item.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(r, item, Value);
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Touches only the cache, creating it if needed; nothing is written to the database.
        /// DeleteClaimAdjReasonCode with a non-positive ID removes such an entry again.
        /// </summary>
        public void AddClaimAdjReasonCode(ClaimAdjReasonCode r)
        {
            if (ClaimAdjReasonCodes == null)
            {
                ClaimAdjReasonCodes = new List<ClaimAdjReasonCode>();
            }
            ClaimAdjReasonCodes.Add(r);
        }

        /// <summary>
        /// Positive IDs are deleted from the database; the cached entry is removed either way.
        /// </summary>
        public void DeleteClaimAdjReasonCode(int ID)
        {
            if (ID > 0)
            {
                using (ClaimBp claimBp = new ClaimBp(ConnectionString))
                {
                    claimBp.DeleteClaimAdjReasonCode(ID);
                }
            }
            RemoveClaimAdjReasonCode(ID);
        }

        private void RemoveClaimAdjReasonCode(int ID)
        {
            // The empty fallback list makes this a no-op when the cache was never loaded.
            foreach (ClaimAdjReasonCode r in ClaimAdjReasonCodes ?? new List<ClaimAdjReasonCode>())
            {
                if (r.ID == ID)
                {
                    ClaimAdjReasonCodes.Remove(r);
                    return;
                }
            }
        }

        public List<IdAndDesc> GetPlbAdjReasons()
        {
            if (PlbAdjReasons == null)
            {
                using (ClaimBp claimBp = new ClaimBp(ConnectionString))
                {
                    PlbAdjReasons = claimBp.GetPlbAdjReasons();
                }
            }
            return PlbAdjReasons;
        }

        public List<IdAndDesc> GetSignatureSources()
        {
            if (SignatureSources == null)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    SignatureSources = settingsBp.GetSignatureSources();
                }
            }
            return SignatureSources;
        }

        public List<IdAndDesc> GetIdTypes()
        {
            if (IdTypes == null)
            {
                using (SettingsBp settingsBp = new SettingsBp(ConnectionString))
                {
                    IdTypes = settingsBp.GetIdTypes();
                }
            }
            return IdTypes;
        }

        public List<IdAndDesc> GetMedicareInsTypes()
        {
            if (MedicareInsTypes == null)
            {
                using (CarrierBp carrierBp = new CarrierBp(ConnectionString))
                {
                    MedicareInsTypes = carrierBp.GetMedicareInsTypes();
                }
            }
            return MedicareInsTypes;
        }

        /// <summary>
        /// Reads the "ReportLogo" setting as path and width. "logo.png|150px" gives ("logo.png",
        /// "150px"); "logo.png" gives ("logo.png", "100px"). When the setting is empty, the
        /// "BlankReportHeaderImage" setting is used with "100px".
        /// </summary>
        public Tuple<string, string> GetLogoPath()
        {
            var value = GetFacilitySetting("ReportLogo");
            return value.Length > 0 ? (value.Contains("|") ? new Tuple<string, string>(value.Split('|')[0], value.Split('|')[1]) : new Tuple<string, string>(value, "100px")) : new Tuple<string, string>(GetFacilitySetting("BlankReportHeaderImage"), "100px");
        }

        /// <summary>
        /// The cache holds all note types; each call returns a new list sorted by ID, filtered to
        /// Active ones unless ActiveOnly is false. Reordering or trimming the returned list leaves
        /// the cache unchanged.
        /// </summary>
        public List<NoteType> GetNoteTypes(bool ActiveOnly = true)
        {
            if (NoteTypes == null)
            {
                using (NoteBp noteBp = new NoteBp(ConnectionString))
                {
                    NoteTypes = noteBp.GetNoteTypes();
                }
            }
            return ActiveOnly ? NoteTypes.Where(x => x.Active == true).OrderBy(o => o.ID).ToList() : NoteTypes.OrderBy(o => o.ID).ToList();
        }

        /// <summary>
        /// Looks up across inactive types as well, case-insensitively by description; 0 when none
        /// matches.
        /// </summary>
        public int GetNoteTypeID(string Description)
        {
            var l = GetNoteTypes(false).Where(x => x.Description.ToLower() == Description.ToLower());
            return l.Any() ? l.First().ID : 0;
        }

        /// <summary>
        /// Also searches inactive types; an unknown ID gives an empty string.
        /// </summary>
        public string GetNoteType(int ID)
        {
            var l = GetNoteTypes(false).Where(x => x.ID == ID);
            return l.Any() ? l.First().Description : "";
        }

        /// <summary>
        /// The leading asterisk is optional, e.g. "*West" when IncludeAsterisk is true; an unknown
        /// group gives just "*" or "".
        /// </summary>
        public string GetCarrierGroupName(int carrierGroupId, bool IncludeAsterisk = false)
        {
            return (IncludeAsterisk ? "*" : "") + GetCarrierGroupDescription(carrierGroupId);
        }

        public string GetCarrierGroupDescription(int id)
        {
            var s = GetCarrierGroup(id);
            return s != null ? s.Description : "";
        }

        /// <summary>
        /// Rebuilds the list in place, then labels each row in a second pass that reads carrier
        /// names through GetCarrierLabel and GetCarrierGroupName.
        /// </summary>
        public void LoadUnappliedChecks()
        {
            if (UnappliedChecks == null)
            {
                UnappliedChecks = new List<UnappliedCheckViewModel>();
            }
            else
            {
                UnappliedChecks.Clear();
            }
            try
            {
                using (CheckBp checkBp = new CheckBp(ConnectionString))
                {
                    foreach (var l in checkBp.GetUnappliedChecksAll())
                    {
                        UnappliedChecks.Add(new UnappliedCheckViewModel(l));
                    }
                }
                // CheckID 12 with GroupCheckID 5 becomes "Check #12 from Master Check #5",
                // labelled with its carrier. CheckID 0 with GroupCheckID 5 becomes "Master Check
                // #5", labelled with the asterisked group name. Rows with neither ID keep their
                // constructed values.
                foreach (var r in UnappliedChecks)
                {
                    if (r.CheckID > 0)
                    {
                        r.Identity = string.Format("Check #{0}", r.CheckID);
                        r.Carrier = GetCarrierLabel(r.CarrierID);
                        if (r.GroupCheckID > 0)
                        {
                            r.Identity = string.Format("Check #{0} from Master Check #{1}", r.CheckID, r.GroupCheckID);
                        }
                    }
                    else if (r.GroupCheckID > 0)
                    {
                        r.Identity = string.Format("Master Check #{0}", r.GroupCheckID);
                        r.Carrier = GetCarrierGroupName(r.CarrierGroupID, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the list keeps the rows added so far, some of
                // which may still be unlabelled.
                Methods.LogError("LoadUnappliedChecks", ex);
            }
        }

        /// <summary>
        /// Settings are fetched for this instance's ID and replace any cached list as a whole.
        /// </summary>
        private void LoadFacilitySettings()
        {
            using (CommonBp commonBp = new CommonBp(ConnectionString))
            {
                FacilitySettings = commonBp.GetFacilitySettings(ID);
            }
        }

        /// <summary>
        /// A null code yields an empty string without loading; codes are compared with IsEqual, and
        /// a missing setting also yields an empty string.
        /// </summary>
        public string GetFacilitySetting(string Code)
        {
            if (Code == null)
            {
                return "";
            }
            if (FacilitySettings == null)
            {
                LoadFacilitySettings();
            }
            var l = FacilitySettings.Where(x => x.Code.IsEqual(Code));
            return l.Any() ? l.First().Value : "";
        }
        /// <summary>
        /// With no cache yet, a full load is done. Otherwise only this one code is re-read and its
        /// cached value overwritten, or a new entry is appended when the code was not cached.
        /// </summary>
        public void RefreshFacilitySetting(string Code)
        {
            if (FacilitySettings == null)
            {
                LoadFacilitySettings();
            }
            else
            {
                try
                {
                    using (CommonBp commonBp = new CommonBp(ConnectionString))
                    {

                        string value = commonBp.GetFacilitySetting(ID, Code);
                        var l = FacilitySettings.Where(x => x.Code.IsEqual(Code));
                        if (l.Any())
                        {
                            l.First().Value = value;
                        }
                        else
                        {
                            FacilitySettings.Add(new CodeAndValue(Code, value));
                        }
                    }
                }
                catch
                {

                }

            }
        }
        /// <summary>
        /// Only a value that IsEqual matches against "true" counts as on; missing or any other text
        /// is off.
        /// </summary>
        public bool CheckFacilitySetting(string Code)
        {
            return GetFacilitySetting(Code).IsEqual("true");
        }
        /// <summary>
        /// Queries the database on every call and skips the cache, so it sees changes made
        /// elsewhere; any error is written out and the result is false.
        /// </summary>
        public bool CheckFacilitySettingHot(string Code)
        {
            try
            {
                using (CommonBp commonBp = new CommonBp(ConnectionString))
                {
                    return commonBp.GetFacilitySetting(ID, Code).IsEqual("true");
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "CheckFacilitySetting:" + Code);
            }
            return false;
        }
        /// <summary>
        /// True when the code is present in the cached settings, whatever its value.
        /// </summary>
        public bool FacilitySettingExists(string Code)
        {
            if (FacilitySettings == null)
            {
                LoadFacilitySettings();
            }
            return FacilitySettings.Where(x => x.Code.IsEqual(Code)).Any();
        }
        /// <summary>
        /// Backed by the cached setting, so a change made in another session is not seen until
        /// RefreshFacilitySetting or a reload.
        /// </summary>
        public bool ForceAdjReason
        {
            get
            {
                return CheckFacilitySetting("ForceAdjReason");
            }
        }
        public bool ForceWoReason
        {
            get
            {
                return CheckFacilitySetting("ForceWoReason");
            }
        }
        /// <summary>
        /// Unless nocheck is true, an unchanged cached value skips the database write. A code
        /// missing from the cache is still written to the database, but no cache entry is added for
        /// it.
        /// </summary>
        public void UpdateFacilitySetting(string Code, string Value, bool nocheck = false)
        {
            if (FacilitySettings == null)
            {
                LoadFacilitySettings();
            }
            var l = FacilitySettings.Where(x => x.Code.IsEqual(Code));
            if (l.Any())
            {
                if (!nocheck && l.First().Value == Value)
                {
                    return;
                }
                else
                {
                    l.First().Value = Value;
                }
            }
            using (CommonBp commonBp = new CommonBp(ConnectionString))
            {
                // The write is keyed on FacilityID, while the loads above are keyed on ID.
                commonBp.UpdateFacilitySetting(this.FacilityID, Code, Value);
            }
        }
        /// <summary>
        /// Read from the cached "StmtSummary" setting using the same "true" rule as
        /// CheckFacilitySetting.
        /// </summary>
        public bool StmtSummary
        {
            get
            {
                return CheckFacilitySetting("StmtSummary");
            }
        }

        private List<ClusterBookSetting> ClusterBookSettings { get; set; }

        private int ClusterBookDefaultVisitCodeID { get; set; }
    }
}
