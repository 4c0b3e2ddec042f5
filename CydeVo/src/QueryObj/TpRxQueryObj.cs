/*
 * These bags carry model objects and lists rather than only flat fields: a ProtocolExercise for
 * insertion at an Ordinal, a List<int> for bulk delete, and a List<WebExEx> for conversion onto a
 * TpID.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertTpRxFromExerciseQueryObj
    {
        public int TpID { get; set; }
        public int Ordinal { get; set; }
        public ProtocolExercise Value { get; set; }
    }

    public class UpdateTpRxFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public object Value { get; set; }
    }

    public class DeleteTpRxListQueryObj
    {
        /// <summary>
        /// Null unless assigned; an empty list carries no IDs.
        /// </summary>
        public List<int> List { get; set; }
    }

    public class ConvertWebExToTpRxQueryObj
    {
        public int TpID { get; set; }
        public List<WebExEx> WebExList { get; set; }
    }
}
