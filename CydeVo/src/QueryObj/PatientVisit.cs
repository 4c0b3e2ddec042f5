/*
 * Parameter objects for patient procedures, flu-denial lookups and care plan lists.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetPatientProceduresByCodeQueryObj
    {
        public int PatientID { get; set; }
        public string DateFrom { get; set; }
        public string CptCode { get; set; }
        public string SnomedCode { get; set; }
    }

    public class InsertPatientProcedureQueryObj
    {
        /// <summary>
        /// Wraps a whole Model.PatientProcedure, which is null until set.
        /// </summary>
        public Model.PatientProcedure Pp { get; set; }
    }

    public class UpdatePatientProcedureFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// Field names the field as a string and Value is typed Object, so any value fits and value
        /// types are boxed; nothing here checks that the two agree.
        /// </summary>
        public Object Value { get; set; }
    }

    public class UpdatePatientProcedureQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// DateFrom and DateTo are strings rather than DateTime, so their format is not checked
        /// here.
        /// </summary>
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int ProviderID { get; set; }
        public string CPTCode { get; set; }
        public string SNOMED_CID { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public int VisitID { get; set; }
        public int ContactID { get; set; }
        public bool NegationInd { get; set; }
        public string NegationReason { get; set; }
    }

    public class GetFluDeniedQueryObj
    {
        /// <summary>
        /// Concepts is a list of strings that defaults to null.
        /// </summary>
        public List<string> Concepts { get; set; }
        public int PatientID { get; set; }
    }

    public class GetCarePlansQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
    }
}
