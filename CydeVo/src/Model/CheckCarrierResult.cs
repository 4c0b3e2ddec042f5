/*
 * Pairs two counts, Checks and Claims, in one object.
 */
namespace CydeVo.Model
{
    public class CheckCarrierResult
    {
        public int Checks { get; set; }
        public int Claims { get; set; }
    }
}
