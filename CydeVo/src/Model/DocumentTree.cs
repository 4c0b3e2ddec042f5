namespace CydeVo.Model
{
    /// <summary>
    /// A node of the file vault document tree.
    /// </summary>
    public class DocumentTree
    {
    }
}
