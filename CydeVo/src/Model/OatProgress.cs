using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One OAT question answered on the last visit and again now, for the ADL review table.
    /// </summary>
    public class OatProgress
    {
        public int ProblemID { get; set; }
        public int OatID { get; set; }
        public string Question { get; set; } = "";
        public DateTime LastVisitDate { get; set; }
        public string LastAnswer { get; set; } = "";
        public int LastScore { get; set; }
        public string Answer { get; set; } = "";
        public int Score { get; set; }
    }
}
