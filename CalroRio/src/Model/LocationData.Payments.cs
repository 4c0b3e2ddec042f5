/*
 * Keeps in-memory lists of case types, financial categories, payment methods and payment reasons
 * that mirror settings held through SettingsBp. Each write opens a SettingsBp inside a using
 * block, and when that call returns it applies the same change to the matching cached object by
 * ID. Field updates find the property through reflection, matching its name without regard to
 * case. Lookups go through the Get...List methods, which fill a cache that is still null before
 * filtering. They return null, "" or 0 when nothing matches. Payment method queries filter by
 * source and type, and PmtSource.Unused and PmtType.Unknown act as wildcards.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace CalroRio.Model
{
    public partial class LocationData : IDisposable, ILocationData
    {
        #region Case Types
        /// <summary>
        /// Returns the first cached case type with this ID, or null when none matches.
        /// </summary>
        public CaseType GetCaseType(int ID)
        {
            var list = GetCaseTypes(false).Where(x => x.ID == ID);
            if (list.Any()) { return list.First(); }

            return null;
        }
        public string GetCaseTypeCode(int ID)
        {
            var list = GetCaseTypes(false).Where(x => x.ID == ID);
            if (list.Any()) { return list.First().Code; }

            return "";
        }
        /// <summary>
        /// The code comparison is case-sensitive, unlike GetPmtMethodID, so "cc" does not find
        /// "CC"; 0 means no match.
        /// </summary>
        public int GetCaseTypeID(string Code)
        {
            var list = GetCaseTypes(true).Where(x => x.Code == Code);
            if (list.Any()) { return list.First().ID; }

            return 0;
        }
        /// <summary>
        /// If the database insert throws, the error is shown through DisplayEx and 0 is returned
        /// without touching the cache. On success the new ID is written into r, and that same
        /// object is appended to the cache.
        /// </summary>
        public int InsertCaseType(string User, CaseType r)
        {
            try
            {
                using (var stgBp = new SettingsBp(ConnectionString))
                {
                    r.ID = stgBp.InsertCaseType(User, r.CaseGroupID, r.Code, r.Description, r.FinCatID);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("LocationData.InsertCaseType");
                return 0;
            }

            if (CaseTypeList == null) { LoadCaseTypes(); }
            CaseTypeList.Add(r);
            return r.ID;
        }
        /// <summary>
        /// Returning from the catch leaves the cache untouched when the database update fails.
        /// Otherwise the case type with this ID gets the property whose name equals Field ignoring
        /// case; for example, Field "code" sets Code. If no property matches, only the database
        /// changes.
        /// </summary>
        public void UpdateCaseTypeField(int ID, string Field, object Value)
        {
            try
            {
                using (var stgBp = new SettingsBp(ConnectionString))
                {
                    stgBp.UpdateCaseTypeField(ID, Field, Value);
                }
            }
            catch (Exception ex)
            { ex.DisplayEx("LocationData.UpdateCaseTypeField." + Field); return; }

            foreach (CaseType a in CaseTypeList)
            {
                if (a.ID == ID)
                {
                    foreach (PropertyInfo pi in a.GetType().GetProperties())
                    {
                        if (pi.Name.ToLower() == Field.ToLower())
                        {
                            a.SetPropertyValue(pi, Value);
                            return;
                        }
                    }

                    return;
                }
            }
        }
        /// <summary>
        /// After the write, each cached case type's IsDefault becomes true only when its ID equals
        /// this ID, so any previous default is cleared.
        /// </summary>
        public void UpdateCaseTypeDefault(int ID)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.UpdateCaseTypeDefault(ID);
            }
            foreach (CaseType ct in CaseTypeList)
            {
                ct.IsDefault = ct.ID == ID;
            }
        }
        public void DeleteCaseType(int ID)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.DeleteCaseType(ID);
            }
            
            // Returning right after Remove matters: continuing a foreach over a list that has just
            // changed throws InvalidOperationException.
            foreach (CaseType a in CaseTypeList)
            {
                if (a.ID == ID)
                { CaseTypeList.Remove(a); return; }
            }
        }
        #endregion

        #region Financial Categories
        /// <summary>
        /// Replaces the whole cached list with a fresh read.
        /// </summary>
        private void LoadFinCats()
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                FinCatList = stgBp.GetFinCatList();
            }
        }
        /// <summary>
        /// With ActiveOnly false the cached list itself is returned, so changes a caller makes to
        /// it reach the cache. With true, a new filtered list is built.
        /// </summary>
        public List<FinCat> GetFinCats(bool ActiveOnly = true)
        {
            if (FinCatList == null) { LoadFinCats(); }
            if (!ActiveOnly) { return FinCatList; }
            return FinCatList.Where(x => x.Active).ToList();
        }
        /// <summary>
        /// Puts the category with ID Include first, even when it is inactive, then every active
        /// category with another ID in cache order. With Include 7 (inactive) and active IDs 3 and
        /// 5, the result is 7, 3, 5. With no match, only the active categories are returned.
        /// </summary>
        public List<FinCat> GetFinCats(int Include)
        {
            List<FinCat> TheList = new List<FinCat>();
            var list = GetFinCats(false).Where(x => x.ID == Include);
            if (list.Any()) { TheList.Add(list.First()); }
            TheList.AddRange(GetFinCats().Where(x => x.ID != Include));

            return TheList;
        }
        public FinCat GetFinCat(int ID)
        {
            var list = GetFinCats(false).Where(x => x.ID == ID);
            if (list.Any()) { return list.First(); }

            return null;
        }
        /// <summary>
        /// Searches active categories only, unlike GetFinCat, so the code of an inactive category
        /// yields 0.
        /// </summary>
        public int GetFinCatID(string Code)
        {
            var list = GetFinCats().Where(x => x.Code == Code);
            if (list.Any()) { return list.First().ID; }

            return 0;
        }
        /// <summary>
        /// Searches active categories only, so an inactive ID yields "".
        /// </summary>
        public string GetFinCatCode(int ID)
        {
            var list = GetFinCats().Where(x => x.ID == ID);
            if (list.Any()) { return list.First().Code; }

            return "";
        }
        /// <summary>
        /// The database delete runs only for positive IDs, but the cached entry is removed for any
        /// ID. An unsaved entry with ID 0 therefore drops only locally.
        /// </summary>
        public void DeleteFinCat(int ID)
        {
            if (ID > 0)
            {
                using (var stgBp = new SettingsBp(ConnectionString))
                {
                    stgBp.DeleteFinCat(ID);
                }
            }

            foreach (FinCat a in FinCatList)
            {
                if (a.ID == ID)
                { FinCatList.Remove(a); return; }
            }
        }
        /// <summary>
        /// After the database reassignment, every financial category on each loaded patient that
        /// refers to ID is pointed at the cached FinCat for NewID. When no patient list is loaded,
        /// only the database changes.
        /// </summary>
        public void ReplaceFinCat(int ID, int NewID)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.ReplaceFinCat(ID, NewID);
            }
            if (MyPatientList == null) { return; }
            foreach (var pat in MyPatientList)
            {
                foreach (var pfc in pat.GetFinCats(false))
                {
                    if (pfc.FinCatID == ID)
                    {
                        pfc.UpdateFinCat(GetFinCat(NewID));
                    }
                }
            }
        }
        /// <summary>
        /// The new ID from the database is stored in fc. A cache that was never loaded is left
        /// unloaded, and the next GetFinCats call loads it.
        /// </summary>
        public int InsertFinCat(FinCat fc)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                fc.ID = stgBp.InsertFinCat(fc.Code, fc.Description, fc.Active, fc.Locked,
                    fc.RewardsProgramID, fc.FacilityID, fc.FeeSchedID, fc.BillTypeID, 
                    fc.EmployRelated, fc.SigSourceID, fc.AccTypeID, fc.LegalRep, fc.HoldDays);
            }
            if (FinCatList == null) { return fc.ID; }
            FinCatList.Add(fc);
            return fc.ID;
        }
        /// <summary>
        /// There is no try/catch, so a database exception propagates and the cache is not changed.
        /// A null cache is skipped, and the property match works as in UpdateCaseTypeField.
        /// </summary>
        public void UpdateFinCatField(int ID, string Field, object Value)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.UpdateFinCatField(ID, Field, Value);
            }

            if (FinCatList == null) { return; }
            foreach (FinCat fc in FinCatList)
            {
                if (fc.ID == ID)
                {
                    foreach (PropertyInfo pi in fc.GetType().GetProperties())
                    {
                        if (pi.Name.ToLower() == Field.ToLower())
                        {
                            fc.SetPropertyValue(pi, Value);
                            return;
                        }
                    }

                    return;
                }
            }
        }
        #endregion

        #region Payment Methods
        /// <summary>
        /// Replaces the cached payment methods; filtering by Active happens later, in memory.
        /// </summary>
        public void LoadPmtMethodList()
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                PmtMethodList = stgBp.GetPmtMethodList(false);
            }
        }
        public PmtMethod GetPmtMethod(int ID)
        {
            var list = this.GetPmtMethodList(false).Where(x => x.ID == ID);
            if (list.Any()) { return list.First(); }

            return null;
        }

        /// <summary>
        /// With ActiveOnly false the cached list itself is returned, not a copy.
        /// </summary>
        public List<PmtMethod> GetPmtMethodList(bool ActiveOnly)
        {
            if (PmtMethodList == null) { LoadPmtMethodList(); }
            if (!ActiveOnly) { return PmtMethodList; }
            return PmtMethodList.Where(x => x.Active).ToList();
        }
        /// <summary>
        /// Only active methods are considered. A non-wildcard source or type must equal the row's
        /// SourceID or TypeID as an int. For example, (Patient, Unknown) returns every active
        /// patient-source method of any type.
        /// </summary>
        public List<PmtMethod> GetPmtMethodList(PmtSource source, PmtType type)
        {
            List<PmtMethod> TheList = new List<PmtMethod>();
            foreach (PmtMethod row in GetPmtMethodList(true))
            {
                if (source != PmtSource.Unused
                    && row.SourceID != (int)source) { continue; }
                if (type != PmtType.Unknown
                    && row.TypeID != (int)type) { continue; }
                TheList.Add(row);
            }

            return TheList;
        } // LocationData.GetPmtMethodList
        /// <summary>
        /// A row is kept only if its source is in source_list and its type is in type_list. The
        /// explicit Active test drops inactive rows even when ActiveOnly is false. With
        /// IncludeNone, a placeholder with ID 0 and code "NONE" comes first.
        /// </summary>
        public List<PmtMethod> GetPmtMethodList(List<PmtSource> source_list, List<PmtType> type_list, bool ActiveOnly = true, bool IncludeNone = false)
        {
            List<PmtMethod> TheList = new List<PmtMethod>();
            if (IncludeNone) { TheList.Add(new PmtMethod(0, "NONE")); }
            foreach (PmtMethod row in GetPmtMethodList(ActiveOnly))
            {
                if (!row.Active
                    || !source_list.Contains((PmtSource)row.SourceID)
                    || !type_list.Contains((PmtType)row.TypeID)) { continue; }
                
                TheList.Add(row);
            }

            return TheList;
        } // LocationData.GetPmtMethodList
        /// <summary>
        /// When both arguments are wildcards, the plain list is returned directly, so IncludeNone
        /// has no effect and ActiveOnly false keeps inactive rows. Otherwise a wildcard expands to
        /// the four listed values, and rows whose SourceID or TypeID is outside them are dropped.
        /// </summary>
        public List<PmtMethod> GetPmtMethodList(PmtSource source, PmtType type, bool ActiveOnly, bool IncludeNone)
        {
            if (source == PmtSource.Unused && type == PmtType.Unknown) { return GetPmtMethodList(ActiveOnly); }
            List<PmtSource> source_list;
            if (source == PmtSource.Unused)
            {
                source_list = new List<PmtSource>() { PmtSource.Primary, PmtSource.Secondary, PmtSource.Patient, PmtSource.Other };
            }
            else { source_list = new List<PmtSource>() { source }; }
            List<PmtType> type_list;
            if (type == PmtType.Unknown)
            {
                type_list = new List<PmtType>() { PmtType.Payment, PmtType.Adjustment, PmtType.Refund, PmtType.WriteOff };
            }
            else { type_list = new List<PmtType>() { type }; }

            return GetPmtMethodList(source_list, type_list, ActiveOnly, IncludeNone);
        }
        public List<PmtMethod> GetPmtMethodList(List<PmtSource> source_list, PmtType type, bool ActiveOnly = true, bool IncludeNone = false)
        {
            List<PmtType> type_list = new List<PmtType>() { type };

            return GetPmtMethodList(source_list, type_list, ActiveOnly, IncludeNone);
        }
        /// <summary>
        /// Builds a DataTable from the active methods matching source and type.
        /// </summary>
        public DataTable GetPmtMethodDt(PmtSource source, PmtType type)
        {
            return this.GetPmtMethodList(source, type).ObjListToDt("", true);
        }
        public string GetPmtMethodCode(int ID)
        {
            var list = GetPmtMethodList(false).Where(x => x.ID == ID);
            if (list.Any())
                return list.First().Code;

            return "";
        }
        /// <summary>
        /// Matches the code ignoring case and includes inactive methods; 0 means no match.
        /// </summary>
        public int GetPmtMethodID(string Code)
        {
            var list = GetPmtMethodList(false).Where(x => x.Code.ToLower() == Code.ToLower());
            if (list.Any()) { return list.First().ID; }

            return 0;
        }
        /// <summary>
        /// Describes the method's payment type through Constants, not the method itself; an unknown
        /// ID gives "".
        /// </summary>
        public string GetPmtMethodObjName(int ID)
        {
            PmtMethod pm = GetPmtMethod(ID);
            if (pm == null) { return ""; }
            return Constants.GetPmtTypeDescription(pm.TypeID);
        }
        /// <summary>
        /// Three passes over active patient-source payment methods in cache order, from most to
        /// least specific: swipe with code exactly "CC", then swipe with a code ending in "CC",
        /// then any swipe. Given "VCC" (swipe), "CC" (no swipe) and "CASH" (swipe), the first pass
        /// finds nothing and the second returns VCC.
        /// </summary>
        public int PatCcMethodId
        {
            get
            {
                // Look for first in list with <Patient Credit Card> and active and swipe for Patient Payment only
                var PmtList = this.GetPmtMethodList(PmtSource.Patient, PmtType.Payment)
                    .Where(x => x.Swipe && x.Code == "CC");
                if (PmtList.Any()) { return PmtList.First().ID; }

                PmtList = this.GetPmtMethodList(PmtSource.Patient, PmtType.Payment)
                    .Where(x => x.Swipe && x.Code.EndsWith("CC"));
                if (PmtList.Any()) { return PmtList.First().ID; }

                PmtList = this.GetPmtMethodList(PmtSource.Patient, PmtType.Payment).Where(x => x.Swipe);
                if (PmtList.Any()) { return PmtList.First().ID; }

                return 0;
            } // PatCcMethodId.get
        } // PatCcMethodId

        /// <summary>
        /// OrderBy is stable, so methods with equal PosOrdinal keep their cache order.
        /// </summary>
        public List<PmtMethod> GetPmtMethodListForPos()
        {
            return GetPmtMethodList(PmtSource.Patient, PmtType.Payment).OrderBy(x => x.PosOrdinal).ToList();
        }
        /// <summary>
        /// Uses the same three-pass preference as PatCcMethodId, but walks the methods in
        /// PosOrdinal order. The result can therefore differ when the POS order differs from the
        /// cache order.
        /// </summary>
        public int GetPatCcMethodId()
        {
            var list = GetPmtMethodListForPos().OrderBy(x => x.PosOrdinal).ToList();
            foreach (var pm in list)
            {
                if (pm.Active && pm.Swipe && pm.Code == "CC")
                { return pm.ID; }
            }
            foreach (var pm in list)
            {
                if (pm.Active && pm.Swipe && pm.Code.EndsWith("CC"))
                { return pm.ID; }
            }
            foreach (var pm in list)
            {
                if (pm.Active && pm.Swipe)
                { return pm.ID; }
            }

            return 0;
        }
        /// <summary>
        /// Appends r only when the cache already exists; otherwise it loads the cache from the
        /// database.
        /// </summary>
        public int InsertPmtMethod(PmtMethod r)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                r.ID = stgBp.InsertPmtMethod(r.Code, r.Description, r.SourceID, r.TypeID, r.Locked, r.Swipe);
            }
            if (PmtMethodList == null) { LoadPmtMethodList(); }
            else { PmtMethodList.Add(r); }

            return r.ID;
        }
        /// <summary>
        /// There is no null check on PmtMethodList, and a database exception propagates before the
        /// cache is changed.
        /// </summary>
        public void UpdatePmtMethodField(int ID, string Field, object Value)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.UpdatePmtMethodField(ID, Field, Value);
            }

            foreach (PmtMethod fc in PmtMethodList)
            {
                if (fc.ID == ID)
                {
                    foreach (PropertyInfo pi in fc.GetType().GetProperties())
                    {
                        if (pi.Name.ToLower() == Field.ToLower())
                        {
                            fc.SetPropertyValue(pi, Value);
                            return;
                        }
                    }

                    return;
                }
            }
        }
        /// <summary>
        /// Each IdAndInt pairs a method ID with its new PosOrdinal. The cache is updated after the
        /// database, and IDs missing from the cache are skipped.
        /// </summary>
        public void UpdatePosOrdinals(List<IdAndInt> list)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.UpdatePmtMethodPosOrdinals(list);
            }
            foreach (var row in list)
            {
                var res = PmtMethodList.Where(x => x.ID == row.ID);
                if (res.Any()) { res.First().PosOrdinal = row.Value; }
            }
        }

        /// <summary>
        /// Returns right after Remove, because the foreach cannot continue over a changed list.
        /// </summary>
        public void DeletePmtMethod(int ID)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.DeletePmtMethod(ID);
            }

            foreach (var r in PmtMethodList)
            {
                if (r.ID == ID)
                { PmtMethodList.Remove(r); return; }
            }
        }
        /// <summary>
        /// The count comes straight from the database, not the cache. It is read before the using
        /// block disposes the connection object.
        /// </summary>
        public int PmtMethodInUse(int ID)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                return stgBp.PmtMethodInUse(ID);
            }                
        }
        #endregion

        #region Payment Reason
        /// <summary>
        /// Loads once and then returns the cached list itself on every call.
        /// </summary>
        public List<IdAndDescription> GetPmtReasonTypes()
        {
            if (PmtReasonTypes == null)
            {
                using (var stgBp = new SettingsBp(ConnectionString))
                {
                    PmtReasonTypes = stgBp.GetPmtReasonTypes();
                }
            }
            return PmtReasonTypes;
        }
        /// <summary>
        /// Exact, case-sensitive match on the description.
        /// </summary>
        public int GetPmtReasonTypeID(string description)
        {
            var list = GetPmtReasonTypes().Where(x => x.Description == description);
            if (list.Any()) { return list.First().ID; }

            return 0;
        }
        public string GetPmtReasonType(int id)
        {
            var ls = GetPmtReasonTypes().Where(x => x.ID == id);
            if (ls.Any()) { return ls.First().Description; }

            return "";
        }
        /// <summary>
        /// Maps a type and source to a fixed reason-type description and looks it up. For example,
        /// Adjustment with Secondary looks up "Insurance Adj.". Payment, the Other source, and a
        /// description not in the list all give 0.
        /// </summary>
        public int GetPmtReasonTypeID(PmtType type, PmtSource source)
        {
            if (type == PmtType.WriteOff && source == PmtSource.Patient) { return GetPmtReasonTypeID("Patient Write-Off"); }
            if (type == PmtType.WriteOff && (source == PmtSource.Primary || source == PmtSource.Secondary))
            { return GetPmtReasonTypeID("Ins. Write-Off"); }
            if (type == PmtType.Adjustment && source == PmtSource.Patient) { return GetPmtReasonTypeID("Patient Adj."); }
            if (type == PmtType.Adjustment && (source == PmtSource.Primary || source == PmtSource.Secondary))
            { return GetPmtReasonTypeID("Insurance Adj."); }
            if (type == PmtType.Refund && source == PmtSource.Patient) { return GetPmtReasonTypeID("Patient Refund"); }
            if (type == PmtType.Refund && (source == PmtSource.Primary || source == PmtSource.Secondary))
            { return GetPmtReasonTypeID("Insurance Refund"); }

            return 0;
        }
        public void LoadPmtReasons()
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                PmtReasons = stgBp.GetPmtReasons();
            }
        }
        public List<PmtReason> GetPmtReasons()
        {
            if (PmtReasons == null) { LoadPmtReasons(); }
            return PmtReasons;
        }
        public string GetPmtReason(int ID)
        {
            var list = GetPmtReasons().Where(x => x.ID == ID);
            if (list.Any()) { return list.First().Description; }

            return "";
        }
        /// <summary>
        /// The reason-type ID is recomputed for each cached reason inside the predicate. When it is
        /// 0, reasons whose type ID is 0 are returned.
        /// </summary>
        public List<PmtReason> GetPmtReasons(PmtType type, PmtSource source)
        {
            return GetPmtReasons().Where(x => x.PmtReasonTypeID == GetPmtReasonTypeID(type, source)).ToList();
        }
        /// <summary>
        /// A case-insensitive substring match; for example, "late" matches "Late fee". The first
        /// match in cache order wins.
        /// </summary>
        public int GetPmtReasonID(PmtType type, PmtSource source, string description)
        {
            var list = GetPmtReasons(type, source).Where(x => x.Description.ToLower().Contains(description.ToLower()));
            if (list.Any()) { return list.First().ID; }

            return 0;
        }
        /// <summary>
        /// Trims only the input description, then compares it with the cached description ignoring
        /// case, within the given type.
        /// </summary>
        public PmtReason CheckPmtReason(string description, int typeId)
        {
            var list = GetPmtReasons().Where(x => x.Description.ToLower() == description.Trim().ToLower() && x.PmtReasonTypeID == typeId);
            if (list.Any()) { return list.First(); }

            return null;
        }
        /// <summary>
        /// The description is trimmed before storing, so CheckPmtReason can find it again with
        /// trimmed input. The cache is loaded if absent, otherwise appended to.
        /// </summary>
        public int InsertPmtReason(string description, int typeId)
        {
            PmtReason pr = new PmtReason(description.Trim(), typeId);

            using (var stgBp = new SettingsBp(ConnectionString))
            {
                pr.ID = stgBp.InsertPmtReason(pr);
            }
            if (PmtReasons == null) { LoadPmtReasons(); }
            else { PmtReasons.Add(pr); }

            return pr.ID;
        }
        /// <summary>
        /// A pr taken from the cache and edited in place matches itself here, so nothing is written
        /// for it.
        /// </summary>
        public void UpdatePmtReason(PmtReason pr)
        {
            // Nothing is written when the cached description and type are unchanged.
            if (GetPmtReasons().Where(x => x.ID == pr.ID && x.Description == pr.Description && x.PmtReasonTypeID == pr.PmtReasonTypeID).Any()) { return; }
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                stgBp.UpdatePmtReason(pr);
            }
            // Copies the new description and type onto the cached reason with the same ID.
            foreach (PmtReason r in PmtReasons)
            {
                if (r.ID == pr.ID)
                {
                    r.Description = pr.Description;
                    r.PmtReasonTypeID = pr.PmtReasonTypeID;
                    return;
                }
            }
        }
        /// <summary>
        /// Queries the database directly, without using or changing the cache.
        /// </summary>
        public int CheckPmtReason(int ID)
        {
            using (var stgBp = new SettingsBp(ConnectionString))
            {
                return stgBp.CheckPmtReason(ID);
            }
        }
        #endregion
    }
}
