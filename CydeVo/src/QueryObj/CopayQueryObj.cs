/*
 * Carries inputs for copay calculation and for a patient insurance coverage lookup as plain
 * settable properties; no logic runs here beyond giving the copay input an empty transaction list.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class CalcCopayQueryObj
    {
        /// <summary>
        /// Starts TranList as an empty list so callers can add transactions at once; the public
        /// setter can still replace it, including with null.
        /// </summary>
        public CalcCopayQueryObj()
        {
            TranList = new List<Tran>();
        }

        public List<Tran> TranList { get; set; }
        public decimal CopayDc { get; set; }
        public int CoInsDc { get; set; }
        public decimal CopayPt { get; set; }
        public int CoInsPt { get; set; }
        public decimal CopayExam { get; set; }
        public int CoInsExam { get; set; }
        public bool CopayPerAfterAmt { get; set; }
        public bool CopayPerOnAllowed { get; set; }
        public bool AutoDistribPercOnAllowed { get; set; }
        public bool CombineDcPt { get; set; }
        public bool CombineDcExam { get; set; }
    }

    public class GetPatientInsCoverageQueryObj
    {
        public int PatientInsID { get; set; }
        public bool FilterPt { get; set; }
    }
}
