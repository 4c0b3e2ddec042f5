/*
 * Describes one patient and case: identity and demographic properties, the data access object, the
 * visit list, and helpers that return dates and strings. Several members (AcctNo, FeeSchedID,
 * Height_ft, Height_in, PatientName, PIN, TitleLast, Weight, PatientCaseRec) are get-only, so
 * callers can read but not assign them through this contract.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor {
    public interface IEhrPatient {
        string AcctNo { get; }
        IEhrDataAccess Db { get; set; }
        DateTime? DOB { get; set; }
        string Email { get; set; }
        int FeeSchedID { get; }
        string FirstName { get; set; }
        string CaseName { get; set; }
        string Gender { get; set; }
        int Height_ft { get; }
        int Height_in { get; }
        bool Initialized { get; set; }
        string LastName { get; set; }
        DateTime? LastProgressReport { get; set; }
        DateTime? NextExamDate { get; set; }
        string NickName { get; set; }
        int PatientCaseID { get; set; }
        PatientCase PatientCaseRec { get; }
        int PatientID { get; set; }
        string PatientName { get; }
        string PIN { get; }
        string Title { get; set; }
        string TitleLast { get; }
        List<VisitAll> Visits { get; set; }
        decimal Weight { get; }

        void LoadVisits();
        /// <summary>
        /// Update takes the patient id as an argument even though PatientID is also settable, and
        /// its birth date is nullable like DOB.
        /// </summary>
        void Update(int PatientID, string FirstName, string LastName, string NickName, string Gender, DateTime? Dob);

        string capHeShe();

        DateTime? GetFirstVisitDate();

        DateTime GetInitialExamDate(DateTime DateFrom, DateTime DateTo);

        DateTime? GetLastExamDate(DateTime DateTo);

        /// <summary>
        /// Unlike GetLastExamDate, the upper bound here is a string with a default, while
        /// GetInitialExamDate is the one date lookup that returns a non-nullable DateTime.
        /// </summary>
        DateTime? GetLastVisitDate(string DateTo = "");

        string GetPatientIdentifier();

        string GetPatientNameForForm();

        string heshe();

        string himher();

        string himherself();

        string hisher();

        string PatientNameID();
    }
}
