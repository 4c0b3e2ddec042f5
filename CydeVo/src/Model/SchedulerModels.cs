/*
 * Request and view-model shapes for the appointment scheduler. The query objects in the CQO region
 * carry a Username plus the parameters for a single read or change of appointments, visit codes,
 * doctors, status, room or check-in. The appointment classes hold appointment data: WebAppointment
 * can be built from a WebSchedAppt by copying fields across and deriving Length. WebExRx builds
 * itself from a DataRow through column-reading helpers, and only reads EntryMin when that column
 * passes a check.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CydeVo.Model;

#region CQOs

/// <summary>
/// This class and the two after it have the same shape, a username and a date, and differ only in
/// type name. Username starts as an empty string, so it is never null unless a caller sets it to
/// null.
/// </summary>
public class GetVisitCodesByApptDateQueryObj
{
  public string Username { get; set; } = "";
  public DateTime ApptDate { get; set; }
}

public class GetDoctorsByApptDateQueryObj
{
  public string Username { get; set; } = "";
  public DateTime ApptDate { get; set; }
}

public class GetApptsQueryObj
{
  public string Username { get; set; } = "";
  public DateTime ApptDate { get; set; }
}

/// <summary>
/// Addresses a single appointment by its int ID rather than by date.
/// </summary>
public class GetApptQueryObj
{
  public string Username { get; set; } = "";
  public int ID { get; set; }
}

/// <summary>
/// StartTime is a string here, while WebAppointment and WebSchedAppt store StartTime as an int. The
/// conversion between the two forms is not done in this class.
/// </summary>
public class InsertApptQueryObj
{
  public string Username { get; set; } = "";
  public int PatientID { get; set; }
  public int DoctorID { get; set; }
  public int VisitCodeID { get; set; }
  public DateTime ApptDate { get; set; }
  public string StartTime { get; set; } = "";
}

/// <summary>
/// Carries every editable appointment field in one request, so a caller changing only one field
/// still has to supply the current values of the rest.
/// </summary>
public class UpdateApptQueryObj
{
  public string Username { get; set; } = "";
  public int ID { get; set; }
  public DateTime ApptDate { get; set; }
  public int Minutes { get; set; }
  public int DoctorID { get; set; }
  public int VisitCodeID { get; set; }
  public int ApptStatusID { get; set; }
  public string StartTime { get; set; } = "";
  public string Note { get; set; } = "";
  /// <summary>
  /// Several case ids are packed into one string rather than a collection. The separator and format
  /// are set by the code that builds and reads it.
  /// </summary>
  public string PatientCaseIDs { get; set; } = "";
}

public class UpdateWebApptTimeQueryObj
{
  public string Username { get; set; } = "";
  public int ID { get; set; }
  public DateTime ApptDate { get; set; }
  /// <summary>
  /// Minutes is nullable here, unlike UpdateApptQueryObj, so a request can leave the length
  /// unspecified (null), which is distinct from sending zero.
  /// </summary>
  public int? Minutes { get; set; }
  public string StartTime { get; set; } = "";
}

public class UpdateWebApptVisitCodeQueryObj
{
  public string Username { get; set; } = "";
  public int ID { get; set; }
  public int VisitCodeID { get; set; }
  /// <summary>
  /// Carries both the visit code id and a nullable code text. Nothing here checks that the two
  /// agree.
  /// </summary>
  public string? VisitCode { get; set; }
}

public class UpdateApptStatusQueryObj
{
  public string Username { get; set; } = "";
  public int ID { get; set; }
  public int ApptStatusID { get; set; }
  /// <summary>
  /// A second appointment id sent alongside the status change. It defaults to 0 when unset.
  /// </summary>
  public int ReAppointID { get; set; }
  public string CancelReason { get; set; } = "";
}

/// <summary>
/// The only query object in this region without a Username, just an appointment id and a nullable
/// room.
/// </summary>
public class UpdateApptRoomQueryObj
{
  public int ID { get; set; }
  public string? Room { get; set; }
}

public class DeleteWebApptQueryObj
{
  public string Username { get; set; } = "";
  public int ID { get; set; }
}

public class CheckinQueryObj
{
  public string Username { get; set; } = "";
  public int AppointID { get; set; }
}
#endregion

/// <summary>
/// A visit code with its display settings plus a Count. The colour is held both as an int and as a
/// hex string, and the class does not keep the two in sync.
/// </summary>
public class VisitCodeCount
{
  public bool Selected { get; set; }
  public int ID { get; set; }
  public string Code { get; set; } = "";
  public string Description { get; set; } = "";
  public string Display { get; set; } = "";
  public int Minutes { get; set; }
  public int Ordinal { get; set; }
  public int IColor { get; set; }
  public string HexColor { get; set; } = "";
  public bool Active { get; set; }
  public bool Spec { get; set; }
  public bool IsResource { get; set; }
  public bool ProviderRequired { get; set; }
  public int MaxBook { get; set; }
  /// <summary>
  /// Count and MaxBook are independent ints with no check between them here. Any comparison of
  /// bookings against the limit happens in calling code.
  /// </summary>
  public int Count { get; set; }
}

/// <summary>
/// Four strings describing one status or alert indicator, each defaulting to an empty string so
/// none of them is null on a new instance.
/// </summary>
public class AlertImage
{
  public string Class { get; set; } = "";
  public string Style { get; set; } = "";
  public string Tooltip { get; set; } = "";
  public string Action { get; set; } = "";
}

/// <summary>
/// Appointment view model. Most strings default to empty rather than null, and it can be built from
/// a WebSchedAppt by the copying constructor.
/// </summary>
public class WebAppointment
{
  public WebAppointment()
  {
  }

  /// <summary>
  /// Copies fields one by one from r and derives Length; r must not be null, since its members are
  /// read directly. Members it does not copy keep their initializers: empty strings, false, zero,
  /// null for FutureAppts and AlertImages, and -1 for the two contract fields.
  /// </summary>
  public WebAppointment(WebSchedAppt r)
  {
    ID = r.ID;
    PatientID = r.PatientID;
    BillingFacilityID = r.BillingFacilityID;
    VisitCodeID = r.VisitCodeID;
    VisitCode = r.VisitCode;
    VisitType = r.VisitType;
    IColor = r.IColor;
    HexColor = r.HexColor;
    TextColor = r.TextColor;
    DoctorID = r.DoctorID;
    Doctor = r.Doctor;
    ApptStatusID = r.ApptStatusID;
    ApptStatus = r.ApptStatus;
    NoAppt = r.NoAppt;
    // AlertImage is a class, so this assignment shares the same StatusImage instance with r rather
    // than copying it. A change made through either object is seen by both.
    StatusImage = r.StatusImage;
    ApptDate = r.ApptDate;
    StartTime = r.StartTime;
    EndTime = r.EndTime;
    // Length is the difference of the two int times, in whatever unit they use. For example,
    // StartTime 540 and EndTime 570 give 30. An EndTime earlier than StartTime would yield a
    // negative length, since no check is made.
    Length = r.EndTime - r.StartTime;
    StartDateTime = r.StartDateTime;
    EndDateTime = r.EndDateTime;
    SubjectWithNN = r.SubjectWithNN;
    Notes = r.Notes;
    Room = r.Room;
    LastName = r.LastName;
    FirstName = r.FirstName;
    HomePhone = r.HomePhone;
    WorkPhone = r.WorkPhone;
    MobilePhone = r.MobilePhone;
    NickName = r.NickName;
    IsBirthday = r.IsBirthday;
    NPH = r.NPH;
    NPHcomplete = r.NPHcomplete;
    HasHistory = r.HasHistory;
    Web = r.Web;
    StatusImage = r.StatusImage;
  }

  public int ID { get; set; }
  public int PatientID { get; set; }
  public int BillingFacilityID { get; set; }
  public int VisitCodeID { get; set; }
  public string VisitCode { get; set; } = "";
  public string VisitType { get; set; } = "";
  public int IColor { get; set; }
  public string HexColor { get; set; } = "";
  public string TextColor { get; set; } = "";
  public int DoctorID { get; set; }
  public string Doctor { get; set; } = "";
  public int ApptStatusID { get; set; }
  public string ApptStatus { get; set; } = "";
  public bool NoAppt { get; set; }
  public AlertImage? StatusImage { get; set; }
  public DateTime ApptDate { get; set; }
  public int StartTime { get; set; }
  public int EndTime { get; set; }
  /// <summary>
  /// Set only by the copying constructor. An object built with the empty constructor has Length 0
  /// until a caller assigns it.
  /// </summary>
  public int Length { get; set; }
  public DateTime StartDateTime { get; set; }
  public DateTimeOffset RoundTripTime { get; set; }
  public DateTime EndDateTime { get; set; }
  public bool NsNote { get; set; }
  public bool PopNote { get; set; }
  public int SchedPopup { get; set; }
  public bool CommsAlert { get; set; }
  public int? FutureAppts { get; set; }
  public bool IsBirthday { get; set; }
  public decimal ChargeTotal { get; set; }
  public int ServiceCount { get; set; }
  public int ProductCount { get; set; }
  public string Subject { get; set; } = "";
  public string SubjectWithNN { get; set; } = "";
  public string Notes { get; set; } = "";
  public string Room { get; set; } = "";
  public bool NP { get; set; }
  public bool RE { get; set; }
  public bool Guest { get; set; }
  public string AcctNo { get; set; } = "";
  public string LastName { get; set; } = "";
  public string FirstName { get; set; } = "";
  public string Name { get; set; } = "";
  public string HomePhone { get; set; } = "";
  public string WorkPhone { get; set; } = "";
  public string MobilePhone { get; set; } = "";
  public string NickName { get; set; } = "";
  public string NameWithNN { get; set; } = "";
  public string Memo { get; set; } = "";
  public bool NPH { get; set; }
  public bool NPHcomplete { get; set; }
  public bool HasHistory { get; set; }
  public bool Web { get; set; }
  /// <summary>
  /// These start at -1 rather than 0, so an object whose value was never looked up differs from one
  /// where 0 was assigned.
  /// </summary>
  public int HasBalanceContract { get; set; } = -1;
  public int HasWellnessContract { get; set; } = -1;
  public bool Spec { get; set; }
  public string BackColor { get; set; } = "";
  public List<AlertImage>? AlertImages { get; set; }
}

/// <summary>
/// Appointment row as read for the web schedule. Unlike WebAppointment, it has no Length and no
/// alert list.
/// </summary>
public class WebSchedAppt
{
  public int ID { get; set; }
  public int PatientID { get; set; }
  public int BillingFacilityID { get; set; }
  public int VisitCodeID { get; set; }
  /// <summary>
  /// Declared nullable but initialized to an empty string, so it is only null if a caller assigns
  /// null. The copying constructor in WebAppointment reads Notes, not this field.
  /// </summary>
  public string? Note { get; set; } = "";
  public string VisitCode { get; set; } = "";
  public string VisitType { get; set; } = "";
  public int DoctorID { get; set; }
  public string Doctor { get; set; } = "";
  public DateTime ApptDate { get; set; }
  public int StartTime { get; set; }
  public int EndTime { get; set; }
  public int ApptStatusID { get; set; }
  public string ApptStatus { get; set; } = "";
  public DateTime ApptDateTime { get; set; }
  public bool NoAppt { get; set; }
  public string Room { get; set; } = "";
  public string SubjectWithNN { get; set; } = "";
  public bool Overridden { get; set; }
  public DateTime StartDateTime { get; set; }
  public DateTime EndDateTime { get; set; }
  public string LastName { get; set; } = "";
  public string FirstName { get; set; } = "";
  public string NickName { get; set; } = "";
  public string Notes { get; set; } = "";
  public int IColor { get; set; }
  public string HexColor { get; set; } = "";
  public string TextColor { get; set; } = "";
  public string MobilePhone { get; set; } = "";
  public string HomePhone { get; set; } = "";
  public string WorkPhone { get; set; } = "";
  public bool IsBirthday { get; set; }
  public bool NPH { get; set; }
  public bool NPHcomplete { get; set; }
  public bool IntakeForm { get; set; }
  public bool HasHistory { get; set; }
  public DateTime EntryDate { get; set; }
  public DateTime? CheckinTime { get; set; }
  public AlertImage? StatusImage { get; set; }
  public bool Web { get; set; }
}

/// <summary>
/// Exercise prescription record, built either empty or from a single DataRow.
/// </summary>
public class WebExRx
{
  public WebExRx()
  {
  }

  /// <summary>
  /// Reads each column by name through extension helpers on DataRow, so the row must contain
  /// columns with exactly these names. Duration and Minutes are read as strings, not numbers.
  /// </summary>
  public WebExRx(DataRow r)
  {
    ID = r.RId();
    RxKey = r.RString("RxKey");
    OfficeKey = r.RString("OfficeKey");
    DoctorKey = r.RString("DoctorKey");
    PatientKey = r.RString("PatientKey");
    DateEntered = r.RDateTime("DateEntered");
    StartDate = r.RDateTime("StartDate");
    EndDate = r.RDateTime("EndDate");
    DateAvailable = r.RDateTime("DateAvailable");
    GroupEx = r.RBool("GroupEx");
    Duration = r.RString("Duration");
    Minutes = r.RString("Minutes");
    PatientComment = r.RString("PatientComment");
    DoctorComment = r.RString("DoctorComment");
    EntryDate = r.RDateTime("EntryDate");
    // EntryMin is read only when CheckCol succeeds for that column. A row without it leaves
    // EntryMin at 0 instead of failing the read.
    if (r.CheckCol("EntryMin")) EntryMin = r.RInt("EntryMin");
  }

  public int ID { get; set; }
  public string? RxKey { get; set; }
  public string? OfficeKey { get; set; }
  public string? DoctorKey { get; set; }
  public string? PatientKey { get; set; }
  public DateTime DateEntered { get; set; }
  public DateTime StartDate { get; set; }
  public DateTime EndDate { get; set; }
  public DateTime DateAvailable { get; set; }
  public bool GroupEx { get; set; }
  public string? Duration { get; set; }
  public string? Minutes { get; set; }
  public string? PatientComment { get; set; }
  public string? DoctorComment { get; set; }
  public DateTime EntryDate { get; set; }
  public int EntryMin { get; set; }
}
