/*
 * Wraps one Entity from CydeVo.Model in the Ent property, which is null by default.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class EntityQueryObj
    {
        public Entity Ent { get; set; }
    }
}
