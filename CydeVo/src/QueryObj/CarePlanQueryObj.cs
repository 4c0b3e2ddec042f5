/*
 * Bundles a facility code, a description and two integer IDs with lists of PcpVisit and Freq model
 * objects.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{

    public class CarePlanQueryObj
    {
        public string FacilityCode { get; set; } = "";
        public string Description { get; set; } = "";
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both are null unless the caller assigns them.
        /// </summary>
        public List<PcpVisit> PcpVisits { get; set; }
        public List<Freq> PcpFreq { get; set; }
    }
}
