/*
 * Parameter objects for maintaining region lists, body regions and the Obvetro, modality, palp,
 * obs, ROM test and plan lists, each a settable property bag with no logic. Body region entries
 * are named by the triple of RegionTypeID, RegionAreaID and Description rather than by an ID, so
 * the rename, move and delete classes all repeat that triple. The other update classes take an
 * integer ID along with the full set of new field values.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertRegionQueryObj
    {
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Locked { get; set; }
    }

    public class UpdateRegionQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
    }

    public class GetBodyRegionListQueryObj
    {
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
    }

    public class InsertBodyRegionQueryObj
    {
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Description picks the existing entry and NewDescription is the replacement text; both are
    /// needed because the entry has no ID of its own here.
    /// </summary>
    public class UpdateBodyRegionListDescriptionQueryObj
    {
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
        public string Description { get; set; }
        public string NewDescription { get; set; }
    }

    /// <summary>
    /// Pairs the current type and area with the target ones; there is no field for a new
    /// description, so Description is the same before and after the move.
    /// </summary>
    public class MoveBodyRegionQueryObj
    {
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
        public string Description { get; set; }
        public int NewRegionTypeID { get; set; }
        public int NewRegionAreaID { get; set; }
    }

    public class UpdateBodyRegionOrdinalsQueryObj
    {
        /// <summary>
        /// List has no initializer, so it can be null.
        /// </summary>
        public List<BodyRegionItem> List { get; set; }
    }

    public class DeleteBodyRegionQueryObj
    {
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
        public string Description { get; set; }
    }

    public class GetRegionListQueryObj
    {
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
    }

    public class FindRegionValueQueryObj
    {
        public int RegionTypeID { get; set; }
        public string Value { get; set; }
    }

    public class InsertRegionTypeQueryObj
    {
        public string Description { get; set; }
    }

    public class CopyRegionTypeQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }

    public class UpdateRegionTypeDescriptionQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }

    public class InsertObvetroRegionQueryObj
    {
        public int Ordinal { get; set; }
        public string Name { get; set; }
    }

    public class UpdateObvetroRegionQueryObj
    {
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Name { get; set; }
    }

    public class GetObvetroListQueryObj
    {
        public bool DisplayOnly { get; set; }
    }



    /// <summary>
    /// InsertObvetroRegionQueryObj and InsertObveTroQueryObj differ only in the case of one letter,
    /// yet C# names are case-sensitive, so they are separate types with different fields.
    /// </summary>
    public class InsertObveTroQueryObj
    {
        public string Name { get; set; }
        public bool Display { get; set; }
        public string ModType { get; set; }
        public string CPTCode { get; set; }
        public string Description { get; set; }
    }

    public class UpdateObveTroQueryObj
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public string ModType { get; set; }
        public string CPTCode { get; set; }
        public string Description { get; set; }
    }

    public class InsertModalityQueryObj
    {
        public string Name { get; set; }
        /// <summary>
        /// CptCode here is cased differently from CPTCode on the ObveTro classes, which matters to
        /// any mapping done by property name.
        /// </summary>
        public string CptCode { get; set; }
        /// <summary>
        /// Units is an int paired with a UnitType string, and the class keeps no link between the
        /// two.
        /// </summary>
        public int Units { get; set; }
        public string UnitType { get; set; }
        public string ModType { get; set; }
    }

    public class UpdateModalityQueryObj
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string CptCode { get; set; }
        public int Units { get; set; }
        public string UnitType { get; set; }
        public string ModType { get; set; }
    }

    public class UpdateModalityDisplayQueryObj
    {
        public int ID { get; set; }
        public bool Display { get; set; }
    }

    public class InsertPalpQueryObj
    {
        public int RegionID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public int Ordinal { get; set; }
        /// <summary>
        /// Muscle appears on the insert only; UpdatePalpQueryObj has no such field, so an update
        /// cannot carry it.
        /// </summary>
        public bool Muscle { get; set; }
    }

    public class UpdatePalpQueryObj
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public int Ordinal { get; set; }
        public int RegionID { get; set; }
    }

    public class InsertObsQueryObj
    {
        public int RegionID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public int Ordinal { get; set; }
        /// <summary>
        /// ModType is likewise present on the insert but absent from UpdateObsQueryObj.
        /// </summary>
        public string ModType { get; set; }
    }

    public class UpdateObsQueryObj
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public int Ordinal { get; set; }
        public int RegionID { get; set; }
    }

    public class UpdateRomTestQueryObj
    {
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Degree is a plain int, and the class enforces no range on it.
        /// </summary>
        public int Degree { get; set; }
        public bool JointPlay { get; set; }
    }

    /// <summary>
    /// Plans are listed per User string; a null User is not rejected here.
    /// </summary>
    public class GetPlanListQueryObj
    {
        public string User { get; set; }
    }

    public class UpdatePlanQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
    }

    public class InsertPlanQueryObj
    {
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string User { get; set; }
    }
}
