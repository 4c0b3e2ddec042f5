/*
 * Inventory and billing setup data: items, categories, item types, taxes, modifiers, fee schedules
 * and fee schedule items, with lookups by numeric id or by code string, plus inserts, deletes and
 * field updates. Two events, one for fee schedule items and one for items, carry an id and a
 * decimal.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor {
    public interface IInventoryData {
        event EventHandler<IdAndDecimalEventArgs> OnFeeSchedItemUpdated;

        event EventHandler<IdAndDecimalEventArgs> OnItemUpdated;

        List<CategoryItem> GetCategoryItemList();

        List<Category> GetCategoryList();

        string GetCategoryDescription(int ID);

        List<FeeSchedItem> GetFeeSchedItemList();

        List<FeeSched> GetFeeSchedList();

        /// <summary>
        /// GetItemInventoryList and GetItemList each have a parameterless overload and one that
        /// takes extra arguments.
        /// </summary>
        List<ItemInventory> GetItemInventoryList();

        List<ItemInventory> GetItemInventoryList(bool ActiveOnly);

        List<Item> GetItemList();

        List<Item> GetItemList(int ItemTypeID, bool ShowInactive);

        List<ItemTax> GetItemTaxList();

        List<IdAndDescription> GetItemTypeList();

        string GetItemType(int id);

        int GetItemFeeCount(int ID);

        int LocationID { get; }

        List<IdAndDesc> GetModifierList();

        List<Tax> GetTaxList();

        List<IdAndDesc> GetTypeOfServiceList();

        void AddItemTax(int ItemID, int TaxID);

        void CopyFeeSched(int SourceID, int DestinationID);

        bool CategoryExists(string code);

        /// <summary>
        /// DeleteCategory takes a second id besides the one to delete and returns a bool;
        /// DeleteFeeSched likewise takes a replacement id.
        /// </summary>
        bool DeleteCategory(int ID, int NewID);

        void DeleteFeeSched(int ID, int ReplacementId);

        void DeleteFeeSchedItem(int ID);

        void DeleteFeeSchedItems(List<int> IDs);

        /// <summary>
        /// DeleteFeeSchedItem and this overload both take a single int, named ID there and ItemID
        /// here; the list overload takes many ids.
        /// </summary>
        void DeleteFeeSchedItems(int ItemID);

        bool DeleteItem(int ID);

        void DeleteModifier(int ID);

        /// <summary>
        /// DeleteTax and InsertItem return a Success value, unlike the other delete and insert
        /// methods, which return bool, int or nothing.
        /// </summary>
        Success DeleteTax(int ID);

        void Dispose();

        List<CptListItem> GetCptList();

        bool FeeSchedExists(string code);

        string GetFeeSchedCode(int ID);

        int GetFeeSchedID(string Code);

        FeeSchedItem GetFeeSchedItem(int ID);

        /// <summary>
        /// GetFeeSchedItem has three overloads: by its own id, by item and fee schedule ids, or by
        /// item code, CPT code and fee schedule id.
        /// </summary>
        FeeSchedItem GetFeeSchedItem(int ItemID, int FeeSchedID);

        List<FeeSchedItem> GetFeeSchedItemList(int FeeSchedID);

        string GetFeeSchedItemCptCode(int FeeSchedID, int ItemID);

        string GetItemCptCode(int ItemID);

        string GetItemDescription(string code);

        string GetItemDescription(int ItemID);

        bool ItemExists(int id, string code);

        Item GetItem(int ID);

        Item GetItem(string Code);

        int GetItemChargeCount(int ID);

        string GetItemCode(int ID);

        List<ItemCode> GetItemCodeList();

        int GetItemID(string Code);

        int GetItemIdFromCptCode(string CPTCode);

        FeeSchedItem GetFeeSchedItem(string ItemCode, string CPTCode, int FeeSchedID);

        List<ItemTax> GetItemTaxes(int ItemID);

        string GetModifier(int ID);

        string GetModifierDescription(int ID);

        List<ServiceItem> GetServiceItems(bool Shiitake);

        bool TaxExists();

        bool TaxExists(string code);

        Tax GetTax(int ID);

        int InsertCategory(string code, string description);

        int InsertFeeSched(string code, string description);

        int InsertFeeSchedItem(int FeeSchedID, int ItemID);

        Success InsertItem(Item item, List<int> taxIds, string email = "");

        int InsertModifier(string Code, string Description);

        int InsertTax(Tax r);

        void Refresh();

        void RemoveItemTax(int ItemID, int TaxID);

        void UpdateCategoryField(int ID, string Field, string Value);

        bool IsDmpoFeeSched(int FeeSchedID);

        void UpdateDmpoFeeSched(int ID);

        void UpdateStdCarePlanFeeSched(int ID);

        int GetStdCarePlanFeeSchedID();

        /// <summary>
        /// The field update methods name the column as a string and pass the value as object
        /// (string for categories), so the compiler checks neither; one fee schedule item overload
        /// also takes an item id and an ApplyAll flag.
        /// </summary>
        void UpdateFeeSchedField(int ID, string Field, object Value);

        void UpdateFeeSchedItemField(int ID, string Field, object Value);

        void UpdateFeeSchedItemField(int ID, string Field, object Value, int ItemID, bool ApplyAll);

        void UpdateFeeSchedItemModifier(int ID, int ModifierID, int Ordinal);

        void RefreshFeeSchedItems();

        void UpdateItemField(int ID, string Field, object Value);

        void UpdateModifier(int ID, string Code, string Description);

        void UpdateTaxField(int ID, string Field, object Value);

        bool IsProduct(string Code);
    }
}
