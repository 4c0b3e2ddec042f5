namespace CydeVo.Model
{
    /// <summary>
    /// One vertebra's subluxation findings on a visit, as the palpation service lists them. No
    /// part reads its fields yet.
    /// </summary>
    public class SubluxVertebrae
    {
    }
}
