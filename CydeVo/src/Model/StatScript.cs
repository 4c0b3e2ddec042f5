namespace CydeVo.Model
{
    /// <summary>
    /// A stat script as the common service returns it by code. No part reads its fields yet.
    /// </summary>
    public class StatScript
    {
    }
}
