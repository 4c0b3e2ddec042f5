/*
 * Request shapes for item, tax, inventory, fee schedule, category and modifier operations, each a
 * bag of settable properties with no behavior. Several update types share one pattern: an ID, a
 * Field name as text and an untyped Value, letting one shape cover fields of different types. Most
 * insert and update pairs match field for field apart from the update's ID; InsertItemQueryObj
 * also has PCP and Email, which UpdateItemQueryObj lacks. Only InsertItemQueryObj and
 * InsertProductRequestQueryObj give strings defaults; elsewhere unset strings and lists are null.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetItemByCodeQueryObj
    {
        public string Code { get; set; }
    }

    public class GetItemsQueryObj
    {
        public int ItemTypeID { get; set; }
        public int CategoryID { get; set; }
    }

    public class InsertTaxQueryObj
    {
        /// <summary>
        /// Wraps a whole Tax model rather than listing its fields.
        /// </summary>
        public Tax R { get; set; }
    }

    /// <summary>
    /// Field names what to change and Value is typed object, so any value type fits; nothing here
    /// checks that the value suits the field.
    /// </summary>
    public class UpdateTaxFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public Object Value { get; set; }
    }

    public class InsertItemTaxQueryObj
    {
        public int ItemID { get; set; }
        public int TaxID { get; set; }
        /// <summary>
        /// Carries one TaxID and also a TaxIDs list; the list is null unless a caller assigns it.
        /// </summary>
        public List<int> TaxIDs { get; set; }
    }

    public class InsertItemTaxByCategoryQueryObj
    {
        public int CategoryID { get; set; }
        public int TaxID { get; set; }
    }

    public class DeleteItemTaxQueryObj
    {
        public int ItemID { get; set; }
        public int TaxID { get; set; }
    }

    public class GetItemInventoryQueryObj
    {
        public bool ActiveOnly { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the date range can be left unset.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }

    public class GetItemDataSetForInventoryQueryObj
    {
        public int ItemTypeID { get; set; }
        public int CategoryID { get; set; }
        /// <summary>
        /// ExcFeeSchedID and ListOnly are a plain int and bool, so unset they read as 0 and false.
        /// </summary>
        public int ExcFeeSchedID { get; set; }
        public bool ListOnly { get; set; }
    }

    public class InsertItemQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int CategoryID { get; set; }
        public bool EncPrint { get; set; }
        public decimal Cost { get; set; }
        public decimal DefUnitPrice { get; set; }
        public int DefUnits { get; set; }
        public int ItemTypeID { get; set; }
        public bool Active { get; set; }
        public bool CanEditPrice { get; set; }
        public bool CanEditDesc { get; set; }
        public bool PCP { get; set; }
        /// <summary>
        /// Defaults to an empty string, so an unset email is empty rather than null.
        /// </summary>
        public string Email { get; set; } = "";
    }

    public class InsertProductRequestQueryObj
    {
        /// <summary>
        /// All three strings start empty rather than null when not assigned.
        /// </summary>
        public string Code { get; set; } = "";
        public string Description { get; set; } = "";
        public string Email { get; set; } = "";
    }

    public class UpdateItemQueryObj
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int CategoryID { get; set; }
        public bool EncPrint { get; set; }
        public decimal Cost { get; set; }
        public decimal DefUnitPrice { get; set; }
        public int DefUnits { get; set; }
        public int ItemTypeID { get; set; }
        public bool Active { get; set; }
        public bool CanEditPrice { get; set; }
        public bool CanEditDesc { get; set; }
    }

    public class UpdateItemFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public Object Value { get; set; }
    }

    public class UpdateItemDataQueryObj
    {
        public int ItemID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }

    public class UpdateFeeSchedFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public Object Value { get; set; }
    }

    public class GetFeeSchedItemListQueryObj
    {
        /// <summary>
        /// Uses System.Boolean, the same type as bool.
        /// </summary>
        public Boolean IncludeDefaults { get; set; }
        public int PatientFinCatID { get; set; }
        public int FeeSchedID { get; set; }
    }

    public class GetFeeSchedItemsByCodeQueryObj
    {
        public string Code { get; set; }
    }

    public class UpdateFeeSchedItemFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public Object Value { get; set; }
    }

    public class InsertCategoryQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class InsertModifierQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class UpdateModifierQueryObj
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class InsertFeeSchedQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class UpdateFeeSchedQueryObj
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Identifies the entry by its fee schedule item and Rank, not by modifier ID.
    /// </summary>
    public class DeleteFeeSchedItemModifierQueryObj
    {
        public int FeeSchedItemID { get; set; }
        public int Rank { get; set; }
    }

    public class UpdateFeeSchedItemModifierQueryObj
    {
        public int FeeSchedItemID { get; set; }
        public int ModifierID { get; set; }

        /// <summary>
        /// Rank pairs with FeeSchedItemID as in the delete shape above, with ModifierID added.
        /// </summary>
        public int Rank { get; set; }
    }

    public class InsertFeeSchedItemsQueryObj
    {
        /// <summary>
        /// A list of full FeeSchedItem models, null until assigned.
        /// </summary>
        public List<FeeSchedItem> List { get; set; }
    }

    public class InsertFeeSchedItemQueryObj
    {
        public int FeeSchedID { get; set; }
        public int ItemID { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// UnitPrice and ExpPrice are decimal, so money values keep exact base-ten fractions; Ins
        /// is a separate flag.
        /// </summary>
        public decimal ExpPrice { get; set; }
        public string CPTCode { get; set; }
        public int TypeOfServiceID { get; set; }
        public Boolean Ins { get; set; }
    }

    public class CopyFeeSchedQueryObj
    {
        public int SourceID { get; set; }
        public int DestinationID { get; set; }
    }

    public class DeleteQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Carries a ReplacementID alongside the ID; as an int it reads 0 when unset.
        /// </summary>
        public int ReplacementID { get; set; }
    }

    public class UpdateFeeSchedItemQueryObj
    {
        public int ID { get; set; }
        public int FeeSchedID { get; set; }
        public int ItemID { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public string CPTCode { get; set; }
        public int TypeOfServiceID { get; set; }
        public Boolean Ins { get; set; }
    }

    public class InsertItemInventoryQueryObj
    {
        public int ItemID { get; set; }
        /// <summary>
        /// Qty is a signed int, so this type allows zero or negative quantities.
        /// </summary>
        public int Qty { get; set; }
        public string Notes { get; set; }
    }

    public class ProcessInventoryQueryObj
    {
        /// <summary>
        /// Carries only the user name; the request has no item or date fields.
        /// </summary>
        public string User { get; set; }
    }
}
