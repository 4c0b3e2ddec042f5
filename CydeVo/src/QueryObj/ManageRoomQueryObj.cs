/*
 * Parameter holders for managing rooms. Insert and update share Code, Description, Ordinal and
 * Therapy, and update is also keyed by ID. Ordinals can be rewritten in bulk through a list of
 * IdAndInt pairs. Delete is keyed by Code rather than ID.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{    
    public class InsertRoomQueryObj
    {        
        public string Code { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Therapy { get; set; }
    }

    public class UpdateRoomQueryObj
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int Ordinal { get; set; }
        public bool Therapy { get; set; }
    }

    public class UpdateRoomOrdinalsQueryObj
    {
        public List<IdAndInt> IdList { get; set; }
    }

    public class DeleteRoomQueryObj
    {
        public string Code { get; set; }        
    }
}
