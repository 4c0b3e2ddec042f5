/*
 * Wraps a single Code string, which must be given at construction.
 */
namespace CydeVo
{
    public class Codes
    {
        public Codes(string code)
        {
            Code = code;
        }

        public string Code { get; set; }
    }
}
