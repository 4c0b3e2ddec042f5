/*
 * Presents the settings service as a blocking API: nearly every public method starts the matching
 * async call on svc through Task.Run, waits on Result and returns the value unchanged. One service
 * instance is built from a UserAuth in the constructor, shared by every call and released in
 * Dispose, so callers construct with credentials first and dispose when finished. A few methods do
 * extra work on top of those calls: sorting bill types, reading true/false system parameters,
 * picking one case type or financial category out of a full list, and mapping statement settings
 * into ClinicData and Location. Two lookup lists are fixed in code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using CydeVo.Service;
using CydeVo.Model;

namespace CydeVo
{
    /// <summary>
    /// Nothing is cached between calls, so every getter is a fresh service round trip. Failures
    /// inside a service call come out of Result as an AggregateException wrapping the original
    /// exception. The one exception to that is GetLocationInfoFromStatementSettings, which catches
    /// and rethrows.
    /// </summary>
    public class SettingsBp : IDisposable
    {
        /// <summary>
        /// Set only by the UserAuth constructor and never reassigned afterwards. Every
        /// service-backed method below reads it, and Dispose releases it.
        /// </summary>
        private readonly SettingsService svc;

        /// <summary>
        /// Leaves svc null. On such an instance only GetEntityTypeList, GetTaxIDTypeList and
        /// Dispose work. Every method that reaches svc, including the helpers built on GetSysParm
        /// and the list lookups, fails with an AggregateException wrapping a
        /// NullReferenceException.
        /// </summary>
        public SettingsBp() { }

        /// <summary>
        /// The auth object goes straight to the new SettingsService, which this instance then holds
        /// and disposes.
        /// </summary>
        public SettingsBp(UserAuth auth)
        {
            svc = new SettingsService(auth);
        }

        /// <summary>
        /// The call runs inside Task.Run, so the awaited service work starts on a thread-pool
        /// thread with no synchronization context. Blocking directly on a svc call from a UI thread
        /// could deadlock if the service's awaits tried to resume on that thread. Every wrapper
        /// below follows this same shape.
        /// </summary>
        public int GetUtcOffset()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetUtcOffset();
            });
            // Result blocks until the service finishes and rethrows any failure as an
            // AggregateException. Callers that catch a specific exception type must look at
            // InnerException.
            return task.Result;
        }

        /// <summary>
        /// Returns the service's IdAndDesc unchanged. Within this class the stored next number is
        /// written only by UpdateNextAcctNo, which is a separate call.
        /// </summary>
        public IdAndDesc GetNextAcctNo()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetNextAcctNo();
            });
            return task.Result;
        }

        /// <summary>
        /// The account number is forwarded untouched, with no trimming or case change. Any
        /// normalisation is up to the caller or the service.
        /// </summary>
        public bool AcctNoExists(string AcctNo)
        {
            var task = Task.Run(async () =>
            {
                return await svc.AcctNoExists(AcctNo);
            });
            return task.Result;
        }

        /// <summary>
        /// Stores the counter as the NextAcctNo system parameter through UpdateSysParm, so it
        /// shares that method's blocking call. The int becomes its decimal text, for example 1050
        /// becomes "1050". The bool result is discarded, so a false return goes unnoticed here
        /// unless the service throws.
        /// </summary>
        public void UpdateNextAcctNo(int Value)
        {
            UpdateSysParm("NextAcctNo", Value.ToString());
        }

        /// <summary>
        /// The prefix is passed through unchanged. The returned pairs are neither sorted nor
        /// filtered here.
        /// </summary>
        public List<CodeAndValue> GetAcctNoEval(string prefix)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetAcctNoEval(prefix);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns whatever DateTime the service yields. No time zone conversion happens in this
        /// class, and GetUtcOffset is a separate call.
        /// </summary>
        public DateTime GetSystemStartDate()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetSystemStartDate();
            });
            return task.Result;
        }

        #region BillingType/BillType

        /// <summary>
        /// Fetches the full bill type list on each call. It is the only list getter in this class
        /// that reorders its result before returning it.
        /// </summary>
        public List<BillType> GetBillTypes()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetBillTypes();
            });
            // Sorts by ascending ID, so IDs 7, 2, 5 come back as 2, 5, 7. OrderBy is stable, so
            // rows with equal IDs keep the service's order, and ToList builds a new list.
            return task.Result.OrderBy(x => x.ID).ToList();
        }


        /// <summary>
        /// Code and Description are forwarded positionally next to each other. Both are strings, so
        /// swapping them here would still compile.
        /// </summary>
        public int InsertBillType(string Code, string Description, int BillingTypeID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertBillType(Code, Description, BillingTypeID);
            });
            return task.Result;
        }


        /// <summary>
        /// Uses the same argument order as InsertBillType, with the row ID placed first.
        /// </summary>
        public bool UpdateBillType(int ID, string Code, string Description, int BillingTypeID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateBillType(ID, Code, Description, BillingTypeID);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns the service's bool unchanged. DeleteBillType does not call this method itself,
        /// so a caller that wants the check must make it.
        /// </summary>
        public bool CheckBillType(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.CheckBillType(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Both the ID being deleted and NewID go straight to the service. Nothing here checks that
        /// they differ or that NewID exists.
        /// </summary>
        public bool DeleteBillType(int ID, int NewID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteBillType(ID, NewID);
            });
            return task.Result;
        }
        #endregion
        #region Signature Source Types
        /// <summary>
        /// A read-only lookup; this class offers no insert, update or delete for signature sources.
        /// </summary>
        public List<IdAndDesc> GetSignatureSources()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetSignatureSources();
            });
            return task.Result;
        }
        #endregion
        #region Patient ID Types
        /// <summary>
        /// Also read-only here. Entities and doctors use their own ID-type lists, GetEntityIdTypes
        /// and GetDoctorIdTypes.
        /// </summary>
        public List<IdAndDesc> GetIdTypes()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetIdTypes();
            });
            return task.Result;
        }

        #endregion
        #region Fields

        /// <summary>
        /// The table name is passed as a plain string. Nothing here validates it against a set of
        /// known tables.
        /// </summary>
        public List<Field> GetFieldList(string TableName)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetFieldList(TableName);
            });
            return task.Result;
        }


        #endregion
        #region User Settings
        /// <summary>
        /// Reads every setting for one login in a single call. GetUserSetting fetches one code
        /// through its own service call instead of filtering this list.
        /// </summary>
        public List<CodeAndValue> GetUserSettingList(string UserLogin)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetUserSettingList(UserLogin);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns the service's string unchanged, which may be null or empty. User settings have
        /// no boolean helper here, unlike system parameters.
        /// </summary>
        public string GetUserSetting(string UserLogin, string Code)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetUserSetting(UserLogin, Code);
            });
            return task.Result;
        }

        /// <summary>
        /// Writes one code for one login. Value is plain text, so callers must format numbers or
        /// booleans themselves.
        /// </summary>
        public bool UpdateUserSetting(string UserLogin, string Code, string Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateUserSetting(UserLogin, Code, Value);
            });
            return task.Result;
        }

        #endregion
        #region SysParms

        /// <summary>
        /// Both CheckSysParm overloads and PosStationCount read through this method. Each of their
        /// calls therefore costs one blocking service round trip.
        /// </summary>
        public string GetSysParm(string Code)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetSysParm(Code);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns every code/value pair in one call. Reading many parameters through GetSysParm
        /// costs one round trip per code instead.
        /// </summary>
        public List<CodeAndValue> GetSysParms()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetSysParms();
            });
            return task.Result;
        }

        /// <summary>
        /// Also called by UpdateNextAcctNo. Value is stored as the given text, and the bool result
        /// comes from the service.
        /// </summary>
        public bool UpdateSysParm(string Code, string Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateSysParm(Code, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// A strict check that returns true only when the lowercased value equals "true". Null,
        /// empty, "yes", "1" and "false" all give false, while "TRUE" gives true.
        /// </summary>
        public bool CheckSysParm(string Code)
        {
            var SysParmValue = GetSysParm(Code);
            if (SysParmValue != null && SysParmValue.ToLower() == "true") return true;
            return false;
        }

        /// <summary>
        /// Unlike the one-argument overload, a missing value falls back to DefaultValue. Null or
        /// empty returns the default, and any non-empty text is compared to "true". With
        /// DefaultValue true, "" gives true, "False" gives false, and "1" gives false rather than
        /// the default.
        /// </summary>
        public bool CheckSysParm(string Code, bool DefaultValue)
        {
            var SysParmValue = GetSysParm(Code);
            if (SysParmValue != null && SysParmValue.Length > 0) return (SysParmValue.ToLower() == "true");
            return DefaultValue;
        }
        #endregion

        #region User Roles and ehrUsers
        /// <summary>
        /// Roles come back as ID/description pairs. UpdateEhrUserRole expects one of these IDs as
        /// UserRoleID.
        /// </summary>
        public List<IdAndDesc> GetUserRoles()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetUserRoles();
            });
            return task.Result;
        }

        /// <summary>
        /// Returns the service's EhrUser list in the service's own order.
        /// </summary>
        public List<EhrUser> GetEhrUsers()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEhrUsers();
            });
            return task.Result;
        }

        /// <summary>
        /// Deletes by numeric ID. The login-keyed permission lookup in GetEhrUserPerm uses the
        /// login instead.
        /// </summary>
        public bool DeleteEhrUser(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteEhrUser(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Inserts by login name only. Role and permissions are not part of this insert;
        /// UpdateEhrUserRole and UpdateEhrUserPerm set them, and both key on the numeric ID.
        /// </summary>
        public int InsertEhrUser(string UserLogin)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertEhrUser(UserLogin);
            });
            return task.Result;
        }


        /// <summary>
        /// Both arguments are ints, user ID first and role ID second, so swapping them would
        /// compile.
        /// </summary>
        public bool UpdateEhrUserRole(int ID, int UserRoleID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEhrUserRole(ID, UserRoleID);
            });
            return task.Result;
        }


        /// <summary>
        /// Writes a permission as a name/value string pair keyed by user ID. GetEhrUserPerm reads
        /// permissions keyed by login, so a round trip needs both identifiers.
        /// </summary>
        public bool UpdateEhrUserPerm(int ID, string Perm, string Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEhrUserPerm(ID, Perm, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns the raw permission string. Interpreting values such as flags is left to the
        /// caller, since no helper like CheckSysParm exists for permissions.
        /// </summary>
        public string GetEhrUserPerm(string UserLogin, string Perm)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEhrUserPerm(UserLogin, Perm);
            });
            return task.Result;
        }

        #endregion
        #region Appointment Statuses
        /// <summary>
        /// A read-only list of appointment statuses; this class holds no status-editing calls.
        /// </summary>
        public List<ApptStatus> GetApptStatusList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetApptStatusList();
            });
            return task.Result;
        }

        #endregion
        #region Diagnostic Codes
        /// <summary>
        /// Diagnostic codes come back as code/description pairs rather than ID-keyed rows.
        /// </summary>
        public List<CodeAndDesc> GetDiagList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetDiagList();
            });
            return task.Result;
        }

        #endregion
        #region PatientStatus
        /// <summary>
        /// Patient statuses use a list, insert, update and delete set. The marketing category
        /// region below repeats that set with the same argument order.
        /// </summary>
        public List<IdAndDesc> GetPatientStatusList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetPatientStatusList();
            });
            return task.Result;
        }

        /// <summary>
        /// Code comes before Description; both are strings, so their order must match the service.
        /// </summary>
        public int InsertPatientStatus(string Code, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertPatientStatus(Code, Description);
            });
            return task.Result;
        }


        /// <summary>
        /// The row ID comes first, followed by the same two strings as InsertPatientStatus.
        /// </summary>
        public bool UpdatePatientStatus(int ID, string Code, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePatientStatus(ID, Code, Description);
            });
            return task.Result;
        }

        /// <summary>
        /// Deletes by ID alone. Unlike DeleteBillType, no replacement ID is passed, so nothing here
        /// moves referencing rows to another status first.
        /// </summary>
        public bool DeletePatientStatus(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeletePatientStatus(ID);
            });
            return task.Result;
        }
        #endregion
        #region Marketing Catalog

        /// <summary>
        /// Returns ID/description pairs, the same shape as the patient status list.
        /// </summary>
        public List<IdAndDesc> GetMarketingCatList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetMarketingCatList();
            });
            return task.Result;
        }


        /// <summary>
        /// Code comes before Description, in the same order as InsertPatientStatus.
        /// </summary>
        public int InsertMarketingCat(string Code, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertMarketingCat(Code, Description);
            });
            return task.Result;
        }


        /// <summary>
        /// Row ID first, then Code and Description.
        /// </summary>
        public bool UpdateMarketingCat(int ID, string Code, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateMarketingCat(ID, Code, Description);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only, with no replacement argument.
        /// </summary>
        public bool DeleteMarketingCat(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteMarketingCat(ID);
            });
            return task.Result;
        }

        #endregion
        #region MaritalStatus and EmployeeStatus

        /// <summary>
        /// Marital and employee statuses are read-only lookups; this class offers no insert or
        /// update for either.
        /// </summary>
        public List<IdAndDesc> GetMaritalStatuses()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetMaritalStatuses();
            });
            return task.Result;
        }

        public List<IdAndDesc> GetEmployeeStatuses()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEmployeeStatuses();
            });
            return task.Result;
        }
        #endregion
        #region Language
        /// <summary>
        /// Languages are keyed by code, returned as CodeAndDesc, rather than by numeric ID.
        /// </summary>
        public List<CodeAndDesc> GetLanguages()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetLanguages();
            });
            return task.Result;
        }
        #endregion
        #region RefSource
        /// <summary>
        /// Both this and the Active variant return a ReferralSources object. The Active variant is
        /// a separate service call, not a filter applied here.
        /// </summary>
        public ReferralSources GetReferralSources()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetReferralSources();
            });
            return task.Result;
        }

        /// <summary>
        /// Kept as its own service call, so changing which sources count as active happens in the
        /// service rather than here.
        /// </summary>
        public ReferralSources GetReferralSourcesActive()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetReferralSourcesActive();
            });
            return task.Result;
        }

        /// <summary>
        /// Returns the service's RefSourceRecentResult unchanged.
        /// </summary>
        public RefSourceRecentResult GetRefSourceRecent()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetRefSourceRecent();
            });
            return task.Result;
        }

        /// <summary>
        /// Groups and individual sources come from separate calls, GetRefSourceGroups and
        /// GetRefSources.
        /// </summary>
        public List<RefSourceGroup> GetRefSourceGroups()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetRefSourceGroups();
            });
            return task.Result;
        }

        /// <summary>
        /// Looks up a group ID from its description text. The matching rules, and the value
        /// returned when nothing matches, belong to the service.
        /// </summary>
        public int GetRefSourceGroupID(string description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetRefSourceGroupID(description);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns every referral source as a flat list. GetRefSourceByCode fetches one source with
        /// its own service call rather than searching this list.
        /// </summary>
        public List<RefSource> GetRefSources()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetRefSources();
            });
            return task.Result;
        }

        /// <summary>
        /// The code is forwarded untouched, with no trimming or case folding here.
        /// </summary>
        public RefSource GetRefSourceByCode(string Code)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetRefSourceByCode(Code);
            });
            return task.Result;
        }

        /// <summary>
        /// Groups are created from a description alone. GetRefSourceGroupID can later resolve that
        /// description back to an ID.
        /// </summary>
        public int InsertRefSourceGroup(string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertRefSourceGroup(Description);
            });
            return task.Result;
        }


        /// <summary>
        /// Two-argument overload. The single-argument DeleteRefSourceGroup further down takes no
        /// replacement ID, and argument count decides which service overload runs.
        /// </summary>
        public bool DeleteRefSourceGroup(int ID, int NewId)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteRefSourceGroup(ID, NewId);
            });
            return task.Result;
        }


        /// <summary>
        /// GroupID comes first, then Code and Description as adjacent strings.
        /// </summary>
        public int InsertRefSource(int GroupID, string Code, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertRefSource(GroupID, Code, Description);
            });
            return task.Result;
        }


        /// <summary>
        /// A generic single-column update. Field names the column as text, and Value is typed
        /// object, so ints and bools are boxed. Nothing here ties Field to a real column or Value
        /// to its type. The same shape recurs for case types, financial categories, entities, EDI
        /// setups, facilities, doctors, payment methods and guarantors.
        /// </summary>
        public bool UpdateRefSourceField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateRefSourceField(ID, Field, Value);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns per-source counts from the service without further aggregation here.
        /// </summary>
        public List<ReferralSourceCount> GetRefSourceCount()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetRefSourceCount();
            });
            return task.Result;
        }

        /// <summary>
        /// Updates only the description. The active flag has its own call,
        /// UpdateRefSourceGroupActive.
        /// </summary>
        public bool UpdateRefSourceGroup(int ID, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateRefSourceGroup(ID, Description);
            });
            return task.Result;
        }

        /// <summary>
        /// Changes only the active flag of a group.
        /// </summary>
        public bool UpdateRefSourceGroupActive(int ID, bool Active)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateRefSourceGroupActive(ID, Active);
            });
            return task.Result;
        }

        /// <summary>
        /// A full-row update that includes the group and the active flag. Code and Description are
        /// adjacent strings, so their order must match the service.
        /// </summary>
        public bool UpdateRefSource(int ID, int RefSourceGroupID, string Code, string Description, bool Active)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateRefSource(ID, RefSourceGroupID, Code, Description, Active);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns an IdAndInt from the service, which this class does not interpret.
        /// </summary>
        public IdAndInt RefSourceInUse(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.RefSourceInUse(ID);
            });
            return task.Result;
        }

        /// <summary>
        /// Old ID comes before new ID. Both are ints, so a swap would compile.
        /// </summary>
        public bool ReplaceRefSource(int OldID, int NewID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.ReplaceRefSource(OldID, NewID);
            });
            return task.Result;
        }

        /// <summary>
        /// Single-argument overload, with no replacement group passed.
        /// </summary>
        public bool DeleteRefSourceGroup(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteRefSourceGroup(ID);
            });
            return task.Result;
        }

        /// <summary>
        /// Deletes a single source by ID. RefSourceInUse and ReplaceRefSource are separate calls
        /// that this method does not make.
        /// </summary>
        public bool DeleteRefSource(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteRefSource(ID);
            });
            return task.Result;
        }
        #endregion
        #region VisitCode

        /// <summary>
        /// Returns the service's count for one visit code.
        /// </summary>
        public int GetApptCountForVisitCode(int VisitCodeID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetApptCountForVisitCode(VisitCodeID);
            });
            return task.Result;
        }

        #endregion
        #region Contracts

        /// <summary>
        /// Case groups come back as CaseGroup objects. GetCaseTypes and GetCaseTypeList below
        /// return the types inside them.
        /// </summary>
        public List<CaseGroup> GetCaseGroupList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetCaseGroupList();
            });
            return task.Result;
        }

        /// <summary>
        /// Returns ID/description pairs straight from the service.
        /// </summary>
        public List<IdAndDesc> GetNocList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetNocList();
            });
            return task.Result;
        }


        /// <summary>
        /// Returns ID/description pairs straight from the service, like GetNocList.
        /// </summary>
        public List<IdAndDesc> GetPosList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetPosList();
            });
            return task.Result;
        }


        /// <summary>
        /// Description, the EHR flag and StatSetID are forwarded in that order.
        /// </summary>
        public int InsertCaseGroup(string Description, bool EHR, int StatSetID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertCaseGroup(Description, EHR, StatSetID);
            });
            return task.Result;
        }


        /// <summary>
        /// Row ID first, then the same three values as InsertCaseGroup.
        /// </summary>
        public bool UpdateCaseGroup(int ID, string Description, bool EHR, int StatSetID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateCaseGroup(ID, Description, EHR, StatSetID);
            });
            return task.Result;
        }


        /// <summary>
        /// Old ID comes before new ID. Both are ints, so a swap would compile.
        /// </summary>
        public bool ReplaceCaseGroup(int OldID, int NewID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.ReplaceCaseGroup(OldID, NewID);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only. ReplaceCaseGroup is a separate call.
        /// </summary>
        public bool DeleteCaseGroup(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteCaseGroup(ID);
            });
            return task.Result;
        }


        #endregion
        #region Contract types
        /// <summary>
        /// Takes no filter. GetCaseType below uses GetCaseTypeList(false) rather than this method.
        /// </summary>
        public List<CaseType> GetCaseTypes()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetCaseTypes();
            });
            return task.Result;
        }


        /// <summary>
        /// The ChiroOnly flag is forwarded, so any filtering happens in the service.
        /// </summary>
        public List<CaseType> GetCaseTypeList(bool ChiroOnly)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetCaseTypeList(ChiroOnly);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns the service's int for one case type ID.
        /// </summary>
        public int GetCaseTypeCount(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetCaseTypeCount(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// The date range is forwarded as two DateTime values. Nothing here checks that DateFrom is
        /// not after DateTo or strips the time part.
        /// </summary>
        public List<CaseTypeFinCat> GetCaseTypeFinCatList(DateTime DateFrom, DateTime DateTo)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetCaseTypeFinCatList(DateFrom, DateTo);
            });
            return task.Result;
        }


        /// <summary>
        /// Fetches the whole case type list with ChiroOnly false and returns the first entry whose
        /// ID matches, or null if none does. For example, ID 12 missing from the list returns null.
        /// Each call repeats the full list fetch, so callers doing many lookups can fetch the list
        /// once instead.
        /// </summary>
        public CaseType GetCaseType(int ID)
        {
            var ct = GetCaseTypeList(false).Where(a => a.ID == ID);
            if (ct.Any()) return ct.First();
            return null;
        }


        /// <summary>
        /// The User string is forwarded first, together with the new row's values.
        /// </summary>
        public int InsertCaseType(string User, int CaseGroupID, string Code, string Description, int FinCatID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertCaseType(User, CaseGroupID, Code, Description, FinCatID);
            });
            return task.Result;
        }


        public bool UpdateCaseTypeField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateCaseTypeField(ID, Field, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// Takes only the ID of the case type to mark; the service handles everything else.
        /// </summary>
        public bool UpdateCaseTypeDefault(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateCaseTypeDefault(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Old ID comes before new ID.
        /// </summary>
        public bool ReplaceCaseType(int OldId, int NewId)
        {
            var task = Task.Run(async () =>
            {
                return await svc.ReplaceCaseType(OldId, NewId);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeleteCaseType(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteCaseType(ID);
            });
            return task.Result;
        }

        #endregion
        #region FinCat
        /// <summary>
        /// Thirteen arguments go positionally to the service in the same order. Several neighbours
        /// share a type: Active and Locked are both bool, and RewardsProgramID through BillTypeID
        /// are all int. A reordering here compiles but would put values into the wrong parameters.
        /// </summary>
        public int InsertFinCat(string Code, string Description, bool Active, bool Locked, int RewardsProgramID, int FacilityID, int FeeSchedID, int BillTypeID, bool EmployRelated, int SigSourceID, int AccTypeID, bool LegalRep, int HoldDays)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertFinCat(Code, Description, Active, Locked, RewardsProgramID, FacilityID, FeeSchedID, BillTypeID, EmployRelated, SigSourceID, AccTypeID, LegalRep, HoldDays);
            });
            return task.Result;
        }


        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdateFinCatField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateFinCatField(ID, Field, Value);
            });
            return task.Result;
        }


        /// <summary>
        /// GetFinCat below filters this list in memory.
        /// </summary>
        public List<FinCat> GetFinCatList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetFinCatList();
            });
            return task.Result;
        }


        /// <summary>
        /// The same lookup as GetCaseType, run over GetFinCatList: the first matching ID or null.
        /// Count() walks the whole filtered sequence, then First walks it again up to the match.
        /// </summary>
        public FinCat GetFinCat(int ID)
        {
            var fcl = GetFinCatList().Where(x => x.ID == ID);
            if (fcl.Count() > 0) return fcl.First();
            return null;
        }


        /// <summary>
        /// Returns a list of IdAndDesc, whereas PmtMethodInUse returns an int.
        /// </summary>
        public List<IdAndDesc> FinCatInUse(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.FinCatInUse(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Old ID comes before new ID.
        /// </summary>
        public bool ReplaceFinCat(int OldId, int NewId)
        {
            var task = Task.Run(async () =>
            {
                return await svc.ReplaceFinCat(OldId, NewId);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeleteFinCat(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteFinCat(ID);
            });
            return task.Result;
        }

        #endregion
        #region entity

        /// <summary>
        /// Takes the whole Entity object, and the same reference is handed to the service.
        /// </summary>
        public int InsertEntity(Entity ent)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertEntity(ent);
            });
            return task.Result;
        }


        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdateEntityField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEntityField(ID, Field, Value);
            });
            return task.Result;
        }


        /// <summary>
        /// Passes the whole Entity in one call, while UpdateEntityField changes a single column.
        /// </summary>
        public bool UpdateEntity(Entity ent)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEntity(ent);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeleteEntity(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteEntity(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Fetches one entity with its own service call rather than filtering GetEntityList.
        /// </summary>
        public Entity GetEntity(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEntity(ID);
            });
            return task.Result;
        }


        public List<Entity> GetEntityList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEntityList();
            });
            return task.Result;
        }

        /// <summary>
        /// A fixed list built fresh on each call with no service round trip, so it works even on an
        /// instance created without auth. IDs 1 and 2 are the only entity types offered.
        /// </summary>
        public List<IdAndDesc> GetEntityTypeList()
        {
            return new List<IdAndDesc>() {
                new IdAndDesc(1, "Person"),
                new IdAndDesc(2, "Non-Person Entity"),
             };
        }

        /// <summary>
        /// Entity ID types come from the service, unlike the fixed GetTaxIDTypeList.
        /// </summary>
        public List<IdType> GetEntityIdTypes()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEntityIdTypes();
            });
            return task.Result;
        }


        /// <summary>
        /// Sets one ID number for one entity and ID type.
        /// </summary>
        public bool UpdateEntityIdType(int EntityID, int IDTypeID, string IDNo)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEntityIdType(EntityID, IDTypeID, IDNo);
            });
            return task.Result;
        }

        /// <summary>
        /// Also fixed in code and rebuilt on every call. Callers can modify the returned list
        /// without affecting later calls.
        /// </summary>
        public List<IdAndDesc> GetTaxIDTypeList()
        {
            return new List<IdAndDesc>() {
                new IdAndDesc(1, "SSN"),
                new IdAndDesc(2, "EIN"),
            };
        }

        #endregion
        #region EdiSetup
        /// <summary>
        /// Returns all EDI setups in one call.
        /// </summary>
        public List<EdiSetup> GetEdiSetupList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetEdiSetupList();
            });
            return task.Result;
        }


        /// <summary>
        /// A new setup needs a clearing house ID and a description.
        /// </summary>
        public int InsertEdiSetup(int EdiHouseID, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertEdiSetup(EdiHouseID, Description);
            });
            return task.Result;
        }


        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdateEdiSetupField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEdiSetupField(ID, Field, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeleteEdiSetup(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteEdiSetup(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Takes only the ID of the setup to mark as default.
        /// </summary>
        public bool UpdateEdiSetupDefault(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateEdiSetupDefault(ID);
            });
            return task.Result;
        }

        #endregion
        #region Facility
        /// <summary>
        /// Returns all facilities in one call. GetFacility fetches one through its own call.
        /// </summary>
        public List<Facility> GetFacilityList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetFacilityList();
            });
            return task.Result;
        }


        public Facility GetFacility(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetFacility(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// A facility is inserted with an owning EntityID, a code and a name.
        /// </summary>
        public int InsertFacility(int EntityID, string Code, string Name)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertFacility(EntityID, Code, Name);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeleteFacility(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteFacility(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdateFacilityField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateFacilityField(ID, Field, Value);
            });
            return task.Result;
        }

        #endregion
        #region Stmt Settings

        /// <summary>
        /// Builds ClinicData from the pairs returned by GetStmtSettings. Codes are matched
        /// case-insensitively and values are trimmed. Unlisted codes are ignored, and properties
        /// with no matching code keep whatever a new ClinicData starts with.
        /// </summary>
        public ClinicData GetClinicData()
        {
            var cd = new ClinicData();
            // Sorting by code decides which row wins when two codes map to one property. "address"
            // sorts before "address1", so when both exist the address1 value is applied last and
            // kept. The same holds for codes differing only in case: the later one in sorted order
            // wins.
            var settings = GetStmtSettings().OrderBy(x => x.Code);
            foreach (var s in settings)
            {
                // Neither Code nor Value is checked, so a null in either throws here or at Trim.
                switch (s.Code.ToLower())
                {
                    case "company":
                        cd.Name = s.Value.Trim();
                        break;
                    case "address":
                    case "address1":
                        cd.Address = s.Value.Trim();
                        break;
                    case "address2":
                        cd.Address2 = s.Value.Trim();
                        break;
                    case "city":
                        cd.City = s.Value.Trim();
                        break;
                    case "state":
                        cd.State = s.Value.Trim();
                        break;
                    case "zip":
                        cd.Zip = s.Value.Trim();
                        break;
                    case "phone":
                        cd.Phone = s.Value.Trim();
                        break;
                    case "fax":
                        cd.Fax = s.Value.Trim();
                        break;
                    case "contact":
                        cd.Contact = s.Value.Trim();
                        break;
                    case "contactemail":
                        cd.ContactEmail = s.Value.Trim();
                        break;
                }
            }
            return cd;
        }

        /// <summary>
        /// Separate from GetStatementSettings: this returns CodeAndValue pairs from
        /// svc.GetStmtSettings, and GetClinicData reads it.
        /// </summary>
        public List<CodeAndValue> GetStmtSettings()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetStmtSettings();
            });
            return task.Result;
        }


        /// <summary>
        /// Writes the whole list in a single service call, passing the same list object.
        /// </summary>
        public bool UpdateStmtSettings(List<CodeAndValue> list)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateStmtSettings(list);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns Data rows from a separate service call. GetLocationInfoFromStatementSettings
        /// reads it.
        /// </summary>
        public List<Data> GetStatementSettings()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetStatementSettings();
            });
            return task.Result;
        }

        /// <summary>
        /// Writes one setting by code. Nothing here normalises the case of Code, even though
        /// GetLocationInfoFromStatementSettings matches codes exactly.
        /// </summary>
        public bool UpdateStatementSetting(string Code, string Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateStatementSetting(Code, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// Maps statement settings onto a Location. Unlike GetClinicData, codes must match exactly,
        /// case included ("company" is ignored), values are not trimmed, and contact fields are not
        /// read.
        /// </summary>
        public Location GetLocationInfoFromStatementSettings()
        {
            var loc = new Location();
            try
            {
                foreach (var s in GetStatementSettings())
                {
                    switch (s.Code)
                    {
                        case "Company":
                            loc.CompanyName = s.Value;
                            break;
                        case "Address":
                            loc.Address = s.Value;
                            break;
                        case "Address2":
                            loc.Address2 = s.Value;
                            break;
                        case "City":
                            loc.City = s.Value;
                            break;
                        case "State":
                            loc.State = s.Value;
                            break;
                        case "Zip":
                            loc.Zip = s.Value;
                            break;
                        case "Phone":
                            loc.Phone = s.Value;
                            break;
                    }
                }
                // Drops a trailing hyphen, so "12345-" becomes "12345". Replace removes every
                // hyphen, but this branch runs only when the trimmed value ends in one, so
                // "12345-6789" is kept. Zip must be non-null here or Trim throws.
                if (loc.Zip.Trim().EndsWith("-"))
                {
                    loc.Zip = loc.Zip.Trim().Replace("-", "");
                }
                // Builds the single city line. City "X", State "Y" and Zip "12345" give "X, Y
                // 12345". Null parts concatenate as empty, so a null City gives ", Y 12345".
                loc.Cityline = loc.City + ", " + loc.State + " " + loc.Zip;
            }
            catch (Exception e)
            {

                // Any failure in the block, including an AggregateException from the service call,
                // is rethrown as a new plain Exception carrying only the message. The original
                // type and inner exception are not kept.
                throw new Exception(e.Message);
            }
            return loc;
        }
        #endregion
        #region Doctor

        /// <summary>
        /// Returns every doctor in one call.
        /// </summary>
        public List<Doctor> GetDoctors()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetDoctors();
            });
            return task.Result;
        }


        /// <summary>
        /// Takes the whole Doctor object and returns the service's int.
        /// </summary>
        public int InsertDoctor(Doctor r)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertDoctor(r);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeleteDoctor(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteDoctor(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdateDoctorField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateDoctorField(ID, Field, Value);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns all doctor settings together. UpdateDoctorSettings writes a whole list, and
        /// UpdateDoctorSetting writes a single value.
        /// </summary>
        public List<DoctorSetting> GetDoctorSettings()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetDoctorSettings();
            });
            return task.Result;
        }

        /// <summary>
        /// Sends the entire list in one service call.
        /// </summary>
        public bool UpdateDoctorSettings(List<DoctorSetting> Values)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateDoctorSettings(Values);
            });
            return task.Result;
        }

        /// <summary>
        /// Writes one code for one doctor. Value is plain text.
        /// </summary>
        public bool UpdateDoctorSetting(int DoctorID, string Code, string Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateDoctorSetting(DoctorID, Code, Value);
            });
            return task.Result;
        }


        /// <summary>
        /// Doctor ID types come from the service, separate from entity ID types.
        /// </summary>
        public List<IdType> GetDoctorIdTypes()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetDoctorIdTypes();
            });
            return task.Result;
        }


        /// <summary>
        /// Sets one ID number for one doctor and ID type.
        /// </summary>
        public bool UpdateDoctorIdType(int DoctorID, int IDTypeID, string IDNo)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateDoctorIdType(DoctorID, IDTypeID, IDNo);
            });
            return task.Result;
        }

        #endregion
        #region Contact
        /// <summary>
        /// Fetches a single contact by ID.
        /// </summary>
        public Contact GetContact(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetContact(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns contacts of one type. GetContactList returns all of them with no filter.
        /// </summary>
        public List<Contact> GetContacts(int ContactTypeID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetContacts(ContactTypeID);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns the unfiltered contact list.
        /// </summary>
        public List<Contact> GetContactList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetContactList();
            });
            return task.Result;
        }

        #endregion
        #region PmtMethod
        /// <summary>
        /// The ActiveOnly flag is forwarded, so any filtering happens in the service.
        /// </summary>
        public List<PmtMethod> GetPmtMethodList(bool ActiveOnly)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetPmtMethodList(ActiveOnly);
            });
            return task.Result;
        }

        /// <summary>
        /// Locked is set only here. UpdatePmtMethod has no Locked parameter but takes Active
        /// instead.
        /// </summary>
        public int InsertPmtMethod(string Code, string Description, int SourceID, int TypeID, bool Locked, bool Swipe)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertPmtMethod(Code, Description, SourceID, TypeID, Locked, Swipe);
            });
            return task.Result;
        }


        /// <summary>
        /// A full update with Active second. Code and Description are adjacent strings, followed by
        /// two ints.
        /// </summary>
        public bool UpdatePmtMethod(int ID, bool Active, string Code, string Description, int SourceID, int TypeID, bool Swipe)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePmtMethod(ID, Active, Code, Description, SourceID, TypeID, Swipe);
            });
            return task.Result;
        }

        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdatePmtMethodField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePmtMethodField(ID, Field, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// Changes only the active flag.
        /// </summary>
        public bool UpdatePmtMethodActive(int ID, bool Active)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePmtMethodActive(ID, Active);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns an int count-like value from the service, unlike FinCatInUse, which returns a
        /// list.
        /// </summary>
        public int PmtMethodInUse(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.PmtMethodInUse(ID);
            });
            return task.Result;
        }

        /// <summary>
        /// Old ID comes before new ID.
        /// </summary>
        public bool ReplacePmtMethod(int OldID, int NewID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.ReplacePmtMethod(OldID, NewID);
            });
            return task.Result;
        }

        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeletePmtMethod(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeletePmtMethod(ID);
            });
            return task.Result;
        }

        /// <summary>
        /// Sends all ID/ordinal pairs in one call. The pairs are not checked here for duplicate IDs
        /// or gaps in the ordinals.
        /// </summary>
        public bool UpdatePmtMethodPosOrdinals(List<IdAndInt> list)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePmtMethodPosOrdinals(list);
            });
            return task.Result;
        }

        #endregion
        #region PmtReason
        /// <summary>
        /// Returns IdAndDescription items, a different type from the IdAndDesc used elsewhere in
        /// this class.
        /// </summary>
        public List<IdAndDescription> GetPmtReasonTypes()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetPmtReasonTypes();
            });
            return task.Result;
        }

        /// <summary>
        /// Returns every payment reason in one call.
        /// </summary>
        public List<PmtReason> GetPmtReasons()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetPmtReasons();
            });
            return task.Result;
        }


        /// <summary>
        /// Takes the whole PmtReason object.
        /// </summary>
        public int InsertPmtReason(PmtReason r)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertPmtReason(r);
            });
            return task.Result;
        }


        /// <summary>
        /// Takes the whole PmtReason object, like InsertPmtReason.
        /// </summary>
        public bool UpdatePmtReason(PmtReason r)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePmtReason(r);
            });
            return task.Result;
        }

        /// <summary>
        /// Returns an int from the service for one reason ID.
        /// </summary>
        public int CheckPmtReason(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.CheckPmtReason(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes using an IdAndInt rather than a bare ID, so the service receives both values
        /// together.
        /// </summary>
        public bool DeletePmtReason(IdAndInt r)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeletePmtReason(r);
            });
            return task.Result;
        }
        #endregion
        #region OpenEdgeCredentials

        /// <summary>
        /// Reads the PosStationCount system parameter as an int. Null or empty gives 0 and "3"
        /// gives 3. Non-numeric text such as "three" makes Convert.ToInt32 throw FormatException,
        /// and values beyond the int range throw OverflowException.
        /// </summary>
        public int PosStationCount()
        {
            var stationCount = GetSysParm("PosStationCount");
            if (!string.IsNullOrEmpty(stationCount)) return Convert.ToInt32(stationCount);
            return 0;
        }


        /// <summary>
        /// Six strings follow StationID positionally, so a mismatch with the service order compiles
        /// and stores values into the wrong parameters.
        /// </summary>
        public bool UpdateOpenEdgeCredentials(int StationID, string WebID, string TerminalID, string AuthKey, string MachineName, string SerialNo)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateOpenEdgeCredentials(StationID, WebID, TerminalID, AuthKey, MachineName, SerialNo);
            });
            return task.Result;
        }

        /// <summary>
        /// Unpacks the credentials object into the six-argument overload and discards its bool
        /// result. A null creds throws NullReferenceException before any service call.
        /// </summary>
        public void UpdateOpenEdgeCredentials(OpenEdgeCredentials creds)
        {
            UpdateOpenEdgeCredentials(
                creds.StationID,
                creds.WebID,
                creds.TerminalID,
                creds.AuthKey,
                creds.MachineName,
                creds.SerialNo
                );
        }

        /// <summary>
        /// Returns credentials for all stations in one call.
        /// </summary>
        public List<OpenEdgeCredentials> GetOpenEdgeCredentialsList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetOpenEdgeCredentialsList();
            });
            return task.Result;
        }


        /// <summary>
        /// Looks up credentials by station number.
        /// </summary>
        public OpenEdgeCredentials GetOpenEdgeCredentials(int StationID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetOpenEdgeCredentials(StationID);
            });
            return task.Result;
        }


        /// <summary>
        /// Looks up credentials by machine name through its own service call, rather than searching
        /// GetOpenEdgeCredentialsList.
        /// </summary>
        public OpenEdgeCredentials GetOpenEdgeCredentialsByMachineName(string MachineName)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetOpenEdgeCredentialsByMachineName(MachineName);
            });
            return task.Result;
        }

        #endregion
        #region ContactType
        /// <summary>
        /// A contact type is created from a description alone.
        /// </summary>
        public int InsertContactType(string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertContactType(Description);
            });
            return task.Result;
        }


        /// <summary>
        /// Changes only the description.
        /// </summary>
        public bool UpdateContactType(int ID, string Description)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateContactType(ID, Description);
            });
            return task.Result;
        }


        /// <summary>
        /// The type being replaced comes first, then its replacement. Both are ints.
        /// </summary>
        public bool ReplaceContactType(int ID, int NewID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.ReplaceContactType(ID, NewID);
            });
            return task.Result;
        }


        /// <summary>
        /// Deletes by ID only. ReplaceContactType is a separate call.
        /// </summary>
        public bool DeleteContactType(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteContactType(ID);
            });
            return task.Result;
        }


        /// <summary>
        /// Returns all contact types as ID/description pairs.
        /// </summary>
        public List<IdAndDesc> GetContactTypeList()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetContactTypeList();
            });
            return task.Result;

        }

        #endregion
        #region Guarantor
        /// <summary>
        /// Fetches one guarantor by ID.
        /// </summary>
        public Guarantor GetGuarantor(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetGuarantor(ID);
            });
            return task.Result;
        }

        /// <summary>
        /// Eighteen arguments, mostly strings, are forwarded in the same order to the service. With
        /// so many adjacent strings, a mismatch between this list and the service signature
        /// compiles and quietly moves values between fields.
        /// </summary>
        public int InsertGuarantor(
            string Company
            , string FirstName
            , string LastName
            , string Attn
            , int CountryID
            , string Address
            , string Address2
            , string City
            , string State
            , string Zip
            , string Phone
            , string Fax
            , string Contact
            , string Memo
            , int ContactTypeID
            , string Prefix
            , string Email
            , string DirectAddress
            )
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertGuarantor(
                    Company
                    , FirstName
                    , LastName
                    , Attn
                    , CountryID
                    , Address
                    , Address2
                    , City
                    , State
                    , Zip
                    , Phone
                    , Fax
                    , Contact
                    , Memo
                    , ContactTypeID
                    , Prefix
                    , Email
                    , DirectAddress
                    );
            });
            return task.Result;
        }

        /// <summary>
        /// Same generic field-update shape as UpdateRefSourceField.
        /// </summary>
        public bool UpdateGuarantorField(int ID, string Field, object Value)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateGuarantorField(ID, Field, Value);
            });
            return task.Result;
        }

        /// <summary>
        /// Also takes a User string, forwarded with the ID. Most other deletes in this class take
        /// only an ID.
        /// </summary>
        public bool DeleteGuarantor(int ID, string User)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteGuarantor(ID, User);
            });
            return task.Result;
        }
        #endregion
        #region Palps
        /// <summary>
        /// Palps come back as IdName items.
        /// </summary>
        public List<IdName> GetPalps()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetPalps();
            });
            return task.Result;
        }

        /// <summary>
        /// Inserted by name alone.
        /// </summary>
        public int InsertPalp(string Name)
        {
            var task = Task.Run(async () =>
            {
                return await svc.InsertPalp(Name);
            });
            return task.Result;
        }

        /// <summary>
        /// Changes only the name.
        /// </summary>
        public bool UpdatePalp(int ID, string Name)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdatePalp(ID, Name);
            });
            return task.Result;
        }

        /// <summary>
        /// Deletes by ID only.
        /// </summary>
        public bool DeletePalp(int ID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeletePalp(ID);
            });
            return task.Result;
        }

        #endregion
        #region Region Palps

        /// <summary>
        /// Returns every region/palp link in one call.
        /// </summary>
        public List<OrthoRegionPalp> GetOrthoRegionPalps()
        {
            var task = Task.Run(async () =>
            {
                return await svc.GetOrthoRegionPalps();
            });
            return task.Result;
        }

        /// <summary>
        /// Keyed by both OrthoRegionID and PalpID, with the Other flag and an ordinal.
        /// </summary>
        public bool UpdateOrthoRegionPalp(int OrthoRegionID, int PalpID, bool Other, int Ordinal)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateOrthoRegionPalp(OrthoRegionID, PalpID, Other, Ordinal);
            });
            return task.Result;
        }

        /// <summary>
        /// A link is removed by its two-part key rather than a single ID.
        /// </summary>
        public bool DeleteOrthoRegionPalp(int OrthoRegionID, int PalpID)
        {
            var task = Task.Run(async () =>
            {
                return await svc.DeleteOrthoRegionPalp(OrthoRegionID, PalpID);
            });
            return task.Result;
        }

        /// <summary>
        /// Sends the whole list in one call, so ordinals for many links change together.
        /// </summary>
        public bool UpdateOrthoRegionPalpOrdinals(List<OrthoRegionPalp> m)
        {
            var task = Task.Run(async () =>
            {
                return await svc.UpdateOrthoRegionPalpOrdinals(m);
            });
            return task.Result;
        }

        #endregion
        #region IDisposable

        /// <summary>
        /// Calls the virtual overload, then tells the GC not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Ignores the disposing flag and releases svc on every call. The null-conditional
            // makes this a no-op for instances built with the parameterless constructor.
            svc?.Dispose();
        }

        #endregion
    }
}
