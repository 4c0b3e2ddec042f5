namespace CydeVo.Model
{
    /// <summary>
    /// A location assigned to an RD/FBC, as the common service lists it. No part reads its fields
    /// yet; the list is passed through whole.
    /// </summary>
    public class RdFbcLocation
    {
    }
}
