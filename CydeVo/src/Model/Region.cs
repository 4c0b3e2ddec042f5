/*
 * Lookup and settings records for body regions and their areas and items, treatment modalities,
 * observations, extremity choices, range-of-motion joints and tests, and plans. Most are plain
 * property bags. Some constructors set strings to empty, but Region, BodyRegionArea,
 * BodyRegionItem and Modality leave theirs null. Obs starts Ordinal at -1, and RomTest uses a
 * property initializer instead of a constructor.
 */
using System.Data.SqlClient;

namespace CydeVo.Model
{
    /// <summary>
    /// The four-argument constructor does not set Count or Protocols, so those stay 0 until a
    /// caller fills them in.
    /// </summary>
    public class Region
    {
        public Region() { }
        public Region(int ID, string Description, int Ordinal, bool Locked)
        {
            this.ID = ID;
            this.Description = Description;
            this.Ordinal = Ordinal;
            this.Locked = Locked;
        }
        public int ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Locked { get; set; }
        public int Count { get; set; }
        public int Protocols { get; set; }
    }

    public class BodyRegionArea
    {
        public BodyRegionArea() { }
        public int ID { get; set; }
        public string Side { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
    public class BodyRegionItem
    {
        public BodyRegionItem() { }
        /// <summary>
        /// This overload leaves Ordinal at 0. Use the four-argument form when position matters.
        /// </summary>
        public BodyRegionItem(int RegionTypeID, int RegionAreaID, string Description)
        {
            this.RegionTypeID = RegionTypeID;
            this.RegionAreaID = RegionAreaID;
            this.Description = Description;
        }
        public BodyRegionItem(int RegionTypeID, int RegionAreaID, int Ordinal, string Description)
        {
            this.RegionTypeID = RegionTypeID;
            this.RegionAreaID = RegionAreaID;
            this.Ordinal = Ordinal;
            this.Description = Description;
        }
        public int RegionTypeID { get; set; }
        public int RegionAreaID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
    }
    public class Modality
    {
        public Modality()
        {

        }
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public bool TP { get; set; }
        public string CptCode { get; set; }
        public string ModType { get; set; }
        public int Units { get; set; }
        public string UnitType { get; set; }
        public int ParentID { get; set; }
    }
    /// <summary>
    /// Obvetro has fields much like Modality's, but its constructor empties Name, ModType, CptCode
    /// and Description, whereas Modality leaves its strings null.
    /// </summary>
    public class Obvetro
    {
        public Obvetro() { Name = ""; ModType = ""; CptCode = ""; Description = ""; }
        public int ID { get; set; }
        public string Name { get; set; }
        public bool Display { get; set; }
        public string ModType { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
    }
    public class Extremity
    {
        public Extremity() { Name = ""; Choices = ""; }
        public int ID { get; set; }
        public string Name { get; set; }
        public string Choices { get; set; }
        public int Column { get; set; }
        public int Ordinal { get; set; }
    }
    public class Obs
    {
        /// <summary>
        /// Ordinal starts at -1 rather than 0, so a new Obs can be told apart from one placed at
        /// position 0.
        /// </summary>
        public Obs() { Name = ""; Ordinal = -1; ModType = "";}
        public int ID { get; set; }
        public string Name { get; set; }
        public int Ordinal { get; set; }
        public bool Display { get; set; }
        public string ModType { get; set; }
        public int RegionID { get; set; }
    }
    public class RomJoint
    {
        public RomJoint() { Name = ""; }
        public int ID { get; set; }
        public string Name { get; set; }
        public int RegionID { get; set; }
        public bool LeftRight { get; set; }
    }
    public class RomTest
    {
        public int ID { get; set; }
        public int RegionID { get; set; }
        /// <summary>
        /// Name gets its empty default from the property initializer, since RomTest declares no
        /// constructor.
        /// </summary>
        public string Name { get; set; }= "";
        public int Ordinal { get; set; }
        public int Degree { get; set; }
        public bool JointPlay { get; set; }
        public int AAOS { get; set; }
        /// <summary>
        /// Mild through Severe are five separate int settings that default to 0. Nothing in this
        /// class checks that they are in ascending order.
        /// </summary>
        public int Mild { get; set; }
        public int MildModerate { get; set; }
        public int Moderate { get; set; }
        public int ModerateSevere { get; set; }
        public int Severe { get; set; }
    }
    public class Plan
    {
        /// <summary>
        /// The parameterless constructor sets every field to 0 or "" explicitly, so User and
        /// Description are never null on a new Plan.
        /// </summary>
        public Plan() { ID = 0; Description = ""; Ordinal = 0; User = ""; }
        public Plan(int ID, string Description, int Ordinal, string User)
        {
            this.ID = ID;
            this.Description = Description;
            this.Ordinal = Ordinal;
            this.User = User;
        }
        public int ID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string User { get; set; }
    }
}
