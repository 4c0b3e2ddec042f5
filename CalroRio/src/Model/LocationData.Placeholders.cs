/*
 * Keeps per-location lookup data in memory and keeps it in step with the database, using
 * short-lived business-object wrappers opened on ConnectionString for each read or write. Most
 * caches (oats, NOC list, file vault shares, placeholders, note modules, note module HTML) are
 * filled lazily: a Get method calls its Load method when the backing list is null, and some Get
 * methods also reload when the list is empty or a refresh is asked for. Write methods call the
 * database first and then patch the matching cache entry instead of reloading everything.
 * GetListData maps a list code to IdAndDesc pairs for pickers. The pricing methods combine fee
 * schedule items from InventoryData with carrier allowed amounts matched by CPT code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;


namespace CalroRio.Model
{
    public partial class LocationData : IDisposable , ILocationData
    {

        /// <summary>
        /// Update the ordinals of the exercise weights
        /// </summary>
        public bool UpdateExerciseWeightOrdinals(List<IdAndInt> values)
        {
            // Stays false when the database call throws, so a logged failure and a rejected update
            // look the same to the caller.
            var retVal = false;
            try
            {
                using (TherapyLogBp tlb = new TherapyLogBp(this.ConnectionString))
                {
                    retVal = tlb.UpdateExerciseWeightOrdinals(values);
                }
                // Cached ordinals change only after the database reports success. Cached items
                // whose ID is absent from values keep their old ordinal, and with duplicate IDs
                // the first pair wins: values [(7,3),(7,5)] gives item 7 ordinal 3.
                if (retVal)
                {
                    foreach (var item in this.ExerciseWeights)
                    {
                        var vals = from x in values where x.ID == item.ID select x;
                        if (vals.Any())
                        {
                            item.Ordinal = vals.First().Value;
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                Methods.LogError("LocationData.UpdateExerciseWeightOrdinals", ex);
            }
            return retVal;
        }

        /// <summary>
        /// Clears the existing list instance instead of replacing it, so callers already holding
        /// the list see the reloaded contents. There is no try/catch, so database errors reach the
        /// caller.
        /// </summary>
        private void LoadOats()
        {
            if (this.OatList == null)
            {
                this.OatList = new List<Oat>();
            }
            else
            {
                this.OatList.Clear();
            }

            using (OatBp ob = new OatBp(this.ConnectionString))
            {
                this.OatList.AddRange(ob.GetOatList());
            }

        }
        public List<Oat> GetOatList()
        {
            // Reloads when the list is null and also when it is empty, so an empty oat table
            // causes a database read on every call.
            if (this.OatList == null || this.OatList.Count == 0)
            {
                LoadOats();
            }

            return this.OatList;
        }


        public string GetOatDescription(int id)
        {
            // Linear search over the cached list. An unknown id gives an empty string, not null.
            var vals = from x in GetOatList() where x.ID == id select x;
            if (vals.Any())
            {
                return vals.First().Description;
            }
            else
            {
                return "";
            }
        }

        public int GetOatID(string description)
        {
            // Match is case-insensitive because both sides are lowered. An unmatched description
            // returns 0, and a null argument throws NullReferenceException.
            var vals = from x in GetOatList() where x.Description.ToLower() == description.ToLower() select x;
            if (vals.Any())
            {
                return vals.First().ID;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The code is compared exactly and case-sensitively. Several lists accept both a compact
        /// and a spaced spelling ("EDISetup" or "EDI Setup"), and any unrecognised code ends in
        /// NotImplementedException at the bottom. Most branches copy entity ID and Code into a new
        /// list. The Constants and helper-method branches return their list reference directly,
        /// without a copy made here.
        /// </summary>
        public List<IdAndDesc> GetListData(string code)
        {
            var retVal = new List<IdAndDesc>();
            if (code == "Entity")
            {
                foreach (Entity e in this.GetEntities())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;

            }
            if (code == "Facility")
            {
                foreach (Facility e in this.GetFacilities())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }
            if (code == "POS")
            {
                return this.GetPosList();
            }
            if (code == "Doctor" || code == "Provider")
            {
                foreach (Doctor e in this.GetDoctorList())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }
            if (code == "FinCat")
            {
                foreach (FinCat e in this.GetFinCats(true))
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "ItemType")
            {

                // ItemType has no table behind it: the three choices and their IDs 1 to 3 are
                // fixed here.
                retVal.Add(new IdAndDesc(1, "Product"));
                retVal.Add(new IdAndDesc(2, "Service"));
                retVal.Add(new IdAndDesc(3, "Fee"));

                return retVal;

            }

            if (code == "CarrierGroup")
            {
                foreach (CarrierGroup e in this.GetCarrierGroups())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "Carrier")
            {
                foreach (Carrier e in this.GetCarriers(false))
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "CarrierType")
            {
                foreach (CarrierType e in this.GetCarrierTypes())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "BillType")
            {
                foreach (BillType e in this.GetBillTypes())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "EDISetup" || code == "EDI Setup")
            {
                // EDI setups are labelled by Description rather than Code.
                foreach (EdiSetup e in this.GetEdiSetups())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Description));
                }

                return retVal;
            }


            if (code == "InsuranceType" || code == "Insurance Type")
            {
                foreach (var e in this.GetInsuranceTypes())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "FeeSched" || code == "Fee Schedule")
            {
                // Fee schedules and taxes are read through InventoryData rather than this object's
                // own getters.
                foreach (FeeSched e in this.InventoryData.GetFeeSchedList())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "CaseType" || code == "Case Type")
            {
                foreach (CaseType e in this.CaseTypeList)
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Code));
                }

                return retVal;
            }

            if (code == "Source")
            {
                return Constants.PmtSourceList;
            }

            if (code == "Type")
            {
                return Constants.PmtTypeList;
            }

            if (code == "AccidentType")
            {
                return Constants.AccidentTypes;
            }

            if (code == "BillTo")
            {
                return Constants.BillToList;
            }
            // "Bill Type" with a space goes to the report variant, which is separate from the
            // "BillType" branch above, which uses GetBillTypes.
            if (code == "Bill Type")
            {
                return this.GetBillTypesForReport();
            }

            if (code == "Status")
            {
                return Constants.StatusList;
            }

            if (code == "Relation")
            {
                return Constants.RelationList;
            }

            if (code == "PatientStatus" || code == "Patient Status")
            {
                return this.GetPatientStatusList();
            }

            if (code == "NoteType")
            {
                foreach (NoteType e in this.GetNoteTypes(false))
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Description));
                }
                return retVal;
            }
            if (code == "NOC")
            {
                return this.GetNocList();
            }
            if (code == "SignatureSource")
            {
                return Constants.SignatureSources;
            }

            if (code == "MarketingCat")
            {
                return this.GetMarketingCats();
            }

            if (code == "Referral Source")
            {
                // The leading entry with ID 0 and a single space gives pickers a blank choice.
                // Only the referral source, referral source group, tax, payment reason and payment
                // reason type lists get it.
                retVal.Add(new IdAndDesc(0, " "));
                foreach (RefSource e in this.GetReferralSources(false, false, false))
                {
                    // Falls back to Description when Code is empty. For example, Code "" and
                    // Description "Web" shows "Web".
                    retVal.Add(new IdAndDesc(e.ID, e.Code.Length > 0 ? e.Code : e.Description));
                }
                return retVal;
            }
            if (code == "Referral Source Group")
            {
                retVal.Add(new IdAndDesc(0, " "));
                foreach (RefSourceGroup e in this.GetReferralSourceGroups(false, false))
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Description));
                }
                return retVal;
            }

            if (code == "Tax")
            {
                retVal.Add(new IdAndDesc(0, " "));
                foreach (Tax e in this.InventoryData.GetTaxList())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Description));
                }
                return retVal;
            }
            if (code == "PmtReason")
            {
                retVal.Add(new IdAndDesc(0, " "));
                foreach (PmtReason e in this.GetPmtReasons())
                {
                    retVal.Add(new IdAndDesc(e.ID, e.Description));
                }

                return retVal;
            }
            if (code == "PmtReasonType")
            {
                retVal.Add(new IdAndDesc(0, " "));
                // Keeps only reason types with ID 4 or below. The typed range variable casts each
                // element to IdAndDescription, so an element of another type would throw
                // InvalidCastException while the loop enumerates.
                var vals = from IdAndDescription x in this.GetPmtReasonTypes() where x.ID <= 4 select x;
                foreach (var itm in vals)
                {
                    retVal.Add(new IdAndDesc(itm.ID,itm.Description));
                }

                return retVal;
            }

            throw new NotImplementedException("Could not find list data for " + code);
        }

        /// <summary>
        /// Replaces the list reference instead of clearing it in place as LoadOats does, so
        /// references handed out earlier keep the old contents.
        /// </summary>
        private void LoadNocList()
        {

            using (SettingsBp ub = new SettingsBp(this.ConnectionString))
            {
                this.NocList = ub.GetNocList();
            }

        }

        public List<IdAndDesc> GetNocList()
        {
            // Only a null list triggers a load. An empty result stays cached and is not read
            // again.
            if (this.NocList == null)
            {
                LoadNocList();
            }
            return this.NocList;
        }

        /// <summary>
        /// The patient category ID is held for the lifetime of this object.
        /// </summary>
        private int PatientCategoryID { get; set; }
        public int GetPatientCategoryID(int UserID, bool IsPrimary)
        {
            // Once a category is found, later calls return it whatever UserID and IsPrimary are
            // passed.
            if (this.PatientCategoryID > 0)
            {
                return this.PatientCategoryID;
            }

            SfCategory cat;
            using (SfBp sfb = new SfBp(this.ConnectionString))
            {
                cat = sfb.GetCategory(UserID, IsPrimary, "Patient");
            }

            if (cat == null)
            {
                // A missing category returns 0 and is not cached, so the next call queries again.
                return 0;
            }

            this.PatientCategoryID = cat.ID;

            return this.PatientCategoryID;

        }

        /// <summary>
        /// Loads shares for this location's ID. Errors are logged and swallowed, and the list may
        /// be left empty or partly filled.
        /// </summary>
        public void LoadFileVaultShares()
        {

            if (this.FileVaultShares == null)
            {
                this.FileVaultShares = new List<FileVaultShare>();
            }
            else
            {
                this.FileVaultShares.Clear();
            }
            try
            {
                using (CommonBp cb = new CommonBp(this.ConnectionString))
                {
                    this.FileVaultShares.AddRange(cb.GetFileVaultShares(this.ID));
                }

            }
            catch (System.Exception ex)
            {
                Methods.LogError("LocationData.LoadFileVaultShares", ex);
            }
        }

        public List<FileVaultShare> GetFileVaultShares()
        {
            // LoadFileVaultShares assigns the list before anything can throw, so after one call
            // the list is never null again and this getter does not retry a failed load.
            if (this.FileVaultShares == null)
            {
                LoadFileVaultShares();
            }

            return this.FileVaultShares;
        }

        /// <summary>
        /// For each tuple, Item1 is looked up as the main fee schedule item and Item2 as the postOp
        /// item. An ID with no item contributes a price of 0, so (10, 99) with item 10 at 50 and no
        /// item 99 yields prices 50 and 0.
        /// </summary>
        public List<PricingList> GetCashPricingListForFeeSched(List<Tuple<int, int>> fsiList)
        {
            var retVal = new List<PricingList>();
            foreach (Tuple<int, int> t in fsiList)
            {
                var fsi = this.InventoryData.GetFeeSchedItem(t.Item1);
                var postOp = this.InventoryData.GetFeeSchedItem(t.Item2);
                decimal cPrice = 0;
                if (fsi != null)
                {
                    cPrice = fsi.UnitPrice;
                }
                decimal pPrice = 0;
                if (postOp != null)
                {
                    pPrice = postOp.UnitPrice;
                }
                retVal.Add(new PricingList(t.Item1, t.Item2, cPrice, pPrice));
            }
            return retVal;
        }

        /// <summary>
        /// Fetches the carrier's CPT rows once and matches each fee schedule item to them by CPT
        /// code. IDs with no fee schedule item are skipped, so the result can be shorter than
        /// fsiList. On an exception the error is logged and whatever was built so far is returned.
        /// </summary>
        public List<PricingList> GetInsPricingListForFeeSched(int carrierId, List<int> fsiList)
        {
            List<PricingList> retVal = new List<PricingList>();
            try
            {
                using (CarrierBp cb = new CarrierBp(this.ConnectionString))
                {
                    var clist = cb.GetCarrierCPTCodeForCarePlan(carrierId);
                    foreach (var id in fsiList)
                    {
                        var fsi = this.InventoryData.GetFeeSchedItem(id);
                        if (fsi != null)
                        {
                            var c = from x in clist where x.CPTCode == fsi.CptCode select x;
                            if (c.Any())
                            {
                                // A carrier row overrides both prices with its Allowed amount, and
                                // the first matching row wins. Without a row, the item's UnitPrice
                                // fills both.
                                retVal.Add(new PricingList(id, c.First().Allowed, c.First().Allowed));
                            }
                            else
                            {
                                retVal.Add(new PricingList(id, fsi.UnitPrice, fsi.UnitPrice));
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                Methods.LogError("LocationData.GetInsPricingListForFeeSched", ex);
            }

            return retVal;

        }

        public List<CarePlanIns> GetInsItemListForCarePlan(int feeSchedId, int carrierId, List<int> existing)
        {
            List<CarePlanIns> retVal = new List<CarePlanIns>();
            try
            {
                using (var cb = new CarrierBp(this.ConnectionString))
                {
                    var clist = cb.GetCarrierCPTCodeForCarePlan(carrierId);
                    // Keeps active items that have a CPT code and are not already in existing,
                    // sorted by CPT code. existing.Contains is a linear search for each item.
                    var items = (from x in this.InventoryData.GetFeeSchedItemList(feeSchedId) where x.CptCode.Length > 0 && !existing.Contains(x.ID) && x.ItemActive select x).ToList().OrderBy(x=>x.CptCode);
                    decimal mPrice;
                    foreach (var fsi in items)
                    {
                        // Starts from the item's UnitPrice and replaces it with the first matching
                        // carrier Allowed amount, so an item with UnitPrice 80 and a carrier row
                        // allowing 65 goes in at 65.
                        mPrice = fsi.UnitPrice;
                        var c = from x in clist where x.CPTCode == fsi.CptCode select x;
                        if (c.Any())
                        {
                            mPrice = c.First().Allowed;
                        }
                        retVal.Add(new CarePlanIns(fsi, mPrice));
                    }
                }

            }
            catch (System.Exception ex)
            {
                Methods.LogError("LocationData.GetInsItemListForCarePlan", ex);
            }

            return retVal;

        }

        /// <summary>
        /// Recomputed on every read. Finds the fee schedule whose Code is "CASH" in any letter case
        /// and returns 0 when none exists.
        /// </summary>
        public int CashFeeSchedID
        {
            get
            {
                var nm = from x in this.InventoryData.GetFeeSchedList() where x.Code.ToUpper() == "CASH" select x;
                if (nm.Any())
                {
                    return nm.First().ID;
                }

                return 0;
            }
        }

        public List<CarePlanStd> GetCashItemListForCarePlan(List<int> existing)
        {
            List<CarePlanStd> retVal = new List<CarePlanStd>();
            // Standard care plan items are taken from the full fee schedule item list, active
            // only, minus those listed in existing.
            var items = (from x in this.InventoryData.GetFeeSchedItemList() where x.StdCarePlan && x.ItemActive && !existing.Contains(x.ID) select x).ToList();

            //need the pre and postop prices
            var dmpoItems = (from x in this.InventoryData.GetFeeSchedItemList() where x.DMPO && x.ItemActive select x).ToList();
            FeeSchedItem mCpo;
            foreach (var item in items)
            {
                // Pairs each item with the first active DMPO item that has the same Code, or null
                // when none exists. DMPO items are not filtered by existing.
                var dmpoItem = from x in dmpoItems where x.Code == item.Code select x;
                if (dmpoItem.Any())
                {
                    mCpo = dmpoItem.First();
                }
                else
                {
                    mCpo = null;
                }
                retVal.Add(new CarePlanStd(item, mCpo));
            }
            // Sorting uses the default comparer of Item's type, which LINQ requires to be
            // comparable when ToList enumerates.
            return (from x in retVal orderby x.Item select x).ToList();
        }
        

        /// <summary>
        /// Load the placeholder list
        /// </summary>
        public void LoadPlaceholders()
        {
            if (this.PlaceholderList == null)
            {
                this.PlaceholderList = new List<Placeholder>();
            }
            else
            {
                this.PlaceholderList.Clear();
            }

            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                this.PlaceholderList.AddRange(nb.GetPlaceholders());
            }
        }
        
        public List<Placeholder> GetPlaceholders(bool refresh)
        {
            // The non-short-circuit | evaluates both operands, which has no side effect here.
            // refresh = true reloads in place even when the cache exists.
            if (this.PlaceholderList == null | refresh)
            {
                LoadPlaceholders();
            }

            return this.PlaceholderList;
        }

        public Placeholder GetPlaceholder(int id)
        {
            // Loads only when the cache is null, so an empty cached list is searched as is and
            // gives null.
            if (this.PlaceholderList == null)
            {
                LoadPlaceholders();
            }
            var qry = from x in this.PlaceholderList where x.ID == id select x;
            if (qry.Any())
            {
                return qry.First();
            }

            return null;

        }

        public int InsertPlaceholder(Placeholder ph)
        {
            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                // The new ID comes from the insert. A value of 0 or less means failure and leaves
                // the cache untouched.
                ph.ID = nb.InsertPlaceholder(ph);

            }

            if (ph.ID > 0)
            {
                // When the cache has never been loaded, nothing is added, and a later load picks
                // the row up from the database.
                if (this.PlaceholderList != null)
                {
                    this.PlaceholderList.Add(ph);
                }
            }

            return ph.ID;

        }

        public bool UpdatePlaceholder(Placeholder ph)
        {

            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                // The cached entry is swapped for the passed object rather than edited in place,
                // so callers holding the old instance keep stale values. The method returns false
                // when the database update fails.
                if (nb.UpdatePlaceholder(ph))
                {
                    if (this.PlaceholderList != null)
                    {
                        // Scanning from the end removes the last entry with this ID. Appending
                        // afterwards moves the updated placeholder to the end of the list.
                        for (int i = this.PlaceholderList.Count - 1; i >= 0; i--)
                        {
                            if (this.PlaceholderList[i].ID == ph.ID)
                            {
                                this.PlaceholderList.RemoveAt(i);
                                break;
                            }
                        }
                        // Appended even when no cached entry matched, so an update for an ID
                        // missing from the cache adds it.
                        this.PlaceholderList.Add(ph);
                    }

                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        public int AddPlaceholder(MicroNotePlaceholder m)
        {

            // Only four fields are copied. ID is left unset for InsertPlaceholder to assign from
            // the database.
            var ph = new Placeholder()
            {
                PlaceholderTypeID = m.PlaceholderTypeID,
                Description = m.Description,
                Prompt = m.Prompt,
                Values = m.Values
            };
            return this.InsertPlaceholder(ph);
        }
        public int AddPlaceholder(NoteModulePlaceholder m)
        {
            var ph = new Placeholder()
            {
                PlaceholderTypeID = m.PlaceholderTypeID,
                Description = m.Description,
                Prompt = m.Prompt,
                Values = m.Values
            };
            return this.InsertPlaceholder(ph);
        }

        public void DeletePlaceholder(int id)
        {
            try
            {
                using (NoteBp nb = new NoteBp(this.ConnectionString))
                {
                    // A failed database delete leaves the cache as it was.
                    if (nb.DeletePlaceholder(id) == false)
                    {
                        return;
                    }
                }

                if (this.PlaceholderList != null)
                {
                    // The break right after Remove is required, because changing a List during
                    // foreach makes the next enumerator step throw InvalidOperationException.
                    foreach (Placeholder m in this.PlaceholderList)
                    {
                        if (m.ID == id)
                        {
                            this.PlaceholderList.Remove(m);
                            break;
                        }
                    }
                }


            }
            catch (System.Exception ex)
            {
                // Errors are passed to DisplayEx rather than LogError as in the other methods
                // here.
                Methods.DisplayEx(ex, "DeletePlaceholder");
            }
        }

        public PhType GetPlaceholderType(int id)
        {
            var ph = GetPlaceholder(id);
            if (ph != null)
            {
                // The stored type ID is cast to PhType without checking that the value is defined.
                // An unknown placeholder gives PhType.None.
                return (PhType)ph.PlaceholderTypeID;
            }

            return PhType.None;

        }

        public List<CustomTextPlaceholderValue> GetPlaceholderValues(int placeholderId)
        {
            // Values holds a JSON array. An empty string, including the one returned for an
            // unknown placeholder, gives an empty list without parsing.
            var ddstring = this.GetPlaceholderValuesString(placeholderId);
            if(ddstring.Length > 0)
            {

                return JsonHelpers.CreateFromJsonString<List<CustomTextPlaceholderValue>>(ddstring);
            }

            return new List<CustomTextPlaceholderValue>();
        }

        public string GetPlaceholderValuesString(int placeholderId)
        {
            var p = GetPlaceholder(placeholderId);
            if (p != null)
            {
                return p.Values;
            }

            return "";

        }
        /// <summary>
        /// Same load pattern as placeholders: the existing list is cleared in place, and database
        /// errors reach the caller.
        /// </summary>
        public void LoadNoteModules()
        {

            if (this.NoteModules == null)
            {
                this.NoteModules = new List<NoteModule>();
            }
            else
            {
                this.NoteModules.Clear();
            }

            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                this.NoteModules.AddRange(nb.GetNoteModuleList());
            }


        }

        public List<NoteModule> GetNoteModules()
        {
            if (this.NoteModules == null)
            {
                LoadNoteModules();
            }

            return this.NoteModules;
        }

        public NoteModule GetNoteModule(int ID)
        {
            var qry = (from x in GetNoteModules() where x.ID == ID select x);
            if (qry.Any())
            {
                return qry.First();
            }
            // A cache miss falls back to the database but does not add the result to the cache, so
            // repeated misses query each time.
            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                return nb.GetNoteModule(ID);
            }

        }

        public string GetNoteModuleHtml(int ID)
        {
            // HTML is cached separately from NoteModules and is fetched one module at a time on
            // demand.
            if (this.NoteModuleHtmls == null)
            {
                this.NoteModuleHtmls = new List<IdAndValue>();
            }
            var qry = (from x in this.NoteModuleHtmls where x.ID == ID select x);
            if (qry.Any())
            {
                return qry.First().Value;
            }

            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                var h = nb.GetNoteModuleHtml(ID);
                // Only non-empty HTML is cached. Null or empty results return "" and are fetched
                // again on the next call.
                if (h != null && h.Length > 0)
                {
                    this.NoteModuleHtmls.Add(new IdAndValue(ID, h));
                    return h;
                }
            }

            return "";
        }

        /// <summary>
        /// Insert a note module
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public int InsertNoteModule(NoteModule m)
        {
            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                // The returned ID is stored on m and m is cached whatever its value, without the
                // positive-ID check that InsertPlaceholder makes.
                m.ID = nb.InsertNoteModule(m);
            }

            if (this.NoteModules == null)
            {
                // With no cache yet, a full load brings in the new row, so appending would
                // duplicate it.
                LoadNoteModules();
            }
            else
            {
                this.NoteModules.Add(m);
            }

            return m.ID;

        }

        /// <summary>
        /// Update a note module
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool UpdateNoteModule(NoteModule m)
        {
            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                if (nb.UpdateNoteModule(m) == false)
                {
                    return false;
                }
            }

            if (this.NoteModules == null)
            {
                LoadNoteModules();
            }
            else
            {
                // Only Description and SOAP are copied onto the cached instance, which is kept
                // rather than replaced. Other changed fields stay stale in the cache.
                var qry = from x in this.NoteModules where x.ID == m.ID select x;
                if (qry.Any())
                {
                    qry.First().Description = m.Description;
                    qry.First().SOAP = m.SOAP;
                }
                // Descriptions are pushed to matching note module refs as well. NoteModuleRefs is
                // queried directly, so it has to be non-null whenever the module cache exists.
                var r = from x in this.NoteModuleRefs where x.NoteModuleID == m.ID select x;
                foreach (NoteModuleRef nmr in r)
                {
                    nmr.Description = m.Description;
                }
            }
            return true;
        }

        public bool UpdateNoteModuleHtml(int ID, string Html)
        {
            using (NoteBp nb = new NoteBp(this.ConnectionString))
            {
                if(nb.UpdateNoteModuleHtml(ID,Html) == false)
                {
                    return false;
                }
            }

            // After a successful save, the HTML cache is updated or extended. Unlike
            // GetNoteModuleHtml, an empty Html string is cached here.
            if(this.NoteModuleHtmls == null)
            {
                this.NoteModuleHtmls = new List<IdAndValue>(); 
            }
            var qry = from x in this.NoteModuleHtmls where x.ID == ID select x;
            if (qry.Any())
            {
                qry.First().Value = Html;
            }
            else
            {
                this.NoteModuleHtmls.Add(new IdAndValue(ID, Html));
            }

            return true;
        }

        public string GetNoteModuleDescription(int ID)
        {
            // Reads through GetNoteModules, so the cache loads when null. An unknown ID returns an
            // empty string.
            var qry = (from x in this.GetNoteModules() where x.ID == ID select x);
            if (qry.Any())
            {
                return qry.First().Description;
            }

            return "";
        }
    }
}
