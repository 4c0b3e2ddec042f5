/*
 * Keeps one location's settings and patient lookup lists in memory, loading each list lazily
 * through business objects (SettingsBp, PatientBp, CommonBp, ContractBp) that are built from
 * ConnectionString and disposed at the end of their using blocks. Write methods first persist the
 * change through the business object and then either patch the matching cached entry or reload the
 * whole list, so later reads agree with the store. Loaded patients are held as PatientData objects
 * and reloaded when their data is more than five seconds old. A case-to-patient map lets lookups
 * by case reuse those patients. Contract and membership lists are cached too, and Refresh methods
 * replace their entries per patient or per contract ID.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalroRio.Model
{
    public partial class LocationData : IDisposable, ILocationData
    {
        #region Settings Public Properties And Methods

        /// <summary>
        /// Sends the reason to delete (ID) together with NewID to the store as one IdAndInt; when
        /// the store reports false, the cached PmtReasons stay untouched and false is returned.
        /// </summary>
        public bool DeletePmtReason(int ID, int NewID)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                if (!bp.DeletePmtReason(new IdAndInt(ID, NewID)))
                {
                    return false;
                }
            }

            foreach (var reason in PmtReasons)
            {
                if (reason.ID == ID)
                {
                    PmtReasons.Remove(reason);
                    // The break is required because removing from a List inside its own foreach
                    // would make the next enumerator step throw InvalidOperationException.
                    break;
                }
            }
            return true;
        }

        #region Referral Source

        public void LoadReferralSourceGroups()
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                ReferralSourceGroups = bp.GetRefSourceGroups();
            }
        }

        /// <summary>
        /// Always returns a new list sorted by Description, so callers can change it without
        /// touching the cache; with include_none a placeholder group with ID 0 and "NONE" comes
        /// first, e.g. cached groups "B","A" give NONE, A, B.
        /// </summary>
        public List<RefSourceGroup> GetReferralSourceGroups(bool refresh = false, bool include_none = false)
        {
            if (ReferralSourceGroups == null || refresh)
            {
                LoadReferralSourceGroups();
            }

            if (include_none)
            {
                var none_list = new List<RefSourceGroup>() { new RefSourceGroup(0,"NONE") };
                none_list.AddRange(ReferralSourceGroups
                    .OrderBy(x => x.Description)
                );
                return none_list;
            }
            return ReferralSourceGroups
                .OrderBy(x => x.Description)
                .ToList();
        }

        public int InsertReferralSourceGroup(string description)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                var newID = bp.InsertRefSourceGroup(description);

                // The cache is reloaded only for a positive new ID; otherwise it is left as it was
                // and the non-positive value is still returned to the caller.
                if (newID > 0)
                {
                    LoadReferralSourceGroups();
                }
                return newID;
            }
        }

        public void DeleteReferralSourceGroup(int id, int newId)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.DeleteRefSourceGroup(id, newId);
            }

            // With a positive newId both the group list and the referral source list are reloaded
            // from the store rather than patched; otherwise only the deleted group is removed from
            // the cached list.
            if (newId > 0)
            {
                LoadReferralSourceGroups();
                LoadReferralSources();
                return;
            }

            foreach (var r in ReferralSourceGroups)
            {
                if (r.ID == id)
                {
                    ReferralSourceGroups.Remove(r);
                    // Returning right after Remove keeps the foreach enumerator from advancing
                    // over the modified list.
                    return;
                }
            }
        }

        public void UpdateReferralSourceGroup(int id, string description)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdateRefSourceGroup(id, description);
            }

            // When nothing is cached yet, a full load already reflects the update, so no patching
            // is needed.
            if (ReferralSourceGroups == null)
            {
                LoadReferralSourceGroups();
                return;
            }
            // Every entry with the matching ID is updated; no break is needed because only a
            // property changes, not the list itself.
            foreach (var r in ReferralSourceGroups)
            {
                if (r.ID == id)
                {
                    r.Description = description;
                }
            }
        }

        public void UpdateReferralSourceGroupActive(int id, bool active)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdateRefSourceGroupActive(id, active);
            }

            // Same pattern as the description update: a full load when nothing is cached,
            // otherwise an in-place patch of the Active flag.
            if (ReferralSourceGroups == null)
            {
                LoadReferralSourceGroups();
                return;
            }
            foreach (var r in ReferralSourceGroups)
            {
                if (r.ID == id)
                {
                    r.Active = active;
                }
            }
        }

        private void LoadReferralSources()
        {
            // An existing list is cleared and refilled rather than replaced, so the same list
            // instance stays in ReferralSources.
            if (ReferralSources == null)
            {
                ReferralSources = new List<RefSource>();
            }
            else
            {
                ReferralSources.Clear();
            }

            using (var bp = new SettingsBp(ConnectionString))
            {
                ReferralSources.AddRange(bp.GetRefSources());
            }
        }

        public List<RefSource> GetReferralSources(bool ActiveOnly = true, bool refresh = false, bool include_none = false)
        {
            if (ReferralSources == null || refresh)
            {
                LoadReferralSources();
            }

            // include_none is checked before ActiveOnly, so the list with the "NONE" placeholder
            // (ID 0, empty code) holds inactive sources as well, sorted by Description.
            if (include_none)
            {
                var none_list = new List<RefSource>()
                    { new RefSource(0, 0, "", "NONE") };
                none_list.AddRange(ReferralSources
                    .OrderBy(x => x.Description)
                    .ToList());
                return none_list;
            }

            // Without include_none, ActiveOnly keeps only sources whose Active flag is set; both
            // branches return a new sorted list.
            if (ActiveOnly)
            {
                return ReferralSources
                    .Where(x => x.Active)
                    .OrderBy(x => x.Description)
                    .ToList();
            }
            return ReferralSources
                .OrderBy(x => x.Description)
                .ToList();
        }

        public RefSource GetReferralSource(int ID)
        {
            // ActiveOnly is false so inactive sources are found too; null is returned when no
            // source has this ID.
            var RS = GetReferralSources(false).Where(x => x.ID == ID);
            if (RS.Any())
            {
                return RS.First();
            }

            return null;
        }

        public RefSource GetReferralSource(string Code)
        {
            // Codes are matched case-insensitively by lowering both sides; unlike the ID overload,
            // a miss yields an empty new RefSource instead of null.
            var RS = GetReferralSources(false).Where(x => x.Code.ToLower() == Code.ToLower());
            if (RS.Any())
            {
                return RS.First();
            }

            return new RefSource();
        }

        public int GetReferralSourceID(string Code)
        {
            // Same case-insensitive code match as above, returning 0 when nothing matches.
            var RS = GetReferralSources(false).Where(x => x.Code.ToLower() == Code.ToLower());
            if (RS.Any())
            {
                return RS.First().ID;
            }

            return 0;
        }

        public bool ReferralSourceExists(string code)
        {
            // Inactive sources count as existing, since ActiveOnly is false.
            return GetReferralSources(false)
                .Where(x => x.Code.ToLower() == code.ToLower())
                .Any();
        }

        public int InsertReferralSource(RefSource r)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                // The whole source list is reloaded after the insert whatever ID comes back.
                var newId = bp.InsertRefSource(r.RefSourceGroupID, r.Code, r.Description);

                LoadReferralSources();

                return newId;
            }
        }

        /// <summary>
        /// Persists one field, then mirrors it into the cached RefSource by matching Field
        /// case-insensitively against its property names; only the first source with this ID is
        /// changed, and nothing changes in memory if no property name matches.
        /// </summary>
        public void UpdateReferralSourceField(int ID, string Field, object Value)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdateRefSourceField(ID, Field, Value);
            }
            if (ReferralSources == null)
            {
                LoadReferralSources();
            }
            foreach (var x in ReferralSources.Where(x => x.ID == ID))
            {
                var props = x.GetType().GetProperties();
                foreach (var prop in props)
                {
                    if (prop.Name.ToLower() == Field.ToLower())
                    {
                        NorroTra.Methods.SetPropertyValue(x, prop, Value);
                        break;
                    }
                }
                break;
            }

            // This comparison is case-sensitive, unlike the property match above, so the group
            // list is reloaded only for the exact spelling "RefSourceGroupID".
            if (Field == "RefSourceGroupID")
            {
                LoadReferralSourceGroups();
            }
        }

        public void DeleteReferralSource(int id)
        {
            // The cache is changed only after the store delete returns; any failure is thrown
            // again as a plain Exception that carries only the original message.
            try
            {
                using (var bp = new SettingsBp(ConnectionString))
                {
                    bp.DeleteRefSource(id);
                }

                if (ReferralSources != null)
                {
                    foreach (var r in ReferralSources)
                    {
                        if (r.ID == id)
                        {
                            ReferralSources.Remove(r);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Patient Status
        /// <summary>
        /// Cached patient statuses; null until first requested, which is how the other methods tell
        /// whether a load is needed.
        /// </summary>
        private List<IdAndDesc> PatientStatusList { get; set; }
        private void LoadPatientStatusList()
        {
            if (PatientStatusList == null)
            {
                PatientStatusList = new List<IdAndDesc>();
            }
            else
            {
                PatientStatusList.Clear();
            }

            using (var bp = new SettingsBp(ConnectionString))
            {
                PatientStatusList.AddRange(bp.GetPatientStatusList());
            }
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so changes made by the caller affect the
        /// cache.
        /// </summary>
        public List<IdAndDesc> GetPatientStatusList()
        {
            if (PatientStatusList == null)
            {
                LoadPatientStatusList();
            }

            return PatientStatusList;
        }

        public int InsertPatientStatus(string Code, string Description)
        {
            int Value = 0;
            using (var bp = new SettingsBp(ConnectionString))
            {
                Value = bp.InsertPatientStatus(Code, Description);
            }

            // With no cache the full load picks up the new row; otherwise the status is appended
            // with the ID the store returned.
            if (PatientStatusList == null)
            {
                LoadPatientStatusList();
            }
            else
            {
                PatientStatusList.Add(new IdAndDesc(Value, Code, Description));
            }

            return Value;
        }

        public void UpdatePatientStatus(int ID, string Code, string Description)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.UpdatePatientStatus(ID, Code, Description);
            }

            if (PatientStatusList == null)
            {
                LoadPatientStatusList();
                return;
            }
            // Each cached status with this ID gets the new code and description.
            foreach (var status in PatientStatusList)
            {
                if (status.ID == ID)
                {
                    status.Code = Code;
                    status.Description = Description;
                }
            }
        }


        public void DeletePatientStatus(int ID)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.DeletePatientStatus(ID);
            }

            if (PatientStatusList == null)
            {
                LoadPatientStatusList();
                return;
            }

            // Removes the first cached status with this ID and returns at once, so the foreach
            // does not continue over the changed list.
            foreach (var status in PatientStatusList)
            {
                if (status.ID == ID)
                {
                    PatientStatusList.Remove(status);
                    return;
                }
            }
        }

        #endregion

        #endregion

        #region Patients

        /// <summary>
        /// Patients loaded in this session, searched by PatientID.
        /// </summary>
        private List<PatientData> MyPatientList { get; set; }
        /// <summary>
        /// Maps case IDs to patient IDs: ID holds the patient ID and Value the PatientCaseID.
        /// </summary>
        private List<IdAndInt> PatientCaseList { get; set; }

        /// <summary>
        /// Returns a cached patient, reloading it when LastLoad is missing or more than 5000 ms
        /// old; e.g. a patient loaded 3 s ago is returned as is, one loaded 6 s ago is reloaded
        /// first. A failed reload is logged and the existing object is still returned; an unknown
        /// ID gets a new PatientData appended to the list.
        /// </summary>
        public IPatientData GetMyPatient(int ID)
        {
            if (MyPatientList == null)
            {
                MyPatientList = new List<PatientData>();
            }

            // Scanning from the end returns the most recently added entry when the same patient
            // appears more than once.
            for (int i = MyPatientList.Count - 1; i >= 0; --i)
            {
                if (MyPatientList[i].PatientID == ID)
                {
                    try
                    {
                        if (MyPatientList[i].LastLoad.HasValue)
                        {
                            //Load Patient if the data is old (5 seconds)
                            if (DateTime.Now.Subtract(MyPatientList[i].LastLoad.Value).TotalMilliseconds > 5000)
                            {
                                MyPatientList[i].LoadPatient(ID);
                            }
                        }
                        else
                        {
                            MyPatientList[i].LoadPatient(ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.WriteEx("LocationData.GetMyPatient.LoadPatient");
                    }
                    return MyPatientList[i];
                }
            }

            var pt = new PatientData(ID);
            MyPatientList.Add(pt);

            return pt;
        }

        /// <summary>
        /// Answers from the case map when it can; otherwise asks the store for the patient of this
        /// case and remembers the pair only when the ID is positive. A non-positive ID is not
        /// cached but is still passed to GetMyPatient.
        /// </summary>
        public IPatientData GetMyPatientByCase(int PatientCaseID)
        {
            if (PatientCaseList == null)
            {
                PatientCaseList = new List<IdAndInt>();
            }

            var patientCases = PatientCaseList.Where(x => x.Value == PatientCaseID);
            if (patientCases.Any())
            {
                return GetMyPatient(patientCases.First().ID);
            }

            //Load the PatientCase
            using (var bp = new PatientBp(ConnectionString))
            {
                int PatientID = bp.GetPatientID(PatientCaseID);

                if (PatientID > 0)
                {
                    PatientCaseList.Add(new IdAndInt(PatientID, PatientCaseID));
                }

                return GetMyPatient(PatientID);
            }
        }

        public void UpdatePatient(Patient pt)
        {
            // Nothing is written to the store here; only loaded patients are updated, and every
            // loaded entry with this ID receives the data.
            if (MyPatientList == null)
            {
                return;
            }

            foreach (var p in MyPatientList)
            {
                if (p.PatientID == pt.ID)
                {
                    p.UpdatePatient(pt);
                }
            }
        }

        /// <summary>
        /// Persists the email first; the in-memory copy is touched only when CheckPatient reports
        /// the patient as loaded, and then only on the first match.
        /// </summary>
        public void UpdatePatientEmail(int patientId, string email)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                bp.UpdatePatientField(ID, patientId, "Email", email);
            }

            if (CheckPatient(patientId))
            {
                var pts = MyPatientList.Where(x => x.ID == patientId);
                if (pts.Any())
                {
                    pts.First().Patient.Email = email;
                }
            }
        }

        /// <summary>
        /// Pass-through to the store; patient settings are not cached here.
        /// </summary>
        public void UpdatePatientSetting(int patientId, string code, string value)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                bp.UpdatePatientSetting(patientId, code, value);
            }
        }

        public string GetPatientSetting(int patientId, string code)
        {
            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.GetPatientSetting(patientId, code);
            }
        }

        /// <summary>
        /// Checks to see if patient is loaded.
        /// </summary>
        public bool CheckPatient(int ID)
        {
            // Returns false when no patient has been loaded yet.
            if (MyPatientList == null)
            {
                return false;
            }
            return MyPatientList.Where(x => x.PatientID == ID).Any();
        }

        /// <summary>
        /// Removes a loaded patient
        /// </summary>
        public void RemovePatient(int ID)
        {
            if (MyPatientList == null)
            {
                return;
            }

            // Walks backward so RemoveAt does not shift unvisited entries; every entry with this
            // ID is disposed if not already disposed and then removed.
            for (int i = MyPatientList.Count - 1; i >= 0; --i)
            {
                if (MyPatientList[i].PatientID == ID)
                {
                    if (!MyPatientList[i].IsDisposed)
                    {
                        MyPatientList[i].Dispose();
                    }
                    MyPatientList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Loaded patients are checked first with IsEqual on the account number, and the store is
        /// asked only when none of them matches.
        /// </summary>
        public int GetPatientID(string AcctNo)
        {
            //Check my patients
            if (MyPatientList != null)
            {
                foreach (var pt in MyPatientList)
                {
                    if (pt.AcctNo.IsEqual(AcctNo))
                    {
                        return pt.ID;
                    }
                }
            }

            //Check the App Server
            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.GetPatientIdFromAcctNo(AcctNo);
            }
        }

        public int GetPatientID(int PatientCaseID)
        {
            //Check my patients
            if (MyPatientList != null)
            {
                // Only patients whose CasesLoaded flag is true are searched in memory; a case
                // belonging to any other patient falls through to the store lookup.
                foreach (var pt in MyPatientList.Where(x => x.CasesLoaded == true))
                {
                    var cases = pt.GetCases().Where(x => x.ID == PatientCaseID);
                    if (cases.Any())
                    {
                        return cases.First().PatientID;
                    }
                }
            }

            //Check the App Server
            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.GetPatientID(PatientCaseID);
            }
        }

        public Patient GetPatient(int ID)
        {
            // The first loaded entry with this ID supplies its Patient; otherwise a fresh Patient
            // comes from the store and is not cached.
            if (MyPatientList != null)
            {
                foreach (var pt in MyPatientList)
                {
                    if (pt.PatientID == ID)
                    {
                        return pt.Patient;
                    }
                }
            }

            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.GetPatient(ID);
            }
        }

        public string GetPatientEmail(int ID)
        {
            if (MyPatientList != null)
            {
                foreach (var pt in MyPatientList)
                {
                    if (pt.PatientID == ID)
                    {
                        return pt.Patient.Email;
                    }
                }
            }

            using (var bp = new PatientBp(ConnectionString))
            {
                return bp.GetPatientEmail(ID);
            }
        }

        public string GetPatLabel(int PatientID)
        {
            // Returns "" when no patient is found; otherwise the label reads "AcctNo: FirstName
            // LastName".
            var pt = GetPatient(PatientID);
            if ((pt == null))
            {
                return "";
            }

            return string.Format("{0}: {1} {2}", pt.AcctNo, pt.FirstName, pt.LastName);
        }

        public void UpdatePatientMemo(int PatientID, string Memo)
        {
            // Every cached scheduler appointment for this patient gets the new memo before it is
            // stored, so appointment lists already on hand show it.
            if (this.SchedulerData.ApptsForList != null)
            {
                foreach (var a in this.SchedulerData.ApptsForList)
                {
                    if (a.PatientID == PatientID)
                    {
                        a.Memo = Memo;
                    }
                }
            }

            using (var bp = new PatientBp(ConnectionString))
            {
                bp.UpdatePatientMemo(PatientID, Memo);
            }
        }

        public void UpdatePatientCollections(int PatientID, bool Value)
        {
            // Written straight to the store; loaded PatientData objects are not updated here.
            using (var bp = new PatientBp(ConnectionString))
            {
                bp.UpdatePatientField(ID, PatientID, "Collections", Value);
            }
        }

        /// <summary>
        /// Updates the balance and payment totals for a loaded patient
        /// </summary>
        public void RefreshPatientStats(int PatientID)
        {
            // Reloads stats only for loaded patients, passing false to LoadPatientStats for each
            // match.
            if (MyPatientList == null)
            {
                return;
            }

            foreach (var pt in MyPatientList)
            {
                if (pt.PatientID == PatientID)
                {
                    pt.LoadPatientStats(false);
                }
            }
        }
        #endregion

        #region PatientCase Settings

        private void LoadAutoPaySystemSetup()
        {
            using (var bp = new CommonBp(ConnectionString))
            {
                AutoPaySetup = bp.GetAutoPaySystemSetup(ID);
            }

            // A null result from the store is replaced with a default AutoPaySystemSetup, so
            // GetAutoPaySystemSetup never hands back null.
            if (AutoPaySetup == null)
            {
                AutoPaySetup = new AutoPaySystemSetup();
            }
        }

        public AutoPaySystemSetup GetAutoPaySystemSetup()
        {
            if (AutoPaySetup == null)
            {
                LoadAutoPaySystemSetup();
            }

            return AutoPaySetup;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so when PPM is false the autopay setup is neither loaded
        /// nor read.
        /// </summary>
        public bool BalanceContractOn => PPM && GetAutoPaySystemSetup().BalanceContractOn;
        public bool WellnessContractOn => PPM && GetAutoPaySystemSetup().WellnessContractOn;

        public bool Memberships => PPM && GetAutoPaySystemSetup().Memberships;

        public string MembershipLabel => GetFacilitySetting("MembershipLabel");

        /// <summary>
        /// The membership fee that is populated for new memberships
        /// </summary>
        public decimal MembershipFee
        {
            // Falls back to the fixed default 199 whenever the MembershipFee facility setting is
            // not numeric.
            get
            {
                var fee = GetFacilitySetting("MembershipFee");
                if (fee.IsNumeric())
                {
                    return Convert.ToDecimal(fee);
                }
                else
                {
                    return 199M;
                }
            }
        }

        public bool FullNotesAccess => CheckSysParm("FullNotesAccess");

        public bool ShowRoom => CheckSysParm("ShowRoom");

        /// <summary>
        /// The store write and the in-memory update sit in separate try blocks, so a failed write
        /// is logged and the cached setup is still changed. If AutoPaySetup has not been loaded
        /// yet, the second step fails and that failure is logged as well.
        /// </summary>
        public void UpdateAutopaySystemSetupField(string field, object value)
        {
            try
            {
                using (var bp = new CommonBp(ConnectionString))
                {
                    bp.UpdateAutopaySystemSetupField(ID, field, value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateAutopaySystemSetupField", ex);
            }

            try
            {
                var props = AutoPaySetup.GetType().GetProperties();
                foreach (var prop in props)
                {
                    if (prop.Name.ToLower() == field.ToLower())
                    {
                        Methods.SetPropertyValue(AutoPaySetup, prop, value);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateAutopaySystemSetupField.AutoPaySetup", ex);
            }
        }

        public object GetAutopaySystemSetupValue(string field)
        {
            // Calling GetAutoPaySystemSetup first makes sure AutoPaySetup is loaded before
            // prop.GetValue reads it; the field name is matched case-insensitively, and null is
            // returned when no property matches.
            var props = GetAutoPaySystemSetup().GetType().GetProperties();
            foreach (var prop in props)
            {
                if (prop.Name.ToLower() == field.ToLower())
                {
                    return prop.GetValue(AutoPaySetup);
                }
            }
            return null;
        }

        /// <summary>
        /// The casts unbox the returned object, so the setup property must be exactly int or
        /// decimal, and a null from a missing property throws here.
        /// </summary>
        public int WellnessClubUnits => (int)GetAutopaySystemSetupValue("WellnessClubUnits");

        public decimal WellnessClubAmount => (decimal)GetAutopaySystemSetupValue("WellnessClubAmount");

        public decimal WellnessClubDiscount => (decimal)GetAutopaySystemSetupValue("WellnessClubDiscount");

        private void LoadBalanceContractList()
        {
            if (BalanceContractList == null)
            {
                BalanceContractList = new List<BalanceContract>();
            }

            // Cleared before refilling so a reload never keeps stale contracts alongside new ones.
            BalanceContractList.Clear();

            using (var bp = new ContractBp(ConnectionString))
            {
                BalanceContractList.AddRange(
                    bp.GetBalanceContractListForDisplay());
            }
        }

        /// <summary>
        /// This removes an old contract by PatientID, and adds in any new one already active.
        /// </summary>
        public void RefreshBalanceContracts(int PatientID, List<BalanceContract> Contracts)
        {
            // Does nothing until the list has been loaded once, since the first full load fetches
            // every contract anyway. Otherwise all of this patient's cached contracts are removed
            // and replaced by the given list.
            if (BalanceContractList == null) return;
            //Remove old contract
            for (int i = BalanceContractList.Count - 1; i >= 0; --i)
            {
                if (BalanceContractList[i].PatientID == PatientID)
                {
                    BalanceContractList.RemoveAt(i);
                }
            }

            BalanceContractList.AddRange(Contracts);
        }

        public void RefreshBalanceContract(int ID)
        {
            // Removes every cached entry with this contract ID, then fetches that single contract
            // again from the store and appends it.
            if (BalanceContractList == null) return;
            //Remove old contract
            for (int i = BalanceContractList.Count - 1; i >= 0; --i)
            {
                if (BalanceContractList[i].ID == ID)
                {
                    BalanceContractList.RemoveAt(i);
                }
            }
            using (var bp = new ContractBp(ConnectionString))
            {
                BalanceContractList.Add(bp.GetBalanceContract(ID));
            }
        }

        /// <summary>
        /// This is a list of ALL contracts for the patient
        /// </summary>
        public List<BalanceContract> GetBalanceContractForDisplay(int PatientID)
        {
            // Loads the full list on first use and returns a new filtered list of this patient's
            // contracts.
            if (BalanceContractList == null)
            {
                LoadBalanceContractList();
            }

            return BalanceContractList.Where(x => x.PatientID == PatientID).ToList();
        }

        public void LoadMemberships()
        {
            if (MembershipList == null)
            {
                MembershipList = new List<Membership>();
            }
            else
            {
                MembershipList.Clear();
            }

            using (var bp = new ContractBp(ConnectionString))
            {
                MembershipList.AddRange(
                    bp.GetMemberships());
            }
        }

        public List<Membership> GetMemberships(bool ActiveOnly)
        {
            if (MembershipList == null)
            {
                LoadMemberships();
            }

            // With ActiveOnly false the cached list itself is returned; with true a new filtered
            // list is returned.
            return !ActiveOnly ? MembershipList : MembershipList.Where(x => x.Active).ToList();
        }

        public List<Membership> GetMembership(int PatientID, bool ActiveOnly)
        {
            // Queries the store directly for this patient without caching; any error is logged and
            // an empty list is returned.
            try
            {
                List<Membership> ms;
                using (var bp = new ContractBp(ConnectionString))
                {
                    ms = bp.GetMemberships(PatientID);
                }

                return !ActiveOnly ? ms : ms.Where(x => x.Active).ToList();
            }
            catch (Exception ex)
            {
                ex.WriteEx("GetMembership");
            }
            return new List<Membership>();
        }

        private void LoadWellnessContractList()
        {
            if (WellnessContractList == null)
            {
                WellnessContractList = new List<WellnessContract>();
            }
            WellnessContractList.Clear();

            using (var bp = new ContractBp(ConnectionString))
            {
                WellnessContractList.AddRange(
                    bp.GetWellnessContractListForDisplay());
            }
        }

        /// <summary>
        /// This removes an old contract by PatientID, and adds in any new one already active.
        /// </summary>
        public void RefreshWellnessContracts(int PatientID, List<WellnessContract> Contracts)
        {
            // Same replace-by-patient logic as RefreshBalanceContracts, and likewise a no-op while
            // nothing is loaded.
            if (WellnessContractList == null) return;
            //Remove old contract
            for (int i = WellnessContractList.Count - 1; i >= 0; --i)
            {
                if (WellnessContractList[i].PatientID == PatientID)
                {
                    WellnessContractList.RemoveAt(i);
                }
            }

            WellnessContractList.AddRange(Contracts);
        }

        private void LoadWellnessContractAddOnList()
        {
            if (WellnessContractAddOnList == null)
            {
                WellnessContractAddOnList = new List<WellnessContractAddOn>();
            }
            WellnessContractAddOnList.Clear();

            using (var bp = new ContractBp(ConnectionString))
            {
                // Only active add-ons are cached, so only those can point
                // GetWellnessContractForDisplay to a contract.
                WellnessContractAddOnList.AddRange(
                    bp.GetWellnessContractAddOnActiveList());
            }
        }

        /// <summary>
        /// A patient's active add-on takes precedence: if one exists, the contract whose ID equals
        /// its WellnessContractID is returned. Only when there is no add-on, or no cached contract
        /// with that ID, does the search fall back to the first contract owned by the patient, and
        /// null is returned when neither matches.
        /// </summary>
        public WellnessContract GetWellnessContractForDisplay(int PatientID)
        {
            if (WellnessContractAddOnList == null)
            {
                LoadWellnessContractAddOnList();
            }

            if (WellnessContractList == null)
            {
                LoadWellnessContractList();
            }
            var wcas = WellnessContractAddOnList.Where(x => x.PatientID == PatientID);
            if (wcas.Any())
            {
                var wcs = WellnessContractList.Where(x => x.ID == wcas.First().WellnessContractID);
                if (wcs.Any())
                {
                    return wcs.First();
                }
            }

            var wcs2 = WellnessContractList.Where(x => x.PatientID == PatientID);
            if (wcs2.Any())
            {
                return wcs2.First();
            }

            return null;
        }
        #endregion

    }
}
