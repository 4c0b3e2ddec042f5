/*
 * Schedule setup parameter holders. One holds a visit code, doctor and day with a single TimeBlock
 * or a list of TimeBlocks. The others hold start-time rows keyed by visit code and an integer
 * Start, for insert and delete.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{    
    public class SchedSetupQueryObj
    {
        public int VisitCodeID { get; set; }
        public int DoctorID { get; set; }
        public int DayID { get; set; }
        public int TimeBlock { get; set; }
        public List<int> TimeBlocks { get; set; }        
    }

    public class DeleteVisitCodeStartQueryObj
    {
        public int VisitCodeID { get; set; }
        public int Start { get; set; }
    }

    public class InsertVisitCodeStartQueryObj
    {
        public int VisitCodeID { get; set; }
        public int Start { get; set; }
    }
}
