using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A review site link that requests may send patients to. Weight sets how often it is picked;
    /// Uses and LastUsed count how it has been picked. Deleted links keep their row.
    /// </summary>
    public class ReviewRequestUrl
    {
        public int ID { get; set; }
        public string Description { get; set; } = "";
        public int Weight { get; set; }
        public int Uses { get; set; }
        public DateTime? LastUsed { get; set; }
        public string Url { get; set; } = "";
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
    }
}
