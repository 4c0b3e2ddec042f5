/*
 * Supplies fixed lists of ID, code and description entries for bill-to targets and billing status,
 * with lookups from an ID to its code. Each property getter builds a new list on every access, so
 * a caller can modify the returned list without affecting later reads.
 */
using System.Collections.Generic;
using System.Linq;

namespace CydeVo
{
    public static class StaticLists
    {
        public static List<IdAndDesc> BillToList
        {
            get
            {
                return new()
                {
                    new IdAndDesc(1, "PRI", "Primary"),
                    new IdAndDesc(2, "SEC", "Secondary"),
                    new IdAndDesc(3, "PAT", "Patient")
                };
            }
        }

        public static string GetBillTo(int id)
        {
            // Searches a freshly built list; an unknown ID such as 4 returns an empty string.
            var q = BillToList.Where(x => x.ID == id);
            if (q.Any())
                return q.First().Code;

            return "";
        }

        public static List<IdAndDesc> StatusList
        {
            get
            {
                return new()
                {
                    new IdAndDesc(1, "pri", "Billed to Primary"),
                    new IdAndDesc(2, "sec", "Billed to Secondary"),
                    new IdAndDesc(3, "pat", "Billed to Patient"),
                    new IdAndDesc(5, "pre", "Pre-Bill")
                };
            }
        }

        /// <summary>
        /// The status IDs skip 4, so GetStatus(4) returns an empty string. The codes here are
        /// lowercase, unlike those in BillToList.
        /// </summary>
        public static string GetStatus(int id)
        {
            var q = StatusList.Where(x => x.ID == id);
            if (q.Any())
                return q.First().Code;

            return "";
        }
    }
}
