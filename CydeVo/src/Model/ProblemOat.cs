using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// One OAT taken for a problem on a visit date. Progress marks a progress review rather than a
    /// full test. Questions stays null unless the service fills it.
    /// </summary>
    public class ProblemOat
    {
        public int ID { get; set; }
        public int ProblemID { get; set; }
        public int OatID { get; set; }
        public DateTime VisitDate { get; set; }
        public bool Progress { get; set; }
        public List<ProblemOatQuestion> Questions { get; set; }
    }
}
