/*
 * Keeps an in-memory cache of inventory lookup data for one connection: items, categories, taxes,
 * fee schedules and their rows, item inventory, modifiers, item-tax links and category-item links.
 * Each list is loaded from a short-lived InventoryBp the first time a getter asks for it. Lookup
 * methods filter these cached lists with LINQ and return an empty string, zero or null when
 * nothing matches. Write methods first call InventoryBp to change the store, then patch whichever
 * cached lists are already loaded, either by adding, removing or setting a property through
 * reflection, or by reloading them whole. Fee and DMPO price edits on items and on fee schedule
 * rows are mirrored into each other and announced through two events, and Dispose drops every
 * cached list.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CalroRio.Model
{
    /// <summary>
    /// Every operation opens its own InventoryBp in a using block and disposes it right away, so no
    /// connection stays open between calls. The only thing kept is the UserAuth handed to each
    /// InventoryBp.
    /// </summary>
    public class InventoryData : IDisposable, IInventoryData
    {
        /// <summary>
        /// The UserAuth passed to every InventoryBp this class creates.
        /// </summary>
        private readonly UserAuth ConnectionString;
        /// <summary>
        /// Set after the cached lists have been dropped, so a second Dispose call does nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Nothing is loaded here; every list stays null until its getter or a write method first
        /// needs it. loadItemData decides whether LoadItems also merges NDC values into the items.
        /// </summary>
        public InventoryData(UserAuth connectionString, int locationID, bool loadItemData)
        {
            ConnectionString = connectionString;
            LocationID = locationID;
            LoadItemData = loadItemData;
        }

        /// <summary>
        /// Each cached list below is null until first loaded. Null means not loaded yet, while an
        /// empty list means loaded with no rows. The write methods rely on this to patch only lists
        /// already in memory.
        /// </summary>
        private List<Item> ItemList { get; set; }
        private List<Category> CategoryList { get; set; }
        private List<Tax> TaxList { get; set; }
        private List<FeeSched> FeeSchedList { get; set; }
        private List<FeeSchedItem> FeeSchedItemList { get; set; }
        private List<ItemInventory> ItemInventoryList { get; set; }
        private List<IdAndDescription> ItemTypeList { get; set; }
        private List<IdAndDesc> TypeOfServiceList { get; set; }
        private List<IdAndDesc> ModifierList { get; set; }
        private List<ItemTax> ItemTaxList { get; set; }
        private List<CategoryItem> CategoryItemList { get; set; }
        /// <summary>
        /// When false, LoadItems stops after the plain item rows, and NDC, NDC_Unit and NDC_Qty
        /// stay as the store's item list returned them.
        /// </summary>
        private bool LoadItemData { get; set; }

        /// <summary>
        /// Stored from the constructor; the private setter keeps it fixed afterwards.
        /// </summary>
        public int LocationID { get; private set; }

        #region List Caching
        /// <summary>
        /// Reloads only lists that were already loaded, so lists never requested stay null and load
        /// lazily later. The item type, type of service and modifier lists are not touched here.
        /// </summary>
        public void Refresh()
        {
            if (ItemList != null) { LoadItems(); }
            if (CategoryList != null) { LoadCategoryList(); }
            if (TaxList != null) { LoadTaxList(); }
            if (FeeSchedList != null) { LoadFeeScheds(); }
            if (FeeSchedItemList != null) { LoadFeeSchedItems(); }
            if (ItemInventoryList != null) { LoadItemInventoryList(); }
            if (ItemTaxList != null) { LoadItemTaxList(); }
            if (CategoryItemList != null) { LoadCategoryItems(); }
        }

        /// <summary>
        /// An existing list is cleared rather than replaced, so references handed out earlier by
        /// GetItemList see the reloaded rows.
        /// </summary>
        private void LoadItems()
        {
            if (ItemList == null)
            {
                ItemList = new List<Item>();
            }
            else
            {
                ItemList.Clear();
            }

            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                ItemList.AddRange(o.GetItemList());

                // Returning inside the using block still disposes the InventoryBp.
                if (!LoadItemData)
                {
                    return;
                }

                // Data rows are matched to items by ItemID, and rows for unknown items or with any
                // other Code are skipped. If two rows set the same code for one item, the later
                // one wins. Each row rescans ItemList, so the cost grows with items times rows.
                foreach (ItemData iData in o.GetItemData())
                {
                    IEnumerable<Item> c = ItemList.Where(x => x.ID == iData.ItemID);
                    if (c.Any())
                    {
                        if (iData.Code == "NDC")
                        {
                            c.First().NDC = iData.Value;
                        }
                        else if (iData.Code == "NDC_Unit")
                        {
                            c.First().NDC_Unit = iData.Value;
                        }
                        else if (iData.Code == "NDC_Qty")
                        {
                            c.First().NDC_Qty = iData.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the cached instance itself, not a copy. Callers that add or remove entries
        /// change the list every other method reads.
        /// </summary>
        public List<Item> GetItemList()
        {
            if (ItemList == null)
            {
                LoadItems();
            }

            return ItemList;
        }

        public List<Item> GetItemList(int ItemTypeID, bool ShowInactive)
        {
            if (ItemList == null)
            {
                LoadItems();
            }

            // Only items in a category (CategoryID above 0) and of the given type pass. With
            // ShowInactive false an item must also be Active: for type 2, an active service in
            // category 4 is kept and an inactive one is dropped. The result is a new list.
            return ItemList.Where(x => x.CategoryID > 0 && x.ItemTypeID == ItemTypeID && (ShowInactive || (!ShowInactive && x.Active))).ToList();
        }

        /// <summary>
        /// Built once from fixed values that match GetItemType; IsProduct also treats type 1 as a
        /// product.
        /// </summary>
        public List<IdAndDescription> GetItemTypeList()
        {
            if (ItemTypeList == null)
            {
                ItemTypeList = new List<IdAndDescription>
                {
                    new IdAndDescription(1, "Product"),
                    new IdAndDescription(2, "Service"),
                    new IdAndDescription(3, "Fee")
                };
            }

            return ItemTypeList;
        }

        public string GetItemType(int id)
        {
            switch (id)
            {
                case 1:
                {
                    return "Product";
                }
                case 2:
                {
                    return "Service";
                }
                case 3:
                {
                    return "Fee";
                }
                // Any ID other than 1, 2 or 3, including 0, gives an empty string.
                default:
                {
                    return "";
                }
            }
        }

        public int GetItemFeeCount(int ID)
        {
            // Counts cached fee schedule rows for the item across all schedules, loading them
            // first if needed.
            return GetFeeSchedItemList().Where(x => x.ItemID == ID).Count();
        }

        /// <summary>
        /// Same clear-or-create pattern as LoadItems, so existing references see the reloaded
        /// categories.
        /// </summary>
        private void LoadCategoryList()
        {
            if (CategoryList == null)
            {
                CategoryList = new List<Category>();
            }
            else
            {
                CategoryList.Clear();
            }
            using (var bp = new InventoryBp(ConnectionString))
            {
                CategoryList.AddRange(bp.GetCategoryList());
            }
        }

        public List<Category> GetCategoryList()
        {
            if (CategoryList == null)
            {
                LoadCategoryList();
            }

            return CategoryList;
        }

        public bool CategoryExists(string code)
        {
            // Case-insensitive through ToLower on both sides, so "abc" matches "ABC". A null code
            // throws NullReferenceException.
            return GetCategoryList().Where(x => x.Code.ToLower() == code.ToLower()).Any();
        }

        /// <summary>
        /// Returns the first matching category's description, or "" for an unknown ID.
        /// </summary>
        public string GetCategoryDescription(int ID)
        {
            IEnumerable<Category> c = GetCategoryList().Where(x => x.ID == ID);
            if (c.Any())
            {
                return c.First().Description;
            }

            return "";
        }

        private void LoadTaxList()
        {
            if (TaxList == null)
            {
                TaxList = new List<Tax>();
            }
            else
            {
                TaxList.Clear();
            }
            using (var o = new InventoryBp(ConnectionString))
            {
                TaxList.AddRange(o.GetTaxes());
            }
        }

        public List<Tax> GetTaxList()
        {
            if (TaxList == null)
            {
                LoadTaxList();
            }

            return TaxList;
        }

        /// <summary>
        /// Builds one summary per CPT code from the cached fee schedule rows, holding the lowest,
        /// average and highest ExpPrice across all schedules.
        /// </summary>
        public List<CptListItem> GetCptList()
        {
            List<CptListItem> list = new List<CptListItem>();
            // Only rows whose trimmed CPT code has exactly five characters are used, sorted by
            // code and then description. The first row seen for a code therefore supplies the
            // description that is kept.
            foreach (FeeSchedItem item in (from x in GetFeeSchedItemList()
                                           where x.CptCode.Trim().Length == 5
                                           orderby x.CptCode, x.Description
                                           select x))
            {
                // A later row whose code is already in the result only widens that entry's minimum
                // and maximum from its ExpPrice.
                IEnumerable<CptListItem> c = list.Where(x => x.CptCode.IsEqual(item.CptCode));
                if (c.Any())
                {
                    if (item.ExpPrice > c.First().MaxAllowed)
                    {
                        c.First().MaxAllowed = item.ExpPrice;
                    }

                    if (item.ExpPrice < c.First().MinAllowed)
                    {
                        c.First().MinAllowed = item.ExpPrice;
                    }

                    continue;
                }

                // The average is worked out once per code, over every cached row with that code
                // and a positive ExpPrice, and is 0 when none has one. Example: prices 50, 0 and
                // 70 give Min 0, Max 70 and Avg 60, because the 0 row is left out of the average
                // only.
                decimal average = 0;
                IEnumerable<FeeSchedItem> avgList = GetFeeSchedItemList().Where(x => x.CptCode.IsEqual(item.CptCode) && x.ExpPrice > 0);
                if (avgList.Any())
                {
                    average = avgList.Average(x => x.ExpPrice);
                }

                list.Add(new CptListItem
                {
                    CptCode = item.CptCode,
                    Description = item.Description,
                    MinAllowed = item.ExpPrice,
                    AvgAllowed = average,
                    MaxAllowed = item.ExpPrice
                });
            }

            return list;
        }

        public bool FeeSchedExists(string code)
        {
            // Case-insensitive match on the schedule code; a null code throws
            // NullReferenceException.
            return GetFeeSchedList().Where(x => x.Code.ToLower() == code.ToLower()).Any();
        }

        private void LoadFeeScheds()
        {
            if (FeeSchedList == null)
            {
                FeeSchedList = new List<FeeSched>();
            }
            else
            {
                FeeSchedList.Clear();
            }
            using (var o = new InventoryBp(ConnectionString))
            {
                FeeSchedList.AddRange(o.GetFeeScheds());
            }
        }

        public List<FeeSched> GetFeeSchedList()
        {
            if (FeeSchedList == null)
            {
                LoadFeeScheds();
            }

            return FeeSchedList;
        }

        /// <summary>
        /// Returns the first schedule whose code matches ignoring case, or 0 when none does.
        /// </summary>
        public int GetFeeSchedID(string Code)
        {
            IEnumerable<FeeSched> feeSched = GetFeeSchedList().Where(x => x.Code.ToLower() == Code.ToLower());
            if (feeSched.Any())
            {
                return feeSched.First().ID;
            }

            return 0;
        }

        public string GetFeeSchedCode(int ID)
        {
            IEnumerable<FeeSched> feeSched = GetFeeSchedList().Where(x => x.ID == ID);
            if (feeSched.Any())
            {
                return feeSched.First().Code;
            }

            return "";
        }

        /// <summary>
        /// A schedule missing from the cache counts as non-DMPO.
        /// </summary>
        private bool GetFeeSchedDmpo(int ID)
        {
            IEnumerable<FeeSched> feeSched = GetFeeSchedList().Where(x => x.ID == ID);
            return feeSched.Any() && feeSched.First().DMPO;
        }

        /// <summary>
        /// Clears rather than replaces, so lists handed out earlier see the reloaded rows.
        /// </summary>
        private void LoadFeeSchedItems()
        {
            if (FeeSchedItemList == null)
            {
                FeeSchedItemList = new List<FeeSchedItem>();
            }
            else
            {
                FeeSchedItemList.Clear();
            }

            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                FeeSchedItemList.AddRange(o.GetFeeSchedItemList(true));
            }
        }

        public List<FeeSchedItem> GetFeeSchedItemList()
        {
            if (FeeSchedItemList == null)
            {
                LoadFeeSchedItems();
            }

            return FeeSchedItemList;
        }

        /// <summary>
        /// Returns a new filtered list, so adding or removing entries does not touch the cache, but
        /// the row objects in it are the cached ones.
        /// </summary>
        public List<FeeSchedItem> GetFeeSchedItemList(int FeeSchedID)
        {
            return GetFeeSchedItemList().Where(x => x.FeeSchedID == FeeSchedID).ToList();
        }

        /// <summary>
        /// Prefers the CPT code on this schedule's row for the item, even when it is empty. Only
        /// when the schedule has no row for the item does it fall back to GetItemCptCode.
        /// </summary>
        public string GetFeeSchedItemCptCode(int FeeSchedID, int ItemID)
        {
            IEnumerable<FeeSchedItem> f = GetFeeSchedItemList(FeeSchedID).Where(x => x.ItemID == ItemID);
            if (f.Any())
            {
                return f.First().CptCode;
            }

            return GetItemCptCode(ItemID);
        }

        /// <summary>
        /// Takes the first cached row for the item that has a non-empty CPT code, from any
        /// schedule, in list order, or "" if there is none.
        /// </summary>
        public string GetItemCptCode(int ItemID)
        {
            IEnumerable<FeeSchedItem> f = GetFeeSchedItemList().Where(x => x.ItemID == ItemID && x.CptCode.Length > 0);
            if (f.Any())
            {
                return f.First().CptCode;
            }

            return "";
        }

        /// <summary>
        /// An empty code returns at once without loading any list.
        /// </summary>
        public string GetItemDescription(string code)
        {
            if (code.Length == 0)
            {
                return "";
            }

            // An item whose code matches ignoring case wins over any fee schedule row.
            Item item = GetItem(code);
            if (item != null)
            {
                return item.Description;
            }

            // Falls back to fee schedule rows whose CptCode equals the code exactly. Unlike the
            // item lookup above, this comparison is case-sensitive.
            IEnumerable<FeeSchedItem> f = GetFeeSchedItemList().Where(x => x.CptCode == code);
            if (f.Any())
            {
                return f.First().Description;
            }

            return "";
        }

        /// <summary>
        /// Returns "" for an unknown item ID.
        /// </summary>
        public string GetItemDescription(int ItemID)
        {
            Item item = GetItem(ItemID);
            if (item != null)
            {
                return item.Description;
            }

            return "";
        }

        /// <summary>
        /// Looks up a row by its own ID and returns null on a miss.
        /// </summary>
        public FeeSchedItem GetFeeSchedItem(int ID)
        {
            IEnumerable<FeeSchedItem> item = GetFeeSchedItemList().Where(x => x.ID == ID);
            if (item.Any())
            {
                return item.First();
            }

            return null;
        }

        /// <summary>
        /// Unlike the single-ID overload, a miss returns a new FeeSchedItem built from
        /// GetItem(ItemID), which is null for an unknown item. The new object is not added to the
        /// cache.
        /// </summary>
        public FeeSchedItem GetFeeSchedItem(int ItemID, int FeeSchedID)
        {
            IEnumerable<FeeSchedItem> item = GetFeeSchedItemList().Where(x => x.ItemID == ItemID && x.FeeSchedID == FeeSchedID);
            if (item.Any())
            {
                return item.First();
            }

            return new FeeSchedItem(GetItem(ItemID));
        }

        /// <summary>
        /// This private overload and the next differ only in parameter order. (string, int) matches
        /// the row's item Code and (int, string) matches its CptCode, so swapping the arguments
        /// picks the other lookup. Both comparisons are exact.
        /// </summary>
        private FeeSchedItem GetFeeSchedItem(string ItemCode, int FeeSchedID)
        {
            IEnumerable<FeeSchedItem> item = GetFeeSchedItemList().Where(x => x.Code == ItemCode && x.FeeSchedID == FeeSchedID);
            if (item.Any())
            {
                return item.First();
            }

            return null;
        }

        private FeeSchedItem GetFeeSchedItem(int FeeSchedID, string CPTCode)
        {
            IEnumerable<FeeSchedItem> item = GetFeeSchedItemList().Where(x => x.FeeSchedID == FeeSchedID && x.CptCode == CPTCode);
            if (item.Any())
            {
                return item.First();
            }

            return null;
        }

        /// <summary>
        /// Replaces the list with a fresh one instead of clearing it, so references handed out
        /// earlier keep the old rows.
        /// </summary>
        private void LoadItemInventoryList()
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                ItemInventoryList = o.GetItemInventory(false, null, null).ToList();
            }
        }

        public List<ItemInventory> GetItemInventoryList()
        {
            if (ItemInventoryList == null)
            {
                LoadItemInventoryList();
            }

            return ItemInventoryList;
        }

        /// <summary>
        /// With ActiveOnly false the cached list itself is returned; with true a new filtered list
        /// is returned.
        /// </summary>
        public List<ItemInventory> GetItemInventoryList(bool ActiveOnly)
        {
            if (ActiveOnly)
            {
                return GetItemInventoryList().Where(x => x.Active).ToList();
            }

            return GetItemInventoryList();
        }

        /// <summary>
        /// Loaded once on first request and never reloaded afterwards.
        /// </summary>
        public List<IdAndDesc> GetTypeOfServiceList()
        {
            if (TypeOfServiceList == null)
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    TypeOfServiceList = o.GetTypeOfServices().ToList();
                }
            }

            return TypeOfServiceList;
        }

        private void LoadModifiers()
        {
            if (ModifierList == null)
            {
                ModifierList = new List<IdAndDesc>();
            }
            else
            {
                ModifierList.Clear();
            }
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                // Whatever was cleared or created above is replaced here by a new list from
                // GetModifiers. Lists handed out earlier by GetModifierList keep their old
                // contents.
                ModifierList = o.GetModifiers().ToList();
            }
        }

        public List<IdAndDesc> GetModifierList()
        {
            if (ModifierList == null)
            {
                LoadModifiers();
            }

            return ModifierList;
        }

        private void LoadItemTaxList()
        {
            if (ItemTaxList == null)
            {
                ItemTaxList = new List<ItemTax>();
            }
            else
            {
                ItemTaxList.Clear();
            }
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                ItemTaxList.AddRange(o.GetItemTaxList());
            }
        }

        public List<ItemTax> GetItemTaxList()
        {
            if (ItemTaxList == null)
            {
                LoadItemTaxList();
            }

            return ItemTaxList;
        }

        private void LoadCategoryItems()
        {
            if (CategoryItemList == null)
            {
                CategoryItemList = new List<CategoryItem>();
            }
            else
            {
                CategoryItemList.Clear();
            }
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                CategoryItemList.AddRange(o.GetCategoryItems());
            }
        }

        public List<CategoryItem> GetCategoryItemList()
        {
            if (CategoryItemList == null)
            {
                LoadCategoryItems();
            }
            return CategoryItemList;
        }

        #region Item Functions
        /// <summary>
        /// With a positive id the item itself is excluded, so renaming keeps its own code free.
        /// Example: for id 7 and code "abc", item 7 coded "ABC" does not count but item 9 coded
        /// "Abc" does. With id 0 any match counts.
        /// </summary>
        public bool ItemExists(int id, string code)
        {
            if (id > 0)
            {
                return GetItemList().Where(x => x.ID != id && x.Code.ToLower() == code.ToLower()).Any();
            }

            return GetItemList().Where(x => x.Code.ToLower() == code.ToLower()).Any();
        }

        /// <summary>
        /// Returns the first cached item with the ID, or null.
        /// </summary>
        public Item GetItem(int ID)
        {
            IEnumerable<Item> item = GetItemList().Where(x => x.ID == ID);
            if (item.Any())
            {
                return item.First();
            }
            return null;
        }

        /// <summary>
        /// Matches ignoring case. GetFeeSchedItem(string, string, int) also calls this with a CPT
        /// code.
        /// </summary>
        public Item GetItem(string Code)
        {
            IEnumerable<Item> item = GetItemList().Where(x => x.Code.ToLower() == Code.ToLower());
            if (item.Any())
            {
                return item.First();
            }

            return null;
        }

        /// <summary>
        /// True only for a known item of type 1; an unknown code gives false.
        /// </summary>
        public bool IsProduct(string Code)
        {
            Item i = GetItem(Code);
            return (i != null) && i.ItemTypeID == 1;
        }

        /// <summary>
        /// Asks the store on every call; the count is not cached.
        /// </summary>
        public int GetItemChargeCount(int ID)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                return o.GetItemChargeCount(ID);
            }
        }

        public string GetItemCode(int ID)
        {
            IEnumerable<Item> item = GetItemList().Where(x => x.ID == ID);
            if (item.Any())
            {
                return item.First().Code;
            }

            return "";
        }

        /// <summary>
        /// Makes one ItemCode per cached item, in list order.
        /// </summary>
        public List<ItemCode> GetItemCodeList()
        {
            List<ItemCode> cList = new List<ItemCode>();
            foreach (Item diagnostic in GetItemList())
            {
                cList.Add(new ItemCode(diagnostic.ID, diagnostic.ItemTypeID, diagnostic.Code));
            }

            return cList;
        }

        /// <summary>
        /// Returns 0 when no item code matches ignoring case.
        /// </summary>
        public int GetItemID(string Code)
        {
            IEnumerable<Item> item = GetItemList().Where(x => x.Code.ToLower() == Code.ToLower());
            if (item.Any())
            {
                return item.First().ID;
            }

            return 0;
        }

        /// <summary>
        /// Any exception is logged through Methods.LogError and turned into 0, so a caller cannot
        /// tell a failure from a CPT code with no item.
        /// </summary>
        public int GetItemIdFromCptCode(string cptCode)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    return o.GetItemIdFromCptCode(cptCode);
                }
            }
            catch (Exception e)
            {
                Methods.LogError("GetItemIdFromCptCode", e);
            }

            return 0;
        }

        /// <summary>
        /// Tries four lookups in order: this schedule's row by item code, then by CPT code, then a
        /// new FeeSchedItem from the item with that item code, then a new one from an item whose
        /// own code equals the CPT code. A null or empty code skips its steps.
        /// </summary>
        public FeeSchedItem GetFeeSchedItem(string ItemCode, string CPTCode, int FeeSchedID)
        {
            FeeSchedItem feeSchedItem;
            if (!ItemCode.IsNullOrEmpty())
            {
                feeSchedItem = GetFeeSchedItem(ItemCode, FeeSchedID);
                if (feeSchedItem != null)
                {
                    return feeSchedItem;
                }
            }

            if (!CPTCode.IsNullOrEmpty())
            {
                feeSchedItem = GetFeeSchedItem(FeeSchedID, CPTCode);
                if (feeSchedItem != null)
                {
                    return feeSchedItem;
                }
            }

            Item item;
            if (!ItemCode.IsNullOrEmpty())
            {
                item = GetItem(ItemCode);
                if (item != null)
                {
                    return new FeeSchedItem(item);
                }
            }

            if (!CPTCode.IsNullOrEmpty())
            {
                item = GetItem(CPTCode);
                if (item != null)
                {
                    return new FeeSchedItem(item);
                }
            }

            // Reached only when none of the four lookups found anything.
            return null;
        }

        /// <summary>
        /// Maps every cached item to a ServiceItem carrying its default units and unit price. When
        /// shiitake is true, CptCode stays "".
        /// </summary>
        public List<ServiceItem> GetServiceItems(bool shiitake)
        {
            List<ServiceItem> list = GetItemList().Cast<Item>().Select(r => new ServiceItem
            {
                ID = r.ID,
                Code = r.Code,
                CptCode = "",
                Description = r.Description,
                Units = r.DefUnits,
                UnitPrice = r.DefUnitPrice
            }).ToList();

            if (!shiitake)
            {
                foreach (ServiceItem item in list)
                {
                    // For each item, takes the first cached row with the same item Code (exact
                    // match) and a non-empty CPT code, from any schedule. This scans all rows once
                    // per item.
                    IEnumerable<FeeSchedItem> f = GetFeeSchedItemList().Where(x => x.Code == item.Code && x.CptCode.Length > 0);
                    if (f.Any())
                    {
                        item.CptCode = f.First().CptCode;
                    }
                }
            }

            return list;
        }
        #endregion

        #region Tax Functions
        /// <summary>
        /// Loads taxes if needed and is true when at least one tax exists.
        /// </summary>
        public bool TaxExists()
        {
            return GetTaxList().Any();
        }

        /// <summary>
        /// Case-insensitive match on the tax code.
        /// </summary>
        public bool TaxExists(string code)
        {
            return GetTaxList().Where(x => x.Code.ToLower() == code.ToLower()).Any();
        }

        public Tax GetTax(int ID)
        {
            IEnumerable<Tax> tax = GetTaxList().Where(x => x.ID == ID);
            if (tax.Any())
            {
                return tax.First();
            }

            return null;
        }

        /// <summary>
        /// Returns a new list of the item's cached tax links, loading them first if needed.
        /// </summary>
        public List<ItemTax> GetItemTaxes(int ItemID)
        {
            return GetItemTaxList().Where(x => x.ItemID == ItemID).ToList();
        }
        #endregion

        #region Modifier Functions
        /// <summary>
        /// Returns the modifier's Code (not its description), or "" for an unknown ID.
        /// </summary>
        public string GetModifier(int ID)
        {
            IEnumerable<IdAndDesc> m = GetModifierList().Where(x => x.ID == ID);

            if (m.Any())
            {
                return m.First().Code;
            }

            return "";
        }

        public string GetModifierDescription(int ID)
        {
            // ID 0 returns at once without loading the modifier list.
            if (ID == 0)
            {
                return "";
            }

            IEnumerable<IdAndDesc> m = GetModifierList().Where(x => x.ID == ID);

            if (m.Any())
            {
                return m.First().Description;
            }

            return "";
        }
        #endregion

        /// <summary>
        /// The store assigns the ID. The cached list gets the new category only if it is already
        /// loaded; otherwise the next load reads it from the store.
        /// </summary>
        public int InsertCategory(string code, string description)
        {
            int id = 0;

            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                id = o.InsertCategory(code, description);
            }

            CategoryList?.Add(new Category
            {
                ID = id,
                Code = code,
                Description = description
            });

            return id;
        }

        /// <summary>
        /// Field names both the store column and the cached property. After the store update,
        /// reflection sets the property of that name on the cached category; an unknown property
        /// name leaves the cache unchanged.
        /// </summary>
        public void UpdateCategoryField(int ID, string Field, string Value)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.UpdateCategoryField(ID, Field, Value);
            }

            if (CategoryList == null)
            {
                return;
            }

            foreach (Category c in CategoryList)
            {
                if (c.ID == ID)
                {
                    PropertyInfo p = c.GetType().GetProperty(Field);
                    if (p == null)
                    {
                        break;
                    }

                    // Value is a string, so the named property must accept a string, or SetValue
                    // throws ArgumentException after the store has already changed.
                    p.SetValue(c, Value);
                    break;
                }
            }
        }

        /// <summary>
        /// NewID is passed through to the store call. Failures are logged and reported as false
        /// instead of thrown, and the cached category list is not changed here.
        /// </summary>
        public bool DeleteCategory(int ID, int NewID)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.DeleteCategory(ID, NewID);
                }

                return true;
            }
            catch (Exception e)
            {
                Methods.LogError("InventoryData.DeleteCategory", e);
            }

            return false;
        }

        /// <summary>
        /// Inserts the item, then its tax links, then updates the caches. The Success from the
        /// store is returned whether or not the insert worked.
        /// </summary>
        public Success InsertItem(Item item, List<int> taxIds, string email = "")
        {
            Success success;
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                success = o.InsertItem(item.Code, item.Description, item.CategoryID, item.EncPrint, item.Cost, item.DefUnitPrice, item.DefUnits, item.ItemTypeID, item.Active, item.CanEditPrice, item.CanEditDesc, email);

                // Tax links and caches are touched only when the store returned a positive new ID.
                if (success.ID > 0)
                {
                    if (taxIds != null && taxIds.Count > 0)
                    {
                        o.InsertItemTaxes(success.ID, taxIds);
                        if (ItemTaxList != null)
                        {
                            // A loaded item-tax cache is reloaded whole to pick up the new links;
                            // an unloaded one stays null.
                            LoadItemTaxList();
                        }
                    }

                    // An unloaded item list is loaded whole, which already includes the new item.
                    // A loaded one gets the store's copy appended, read back by the new ID.
                    if (ItemList == null)
                    {
                        LoadItems();
                    }
                    else
                    {
                        Item newItem = o.GetItem(success.ID);
                        if (newItem != null)
                        {
                            ItemList.Add(newItem);
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Deletes the item in the store, then drops its cached fee schedule rows and the cached
        /// item itself. Any failure is logged and reported as false.
        /// </summary>
        public bool DeleteItem(int ID)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.DeleteItem(ID);
                }

                if (FeeSchedItemList != null)
                {
                    // Walks backwards so RemoveAt never shifts a row that has not been checked
                    // yet.
                    for (int i = FeeSchedItemList.Count - 1; i >= 0; i--)
                    {
                        if (FeeSchedItemList[i].ItemID == ID)
                        {
                            FeeSchedItemList.RemoveAt(i);
                        }
                    }
                }

                if (ItemList != null)
                {
                    foreach (Item item in ItemList)
                    {
                        if (item.ID == ID)
                        {
                            // Returning right after Remove ends the foreach before it reads the
                            // changed list, which would otherwise throw InvalidOperationException.
                            ItemList.Remove(item);
                            return true;
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Methods.LogError("InventoryData.DeleteItem", e);
            }

            return false;
        }

        /// <summary>
        /// Writes one item field to the store, sets the same-named property on the cached item, and
        /// for fee fields keeps the DMPO fee schedule row in step.
        /// </summary>
        public void UpdateItemField(int ID, string Field, object Value)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    // Fields listed in Constants.NdcFields go through UpdateItemData as text;
                    // every other field goes through UpdateItemField with Value as given.
                    if (Constants.NdcFields.Contains(Field))
                    {
                        o.UpdateItemData(ID, Field, Value.ToString());
                    }
                    else
                    {
                        o.UpdateItemField(ID, Field, Value);
                    }
                }

                if (ItemList != null)
                {
                    foreach (Item item in ItemList)
                    {
                        if (item.ID != ID)
                        {
                            continue;
                        }

                        PropertyInfo pInfo = item.GetType().GetProperty(Field);
                        if (pInfo == null)
                        {
                            break;
                        }

                        pInfo.SetValue(item, Value);
                        break;
                    }
                }

                // Continues only when the field name with "Dmpo" removed equals "Fee" under
                // IsEqual. For example, both "DmpoFee" and "Fee" pass, while "Cost" stops here.
                if (!Field.Replace("Dmpo", "").IsEqual("Fee"))
                {
                    return;
                }

                // Only the first DMPO schedule is used, and only if fee schedule rows are already
                // cached; nothing is loaded for this step.
                IEnumerable<FeeSched> fsq = GetFeeSchedList().Where(x => x.DMPO);
                if (!fsq.Any() || FeeSchedItemList == null)
                {
                    return;
                }

                IEnumerable<FeeSchedItem> fsiq = FeeSchedItemList.Where(x => x.FeeSchedID == fsq.First().ID && x.ItemID == ID);
                if (fsiq.Any())
                {
                    // Value must be a boxed decimal here, or the cast throws InvalidCastException
                    // and the catch below rethrows it. UnitPrice is set directly rather than
                    // through UpdateFeeSchedItemField, so nothing is written to the store for this
                    // row and OnItemUpdated is not raised.
                    fsiq.First().UnitPrice = (decimal)Value;
                    OnFeeSchedItemUpdated?.Invoke(this, new IdAndDecimalEventArgs(fsiq.First().ID, (decimal)Value));
                }
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying the original message.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds a row linking the item to the schedule, or returns the existing row's ID if one is
        /// already there. Returns 0 for an unknown item.
        /// </summary>
        public int InsertFeeSchedItem(int FeeSchedID, int ItemID)
        {
            if (FeeSchedItemList == null)
            {
                LoadFeeSchedItems();
            }

            // The pair check runs against the cache, which was loaded just above, so a second call
            // for the same pair never inserts a duplicate row.
            IEnumerable<FeeSchedItem> fsiq = FeeSchedItemList.Where(x => x.FeeSchedID == FeeSchedID && x.ItemID == ItemID);
            if (fsiq.Any())
            {
                return fsiq.First().ID;
            }

            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                Item item = GetItem(ItemID);
                if (item == null)
                {
                    return 0;
                }

                decimal dmpo = 0;
                // On the DMPO schedule the new row starts at the item's DmpoFee; on any other
                // schedule it starts at 0.
                if (GetFeeSchedDmpo(FeeSchedID))
                {
                    dmpo = item.DmpoFee;
                }

                // The item code becomes the row's CPT code only if it has five characters and
                // IsNumeric accepts it. For example, "99213" passes the length check while "9921"
                // gives "".
                int i = o.InsertFeeSchedItem(FeeSchedID, ItemID, dmpo, 0, item.Code.Length == 5 && item.Code.IsNumeric() ? item.Code : "", 1, false);
                if (FeeSchedItemList == null)
                {
                    return i;
                }

                // Reads the stored row back by its new ID and appends it to the cache.
                FeeSchedItemList.Add(o.GetFeeSchedItem(i));

                return i;
            }
        }

        /// <summary>
        /// The copy creates rows in the store, so both schedule lists are reloaded unconditionally
        /// afterwards, schedules first.
        /// </summary>
        public void CopyFeeSched(int SourceID, int DestinationID)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.CopyFeeSched(SourceID, DestinationID);
            }

            LoadFeeScheds();
            LoadFeeSchedItems();
        }

        /// <summary>
        /// Deletes in the store, then removes the first cached row with the ID. Returning right
        /// after Remove keeps the foreach from reading the changed list.
        /// </summary>
        public void DeleteFeeSchedItem(int ID)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.DeleteFeeSchedItem(ID);

                if (FeeSchedItemList == null)
                {
                    return;
                }

                foreach (FeeSchedItem item in FeeSchedItemList)
                {
                    if (item.ID == ID)
                    {
                        FeeSchedItemList.Remove(item);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The IDs are collected first because each DeleteFeeSchedItem call removes from the cached
        /// list that the Where query is reading.
        /// </summary>
        public void DeleteFeeSchedItems(int ItemID)
        {
            List<int> fsIds = new List<int>();

            foreach (FeeSchedItem item in GetFeeSchedItemList().Where(x => x.ItemID == ItemID))
            {
                fsIds.Add(item.ID);
            }
            DeleteFeeSchedItems(fsIds);
        }

        /// <summary>
        /// Makes one store call per ID, each also updating the cache.
        /// </summary>
        public void DeleteFeeSchedItems(List<int> IDs)
        {
            foreach (int id in IDs)
            {
                DeleteFeeSchedItem(id);
            }
        }

        /// <summary>
        /// ReplacementId is passed through to the store. Both lists are then reloaded
        /// unconditionally, rows first.
        /// </summary>
        public void DeleteFeeSched(int ID, int ReplacementId)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.DeleteFeeSched(ID, ReplacementId);
            }

            LoadFeeSchedItems();
            LoadFeeScheds();
        }

        /// <summary>
        /// OnFeeSchedItemUpdated carries a fee schedule row ID and its new unit price;
        /// OnItemUpdated carries an item ID and its new DmpoFee.
        /// </summary>
        public event EventHandler<IdAndDecimalEventArgs> OnFeeSchedItemUpdated;
        public event EventHandler<IdAndDecimalEventArgs> OnItemUpdated;

        /// <summary>
        /// Writes one row field to the store and the cached row. For UnitPrice it also mirrors the
        /// price into the item's DmpoFee when the row's schedule is DMPO, and raises the events.
        /// </summary>
        public void UpdateFeeSchedItemField(int ID, string Field, object Value)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.UpdateFeeSchedItemField(ID, Field, Value);
                }

                // Both stay 0 when the row is not cached, which skips the DMPO mirror below.
                int itemID = 0, fsID = 0;
                if (FeeSchedItemList != null)
                {
                    foreach (FeeSchedItem item in FeeSchedItemList)
                    {
                        if (item.ID != ID)
                        {
                            continue;
                        }

                        itemID = item.ItemID;
                        fsID = item.FeeSchedID;
                        PropertyInfo pInfo = item.GetType().GetProperty(Field);
                        if (pInfo == null)
                        {
                            break;
                        }

                        pInfo.SetValue(item, Value);
                        break;
                    }
                }

                // Other fields end here with no events raised.
                if (!Field.IsEqual("UnitPrice"))
                {
                    return;
                }

                // Failures while mirroring, such as a null ItemList or a non-decimal Value, are
                // swallowed so the fee schedule event below is still attempted.
                try
                {
                    // This is the counterpart of UpdateItemField copying a fee into the DMPO row.
                    // Only the cached item's DmpoFee changes here; nothing is written to the store
                    // for the item.
                    if (itemID > 0 && GetFeeSchedDmpo(fsID))
                    {
                        IEnumerable<Item> iq = ItemList.Where(x => x.ID == itemID);
                        if (iq.Any())
                        {
                            iq.First().DmpoFee = (decimal)Value;
                            OnItemUpdated?.Invoke(this, new IdAndDecimalEventArgs(itemID, (decimal)Value));
                        }
                    }
                }
                catch (Exception)
                {
                    // ignored
                }

                // The cast happens again outside the inner try, so a non-decimal Value throws here
                // and reaches the outer catch.
                OnFeeSchedItemUpdated?.Invoke(this, new IdAndDecimalEventArgs(ID, (decimal)Value));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates the given row and, when ApplyAll is set for a positive ItemID, every other
        /// cached row for that item across all schedules. Each row gets its own store call and
        /// events.
        /// </summary>
        public void UpdateFeeSchedItemField(int ID, string Field, object Value, int ItemID, bool ApplyAll)
        {
            UpdateFeeSchedItemField(ID, Field, Value);
            // With bool operands, & gives the same result as && but always evaluates both sides.
            if (ItemID > 0 & ApplyAll)
            {
                foreach (FeeSchedItem fsi in GetFeeSchedItemList().Where(x => x.ItemID == ItemID && x.ID != ID))
                {
                    UpdateFeeSchedItemField(fsi.ID, Field, Value);
                }
            }
        }

        /// <summary>
        /// Stores the modifier for one of four slots on the row, then updates the matching ID and
        /// code pair on the cached row.
        /// </summary>
        public void UpdateFeeSchedItemModifier(int ID, int ModifierID, int Ordinal)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.UpdateFeeSchedItemModifier(ID, ModifierID, Ordinal);
                }

                if (FeeSchedItemList != null)
                {
                    foreach (FeeSchedItem item in FeeSchedItemList)
                    {
                        if (item.ID != ID)
                        {
                            continue;
                        }

                        // Ordinals 1 to 4 pick the slot; any other value still goes to the store
                        // but leaves the cached row unchanged. The code text comes from
                        // GetModifier, which gives "" for an unknown modifier ID and may load the
                        // modifier list.
                        if (Ordinal == 1)
                        {
                            item.Modifier1ID = ModifierID;
                            item.Mod1 = GetModifier(ModifierID);
                        }
                        else if (Ordinal == 2)
                        {
                            item.Modifier2ID = ModifierID;
                            item.Mod2 = GetModifier(ModifierID);
                        }
                        else if (Ordinal == 3)
                        {
                            item.Modifier3ID = ModifierID;
                            item.Mod3 = GetModifier(ModifierID);
                        }
                        else if (Ordinal == 4)
                        {
                            item.Modifier4ID = ModifierID;
                            item.Mod4 = GetModifier(ModifierID);
                        }

                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reloads unconditionally, creating the list if it was never loaded.
        /// </summary>
        public void RefreshFeeSchedItems()
        {
            LoadFeeSchedItems();
        }

        /// <summary>
        /// The ID returned by the store is written back onto the caller's Tax object.
        /// </summary>
        public int InsertTax(Tax t)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    t.ID = o.InsertTax(t);
                }

                // The caller's own Tax instance is what enters the cache, so later changes to it
                // show in GetTaxList.
                TaxList?.Add(t);

                return t.ID;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same pattern as UpdateFeeSchedField: store first, then reflection on the cached tax; an
        /// unknown property name leaves the cache unchanged.
        /// </summary>
        public void UpdateTaxField(int ID, string Field, object Value)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.UpdateTaxField(ID, Field, Value);
                }

                if (TaxList != null)
                {
                    foreach (Tax tax in TaxList)
                    {
                        if (tax.ID != ID)
                        {
                            continue;
                        }

                        PropertyInfo pInfo = tax.GetType().GetProperty(Field);
                        if (pInfo == null)
                        {
                            break;
                        }

                        pInfo.SetValue(tax, Value);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Links a tax to an item in the store and in the caches that are loaded.
        /// </summary>
        public void AddItemTax(int ItemID, int TaxID)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.InsertItemTax(ItemID, TaxID);
                }

                // A cached link is added only if the same item and tax pair is not cached yet.
                if (ItemTaxList != null && !ItemTaxList.Where(x => x.ItemID == ItemID && x.TaxID == TaxID).Any())
                {
                    ItemTaxList.Add(new ItemTax(GetItem(ItemID), GetTax(TaxID)));
                }

                // The cached tax's ItemCount is raised by one.
                if (TaxList != null)
                {
                    foreach (Tax tax in TaxList)
                    {
                        if (tax.ID == TaxID)
                        {
                            tax.ItemCount++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlinks the tax in the store, removes the first matching cached link, and lowers the
        /// cached tax's ItemCount by one.
        /// </summary>
        public void RemoveItemTax(int ItemID, int TaxID)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.DeleteItemTax(ItemID, TaxID);
                }

                if (ItemTaxList != null)
                {
                    foreach (ItemTax it in ItemTaxList)
                    {
                        if (it.ItemID == ItemID && it.TaxID == TaxID)
                        {
                            ItemTaxList.Remove(it);
                            // Breaking right after Remove keeps the foreach from reading the
                            // changed list.
                            break;
                        }
                    }
                }

                if (TaxList == null)
                {
                    return;
                }

                foreach (Tax tax in TaxList)
                {
                    if (tax.ID == TaxID)
                    {
                        tax.ItemCount--;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Failures from the store come back inside the returned Success rather than as exceptions.
        /// </summary>
        public Success DeleteTax(int ID)
        {
            Success success;

            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    success = o.DeleteTax(ID);
                }

                // The caches are pruned only when the store reports success; otherwise its Success
                // is returned unchanged.
                if (success.Value)
                {
                    if (ItemTaxList != null)
                    {
                        // Walks backwards so RemoveAt never shifts a link that has not been
                        // checked yet.
                        for (int i = ItemTaxList.Count - 1; i >= 0; i--)
                        {
                            if (ItemTaxList[i].TaxID == ID)
                            {
                                ItemTaxList.RemoveAt(i);
                            }
                        }
                    }

                    if (TaxList == null)
                    {
                        return success;
                    }

                    foreach (Tax tax in TaxList)
                    {
                        if (tax.ID == ID)
                        {
                            TaxList.Remove(tax);
                            break;
                        }
                    }

                    return success;
                }
            }
            catch (Exception e)
            {
                // An exception becomes a Success built from its message instead of propagating.
                success = new Success(e.Message);
            }

            return success;
        }

        /// <summary>
        /// Returns the store's new ID, and appends the new schedule to the cached list only when
        /// that list is already loaded.
        /// </summary>
        public int InsertFeeSched(string code, string description)
        {
            int feeSchedID = 0;

            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    feeSchedID = o.InsertFeeSched(code, description);
                }

                FeeSchedList?.Add(new FeeSched(feeSchedID, code, description));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return feeSchedID;
        }

        /// <summary>
        /// True only for a cached schedule with its DMPO flag set; an unknown ID gives false.
        /// </summary>
        public bool IsDmpoFeeSched(int FeeSchedID)
        {
            IEnumerable<FeeSched> fsq = GetFeeSchedList().Where(x => x.ID == FeeSchedID);
            return fsq.Any() && fsq.First().DMPO;
        }

        /// <summary>
        /// The store is changed first, and the cached flags are then set to match.
        /// </summary>
        public void UpdateDmpoFeeSched(int ID)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.UpdateDmpoFeeSched(ID);
            }

            // Only one schedule keeps the DMPO flag; all others are cleared. A list not loaded
            // yet is fetched later with the flag as stored.
            foreach (FeeSched f in FeeSchedList ?? new List<FeeSched>())
            {
                f.DMPO = f.ID == ID;
            }
        }

        /// <summary>
        /// Works like UpdateDmpoFeeSched for the StdCarePlan flag: the given ID is set and every
        /// other cached schedule is cleared.
        /// </summary>
        public void UpdateStdCarePlanFeeSched(int ID)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.UpdateStdCarePlanFeeSched(ID);
            }

            foreach (FeeSched f in FeeSchedList ?? new List<FeeSched>())
            {
                f.StdCarePlan = f.ID == ID;
            }
        }

        /// <summary>
        /// Returns the first schedule flagged as the standard care plan, or 0 when none is.
        /// </summary>
        public int GetStdCarePlanFeeSchedID()
        {
            IEnumerable<FeeSched> fs = GetFeeSchedList().Where(x => x.StdCarePlan);
            if (fs.Any())
            {
                return fs.First().ID;
            }

            return 0;
        }

        /// <summary>
        /// Store first, then reflection sets the same-named property on the cached schedule. An
        /// unknown property name leaves the cache unchanged, and Value must match the property
        /// type.
        /// </summary>
        public void UpdateFeeSchedField(int ID, string Field, object Value)
        {
            try
            {
                using (InventoryBp o = new InventoryBp(ConnectionString))
                {
                    o.UpdateFeeSchedField(ID, Field, Value);
                }

                if (FeeSchedList != null)
                {
                    foreach (FeeSched fs in FeeSchedList)
                    {
                        if (fs.ID != ID)
                        {
                            continue;
                        }

                        PropertyInfo pInfo = fs.GetType().GetProperty(Field);
                        if (pInfo == null)
                        {
                            break;
                        }

                        pInfo.SetValue(fs, Value);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The store assigns the ID. An unloaded list is loaded fresh, which already holds the new
        /// modifier; a loaded one gets it appended.
        /// </summary>
        public int InsertModifier(string Code, string Description)
        {
            int id;
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                id = o.InsertModifier(Code, Description);
            }

            if (ModifierList == null)
            {
                LoadModifiers();
            }
            else
            {
                ModifierList.Add(new IdAndDesc(id, Code, Description));
            }

            return id;
        }

        /// <summary>
        /// An unloaded list is loaded fresh with the change. In a loaded one, every entry with the
        /// ID is updated, since the loop does not stop at the first match.
        /// </summary>
        public void UpdateModifier(int ID, string Code, string Description)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.UpdateModifier(ID, Code, Description);
            }

            if (ModifierList == null)
            {
                LoadModifiers();
            }
            else
            {
                foreach (IdAndDesc m in ModifierList)
                {
                    if (m.ID != ID)
                    {
                        continue;
                    }

                    m.Code = Code;
                    m.Description = Description;
                }
            }
        }

        /// <summary>
        /// An unloaded list is loaded fresh without the deleted modifier. In a loaded one, the
        /// first entry with the ID is removed, and breaking right after Remove keeps the foreach
        /// from reading the changed list.
        /// </summary>
        public void DeleteModifier(int ID)
        {
            using (InventoryBp o = new InventoryBp(ConnectionString))
            {
                o.DeleteModifier(ID);
            }

            if (ModifierList == null)
            {
                LoadModifiers();
                return;
            }

            foreach (IdAndDesc m in ModifierList)
            {
                if (m.ID != ID)
                {
                    continue;
                }

                ModifierList.Remove(m);
                break;
            }
        }

        #endregion List Caching

        #region IDisposable Support
        /// <summary>
        /// Sets each cached list to null and marks the object disposed. A getter called afterwards
        /// finds null and loads from the store again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (ItemList != null)
                {
                    ItemList = null;
                }

                if (CategoryList != null)
                {
                    CategoryList = null;
                }

                if (TaxList != null)
                {
                    TaxList = null;
                }

                if (FeeSchedList != null)
                {
                    FeeSchedList = null;
                }

                if (FeeSchedItemList != null)
                {
                    FeeSchedItemList = null;
                }

                if (ItemInventoryList != null)
                {
                    ItemInventoryList = null;
                }

                if (ItemTypeList != null)
                {
                    ItemTypeList = null;
                }

                if (TypeOfServiceList != null)
                {
                    TypeOfServiceList = null;
                }

                if (ModifierList != null)
                {
                    ModifierList = null;
                }

                if (ItemTaxList != null)
                {
                    ItemTaxList = null;
                }

                if (CategoryItemList != null)
                {
                    CategoryItemList = null;
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Runs the same cleanup as Dispose(true); repeated calls do nothing after the first.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion IDisposable Support
    }
}
