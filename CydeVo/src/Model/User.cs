/*
 * Data shapes for user accounts and related records: a login outcome, user lookups and lists,
 * portal users with their tasks and linked patients, search criteria, per-user field positions,
 * speed-test rows and logs, and a course transcript. Only the transcript classes carry Newtonsoft
 * JsonProperty attributes. Those attributes map snake_case JSON keys onto a nested transcript,
 * course, module and lesson hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo.Model
{
    /// <summary>
    /// Outcome of a login attempt: Success and Msg report the result, and the remaining fields
    /// carry the account, facility and session details; nothing here links Success to whether the
    /// other fields are filled.
    /// </summary>
    public class LoginResult
    {
        public string Username { get; set; }
        public string Pwd { get; set; }
        public int UserId { get; set; }
        public bool SysUser { get; set; }
        public bool Corporate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string MobilePhone { get; set; }
        public int AppStartupID { get; set; }
        public int FacilityID { get; set; }
        public string FacilityKey { get; set; }
        public string DbName { get; set; }
        public bool IsDesktop { get; set; }
        public string Emulate { get; set; }
        public int PatientID { get; set; }
        public string Msg { get; set; }
        public bool Success { get; set; }
        public string Token { get; set; }
    }

    public class UserLookup
    {
        public int ID { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// IsDefault appears on both UserLookup and FacilityUser as a plain flag; nothing here
        /// limits how many entries set it.
        /// </summary>
        public bool IsDefault { get; set; }
    }

    public class PortalUserPatient
    {
        public int ID { get; set; } 

        public string UserLogin { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public bool AuthRep { get; set; }

        public DateTime EntryDate { get; set; }

        public DateTime? LastLogin { get; set; }

        /// <summary>
        /// Tasks and OtherPatients have no initializer and start null.
        /// </summary>
        public List<PortalPatientTask> Tasks { get; set; }

        public List<PortalUserOther> OtherPatients { get; set; }
    }

    public class PortalPatientTask
    {
        /// <summary>
        /// The constructor empties Task, CreatedBy and Info so they are not null on a new instance;
        /// DateCompleted stays null alongside Complete false.
        /// </summary>
        public PortalPatientTask() 
        {
            Task = "";
            CreatedBy = "";
            Info = "";
        }

        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int TaskTypeID { get; set; }

        public string Task { get; set; }

        public string CreatedBy { get; set; } 

        public bool Complete { get; set; } = false;

        public DateTime? DateCompleted { get; set; } 

        public string Info { get; set; }
    }

    /// <summary>
    /// Every member has a default, FacilityID at 0 implicitly, so a new instance carries no null
    /// text.
    /// </summary>
    public class PortalUserOther
    {
        public int FacilityID { get; set; }

        public int PatientID { get; set; } = 0;

        public string FirstName { get; set; } = "";

        public string LastName { get; set; } = "";

        public string Company { get; set; } = "";
    }

    /// <summary>
    /// The nine text criteria start explicitly null and Master is null by default, while the int
    /// and bool fields start at 0 and false. A 0 or false therefore cannot be told apart from a
    /// value that was never set.
    /// </summary>
    public class UserSearch
    {
        public string UserLogin { get; set; } = null;

        public string LastName { get; set; } = null;

        public string FirstName { get; set; } = null;

        public string CompanyName { get; set; } = null;

        public string FacilityName { get; set; } = null;

        public string DoctorDesc { get; set; } = null;

        public string Identifier { get; set; } = null;

        public string ClientName { get; set; } = null;

        public string InternalDesc { get; set; } = null;

        public string Master { get; set; }

        public int UserID { get; set; }

        public int AllianceID { get; set; }

        public int ClientID { get; set; }

        public int FacilityID { get; set; }

        public bool SysUser { get; set; }

        public bool Active { get; set; }

        public bool ERN { get; set; }

        public int ServerID { get; set; }

    }

    public class FacilityUser
    {
        public int ID { get; set; }

        public int DesktopUserID { get; set; }

        public string UserLogin { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool PrimaryUser { get; set; }

        public bool IsDefault { get; set; }

        public bool Desktop { get; set; }

        public bool SF { get; set; }
    }

    /// <summary>
    /// All three text fields start null, unlike PortalUserOther, whose text starts empty.
    /// </summary>
    public class UserName
    {
        public int ID { get; set; }

        public string UserLogin { get; set; } = null;

        public string FirstName { get; set; } = null;

        public string LastName { get; set; } = null;
    }

    public class UserLess
    {
        public int ID { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string MobilePhone { get; set; }

        public bool IsConsultant { get; set; }
    }

    /// <summary>
    /// Pairs a user and a field name with integer X and Y values.
    /// </summary>
    public class UserHcfaSetting
    {
        public int UserID { get; set; }

        public string Field { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class SpeedTestData
    {
        public int ID { get; set; }

        public DateTime DateValue { get; set; }

        public DateTime DateTimeValue { get; set; }

        public int IntValue { get; set; } 

        /// <summary>
        /// DecValue, MoneyValue and FloatValue are all decimal, so each holds the same range and
        /// precision in memory whatever its name suggests.
        /// </summary>
        public decimal DecValue { get; set; }

        public decimal MoneyValue { get; set; }

        public decimal FloatValue { get; set; }

        public string VarcharValue1 { get; set; }

        public string VarcharValue2 { get; set; }

        public string VarcharValue3 { get; set; }

        public string VarcharValue4 { get; set; }

        public string VarcharValue5 { get; set; }
    }

    public class SpeedTestLog
    {
        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public string Username { get; set; }

        public string IpAddress { get; set; }

        public int Version { get; set; }

        public string Data { get; set; }
    }

    /// <summary>
    /// Root of the transcript: user_id maps to UserId as a long, and courses maps to a list that
    /// holds modules, which in turn hold lessons.
    /// </summary>
    public class UserTranscript
    {
        [Newtonsoft.Json.JsonProperty("user_id")]
        public long UserId { get; set; }

        [Newtonsoft.Json.JsonProperty("courses")]
        public List<CourseList> Courses { get; set; }
    }

    public class CourseList
    {
        /// <summary>
        /// Ids in the transcript classes are long, so values past the int range still fit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("course_id")]
        public long CourseId { get; set; }

        [Newtonsoft.Json.JsonProperty("course_name")]
        public string CourseName { get; set; }

        [Newtonsoft.Json.JsonProperty("course_status")]
        public string CourseStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("modules")]
        public List<ModuleList> Modules { get; set; }
    }

    public class ModuleList
    {
        [Newtonsoft.Json.JsonProperty("module_id")]
        public long ModuleId { get; set; }

        [Newtonsoft.Json.JsonProperty("module_name")]
        public string ModuleName { get; set; }

        [Newtonsoft.Json.JsonProperty("module_status")]
        public string ModuleStatus { get; set; }

        /// <summary>
        /// A JSON document without a lessons key leaves Lessons null rather than empty; the same
        /// holds for modules and courses above.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lessons")]
        public List<LessonList> Lessons { get; set; }
    }

    public class LessonList
    {
        [Newtonsoft.Json.JsonProperty("lesson_id")]
        public long LessonId { get; set; }

        [Newtonsoft.Json.JsonProperty("lesson_name")]
        public string LessonName { get; set; }

        [Newtonsoft.Json.JsonProperty("lesson_status")]
        public string LessonStatus { get; set; }

        /// <summary>
        /// WatchedUpto is the only int among the transcript numbers; WatchedVideo is a separate
        /// bool with no link to it here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("watched_upto")]
        public int WatchedUpto { get; set; }

        [Newtonsoft.Json.JsonProperty("watched_video")]
        public bool WatchedVideo { get; set; }
    }
}
