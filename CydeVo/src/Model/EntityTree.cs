namespace CydeVo.Model
{
    /// <summary>
    /// A node of an entity's file vault tree.
    /// </summary>
    public class EntityTree
    {
    }
}
