/*
 * Declares plain data classes for the CydeVo.Model namespace, covering file records and folders,
 * permissions, statistics and scoreboard settings, and exam-style scores. Most classes have only
 * auto-properties, so their behavior is limited to what their constructors set up front: empty
 * strings, -1 starting values, all-true permissions or empty lists. EhrUser is the one class with
 * real logic; it copies same-named properties from any object by reflection, and FileVaultPerms
 * copies its flags from a CategoryPerm. Other classes point to each other only through integer ID
 * properties, except AutoStatCalc, which holds a list of AutoStatCalcValue, and SasTokenResults,
 * which holds SasTokenResult items. There is no shared state and no required call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CydeVo.Model
{
    /// <summary>
    /// Record with an ID, Code and Description plus several flags and integer IDs.
    /// </summary>
    public class FinCat
    {
        /// <summary>
        /// Leaves Code and Description null, unlike IdName, whose Name starts as "".
        /// </summary>
        public FinCat()
        {
        }

        /// <summary>
        /// Fills only ID, Code and Description; Active and Locked stay false and every other ID
        /// stays 0.
        /// </summary>
        public FinCat(int id, string code, string description)
        {
            ID = id;
            Code = code;
            Description = description;
        }

        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool Locked { get; set; }
        public int RewardsProgramID { get; set; }
        public int FacilityID { get; set; }
        public int FeeSchedID { get; set; }
        public int BillTypeID { get; set; }
        public bool EmployRelated { get; set; }
        public int SigSourceID { get; set; }
        public int AccTypeID { get; set; }
        public bool LegalRep { get; set; }
        /// <summary>
        /// Plain int with no range check, so zero or negative values are stored as given.
        /// </summary>
        public int HoldDays { get; set; }
    }

    /// <summary>
    /// Groups a StationID with five string values.
    /// </summary>
    public class OpenEdgeCredentials
    {
        /// <summary>
        /// Sets every string to "" so readers get empty strings instead of null; StationID stays 0.
        /// </summary>
        public OpenEdgeCredentials()
        {
            TerminalID = "";
            WebID = "";
            AuthKey = "";
            MachineName = "";
            SerialNo = "";
        }

        /// <summary>
        /// Stores the arguments exactly as passed, so a null argument gives a null property here,
        /// unlike the parameterless form.
        /// </summary>
        public OpenEdgeCredentials(int stationID, string terminalID, string webID, string authKey, string machineName, string serialNo)
        {
            StationID = stationID;
            TerminalID = terminalID;
            WebID = webID;
            AuthKey = authKey;
            MachineName = machineName;
            SerialNo = serialNo;
        }

        public int StationID { get; set; }
        public string TerminalID { get; set; }
        public string WebID { get; set; }
        public string AuthKey { get; set; }
        public string MachineName { get; set; }
        public string SerialNo { get; set; }
    }

    /// <summary>
    /// User record that can be built empty or copied from another object through the reflection
    /// constructor below.
    /// </summary>
    public class EhrUser
    {
        public EhrUser() { }

        /// <summary>
        /// Copies each public property of obj whose name matches a settable property of EhrUser,
        /// and leaves every unmatched EhrUser property at its default. For example, new { ID = 5,
        /// UserLogin = "u", Extra = 1 } sets ID to 5 and UserLogin to "u", ignores Extra, and
        /// leaves Admin false and UserRoleID 0.
        /// </summary>
        public EhrUser(object obj)
        {
            // Reads properties from obj's runtime type, so anonymous objects and unrelated classes
            // work. A null obj throws NullReferenceException on GetType. Each source property
            // causes this class's properties to be scanned again.
            foreach (var pInfo in obj.GetType().GetProperties())
            {
                // set prop on this instance only if prop in this class
                if (
                    GetType().GetProperties().Where(a => a.Name == pInfo.Name).Count() > 0 &&
                    GetType().GetProperty(pInfo.Name).SetMethod != null
                    )
                {
                    // GetValue runs only after the name check passes, so source properties with
                    // unmatched names are never read. The name match is case-sensitive, so
                    // "userlogin" does not match UserLogin. If the value cannot be assigned to the
                    // target type, for example a string into ID, SetValue throws and the
                    // constructor fails.
                    GetType().GetProperty(pInfo.Name).SetValue(this, pInfo.GetValue(obj));
                }
            }
        }

        public int ID { get; set; }
        public string UserLogin { get; set; }
        public bool Admin { get; set; }
        public bool CPOE { get; set; }
        public bool CCDA { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Because this is an int, a source property of the same name must hold an int for the copy
        /// to succeed.
        /// </summary>
        public int UserRoleID { get; set; }
    }


    /// <summary>
    /// Pair of an integer ID and a display Name.
    /// </summary>
    public class IdName
    {
        public IdName() { }

        /// <summary>
        /// Overwrites the "" initializer with the argument, so passing null gives a null Name.
        /// </summary>
        public IdName(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; set; }
        public string Name { get; set; } = "";
    }

    /// <summary>
    /// Holds two IDs, an Other flag and an Ordinal, and has no ID property of its own.
    /// </summary>
    public class OrthoRegionPalp
    {
        public OrthoRegionPalp() { }

        public OrthoRegionPalp(int orthoRegionID, int palpID, bool other, int ordinal)
        {
            OrthoRegionID = orthoRegionID;
            PalpID = palpID;
            Other = other;
            Ordinal = ordinal;
        }

        public int OrthoRegionID { get; set; }
        public int PalpID { get; set; }
        public bool Other { get; set; }
        public int Ordinal { get; set; }
    }


    /// <summary>
    /// File metadata record with both a single string TypeID and a list of integer TypeIDs.
    /// </summary>
    public class SfFileRaw
    {
        /// <summary>
        /// Only TypeIDs is initialized, to an empty list, so callers can Add without a null check;
        /// every string stays null.
        /// </summary>
        public SfFileRaw()
        {
            TypeIDs = new List<int>();
        }

        public int          ID              { get; set; }
        public DateTime     EntryDate       { get; set; }
        public string       TypeID          { get; set; }
        public int          ServerID        { get; set; }
        public string       StoredFileName  { get; set; }
        public string       OriginalFileName{ get; set; }
        /// <summary>
        /// FileSize is a string here but an int in FvFile, so moving a value between the two needs
        /// parsing.
        /// </summary>
        public string       FileSize        { get; set; }
        public DateTime?    LastModifiedTime{ get; set; }
        public int          CategoryID      { get; set; }
        public int          CategoryLabelID { get; set; }
        public bool         Archived        { get; set; }
        public DateTime?    ArchiveDate     { get; set; }
        public bool         Deleted         { get; set; }
        public DateTime?    DateDeleted     { get; set; }
        /// <summary>
        /// NukeDate is nullable while Nuked is a plain bool, so the flag and the date are set
        /// independently.
        /// </summary>
        public DateTime?    NukeDate        { get; set; }
        public bool         Nuked           { get; set; }
        public string       CreatedBy       { get; set; }
        public DateTime?    FileDate        { get; set; }
        public string       Description     { get; set; }
        public int          EntityTreeID    { get; set; }
        public string       DocPath         { get; set; }
        public string       Source          { get; set; }
        public bool         PortalShare     { get; set; }
        public bool         Cloud           { get; set; }
        public List<int>    TypeIDs         { get; set; }
        public int          PatientFormID   { get; set; }
    }

    /// <summary>
    /// Has no constructor, so strings and nullable dates start null. Compared with SfFileRaw it
    /// adds Types, Category, Shared, HasChange and TopLevelID, and it lacks LastModifiedTime,
    /// NukeDate, Nuked, Cloud and the TypeIDs list.
    /// </summary>
    public class SfFile
    {
        public int      ID                  { get; set; }
        public DateTime EntryDate           { get; set; }
        public int      CategoryID          { get; set; }
        public int      CategoryLabelID     { get; set; }
        public int      EntityTreeID        { get; set; }
        public string   TypeID              { get; set; }
        public string   Types               { get; set; }
        public string   DocPath             { get; set; }
        public int      ServerID            { get; set; }
        public string   Category            { get; set; }
        public string   StoredFileName      { get; set; }
        public string   OriginalFileName    { get; set; }
        public string   Description         { get; set; }
        public DateTime?FileDate            { get; set; }
        public string   Source              { get; set; }
        public string   CreatedBy           { get; set; }
        public bool     Archived            { get; set; }
        public DateTime?ArchiveDate         { get; set; }
        public bool     Deleted             { get; set; }
        public DateTime?DateDeleted         { get; set; }
        public string   FileSize            { get; set; }
        public bool     Shared              { get; set; }
        public bool     PortalShare         { get; set; }
        public bool     HasChange           { get; set; }
        public int      TopLevelID          { get; set; }
        public int      PatientFormID       { get; set; }
    }

    /// <summary>
    /// File record whose constructor sets seven string properties to "".
    /// </summary>
    public class FvFile
    {
        /// <summary>
        /// TypeID, StoredFileName, OriginalFileName, CreatedBy, Description, DocPath and Source
        /// become ""; FileTypes and EntityTree are not set and stay null.
        /// </summary>
        public FvFile()
        {
            TypeID = "";
            StoredFileName = "";
            OriginalFileName = "";
            CreatedBy = "";
            Description = "";
            DocPath = "";
            Source = "";
        }

        public int          ID                  { get; set; }
        public DateTime     EntryDate           { get; set; }
        public string       TypeID              { get; set; }
        public int          ServerID            { get; set; }
        public string       StoredFileName      { get; set; }
        public string       OriginalFileName    { get; set; }
        /// <summary>
        /// An int cannot hold a value above int.MaxValue (2,147,483,647), unlike the string
        /// FileSize in SfFileRaw and SfFile.
        /// </summary>
        public int          FileSize            { get; set; }
        public DateTime?    LastModifiedTime    { get; set; }
        public int          CategoryID          { get; set; }
        public int          CategoryLabelID     { get; set; }
        public bool         Archived            { get; set; }
        public DateTime?    ArchiveDate         { get; set; }
        public bool         Deleted             { get; set; }
        public DateTime?    DateDeleted         { get; set; }
        public DateTime?    NukeDate            { get; set; }
        public bool         Nuked               { get; set; }
        public string       CreatedBy           { get; set; }
        public DateTime?    FileDate            { get; set; }
        public string       Description         { get; set; }
        public int          EntityTreeID        { get; set; }
        public string       DocPath             { get; set; }
        public string       Source              { get; set; }
        public bool         Cloud               { get; set; }
        public bool         PortalShare         { get; set; }
        public bool         Shared              { get; set; }
        public string       FileTypes           { get; set; }
        public string       EntityTree          { get; set; }
    }

    /// <summary>
    /// Here TypeIDs is a single string, not a List&lt;int&gt; as in SfFileRaw.
    /// </summary>
    public class SfDocType
    {
        public string   Description { get; set; }
        public string   TypeIDs     { get; set; }
        public int      FileCount   { get; set; }
        public string   Display     { get; set; }
    }

    public class SfEntity
    {
        public int      ID          { get; set; }
        public string   Description { get; set; }
        public string   Notes       { get; set; }
    }

    public class SfParentCategory
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool IsPatient { get; set; }
        public bool IsInsurance { get; set; }
        public bool EntityBased { get; set; }
    }

    public class SfUserCategory
    {
        public int UserID { get; set; }
        public int CategoryID { get; set; }
    }

    /// <summary>
    /// Category record with permission flags. With no constructor, all Can flags start false, the
    /// opposite of the all-true defaults in FileVaultPerms.
    /// </summary>
    public class SfCategory
    {
        public int ParentID { get; set; }
        public int ID { get; set; }
        public string Description { get; set; }
        public bool IsFixed { get; set; }
        public bool EntityBased { get; set; }
        public bool CanEditEntity { get; set; }
        public bool IsPatient { get; set; }
        public bool IsInsurance { get; set; }
        public bool CanView { get; set; }
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanShare { get; set; }
        public bool CanArchive { get; set; }
        public int TopLevelID { get; set; }
        /// <summary>
        /// HasRows is an int, not a bool, so callers compare it as a number.
        /// </summary>
        public int HasRows { get; set; }
        public int FileCount { get; set; }
        public int Ordinal { get; set; }
    }

    /// <summary>
    /// Folder record that carries DefaultParentID and DefaultEntityTreeID alongside its own
    /// ParentID.
    /// </summary>
    public class SfFolder
    {
        public int DefaultEntityTreeID { get; set; }
        public int DefaultParentID { get; set; }
        public int ParentID { get; set; }
        public int ID { get; set; }
        public string Description { get; set; }
        public int FileCount { get; set; }
        public int Ordinal { get; set; }
    }

    /// <summary>
    /// Permission set with six Can flags and a Locked flag.
    /// </summary>
    public class FileVaultPerms
    {
        /// <summary>
        /// Grants all six Can flags as true and leaves Locked false.
        /// </summary>
        public FileVaultPerms()
        {
            CanView = true;
            CanAdd = true;
            CanEdit = true;
            CanDelete = true;
            CanShare = true;
            CanArchive = true;
        }

        /// <summary>
        /// Sets CanView to true whatever r holds, and copies the other five Can flags and Locked
        /// from r. A null r throws NullReferenceException on the first read.
        /// </summary>
        public FileVaultPerms(CategoryPerm r)
        {
            CanView = true;
            CanAdd = r.CanAdd;
            CanEdit= r.CanEdit;
            CanDelete = r.CanDelete;
            CanShare = r.CanShare;
            CanArchive = r.CanArchive;
            Locked = r.Locked;
        }

        public bool CanView { get; set; }
        public bool CanAdd { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanShare { get; set; }
        public bool CanArchive { get; set; }
        public bool Locked { get; set; }
    }

    /// <summary>
    /// Holds a ConnectionString and a DownloadHandlerUrl as plain strings with no defaults, so both
    /// are null until set.
    /// </summary>
    public class FileVaultServer
    {
        public int      ID                      { get; set; }
        public string   Description             { get; set; }
        public string   ConnectionString        { get; set; }
        public string   DownloadHandlerUrl      { get; set; }
    }

    /// <summary>
    /// Both strings start as "" so an instance that is never filled reports empty content instead
    /// of null.
    /// </summary>
    public class SfDownloadFileBase64
    {
        public SfDownloadFileBase64()
        {
            Base64String = "";
            OriginalFileName = "";
        }

        public string Base64String { get; set; }
        public string OriginalFileName { get; set; }
    }

    /// <summary>
    /// Uri and ContainerName start as ""; ExpiresUtc stays null until set, and nothing here checks
    /// the DateTime Kind.
    /// </summary>
    public class SasTokenResult
    {
        public string Uri { get; set; } = "";
        public string ContainerName { get; set; } = "";
        public DateTime? ExpiresUtc { get; set; }
    }

    public class SasTokenResults
    {
        /// <summary>
        /// Starts with an empty list, so an unfilled result enumerates as zero tokens rather than
        /// null.
        /// </summary>
        public SasTokenResults()
        {
            SasTokens = new List<SasTokenResult>();
        }

        public List<SasTokenResult> SasTokens { get; set; }
    }

    /// <summary>
    /// Score record whose constructor marks 26 properties with -1.
    /// </summary>
    public class Shin
    {

        /// <summary>
        /// The -1 start applies to PostureC/L, RomC/L, Hsms, DysSegC/L, VasC/L, Neck, Oswestry, the
        /// six Xray values, NeuroC/L, OrthoC/L and the five decimal totals. Every other int, such
        /// as Neuro, MyoDermoC, ReflexC, MobilityC or Cardio, stays 0, so readers must know which
        /// starting value a field uses.
        /// </summary>
        public Shin()
        {
            PostureC = -1;
            PostureL = -1;
            RomC = -1;
            RomL = -1;
            Hsms = -1;
            DysSegC = -1;
            DysSegL = -1;
            VasC = -1;
            VasL = -1;
            Neck = -1;
            Oswestry = -1;
            XraySagC = -1;
            XraySagL = -1;
            XraySpineC = -1;
            XraySpineL = -1;
            XrayDegLatC = -1;
            XrayDegLatL = -1;
            NeuroC = -1;
            NeuroL = -1;
            OrthoC = -1;
            OrthoL = -1;
            Mobility = -1;
            Alignment = -1;
            Pain = -1;
            Stability = -1;
            Total = -1;
        }

        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        public int TreatProvID { get; set; }
        public bool Xray { get; set; }
        /// <summary>
        /// Neuro starts at 0 even though NeuroC and NeuroL start at -1.
        /// </summary>
        public int Neuro { get; set; }
        public int PostureC { get; set; }
        public int PostureL { get; set; }
        public int RomC { get; set; }
        public int RomL { get; set; }
        public int MyoDermoC { get; set; }
        public int MyoDermoL { get; set; }
        public int ReflexC { get; set; }
        public int ReflexL { get; set; }
        public int OrthoStanding { get; set; }
        public int OrthoSeated { get; set; }
        public int OrthoSupine { get; set; }
        public int OrthoProne { get; set; }
        public int MuscleC { get; set; }
        public int MuscleL { get; set; }
        public int Hsms { get; set; }
        public int DysSegC { get; set; }
        public int DysSegL { get; set; }
        public int VasC { get; set; }
        public int VasL { get; set; }
        public int Neck { get; set; }
        public int Oswestry { get; set; }
        public int XraySagC { get; set; }
        public int XraySagL { get; set; }
        public int XrayDegLatC { get; set; }
        public int XrayDegLatL { get; set; }
        public int XraySpineC { get; set; }
        public int XraySpineL { get; set; }
        /// <summary>
        /// These per-side values are ints named MobilityC, AlignC and so on; ShinScore uses
        /// decimals named MobilityC, AlignmentC and so on.
        /// </summary>
        public int MobilityC { get; set; }
        public int MobilityL { get; set; }
        public int AlignC { get; set; }
        public int AlignL { get; set; }
        public int PainC { get; set; }
        public int PainL { get; set; }
        public int StabilityC { get; set; }
        public int StabilityL { get; set; }
        public int Cardio { get; set; }
        public int Spinal { get; set; }
        public int DocumentID { get; set; }
        public int NeuroC { get; set; }
        public int NeuroL { get; set; }
        public int OrthoC { get; set; }
        public int OrthoL { get; set; }
        public int ExamType { get; set; }
        /// <summary>
        /// The int -1 assigned in the constructor converts implicitly to -1m for these decimal
        /// properties.
        /// </summary>
        public decimal Mobility { get; set; }
        public decimal Alignment { get; set; }
        public decimal Pain { get; set; }
        public decimal Stability { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Defaults to false, because the constructor does not set it.
        /// </summary>
        public bool Recalc { get; set; }
        public int VisitID { get; set; }
    }

    /// <summary>
    /// Score record whose constructor sets only its 13 decimal properties to -1.
    /// </summary>
    public class ShinScore
    {

        /// <summary>
        /// The int properties from PostureC through OrthoL stay 0 here, while their Shin
        /// counterparts start at -1.
        /// </summary>
        public ShinScore()
        {
            MobilityC = -1;
            MobilityL = -1;
            AlignmentC = -1;
            AlignmentL = -1;
            PainC = -1;
            PainL = -1;
            StabilityC = -1;
            StabilityL = -1;
            Mobility = -1;
            Alignment = -1;
            Pain = -1;
            Stability = -1;
            Total = -1;
        }

        public int PostureC { get; set; }
        public int PostureL { get; set; }
        public int RomC { get; set; }
        public int RomL { get; set; }
        public int Hsms { get; set; }
        public int DysSegC { get; set; }
        public int DysSegL { get; set; }
        public int VasC { get; set; }
        public int VasL { get; set; }
        public int Neck { get; set; }
        public int Oswestry { get; set; }
        /// <summary>
        /// Shin names these XraySagC, XraySpineC and XrayDegLatC, so copying by property name would
        /// not pair them with SagC, SpineC and DegLatC.
        /// </summary>
        public int SagC { get; set; }
        public int SagL { get; set; }
        public int SpineC { get; set; }
        public int SpineL { get; set; }
        public int DegLatC { get; set; }
        public int DegLatL { get; set; }
        public int NeuroC { get; set; }
        public int NeuroL { get; set; }
        public int OrthoC { get; set; }
        public int OrthoL { get; set; }
        public decimal MobilityC { get; set; }
        public decimal MobilityL { get; set; }
        public decimal AlignmentC { get; set; }
        public decimal AlignmentL { get; set; }
        public decimal PainC { get; set; }
        public decimal PainL { get; set; }
        public decimal StabilityC { get; set; }
        public decimal StabilityL { get; set; }
        public decimal Mobility { get; set; }
        public decimal Alignment { get; set; }
        public decimal Pain { get; set; }
        public decimal Stability { get; set; }
        public decimal Total { get; set; }
    }

    public class StatSet
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string Display { get; set; }
    }

    /// <summary>
    /// Points to its StatSet through StatSetID.
    /// </summary>
    public class StatSetCategory
    {
        public int ID { get; set; }
        public int StatSetID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
    }


    /// <summary>
    /// Stores four SQL text strings (GroupSql, StandAloneSql, SourceSql, MinedSql); within this
    /// namespace they are only held, never run.
    /// </summary>
    public class StatCalc
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string StatType { get; set; }
        public bool AutoRun { get; set; }
        public bool PreCalc { get; set; }
        public bool PostCalc { get; set; }
        public int CalcOrdinal { get; set; }
        public bool ExcZeroForAvg { get; set; }
        public string Details { get; set; }
        public string GroupSql { get; set; }
        public string StandAloneSql { get; set; }
        public string SourceSql { get; set; }
        public string MinedSql { get; set; }
    }

    /// <summary>
    /// Joins a StatSet, a StatCalc and a StatSetCategory by ID. It keeps its own CalcOrdinal next
    /// to the one in StatCalc, so the two values can differ.
    /// </summary>
    public class StatSetCalc
    {
        public int ID { get; set; }
        public int StatSetID { get; set; }
        public int StatCalcID { get; set; }
        public int StatSetCategoryID { get; set; }
        public int DisplayOrdinal { get; set; }
        public int CalcOrdinal { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// List row that repeats some StatCalc fields and adds bool flags for DAY, WTD, MTD, YTD, Avg3,
    /// Avg12, Total3 and Total12. It leaves out SourceSql, Details and ExcZeroForAvg.
    /// </summary>
    public class StatCalcListItem
    {
        public int ID { get; set; }
        public bool AutoRun { get; set; }
        public bool PreCalc { get; set; }
        public bool PostCalc { get; set; }
        public int CalcOrdinal { get; set; }
        public string Description { get; set; }
        public string StatType { get; set; }
        public bool DAY { get; set; }
        public bool WTD { get; set; }
        public bool MTD { get; set; }
        public bool YTD { get; set; }
        public bool Avg3 { get; set; }
        public bool Avg12 { get; set; }
        public bool Total3 { get; set; }
        public bool Total12 { get; set; }
        public string GroupSql { get; set; }
        public string StandAloneSql { get; set; }
        public string MinedSql { get; set; }
    }

    /// <summary>
    /// Combines StatSetCalc ordering fields with a Category text and the same span flags as
    /// StatCalcListItem.
    /// </summary>
    public class StatSetCalcListItem
    {
        public int ID { get; set; }
        public int StatCalcID { get; set; }
        public int CategoryOrdinal { get; set; }
        public int DisplayOrdinal { get; set; }
        public int CalcOrdinal { get; set; }
        public bool PreCalc { get; set; }
        public bool PostCalc { get; set; }
        public int StatSetCategoryID { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public string StatType { get; set; }
        public bool ExcZeroForAvg { get; set; }
        public string Details { get; set; }
        public bool DAY { get; set; }
        public bool WTD { get; set; }
        public bool MTD { get; set; }
        public bool YTD { get; set; }
        public bool Avg3 { get; set; }
        public bool Avg12 { get; set; }
        public bool Total3 { get; set; }
        public bool Total12 { get; set; }
    }

    public class StatSpan
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Both dates are non-nullable, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    public class AutoStat
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime StatDate { get; set; }
    }

    /// <summary>
    /// CalcList is never initialized, so it stays null until assigned, and callers must check
    /// before enumerating it.
    /// </summary>
    public class AutoStatCalc
    {
        public int ID { get; set; }
        public int StatCalcID { get; set; }
        public int DoctorID { get; set; }
        /// <summary>
        /// These nullable decimals stay null until set, which is distinct from 0.
        /// </summary>
        public decimal? Avg12 { get; set; }
        public decimal? Total12 { get; set; }
        public decimal? Total3 { get; set; }
        public decimal? Avg3 { get; set; }
        public List<AutoStatCalcValue> CalcList { get; set; }
    }

    /// <summary>
    /// Points back to its AutoStatCalc through AutoStatCalcID.
    /// </summary>
    public class AutoStatCalcValue
    {
        public int AutoStatCalcID { get; set; }
        public string ColName { get; set; }
        public decimal Value { get; set; }
        public bool Monthly { get; set; }
    }

    public class ScoreboardStat
    {
        public int ID { get; set; }
        public int StatSetCalcID { get; set; }
        public string Description { get; set; }
        public bool Day { get; set; }
        public bool Wtd { get; set; }
        public bool Mtd { get; set; }
        public bool Tma { get; set; }
        public bool Now { get; set; }
        public int Ordinal { get; set; }
        /// <summary>
        /// Color is a free string with no format check.
        /// </summary>
        public string Color { get; set; }
        public bool Lower { get; set; }
    }

    /// <summary>
    /// Value is a string, not a number, so numeric comparison against it needs parsing.
    /// </summary>
    public class ScoreboardStatGoal
    {
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public string Value { get; set; }
    }


    /// <summary>
    /// Also keeps Value as a string, with LastUpdate as a non-nullable DateTime.
    /// </summary>
    public class ScoreboardStatValue
    {
        public int ScoreboardStatID { get; set; }
        public DateTime LastUpdate { get; set; }
        public string TimeRange { get; set; }
        public string Value { get; set; }
    }

    public class ScoreboardGroup
    {
        public ScoreboardGroup() { }

        /// <summary>
        /// Sets ID to 0 explicitly, which equals the default, and stores user_login in UserLogin.
        /// </summary>
        public ScoreboardGroup(int userId, string description, string user_login)
        {
            ID = 0;
            UserID = userId;
            Description = description;
            UserLogin = user_login;
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public int UserID { get; set; }
        public string UserLogin { get; set; }
    }

    /// <summary>
    /// Links a ScoreboardGroup to a ScoreboardStat by ID and carries its own TimeRange, Ordinal and
    /// Color.
    /// </summary>
    public class ScoreboardGroupStat
    {
        public int ScoreboardGroupID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public int Ordinal { get; set; }
        public string Color { get; set; }
    }
}
