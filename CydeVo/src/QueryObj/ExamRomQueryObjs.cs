/*
 * Carries the arguments for updating and deleting visit Rom rows, either by a list of IDs or by
 * VisitID and Joint text. The update object sends Degree as an int and the other values as text.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateVisitRomQueryObj
    {
        public int ID { get; set; }
        public string Result { get; set; }
        public string Pain { get; set; }
        public string Weakness { get; set; }
        public int Degree { get; set; }
        public string Notes { get; set; }
    }

    public class DeleteVisitRomListQueryObj
    {
        public List<int> IDs { get; set; }
    }

    public class DeleteVisitRomByJointQueryObj
    {
        public int VisitID { get; set; }
        public string Joint { get; set; }
    }
}
