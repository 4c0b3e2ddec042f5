/*
 * Event argument classes that carry data between parts of a Windows Forms app built on
 * Infragistics controls. Each class is a property bag filled by constructor overloads, and a
 * constructor that skips a property leaves it at its default (0, false, null or
 * DateTime.MinValue). Some classes set their strings to "" so handlers can read them without a
 * null check. A few properties are computed from a wrapped object on every read and throw
 * NullReferenceException when that object is null. FileVaultNodeEventArgs is the only type that
 * parses its input, turning a string key into numeric ids.
 */
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTor
{
    /// <summary>
    /// Reports an error as a location string plus either an Exception or a plain message. Each
    /// constructor fills only one of Ex and Message, so a handler has to check which one is
    /// non-null before using it.
    /// </summary>
    public class ExceptionEventArgs : EventArgs
    {
        /// <summary>
        /// This is the only constructor that sets Display; the other two leave it false.
        /// </summary>
        public ExceptionEventArgs(string where, Exception ex, bool display)
        {
            Where = where;
            Ex = ex;
            Display = display;
        }

        /// <summary>
        /// Message stays null and Display stays false, so a handler must read the text from
        /// Ex.Message.
        /// </summary>
        public ExceptionEventArgs(string where, Exception ex)
        {
            Where = where;
            Ex = ex;
        }

        /// <summary>
        /// Ex stays null here, which is how a handler can tell that the error has no exception
        /// behind it.
        /// </summary>
        public ExceptionEventArgs(string where, string message)
        {
            Where = where;
            Message = message;
        }

        #region Properties

        public string Where { get; set; }

        public string Message { get; set; }

        public Exception Ex { get; set; }

        public bool Display { get; set; }

        #endregion
    }

    /// <summary>
    /// Carries a nullable app identity together with location, message type, patient ids and a
    /// free-form Payload. Every constructor sets Username to "", so Username is never null right
    /// after construction.
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        /// <summary>
        /// LocationID and PatientID stay 0, and MessageType takes the enum member whose value is
        /// zero.
        /// </summary>
        public MessageEventArgs(Guid? AppIdentity)
        {
            this.AppIdentity = AppIdentity;
            this.MessageSource = MessageSource.Unknown;
            this.Message = "";
            this.Username = "";
        }

        public MessageEventArgs(Guid? AppIdentity, int LocationID, MessageType MessageType)
        {
            this.AppIdentity = AppIdentity;
            this.LocationID = LocationID;
            this.MessageType = MessageType;
            this.MessageSource = MessageSource.Unknown;
            this.Message = "";
            this.Username = "";
        }

        /// <summary>
        /// This is the only overload that takes a MessageSource; every other overload except the
        /// string one sets it to Unknown.
        /// </summary>
        public MessageEventArgs(Guid? AppIdentity, int LocationID, MessageType MessageType, MessageSource MessageSource)
        {
            this.AppIdentity = AppIdentity;
            this.LocationID = LocationID;
            this.MessageType = MessageType;
            this.MessageSource = MessageSource;
            this.Message = "";
            this.Username = "";
        }

        /// <summary>
        /// PatientCaseID is not set here and stays 0, even though a PatientID is supplied.
        /// </summary>
        public MessageEventArgs(Guid? AppIdentity, int LocationID, MessageType MessageType, int PatientID)
        {
            this.AppIdentity = AppIdentity;
            this.LocationID = LocationID;
            this.MessageType = MessageType;
            this.PatientID = PatientID;
            this.MessageSource = MessageSource.Unknown;
            this.Message = "";
            this.Username = "";
        }

        /// <summary>
        /// Unlike the other overloads, this one does not assign MessageSource. It therefore holds
        /// the enum's zero value, which is Unknown only if Unknown is declared as zero. LocationID
        /// and MessageType also stay at their defaults.
        /// </summary>
        public MessageEventArgs(Guid? AppIdentity, string msg)
        {
            this.AppIdentity = AppIdentity;
            this.Message = msg;
            this.Username = "";
        }

        #region Properties

        public int LocationID { get; set; }

        public Guid? AppIdentity { get; set; }

        public MessageType MessageType { get; set; }

        public MessageSource MessageSource { get; set; }

        public int PatientID { get; set; }

        /// <summary>
        /// No constructor sets PatientCaseID, Date, ID or Payload, so callers assign them after
        /// construction.
        /// </summary>
        public int PatientCaseID { get; set; }

        /// <summary>
        /// Date is nullable and stays null unless it is assigned, so a null value means that no
        /// date was given.
        /// </summary>
        public DateTime? Date { get; set; }

        public int ID { get; set; }

        /// <summary>
        /// Payload is typed as object, so handlers must cast it to the type the sender put there; a
        /// wrong cast throws InvalidCastException.
        /// </summary>
        public object Payload { get; set; }

        public string Message { get; set; }

        public string Username { get; set; }

        #endregion
    }

    /// <summary>
    /// Carries either a Response or a push-data dictionary. Each constructor fills one of them and
    /// leaves the other null, and the parameterless constructor leaves both null.
    /// </summary>
    public class NotificationEventArgs : EventArgs
    {
        public NotificationEventArgs()
        {
        }

        public NotificationEventArgs(Response resp)
        {
            this.Response = resp;
        }

        public NotificationEventArgs(Dictionary<string, object> push_data)
        {
            this.PushData = push_data;
        }

        #region Properties

        public Response Response { get; set; }

        /// <summary>
        /// The constructor stores the caller's dictionary itself, not a copy, so changes made by
        /// the sender or a handler are seen by both.
        /// </summary>
        public Dictionary<string, object> PushData { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Pairs a Form with a string key and an optional Action. Work is null unless the
    /// three-argument constructor is used, so a handler must null-check it before invoking it.
    /// </summary>
    public class FormLoadEventArgs : EventArgs
    {
        public FormLoadEventArgs()
        {
        }

        public FormLoadEventArgs(string key, Form form, Action work)
        {
            this.Key = key;
            this.Form = form;
            Work = work;
        }

        public FormLoadEventArgs(string key, Form form)
        {
            this.Key = key;
            this.Form = form;
        }

        #region Properties

        public Form Form { get; set; }

        public string Key { get; set; }

        /// <summary>
        /// Work is the delegate as given; it runs only if a handler calls it.
        /// </summary>
        public Action Work { get; set; }

        #endregion
    }

    public class FormEventArgs : EventArgs
    {
        public FormEventArgs(Form form)
        {
            this.Form = form;
        }

        #region Properties

        public Form Form { get; set; }

        #endregion

    }

    /// <summary>
    /// Wraps a Control with a title and an optional owner position, given either as a Point or as
    /// an Infragistics UIElement. Every constructor sets Docked to true except the one that takes
    /// docked explicitly.
    /// </summary>
    public class ControlEventArgs : EventArgs
    {
        /// <summary>
        /// Title is set to "" here, while the overloads that take a title store whatever is passed,
        /// including null.
        /// </summary>
        public ControlEventArgs(Control ctrl)
        {
            this.Control = ctrl;
            this.Title = "";
            Docked = true;
        }

        public ControlEventArgs(Control ctrl, string title)
        {
            this.Control = ctrl;
            this.Title = title;
            Docked = true;
        }

        public ControlEventArgs(Control ctrl, string title, bool docked)
        {
            this.Control = ctrl;
            this.Title = title;
            Docked = docked;
        }

        /// <summary>
        /// OwnerLocation is a struct, so when it is not given it equals Point.Empty (0,0). A
        /// location at the origin therefore cannot be told apart from no location.
        /// </summary>
        public ControlEventArgs(Control ctrl, string title, Point owner_location)
        {
            this.Control = ctrl;
            this.Title = title;
            this.OwnerLocation = owner_location;
            Docked = true;
        }

        public ControlEventArgs(Control ctrl, string title, UIElement owner_element)
        {
            this.Control = ctrl;
            this.Title = title;
            this.OwnerElement = owner_element;
            Docked = true;
        }

        /// <summary>
        /// Control and Title stay null here, so handlers of this overload get only a position.
        /// </summary>
        public ControlEventArgs(Point owner_location)
        {
            this.OwnerLocation = owner_location;
            Docked = true;
        }

        /// <summary>
        /// As with the Point overload, Control and Title stay null and only the owner element is
        /// carried.
        /// </summary>
        public ControlEventArgs(UIElement owner_element)
        {
            OwnerElement = owner_element;
            Docked = true;
        }

        #region Properties

        public Control Control { get; set; }

        public string Title { get; set; }

        public Point OwnerLocation { get; set; }

        public UIElement OwnerElement { get; set; }

        public bool Docked { get; set; }

        /// <summary>
        /// No constructor sets Ordinal or Key, so they stay 0 and null unless assigned afterwards.
        /// </summary>
        public int Ordinal { get; set; }

        public string Key { get; set; }

        #endregion
    }

    public class PatientPopupMenuEventArgs : EventArgs
    {
        public PatientPopupMenuEventArgs(PatientPopupMenuConfig config)
        {
            this.Config = config;
        }

        #region Properties

        public PatientPopupMenuConfig Config { get; set; }
        #endregion
    }

    /// <summary>
    /// Carries four integer ids; the constructor takes them in the order logType, id, patientId,
    /// patientCaseId, and callers must keep that order because all four are ints.
    /// </summary>
    public class PatientLogEventArgs : EventArgs
    {
        public PatientLogEventArgs(int logType, int id, int patientId, int patientCaseId)
        {
            this.LogType = logType;
            this.ID = id;
            this.PatientID = patientId;
            this.PatientCaseID = patientCaseId;
        }

        #region Properties

        public int LogType { get; set; }

        public int ID { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        #endregion
    }

    /// <summary>
    /// Image stays null when the one-argument constructor is used.
    /// </summary>
    public class DesktopPopupEventArgs : EventArgs
    {
        public DesktopPopupEventArgs(string message)
        {
            this.Message = message;
        }

        public DesktopPopupEventArgs(string message, Image img)
        {
            this.Message = message;
            this.Image = img;
        }

        #region Properties

        public string Message { get; set; }

        public Image Image { get; set; }
        #endregion
    }

    /// <summary>
    /// Carries a string value with an optional code and data type, or a DateTime, or a MicroNote.
    /// Each constructor sets only its own fields. Unlike TextEventArgs, strings that are not given
    /// stay null, not "".
    /// </summary>
    public class ValueEventArgs : EventArgs
    {
        public ValueEventArgs()
        {
        }

        public ValueEventArgs(string value)
        {
            this.Value = value;
        }

        public ValueEventArgs(string code, string value)
        {
            this.Code = code;
            this.Value = value;
        }

        public ValueEventArgs(string code, string value, string data_type)
        {
            this.Code = code;
            this.Value = value;
            this.DataType = data_type;
        }

        /// <summary>
        /// Date is not nullable, so for every other overload it reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public ValueEventArgs(DateTime dat)
        {
            this.Date = dat;
        }

        public ValueEventArgs(MicroNote mnv)
        {
            this.MicroNotesValue = mnv;
        }

        #region Properties

        /// <summary>
        /// No constructor sets ID, Description or Notes; they must be assigned after construction.
        /// </summary>
        public int ID { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }

        public string Description { get; set; }

        public string Notes { get; set; }

        public DateTime Date { get; set; }

        public string DataType { get; set; }

        public MicroNote MicroNotesValue { get; set; }

        #endregion
    }

    /// <summary>
    /// Holds either a single int or a list of ints. Success is never set by a constructor and
    /// starts false; the sender and every handler share this instance, so a value a handler sets
    /// can be read back once the event returns.
    /// </summary>
    public class IntEventArgs : EventArgs
    {
        public IntEventArgs()
        {
        }

        public IntEventArgs(int value)
        {
            this.Value = value;
        }

        public IntEventArgs(int value, string name)
        {
            this.Value = value;
            this.Name = name;
        }

        /// <summary>
        /// Value stays 0 here, so a handler must read Values when this overload was used.
        /// </summary>
        public IntEventArgs(List<int> values)
        {
            this.Values = values;
        }

        #region Properties

        public int Value { get; set; }

        public List<int> Values { get; set; }

        public string Name { get; set; }

        public bool Success { get; set; }

        #endregion
    }

    public class LongEventArgs : EventArgs
    {
        public LongEventArgs()
        {
        }

        public LongEventArgs(long value)
        {
            this.Value = value;
        }

        #region Properties

        public long Value { get; set; }

        #endregion
    }

    public class DecimalEventArgs : EventArgs
    {
        public DecimalEventArgs()
        {
        }

        public DecimalEventArgs(decimal value)
        {
            this.Value = value;
        }

        /// <summary>
        /// ID stays 0 for the other overloads.
        /// </summary>
        public DecimalEventArgs(decimal value, int id)
        {
            this.Value = value;
            this.ID = id;
        }

        #region Properties

        public decimal Value { get; set; }

        public int ID { get; set; }

        #endregion
    }

    /// <summary>
    /// Value is nullable, so a null value means no number was given, which 0 cannot express.
    /// </summary>
    public class NullableDecimalEventArgs : EventArgs
    {
        public NullableDecimalEventArgs()
        {
        }

        public NullableDecimalEventArgs(decimal? value)
        {
            this.Value = value;
        }

        public NullableDecimalEventArgs(string code, decimal? value)
        {
            this.Code = code;
            this.Value = value;
        }

        #region Properties

        public decimal? Value { get; set; }

        public string Code { get; set; }

        #endregion
    }

    /// <summary>
    /// Every constructor sets Value and Source to "", unless a value is passed in, so readers that
    /// never get null input never see null in either property.
    /// </summary>
    public class TextEventArgs : EventArgs
    {
        public TextEventArgs()
        {
            this.Value = "";
            this.Source = "";
        }

        public TextEventArgs(string value)
        {
            this.Value = value;
            this.Source = "";
        }

        public TextEventArgs(string value, bool isHtml)
        {
            this.Value = value;
            this.Source = "";
            this.IsHtml = isHtml;
        }

        public TextEventArgs(string value, int id)
        {
            this.Value = value;
            this.Source = "";
            this.ID = id;
        }

        /// <summary>
        /// Value is set to "" as well as Values, so code that reads only Value gets an empty string
        /// instead of null.
        /// </summary>
        public TextEventArgs(List<string> values)
        {
            this.Value = "";
            this.Values = values;
            this.Source = "";
        }

        #region Properties

        public string Value { get; set; }

        public List<string> Values { get; set; }

        public string Source { get; set; }

        /// <summary>
        /// ID stays 0 and IsHtml stays false unless the matching overload is used.
        /// </summary>
        public int ID { get; set; }

        public bool IsHtml { get; set; }

        #endregion
    }

    /// <summary>
    /// The parameterless constructor sets both strings to "", while the two-argument one stores
    /// whatever is passed, including null.
    /// </summary>
    public class HtmlEventArgs : EventArgs
    {
        public HtmlEventArgs()
        {
            this.Description = "";
            this.Html = "";
        }

        public HtmlEventArgs(string description, string html)
        {
            this.Description = description;
            this.Html = html;
        }

        #region Properties

        public string Description { get; set; }

        public string Html { get; set; }

        #endregion
    }

    /// <summary>
    /// Same pattern as HtmlEventArgs: the parameterless constructor sets all three strings to "",
    /// and the other stores them as given.
    /// </summary>
    public class AmendmentEventArgs : EventArgs
    {
        public AmendmentEventArgs()
        {
            this.Html = "";
            this.Name = "";
            this.Initials = "";
        }

        public AmendmentEventArgs(string html, string name, string initials)
        {
            this.Html = html;
            this.Name = name;
            this.Initials = initials;
        }

        #region Properties

        public string Html { get; set; }

        public string Name { get; set; }

        public string Initials { get; set; }

        #endregion
    }

    /// <summary>
    /// Description is set to "" by every constructor except the one that takes a description.
    /// </summary>
    public class BoolEventArgs : EventArgs
    {
        public BoolEventArgs()
        {
            this.Description = "";
        }

        public BoolEventArgs(bool value)
        {
            this.Value = value;
            this.Description = "";
        }

        public BoolEventArgs(bool value, int id)
        {
            this.Value = value;
            this.ID = id;
            this.Description = "";
        }

        public BoolEventArgs(bool value, string description)
        {
            this.Value = value;
            this.Description = description;
        }

        /// <summary>
        /// Value stays false here, so a handler must read Values when this overload was used.
        /// </summary>
        public BoolEventArgs(List<IdAndBool> values)
        {
            this.Values = values;
            this.Description = "";
        }

        #region Properties

        public bool Value { get; set; }

        public int ID { get; set; }

        public List<IdAndBool> Values { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// No constructor sets Continue, so it starts false; because the instance is shared, a
        /// handler can set it and the sender can read it after raising the event.
        /// </summary>
        public bool Continue { get; set; }

        #endregion
    }

    /// <summary>
    /// Carries one id or a list of ids, with an optional description, doctor id or UI element.
    /// Description is "" unless it is passed in. Many other properties are never set by a
    /// constructor and stay at defaults until assigned.
    /// </summary>
    public class IdEventArgs : EventArgs
    {
        public IdEventArgs()
        {
            this.Description = "";
        }

        public IdEventArgs(int id)
        {
            this.ID = id;
            this.Description = "";
        }

        public IdEventArgs(int id, string description)
        {
            this.ID = id;
            this.Description = description;
        }

        public IdEventArgs(List<int> ids)
        {
            this.IDs = ids;
            this.Description = "";
        }

        /// <summary>
        /// This overload is chosen over (int, string) because the second argument is an int; that
        /// int is stored as DoctorID.
        /// </summary>
        public IdEventArgs(int id, int doctorId)
        {
            this.ID = id;
            this.DoctorID = doctorId;
            this.Description = "";
        }


        /// <summary>
        /// Element is an Infragistics UIElement and stays null for every other overload.
        /// </summary>
        public IdEventArgs(int id, UIElement element)
        {
            this.ID = id;
            this.Element = element;
            this.Description = "";
        }


        #region Properties

        public int ID { get; set; }

        public List<int> IDs { get; set; }

        /// <summary>
        /// PatientID, LastID, Html, Signature, Saved, Updated, LocationID, ProblemID and Score are
        /// not set by any constructor; they start as 0, null or false.
        /// </summary>
        public int PatientID { get; set; }

        public int LastID { get; set; }

        public int DoctorID { get; set; }

        public string Description { get; set; }

        public string Html { get; set; }

        public string Signature { get; set; }

        public bool Saved { get; set; }

        public bool Updated { get; set; }

        public int LocationID { get; set; }

        public int ProblemID { get; set; }

        public int Score { get; set; }

        public UIElement Element { get; set; }

        #endregion
    }

    public class IdAndDateEventArgs : EventArgs
    {
        public IdAndDateEventArgs()
        {
        }

        public IdAndDateEventArgs(int id, DateTime date)
        {
            this.ID = id;
            this.Date = date;
        }

        /// <summary>
        /// ID stays 0 and Date stays DateTime.MinValue when only a list is passed.
        /// </summary>
        public IdAndDateEventArgs(List<IdAndDate> values)
        {
            this.Values = values;
        }

        #region Properties

        public int ID { get; set; }

        public DateTime Date { get; set; }

        public List<IdAndDate> Values { get; set; }

        #endregion
    }

    public class IdAndIntEventArgs : EventArgs
    {
        public IdAndIntEventArgs()
        {
        }

        public IdAndIntEventArgs(int id, int value)
        {
            this.ID = id;
            this.Value = value;
        }

        /// <summary>
        /// ID and Value stay 0 when only a list is passed.
        /// </summary>
        public IdAndIntEventArgs(List<IdAndInt> values)
        {
            this.Values = values;
        }

        #region Properties

        public int ID { get; set; }

        public int Value { get; set; }

        public List<IdAndInt> Values { get; set; }

        #endregion
    }

    /// <summary>
    /// The parameterless constructor leaves Description null, while the other overloads set it to
    /// "" or to the given text.
    /// </summary>
    public class IdAndValueEventArgs : EventArgs
    {
        public IdAndValueEventArgs()
        {
        }

        /// <summary>
        /// Values stays null with this overload and Value stays null with the list overload, so a
        /// handler must check which one is filled.
        /// </summary>
        public IdAndValueEventArgs(int id, string value)
        {
            this.ID = id;
            this.Description = "";
            this.Value = value;
        }
        public IdAndValueEventArgs(int id, List<string> values)
        {
            this.ID = id;
            this.Description = "";
            this.Values = values;
        }
        public IdAndValueEventArgs(int id, string description, string value)
        {
            this.ID = id;
            this.Description = description;
            this.Value = value;
        }

        #region Properties

        /// <summary>
        /// No constructor sets FacilityID, so it is 0 unless assigned.
        /// </summary>
        public int FacilityID { get; set; }

        public int ID { get; set; }

        public string Description { get; set; }

        public string Value { get; set; }

        public List<string> Values { get; set; }

        #endregion
    }


    public class IdAndBoolEventArgs : EventArgs
    {
        public IdAndBoolEventArgs()
        {
        }

        public IdAndBoolEventArgs(int id, bool value)
        {
            this.ID = id;
            this.Value = value;
        }

        /// <summary>
        /// ID stays 0 and Value stays false when only a list is passed.
        /// </summary>
        public IdAndBoolEventArgs(List<IdAndBool> values)
        {
            this.Values = values;
        }

        #region Properties

        public int ID { get; set; }

        public bool Value { get; set; }

        public List<IdAndBool> Values { get; set; }

        #endregion
    }

    public class IdAndDecimalEventArgs : EventArgs
    {
        public IdAndDecimalEventArgs()
        {
        }

        public IdAndDecimalEventArgs(int id, decimal value)
        {
            this.ID = id;
            this.Value = value;
        }

        #region Properties

        public int ID { get; set; }

        public decimal Value { get; set; }

        #endregion
    }

    public class CodeAndDescriptionEventArgs : EventArgs
    {
        public CodeAndDescriptionEventArgs()
        {
            this.Code = "";
            this.Description = "";
        }
        public CodeAndDescriptionEventArgs(string code, string description)
        {
            this.Code = code;
            this.Description = description;
        }

        #region Properties

        public string Code { get; set; }

        public string Description { get; set; }

        #endregion
    }
    /// <summary>
    /// Holds an arbitrary value under a code string; Name is set to "" and can be overwritten
    /// afterwards.
    /// </summary>
    public class CodeAndValueEventArgs : EventArgs
    {
        public CodeAndValueEventArgs(string code, object value)
        {
            this.Code = code;
            this.Value = value;
            this.Name = "";
        }

        #region Properties

        public string Code { get; set; }

        /// <summary>
        /// Value is typed as object, so value types passed in are boxed and handlers must cast them
        /// back.
        /// </summary>
        public object Value { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Calls Value.ToString() on every read and throws NullReferenceException when Value is
        /// null. Numbers format with the current culture: a Value of 12.5m reads as "12.5" or
        /// "12,5" depending on that culture.
        /// </summary>
        public string ValueText { get { return Value.ToString(); } }

        #endregion
    }

    /// <summary>
    /// Value is nullable, so a null date can be passed. VisitCodeID, ChargeID, Expanded and Success
    /// are never set by a constructor.
    /// </summary>
    public class DateEventArgs : EventArgs
    {
        public DateEventArgs()
        {
        }

        public DateEventArgs(DateTime? value)
        {
            this.Value = value;
        }

        /// <summary>
        /// The parameters share the property names, so the this. prefix is what makes each line
        /// assign the property. Without it, the parameter would be assigned to itself and the
        /// property would stay unset.
        /// </summary>
        public DateEventArgs(DateTime? Value, int PatientCaseID, int PatientFinCatID)
        {
            this.Value = Value;
            this.PatientCaseID = PatientCaseID;
            this.PatientFinCatID = PatientFinCatID;
        }

        /// <summary>
        /// PatientCaseID and PatientFinCatID stay 0 with this overload.
        /// </summary>
        public DateEventArgs(DateTime? Value, int ID)
        {
            this.Value = Value;
            this.ID = ID;

        }

        #region Properties

        public DateTime? Value { get; set; }

        public int ID { get; set; }

        public int PatientCaseID { get; set; }

        public int PatientFinCatID { get; set; }

        public int VisitCodeID { get; set; }

        public int ChargeID { get; set; }

        public bool Expanded { get; set; }

        public bool Success { get; set; }

        #endregion
    }

    /// <summary>
    /// Every overload sets PatientCaseID and VisitDate. The first two set VisitID but leave
    /// LocationID and PatientID at 0; the last two set location and patient but leave VisitID at 0.
    /// </summary>
    public class VisitEventArgs : EventArgs
    {
        public VisitEventArgs(int patientCaseID, DateTime visitDate, int visitId)
        {
            this.PatientCaseID = patientCaseID;
            this.VisitDate = visitDate;
            this.VisitID = visitId;
        }

        /// <summary>
        /// This is the only overload that sets SendToTherapy and the charge group fields; all other
        /// overloads leave them 0 or false.
        /// </summary>
        public VisitEventArgs(int patientCaseID, DateTime visitDate, int visitId, bool sendToTherapy, int chargeGroupId, bool chargeGroupComplete)
        {
            this.PatientCaseID = patientCaseID;
            this.VisitDate = visitDate;
            this.VisitID = visitId;
            this.SendToTherapy = sendToTherapy;
            this.ChargeGroupID = chargeGroupId;
            this.ChargeGroupComplete = chargeGroupComplete;
        }

        public VisitEventArgs(int locationId, int patientId, int patientCaseID, DateTime visit_date)
        {
            this.LocationID = locationId;
            this.PatientID = patientId;
            this.PatientCaseID = patientCaseID;
            this.VisitDate = visit_date;
        }

        /// <summary>
        /// Same as the four-argument overload, plus TreatProvID, which otherwise stays 0.
        /// </summary>
        public VisitEventArgs(int locationId, int patientId, int patientCaseID, DateTime visit_date, int treatProvId)
        {
            this.LocationID = locationId;
            this.PatientID = patientId;
            this.PatientCaseID = patientCaseID;
            this.VisitDate = visit_date;
            this.TreatProvID = treatProvId;
        }

        #region Properties

        public int LocationID { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public DateTime VisitDate { get; set; }

        public int TreatProvID { get; set; }

        public int VisitID { get; set; }

        public bool SendToTherapy { get;set;}

        public int ChargeGroupID { get; set; }

        public bool ChargeGroupComplete { get; set; }

        #endregion
    }

    /// <summary>
    /// Wraps an Appointment. The other four properties read straight through Appt on each access,
    /// so they show its current state and throw NullReferenceException if Appt is null.
    /// </summary>
    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appt)
        {
            this.Appt = appt;
        }

        #region Properties

        public Appointment Appt { get; set; }

        /// <summary>
        /// ID, Status, StartDateTime and NoAppt have no setters; changing them means changing the
        /// wrapped Appt.
        /// </summary>
        public int ID { get { return Appt.ID; } }

        public string Status { get { return Appt.ApptStatus; } }

        public DateTime StartDateTime { get { return Appt.ApptDateTime; } }

        public bool NoAppt { get { return Appt.Noappt; } }

        #endregion Properties
    }

    public class NewApptEventArgs : EventArgs
    {
        /// <summary>
        /// The parameters share the property names, so the this. prefix is needed to assign the
        /// properties rather than the parameters themselves.
        /// </summary>
        public NewApptEventArgs(int LocationID, int PatientID, DateTime ApptDateTime)
        {
            this.LocationID = LocationID;
            this.PatientID = PatientID;
            this.ApptDateTime = ApptDateTime;
        }

        #region Properties

        public int LocationID { get; set; }

        public int PatientID { get; set; }

        public DateTime ApptDateTime { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// LocationID is set only by the four-argument overload and stays 0 otherwise. Title is "" only
    /// in the two-argument overload; the others store the given title as is.
    /// </summary>
    public class LoadVisitEventArgs : EventArgs
    {
        public LoadVisitEventArgs(int locationId, int doctorId, IVisitData visitData, string title)
        {
            LocationID = locationId;
            DoctorID = doctorId;
            VisitData = visitData;
            Title = title;
        }

        public LoadVisitEventArgs(int doctorId, IVisitData visitData, string title)
        {
            DoctorID = doctorId;
            VisitData = visitData;
            Title = title;
        }

        public LoadVisitEventArgs(int doctorId, IVisitData visitData)
        {
            DoctorID = doctorId;
            VisitData = visitData;
            Title = "";
        }

        #region Properties

        public int LocationID { get; set; }

        public int DoctorID { get; set; }

        public IVisitData VisitData { get; set; }

        public string Title { get; set; }

        #endregion
    }

    public class LoadTherapyLogEventArgs : EventArgs
    {

        /// <summary>
        /// The parameters share the property names, so every assignment here relies on this. to
        /// reach the property.
        /// </summary>
        public LoadTherapyLogEventArgs(int LocationID, int ID, DateTime VisitDate, string Title, bool ReadOnly)
        {
            this.LocationID = LocationID;
            this.ID = ID;
            this.VisitDate = VisitDate;
            this.Title = Title;
            this.ReadOnly = ReadOnly;
        }

        #region Properties

        public int LocationID { get; set; }

        public int ID { get; set; }

        public DateTime VisitDate { get; set; }

        public string Title { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// No constructor sets ReturnTo, so it is null unless assigned after construction.
        /// </summary>
        public string ReturnTo { get; set; }

        #endregion
    }

    public class SfFileEventArgs : EventArgs
    {
        public SfFileEventArgs(List<SfFile> files)
        {
            Files = files;
        }
        #region Properties

        public List<SfFile> Files { get; set; }
        #endregion
    }

    /// <summary>
    /// Builds ids from a string key or from four explicit ints. With the string constructor, FileID
    /// is never set and stays 0.
    /// </summary>
    public class FileVaultNodeEventArgs : EventArgs
    {
        /// <summary>
        /// A null key throws NullReferenceException at key.Contains. A key with a pipe fills
        /// DefaultEntityTreeID and EntityTreeID from the first two elements of key.RemovePipes().
        /// Otherwise, a key that IsNumeric accepts, such as "7", sets CategoryID to 7. Any other
        /// key leaves all ids at 0.
        /// </summary>
        public FileVaultNodeEventArgs(string key)
        {
            Key = key;
            if (key.Contains("|"))
            {
                // RemovePipes() is called once for each index, and Convert.ToInt32 throws if an
                // element cannot be converted, so a malformed piped key fails here.
                DefaultEntityTreeID = Convert.ToInt32(key.RemovePipes()[0]);
                EntityTreeID = Convert.ToInt32(key.RemovePipes()[1]);
            }
            else
            {
                if (key.IsNumeric())
                {
                    CategoryID = Convert.ToInt32(key);
                }
            }
        }

        public FileVaultNodeEventArgs(int categoryId, int defaultEntityTreeId, int entityTreeId, int fileId)
        {
            CategoryID = categoryId;
            DefaultEntityTreeID = defaultEntityTreeId;
            EntityTreeID = entityTreeId;
            FileID = fileId;
        }

        #region Properties

        public int CategoryID { get; set; }
        public int DefaultEntityTreeID { get; set; }
        public int EntityTreeID { get; set; }
        public int FileID { get; set; }

        public string Key { get; set; }
        #endregion
    }

    /// <summary>
    /// Has no constructor arguments, so callers fill it with property assignments; unset ints are 0
    /// and unset strings are null. CheckinTime is a string, not a DateTime, and is not parsed here.
    /// </summary>
    public class CheckinFormEventArgs : EventArgs
    {
        public int LocationID { get; set; }
        public int PatientID { get; set; }

        public int AppointID { get; set; }
        public string Subject { get; set; }

        public string PatientName { get; set; }
        public string Notes { get; set; }
        public string Info { get; set; }
        public string CheckinTime { get; set; }

        public string Room { get; set; }

        public CheckinFormEventArgs()
        {
        }
    }

    /// <summary>
    /// Reports an id change. ID, PreviousID and NewID are all ints passed positionally, so the
    /// argument order must match id, previousId, newId.
    /// </summary>
    public class IdChangedEventArgs : EventArgs
    {
        public IdChangedEventArgs(int id, int previousId, int newId, string newDescription)
        {
            this.ID = id;
            this.PreviousID = previousId;
            this.NewID = newId;
            this.NewDescription = newDescription;
        }

        #region Properties

        public int ID { get; set; }

        public int PreviousID { get; set; }

        public int NewID { get; set; }

        public string NewDescription { get; set; }

        #endregion
    }

    public class CarePlanStdEventArgs : EventArgs
    {
        public CarePlanStdEventArgs(List<CarePlanStd> values)
        {
            Values = values;
        }

        #region Properties

        public List<CarePlanStd> Values { get; set; }

        #endregion
    }

    public class CalPalEventArgs : EventArgs
    {
        public CalPalEventArgs(string msg, int count)
        {
            Msg = msg;
            Count = count;
        }

        #region Properties

        public string Msg { get; set; }

        public int Count { get; set; }

        #endregion
    }

    public class ErrEventArgs : EventArgs
    {
        public ErrEventArgs(string errWhere, string errMsg)
        {
            this.ErrWhere = errWhere;
            this.ErrMsg = errMsg;
        }

        public string ErrWhere { get; set; }

        public string ErrMsg { get; set; }
    }

    /// <summary>
    /// Wraps a PatientNote. PatientID, ID and ParentID are read through Value on every access and
    /// throw NullReferenceException if Value is null.
    /// </summary>
    public class PatientNoteEventArgs : EventArgs
    {
        public PatientNoteEventArgs(PatientNote value)
        {
            Value = value;
        }

        #region Properties

        public PatientNote Value { get; set; }

        public int PatientID { get { return Value.PatientID; } }

        public int ID { get { return Value.ID; } }

        public int ParentID { get { return Value.ParentID; } }

        #endregion
    }

    /// <summary>
    /// Both constructors set SelectTab to CarrierTab.LoadBilling rather than leaving the enum's
    /// zero value. The ids and IsVoid stay 0 or false until assigned.
    /// </summary>
    public class LoadCarrierFormEventArgs : EventArgs
    {
        public LoadCarrierFormEventArgs()
        {
            this.SelectTab = CarrierTab.LoadBilling;
        }

        /// <summary>
        /// This is the same as the parameterless constructor plus CarrierID, which otherwise stays
        /// 0.
        /// </summary>
        public LoadCarrierFormEventArgs(int carrierId)
        {
            this.SelectTab = CarrierTab.LoadBilling;
            this.CarrierID = carrierId;
        }

        #region Properties

        public int CarrierID { get; set; }

        public DateRange ChargeDateRange { get; set; }

        public DateRange CheckDateRange { get; set; }

        public DateRange RefundDateRange { get; set; }

        public CarrierTab SelectTab { get; set; }

        public int ChargeID { get; set; }

        public int CheckID { get; set; }

        public int ClaimID { get; set; }

        public int RefundID { get; set; }

        public bool IsVoid { get; set; }

        #endregion
    }

    /// <summary>
    /// The (int, int, int) and (int, int, int, int) overloads differ only by argument count; the
    /// three-argument one leaves PatientID 0. The list overload leaves ItemID, FeeSchedID and
    /// Ordinal at 0.
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(int itemId, int feeSchedId, int ordinal)
        {
            this.ItemID = itemId;
            this.FeeSchedID = feeSchedId;
            this.Ordinal = ordinal;
        }
        public ItemEventArgs(int patientId, int itemId, int feeSchedId, int ordinal)
        {
            this.PatientID = patientId;
            this.ItemID = itemId;
            this.FeeSchedID = feeSchedId;
            this.Ordinal = ordinal;
        }
        public ItemEventArgs(int patientId, List<ItemLess>  items)
        {
            this.PatientID = patientId;
            this.Items = items;
        }

        #region Properties
        public int PatientID { get; set; }
        public int ItemID { get; set; }
        public int FeeSchedID { get; set; }
        public int Ordinal { get; set; }

        public List<ItemLess> Items { get; set; }
        #endregion
    }

    /// <summary>
    /// Carries a single Complaint, a list of complaints, or a field-level change made of id,
    /// problem id, field name and value. Each overload fills only its own properties, and ShowOats
    /// and Html are never set by a constructor.
    /// </summary>
    public class ComplaintEventArgs : EventArgs
    {
        public ComplaintEventArgs(Complaint complaint)
        {
            Complaint = complaint;
        }

        public ComplaintEventArgs(List<Complaint> complaints)
        {
            Complaints = complaints;
        }

        /// <summary>
        /// NewComplaint is set only here; the other overloads leave it false.
        /// </summary>
        public ComplaintEventArgs(Complaint complaint, bool newComplaint)
        {
            Complaint = complaint;
            NewComplaint = newComplaint;
        }

        /// <summary>
        /// Value is typed as object, so numbers and other value types passed in are boxed, and a
        /// handler must cast them to the type that fits Field.
        /// </summary>
        public ComplaintEventArgs(int id, int problemId, string field, object value)
        {
            ID = id;
            ProblemID = problemId;
            Field = field;
            Value = value;
        }

        #region Properties

        public Complaint Complaint { get; set; }

        public List<Complaint> Complaints { get; set; }

        public int ID { get; set; }

        public int ProblemID { get; set; }

        public string Field { get; set; }

        public object Value { get; set; }

        public bool NewComplaint { get; set; }

        public bool ShowOats { get; set; }

        public string Html { get; set; }

        #endregion
    }

    public class OatEventArgs : EventArgs
    {
        /// <summary>
        /// Stores all five arguments as given; Complaint may be null because nothing here checks
        /// it.
        /// </summary>
        public OatEventArgs(Complaint complaint, int oatId, bool read_only, bool can_select_new, bool has_previous)
        {
            this.Complaint = complaint;
            this.OatID = oatId;
            this.Read_Only = read_only;
            this.CanSelectNew = can_select_new;
            this.HasPrevious = has_previous;
        }

        #region Properties

        public Complaint Complaint { get; set; }

        public int OatID { get; set; }

        public bool Read_Only { get; set; }

        public bool CanSelectNew { get; set; }

        public bool HasPrevious { get; set; }

        #endregion
    }
}
