namespace CydeVo.Model
{
    /// <summary>
    /// A user's subluxation settings for a visit, as the palpation service returns them. No part
    /// reads its fields yet.
    /// </summary>
    public class SubluxConfig
    {
    }
}
