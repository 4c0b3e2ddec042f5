namespace CydeVo.Model
{
    /// <summary>
    /// A palpation type as the palpation setup service lists and updates it. No part reads its
    /// fields yet; the service passes it through whole.
    /// </summary>
    public class PalpType
    {
    }
}
