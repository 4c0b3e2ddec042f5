/*
 * Records for a patient portal submission. Portal is the header, with identity fields, flags,
 * integer fields and status dates, and the smaller classes hold demographic choices, condition
 * answers and question answers linked back by PortalID. ReviewOfSystems and RosValue carry system
 * questions and a yes flag with detail. None of the classes has a constructor or initializers, so
 * their strings start as null, their ints as 0 and their bools as false.
 */
using System;

namespace CydeVo.Model
{
    public class Portal
    {
        public int      ID { get; set; }
        public int      PatientID { get; set;}
        public int      PatientCaseID { get; set; }
        public DateTime EntryDate { get; set; }
        public string     User { get; set; }
        public DateTime? VisitDate { get; set; }
        /// <summary>
        /// These flags are independent bools; nothing in the class stops several of them from being
        /// true at once.
        /// </summary>
        public bool   Patient { get; set; }
        public bool   AA { get; set; }
        public bool   WC { get; set; }
        public bool   PI { get; set; }
        public bool     HistoryUpdate { get; set; }
        public bool     Reactivation { get; set; }
        public int    Problems { get; set; }
        public int    Oats { get; set; }
        public int    FamilyHistory { get; set; }
        public int    Questions { get; set; }
        public int    Conditions { get; set; }
        public int    AAResponses { get; set; }
        public string   AcctNo { get; set; }
        public string   Title { get; set; }
        public string   FirstName { get; set; }
        public string   MiddleName { get; set; }
        public string   LastName { get; set; }
        public string   NickName { get; set; }
        public string   Gender { get; set; }
        public DateTime? DOB { get; set; }
        public string     KeyValues { get; set; }
        /// <summary>
        /// Complete, Processed and Deleted each sit beside a nullable date. The class does not link
        /// a flag to its date, so each pair is set separately.
        /// </summary>
        public bool       Complete { get; set; }
        public DateTime? DateCompleted { get; set; }
        public bool       Processed { get; set; }
        public DateTime? DateProcessed { get; set; }
        public bool       Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public int          DocumentID { get; set; }
    }

    public class PortalDemographic
    {
        public int    PortalID { get; set; }
        public string Ethnicity { get; set; }
        public string Races { get; set; }
        public string Languages { get; set; }
        /// <summary>
        /// Each Decline flag sits beside the matching text field above, and nothing here clears the
        /// text when the flag is true.
        /// </summary>
        public bool   DeclineEthnicity { get; set; }
        public bool   DeclineRace { get; set; }
        public bool   DeclineLanguage { get; set; }
    }

    public class PortalCondition
    {
        public int    PortalID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Present, NotPresent and Past are separate bools, so the class itself allows more than
        /// one of them to be true.
        /// </summary>
        public bool   Present { get; set; }
        public bool   NotPresent { get; set; }
        public bool   Past { get; set; }
    }

    public class PortalQuestion
    {
        public int    PortalID { get; set; }
        public string Description { get; set; }
        public string Answer { get; set; }
        public string Value { get; set; }
    }

    public class ReviewOfSystems
    {
        /// <summary>
        /// Idx is a string, not an int, so sorting on it compares text and puts "10" before "2".
        /// </summary>
        public string Idx { get; set; }
        public string SystemName { get; set; }
        public bool   AllNegative { get; set; }
        public string Question { get; set; }
        public string Positive { get; set; }
        public string Negative { get; set; }
        public bool   AutoLoad { get; set; }
    }

    public class RosValue
    {
        public int    ID { get; set; }
        public int    RosID { get; set; }
        public string SystemName { get; set; }
        public string Question { get; set; }
        public bool   Yes { get; set; }
        public string Detail { get; set; }
    }
}
