/*
 * Request shapes for reading and writing per-visit values and text, each keyed by a string code.
 * The get classes take one code or a list of codes. The set classes carry their values as strings.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetVisitValueQueryObj
    {
        public int SourceFacilityID { get; set; }

        public int VisitID { get; set; }
        
        public string Code { get; set; }
    }

    public class GetVisitValuesQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// This member is named Code even though it holds a list, while SetVisitValuesQueryObj
        /// names its list Codes, so any name-based mapping must use each spelling.
        /// </summary>
        public List<string> Code { get; set; }
    }

    public class SetVisitValueQueryObj
    {
        public int VisitID { get; set; }

        public string Code { get; set; }
        
        public string Value { get; set; }
    }

    public class SetVisitValuesQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// Codes and Values are two separate lists that both start null, and nothing in this class
        /// keeps their counts equal.
        /// </summary>
        public List<string> Codes { get; set; }

        public List<string> Values { get; set; }
    }

    public class SetNoVisitQueryObj
    {
        public int VisitID { get; set; }

        public bool Value { get; set; }
    }

    public class GetVisitTextQueryObj
    {
        public int FacilityID { get; set; }

        public int VisitID { get; set; }

        public string Code { get; set; }
    }

    public class SetVisitTextQueryObj
    {
        public int VisitID { get; set; }

        public string Code { get; set; }

        public string TextType { get; set; }

        public string Value { get; set; }
    }
}
