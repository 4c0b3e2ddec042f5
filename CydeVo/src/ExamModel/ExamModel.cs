/*
 * Maps rows from database views onto plain exam-setup objects. Each class with a DataRow
 * constructor copies the columns it needs through row-reading extension helpers, and an Exam holds
 * one list per section type. The parameterless constructors let callers build objects by hand.
 * Only Exam's parameterless constructor creates its lists, so an Exam made from a row keeps null
 * list properties until something assigns them. Most section classes carry an ExamID and an
 * Ordinal taken straight from the row.
 */
using System.Data;
using System.Collections.Generic;

namespace CydeVo.ExamModel
{
    public class Region
    {
        //
        // views referencing this class:
        //
        //    vRegion
        //

        public Region() {}

        /// <summary>
        /// Reads Description and Ordinal through the shared helpers and Extremity from the column
        /// of that name. The parameterless constructor leaves Description null.
        /// </summary>
        public Region(DataRow r)
        {
            Description = r.RDescription();
            Extremity = r.RBool("Extremity");
            Ordinal = r.ROrdinal();

        }

        public string Description { get; set; }
        public bool Extremity { get; set; }
        public int Ordinal { get; set; }
    }

    public class ExamKey
    {
        //
        // for backward compatibility, i kinda-sorta keep them,
        // but they're not meaningful in the database anymore
        //

        public ExamKey() {}

        /// <summary>
        /// This two-argument form sets Description to an empty string. For example, new ExamKey(3,
        /// 7) yields LocationID 3, ExamID 7 and Description "", rather than the null that the
        /// parameterless constructor leaves.
        /// </summary>
        public ExamKey(int LocationID, int ExamID)
        {
            this.LocationID = LocationID;
            this.ExamID = ExamID;
            Description = "";
        }

        /// <summary>
        /// Stores Description exactly as passed, including null.
        /// </summary>
        public ExamKey(int LocationID, int ExamID, string Description)
        {
            this.LocationID = LocationID;
            this.ExamID = ExamID;
            this.Description = Description;
        }

        public int LocationID { get; set; }
        public int ExamID { get; set; }
        public string Description { get; set; }
    }

    public class Exam
    {
        // 
        // Views referencing this class:
        //
        //     vExam
        //

        public Exam()
        {
            // Every text field starts empty and every section list starts as a new empty list, so
            // code that builds an exam by hand can call Add on any list at once.
            Description = "";
            Location = "";
            User = "";
            RegionList = new List<ExamRegion>();
            PalpList = new List<ExamPalp>();
            RomList = new List<ExamRom>();
            OrthoList = new List<ExamOrtho>();
            OrthoFindingList = new List<ExamOrthoFinding>();
            NeuroList = new List<ExamMuscleTest>();
            ObsList = new List<ExamObs>();
        }

        /// <summary>
        /// Fills only the four header fields from the row. The seven list properties are not
        /// created here and stay null, so code that loads sections must assign each list before
        /// adding to it.
        /// </summary>
        public Exam(DataRow r)
        {
            ID = r.RId();
            Description = r.RDescription();
            Location = r.RString("Location");
            User = r.RString("User");
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string User { get; set; }
        public List<ExamRegion> RegionList { get; set; }
        public List<ExamPalp> PalpList { get; set; }
        public List<ExamRom> RomList { get; set; }
        public List<ExamOrtho> OrthoList { get; set; }
        /// <summary>
        /// Findings for the whole exam sit in one flat list. Each ExamOrthoFinding points to its
        /// test through ExamOrthoID, not ExamID.
        /// </summary>
        public List<ExamOrthoFinding> OrthoFindingList { get; set; }
        /// <summary>
        /// The entries here are ExamMuscleTest objects.
        /// </summary>
        public List<ExamMuscleTest> NeuroList { get; set; }
        public List<ExamObs> ObsList { get; set; }
    }

    public class ExamRegion
    {
        //
        // Views referencing this class:
        //
        //     vExamRegion
        //     vExamRegionGroup
        //

        public ExamRegion() { }

        /// <summary>
        /// Region is kept as the row's text value, not as a Region object.
        /// </summary>
        public ExamRegion(DataRow r)
        {
            ExamID = r.RInt("ExamID");
            Region = r.RString("Region");

        }

        public int ExamID { get; set; }
        public string Region { get; set; }
    }

    public class ExamPalp
    {
        //
        // Views referencing this class:
        //
        //    vExamPalp
        //    vExamRegionGroup
        //

        public ExamPalp() { }

        /// <summary>
        /// Unlike ExamRegion, this also takes Ordinal and a Muscle flag from the row.
        /// </summary>
        public ExamPalp(DataRow r)
        {
            ExamID = r.RInt("ExamID");
            Description = r.RDescription();
            Ordinal = r.ROrdinal();
            Muscle = r.RBool("Muscle");
          }

