/*
 * Thin data-access wrappers for a visit's charges, fee schedules and exam findings (subluxations,
 * observations, muscle tests, orthopedic tests, palpations). Nearly every method opens a
 * short-lived business object (VisitBp, InventoryBp, EhrBp, ExamBp, OrthoBp or SettingsBp) built
 * from DbConnStr, makes one call or a short sequence of calls, and disposes it when the method
 * ends. Three lookup lists, ObsList, OrthoRegionList and PalpList, are held on the instance and
 * loaded on first use. The observation and palpation insert, update and delete methods also patch
 * those cached lists so later reads match the database without a reload. GetVisitSublux does more
 * than read: it merges "Lt SI" and "Rt SI" rows into one "Sacroiliac" row and saves the result.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using ZendeTor;

namespace NorroTra.Modules.EhrData
{
    public partial class EhrDataAccess : IDisposable, IEhrDataAccess
    {
        public void DeleteCountdown(int ID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteCountdown(ID);
        }

        public List<IdAndDesc> GetProductCategoryList()
        {
            using var oBp = new InventoryBp(DbConnStr);
            return oBp.GetProductCategoryList();
        }

        /// <summary>
        /// Sorts the returned items by Description before handing them back. The other arguments
        /// are passed through unchanged.
        /// </summary>
        public List<Item> GetProductItemList(int CategoryID)
        {
            using var oBp = new InventoryBp(DbConnStr);
            return oBp.GetItems(1, CategoryID).OrderBy(x => x.Description).ToList();
        }

        /// <summary>
        /// Answered from the inventory data held on TheUser, not from a new database call.
        /// </summary>
        public bool IsProduct(string Code) { return TheUser.InventoryData.IsProduct(Code); }
        /// <summary>
        /// When InventoryBp throws, the error is logged and null is returned, so callers must
        /// handle null as well as an empty list.
        /// </summary>
        public List<FeeSchedItem> GetFeeSchedItemList(int FeeSchedID)
        {
            try
            {
                using var oBp = new InventoryBp(DbConnStr);
                return oBp.GetFeeSchedItems(FeeSchedID);
            }
            catch (Exception oEx) { Methods.LogError("GetFeeSchedItemList", oEx); }

            return null;
        }

        /// <summary>
        /// Same as the overload above, but filters by code. A failure is logged and returns null.
        /// </summary>
        public List<FeeSchedItem> GetFeeSchedItemList(string Code)
        {
            try
            {
                using var oBp = new InventoryBp(DbConnStr);
                return oBp.GetFeeSchedItemsByCode(Code);
            }
            catch (Exception oEx) { Methods.LogError("GetFeeSchedItemList", oEx); }

            return null;
        }

        public List<FeeSched> GetFeeSchedList()
        {
            using var oBp = new InventoryBp(DbConnStr);
            return oBp.GetFeeScheds();
        }

        /// <summary>
        /// True when the "AutoFilterFeeSched" system parameter is set according to CheckSysParm.
        /// </summary>
        public bool GetAutoFilterFeeSched()
        {
            return CheckSysParm("AutoFilterFeeSched");
        }

        public void UpdateVisitChargeDiags(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitChargeDiags(VisitID);
        }

        /// <summary>
        /// The only wrapper here that builds VisitBp without DbConnStr. It passes both lists
        /// straight through and returns whatever list VisitBp produces.
        /// </summary>
        public List<VisitCharge> ApplyDiagListToChargeList(List<VisitCharge> ChargeList, List<VisitDiag> DiagList)
        {
            using var oBp = new VisitBp();
            return oBp.ApplyDiagListToChargeList(ChargeList, DiagList);
        }

        public void ChargeGroupIncomplete(int ID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ChargeGroupIncomplete(ID);
        }

        /// <summary>
        /// Username is passed along with the ID, so the deletion is tied to the current user.
        /// </summary>
        public void DeleteChargeGroup(int ID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteChargeGroup(ID, Username);
        }

        public void DeleteCharge(int ID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteCharge(ID);
        }

        public void UpdateChargeGroupTreatProvID(int ID, int TreatProvID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateChargeGroupTreatProvID(ID, TreatProvID);
        }

        public void UpdateChargeUnitsAndModifiers(int ID, int Units, string Mod1, string Mod2, string Mod3, string Mod4)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateChargeUnitsAndModifiers(ID, Units, Mod1, Mod2, Mod3, Mod4);
        }

        /// <summary>
        /// Finds the single charge group for this case and visit date. If there is none, nothing is
        /// deleted. Otherwise every charge in that group whose CptCode is among the given codes is
        /// deleted, one call per charge. Matching is exact and case-sensitive, and an empty code
        /// list deletes nothing.
        /// </summary>
        public void DeleteVisitCharge(int PatientCaseID, DateTime VisitDate, params string[] CptCode)
        {
            using var oBp = new VisitBp(DbConnStr);
            var oGrp = oBp.GetChargeGroup(PatientCaseID, VisitDate);
            if (oGrp != null)
            {
                var oList = oBp.GetChargeList(oGrp.ID);
                foreach (var oChg in oList)
                {
                    if (CptCode.Contains(oChg.CptCode))
                        oBp.DeleteCharge(oChg.ID);
                }
            }
        }

        /// <summary>
        /// List overload of the params version above, with identical matching and deletion rules.
        /// </summary>
        public void DeleteVisitCharge(int PatientCaseID, DateTime VisitDate, List<string> CptCode)
        {
            using var oBp = new VisitBp(DbConnStr);
            var oGrp = oBp.GetChargeGroup(PatientCaseID, VisitDate);
            if (oGrp != null)
            {
                var oList = oBp.GetChargeList(oGrp.ID);
                foreach (var oChg in oList)
                {
                    if (CptCode.Contains(oChg.CptCode))
                        oBp.DeleteCharge(oChg.ID);
                }
            }
        }

        public void UpdateVisitChargeUnits(int ID, int Units)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateChargeUnits(ID, Units);
        }

        /// <summary>
        /// Returns 0 when no charge group exists for the case and date, because the charge cannot
        /// be attached anywhere. Otherwise it returns the value from VisitBp.InsertVisitCharge.
        /// </summary>
        public int InsertVisitCharge(int PatientCaseID, DateTime VisitDate, VisitCharge chg)
        {
            var ret = 0;

            using var oBp = new VisitBp(DbConnStr);
            var oGrp = oBp.GetChargeGroup(PatientCaseID, VisitDate);
            if (oGrp != null)
                ret = oBp.InsertVisitCharge(oGrp.ID, chg);

            return ret;
        }

        public List<ExamHsms> GetVisitHsmsList(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.GetVisitHsmsList(VisitID);
        }

        public void UpdateVisitHsms(int VisitID, ExamHsms Obs)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitHsms(VisitID, Obs);
        }

        /// <summary>
        /// Saves the whole list in one VisitBp call rather than one call per item.
        /// </summary>
        public void UpdateVisitHsms(int VisitID, List<ExamHsms> ObsList)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitHsmsList(VisitID, ObsList);
        }

        public void UpdateVisitHsmsNotes(int VisitID, string Test, string Observation, string Notes)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitHsmsNotes(VisitID, Test, Observation, Notes);
        }

        public void ClearVisitHsms(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ClearVisitHsms(VisitID);
        }

        public List<IdAndDesc> GetVertebraeList()
        {
            return Constants.GetVertebraeList();
        }

        public List<ExamVertebrae> GetVisitVertebraeList(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.GetVisitVertebrae(VisitID);
        }

        /// <summary>
        /// Case-insensitive match against the vertebrae names from Constants. Returns the first
        /// match's ID, or 0 when nothing matches. name must not be null.
        /// </summary>
        public int GetVertebraeID(string name)
        {
            var vlist = GetVertebraeList().Where(x => x.Description.ToLower() == name.ToLower());
            if (vlist.Any())
                return vlist.First().ID;
            else
                return 0;
        }

        /// <summary>
        /// Exact, case-sensitive match on two names only. For example, "C0" gives "Occiput", while
        /// "c0" or any other input gives "".
        /// </summary>
        public string GetVertebralSynonym(string vert)
        {
            if (vert == "C0")
                return "Occiput";
            if (vert == "Sacral base")
                return "Sacrum";
            return "";
        }

        /// <summary>
        /// Reads the visit's subluxation rows and merges any "lt si" and "rt si" rows, matched
        /// case-insensitively, into one row named "Sacroiliac". If the merge happens, the stored SI
        /// rows are replaced and the list is read again.
        /// </summary>
        public List<ExamSublux> GetVisitSublux(int VisitID)
        {
            List<ExamSublux> ret;
            ExamSublux lt = null;
            ExamSublux rt = null;

            // This first VisitBp is disposed right after the read. A new one is opened below only
            // if a merge has to be saved.
            using (var oBp = new VisitBp(DbConnStr))
                ret = oBp.GetVisitSubluxList(VisitID);

            // If several rows share an SI name, the last one in the list wins.
            foreach (var x in ret)
            {
                if (x.Name.ToLower() == "lt si")
                    lt = x;
                if (x.Name.ToLower() == "rt si")
                    rt = x;
            }

            var combo = new ExamSublux();
            // Left-side values are taken first. An "x" (any case) in either SF field becomes
            // "Moderate". For example, lt SfLeft "X" gives combo SfLeft "Moderate".
            if (lt != null)
            {
                combo.Name = "Sacroiliac";
                if (lt.SfLeft.ToLower() == "x")
                    combo.SfLeft = "Moderate";
                else
                    combo.SfLeft = lt.SfLeft;
                if (lt.SfRight.ToLower() == "x")
                    combo.SfRight = "Moderate";
                else
                    combo.SfRight = lt.SfRight;
                combo.PtLeft = lt.PtLeft;
                combo.PtSpin = lt.PtSpin;
                combo.PtRight = lt.PtRight;
                combo.MsLeft = lt.MsLeft;
                combo.MsRight = lt.MsRight;
            }
            // Right-side values only fill fields the left row left empty, and no "x" translation
            // is applied to them. For example, lt PtSpin "" with rt PtSpin "L" gives "L", and lt
            // SfLeft "X" with rt SfLeft "Mild" still gives "Moderate".
            if (rt != null)
            {
                combo.Name = "Sacroiliac";
                if (combo.SfLeft.Length == 0)
                    combo.SfLeft = rt.SfLeft;
                if (combo.SfRight.Length == 0)
                    combo.SfRight = rt.SfRight;
                if (combo.PtLeft.Length == 0)
                    combo.PtLeft = rt.PtLeft;
                if (combo.PtSpin.Length == 0)
                    combo.PtSpin = rt.PtSpin;
                if (combo.PtRight.Length == 0)
                    combo.PtRight = rt.PtRight;
                if (combo.MsLeft.Length == 0)
                    combo.MsLeft = rt.MsLeft;
                if (combo.MsRight.Length == 0)
                    combo.MsRight = rt.MsRight;
            }

            // The name is set only when at least one SI row was found, so a visit without SI rows
            // returns the first read unchanged. Both SI rows are deleted before the combined row
            // is written, then the list is re-read so the caller gets the merged row.
            if (combo.Name.Length > 0)
            {
                using var oBp = new VisitBp(DbConnStr);
                oBp.DeleteVisitSublux(VisitID, "Lt SI");
                oBp.DeleteVisitSublux(VisitID, "Rt SI");
                oBp.UpdateVisitSublux(VisitID, combo);
                ret = oBp.GetVisitSubluxList(VisitID);
            }

            return ret;
        }

        public void UpdateVisitSublux(int VisitID, ExamSublux value)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitSublux(VisitID, value);
        }

        public void ClearVisitSublux(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ClearVisitSublux(VisitID);
        }

        public List<ExamObs> GetVisitObs(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.GetVisitObsList(VisitID);
        }

        /// <summary>
        /// Replaces the cached observation list with a fresh copy from EhrBp. Other methods call
        /// this lazily when ObsList is null.
        /// </summary>
        public void LoadObsList()
        {
            using (var oBp = new EhrBp(DbConnStr))
                ObsList = oBp.GetObsList();
        }

        /// <summary>
        /// OrthoRegionID 0 means the default set of regions 0, 1, 4 and 5. Any other value selects
        /// just that region. DisplayOnly keeps only rows whose Display is true, and results are
        /// always ordered by Ordinal. The returned list is new, but its Obs objects are the cached
        /// ones, so editing them changes the cache.
        /// </summary>
        public List<Obs> GetObsList(int OrthoRegionID = 0, bool DisplayOnly = true)
        {
            if (ObsList == null)
                LoadObsList();

            if (OrthoRegionID == 0)
            {
                var regions = new[] { 0, 1, 4, 5 };
                if (DisplayOnly)
                    return ObsList.Where(x => regions.Contains(x.RegionID) & x.Display == true).OrderBy(y => y.Ordinal).ToList();
                else
                    return ObsList.Where(x => regions.Contains(x.RegionID)).OrderBy(y => y.Ordinal).ToList();
            }
            else
            {
                if (DisplayOnly)
                    return ObsList.Where(x => x.RegionID == OrthoRegionID & x.Display == true).OrderBy(y => y.Ordinal).ToList();
                else
                    return ObsList.Where(x => x.RegionID == OrthoRegionID).OrderBy(y => y.Ordinal).ToList();
            }
        }

        /// <summary>
        /// The local ObsList hides the cached field. The extra filter repeats what GetObsList()
        /// already applies. Each entry's ID is the observation's Ordinal, not its database ID.
        /// </summary>
        public List<IdAndDesc> GetSubluxObsList()
        {
            var regions = new[] { 0, 1, 4, 5 };
            var ObsList = GetObsList().Where(x => regions.Contains(x.RegionID) && x.Display == true).OrderBy(y => y.Ordinal).ToList();

            var ret = new List<IdAndDesc>();
            foreach (var x in ObsList)
                ret.Add(new IdAndDesc(x.Ordinal, x.Name));
            return ret;
        }

        /// <summary>
        /// Removes the cached entry before deleting the row. The break is required, because
        /// removing from a list while a foreach continues over it throws on the next iteration. If
        /// the cache is not loaded, only the database row is deleted.
        /// </summary>
        public void DeleteObs(int ID)
        {
            if (ObsList != null)
            {
                foreach (var x in ObsList)
                {
                    if (x.ID == ID)
                    {
                        ObsList.Remove(x);
                        break;
                    }
                }
            }
            using var oBp = new EhrBp(DbConnStr);
            oBp.DeleteObs(ID);
        }

        /// <summary>
        /// Searches only displayed observations in the default regions, case-insensitively. Falls
        /// back to "area" when the name is not found there.
        /// </summary>
        public string GetObsModType(string Name)
        {
            foreach (var x in GetObsList())
            {
                if (x.Name.ToLower() == Name.ToLower()) return x.ModType;
            }
            return "area";
        }

        /// <summary>
        /// Loads every observation for the region, including hidden ones, and keeps only those with
        /// Display false. With OrthoRegionID 0 this covers regions 0, 1, 4 and 5.
        /// </summary>
        public List<Obs> GetObsListNotDisplayed(int OrthoRegionID)
        {
            var ret = new List<Obs>();

            foreach (var x in GetObsList(OrthoRegionID, false))
            {
                if (!x.Display)
                    ret.Add(x);
            }

            return ret;
        }

        /// <summary>
        /// Writes the new database ID back into r. The object is added to the cache only if the
        /// cache is already loaded, because a later load will read the new row anyway.
        /// </summary>
        public int InsertObs(int RegionID, Obs r)
        {
            using (var oBp = new EhrBp(DbConnStr))
                r.ID = oBp.InsertObs(RegionID, r.Name, r.Display, r.Ordinal, r.ModType);

            ObsList?.Add(r);

            return r.ID;
        }

        /// <summary>
        /// Builds the cache entry from the parameters only when the cache is loaded, for the same
        /// reason as the overload above. Returns the new ID either way.
        /// </summary>
        public int InsertObs(int RegionID, string Name, bool Display, int Ordinal, string ModType)
        {
            int ID;
            using (var oBp = new EhrBp(DbConnStr))
                ID = oBp.InsertObs(RegionID, Name, Display, Ordinal, ModType);

            if (ObsList != null)
            {
                var o = new Obs
                {
                    ID = ID,
                    RegionID = RegionID,
                    Name = Name,
                    Display = Display,
                    Ordinal = Ordinal,
                    ModType = ModType
                };
                ObsList.Add(o);
            }

            return ID;
        }

        /// <summary>
        /// The cached copy is matched by ID, and only its Name, Display and Ordinal are refreshed.
        /// </summary>
        public void UpdateObs(int ID, string Name, bool Display, int Ordinal, int RegionID)
        {
            using (var oBp = new EhrBp(DbConnStr))
                oBp.UpdateObs(ID, Name, Display, Ordinal, RegionID);

            if (ObsList != null)
            {
                foreach (var x in ObsList)
                {
                    if (x.ID == ID)
                    {
                        x.Name = Name;
                        x.Display = Display;
                        x.Ordinal = Ordinal;
                    }
                }
            }
        }

        public void DeleteVisitObs(int ID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteVisitObs(ID);
        }

        public void DeleteVisitObs(List<int> IDs)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteVisitObsList(IDs);
        }

        /// <summary>
        /// Returns the ID produced by VisitBp for the new observation row.
        /// </summary>
        public int InsertVisitObs(int VisitID, string Name, string Value, string Locations, string Notes, int RegionID,
            bool LeftRight)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.InsertVisitObs(VisitID, Name, Value, Locations, Notes, RegionID, LeftRight);
        }

        public void UpdateVisitObs(int ID, string Name, string Value, string Locations, string Notes)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitObs(ID, Name, Value, Locations, Notes);
        }

        public void UpdateVisitObsNotes(int ID, string Notes)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitObsNotes(ID, Notes);
        }

        public void ClearVisitObs(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ClearVisitObs(VisitID);
        }

        public void ClearVisitObs(int VisitID, int RegionID, bool LeftRight)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ClearVisitObsByRegion(VisitID, RegionID, LeftRight);
        }

        public List<MuscleTest> GetMuscleTestList(int RegionID)
        {
            using var oBp = new ExamBp(DbConnStr);
            return oBp.GetMuscleTestList(RegionID);
        }

        /// <summary>
        /// Same shape as InsertVisitObs, but goes through ExamBp and returns its new row ID.
        /// </summary>
        public int InsertVisitMuscleTest(int VisitID, string Name, string Value, string Parms, string Notes, int RegionID,
            bool LeftRight)
        {
            using var oBp = new ExamBp(DbConnStr);
            return oBp.InsertVisitMuscleTest(VisitID, Name, Value, Parms, Notes, RegionID, LeftRight);
        }

        public void UpdateVisitMuscleTest(int ID, string Name, string Value, string Parms, string Notes)
        {
            using var oBp = new ExamBp(DbConnStr);
            oBp.UpdateVisitMuscleTest(ID, Name, Value, Parms, Notes);
        }

        public void DeleteVisitMuscleTest(int ID)
        {
            using var oBp = new ExamBp(DbConnStr);
            oBp.DeleteVisitMuscleTest(ID);
        }

        public void ClearVisitMuscleTest(int VisitID, int RegionID, bool LeftRight)
        {
            using var oBp = new ExamBp(DbConnStr);
            oBp.ClearVisitMuscleTest(VisitID, RegionID, LeftRight);
        }

        public List<CodeAndDesc> GetVisitObservations(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.GetVisitObservationList(VisitID);
        }

        public void UpdateVisitObservation(int VisitID, string Name, string Value)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitObservation(VisitID, Name, Value);
        }

        public void DeleteVisitObservation(int VisitID, string Name)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteVisitObservation(VisitID, Name);
        }

        public void ClearVisitObservation(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ClearVisitObservation(VisitID);
        }

        public List<ExamOrtho> GetVisitOrthoList(int VisitID)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.GetVisitOrthoList(VisitID);
        }

        /// <summary>
        /// Unpacks the test into individual fields. The new row ID is returned rather than written
        /// back into test.
        /// </summary>
        public int InsertVisitOrtho(int VisitID, ExamOrtho test)
        {
            using var oBp = new VisitBp(DbConnStr);
            return oBp.InsertVisitOrtho(VisitID, test.RegionID, test.LeftRight, test.IsBilateral, test.Category, test.Name, test.PositionID, test.WNL, test.Left,
                test.Bilateral, test.Right, test.Notes);
        }

        /// <summary>
        /// Only the ID, region, name, position, WNL, side values and notes are passed. LeftRight,
        /// IsBilateral and Category are not sent on update.
        /// </summary>
        public void UpdateVisitOrtho(ExamOrtho test)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.UpdateVisitOrtho(test.ID, test.RegionID, test.Name, test.PositionID, test.WNL, test.Left, test.Bilateral, test.Right, test.Notes);
        }

        public void DeleteVisitOrtho(int ID)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteVisitOrtho(ID);
        }

        public void DeleteVisitOrtho(List<int> IDs)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.DeleteVisitOrthoList(IDs);
        }

        public void ClearVisitOrtho(int VisitID, int RegionID, bool LeftRight)
        {
            using var oBp = new VisitBp(DbConnStr);
            oBp.ClearVisitOrtho(VisitID, RegionID, LeftRight);
        }

        /// <summary>
        /// The name match is case-insensitive in both passes. A match in the requested region wins,
        /// then the first match in any region, and 0 means no match at all.
        /// </summary>
        public int GetOrthoID(string Name, int RegionID)
        {
            //first search within the region
            var inregion = GetOrthoList().Where(x => x.OrthoRegionID == RegionID);
            foreach (var x in inregion)
            {
                if (x.Name.ToLower() == Name.ToLower())
                    return x.ID;
            }

            //search all, in case ortho exam being inserted into a different region
            var inAll = GetOrthoList().Where(x => x.Name.ToLower() == Name.ToLower());
            if (inAll.Any())
                return inAll.First().ID;

            return 0;
        }

        /// <summary>
        /// Case-insensitive match on the cached region descriptions. Returns 0 when not found.
        /// </summary>
        public int GetRegionID(string Description)
        {
            foreach (var x in GetOrthoRegionList())
            {
                if (x.Description.ToLower() == Description.ToLower())
                    return x.ID;
            }
            return 0;
        }

        /// <summary>
        /// Returns the RegionID of the first ROM joint whose name matches case-insensitively, or 0
        /// when there is no match.
        /// </summary>
        public int GetRegionIDForJointName(string JointName)
        {
            foreach (var x in GetRomJointList())
            {
                if (x.Name.ToLower() == JointName.ToLower())
                    return x.RegionID;
            }
            return 0;
        }

        /// <summary>
        /// Returns false both for a non-extremity region and for an unknown ID.
        /// </summary>
        public bool IsRegionExtremity(int ID)
        {
            foreach (var x in GetOrthoRegionList())
            {
                if (x.ID == ID)
                    return x.Extremity;
            }
            return false;
        }

        /// <summary>
        /// Resolves the joint's region, which is 0 when the joint is unknown, then returns that
        /// region's Extremity flag. Returns false when no region has that ID.
        /// </summary>
        public bool IsJointExtremity(string JointName)
        {
            foreach (var x in GetOrthoRegionList())
            {
                if (x.ID == GetRegionIDForJointName(JointName))
                    return x.Extremity;
            }
            return false;
        }


        public int GetRegionIDForJointID(int JointID)
        {
            foreach (var x in GetRomJointList())
            {
                if (x.ID == JointID)
                    return x.RegionID;
            }
            return 0;
        }

        /// <summary>
        /// Loads from OrthoBp on first use, or whenever reload is true. Otherwise it returns the
        /// same cached list instance.
        /// </summary>
        public List<OrthoRegion> GetOrthoRegionList(bool reload = false)
        {
            if (OrthoRegionList == null | reload)
            {
                using (var obp = new OrthoBp(DbConnStr))
                {
                    OrthoRegionList = obp.GetOrthoRegionList();
                }
            }

            return OrthoRegionList;
        }

        public List<OrthoRegionPalp> GetOrthoRegionPalps()
        {
            using var oBp = new SettingsBp(DbConnStr);
            return oBp.GetOrthoRegionPalps();
        }

        /// <summary>
        /// Reuses the existing list instance by clearing it, so any list already returned by
        /// GetPalps sees the refreshed contents.
        /// </summary>
        private void LoadPalps()
        {
            if (PalpList == null)
                PalpList = new List<IdName>();
            else
                PalpList.Clear();

            using var oBp = new SettingsBp(DbConnStr);
            PalpList.AddRange(oBp.GetPalps());
        }

        /// <summary>
        /// Returns null when no palpation has this ID.
        /// </summary>
        private IdName GetPalp(int ID)
        {
            if (PalpList == null)
                LoadPalps();

            var desc = PalpList.Where(x => x.ID == ID);
            return desc.Any() ? desc.First() : null;
        }

        public List<IdName> GetPalps()
        {
            if (PalpList == null)
                LoadPalps();

            return PalpList;
        }

        public List<string> GetPalpNames()
        {
            var ret = new List<string>();
            foreach (var x in GetPalps())
                ret.Add(x.Name);
            return ret;
        }

        /// <summary>
        /// Returns an empty string for an unknown ID instead of null.
        /// </summary>
        public string GetPalpName(int ID)
        {
            var desc = GetPalp(ID);
            if (desc == null)
                return "";
            else
                return desc.Name;
        }

        /// <summary>
        /// Null or empty names give 0. Otherwise the trimmed name is compared with IsEqual, and 0
        /// is returned when nothing matches.
        /// </summary>
        public int GetPalpID(string name)
        {
            if (string.IsNullOrEmpty(name))
                return 0;

            var desc = GetPalps().Where(x => x.Name.IsEqual(name.Trim()));
            return desc.Any() ? desc.First().ID : 0;
        }

        /// <summary>
        /// The new palpation is added to the cache only if GetPalps, which loads the cache when
        /// needed, does not already contain that ID. This prevents a duplicate when the load itself
        /// picked up the new row.
        /// </summary>
        public int InsertPalp(string name)
        {
            var id = 0;

            try
            {
                using (var oBp = new SettingsBp(DbConnStr))
                    id = oBp.InsertPalp(name);
                if (!GetPalps().Where(x => x.ID == id).Any())
                    PalpList.Add(new IdName(id, name));

                return id;
            }
            catch (Exception oEx) { Methods.DisplayEx(oEx, "InsertPalp"); }
            return id;
        }
    }
}
