namespace CydeVo.Model
{
    /// <summary>
    /// An RD/FBC entry as the common service lists it. No part reads its fields yet; the list is
    /// passed through whole.
    /// </summary>
    public class RdFbc
    {
    }
}