        public int ExamID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Muscle { get; set; }
    }

    public class ExamRom
    {
        //
        // Views referencing this class:
        //
        //    vExamRom
        //    vExamRegionGroup
        //

        public ExamRom() { }

        /// <summary>
        /// Degree is read as an int and JointPlay as a bool from the columns of those names. Region
        /// is text, as in ExamRegion.
        /// </summary>
        public ExamRom(DataRow r)
        {
            ExamID = r.RInt("ExamID");
            Region = r.RString("Region");
            Description = r.RDescription();
            JointPlay = r.RBool("JointPlay");
            Ordinal = r.ROrdinal();
            Degree = r.RInt("Degree");
        }

        public int ExamID { get; set; }
        public string Region { get; set; }
        public string Description { get; set; }
        public bool JointPlay { get; set; }
        public int Ordinal { get; set; }
        public int Degree { get; set; }
    }

    public class ExamOrtho
    {
        //
        // Views referencing this class:
        //
        //    vExamOrtho
        //

        public ExamOrtho() { }

        /// <summary>
        /// Reads its own ID as well as ExamID; ExamOrthoFinding rows refer to that ID through
        /// ExamOrthoID. Findings is not set here and stays null.
        /// </summary>
        public ExamOrtho(DataRow r)
        {
            ID = r.RId();
            ExamID = r.RInt("ExamID");
            Description = r.RDescription();
            Ordinal = r.ROrdinal();
            Category = r.RString("Category");
            DefaultFinding = r.RString("DefaultFinding");
            Details = r.RString("Details");
        }

        public int ID { get; set; }
        public int ExamID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string Category { get; set; }
        public string DefaultFinding { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// Neither constructor creates this list, so it is null until assigned. It is separate from
        /// the exam-level OrthoFindingList.
        /// </summary>
        public List<ExamOrthoFinding> Findings { get; set; }
    }

    public class ExamOrthoFinding
    {
        //
        // Views referencing this class:
        //
        //    vExamOrthoFinding
        //

        public ExamOrthoFinding() { }

        /// <summary>
        /// Reads ExamOrthoID rather than ExamID, so a finding is tied to one ortho test row.
        /// </summary>
        public ExamOrthoFinding(DataRow r)
        {
            ExamOrthoID = r.RInt("ExamOrthoID");
            Description = r.RDescription();
            Ordinal = r.ROrdinal();
            Positive = r.RBool("Positive");
        }

        /// <summary>
        /// The parameters run ExamOrthoID, Ordinal, Description, Positive, which differs from the
        /// property order, so positional callers must pass Ordinal before Description. For example,
        /// (12, 2, "text", true) gives ExamOrthoID 12 and Ordinal 2.
        /// </summary>
        public ExamOrthoFinding(int ExamOrthoID, int Ordinal, string Description, bool Positive )
        {
            this.ExamOrthoID = ExamOrthoID;
            this.Ordinal = Ordinal;
            this.Description = Description;
            this.Positive = Positive;
        }

        public int ExamOrthoID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Positive { get; set; }
    }

    public class ExamMuscleTest
    {
        //
        // Views (for this instantiation)
        //
        //    vExamNeuro, vExamNeuro2
        //

        public ExamMuscleTest() { }

        /// <summary>
        /// Freq comes from the column of that name as an int, alongside ExamID, Description and
        /// Ordinal.
        /// </summary>
        public ExamMuscleTest(DataRow r)
        {
            ExamID = r.RInt("ExamID");
            Description = r.RDescription();
            Ordinal = r.ROrdinal();
            Freq = r.RInt("Freq");
        }

        public int ExamID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public int Freq { get; set; }
    }

    public class ExamObs
    {
        //
        // Views
        //
        //    vExamObs
        //    vExamRegionGroup
        //

        public ExamObs() { }

        /// <summary>
        /// ModType is kept as the raw text from the row.
        /// </summary>
        public ExamObs(DataRow r)
        {
            ExamID = r.RInt("ExamID");
            Description = r.RDescription();
            Ordinal = r.ROrdinal();
            ModType = r.RString("ModType");
        }

        public int ExamID { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public string ModType { get; set; }
    }

    public class OrthoProcedure
    {
        //
        // Views referencing this class:
        //
        //		vOrthoProcedure
        //

        public OrthoProcedure() { }

        /// <summary>
        /// Identified by Name rather than an ID. Positive is text here, unlike the bool Positive on
        /// ExamOrthoFinding.
        /// </summary>
        public OrthoProcedure(DataRow r)
        {
            Name = r.RName();
            Procedure = r.RString("Procedure");
            Positive = r.RString("Positive");
        }

        public string Name { get; set; }
        public string Procedure { get; set; }
        public string Positive { get; set; }
    }
}
