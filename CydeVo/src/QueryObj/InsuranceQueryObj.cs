/*
 * Request shapes for patient insurance work: creating, copying and updating policy records, their
 * demographics, active state, carrier links and coverage values, plus patient authorizations and
 * lookups of visits, policy IDs and coverage sources. Each class is a property bag with no
 * behavior; unset ints read 0, bools false, strings and lists null, and a non-nullable DateTime
 * reads DateTime.MinValue.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdatePatientFinCatInsQueryObj
    {
        public int PatientFinCatID { get; set; }
        /// <summary>
        /// Null until a caller assigns it; nothing here creates the list.
        /// </summary>
        public List<PatientFinCatIns> InsList { get; set; }
    }

    public class CreatePatientInsQueryObj
    {
        public int PatientID { get; set; }
        public int CarrierID { get; set; }
        public bool Active { get; set; }
        public string User { get; set; }
    }

    public class CopyPatientInsQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reaches the consumer as DateTime.MinValue rather than as
        /// a missing date.
        /// </summary>
        public DateTime EffDate { get; set; }
        public string User { get; set; }
    }

    public class UpdatePatientInsQueryObj
    {
        /// <summary>
        /// Wraps a whole PatientIns model instead of listing fields, so the update sees whatever
        /// that model holds.
        /// </summary>
        public PatientIns R { get; set; }
    }

    public class UpdatePatientInsDemographicsQueryObj
    {
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MI { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Nullable, so a missing date of birth stays distinct from any real date.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Sex { get; set; }
    }

    public class CheckPatientInsActiveQueryObj
    {
        public int PatientInsID { get; set; }
        public string User { get; set; }
    }

    public class UpdatePatientInsActiveQueryObj
    {
        public int PatientInsID { get; set; }
        public bool Active { get; set; }
    }
    
    public class UpdatePatientInsCarrierIDQueryObj
    {
        public int PatientInsID { get; set; }
        public int CarrierID { get; set; }
    }

    /// <summary>
    /// Carries an old and a new ID and no PatientInsID, unlike the single-policy carrier update
    /// above.
    /// </summary>
    public class UpdatePatientInsCarrierIDAllQueryObj
    {
        public int OldID { get; set; }
        public int NewID { get; set; }
    }

    public class GetInsPatientVisitListQueryObj
    {
        public int PatientCaseID { get; set; }
        public int PatientInsID { get; set; }
        /// <summary>
        /// DateFrom must always carry a value, while DateTo may be null.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }

    public class GetInsertPatientAuthSqlQueryObj
    {
        public PatientAuthRaw Pa { get; set; }
    }

    public class GetUpdatePatientInsCoverageSqlQueryObj
    {
        public int PatientInsID { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }

    public class UpdatePatientInsCoverageQueryObj
    {
        public int PatientInsID { get; set; }
        public int CarrierCoverageDefaultID { get; set; }
        public string Value { get; set; }
    }

    public class InsertPatientAuthQueryObj
    {
        public int PatientCaseID { get; set; }
        public int PatientInsID { get; set; }
        public string User { get; set; }
        /// <summary>
        /// Dates here are strings, not DateTime, so this type neither parses nor checks their
        /// format.
        /// </summary>
        public string AuthDate { get; set; }
        public string SpokeTo { get; set; }
        public string AuthNo { get; set; }
        /// <summary>
        /// DC and PT are independent flags, so both, one or neither may be set.
        /// </summary>
        public bool DC { get; set; }
        public bool PT { get; set; }
        public string DaysOrEpisodes { get; set; }
        public int Units { get; set; }
        public string StartDate { get; set; }
        public string ExpDate { get; set; }
        public string ReferringMDName { get; set; }
        public string ReferringMDNum { get; set; }
        public string Notes { get; set; }
    }

    public class UpdatePatientAuthQueryObj
    {
        public int ID { get; set; }
        public string AuthDate { get; set; }
        public string SpokeTo { get; set; }
        public string AuthNo { get; set; }
        public bool DC { get; set; }
        public bool PT { get; set; }
        public string DaysOrEpisodes { get; set; }
        public int Units { get; set; }
        public string StartDate { get; set; }
        public string ExpDate { get; set; }
        public string ReferringMDName { get; set; }
        public string ReferringMDNum { get; set; }
        public string Notes { get; set; }
    }

    public class GetPatientInsIDQueryObj
    {
        public int PatientID { get; set; }
        public int CarrierID { get; set; }
        public bool ActiveOnly { get; set; }
        /// <summary>
        /// Holds a single PatientID and also a PatientIDs list, which is null unless assigned.
        /// </summary>
        public List<int> PatientIDs { get; set; }
    }

    public class GetCoverageSourceIDQueryObj
    {
        public int CarePlanTypeID { get; set; }
        public int PatientInsID { get; set; }
        public int CarrierID { get; set; }
    }
}
