/*
 * Gives callers a blocking, synchronous way to run the inventory operations of InventoryService:
 * items, taxes and item-tax links, categories, modifiers, fee schedules and their items, and a
 * temporary inventory table. The constructor builds one service from the caller's UserAuth. Every
 * public method forwards its arguments unchanged to the service method of the same name through
 * Task.Run, then reads .Result, so the calling thread waits for the whole call. The class keeps no
 * state besides that one service, so its methods carry no required call order. The expected
 * lifetime is to construct, call, then Dispose, which disposes the service.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CydeVo;
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Linq;
using CydeVo.Service;
using CydeVo.Model;

namespace CydeVo
{
    /// <summary>
    /// Owns the InventoryService it creates, so instances belong in a using block or need an
    /// explicit Dispose call.
    /// </summary>
    public class InventoryBp : IDisposable
    {

        /// <summary>
        /// Created once in the constructor and never replaced, so every call on this instance, from
        /// any thread, goes through this same service object.
        /// </summary>
        private readonly InventoryService svc;

        public InventoryBp(UserAuth auth)
        {
            // The auth object goes straight to the service, and this class keeps no reference of
            // its own to it.
            this.svc = new InventoryService(auth);
        }

        /// <summary>
        /// Task.Run runs the service call on a thread-pool thread, outside any synchronization
        /// context of the caller, and .Result blocks until it finishes. If the service call fails,
        /// .Result throws an AggregateException that wraps the original exception rather than the
        /// exception itself. Every method below follows this same pattern.
        /// </summary>
        public Item GetItem(int ID) { return Task.Run(() => this.svc.GetItem(ID)).Result; }

        public int GetItemChargeCount(int ID) { return Task.Run(() => this.svc.GetItemChargeCount(ID)).Result; }

        public List<Item> GetItemList() { return Task.Run(() => this.svc.GetItemList()).Result; }

        public List<Item> GetItems(int ItemTypeID, int CategoryID) { return Task.Run(() => this.svc.GetItems(ItemTypeID, CategoryID)).Result; }

        /// <summary>
        /// CPTCode is passed through as given, null or empty included, and whatever int the service
        /// returns for it comes back unchanged.
        /// </summary>
        public int GetItemIdFromCptCode(string CPTCode) { return Task.Run(() => this.svc.GetItemIdFromCptCode(CPTCode)).Result;  }

        public List<Tax> GetTaxes() { return Task.Run(() => this.svc.GetTaxes()).Result; }

        public int InsertTax(Tax r) { return Task.Run(() => this.svc.InsertTax(r)).Result; }

        /// <summary>
        /// Field names what to change and Value is untyped. This class checks neither and forwards
        /// both as they are, as do UpdateItemField, UpdateFeeSchedField, UpdateFeeSchedItemField
        /// and UpdateCategoryField.
        /// </summary>
        public bool UpdateTaxField(int ID, string Field, object Value) { return Task.Run(() => this.svc.UpdateTaxField(ID, Field, Value)).Result; }

        /// <summary>
        /// Returns a Success object where the tax-link deletes below return bool, and passes it
        /// back exactly as received.
        /// </summary>
        public Success DeleteTax(int ID) { return Task.Run(() => this.svc.DeleteTax(ID)).Result; }

        public bool InsertItemTax(int ItemID, int TaxID) { return Task.Run(() => this.svc.InsertItemTax(ItemID, TaxID)).Result; }

        /// <summary>
        /// This class does not copy TaxIDs: the lambda captures the caller's list and hands that
        /// same object to the service.
        /// </summary>
        public bool InsertItemTaxes(int ItemID, List<int> TaxIDs) { return Task.Run(() => this.svc.InsertItemTaxes(ItemID, TaxIDs)).Result; }

        public bool InsertItemTaxByCategory(int CategoryID, int TaxID) { return Task.Run(() => this.svc.InsertItemTaxByCategory(CategoryID, TaxID)).Result; }

        public bool DeleteItemTax(int ItemID, int TaxID) { return Task.Run(() => this.svc.DeleteItemTax(ItemID, TaxID)).Result; }

        /// <summary>
        /// A null DateFrom or DateTo is forwarded as null, because this method adds no default
        /// range.
        /// </summary>
        public List<ItemInventory> GetItemInventory(bool ActiveOnly, DateTime? DateFrom, DateTime? DateTo) { return Task.Run(() => this.svc.GetItemInventory(ActiveOnly, DateFrom, DateTo)).Result; }

        /// <summary>
        /// All twelve arguments pass by position in their declared order. Several neighbours share
        /// a type (Cost and DefUnitPrice, and the bools Active, CanEditPrice and CanEditDesc), so
        /// swapping them at a call site still compiles.
        /// </summary>
        public Success InsertItem(string Code, string Description, int CategoryID, bool EncPrint, decimal Cost, decimal DefUnitPrice, int DefUnits, int ItemTypeID, bool Active, bool CanEditPrice, bool CanEditDesc, string Email) {return Task.Run(() => this.svc.InsertItem(Code, Description, CategoryID, EncPrint, Cost, DefUnitPrice, DefUnits, ItemTypeID, Active, CanEditPrice, CanEditDesc, Email)).Result; }

        public Success InsertProductRequest(string Code, string Description, string Email) { return Task.Run(() => this.svc.InsertProductRequest(Code, Description, Email)).Result; }

        public bool UpdateItemField(int ID, string Field, object Value) { return Task.Run(() => this.svc.UpdateItemField(ID, Field, Value)).Result; }

        public List<ItemData> GetItemData() { return Task.Run(() => this.svc.GetItemData()).Result; }

        public bool UpdateItemData(int ItemID, string Code, string Value) { return Task.Run(() => this.svc.UpdateItemData(ItemID, Code, Value)).Result; }

        public bool DeleteItem(int ID) { return Task.Run(() => this.svc.DeleteItem(ID)).Result; }

        public List<FeeSched> GetFeeScheds() { return Task.Run(() => this.svc.GetFeeScheds()).Result; }

        public bool UpdateDmpoFeeSched(int ID) { return Task.Run(() => this.svc.UpdateDmpoFeeSched(ID)).Result; }

        public bool UpdateStdCarePlanFeeSched(int ID) { return Task.Run(() => this.svc.UpdateStdCarePlanFeeSched(ID)).Result; }

        public bool UpdateFeeSchedField(int ID, string Field, object Value) { return Task.Run(() => this.svc.UpdateFeeSchedField(ID, Field, Value)).Result; }

        public List<FeeSchedItem> GetFeeSchedItemList(bool IncludeDefaults) { return Task.Run(() => this.svc.GetFeeSchedItemList(IncludeDefaults)).Result; }

        public List<FeeSchedItem> GetFeeSchedItemListForPatient(int PatientFinCatID, int FeeSchedID, bool IncludeDefaults) { return Task.Run(() => this.svc.GetFeeSchedItemListForPatient(PatientFinCatID, FeeSchedID, IncludeDefaults)).Result; }

        public List<FeeSchedItem> GetFeeSchedItems(int FeeSchedID) { return Task.Run(() => this.svc.GetFeeSchedItems(FeeSchedID)).Result; }

        public List<FeeSchedItem> GetFeeSchedItemsByCode(string Code) { return Task.Run(() => this.svc.GetFeeSchedItemsByCode(Code)).Result; }

        public FeeSchedItem GetFeeSchedItem(int ID) { return Task.Run(() => this.svc.GetFeeSchedItem(ID)).Result; }

        public bool UpdateFeeSchedItemField(int ID, string Field, object Value) { return Task.Run(() => this.svc.UpdateFeeSchedItemField(ID, Field, Value)).Result; }

        public List<Category> GetCategoryList() { 	return Task.Run(() => this.svc.GetCategoryList()).Result;}

        public int InsertCategory(string Code, string Description) { return Task.Run(() => this.svc.InsertCategory(Code, Description)).Result;}

        public bool UpdateCategoryField(int ID, string Field, object Value) { return Task.Run(() => this.svc.UpdateCategoryField(ID, Field, Value)).Result;}

        /// <summary>
        /// ID and NewID are both int and reach the service in this order, so a caller that swaps
        /// them still compiles.
        /// </summary>
        public bool DeleteCategory(int ID, int NewID) {return Task.Run(() => this.svc.DeleteCategory(ID, NewID)).Result;}

        public List<IdAndDesc> GetModifiers() {return Task.Run(() => this.svc.GetModifiers()).Result;}

        public int InsertModifier(string Code, string Description) { return Task.Run(() => this.svc.InsertModifier(Code, Description)).Result; }

        public bool UpdateModifier(int ID, string Code, string Description) { return Task.Run(() => this.svc.UpdateModifier(ID, Code, Description)).Result; }

        public bool DeleteModifier(int ID) {return Task.Run(() => this.svc.DeleteModifier(ID)).Result;}

        public List<CategoryItem> GetCategoryItems() {return Task.Run(() => this.svc.GetCategoryItems()).Result;}

        public List<IdAndDesc> GetProductCategoryList() { return Task.Run(() => this.svc.GetProductCategoryList()).Result; }
        
        public List<IdAndDesc> GetTypeOfServices() { return Task.Run(() => this.svc.GetTypeOfServices()).Result; }

        public int InsertFeeSched(string Code, string Description) { return Task.Run(() => this.svc.InsertFeeSched(Code, Description)).Result; }

        public bool UpdateFeeSched(int ID, string Code, string Description) {return Task.Run(() => this.svc.UpdateFeeSched(ID, Code, Description)).Result;}

        /// <summary>
        /// The order here is FeeSchedItemID then Rank, while UpdateFeeSchedItemModifier puts
        /// ModifierID between them. All are plain ints, so a mix-up compiles.
        /// </summary>
        public bool DeleteFeeSchedItemModifier(int FeeSchedItemID , int Rank) { return Task.Run(() => this.svc.DeleteFeeSchedItemModifier(FeeSchedItemID, Rank)).Result; }

        public bool UpdateFeeSchedItemModifier(int FeeSchedItemID, int ModifierID, int Rank) {return Task.Run(() => this.svc.UpdateFeeSchedItemModifier(FeeSchedItemID, ModifierID, Rank)).Result;}

        /// <summary>
        /// The caller's list object itself reaches the service, since this method captures it
        /// without copying.
        /// </summary>
        public bool InsertFeeSchedItems(List<FeeSchedItem> list) { return Task.Run(() => this.svc.InsertFeeSchedItems(list)).Result; }

        /// <summary>
        /// The seven arguments go through by position, and the int from the service comes back
        /// unchanged. UnitPrice and ExpPrice are both decimal, so the compiler cannot catch them
        /// swapped.
        /// </summary>
        public int InsertFeeSchedItem(int FeeSchedID, int ItemID, decimal UnitPrice, decimal ExpPrice, string CPTCode, int TypeOfServiceID, bool Ins) { return Task.Run(() => this.svc.InsertFeeSchedItem(FeeSchedID, ItemID, UnitPrice, ExpPrice, CPTCode, TypeOfServiceID, Ins)).Result; }

        /// <summary>
        /// SourceID goes first and DestinationID second, exactly as the service receives them. Both
        /// are int, so reversing them compiles.
        /// </summary>
        public bool CopyFeeSched(int SourceID, int DestinationID) { 	return Task.Run(() => this.svc.CopyFeeSched(SourceID, DestinationID)).Result;}

        public bool DeleteFeeSched(int ID, int ReplacementID) {return Task.Run(() => this.svc.DeleteFeeSched(ID, ReplacementID)).Result;}

        /// <summary>
        /// Takes the same arguments as InsertFeeSchedItem with ID in front, in the same positional
        /// order.
        /// </summary>
        public bool UpdateFeeSchedItem(int ID, int FeeSchedID, int ItemID, decimal UnitPrice, decimal ExpPrice, string CPTCode, int TypeOfServiceID, bool Ins) {return Task.Run(() => this.svc.UpdateFeeSchedItem(ID, FeeSchedID, ItemID, UnitPrice, ExpPrice, CPTCode, TypeOfServiceID, Ins)).Result;}

        public bool DeleteFeeSchedItem(int ID) {return Task.Run(() => this.svc.DeleteFeeSchedItem(ID)).Result;}

        public List<ItemTax> GetItemTaxes(int ItemID) {return Task.Run(() => this.svc.GetItemTaxes(ItemID)).Result;}

        public List<ItemTax> GetItemTaxList() { return Task.Run(() => this.svc.GetItemTaxList()).Result; }

        public List<CodeAndDesc> GetPqrsCodes() { return Task.Run(() => this.svc.GetPqrsCodes()).Result; }

        public List<CptListItem> GetCptList() { return Task.Run(() => this.svc.GetCptList()).Result; }

        public List<ItemInventoryTemp> GetItemInventoryTemp() { return Task.Run(() => this.svc.GetItemInventoryTemp()).Result; }

        /// <summary>
        /// The temp-table methods and ProcessInventory each make their own separate blocking call.
        /// This class adds no transaction or grouping between them, so a caller who fills the temp
        /// list and then processes it must order those calls itself.
        /// </summary>
        public bool ClearItemInventoryTemp() { return Task.Run(() => this.svc.ClearItemInventoryTemp()).Result; }

        public bool DeleteItemInventoryTemp(int ItemID) { return Task.Run(() => this.svc.DeleteItemInventoryTemp(ItemID)).Result; }

        public bool InsertItemInventoryTemp(int ItemID, int Qty, string Notes) { return Task.Run(() => this.svc.InsertItemInventoryTemp(ItemID, Qty, Notes)).Result; }

        public bool ProcessInventory(string User) { return Task.Run(() => this.svc.ProcessInventory(User)).Result;}

        // Disposable
        public void Dispose()
        {
            // Dispose(true) runs the cleanup, and SuppressFinalize tells the runtime that no
            // finalizer work remains for this object.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not consulted, so the service is disposed on every call. The
        /// null-conditional skips the call only when svc is null. Any method used after this runs
        /// against a service that has already been disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.svc?.Dispose();
        }

    }

}
