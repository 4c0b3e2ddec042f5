/*
 * Carries the arguments for charge-group and visit-charge queries as simple property bags with no
 * constructors, so strings and lists are null and numbers zero until set. Dates appear both as
 * text (ChargeDate on the two get objects) and as DateTime (InsertChargeGroupQueryObj), so callers
 * must supply each in the form its object declares.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class GetChargeGroupQueryObj
    {
        public int PatientCaseID { get; set; }
        public string ChargeDate { get; set; }
    }

    public class GetLastChargeGroupQueryObj
    {
        public int PatientCaseID { get; set; }
        public string ChargeDate { get; set; }
    }

    /// <summary>
    /// DateTo is nullable, so leaving it unset sends null rather than a date.
    /// </summary>
    public class GetVisitChargeListForPatientCaseQueryObj
    {
        public int PatientCaseID { get; set; }
        public System.DateTime? DateTo { get; set; }
    }

    public class InsertChargeGroupQueryObj
    {
        public int PatientCaseID { get; set; }
        public int TreatProvID { get; set; }
        public System.DateTime ChargeDate { get; set; }
    }

    public class UpdateChargeGroupQueryObj
    {
        public int ID { get; set; }
        public int TreatProvID { get; set; }
        public bool Complete { get; set; }
    }

    public class UpdateChargeGroupTreatProvIDQueryObj
    {
        public int ID { get; set; }
        public int TreatProvID { get; set; }
    }

    public class DeleteChargeGroupQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
    }

    /// <summary>
    /// Pairs the parent charge-group id with the whole VisitCharge object.
    /// </summary>
    public class InsertVisitChargeQueryObj
    {
        public int ChargeGroupID { get; set; }
        public VisitCharge Chg { get; set; }
    }

    public class UpdateVisitChargeQueryObj
    {
        public VisitCharge Chg { get; set; }
    }

    /// <summary>
    /// Sends one TreatProvID and group id together with a list of charges. The list is null unless
    /// assigned.
    /// </summary>
    public class UpdateVisitChargesQueryObj
    {
        public int ChargeGroupID { get; set; }
        public int TreatProvID { get; set; }
        public List<VisitCharge> Charges { get; set; }
    }

    public class UpdateChargeUnitsQueryObj
    {
        public int ID { get; set; }
        public int Units { get; set; }
    }

    /// <summary>
    /// Enc and Proc are separate string lists, sent with the group id and user.
    /// </summary>
    public class ChargeGroupCompleteQueryObj
    {
        public int ChargeGroupID { get; set; }
        public string User { get; set; }
        public List<string> Enc { get; set; }
        public List<string> Proc { get; set; }
    }
}
