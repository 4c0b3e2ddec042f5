/*
 * Carries the single appointment date for the SchedRecon data query.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetSchedReconDataModelQueryObj
    {
        public DateTime ApptDate { get; set; }        
    }
}
