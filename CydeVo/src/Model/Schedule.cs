/*
 * Scheduling data shapes: day and time-block slots per provider, dated exceptions carrying an
 * Allow flag, per-date exception time ranges, setup lists and visit-code definitions. Days are
 * held as integer DayIDs and times as integer values (Time, TimeBlock, TimeBlockFrom/To,
 * Start/End) rather than DateTime values. Only SchedEx and SchedExTimeBlock carry dates.
 * SchedExTimeBlock owns a list of ExTimeRange entries, each with its own Allow flag beside the
 * block's AllDay and Allow. Every constructor here that has a List property creates it empty, so
 * callers can append at once.
 */
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace CydeVo.Model {
    public class TimeBlock {

        #region CONSTRUCTORS

        public TimeBlock() { }

        /// <summary>
        /// Parameter names shadow the properties, so this. is needed on each assignment. Dropping
        /// it would leave DayID and Time at 0.
        /// </summary>
        public TimeBlock(int DayID, int Time) {
            this.DayID = DayID;
            this.Time = Time;
        }

        #endregion

        #region PROPERTIES

        public int DayID { get; set; }
        public int Time { get; set; }

        #endregion

    }

    public class DoctorTimeBlock {

        #region CONSTRUCTORS

        public DoctorTimeBlock() { }

        /// <summary>
        /// Holds the same day and time pair as TimeBlock plus the provider. Here the time value is
        /// named TimeBlock rather than Time.
        /// </summary>
        public DoctorTimeBlock(int doctorId, int dayId, int timeBlock) {
            DoctorID = doctorId;
            DayID = dayId;
            TimeBlock = timeBlock;
        }

        #endregion

        #region PROPERTIES

        public int DoctorID { get; set; }
        public int DayID { get; set; }
        public int TimeBlock { get; set; }

        #endregion

    }

   /// <summary>
   /// A dated exception for one provider and visit code, spanning DateFrom/TimeBlockFrom to
   /// DateTo/TimeBlockTo. Display strings default to empty but Note stays null. AllDayEvent starts
   /// true, so a new exception is flagged all-day until the caller sets it false.
   /// </summary>
   public class SchedEx {
      #region CONSTRUCTORS

      public SchedEx() {
      }

      #endregion

      #region PROPERTIES [14]

      public int ID { get; set; }
      public int DoctorID { get; set; }
      public string Doctor { get; set; } = "";
      public string DoctorCode { get; set; } = "";
      public int VisitCodeID { get; set; }
      public string VisitCode { get; set; } = "";
      public bool Allow { get; set; }
      public DateTime DateFrom { get; set; }
      public int TimeBlockFrom { get; set; }
      public DateTime DateTo { get; set; }
      public int TimeBlockTo { get; set; }
      public string Note { get; set; }
      public bool Online { get; set; }
      public bool AllDayEvent { get; set; } = true;
      #endregion
   }

   public class SchedExTimeBlock {
      #region CONSTRUCTORS

      public SchedExTimeBlock() {
         TimeList = new List<ExTimeRange>();
      }

      public SchedExTimeBlock(DateTime Date) {
         this.Date = Date;
         TimeList = new List<ExTimeRange>();
      }

      public SchedExTimeBlock(DateTime Date, int VisitCodeID, int DoctorID) {
         this.Date = Date;
         this.VisitCodeID = VisitCodeID;
         this.DoctorID = DoctorID;
         TimeList = new List<ExTimeRange>();
      }
      /// <summary>
      /// Only this overload sets AllDay and Allow; the other three leave both false. The
      /// one-argument overload also leaves VisitCodeID and DoctorID at 0.
      /// </summary>
      public SchedExTimeBlock(DateTime Date, int VisitCodeID, int DoctorID, bool AllDay, bool Allow) {
         this.Date = Date;
         this.VisitCodeID = VisitCodeID;
         this.DoctorID = DoctorID;
         this.AllDay = AllDay;
         this.Allow = Allow;
         TimeList = new List<ExTimeRange>();
      }
      #endregion

      #region PROPERTIES [6]

      public DateTime Date { get; set; }
      public int VisitCodeID { get; set; }
      public int DoctorID { get; set; }
      public bool AllDay { get; set; }
      public bool Allow { get; set; }
      public List<ExTimeRange> TimeList { get; set; }

      #endregion

   }

   public class ExTimeRange {
      #region CONSTRUCTORS

      public ExTimeRange() {
      }

      /// <summary>
      /// Parameter names shadow the properties, hence the this. prefixes. Start and End are stored
      /// as given, with no check that Start comes before End.
      /// </summary>
      public ExTimeRange(int Start, int End, bool Allow) {
         this.Start = Start;
         this.End = End;
         this.Allow = Allow;
      }
      #endregion

      #region PROPERTIES [3]

      public int Start { get; set; }
      public int End { get; set; }
      public bool Allow { get; set; }

      #endregion

   }

    public class SchedSetupData {
        #region CONSTRUCTORS

        /// <summary>
        /// All four lists start empty. SchedSetupDays/Days and SchedSetupDayTimes/Times are two
        /// separate pairs with the same element types. Filling one member of a pair does not affect
        /// the other.
        /// </summary>
        public SchedSetupData() {
            SchedSetupDays = new List<SchedSetupDay>();
            SchedSetupDayTimes = new List<SchedSetupDayTime>();
            Days = new List<SchedSetupDay>();
            Times = new List<SchedSetupDayTime>();
        }

        #endregion

        #region PROPERTIES

        public List<SchedSetupDay> SchedSetupDays { get; set; }
        public List<SchedSetupDayTime> SchedSetupDayTimes { get; set; }

        public List<SchedSetupDay> Days { get; set; }
        public List<SchedSetupDayTime> Times { get; set; }

        #endregion
    }

    public class SchedSetupDay {
        #region CONSTRUCTORS

        public SchedSetupDay() { }

        #endregion

        #region PROPERTIES

        public int VisitCodeID { get; set; }
        public int DoctorID { get; set; }
        public int DayID { get; set; }

        #endregion
    }

    public class SchedSetupDayTime {
        #region CONSTRUCTORS

        public SchedSetupDayTime() { }

        #endregion

        #region PROPERTIES

        public int VisitCodeID { get; set; }
        public int DoctorID { get; set; }
        public int DayID { get; set; }
        public int TimeBlock { get; set; }

        #endregion
    }

    public class SchedDoctor {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int DoctorID { get; set; }
        public int VisitCodeID { get; set; }
        public string Name { get; set; }
        public string Display { get; set; }
        public string Code { get; set; }
        public bool Active { get; set; }
        public int Count { get; set; }

        public SchedDoctor() {}
    }

   public class VisitCode {
      #region PROPERTIES [20]

      public bool Selected { get; set; }
      public int ID { get; set; }
      public bool Active { get; set; }
      public string Code { get; set; }
      public string Description { get; set; }
      public string VisitType { get; set; }
      public string Display { get; set; }
      public int Minutes { get; set; }
      public int MinTime { get; set; }
      public int MaxTime { get; set; }
      public int Color { get; set; }
      public int Rank { get; set; }
      public bool DNC { get; set; }
      public bool Hidden { get; set; }
      public int Count { get; set; }
      public bool Spec { get; set; }
      public bool IsResource { get; set; }
      public bool ProviderRequired { get; set; }

      public int MaxBook { get; set; }
      /// <summary>
      /// HexColor is a text property separate from the integer Color and starts empty. Nothing here
      /// keeps the two in step.
      /// </summary>
      public string HexColor { get; set; } = "";

      #endregion
   }

    public class DoctorVisitCode {
        #region CONSTRUCTORS

        /// <summary>
        /// Only VisitType is blanked; DoctorID, VisitCodeID and MaxBook start at 0.
        /// </summary>
        public DoctorVisitCode() {
            VisitType = "";
        }

        /// <summary>
        /// Unlike VisitCode.MaxBook, this MaxBook is held for one doctor and visit code pairing and
        /// set from the argument.
        /// </summary>
        public DoctorVisitCode(int doctorId, int visitCodeId, string visitType, int maxBook) {
            DoctorID = doctorId;
            VisitCodeID = visitCodeId;
            VisitType = visitType;
            MaxBook = maxBook;
        }

        #endregion

        #region PROPERTIES

        public int DoctorID { get; set; }
        public int VisitCodeID { get; set; }
        public string VisitType { get; set; }
        public int MaxBook { get; set; }

        #endregion
    }
}
