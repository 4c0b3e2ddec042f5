/*
 * Keeps a visit's charges in memory and in step with a charge group stored through VisitBp. The
 * constructor builds FeeSchedList from the service items and, when asked, LoadCharges copies in
 * the stored charge group and its charges, repricing them from FeeSchedList and gathering item
 * taxes. Manual charges are inserted at once through SaveCharge, which creates the charge group
 * when its ID is 0; other charges stay in memory until SaveAll numbers them, sends the whole list
 * and updates the visit status. Errors from VisitBp calls are shown through Methods.DisplayMsg and
 * not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public class PatientVisitBilling2 : IDisposable
    {
        private bool disposedValue;

        /// <summary>
        /// FeeSchedID is still 0 here, so the list built below matches what LoadFeeSchedList(0)
        /// builds; shiitake is only passed on to GetServiceItems.
        /// </summary>
        public PatientVisitBilling2(IVisitData vd, bool loadCharges, bool shiitake)
        {
            Vd = vd;
            PopBillCharges = new List<string>();
            ChargeGroup = new ChargeGroup();
            ChargeList = new List<VisitCharge>();
            TaxList = new List<ItemTax>();
            // ItemList is fetched once per instance, and LoadFeeSchedList(0) rebuilds from this
            // copy rather than querying again.
            ItemList = vd.Db.InventoryData.GetServiceItems(shiitake);
            FeeSchedList = new List<FeeSchedItem>();
            foreach (var item in ItemList)
            {
                FeeSchedList.Add(new FeeSchedItem
                {
                    ItemID = item.ID,
                    Code = item.Code,
                    CptCode = item.CptCode,
                    Description = item.Description,
                    DefUnits = item.Units,
                    UnitPrice = item.UnitPrice
                });
            }
            ChargeList = new List<VisitCharge>();
            // Without loading, ChargeList starts empty and the first SaveCharge or SaveAll creates
            // a charge group if ChargeGroupID is 0.
            if (loadCharges)
            {
                LoadCharges();
            }
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db => Vd.Db;
        private List<ServiceItem> ItemList { get; set; }
        private List<string> PopBillCharges { get; set; }
        private int TreatProvID => Vd.TreatProvID;
        private int PatientCaseID => Vd.PatientCaseID;
        private DateTime VisitDate => Vd.VisitDate;
        private bool ChargeGroupComplete => ChargeGroup.Complete;
        public int VisitID => Vd.VisitID;
        public ChargeGroup ChargeGroup { get; private set; }
        /// <summary>
        /// Reads and writes go straight to ChargeGroup.ID, so assigning an ID after an insert or
        /// delete changes the group object itself.
        /// </summary>
        public int ChargeGroupID { get => ChargeGroup.ID; set => ChargeGroup.ID = value; }
        public List<VisitCharge> ChargeList { get; private set; }
        /// <summary>
        /// Delegates to the visit data on every access; nothing is cached here.
        /// </summary>
        public List<VisitCharge> LastChargeList => Vd.GetLastChargeList();
        public DateTime? LastChargeDate => Vd.LastChargeDate;
        public int FeeSchedID { get; private set; }
        public List<FeeSchedItem> FeeSchedList { get; private set; }
        public List<ItemTax> TaxList { get; private set; }

        /// <summary>
        /// Zero selects the service items themselves, with DefUnits and UnitPrice set as in the
        /// constructor. Any other ID replaces the list with that schedule's
        /// items.
        /// </summary>
        public void LoadFeeSchedList(int feeSchedId)
        {
            // Stored before the list is rebuilt because LoadCharges matches FeeSchedList entries
            // against this ID.
            FeeSchedID = feeSchedId;
            if (FeeSchedID == 0)
            {
                FeeSchedList.Clear();
                foreach (var item in ItemList)
                {
                    FeeSchedList.Add(new FeeSchedItem
                    {
                        ItemID = item.ID,
                        Code = item.Code,
                        CptCode = item.CptCode,
                        Description = item.Description,
                        DefUnits = item.Units,
                        UnitPrice = item.UnitPrice
                    });
                }
            }
            else
            {
                FeeSchedList.Clear();
                FeeSchedList.AddRange(Db.GetFeeSchedItemList(FeeSchedID));
            }
        }

        /// <summary>
        /// Deletes stored charges (ID &gt; 0) and then their group; unsaved charges with ID 0 are
        /// only dropped from memory. If a delete throws, the later steps are skipped, so ChargeList
        /// keeps its items and ChargeGroupID may keep its value.
        /// </summary>
        public void ClearCharges()
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(Db.DbConnStr))
                {
                    foreach (VisitCharge charge in ChargeList)
                    {
                        if (charge.ID > 0)
                        {
                            visitBp.DeleteCharge(charge.ID);
                        }
                    }
                    if (ChargeGroupID > 0)
                    {
                        visitBp.DeleteChargeGroup(ChargeGroupID, Db.Username);
                        // Reset so the next SaveCharge or SaveAll creates a fresh group instead of
                        // writing to the deleted one.
                        ChargeGroupID = 0;
                    }
                }
                ChargeList.Clear();
            }
            catch (Exception err)
            {
                Methods.DisplayMsg(err.Message, "PVB: ClearCharges", false);
            }
        }
        
        /// <summary>
        /// A manual charge gets its database ID right away from SaveCharge, or 0 if that insert
        /// failed. Non-manual charges keep ID 0 until SaveAll. With sort_charges, ResetOrdinals
        /// renumbers the whole list after the add.
        /// </summary>
        public void AddToCharges(int itemId, string item, string description, int units, decimal unit_price, bool manual, bool sort_charges = false)
        {
            VisitCharge newCharge = new VisitCharge
            {
                Manual = manual,
                Units = units,
                UnitPrice = unit_price,
                ItemID = itemId,
                Item = item,
                Description = description
            };
            if (manual)
            {
                newCharge.ID = SaveCharge(newCharge);
            }
            ChargeList.Add(newCharge);
            if (sort_charges)
            {
                ResetOrdinals();
            }
        }

        /// <summary>
        /// Removes only the first charge whose Item equals item or whose Description equals
        /// description. An empty argument is not used for matching, so two empty strings match
        /// nothing. A failed delete is shown, but the charge still leaves the list.
        /// </summary>
        public void RemoveFromCharges(string item, string description)
        {
            for (int i = 0; i <= ChargeList.Count - 1; i++)
            {
                if ((item.Length > 0 && ChargeList[i].Item == item) ||
                    (description.Length > 0 && ChargeList[i].Description == description))
                {
                    if (ChargeList[i].ID > 0)
                    {
                        try
                        {
                            using (VisitBp visitBp = new VisitBp((Db.DbConnStr)))
                            {
                                visitBp.DeleteCharge(ChargeList[i].ID);
                            }
                        }
                        catch (Exception err)
                        {
                            Methods.DisplayMsg(err.Message, "PVB RemoveFromCharges by Code", false);
                        }
                    }
                    ChargeList.Remove(ChargeList[i]);
                    // Returning right after Remove avoids reading on with indexes shifted by the
                    // removal.
                    return;
                }
            }
        }

        /// <summary>
        /// An ID of 0 matches the first unsaved charge, which is removed from memory only, because
        /// the delete below needs ID &gt; 0.
        /// </summary>
        public void RemoveFromCharges(int ID)
        {
            for (int i = 0; i <= ChargeList.Count - 1; i++)
            {
                if (ChargeList[i].ID == ID)
                {
                    if (ChargeList[i].ID > 0)
                    {
                        try
                        {
                            using (VisitBp visitBp = new VisitBp((Db.DbConnStr)))
                            {
                                visitBp.DeleteCharge(ChargeList[i].ID);
                            }
                        }
                        catch (Exception err)
                        {
                            Methods.DisplayMsg(err.Message, "PVB RemoveFromCharges by ID", false);
                        }
                    }
                    ChargeList.Remove(ChargeList[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first charge with that ordinal, or null. Ordinals are only unique after
        /// ResetOrdinals or SaveAll has run.
        /// </summary>
        public VisitCharge GetCharge(int ordinal)
        {
            var ch = ChargeList.Where(x => x.Ordinal == ordinal);
            if (ch.Any())
            {
                return ch.First();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the charge group for the case and visit date and copies into ChargeGroup every
        /// property whose name matches. A same-named property that can't be set or has another type
        /// throws, which ends the load at the catch below.
        /// </summary>
        void LoadCharges()
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(Db.DbConnStr))
                {
                    var cg = visitBp.GetChargeGroup(PatientCaseID, VisitDate);
                    if (cg != null)
                    {
                        foreach (PropertyInfo pi in cg.GetType().GetProperties())
                        {
                            foreach (PropertyInfo myPi in ChargeGroup.GetType().GetProperties())
                            {
                                if (pi.Name == myPi.Name)
                                {
                                    myPi.SetValue(ChargeGroup, pi.GetValue(cg));
                                }
                            }
                        }
                    }
                    // If no group was found and the ID is still 0, no charges are loaded.
                    if (ChargeGroupID > 0)
                    {
                        ChargeList.Clear();
                        ChargeList.AddRange(visitBp.GetChargeList(ChargeGroupID));
                        // Check whether the charged items are in the FeeSchedList
                        foreach (var chg in ChargeList.Where(x => x.ItemID > 0))
                        {
                            // The stored unit price is replaced by the first FeeSchedList entry
                            // for the same item and current FeeSchedID; with no match, the stored
                            // price stays.
                            var d = FeeSchedList.Where(x => x.FeeSchedID == FeeSchedID && x.ItemID == chg.ItemID);
                            if (d.Any())
                            {
                                chg.UnitPrice = d.First().UnitPrice;
                            }
                            // Taxes are appended per charge, so an item charged twice adds its
                            // taxes twice.
                            TaxList.AddRange(MyLoc.InventoryData.GetItemTaxes(chg.ItemID));
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Methods.DisplayMsg(err.Message, "PVB: LoadCharges", false);
            }
        }

        /// <summary>
        /// Sorts by the current ordinal and then numbers 1..n. OrderBy is stable, so ties keep list
        /// order. Example: A(2), B(0), C(1) sorts to B, C, A, which become 1, 2, 3.
        /// </summary>
        private void ResetOrdinals()
        {
            List<VisitCharge> tmpcharges = new List<VisitCharge>();
            tmpcharges.AddRange(ChargeList);
            ChargeList.Clear();
            ChargeList.AddRange(tmpcharges.OrderBy(o => o.Ordinal).ToList());
            foreach (var chg in ChargeList)
            {
                chg.Ordinal = 0;
            }
            int x = 1;
            foreach (var chg in ChargeList)
            {
                if (chg.Ordinal == 0)
                {
                    chg.Ordinal = x;
                    ++x;
                }
            }
            tmpcharges.Clear();
            tmpcharges.AddRange(ChargeList);
            ChargeList.Clear();
            ChargeList.AddRange(tmpcharges.OrderBy(o => o.Ordinal).ToList());
        }

        private List<FeeSchedItem> GetFeeSchedItemByItem(string Item)
        {
            // Matches Code without regard to case and returns every match, which can be none.
            return FeeSchedList.Where(x => x.Code.ToLower() == Item.ToLower()).ToList();
        }

        /// <summary>
        /// If the insert throws, ChargeGroupID keeps its old value and the visit status is not
        /// updated.
        /// </summary>
        private void CreateChargeGroup()
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(Db.DbConnStr))
                {
                    ChargeGroupID = visitBp.InsertChargeGroup(PatientCaseID, TreatProvID, VisitDate);
                }
                // The new group ID and provider are also written onto the visit status so it
                // points at this group.
                Vd.GetVisitStatus(false).ChargeGroupID = ChargeGroupID;
                Vd.GetVisitStatus(false).TreatProvID = TreatProvID;
            }
            catch (Exception err)
            {
                Methods.DisplayMsg(err.Message, "PVB CreateChargeGroup", false);
            }
        }

        /// <summary>
        /// Returns the new charge ID, or 0 if the insert failed. If group creation failed, the
        /// insert is still attempted with group ID 0.
        /// </summary>
        private int SaveCharge(VisitCharge chg)
        {
            if (ChargeGroupID == 0)
            {
                CreateChargeGroup();
            }
            try
            {
                using (VisitBp visitBp = new VisitBp(Db.DbConnStr))
                {
                    return visitBp.InsertVisitCharge(ChargeGroupID, chg);
                }
            }
            catch (Exception err)
            {
                Methods.DisplayMsg(err.Message, "PVB SaveCharge", false);
            }
            return 0;
        }

        /// <summary>
        /// Unlike ResetOrdinals, this numbers charges 1..n in their current list order without
        /// sorting first. The parameter hides the TreatProvID property. Returns false only when the
        /// update or the status changes throw.
        /// </summary>
        public bool SaveAll(int TreatProvID)
        {
            int x = 1;
            for (int i = 0; i <= ChargeList.Count - 1; i++)
            {
                ChargeList[i].Ordinal = x;
                x += 1;
            }
            if (ChargeGroupID == 0)
            {
                CreateChargeGroup();
            }
            try
            {
                using(VisitBp visitBp = new VisitBp(Db.DbConnStr))
                {
                    // A provider is passed only when it differs from the group's own; otherwise 0
                    // is sent. Example: group provider 12 with argument 12 sends 0, and argument
                    // 15 sends 15. The returned list replaces ChargeList, so IDs assigned here
                    // become visible.
                    var chgList = visitBp.UpdateVisitCharges(ChargeGroupID, ChargeGroup.TreatProvID != TreatProvID ? TreatProvID : 0, ChargeList);
                    ChargeList.Clear();
                    ChargeList.AddRange(chgList);
                }
                // The status CPT codes are rebuilt from the saved charges, skipping any charge
                // with an empty CptCode.
                Vd.GetVisitStatus(false).DiagsComplete = true;
                Vd.GetVisitStatus(false).TreatProvID = TreatProvID;
                Vd.GetVisitStatus(false).CptCodes.Clear();
                foreach (var chg in ChargeList)
                {
                    if (chg.CptCode.Length > 0)
                    {
                        Vd.GetVisitStatus(false).CptCodes.Add(chg.CptCode);
                    }
                }
            }
            catch (Exception err)
            {
                Methods.DisplayMsg(err.Message, "PVB SaveAll", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only sets the flag; no resources are released here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Calls Dispose(true) and tells the garbage collector to skip finalization for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
